/*
 * Calls DoDeleteCommand on the FormEditZBWJFirst2Audit form held in Data and stores the result in
 * Data. A null Data leaves everything unchanged.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 初稿审核 删除的摘要说明。
    /// </summary>
    public class Tbwj2DoDeleteFirestAudtiCommand : LZCommand
    {
        public Tbwj2DoDeleteFirestAudtiCommand()
        {
        }

        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditZBWJFirst2Audit).DoDeleteCommand();
        }
        #endregion
    }
}

/*
 * Calls DoDeleteCommand on the FormEditZBWJ2Audit form held in Data and stores the result back
 * into Data. A null Data is ignored.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 定稿审核 删除的摘要说明。
    /// </summary>
    public class Tbwj2DoDeleteAudtiCommand : LZCommand
    {
        public Tbwj2DoDeleteAudtiCommand()
		{
		}

        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;

            this.Data = (this.Data as FormEditZBWJ2Audit).DoDeleteCommand();
        }
        #endregion
    }
}

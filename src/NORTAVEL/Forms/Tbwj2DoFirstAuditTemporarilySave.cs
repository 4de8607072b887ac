/*
 * Temporarily saves the FormEditZBWJFirst2Audit form held in Data through TemporarilySaveCommand.
 * The result replaces the form in Data, and nothing else follows.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 初稿审核 临时保存的摘要说明。
    /// </summary>
    public class Tbwj2DoFirstAuditTemporarilySave : LZCommand
    {
        public Tbwj2DoFirstAuditTemporarilySave()
        {
        }

        #region ICommand 成员
        public override void Run()
        {
            // A null Data returns without calling the form.
            if (this.Data == null) return;

            this.Data = (this.Data as FormEditZBWJFirst2Audit).TemporarilySaveCommand();            
        }
        #endregion
    }
}

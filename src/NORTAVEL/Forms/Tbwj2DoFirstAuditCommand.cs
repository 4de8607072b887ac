/*
 * Saves the FormEditZBWJFirst2Audit form held in Data through DoSaveCommand and stores the result
 * in Data. It then records the save through SRV.CommFun.SaveZbwjCs with the form's key and
 * operator.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 初稿审核 的摘要说明。
    /// </summary>
    public class Tbwj2DoFirstAuditCommand : LZCommand
    {
        public Tbwj2DoFirstAuditCommand()
        {
        }

        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;
            
            FormEditZBWJFirst2Audit fzfb = this.Data as FormEditZBWJFirst2Audit;
            this.Data = (this.Data as FormEditZBWJFirst2Audit).DoSaveCommand();

            // This call runs whatever DoSaveCommand returned. The form was captured earlier
            // because Data now holds the save result.
            SRV.CommFun.SaveZbwjCs(fzfb.FirstEdit.PK, fzfb.OperaterId);            
        }
        #endregion
    }
}

/*
 * Runs a final audit on the FormEditZBWJ2Audit form held in Data. The form is saved first, and
 * only a successful save leads to the audit call and then to SRV.CommFun.SaveZbwjFs with the
 * form's key and operator.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 定稿审核 的摘要说明。
    /// </summary>
    public class Tbwj2DoAuditCommand : LZCommand
    {
        public Tbwj2DoAuditCommand()
		{
		}

        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;

            if ((this.Data as FormEditZBWJ2Audit).DoSaveCommand())
            {
                // The form is captured before Data is overwritten, because SaveZbwjFs still needs
                // its FirstEdit.PK and OperaterId.
                FormEditZBWJ2Audit fzfb = this.Data as FormEditZBWJ2Audit;
                this.Data = (this.Data as FormEditZBWJ2Audit).DoAuditCommand();
                SRV.CommFun.SaveZbwjFs(fzfb.FirstEdit.PK, fzfb.OperaterId);
            }
            else
            {
                // A failed save stores false and skips both the audit and the SaveZbwjFs call.
                this.Data = false;
            }
        }
        #endregion
    }
}

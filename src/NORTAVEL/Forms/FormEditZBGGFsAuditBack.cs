/*
 * When Data is set, replaces it with the result of DoDeleteCommand on the FormEditZBGGFsAudit form
 * it holds; null Data does nothing.
 */
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGFsAuditBack : LZCommand
    {
        public FormEditZBGGFsAuditBack()
            : base()
        {
        }
        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormEditZBGGFsAudit).DoDeleteCommand();

        }
    }
}

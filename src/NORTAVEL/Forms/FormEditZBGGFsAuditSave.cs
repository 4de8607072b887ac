/*
 * When Data is set, replaces it with the result of DoAuditCommand on the FormEditZBGGFsAudit form
 * it holds; null Data does nothing.
 */
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGFsAuditSave : LZCommand
    {

        public FormEditZBGGFsAuditSave()
            : base()
        {
        }
        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormEditZBGGFsAudit).DoAuditCommand();

        }
    }
}

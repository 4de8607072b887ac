/*
 * When Data is set, replaces it with the result of DoDeleteCommand on the FormEditZBGGFsAuditWszb
 * form it holds; null Data does nothing.
 */
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGWszbFsAuditBack : LZCommand
    {
        public FormEditZBGGWszbFsAuditBack()
            : base()
        {
        }
        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormEditZBGGFsAuditWszb).DoDeleteCommand();
        }
    }
}

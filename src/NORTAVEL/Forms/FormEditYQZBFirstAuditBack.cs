/*
 * Runs the delete action of the FormEditYQZBFirstAudit held in Data and stores that action's
 * result back into Data.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditYQZBFirstAuditBack : LZCommand
    {
        public FormEditYQZBFirstAuditBack()
        {

        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZBFirstAudit).DoDeleteCommand();
        }
    }
}

/*
 * Saves the FormEditZBGGTSAudit in Data and runs its audit only when the save returns true,
 * storing the audit result in Data; after a failed save Data still holds the form.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class TSGCAuditDoAuditCommand : LZCommand
    {
        public TSGCAuditDoAuditCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            if ((this.Data as FormEditZBGGTSAudit).DoSaveCommand())
                this.Data = (this.Data as FormEditZBGGTSAudit).DoAuditCommand();
        }
    }
}

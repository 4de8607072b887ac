/*
 * Saves the FormEditZBGGAudit in Data and runs its audit only when the save returns true, storing
 * the result in Data; a failed save leaves the form in Data.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGAuditDoAuditCommand : LZCommand
    {
        public ZBGGAuditDoAuditCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            if ((this.Data as FormEditZBGGAudit).DoSaveCommand())
                this.Data = (this.Data as FormEditZBGGAudit).DoAuditCommand();
        }
    }
}

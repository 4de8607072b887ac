/*
 * Saves the FormEditZBGGJZXFBAudit in Data and runs its audit only when the save returns true,
 * storing the result; after a failed save Data still holds the form.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGJZXFBAuditDoAuditCommand : LZCommand
    {
        public ZBGGJZXFBAuditDoAuditCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            if ((this.Data as FormEditZBGGJZXFBAudit).DoSaveCommand())
                this.Data = (this.Data as FormEditZBGGJZXFBAudit).DoAuditCommand();
        }
    }
}

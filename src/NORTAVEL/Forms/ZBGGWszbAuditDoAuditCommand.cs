/*
 * Saves the FormEditZBGGAuditWszb in Data and runs its audit only when the save returns true,
 * storing the result; after a failed save Data still holds the form.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGWszbAuditDoAuditCommand : LZCommand
    {
        public ZBGGWszbAuditDoAuditCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            if ((this.Data as FormEditZBGGAuditWszb).DoSaveCommand())
                this.Data = (this.Data as FormEditZBGGAuditWszb).DoAuditCommand();
        }
    }
}

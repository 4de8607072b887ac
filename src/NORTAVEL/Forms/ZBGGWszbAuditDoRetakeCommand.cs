/*
 * Asks the FormEditZBGGAuditWszb in Data to retake; the returned value is not stored, so Data
 * still refers to the form.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGWszbAuditDoRetakeCommand : LZCommand
    {
        public ZBGGWszbAuditDoRetakeCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            (this.Data as FormEditZBGGAuditWszb).DoRetakeCommand();
        }
    }
}

/*
 * Asks the FormEditZBGGAudit in Data to retake; the returned value is not stored, so Data still
 * refers to the form.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGAuditDoRetakeCommand : LZCommand
    {
        public ZBGGAuditDoRetakeCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            (this.Data as FormEditZBGGAudit).DoRetakeCommand();
        }
    }
}

/*
 * Asks the FormEditZBGGTSAudit in Data to retake; the returned value is not stored, so Data keeps
 * referring to the form.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGTSAuditDoRetakeCommand : LZCommand
    {
        public ZBGGTSAuditDoRetakeCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            (this.Data as FormEditZBGGTSAudit).DoRetakeCommand();
        }
    }
}

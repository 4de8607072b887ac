/*
 * Saves the form in Data and, on success, runs its audit and keeps that result in Data; a failed
 * save sets Data to false. Data must work as both FormEditZBGG and FormEditZBGGTSAudit.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class TSGCAuditDoSaveCommand : LZCommand
    {
        public TSGCAuditDoSaveCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            if ((this.Data as FormEditZBGG).DoSaveCommand())
            {
                this.Data = (this.Data as FormEditZBGGTSAudit).DoAuditCommand();
            }
            else this.Data = false;
        }
    }
}

/*
 * Saves the FormEditZBGG in Data and, when the save succeeds, runs its audit and keeps that result
 * in Data; a failed save sets Data to false.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGJZXFBAuditDoSaveCommand : LZCommand
    {
        public ZBGGJZXFBAuditDoSaveCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            if ((this.Data as FormEditZBGG).DoSaveCommand())
            {
                this.Data = (this.Data as FormEditZBGG).DoAuditCommand();
            }
            else this.Data = false;
        }
    }
}

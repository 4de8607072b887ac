/*
 * Saves the FormEditYQZBFZR form held in Data and writes the save result back into Data, so the
 * caller reads the outcome from that property.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class InvitedTenderResponsibleDoSaveCommand : LZCommand
    {
        public InvitedTenderResponsibleDoSaveCommand()
        {
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZBFZR).DoSaveCommand();
        }
    }
}

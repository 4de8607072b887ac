/*
 * Saves the FormEditYQZB held in Data and writes the save result back into Data; a null Data is
 * skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class YQZBDoSaveCommand : LZCommand
    {
        public YQZBDoSaveCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZB).DoSaveCommand();
        }
    }
}

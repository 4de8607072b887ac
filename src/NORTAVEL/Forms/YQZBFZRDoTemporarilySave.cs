/*
 * Temporarily saves the FormEditYQZBFZR held in Data and replaces Data with the returned value; a
 * null Data is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class YQZBFZRDoTemporarilySave : LZCommand
    {
        public YQZBFZRDoTemporarilySave()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZBFZR).TemporarilySaveCommand();
        }
    }
}

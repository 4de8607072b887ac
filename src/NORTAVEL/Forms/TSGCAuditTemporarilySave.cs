/*
 * Temporarily saves the FormEditZBGGTSAudit held in Data and replaces Data with the returned
 * value; a null Data is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class TSGCAuditTemporarilySave : LZCommand
    {
        public TSGCAuditTemporarilySave()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditZBGGTSAudit).TemporarilySaveCommand();
        }
    }
}

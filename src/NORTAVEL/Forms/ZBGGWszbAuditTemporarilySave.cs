/*
 * Temporarily saves the FormEditZBGGAuditWszb held in Data and replaces Data with the returned
 * value; a null Data is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGWszbAuditTemporarilySave : LZCommand
    {
        public ZBGGWszbAuditTemporarilySave()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditZBGGAuditWszb).TemporarilySaveCommand();
        }
    }
}

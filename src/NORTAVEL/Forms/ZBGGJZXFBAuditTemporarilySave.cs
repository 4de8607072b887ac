/*
 * Temporarily saves the FormEditZBGGJZXFBAudit held in Data and replaces Data with the returned
 * value; a null Data is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGJZXFBAuditTemporarilySave : LZCommand
    {
        public ZBGGJZXFBAuditTemporarilySave()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditZBGGJZXFBAudit).TemporarilySaveCommand();
        }
    }
}

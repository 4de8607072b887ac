/*
 * Temporarily saves the FormEditYQZBFirstAudit held in Data through its TemporarilySaveCommand and
 * puts the returned value into Data; a null Data is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditYQZBFirstAuditTemporarilySave : LZCommand
    {
        public FormEditYQZBFirstAuditTemporarilySave()
        { 
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZBFirstAudit).TemporarilySaveCommand();
        }
    }
}

/*
 * Runs the audit of the FormEditYQZB held in Data and stores the audit result in Data; a null Data
 * is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public class YQZBDoAuditCommand : LZCommand
    {
        public YQZBDoAuditCommand()
        {
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZB).DoAuditCommand();
        }
    }
}

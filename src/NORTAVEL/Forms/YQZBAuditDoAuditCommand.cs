/*
 * Saves the FormEditYQZBAudit held in Data and, only if the save succeeds, replaces Data with the
 * result of auditing it. A failed save leaves the form in Data.
 */
using NORTAVEL.Forms;
using JALNENIA;
using Base;
using Base.Forms;
using NORTAVEL.SRV;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    public class YQZBAuditDoAuditCommand : LZCommand
    {
        public override void Run()
        {
            if (this.Data == null) return;
            if ((Data as FormEditYQZBAudit).DoSaveCommand())
                this.Data = (Data as FormEditYQZBAudit).DoAuditCommand();
        }
    }
}

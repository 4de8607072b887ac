/*
 * Runs the delete on the FormEditYQZBAudit held in Data and stores its result back in Data. A null
 * Data does nothing.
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
    public class YQZBAuditDoDeleteCommand : LZCommand
    {
        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (Data as FormEditYQZBAudit).DoDeleteCommand() ;
        }
    }
}

/*
 * Asks the FormEditYQZBAudit held in Data to retake its record. The call's result is not kept, so
 * Data is left unchanged.
 */
using NORTAVEL.Forms;
using JALNENIA;
using Base;
using Base.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public class YQZBAuditDoRetakeCommand : LZCommand
    {
        public override void Run()
        {
            if (this.Data == null) return;
            (Data as FormEditYQZBAudit).DoRetakeCommand();
        }
    }
}

/*
 * Temporarily saves the FormEditYQZBAudit held in Data and replaces Data with the outcome; nothing
 * happens when Data is null.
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
    public class YQZBAuditTemporarilySave : LZCommand
    {
        public override void Run()
        {
            if (this.Data == null) return;

            this.Data = (Data as FormEditYQZBAudit).TemporarilySaveCommand();

        }
    }
}

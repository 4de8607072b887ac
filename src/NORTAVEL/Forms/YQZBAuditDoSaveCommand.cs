/*
 * Saves the FormEditYQZB held in Data and then audits it. Data ends up holding the audit result,
 * or false when the save fails; either way the form is replaced.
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
    public class YQZBAuditDoSaveCommand : LZCommand
    {
        public override void Run()
        {
            if (this.Data == null) return;
            if ((Data as FormEditYQZB).DoSaveCommand())
            {
                this.Data = (Data as FormEditYQZB).DoAuditCommand();
            }
            else
                this.Data = false;
        }
    }
}

/*
 * Saves the FormEditZBGGFsAuditWszb form held in Data, then audits it. Data is replaced only when
 * the save returns true, so a failed save leaves Data unchanged.
 */
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGWszbFsAuditSave : LZCommand
    {
        public FormEditZBGGWszbFsAuditSave()
            : base()
        {
        }
        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            if ((this.Data as FormEditZBGGFsAuditWszb).DoSaveCommand())
            {
                this.Data = (this.Data as FormEditZBGGFsAuditWszb).DoAuditCommand();
            }
        }
    }
}

/*
 * When Data is set, replaces it with the result of TemporarilySaveCommand on the
 * FormEditZBGGFsAuditWszb form it holds; null Data does nothing.
 */
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGWszbFsAuditTemporarilySave : LZCommand
    {
        public FormEditZBGGWszbFsAuditTemporarilySave()
            : base()
        {
        }
        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormEditZBGGFsAuditWszb).TemporarilySaveCommand();
        }
    }
}

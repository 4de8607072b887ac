/*
 * When Data is set, replaces it with the result of TemporarilySaveCommand on the
 * FormEditZBGGFsAudit form it holds; null Data does nothing.
 */
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGFsAuditTemporarilySave : LZCommand
    {

        public FormEditZBGGFsAuditTemporarilySave()
            : base()
        {
        }
        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormEditZBGGFsAudit).TemporarilySaveCommand();
        }
    }
}

/*
 * Marks the FormWorkFlowFBFA held in the command's Data as a temporary save, calls its
 * TemporarilySaveCommand, and stores that call's result back in Data.
 */
using System.Windows.Forms;

using NORTAVEL;
using NORTAVEL.Forms;
using JALNENIA;
using LZ.WorkFlow;
using NORTAVEL.DMN;
using ICSharpCode.Core;
using LZ.Helper;
namespace NORTAVEL.Forms
{
    public class FBFATemporarilySave : LZCommand
    {
        public FBFATemporarilySave()
        {
        }
        public override void Run()
        {
            if (this.Data == null)
                return;

            FormWorkFlowFBFA fWF = this.Data as FormWorkFlowFBFA;
            fWF.isTemporarilySave = true;
            // After this, Data holds the save result rather than the form, so a second Run would
            // not see the form.
            this.Data = fWF.TemporarilySaveCommand();

        }
    }
}

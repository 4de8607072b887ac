/*
 * Submits the FormWorkFlowFBFA held in Data through its DoAuditCommand and puts the returned value
 * back into Data; with a null Data, Run does nothing.
 */
using System.Windows.Forms;
using JALNENIA;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 提交
    /// </summary>
    public class FBFADoAuditCommand : LZCommand
    {
        public FBFADoAuditCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormWorkFlowFBFA).DoAuditCommand();
        }

    }
}

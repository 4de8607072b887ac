/*
 * Save commands for the two workflow forms. The two full-save commands set isTemporarilySave to
 * false, save, and go on to DoAuditCommand only if the save succeeds, so Data ends as the audit
 * result or false. FBFAWszbTemporarilySave sets the flag to true and stores
 * TemporarilySaveCommand's result instead, with no audit step.
 */
using System.Windows.Forms;
using JALNENIA;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL.DMN;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    public class FBFADoSaveCommand : LZCommand
    {
        public FBFADoSaveCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            (this.Data as FormWorkFlowFBFA).isTemporarilySave = false;
            // Here Data is read as FormEditFBFA, while the lines around it read it as
            // FormWorkFlowFBFA, so the object must be of both types.
            if ((this.Data as FormEditFBFA).DoSaveCommand())
            {
                this.Data = (this.Data as FormWorkFlowFBFA).DoAuditCommand();
            }
            else
                this.Data = false;
        }

    }

    /// <summary>
    /// 直接招标的
    /// </summary>
    public class FBFAWszbDoSaveCommand : LZCommand
    {
        public FBFAWszbDoSaveCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            (this.Data as FormWorkFlowFBFAWszb).isTemporarilySave = false;
            // A failed save skips submission and sets Data to false.
            if ((this.Data as FormWorkFlowFBFAWszb).DoSaveCommand())
            {
                this.Data = (this.Data as FormWorkFlowFBFAWszb).DoAuditCommand();
            }
            else
                this.Data = false;
        }

    }

    /// <summary>
    /// 暂存
    /// </summary>
    public class FBFAWszbTemporarilySave : LZCommand
    {
        public FBFAWszbTemporarilySave()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            (this.Data as FormWorkFlowFBFAWszb).isTemporarilySave = true;
            // The flag is set to true just before this call, the reverse of the full save above.
            this.Data = (this.Data as FormWorkFlowFBFAWszb).TemporarilySaveCommand();            
        }

    }

}

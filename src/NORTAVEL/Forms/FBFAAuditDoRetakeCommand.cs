/*
 * Two commands that pass a retake request to the workflow form held in Data. The first casts Data
 * to FormWorkFlowFBFA and the second to FormWorkFlowFBFAWszb. A null Data makes Run return at
 * once.
 */
using System.Windows.Forms;
using JALNENIA;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 撤回
    /// </summary>
    public class FBFAAuditDoRetakeCommand : LZCommand
    {
        public FBFAAuditDoRetakeCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            // Data goes in as the form and comes back holding DoRetakeCommand's result.
            this.Data = (this.Data as FormWorkFlowFBFA).DoRetakeCommand();
        }

    }

    /// <summary>
    /// 撤回直接招标的
    /// </summary>
    public class FBFAWszbAuditDoRetakeCommand : LZCommand
    {
        public FBFAWszbAuditDoRetakeCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormWorkFlowFBFAWszb).DoRetakeCommand();
        }

    }

}

/*
 * Two delete commands for workflow forms. Each casts Data to its form type, FormWorkFlowFBFA or
 * FormWorkFlowFBFAWszb, calls DoDeleteCommand, and replaces Data with the result.
 */
using System.Windows.Forms;
using JALNENIA;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL.DMN;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    public class FBFADoDeleteCommand : LZCommand
    {
        public FBFADoDeleteCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            // After Run, Data holds the delete result rather than the form; a null Data is left
            // untouched.
            this.Data = (this.Data as FormWorkFlowFBFA).DoDeleteCommand();
        }

    }

    /// <summary>
    ///直接招标的
    /// </summary>
    public class FBFAWszbDoDeleteCommand : LZCommand
    {
        public FBFAWszbDoDeleteCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            this.Data = (this.Data as FormWorkFlowFBFAWszb).DoDeleteCommand();
        }

    }

}

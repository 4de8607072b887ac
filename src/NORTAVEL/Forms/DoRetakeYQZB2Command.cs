using ICSharpCode.Core;
using NORTAVEL.Forms;
using JALNENIA;
using Base.Forms;

namespace NORTAVEL.Forms
{
      /// <summary>
    /// 重取命令
    /// </summary>
    public class DoRetakeYQZB2Command : LZCommand
    {
        public DoRetakeYQZB2Command()
        {
            
        }

        public override void Run()
        {
            // Accepts any FormEditExBase; Data becomes the result of its retake command, which tells
            // the user whether the step was taken back.
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditExBase).DoRetakeCommand();
        }
    }
}

/*
 * Runs the retake action on the FormEditZBWJ2Audit form held in Data by calling its
 * DoRetakeCommand. The result replaces the form in Data.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    ///  提取 的摘要说明。
    /// </summary>
    public class Tbwj2AuditDoRetakeCommand : LZCommand
    {
        public Tbwj2AuditDoRetakeCommand()
        {
        }

        #region ICommand 成员
        public override void Run()
        {
            // A null Data leaves everything unchanged.
            if (this.Data == null) return;

            this.Data = (this.Data as FormEditZBWJ2Audit).DoRetakeCommand();
        }
        #endregion
    }
}

/*
 * Runs the retake action on the FormEditZBWJFirst2Audit form held in Data by calling its
 * DoRetakeCommand. The result replaces the form in Data.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    public class Tbwj2FirstAuditDoRetakeCommand : LZCommand
    {
        #region 构造方法
        public Tbwj2FirstAuditDoRetakeCommand()
        {
        }
        #endregion

        #region ICommand 成员
        public override void Run()
        {
            // A null Data leaves everything unchanged.
            if (this.Data == null)
                return;

            this.Data = (this.Data as FormEditZBWJFirst2Audit).DoRetakeCommand();
        }
        #endregion
    }
}

/*
 * Shows a modal update dialog, giving it the configured update version and a command line built
 * from the running executable's file name and the owner form's title.
 */
using ICSharpCode.Core;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using BLUpdateMain;

namespace NORTAVEL
{
    public class UpdateCommand : AbstractCommand
    {
        public override void Run()
        {
            Form owner = (Form)Owner;
            // With no owner form the command does nothing.
            if (owner != null)
            {
                Run(owner.Text);
            }
        }

        void Run(string mainFormText)
        {
            //check update
            string pathAppExe = System.Windows.Forms.Application.ExecutablePath;
            FileInfo ifAppExe = new FileInfo(pathAppExe);
            // For example, "App.exe" with the title Main gives: App.exe "Main".
            string execAppExe = ifAppExe.Name + " " + string.Format("\"{0}\"", mainFormText);
            string strVs = ConfigurationManager.AppSettings["UpdateVersion"];//What values stored in config file
            frmUpdate frmUpdate = new frmUpdate(strVs, execAppExe);
            frmUpdate.ShowDialog();
        }
    }
}

/*
 * Builds a fixed-size dialog that only reports the caller's version string and the program to
 * restart, and downloads nothing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LZ.Update
{
    /// <summary>
    /// 系统升级：显示本机版本（配置 UpdateVersion）和升级后要重新启动的程序。
    /// 程序的配置中没有升级服务器的地址，所以这里不下载升级包。
    /// </summary>
    public class FormUpdate : Form
    {
        public FormUpdate(string version, string exeAndArgs)
        {
            Text = "系统升级";
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Label info = new Label();
            info.Text = string.Format("当前版本：{0}\r\n程序：{1}\r\n没有配置升级服务器，当前版本即为最新版本。", version, exeAndArgs);
            info.SetBounds(12, 12, 390, 60);
            Button ok = new Button();
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(320, 84, 75, 25);
            Controls.Add(info);
            Controls.Add(ok);
            // Because the button carries DialogResult.OK and is the AcceptButton, Enter or a click
            // closes the dialog with OK when it is shown through ShowDialog.
            AcceptButton = ok;
        }
    }
}

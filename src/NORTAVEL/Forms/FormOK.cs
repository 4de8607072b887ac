/*
 * Shows a fixed-size confirmation dialog with a message and OK and Cancel buttons. The caller
 * reads the result of ShowDialog: OK or Cancel, depending on the button pressed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 提示信息，用户确认后返回 OK
    /// </summary>
    public class FormOK : Form
    {
        public FormOK(string message)
        {
            Text = "提示";
            ClientSize = new Size(420, 170);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            // The label keeps its fixed 390×100 size, so longer messages wrap inside it instead of
            // widening the dialog.
            Label info = new Label { Text = message, Location = new Point(16, 16), Size = new Size(390, 100) };
            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(240, 130) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(330, 130) };
            Controls.AddRange(new Control[] { info, btnOK, btnCancel });
            // Enter chooses OK and Esc chooses Cancel; each button's DialogResult closes the
            // dialog with that value.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}

/*
 * Keeps a single wait window in static fields. StartWait creates and shows it without blocking,
 * UpdateWaitPos drives its progress bar (hidden until first used), and EndWait closes it. Starts
 * are not counted, so after nested StartWait calls the first EndWait closes the window. The
 * progress update only works on the thread that owns the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LZTools.Forms
{
    /// <summary>
    /// “正在处理，请稍候...”提示窗：StartWait 显示后立即返回，EndWait 关闭。
    /// </summary>
    public static class FormWait
    {
        private static Form waitForm;
        private static ProgressBar progress;

        public static void StartWait()
        {
            // If a window is already open it is kept, so repeated StartWait calls never stack
            // windows.
            if (waitForm != null && !waitForm.IsDisposed)
            {
                return;
            }
            Form form = new Form();
            form.Text = "请稍候";
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.ControlBox = false;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ClientSize = new Size(300, 70);
            Label label = new Label();
            label.Text = "正在处理，请稍候...";
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            ProgressBar bar = new ProgressBar();
            bar.Dock = DockStyle.Bottom;
            bar.Height = 16;
            bar.Visible = false;
            form.Controls.Add(label);
            form.Controls.Add(bar);
            waitForm = form;
            progress = bar;
            form.Show();
            // Refresh paints the window at once, so it is drawn even if the calling thread goes
            // straight into long work without pumping messages.
            form.Refresh();
        }

        public static void EndWait()
        {
            Form form = waitForm;
            // The fields are cleared before the window closes, so a later StartWait builds a new
            // window even while a posted close is still pending.
            waitForm = null;
            progress = null;
            if (form == null || form.IsDisposed)
            {
                return;
            }
            // From another thread the close is posted to the window's own thread instead of being
            // run directly.
            if (form.InvokeRequired)
            {
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
            else
            {
                form.Close();
            }
        }

        /// <summary>更新进度：max 最大值，min 最小值，pos 当前位置</summary>
        public static void UpdateWaitPos(int max, int min, int pos)
        {
            ProgressBar bar = progress;
            // Calls made before StartWait, after EndWait or from another thread are ignored rather
            // than marshalled.
            if (bar == null || bar.IsDisposed || bar.InvokeRequired)
            {
                return;
            }
            // An inverted range collapses to min, and pos is clamped: max 100, min 0, pos 150
            // shows 100. ProgressBar rejects a Value outside its range, so the clamp keeps it from
            // throwing.
            if (max < min)
            {
                max = min;
            }
            bar.Minimum = min;
            bar.Maximum = max;
            bar.Value = Math.Max(min, Math.Min(max, pos));
            bar.Visible = true;
            bar.Refresh();
        }
    }
}

/*
 * Shows a web page in a modal dialog whose browser control fills the client area; the static
 * ShowUrl builds a new form on each call, loads the address, maximizes the form and blocks until
 * the user closes it.
 */
namespace NORTAVEL.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormWeb : Form
    {
        private WebBrowser webBrowser1;
        private static FormWeb frmwait;
        private System.ComponentModel.Container components = null;

        public FormWeb()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            base.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(0x342, 0x284);
            this.webBrowser1.TabIndex = 0;
            base.AutoScaleBaseSize = new Size(6, 14);
            base.ClientSize = new Size(0x342, 0x284);
            base.Controls.Add(this.webBrowser1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FormWeb";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "整改单预览";
            base.ResumeLayout(false);
        }

        public static void ShowUrl(string url)
        {
            frmwait = new FormWeb();
            // A relative or malformed address throws UriFormatException here, before the dialog
            // opens.
            frmwait.webBrowser1.Url = new Uri(url, UriKind.Absolute);
            frmwait.WindowState = FormWindowState.Maximized;
            frmwait.ShowDialog();
        }
    }
}

namespace NORTAVEL.Forms
{
    partial class FormEditZBGGFZR
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucEditZBGG1
            // 
            this.ucEditZBGG1.Size = new System.Drawing.Size(891, 699);
            // 
            // FormEditZBGGFZR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(891, 747);
            this.Name = "FormEditZBGGFZR";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

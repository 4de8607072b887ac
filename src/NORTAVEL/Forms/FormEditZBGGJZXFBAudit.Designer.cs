namespace NORTAVEL.Forms
{
    partial class FormEditZBGGJZXFBAudit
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
            this.ucEditZBGG1.Size = new System.Drawing.Size(917, 731);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(446, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(666, 0);
            // 
            // FormEditZBGGJZXFBAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(917, 779);
            this.Name = "FormEditZBGGJZXFBAudit";
            this.ToolTipText = "招标公告(复审)";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace NORTAVEL.Forms
{
    partial class FormEditZBGGTSGC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(436, 0);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(381, 0);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(220, 0);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(546, 0);
            // 
            // btnAudit
            // 
            this.btnAudit.Location = new System.Drawing.Point(491, 0);
            // 
            // btnReAdd
            // 
            this.btnReAdd.Location = new System.Drawing.Point(275, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(891, 44);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(823, 0);
            // 
            // FormEditZBGGTSGC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(891, 785);
            this.Controls.Add(this.ucEditZBGG1);
            this.Name = "FormEditZBGGJZXFB";
            this.TabText = "招标公告";
            this.Text = "招标公告";
            this.Title = "招标公告";
            this.ToolTipText = "招标公告";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.ucEditZBGG1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace NORTAVEL.ZBTB.Froms
{
    partial class FormFindRollBackLog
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
            this.ucFindRollBackLog1 = new NORTAVEL.Forms.Controls.UCFindRollBackLog();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindRollBackLog1);
            this.pnlFind.Size = new System.Drawing.Size(894, 85);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 89);
            this.lblResult.Size = new System.Drawing.Size(894, 22);
            // 
            // ucFindRollBackLog1
            // 
            this.ucFindRollBackLog1.CommandId = "";
            this.ucFindRollBackLog1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindRollBackLog1.FindFields = "*";
            this.ucFindRollBackLog1.FindName = "RollBackLog";
            this.ucFindRollBackLog1.Location = new System.Drawing.Point(0, 0);
            this.ucFindRollBackLog1.Name = "ucFindRollBackLog1";
            this.ucFindRollBackLog1.Size = new System.Drawing.Size(894, 85);
            this.ucFindRollBackLog1.TabIndex = 1;
            // 
            // FormFindRollBackLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(894, 452);
            this.FindVisible = true;
            this.Name = "FormFindRollBackLog";
            this.TabText = "退回历史记录";
            this.Text = "退回历史记录";
            this.Title = "退回历史记录";
            this.ToolTipText = "退回历史记录";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private NORTAVEL.Forms.Controls.UCFindRollBackLog ucFindRollBackLog1;
    }
}

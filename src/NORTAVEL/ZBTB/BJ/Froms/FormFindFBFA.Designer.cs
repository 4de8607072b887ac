namespace NORTAVEL.ZBTB.BJ.Froms
{
    partial class FormFindFBFA
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.ucFindFBFA1 = new BL_ZBTB.Forms.Controls.UCFindFBFA();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindFBFA1);
            this.pnlFind.Size = new System.Drawing.Size(844, 124);
            // 
            // lblResult
            // 
            this.lblResult.Size = new System.Drawing.Size(844, 24);
            // 
            // ucFindFBFA1
            // 
            this.ucFindFBFA1.CommandId = "";
            this.ucFindFBFA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindFBFA1.FindFields = "*";
            this.ucFindFBFA1.FindName = "User";
            this.ucFindFBFA1.Location = new System.Drawing.Point(0, 0);
            this.ucFindFBFA1.Name = "ucFindFBFA1";
            this.ucFindFBFA1.Size = new System.Drawing.Size(844, 124);
            this.ucFindFBFA1.TabIndex = 0;
            // 
            // FormFindFBFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(844, 452);
            this.FindName = "v_fbfa_all";
            this.FindVisible = true;
            this.Name = "FormFindFBFA";
            this.TabText = "发包方案基本信息查询";
            this.Text = "发包方案基本信息查询";
            this.Title = "发包方案基本信息查询";
            this.ToolTipText = "发包方案基本信息查询";
            this.Load += new System.EventHandler(this.FormFindFBFA_Load);
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BL_ZBTB.Forms.Controls.UCFindFBFA ucFindFBFA1;
    }
}

namespace NORTAVEL.Forms
{
    partial class FormFindJZXFBMMGL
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
            this.ucFindJZXFBMMGL1 = new NORTAVEL.Forms.Controls.UCFindJZXFBMMGL();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindJZXFBMMGL1);
            // 
            // ucFindJZXFBMMGL1
            // 
            this.ucFindJZXFBMMGL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindJZXFBMMGL1.FindName = "User";
            this.ucFindJZXFBMMGL1.Location = new System.Drawing.Point(0, 0);
            this.ucFindJZXFBMMGL1.Name = "ucFindUser1";
            this.ucFindJZXFBMMGL1.Size = new System.Drawing.Size(808, 124);
            this.ucFindJZXFBMMGL1.TabIndex = 0;
            // 
            // FormFindJZXFBMMGL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindName = "v_aj_sckb_all";
            this.Name = "FormFindJZXFBMMGL";
            this.TabText = "竞争性发包密码管理（或人员管理）查询";
            this.Text = "竞争性发包密码管理（或人员管理）查询";
            this.Title = "竞争性发包密码管理（或人员管理）查询";
            this.ToolTipText = "竞争性发包密码管理（或人员管理）查询";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private NORTAVEL.Forms.Controls.UCFindJZXFBMMGL ucFindJZXFBMMGL1;
    }
}

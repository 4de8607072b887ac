namespace NORTAVEL.ZBTB.BJ.Froms
{
    partial class FormEditFBFA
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
            this.uCEditFBFA1 = new BL_ZBTB.Forms.Controls.UCEditFBFA();
            this.SuspendLayout();
            // 
            // uCEditFBFA1
            // 
            this.uCEditFBFA1.Action = JALNENIA.DataAction.None;
            this.uCEditFBFA1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uCEditFBFA1.Location = new System.Drawing.Point(0, 0);
            this.uCEditFBFA1.Name = "uCEditFBFA1";
            this.uCEditFBFA1.PK = "";
            this.uCEditFBFA1.Size = new System.Drawing.Size(671, 180);
            this.uCEditFBFA1.TabIndex = 21;
            // 
            // FormEditFBFA
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(671, 416);
            this.Controls.Add(this.uCEditFBFA1);
            this.Name = "FormEditFBFA";
            this.TabText = "发包方案基本信息";
            this.Text = "发包方案基本信息";
            this.Title = "发包方案基本信息";
            this.ToolTipText = "发包方案基本信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BL_ZBTB.Forms.Controls.UCEditFBFA uCEditFBFA1;
    }
}

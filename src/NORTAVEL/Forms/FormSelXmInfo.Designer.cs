namespace NORTAVEL.Forms
{
    partial class FormSelXmInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtxmmc = new System.Windows.Forms.TextBox();
            this.pnlBottom.SuspendLayout();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 290);
            this.pnlBottom.Size = new System.Drawing.Size(610, 48);
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.btnSearch);
            this.pnlFind.Controls.Add(this.label1);
            this.pnlFind.Controls.Add(this.txtxmmc);
            this.pnlFind.Size = new System.Drawing.Size(610, 62);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 62);
            this.lblResult.Size = new System.Drawing.Size(610, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(460, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "项目名称";
            // 
            // txtxmmc
            // 
            this.txtxmmc.Location = new System.Drawing.Point(154, 21);
            this.txtxmmc.Name = "txtxmmc";
            this.txtxmmc.Size = new System.Drawing.Size(225, 21);
            this.txtxmmc.TabIndex = 10;
            // 
            // FormSelXmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 338);
            this.Name = "FormSelQYList_OK";
            this.Text = "企业信息查询";
            this.pnlBottom.ResumeLayout(false);
            this.pnlFind.ResumeLayout(false);
            this.pnlFind.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtxmmc;
    }
}

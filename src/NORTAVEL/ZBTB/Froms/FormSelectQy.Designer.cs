namespace NORTAVEL.ZBTB.Froms
{
    partial class FormSelectQy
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectQy));
            this.ucQymc = new LZTools.Forms.UCDataItem();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlBottom.SuspendLayout();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.btnSearch);
            this.pnlFind.Controls.Add(this.ucQybh);
            this.pnlFind.Controls.Add(this.ucQymc);
            this.pnlFind.Size = new System.Drawing.Size(596, 59);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 59);
            // 
            // ucQymc
            // 
            this.ucQymc.AutoValidated = true;
            this.ucQymc.DataSource = null;
            this.ucQymc.DefaultText = "";
            this.ucQymc.Empty = false;
            this.ucQymc.IsValid = false;
            this.ucQymc.LabelText = "企业名称";
            this.ucQymc.LabelWidth = 59;
            this.ucQymc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQymc.Location = new System.Drawing.Point(12, 20);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = false;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "企业名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucQymc.RegexText = @"^[\s\S]{0,50}$";
            this.ucQymc.Size = new System.Drawing.Size(295, 21);
            this.ucQymc.TabIndex = 47;
            this.ucQymc.Value = "";
            // 
            // ucQybh
            // 
            this.ucQybh.AutoValidated = true;
            this.ucQybh.DataSource = null;
            this.ucQybh.DefaultText = "";
            this.ucQybh.Empty = false;
            this.ucQybh.IsValid = false;
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 59;
            this.ucQybh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQybh.Location = new System.Drawing.Point(313, 20);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucQybh.RegexText = @"^[\s\S]{0,50}$";
            this.ucQybh.Size = new System.Drawing.Size(199, 21);
            this.ucQybh.TabIndex = 48;
            this.ucQybh.Value = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(518, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 49;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FormSelectQy
            // 
            this.ClientSize = new System.Drawing.Size(596, 349);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSelectQy";
            this.Text = "选择企业";
            this.pnlBottom.ResumeLayout(false);
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LZTools.Forms.UCDataItem ucQymc;
        private LZTools.Forms.UCDataItem ucQybh;
        private System.Windows.Forms.Button btnSearch;
    }
}

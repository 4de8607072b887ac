namespace NORTAVEL.ZBTB.Froms
{
    partial class FormTbbm_List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTbbm_List));
            this.ucQymc = new LZTools.Forms.UCDataLink();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.ucXmjl = new LZTools.Forms.UCDataLink();
            this.ucXmjlbh = new LZTools.Forms.UCDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.ucQyzz = new LZTools.Forms.UCDataComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucQymc
            // 
            this.ucQymc.AllowLinkClick = true;
            this.ucQymc.AlwaysLinkClick = true;
            this.ucQymc.AutoValidated = true;
            this.ucQymc.DataSource = null;
            this.ucQymc.DefaultText = "";
            this.ucQymc.Empty = false;
            this.ucQymc.IsValid = false;
            this.ucQymc.LabelText = "选择企业名称";
            this.ucQymc.LabelWidth = 77;
            this.ucQymc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQymc.Location = new System.Drawing.Point(12, 12);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = false;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "企业名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucQymc.RegexText = @"^[\s\S]{1,50}$";
            this.ucQymc.Size = new System.Drawing.Size(271, 21);
            this.ucQymc.TabIndex = 8;
            this.ucQymc.Value = "";
            // 
            // ucQybh
            // 
            this.ucQybh.AutoValidated = true;
            this.ucQybh.DataSource = null;
            this.ucQybh.DefaultText = "";
            this.ucQybh.Empty = false;
            this.ucQybh.Enabled = false;
            this.ucQybh.IsValid = false;
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 77;
            this.ucQybh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQybh.Location = new System.Drawing.Point(422, 12);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucQybh.RegexText = @"^[\s\S]{1,50}$";
            this.ucQybh.Size = new System.Drawing.Size(156, 21);
            this.ucQybh.TabIndex = 9;
            this.ucQybh.Value = "";
            this.ucQybh.Visible = false;
            // 
            // ucXmjl
            // 
            this.ucXmjl.AllowLinkClick = true;
            this.ucXmjl.AlwaysLinkClick = false;
            this.ucXmjl.AutoValidated = true;
            this.ucXmjl.DataSource = null;
            this.ucXmjl.DefaultText = "";
            this.ucXmjl.Empty = false;
            this.ucXmjl.IsValid = false;
            this.ucXmjl.LabelText = "选择项目负责人";
            this.ucXmjl.LabelWidth = 77;
            this.ucXmjl.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmjl.Location = new System.Drawing.Point(12, 39);
            this.ucXmjl.Name = "ucXmjl";
            this.ucXmjl.Need = false;
            this.ucXmjl.ReadOnly = false;
            this.ucXmjl.RegexMessage = "项目负责人输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmjl.RegexText = @"^[\s\S]{0,50}$";
            this.ucXmjl.Size = new System.Drawing.Size(271, 21);
            this.ucXmjl.TabIndex = 10;
            this.ucXmjl.Value = "";
            // 
            // ucXmjlbh
            // 
            this.ucXmjlbh.AutoValidated = true;
            this.ucXmjlbh.DataSource = null;
            this.ucXmjlbh.DefaultText = "";
            this.ucXmjlbh.Empty = false;
            this.ucXmjlbh.Enabled = false;
            this.ucXmjlbh.IsValid = false;
            this.ucXmjlbh.LabelText = "项目负责人编号";
            this.ucXmjlbh.LabelWidth = 77;
            this.ucXmjlbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmjlbh.Location = new System.Drawing.Point(422, 39);
            this.ucXmjlbh.Name = "ucXmjlbh";
            this.ucXmjlbh.Need = false;
            this.ucXmjlbh.ReadOnly = false;
            this.ucXmjlbh.RegexMessage = "项目负责人编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmjlbh.RegexText = @"^[\s\S]{0,50}$";
            this.ucXmjlbh.Size = new System.Drawing.Size(156, 21);
            this.ucXmjlbh.TabIndex = 11;
            this.ucXmjlbh.Value = "";
            this.ucXmjlbh.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnQuit);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(591, 43);
            this.panel1.TabIndex = 12;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(503, 8);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 23);
            this.btnQuit.TabIndex = 1;
            this.btnQuit.Text = "取消";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(422, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ucQyzz
            // 
            this.ucQyzz.AutoValidated = true;
            this.ucQyzz.DataName = "";
            this.ucQyzz.DataSource = null;
            this.ucQyzz.DefaultText = "";
            this.ucQyzz.DisplayMember = "";
            this.ucQyzz.Empty = false;
            this.ucQyzz.IsValid = false;
            this.ucQyzz.LabelText = "单位性质";
            this.ucQyzz.LabelWidth = 59;
            this.ucQyzz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQyzz.Location = new System.Drawing.Point(289, 12);
            this.ucQyzz.Name = "ucQyzz";
            this.ucQyzz.Need = false;
            this.ucQyzz.ReadOnly = false;
            this.ucQyzz.RegexMessage = "企业资质输入无效，请重新输入！\r\n长度在50内！";
            this.ucQyzz.RegexText = @"^[\s\S]{0,100}$";
            this.ucQyzz.SelectedIndex = -1;
            this.ucQyzz.SelectedValue = null;
            this.ucQyzz.Size = new System.Drawing.Size(289, 21);
            this.ucQyzz.TabIndex = 52;
            this.ucQyzz.Value = "";
            this.ucQyzz.ValueMember = "";
            // 
            // FormTbbm_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 104);
            this.Controls.Add(this.ucQyzz);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucXmjlbh);
            this.Controls.Add(this.ucXmjl);
            this.Controls.Add(this.ucQybh);
            this.Controls.Add(this.ucQymc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTbbm_List";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择邀请企业信息";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LZTools.Forms.UCDataLink ucQymc;
        private LZTools.Forms.UCDataItem ucQybh;
        private LZTools.Forms.UCDataLink ucXmjl;
        private LZTools.Forms.UCDataItem ucXmjlbh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnOk;
        private LZTools.Forms.UCDataComboBox ucQyzz;
    }
}

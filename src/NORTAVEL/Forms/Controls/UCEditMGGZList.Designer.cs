namespace NORTAVEL.Forms.Controls
{
    partial class UCEditMGGZList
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbMGGZList = new System.Windows.Forms.GroupBox();
            this.ucXmmc = new LZTools.Forms.UCDataComboBox();
            this.ucQymc = new LZTools.Forms.UCDataLink();
            this.ucLybzj = new LZTools.Forms.UCDataItem();
            this.ucMggzbzj = new LZTools.Forms.UCDataItem();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.ucZbj = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.gbMGGZList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMGGZList
            // 
            this.gbMGGZList.Controls.Add(this.ucXmmc);
            this.gbMGGZList.Controls.Add(this.ucQymc);
            this.gbMGGZList.Controls.Add(this.ucLybzj);
            this.gbMGGZList.Controls.Add(this.ucMggzbzj);
            this.gbMGGZList.Controls.Add(this.ucQybh);
            this.gbMGGZList.Controls.Add(this.ucZbj);
            this.gbMGGZList.Controls.Add(this.ucBdbh);
            this.gbMGGZList.Controls.Add(this.ucGgbh);
            this.gbMGGZList.Location = new System.Drawing.Point(12, 6);
            this.gbMGGZList.Name = "gbMGGZList";
            this.gbMGGZList.Size = new System.Drawing.Size(569, 196);
            this.gbMGGZList.TabIndex = 46;
            this.gbMGGZList.TabStop = false;
            this.gbMGGZList.Text = "民工工资信息";
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataName = "";
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.DisplayMember = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 65;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmmc.Location = new System.Drawing.Point(67, 66);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = true;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{1,100}$";
            this.ucXmmc.SelectedIndex = -1;
            this.ucXmmc.SelectedValue = null;
            this.ucXmmc.Size = new System.Drawing.Size(429, 21);
            this.ucXmmc.TabIndex = 48;
            this.ucXmmc.Value = "";
            this.ucXmmc.ValueMember = "";
            this.ucXmmc.SelectedIndexChanged += new System.EventHandler(this.ucXmmc_SelectedIndexChanged);
            // 
            // ucQymc
            // 
            this.ucQymc.AllowLinkClick = true;
            this.ucQymc.AlwaysLinkClick = false;
            this.ucQymc.AutoValidated = true;
            this.ucQymc.DataSource = null;
            this.ucQymc.DefaultText = "";
            this.ucQymc.Empty = false;
            this.ucQymc.IsValid = false;
            this.ucQymc.LabelText = "企业名称";
            this.ucQymc.LabelWidth = 59;
            this.ucQymc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQymc.Location = new System.Drawing.Point(73, 39);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = true;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "姓名输入无效，请重新输入！\r\n长度在100内！";
            this.ucQymc.RegexText = "^[\\s\\S]{1,50}$";
            this.ucQymc.Size = new System.Drawing.Size(423, 21);
            this.ucQymc.TabIndex = 47;
            this.ucQymc.Value = "";
            this.ucQymc.OnLinkClick += new System.EventHandler(this.ucQymc_OnLinkClick);
            // 
            // ucLybzj
            // 
            this.ucLybzj.AutoValidated = true;
            this.ucLybzj.DataSource = null;
            this.ucLybzj.DefaultText = "";
            this.ucLybzj.Empty = false;
            this.ucLybzj.IsValid = false;
            this.ucLybzj.LabelText = "退还履约保证金";
            this.ucLybzj.LabelWidth = 95;
            this.ucLybzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucLybzj.Location = new System.Drawing.Point(36, 97);
            this.ucLybzj.Name = "ucLybzj";
            this.ucLybzj.Need = false;
            this.ucLybzj.ReadOnly = false;
            this.ucLybzj.RegexMessage = "履约保证金输入无效，请重新输入！\r\n长度在100内！";
            this.ucLybzj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucLybzj.Size = new System.Drawing.Size(214, 21);
            this.ucLybzj.TabIndex = 46;
            this.ucLybzj.Value = "";
            this.ucLybzj.Visible = false;
            // 
            // ucMggzbzj
            // 
            this.ucMggzbzj.AutoValidated = true;
            this.ucMggzbzj.DataSource = null;
            this.ucMggzbzj.DefaultText = "";
            this.ucMggzbzj.Empty = false;
            this.ucMggzbzj.IsValid = false;
            this.ucMggzbzj.LabelText = "退还民工工资保证金";
            this.ucMggzbzj.LabelWidth = 120;
            this.ucMggzbzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucMggzbzj.Location = new System.Drawing.Point(11, 97);
            this.ucMggzbzj.Name = "ucMggzbzj";
            this.ucMggzbzj.Need = false;
            this.ucMggzbzj.ReadOnly = false;
            this.ucMggzbzj.RegexMessage = "民工工资保证金输入无效，请重新输入！\r\n长度在100内！";
            this.ucMggzbzj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucMggzbzj.Size = new System.Drawing.Size(239, 21);
            this.ucMggzbzj.TabIndex = 45;
            this.ucMggzbzj.Value = "";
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
            this.ucQybh.Location = new System.Drawing.Point(309, 97);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业企业编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucQybh.RegexText = "^[\\s\\S]{1,50}$";
            this.ucQybh.Size = new System.Drawing.Size(173, 21);
            this.ucQybh.TabIndex = 42;
            this.ucQybh.Value = "";
            this.ucQybh.Visible = false;
            // 
            // ucZbj
            // 
            this.ucZbj.AutoValidated = true;
            this.ucZbj.DataSource = null;
            this.ucZbj.DefaultText = "";
            this.ucZbj.Empty = false;
            this.ucZbj.Enabled = false;
            this.ucZbj.IsValid = false;
            this.ucZbj.LabelText = "中标价";
            this.ucZbj.LabelWidth = 47;
            this.ucZbj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZbj.Location = new System.Drawing.Point(84, 124);
            this.ucZbj.Name = "ucZbj";
            this.ucZbj.Need = false;
            this.ucZbj.ReadOnly = false;
            this.ucZbj.RegexMessage = "中标价输入无效，请重新输入！\r\n长度在100内！";
            this.ucZbj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucZbj.Size = new System.Drawing.Size(166, 21);
            this.ucZbj.TabIndex = 35;
            this.ucZbj.Value = "";
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 59;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBdbh.Location = new System.Drawing.Point(79, 93);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{1,50}$";
            this.ucBdbh.Size = new System.Drawing.Size(171, 21);
            this.ucBdbh.TabIndex = 34;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 59;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGgbh.Location = new System.Drawing.Point(79, 62);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(171, 21);
            this.ucGgbh.TabIndex = 33;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // UCEditMGGZList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMGGZList);
            this.Name = "UCEditMGGZList";
            this.Size = new System.Drawing.Size(592, 212);
            this.gbMGGZList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbMGGZList;
        private LZTools.Forms.UCDataItem ucGgbh;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataItem ucZbj;
        private LZTools.Forms.UCDataItem ucQybh;
        private LZTools.Forms.UCDataItem ucMggzbzj;
        private LZTools.Forms.UCDataItem ucLybzj;
        private LZTools.Forms.UCDataLink ucQymc;
        private LZTools.Forms.UCDataComboBox ucXmmc;


    }
}

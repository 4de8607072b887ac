namespace NORTAVEL.Forms.Controls
{
    partial class UCEditZBWJ
    {
        private LZTools.Forms.UCDataItem ucWjmc;
        private LZTools.Forms.UCDataMemo ucWjnr;
        public LZTools.Forms.UCDataItem ucWjdz;
        private LZTools.Forms.UCDataItem ucState;
        private LZTools.Forms.UCDataItem ucCreateName;
        private LZTools.Forms.UCDataDateTime ucLastUpdateDateTime;
        private LZTools.Forms.UCDataItem ucLastUpdateUser;
        private LZTools.Forms.UCDataItem ucGgbh;
        private LZTools.Forms.UCDataItem ucGm;

        private LZTools.Forms.UCDataDateTime ucJhkgrq;
        private LZTools.Forms.UCDataDateTime ucJhjgrq;
        private LZTools.Forms.UCDataItem ucPzjg;
        private LZTools.Forms.UCDataItem ucZjly;
        public System.Windows.Forms.Button btnyswj;
        public System.Windows.Forms.Button btnln;
        private LZTools.Forms.UCDataItem ucOperater;
        private LZTools.Forms.UCDataDateTime ucCreateDate;
        public System.Windows.Forms.Button btnGcll;
        public LZTools.Forms.UCDataItem ucGclqd;
        public System.Windows.Forms.Button btnGcqd;
        private System.Windows.Forms.Label label1;
        private UCZBGGInfo uczbggInfo1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button butShowForm;
        public LZTools.Forms.UCDataComboBox ucKbs;
        public LZTools.Forms.UCDataDateTime ucKbrq;
        public System.Windows.Forms.GroupBox grpKbap;
        private LZTools.Forms.UCDataItem ucBjbh;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataItem ucggbm;
        private LZTools.Forms.UCDataDateTime ucBzjjsrq;
        private LZTools.Forms.UCDataItem ucJnje;
        private System.Windows.Forms.Label label2;
        private LZTools.Forms.UCDataItem ucJzsj;
        private DevComponents.DotNetBar.Controls.TextBoxX ucKbsj;
        private System.Windows.Forms.Label kai;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucWjmc = new LZTools.Forms.UCDataItem();
            this.ucWjnr = new LZTools.Forms.UCDataMemo();
            this.ucWjdz = new LZTools.Forms.UCDataItem();
            this.ucState = new LZTools.Forms.UCDataItem();
            this.ucCreateName = new LZTools.Forms.UCDataItem();
            this.ucLastUpdateDateTime = new LZTools.Forms.UCDataDateTime();
            this.ucLastUpdateUser = new LZTools.Forms.UCDataItem();
            this.ucggbm = new LZTools.Forms.UCDataItem();
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.grpKbap = new System.Windows.Forms.GroupBox();
            this.kai = new System.Windows.Forms.Label();
            this.ucKbsj = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ucJzsj = new LZTools.Forms.UCDataItem();
            this.label2 = new System.Windows.Forms.Label();
            this.ucJnje = new LZTools.Forms.UCDataItem();
            this.ucBzjjsrq = new LZTools.Forms.UCDataDateTime();
            this.ucKbs = new LZTools.Forms.UCDataComboBox();
            this.butShowForm = new System.Windows.Forms.Button();
            this.ucKbrq = new LZTools.Forms.UCDataDateTime();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnln = new System.Windows.Forms.Button();
            this.btnyswj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGcqd = new System.Windows.Forms.Button();
            this.ucGclqd = new LZTools.Forms.UCDataItem();
            this.btnGcll = new System.Windows.Forms.Button();
            this.ucPzjg = new LZTools.Forms.UCDataItem();
            this.ucJhjgrq = new LZTools.Forms.UCDataDateTime();
            this.ucJhkgrq = new LZTools.Forms.UCDataDateTime();
            this.ucGm = new LZTools.Forms.UCDataItem();
            this.ucOperater = new LZTools.Forms.UCDataItem();
            this.ucZjly = new LZTools.Forms.UCDataItem();
            this.ucCreateDate = new LZTools.Forms.UCDataDateTime();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.uczbggInfo1 = new NORTAVEL.Forms.Controls.UCZBGGInfo();
            this.grpKbap.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucWjmc
            // 
            this.ucWjmc.AutoValidated = true;
            this.ucWjmc.DataSource = null;
            this.ucWjmc.DefaultText = "";
            this.ucWjmc.Empty = false;
            this.ucWjmc.IsValid = false;
            this.ucWjmc.LabelText = "文件名称";
            this.ucWjmc.LabelWidth = 54;
            this.ucWjmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjmc.Location = new System.Drawing.Point(524, 135);
            this.ucWjmc.Name = "ucWjmc";
            this.ucWjmc.Need = false;
            this.ucWjmc.ReadOnly = false;
            this.ucWjmc.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucWjmc.RegexText = "^[\\s\\S]{0,100}$";
            this.ucWjmc.Size = new System.Drawing.Size(83, 21);
            this.ucWjmc.TabIndex = 4;
            this.ucWjmc.Value = "";
            this.ucWjmc.Visible = false;
            // 
            // ucWjnr
            // 
            this.ucWjnr.AutoValidated = true;
            this.ucWjnr.DataSource = null;
            this.ucWjnr.DefaultText = "";
            this.ucWjnr.Empty = false;
            this.ucWjnr.IsValid = false;
            this.ucWjnr.LabelText = "招标文件内容";
            this.ucWjnr.LabelWidth = 77;
            this.ucWjnr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjnr.Location = new System.Drawing.Point(524, 131);
            this.ucWjnr.Name = "ucWjnr";
            this.ucWjnr.Need = false;
            this.ucWjnr.ReadOnly = false;
            this.ucWjnr.RegexMessage = "招标文件内容输入无效，请重新输入！\r\n长度在2000内！";
            this.ucWjnr.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucWjnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucWjnr.Size = new System.Drawing.Size(221, 25);
            this.ucWjnr.TabIndex = 5;
            this.ucWjnr.Value = "";
            this.ucWjnr.Visible = false;
            // 
            // ucWjdz
            // 
            this.ucWjdz.AutoValidated = true;
            this.ucWjdz.DataSource = null;
            this.ucWjdz.DefaultText = "";
            this.ucWjdz.Empty = false;
            this.ucWjdz.Enabled = false;
            this.ucWjdz.IsValid = false;
            this.ucWjdz.LabelText = "招标文件内容";
            this.ucWjdz.LabelWidth = 77;
            this.ucWjdz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjdz.Location = new System.Drawing.Point(6, 20);
            this.ucWjdz.Name = "ucWjdz";
            this.ucWjdz.Need = true;
            this.ucWjdz.ReadOnly = false;
            this.ucWjdz.RegexMessage = "招标文件内容输入无效，请重新输入！\r\n长度在100内！";
            this.ucWjdz.RegexText = "^[\\s\\S]{1,100}$";
            this.ucWjdz.Size = new System.Drawing.Size(504, 23);
            this.ucWjdz.TabIndex = 6;
            this.ucWjdz.Value = "";
            // 
            // ucState
            // 
            this.ucState.AutoValidated = true;
            this.ucState.DataSource = null;
            this.ucState.DefaultText = "";
            this.ucState.Empty = false;
            this.ucState.IsValid = false;
            this.ucState.LabelText = "审核状态";
            this.ucState.LabelWidth = 54;
            this.ucState.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucState.Location = new System.Drawing.Point(578, 135);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "审核状态输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = "^[\\s\\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(76, 21);
            this.ucState.TabIndex = 10;
            this.ucState.Value = "";
            this.ucState.Visible = false;
            // 
            // ucCreateName
            // 
            this.ucCreateName.AutoValidated = true;
            this.ucCreateName.DataSource = null;
            this.ucCreateName.DefaultText = "";
            this.ucCreateName.Empty = false;
            this.ucCreateName.IsValid = false;
            this.ucCreateName.LabelText = "createName";
            this.ucCreateName.LabelWidth = 66;
            this.ucCreateName.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreateName.Location = new System.Drawing.Point(578, 162);
            this.ucCreateName.Name = "ucCreateName";
            this.ucCreateName.Need = false;
            this.ucCreateName.ReadOnly = false;
            this.ucCreateName.RegexMessage = "createName输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreateName.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCreateName.Size = new System.Drawing.Size(89, 21);
            this.ucCreateName.TabIndex = 14;
            this.ucCreateName.Value = "";
            this.ucCreateName.Visible = false;
            // 
            // ucLastUpdateDateTime
            // 
            this.ucLastUpdateDateTime.AutoValidated = true;
            this.ucLastUpdateDateTime.DataSource = null;
            this.ucLastUpdateDateTime.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucLastUpdateDateTime.DefaultText = "";
            this.ucLastUpdateDateTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateDateTime.Empty = true;
            this.ucLastUpdateDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateDateTime.IsValid = false;
            this.ucLastUpdateDateTime.LabelText = "lastUpdateDateTime";
            this.ucLastUpdateDateTime.LabelWidth = 114;
            this.ucLastUpdateDateTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateDateTime.Location = new System.Drawing.Point(510, 152);
            this.ucLastUpdateDateTime.Name = "ucLastUpdateDateTime";
            this.ucLastUpdateDateTime.Need = false;
            this.ucLastUpdateDateTime.ReadOnly = false;
            this.ucLastUpdateDateTime.RegexMessage = "lastUpdateDateTime输入无效，请重新输入！";
            this.ucLastUpdateDateTime.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucLastUpdateDateTime.Size = new System.Drawing.Size(171, 21);
            this.ucLastUpdateDateTime.TabIndex = 15;
            this.ucLastUpdateDateTime.Value = "1900-01-01 05:10:24";
            this.ucLastUpdateDateTime.Visible = false;
            // 
            // ucLastUpdateUser
            // 
            this.ucLastUpdateUser.AutoValidated = true;
            this.ucLastUpdateUser.DataSource = null;
            this.ucLastUpdateUser.DefaultText = "";
            this.ucLastUpdateUser.Empty = false;
            this.ucLastUpdateUser.IsValid = false;
            this.ucLastUpdateUser.LabelText = "lastUpdateUser";
            this.ucLastUpdateUser.LabelWidth = 90;
            this.ucLastUpdateUser.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateUser.Location = new System.Drawing.Point(524, 131);
            this.ucLastUpdateUser.Name = "ucLastUpdateUser";
            this.ucLastUpdateUser.Need = false;
            this.ucLastUpdateUser.ReadOnly = false;
            this.ucLastUpdateUser.RegexMessage = "lastUpdateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucLastUpdateUser.RegexText = "^[\\s\\S]{0,100}$";
            this.ucLastUpdateUser.Size = new System.Drawing.Size(132, 21);
            this.ucLastUpdateUser.TabIndex = 16;
            this.ucLastUpdateUser.Value = "";
            this.ucLastUpdateUser.Visible = false;
            // 
            // ucggbm
            // 
            this.ucggbm.AutoValidated = true;
            this.ucggbm.DataSource = null;
            this.ucggbm.DefaultText = "";
            this.ucggbm.Empty = false;
            this.ucggbm.Enabled = false;
            this.ucggbm.IsValid = false;
            this.ucggbm.LabelText = "公告编码";
            this.ucggbm.LabelWidth = 59;
            this.ucggbm.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucggbm.Location = new System.Drawing.Point(517, 52);
            this.ucggbm.Name = "ucggbm";
            this.ucggbm.Need = true;
            this.ucggbm.ReadOnly = true;
            this.ucggbm.RegexMessage = "公告编码输入无效，请重新输入！\r\n长度在100内！";
            this.ucggbm.RegexText = "^[\\s\\S]{0,100}$";
            this.ucggbm.Size = new System.Drawing.Size(150, 21);
            this.ucggbm.TabIndex = 88;
            this.ucggbm.Value = "";
            this.ucggbm.Visible = false;
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = false;
            this.ucBjbh.Enabled = false;
            this.ucBjbh.IsValid = false;
            this.ucBjbh.LabelText = "报建编号";
            this.ucBjbh.LabelWidth = 59;
            this.ucBjbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBjbh.Location = new System.Drawing.Point(524, 63);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = true;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBjbh.Size = new System.Drawing.Size(188, 21);
            this.ucBjbh.TabIndex = 86;
            this.ucBjbh.Value = "";
            this.ucBjbh.Visible = false;
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.Enabled = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 59;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBdbh.Location = new System.Drawing.Point(517, 49);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = true;
            this.ucBdbh.ReadOnly = true;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(237, 21);
            this.ucBdbh.TabIndex = 87;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // grpKbap
            // 
            this.grpKbap.Controls.Add(this.kai);
            this.grpKbap.Controls.Add(this.ucKbsj);
            this.grpKbap.Controls.Add(this.ucJzsj);
            this.grpKbap.Controls.Add(this.label2);
            this.grpKbap.Controls.Add(this.ucJnje);
            this.grpKbap.Controls.Add(this.ucBzjjsrq);
            this.grpKbap.Controls.Add(this.ucKbs);
            this.grpKbap.Controls.Add(this.butShowForm);
            this.grpKbap.Controls.Add(this.ucKbrq);
            this.grpKbap.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpKbap.Location = new System.Drawing.Point(0, 292);
            this.grpKbap.Name = "grpKbap";
            this.grpKbap.Size = new System.Drawing.Size(789, 79);
            this.grpKbap.TabIndex = 85;
            this.grpKbap.TabStop = false;
            this.grpKbap.Text = "开标安排";
            this.grpKbap.Visible = false;
            // 
            // kai
            // 
            this.kai.AutoSize = true;
            this.kai.Location = new System.Drawing.Point(457, 24);
            this.kai.Name = "kai";
            this.kai.Size = new System.Drawing.Size(53, 12);
            this.kai.TabIndex = 124;
            this.kai.Text = "开标时间";
            // 
            // ucKbsj
            // 
            // 
            // 
            // 
            this.balloonTip1.SetBalloonCaption(this.ucKbsj, "温馨提示");
            this.balloonTip1.SetBalloonText(this.ucKbsj, "输入完开标时间后按回车键可输入默认开标室！");
            this.ucKbsj.Border.Class = "TextBoxBorder";
            this.ucKbsj.Location = new System.Drawing.Point(510, 20);
            this.ucKbsj.Name = "ucKbsj";
            this.ucKbsj.Size = new System.Drawing.Size(86, 21);
            this.ucKbsj.TabIndex = 123;
            this.ucKbsj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ucKbsj_KeyUp);
            // 
            // ucJzsj
            // 
            this.ucJzsj.AutoValidated = true;
            this.ucJzsj.DataSource = null;
            this.ucJzsj.DefaultText = "";
            this.ucJzsj.Empty = false;
            this.ucJzsj.IsValid = false;
            this.ucJzsj.LabelText = "截至时间";
            this.ucJzsj.LabelWidth = 54;
            this.ucJzsj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJzsj.Location = new System.Drawing.Point(494, 47);
            this.ucJzsj.Name = "ucJzsj";
            this.ucJzsj.Need = true;
            this.ucJzsj.ReadOnly = false;
            this.ucJzsj.RegexMessage = "截至时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucJzsj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])" +
                                    "$";
            this.ucJzsj.Size = new System.Drawing.Size(113, 21);
            this.ucJzsj.TabIndex = 122;
            this.ucJzsj.Value = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(199, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 121;
            this.label2.Text = "(万元)";
            // 
            // ucJnje
            // 
            this.ucJnje.AutoValidated = true;
            this.ucJnje.DataSource = null;
            this.ucJnje.DefaultText = "";
            this.ucJnje.Empty = false;
            this.ucJnje.IsValid = false;
            this.ucJnje.LabelText = "保证金金额";
            this.ucJnje.LabelWidth = 65;
            this.ucJnje.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJnje.Location = new System.Drawing.Point(35, 47);
            this.ucJnje.Name = "ucJnje";
            this.ucJnje.Need = true;
            this.ucJnje.ReadOnly = false;
            this.ucJnje.RegexMessage = "保证金金额输入无效，必须为数字,请重新输入！";
            this.ucJnje.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucJnje.Size = new System.Drawing.Size(170, 21);
            this.ucJnje.TabIndex = 120;
            this.ucJnje.Value = "";
            // 
            // ucBzjjsrq
            // 
            this.ucBzjjsrq.AutoValidated = true;
            this.ucBzjjsrq.DataSource = null;
            this.ucBzjjsrq.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucBzjjsrq.DefaultText = "";
            this.ucBzjjsrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBzjjsrq.Empty = false;
            this.ucBzjjsrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBzjjsrq.IsValid = false;
            this.ucBzjjsrq.LabelText = "投标保证金截止日期";
            this.ucBzjjsrq.LabelWidth = 113;
            this.ucBzjjsrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBzjjsrq.Location = new System.Drawing.Point(252, 47);
            this.ucBzjjsrq.Name = "ucBzjjsrq";
            this.ucBzjjsrq.Need = true;
            this.ucBzjjsrq.ReadOnly = false;
            this.ucBzjjsrq.RegexMessage = "投标保证金截止日期输入无效，请重新输入！";
            this.ucBzjjsrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucBzjjsrq.Size = new System.Drawing.Size(245, 21);
            this.ucBzjjsrq.TabIndex = 116;
            this.ucBzjjsrq.Value = "1900-01-01 11:01:19";
            // 
            // ucKbs
            // 
            this.ucKbs.AutoValidated = true;
            this.ucKbs.DataName = "";
            this.ucKbs.DataSource = null;
            this.ucKbs.DefaultText = "";
            this.ucKbs.DisplayMember = "";
            this.ucKbs.Empty = false;
            this.ucKbs.IsValid = false;
            this.ucKbs.LabelText = "开 标 室";
            this.ucKbs.LabelWidth = 54;
            this.ucKbs.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbs.Location = new System.Drawing.Point(47, 20);
            this.ucKbs.Name = "ucKbs";
            this.ucKbs.Need = true;
            this.ucKbs.ReadOnly = false;
            this.ucKbs.RegexMessage = "开标室输入无效，请重新输入！\r\n长度在100内！";
            this.ucKbs.RegexText = "^[\\s\\S]{0,100}$";
            this.ucKbs.SelectedIndex = -1;
            this.ucKbs.SelectedValue = null;
            this.ucKbs.Size = new System.Drawing.Size(205, 21);
            this.ucKbs.TabIndex = 82;
            this.ucKbs.Value = "";
            this.ucKbs.ValueMember = "";
            // 
            // butShowForm
            // 
            this.butShowForm.Location = new System.Drawing.Point(602, 20);
            this.butShowForm.Name = "butShowForm";
            this.butShowForm.Size = new System.Drawing.Size(86, 23);
            this.butShowForm.TabIndex = 81;
            this.butShowForm.Text = "查看开标安排";
            this.butShowForm.UseVisualStyleBackColor = true;
            this.butShowForm.Click += new System.EventHandler(this.butShowForm_Click);
            // 
            // ucKbrq
            // 
            this.ucKbrq.AutoValidated = true;
            this.ucKbrq.DataSource = null;
            this.ucKbrq.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucKbrq.DefaultText = "";
            this.ucKbrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucKbrq.Empty = true;
            this.ucKbrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucKbrq.IsValid = false;
            this.ucKbrq.LabelText = "开标日期";
            this.ucKbrq.LabelWidth = 54;
            this.ucKbrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbrq.Location = new System.Drawing.Point(252, 20);
            this.ucKbrq.Name = "ucKbrq";
            this.ucKbrq.Need = true;
            this.ucKbrq.ReadOnly = false;
            this.ucKbrq.RegexMessage = "开标日期输入无效，请重新输入！";
            this.ucKbrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                                    "";
            this.ucKbrq.Size = new System.Drawing.Size(205, 21);
            this.ucKbrq.TabIndex = 83;
            this.ucKbrq.Value = "1900-01-01 05:10:24";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucWjdz);
            this.groupBox1.Controls.Add(this.btnln);
            this.groupBox1.Controls.Add(this.btnyswj);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnGcqd);
            this.groupBox1.Controls.Add(this.ucGclqd);
            this.groupBox1.Controls.Add(this.btnGcll);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(789, 95);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "招标文件";
            // 
            // btnln
            // 
            this.btnln.Location = new System.Drawing.Point(524, 20);
            this.btnln.Name = "btnln";
            this.btnln.Size = new System.Drawing.Size(81, 23);
            this.btnln.TabIndex = 19;
            this.btnln.Text = "浏览...";
            this.btnln.UseVisualStyleBackColor = true;
            this.btnln.Click += new System.EventHandler(this.btnln_Click);
            // 
            // btnyswj
            // 
            this.btnyswj.Enabled = false;
            this.btnyswj.Location = new System.Drawing.Point(611, 20);
            this.btnyswj.Name = "btnyswj";
            this.btnyswj.Size = new System.Drawing.Size(86, 23);
            this.btnyswj.TabIndex = 20;
            this.btnyswj.Text = "查看招标文件";
            this.btnyswj.UseVisualStyleBackColor = true;
            this.btnyswj.Click += new System.EventHandler(this.btnyswj_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(84, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "工程量清单(含清单说明)";
            // 
            // btnGcqd
            // 
            this.btnGcqd.Enabled = false;
            this.btnGcqd.Location = new System.Drawing.Point(611, 48);
            this.btnGcqd.Name = "btnGcqd";
            this.btnGcqd.Size = new System.Drawing.Size(86, 25);
            this.btnGcqd.TabIndex = 25;
            this.btnGcqd.Text = "查看工程清单";
            this.btnGcqd.UseVisualStyleBackColor = true;
            this.btnGcqd.Click += new System.EventHandler(this.btnGcqd_Click);
            // 
            // ucGclqd
            // 
            this.ucGclqd.AutoValidated = true;
            this.ucGclqd.DataSource = null;
            this.ucGclqd.DefaultText = "";
            this.ucGclqd.Empty = false;
            this.ucGclqd.Enabled = false;
            this.ucGclqd.IsValid = false;
            this.ucGclqd.LabelText = "工程量清单";
            this.ucGclqd.LabelWidth = 65;
            this.ucGclqd.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGclqd.Location = new System.Drawing.Point(17, 49);
            this.ucGclqd.Name = "ucGclqd";
            this.ucGclqd.Need = true;
            this.ucGclqd.ReadOnly = false;
            this.ucGclqd.RegexMessage = "工程量清单输入！\r\n长度在100内！";
            this.ucGclqd.RegexText = "^[\\s\\S]{1,100}$";
            this.ucGclqd.Size = new System.Drawing.Size(493, 26);
            this.ucGclqd.TabIndex = 23;
            this.ucGclqd.Value = "";
            // 
            // btnGcll
            // 
            this.btnGcll.Location = new System.Drawing.Point(524, 49);
            this.btnGcll.Name = "btnGcll";
            this.btnGcll.Size = new System.Drawing.Size(81, 23);
            this.btnGcll.TabIndex = 24;
            this.btnGcll.Text = "浏览...";
            this.btnGcll.UseVisualStyleBackColor = true;
            this.btnGcll.Click += new System.EventHandler(this.btnGcll_Click);
            // 
            // ucPzjg
            // 
            this.ucPzjg.AutoValidated = true;
            this.ucPzjg.DataSource = null;
            this.ucPzjg.DefaultText = "";
            this.ucPzjg.Empty = false;
            this.ucPzjg.Enabled = false;
            this.ucPzjg.IsValid = false;
            this.ucPzjg.LabelText = "批准机关";
            this.ucPzjg.LabelWidth = 54;
            this.ucPzjg.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucPzjg.Location = new System.Drawing.Point(542, 49);
            this.ucPzjg.Name = "ucPzjg";
            this.ucPzjg.Need = false;
            this.ucPzjg.ReadOnly = false;
            this.ucPzjg.RegexMessage = "批准机关输入无效，请重新输入！\r\n长度在50内！";
            this.ucPzjg.RegexText = "^[\\s\\S]{0,50}$";
            this.ucPzjg.Size = new System.Drawing.Size(170, 21);
            this.ucPzjg.TabIndex = 77;
            this.ucPzjg.Value = "";
            this.ucPzjg.Visible = false;
            // 
            // ucJhjgrq
            // 
            this.ucJhjgrq.AutoValidated = true;
            this.ucJhjgrq.DataSource = null;
            this.ucJhjgrq.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucJhjgrq.DefaultText = "";
            this.ucJhjgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhjgrq.Empty = true;
            this.ucJhjgrq.Enabled = false;
            this.ucJhjgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhjgrq.IsValid = false;
            this.ucJhjgrq.LabelText = "计划竣工日期";
            this.ucJhjgrq.LabelWidth = 54;
            this.ucJhjgrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJhjgrq.Location = new System.Drawing.Point(537, 36);
            this.ucJhjgrq.Name = "ucJhjgrq";
            this.ucJhjgrq.Need = false;
            this.ucJhjgrq.ReadOnly = false;
            this.ucJhjgrq.RegexMessage = "计划竣工日期输入无效，请重新输入！";
            this.ucJhjgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                                    "";
            this.ucJhjgrq.Size = new System.Drawing.Size(175, 26);
            this.ucJhjgrq.TabIndex = 16;
            this.ucJhjgrq.Value = "";
            this.ucJhjgrq.Visible = false;
            // 
            // ucJhkgrq
            // 
            this.ucJhkgrq.AutoValidated = true;
            this.ucJhkgrq.DataSource = null;
            this.ucJhkgrq.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucJhkgrq.DefaultText = "";
            this.ucJhkgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhkgrq.Empty = true;
            this.ucJhkgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhkgrq.IsValid = false;
            this.ucJhkgrq.LabelText = "计划开工日期";
            this.ucJhkgrq.LabelWidth = 54;
            this.ucJhkgrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJhkgrq.Location = new System.Drawing.Point(517, 31);
            this.ucJhkgrq.Name = "ucJhkgrq";
            this.ucJhkgrq.Need = false;
            this.ucJhkgrq.ReadOnly = false;
            this.ucJhkgrq.RegexMessage = "计划开工日期输入无效，请重新输入！";
            this.ucJhkgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                                    "";
            this.ucJhkgrq.Size = new System.Drawing.Size(178, 26);
            this.ucJhkgrq.TabIndex = 15;
            this.ucJhkgrq.Value = "";
            this.ucJhkgrq.Visible = false;
            // 
            // ucGm
            // 
            this.ucGm.AutoValidated = true;
            this.ucGm.DataSource = null;
            this.ucGm.DefaultText = "";
            this.ucGm.Empty = false;
            this.ucGm.IsValid = false;
            this.ucGm.LabelText = "规    模";
            this.ucGm.LabelWidth = 54;
            this.ucGm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGm.Location = new System.Drawing.Point(517, 36);
            this.ucGm.Name = "ucGm";
            this.ucGm.Need = false;
            this.ucGm.ReadOnly = false;
            this.ucGm.RegexMessage = "规模输入无效，请重新输入！\r\n长度在100内！";
            this.ucGm.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGm.Size = new System.Drawing.Size(178, 21);
            this.ucGm.TabIndex = 14;
            this.ucGm.Value = "";
            this.ucGm.Visible = false;
            // 
            // ucOperater
            // 
            this.ucOperater.AutoValidated = true;
            this.ucOperater.DataSource = null;
            this.ucOperater.DefaultText = "";
            this.ucOperater.Empty = false;
            this.ucOperater.IsValid = false;
            this.ucOperater.LabelText = "operater";
            this.ucOperater.LabelWidth = 90;
            this.ucOperater.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucOperater.Location = new System.Drawing.Point(483, 108);
            this.ucOperater.Name = "ucOperater";
            this.ucOperater.Need = false;
            this.ucOperater.ReadOnly = false;
            this.ucOperater.RegexMessage = "operater输入无效，请重新输入！\r\n长度在100内！";
            this.ucOperater.RegexText = "^[\\s\\S]{0,50}$";
            this.ucOperater.Size = new System.Drawing.Size(132, 21);
            this.ucOperater.TabIndex = 22;
            this.ucOperater.Value = "";
            this.ucOperater.Visible = false;
            // 
            // ucZjly
            // 
            this.ucZjly.AutoValidated = true;
            this.ucZjly.DataSource = null;
            this.ucZjly.DefaultText = "";
            this.ucZjly.Empty = false;
            this.ucZjly.Enabled = false;
            this.ucZjly.IsValid = false;
            this.ucZjly.LabelText = "资金来源";
            this.ucZjly.LabelWidth = 54;
            this.ucZjly.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZjly.Location = new System.Drawing.Point(527, 36);
            this.ucZjly.Name = "ucZjly";
            this.ucZjly.Need = false;
            this.ucZjly.ReadOnly = false;
            this.ucZjly.RegexMessage = "资金来源输入无效，请重新输入！\r\n长度在50内！";
            this.ucZjly.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZjly.Size = new System.Drawing.Size(170, 21);
            this.ucZjly.TabIndex = 78;
            this.ucZjly.Value = "";
            this.ucZjly.Visible = false;
            // 
            // ucCreateDate
            // 
            this.ucCreateDate.AutoValidated = true;
            this.ucCreateDate.DataSource = null;
            this.ucCreateDate.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucCreateDate.DefaultText = "";
            this.ucCreateDate.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucCreateDate.Empty = true;
            this.ucCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreateDate.IsValid = false;
            this.ucCreateDate.LabelText = "createDateTime";
            this.ucCreateDate.LabelWidth = 114;
            this.ucCreateDate.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreateDate.Location = new System.Drawing.Point(510, 36);
            this.ucCreateDate.Name = "ucCreateDate";
            this.ucCreateDate.Need = false;
            this.ucCreateDate.ReadOnly = false;
            this.ucCreateDate.RegexMessage = "createDateTime输入无效，请重新输入！";
            this.ucCreateDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                                    "";
            this.ucCreateDate.Size = new System.Drawing.Size(171, 21);
            this.ucCreateDate.TabIndex = 21;
            this.ucCreateDate.Value = "1900-01-01 05:10:24";
            this.ucCreateDate.Visible = false;
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 54;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGgbh.Location = new System.Drawing.Point(555, 106);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(77, 21);
            this.ucGgbh.TabIndex = 1;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // uczbggInfo1
            // 
            this.uczbggInfo1.Action = JALNENIA.LZDataAction.Add;
            this.uczbggInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uczbggInfo1.FK = "";
            this.uczbggInfo1.HasData = false;
            this.uczbggInfo1.Location = new System.Drawing.Point(0, 0);
            this.uczbggInfo1.Name = "uczbggInfo1";
            this.uczbggInfo1.PK = "";
            this.uczbggInfo1.PKBindMode = false;
            this.uczbggInfo1.SAction = "Add";
            this.uczbggInfo1.Size = new System.Drawing.Size(789, 197);
            this.uczbggInfo1.State = "0";
            this.uczbggInfo1.TabIndex = 79;
            // 
            // UCEditZBWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucggbm);
            this.Controls.Add(this.ucBjbh);
            this.Controls.Add(this.ucBdbh);
            this.Controls.Add(this.ucPzjg);
            this.Controls.Add(this.ucJhjgrq);
            this.Controls.Add(this.ucJhkgrq);
            this.Controls.Add(this.ucGm);
            this.Controls.Add(this.ucOperater);
            this.Controls.Add(this.ucZjly);
            this.Controls.Add(this.ucCreateDate);
            this.Controls.Add(this.ucGgbh);
            this.Controls.Add(this.ucWjmc);
            this.Controls.Add(this.ucWjnr);
            this.Controls.Add(this.ucState);
            this.Controls.Add(this.ucCreateName);
            this.Controls.Add(this.ucLastUpdateDateTime);
            this.Controls.Add(this.ucLastUpdateUser);
            this.Controls.Add(this.grpKbap);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.uczbggInfo1);
            this.Name = "UCEditZBWJ";
            this.Size = new System.Drawing.Size(789, 383);
            this.grpKbap.ResumeLayout(false);
            this.grpKbap.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

namespace NORTAVEL.Forms.Controls
{
    partial class UCEditZBWJ2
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
            this.ucJzsj = new LZTools.Forms.UCDataItem();
            this.label2 = new System.Windows.Forms.Label();
            this.ucJnje = new LZTools.Forms.UCDataItem();
            this.ucBzjjsrq = new LZTools.Forms.UCDataDateTime();
            this.ucKbs = new LZTools.Forms.UCDataComboBox();
            this.butShowForm = new System.Windows.Forms.Button();
            this.ucKbrq = new LZTools.Forms.UCDataDateTime();
            this.ucKbsj = new LZTools.Forms.UCDataItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucYswjSj = new LZTools.Forms.UCDataItem();
            this.ucDysj = new LZTools.Forms.UCDataDateTime();
            this.ucWjdzDy = new LZTools.Forms.UCDataItem();
            this.btnlndy = new System.Windows.Forms.Button();
            this.btnln = new System.Windows.Forms.Button();
            this.btnyswj = new System.Windows.Forms.Button();
            this.btnyswjdy = new System.Windows.Forms.Button();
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGcqddy = new System.Windows.Forms.Button();
            this.ucGclqdDy = new LZTools.Forms.UCDataItem();
            this.btngclldy = new System.Windows.Forms.Button();
            this.grpCsyj = new System.Windows.Forms.GroupBox();
            this.ucYsCsyj = new LZTools.Forms.UCDataMemo();
            this.grpFsyj = new System.Windows.Forms.GroupBox();
            this.ucYsFsyj = new LZTools.Forms.UCDataMemo();
            this.uczbggInfo1 = new UCZBGGInfo();
            this.grpKbap.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpCsyj.SuspendLayout();
            this.grpFsyj.SuspendLayout();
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
            this.ucWjdz.LabelText = "预审文件内容";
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
            this.ucBjbh.LabelText = "备案编号";
            this.ucBjbh.LabelWidth = 59;
            this.ucBjbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBjbh.Location = new System.Drawing.Point(524, 63);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = true;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "备案编号输入无效，请重新输入！\r\n长度在100内！";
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
            this.grpKbap.Controls.Add(this.ucJzsj);
            this.grpKbap.Controls.Add(this.label2);
            this.grpKbap.Controls.Add(this.ucJnje);
            this.grpKbap.Controls.Add(this.ucBzjjsrq);
            this.grpKbap.Controls.Add(this.ucKbs);
            this.grpKbap.Controls.Add(this.butShowForm);
            this.grpKbap.Controls.Add(this.ucKbrq);
            this.grpKbap.Controls.Add(this.ucKbsj);
            this.grpKbap.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpKbap.Location = new System.Drawing.Point(0, 197);
            this.grpKbap.Name = "grpKbap";
            this.grpKbap.Size = new System.Drawing.Size(709, 50);
            this.grpKbap.TabIndex = 85;
            this.grpKbap.TabStop = false;
            this.grpKbap.Text = "开标安排";
            this.grpKbap.Visible = false;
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
            this.ucJzsj.Location = new System.Drawing.Point(494, 50);
            this.ucJzsj.Name = "ucJzsj";
            this.ucJzsj.Need = true;
            this.ucJzsj.ReadOnly = false;
            this.ucJzsj.RegexMessage = "截至时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucJzsj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$";
            this.ucJzsj.Size = new System.Drawing.Size(113, 21);
            this.ucJzsj.TabIndex = 122;
            this.ucJzsj.Value = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(199, 55);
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
            this.ucJnje.Location = new System.Drawing.Point(35, 50);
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
            this.ucBzjjsrq.Location = new System.Drawing.Point(252, 50);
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
            this.butShowForm.Location = new System.Drawing.Point(611, 18);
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
            this.ucKbrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucKbrq.Size = new System.Drawing.Size(205, 21);
            this.ucKbrq.TabIndex = 83;
            this.ucKbrq.Value = "1900-01-01 05:10:24";
            // 
            // ucKbsj
            // 
            this.ucKbsj.AutoValidated = true;
            this.ucKbsj.DataSource = null;
            this.ucKbsj.DefaultText = "";
            this.ucKbsj.Empty = false;
            this.ucKbsj.IsValid = false;
            this.ucKbsj.LabelText = "开标时间";
            this.ucKbsj.LabelWidth = 54;
            this.ucKbsj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbsj.Location = new System.Drawing.Point(463, 20);
            this.ucKbsj.Name = "ucKbsj";
            this.ucKbsj.Need = true;
            this.ucKbsj.ReadOnly = false;
            this.ucKbsj.RegexMessage = "开标时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucKbsj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$";
            this.ucKbsj.Size = new System.Drawing.Size(142, 21);
            this.ucKbsj.TabIndex = 84;
            this.ucKbsj.Value = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucYswjSj);
            this.groupBox1.Controls.Add(this.ucDysj);
            this.groupBox1.Controls.Add(this.ucWjdz);
            this.groupBox1.Controls.Add(this.ucWjdzDy);
            this.groupBox1.Controls.Add(this.btnlndy);
            this.groupBox1.Controls.Add(this.btnln);
            this.groupBox1.Controls.Add(this.btnyswj);
            this.groupBox1.Controls.Add(this.btnyswjdy);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 247);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 76);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "预审文件";
            // 
            // ucYswjSj
            // 
            this.ucYswjSj.AutoValidated = true;
            this.ucYswjSj.DataSource = null;
            this.ucYswjSj.DefaultText = "";
            this.ucYswjSj.Empty = false;
            this.ucYswjSj.IsValid = false;
            this.ucYswjSj.LabelText = "预审文件售价";
            this.ucYswjSj.LabelWidth = 79;
            this.ucYswjSj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYswjSj.Location = new System.Drawing.Point(6, 49);
            this.ucYswjSj.Name = "ucYswjSj";
            this.ucYswjSj.Need = true;
            this.ucYswjSj.ReadOnly = false;
            this.ucYswjSj.RegexMessage = "预审文件售价输入无效，请重新输入！\r\n长度在50内！";
            this.ucYswjSj.RegexText = "^\\d+$";
            this.ucYswjSj.Size = new System.Drawing.Size(257, 21);
            this.ucYswjSj.TabIndex = 85;
            this.ucYswjSj.Value = "";
            // 
            // ucDysj
            // 
            this.ucDysj.AutoValidated = true;
            this.ucDysj.DataSource = null;
            this.ucDysj.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucDysj.DefaultText = "";
            this.ucDysj.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucDysj.Empty = true;
            this.ucDysj.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucDysj.IsValid = false;
            this.ucDysj.LabelText = "答疑时间";
            this.ucDysj.LabelWidth = 54;
            this.ucDysj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDysj.Location = new System.Drawing.Point(279, 78);
            this.ucDysj.Name = "ucDysj";
            this.ucDysj.Need = true;
            this.ucDysj.ReadOnly = false;
            this.ucDysj.RegexMessage = "答疑时间输入无效，请重新输入！";
            this.ucDysj.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucDysj.Size = new System.Drawing.Size(218, 21);
            this.ucDysj.TabIndex = 84;
            this.ucDysj.Value = "1900-01-01 05:10:24";
            this.ucDysj.Visible = false;
            // 
            // ucWjdzDy
            // 
            this.ucWjdzDy.AutoValidated = true;
            this.ucWjdzDy.DataSource = null;
            this.ucWjdzDy.DefaultText = "";
            this.ucWjdzDy.Empty = false;
            this.ucWjdzDy.Enabled = false;
            this.ucWjdzDy.IsValid = false;
            this.ucWjdzDy.LabelText = "预审文件答疑";
            this.ucWjdzDy.LabelWidth = 77;
            this.ucWjdzDy.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjdzDy.Location = new System.Drawing.Point(6, 76);
            this.ucWjdzDy.Name = "ucWjdzDy";
            this.ucWjdzDy.Need = true;
            this.ucWjdzDy.ReadOnly = false;
            this.ucWjdzDy.RegexMessage = "招标文件内容输入无效，请重新输入！\r\n长度在100内！";
            this.ucWjdzDy.RegexText = "^[\\s\\S]{0,100}$";
            this.ucWjdzDy.Size = new System.Drawing.Size(504, 23);
            this.ucWjdzDy.TabIndex = 6;
            this.ucWjdzDy.Value = "";
            // 
            // btnlndy
            // 
            this.btnlndy.Location = new System.Drawing.Point(517, 76);
            this.btnlndy.Name = "btnlndy";
            this.btnlndy.Size = new System.Drawing.Size(81, 23);
            this.btnlndy.TabIndex = 19;
            this.btnlndy.Text = "浏览...";
            this.btnlndy.UseVisualStyleBackColor = true;
            this.btnlndy.Click += new System.EventHandler(this.btnlndy_Click);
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
            this.btnyswj.Text = "查看预审文件";
            this.btnyswj.UseVisualStyleBackColor = true;
            this.btnyswj.Click += new System.EventHandler(this.btnyswj_Click);
            // 
            // btnyswjdy
            // 
            this.btnyswjdy.Enabled = false;
            this.btnyswjdy.Location = new System.Drawing.Point(604, 76);
            this.btnyswjdy.Name = "btnyswjdy";
            this.btnyswjdy.Size = new System.Drawing.Size(86, 23);
            this.btnyswjdy.TabIndex = 20;
            this.btnyswjdy.Text = "查看答疑文件";
            this.btnyswjdy.UseVisualStyleBackColor = true;
            this.btnyswjdy.Click += new System.EventHandler(this.btnyswjdy_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(611, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "工程量清单(含清单说明)";
            // 
            // btnGcqd
            // 
            this.btnGcqd.Enabled = false;
            this.btnGcqd.Location = new System.Drawing.Point(609, 49);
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
            this.ucGclqd.Location = new System.Drawing.Point(241, 48);
            this.ucGclqd.Name = "ucGclqd";
            this.ucGclqd.Need = true;
            this.ucGclqd.ReadOnly = false;
            this.ucGclqd.RegexMessage = "工程量清单输入！\r\n长度在100内！";
            this.ucGclqd.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGclqd.Size = new System.Drawing.Size(269, 26);
            this.ucGclqd.TabIndex = 23;
            this.ucGclqd.Value = "";
            // 
            // btnGcll
            // 
            this.btnGcll.Location = new System.Drawing.Point(522, 50);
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
            this.ucJhjgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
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
            this.ucJhkgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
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
            this.ucOperater.Location = new System.Drawing.Point(494, 108);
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
            this.ucCreateDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnGcqd);
            this.groupBox2.Controls.Add(this.btnGcll);
            this.groupBox2.Controls.Add(this.btnGcqddy);
            this.groupBox2.Controls.Add(this.ucGclqd);
            this.groupBox2.Controls.Add(this.ucGclqdDy);
            this.groupBox2.Controls.Add(this.btngclldy);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 524);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(709, 10);
            this.groupBox2.TabIndex = 89;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "答疑文件";
            this.groupBox2.Visible = false;
            // 
            // btnGcqddy
            // 
            this.btnGcqddy.Enabled = false;
            this.btnGcqddy.Location = new System.Drawing.Point(611, 17);
            this.btnGcqddy.Name = "btnGcqddy";
            this.btnGcqddy.Size = new System.Drawing.Size(86, 25);
            this.btnGcqddy.TabIndex = 25;
            this.btnGcqddy.Text = "查看工程清单";
            this.btnGcqddy.UseVisualStyleBackColor = true;
            this.btnGcqddy.Click += new System.EventHandler(this.btnGcqddy_Click);
            // 
            // ucGclqdDy
            // 
            this.ucGclqdDy.AutoValidated = true;
            this.ucGclqdDy.DataSource = null;
            this.ucGclqdDy.DefaultText = "";
            this.ucGclqdDy.Empty = false;
            this.ucGclqdDy.Enabled = false;
            this.ucGclqdDy.IsValid = false;
            this.ucGclqdDy.LabelText = "工程量清单答疑";
            this.ucGclqdDy.LabelWidth = 90;
            this.ucGclqdDy.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGclqdDy.Location = new System.Drawing.Point(6, 18);
            this.ucGclqdDy.Name = "ucGclqdDy";
            this.ucGclqdDy.Need = true;
            this.ucGclqdDy.ReadOnly = false;
            this.ucGclqdDy.RegexMessage = "工程量清单输入！\r\n长度在100内！";
            this.ucGclqdDy.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGclqdDy.Size = new System.Drawing.Size(504, 26);
            this.ucGclqdDy.TabIndex = 23;
            this.ucGclqdDy.Value = "";
            // 
            // btngclldy
            // 
            this.btngclldy.Location = new System.Drawing.Point(524, 18);
            this.btngclldy.Name = "btngclldy";
            this.btngclldy.Size = new System.Drawing.Size(81, 23);
            this.btngclldy.TabIndex = 24;
            this.btngclldy.Text = "浏览...";
            this.btngclldy.UseVisualStyleBackColor = true;
            this.btngclldy.Click += new System.EventHandler(this.btngclldy_Click);
            // 
            // grpCsyj
            // 
            this.grpCsyj.Controls.Add(this.ucYsCsyj);
            this.grpCsyj.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCsyj.Location = new System.Drawing.Point(0, 323);
            this.grpCsyj.Name = "grpCsyj";
            this.grpCsyj.Size = new System.Drawing.Size(709, 100);
            this.grpCsyj.TabIndex = 92;
            this.grpCsyj.TabStop = false;
            this.grpCsyj.Text = "业务科初审意见";
            // 
            // ucYsCsyj
            // 
            this.ucYsCsyj.AutoValidated = true;
            this.ucYsCsyj.DataSource = null;
            this.ucYsCsyj.DefaultText = "";
            this.ucYsCsyj.Empty = false;
            this.ucYsCsyj.Enabled = false;
            this.ucYsCsyj.IsValid = false;
            this.ucYsCsyj.LabelText = "初审意见";
            this.ucYsCsyj.LabelWidth = 59;
            this.ucYsCsyj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucYsCsyj.Location = new System.Drawing.Point(3, 20);
            this.ucYsCsyj.Name = "ucYsCsyj";
            this.ucYsCsyj.Need = false;
            this.ucYsCsyj.ReadOnly = false;
            this.ucYsCsyj.RegexMessage = "中标公示内容输入无效，请重新输入！\r\n长度在2000内！";
            this.ucYsCsyj.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucYsCsyj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucYsCsyj.Size = new System.Drawing.Size(494, 74);
            this.ucYsCsyj.TabIndex = 90;
            this.ucYsCsyj.Value = "";
            // 
            // grpFsyj
            // 
            this.grpFsyj.Controls.Add(this.ucYsFsyj);
            this.grpFsyj.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFsyj.Location = new System.Drawing.Point(0, 423);
            this.grpFsyj.Name = "grpFsyj";
            this.grpFsyj.Size = new System.Drawing.Size(709, 111);
            this.grpFsyj.TabIndex = 93;
            this.grpFsyj.TabStop = false;
            this.grpFsyj.Text = "分管领导复审意见";
            // 
            // ucYsFsyj
            // 
            this.ucYsFsyj.AutoValidated = true;
            this.ucYsFsyj.DataSource = null;
            this.ucYsFsyj.DefaultText = "";
            this.ucYsFsyj.Empty = false;
            this.ucYsFsyj.Enabled = false;
            this.ucYsFsyj.IsValid = false;
            this.ucYsFsyj.LabelText = "复审意见";
            this.ucYsFsyj.LabelWidth = 59;
            this.ucYsFsyj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucYsFsyj.Location = new System.Drawing.Point(3, 20);
            this.ucYsFsyj.Name = "ucYsFsyj";
            this.ucYsFsyj.Need = false;
            this.ucYsFsyj.ReadOnly = false;
            this.ucYsFsyj.RegexMessage = "中标公示内容输入无效，请重新输入！\r\n长度在2000内！";
            this.ucYsFsyj.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucYsFsyj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucYsFsyj.Size = new System.Drawing.Size(494, 74);
            this.ucYsFsyj.TabIndex = 90;
            this.ucYsFsyj.Value = "";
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
            this.uczbggInfo1.Size = new System.Drawing.Size(709, 197);
            this.uczbggInfo1.State = "0";
            this.uczbggInfo1.TabIndex = 79;
            // 
            // UCEditZBWJ2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpFsyj);
            this.Controls.Add(this.grpCsyj);
            this.Controls.Add(this.groupBox2);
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
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpKbap);
            this.Controls.Add(this.uczbggInfo1);
            this.Name = "UCEditZBWJ2";
            this.Size = new System.Drawing.Size(709, 534);
            this.grpKbap.ResumeLayout(false);
            this.grpKbap.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpCsyj.ResumeLayout(false);
            this.grpFsyj.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        public LZTools.Forms.UCDataItem ucKbsj;
        public System.Windows.Forms.GroupBox grpKbap;
        private LZTools.Forms.UCDataItem ucBjbh;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataItem ucggbm;
        private LZTools.Forms.UCDataDateTime ucBzjjsrq;
        private LZTools.Forms.UCDataItem ucJnje;
        private System.Windows.Forms.Label label2;
        private LZTools.Forms.UCDataItem ucJzsj;
        private System.Windows.Forms.GroupBox groupBox2;
        public LZTools.Forms.UCDataDateTime ucDysj;
        public LZTools.Forms.UCDataItem ucWjdzDy;
        public System.Windows.Forms.Button btnlndy;
        public System.Windows.Forms.Button btnyswjdy;
        public System.Windows.Forms.Button btnGcqddy;
        public LZTools.Forms.UCDataItem ucGclqdDy;
        public System.Windows.Forms.Button btngclldy;
        public LZTools.Forms.UCDataItem ucYswjSj;
        private System.Windows.Forms.GroupBox grpCsyj;
        private LZTools.Forms.UCDataMemo ucYsCsyj;
        private System.Windows.Forms.GroupBox grpFsyj;
        private LZTools.Forms.UCDataMemo ucYsFsyj;
    }
}

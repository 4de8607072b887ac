namespace NORTAVEL.Forms.Controls
{
    partial class BiddingNoticeEditor
    {
        private void InitializeComponent()
        {
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkIsLB = new System.Windows.Forms.CheckBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.cbXxxm = new LZTools.Forms.UCDataComboBox();
            this.ucChildfbfs = new LZTools.Forms.UCDataItem();
            this.grbPbxz = new System.Windows.Forms.GroupBox();
            this.ucUEpbxz = new NORTAVEL.Forms.Controls.UCEditUploadFile();
            this.ucGgId = new LZTools.Forms.UCDataItem();
            this.grpZjrswj = new System.Windows.Forms.GroupBox();
            this.ucQt = new LZTools.Forms.UCDataMemo();
            this.ucDjdd = new LZTools.Forms.UCDataComboBox();
            this.ucWjksrq = new LZTools.Forms.UCDataDateTime();
            this.ucWjkssj = new LZTools.Forms.UCDataItem();
            this.ucWjjsrq = new LZTools.Forms.UCDataDateTime();
            this.ucWjjssj = new LZTools.Forms.UCDataItem();
            this.ucggbh = new LZTools.Forms.UCDataItem();
            this.ucMessageId = new LZTools.Forms.UCDataItem();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucDljgjbrbh = new LZTools.Forms.UCDataItem();
            this.ucDljgbbrBh = new LZTools.Forms.UCDataItem();
            this.ucXmfzrtbyq = new LZTools.Forms.UCDataComboBox();
            this.ucFbfs = new LZTools.Forms.UCDataComboBox();
            this.ucCreatDate = new LZTools.Forms.UCDataDateTime();
            this.ucFbr = new LZTools.Forms.UCDataItem();
            this.ucSjbbh = new LZTools.Forms.UCDataItem();
            this.ucZxzzdjys = new LZTools.Forms.UCDataItem();
            this.ucFxzzdjys = new LZTools.Forms.UCDataItem();
            this.ucSfzf = new LZTools.Forms.UCDataItem();
            this.ucDataItem2 = new LZTools.Forms.UCDataItem();
            this.ucDljgkbrbh = new LZTools.Forms.UCDataItem();
            this.ucDljgkbrmm = new LZTools.Forms.UCDataItem();
            this.ucBZJJE = new LZTools.Forms.UCDataItem();
            this.ucBz2 = new LZTools.Forms.UCDataDateTime();
            this.ucCreateUser = new LZTools.Forms.UCDataItem();
            this.ucLastUpdateTime = new LZTools.Forms.UCDataDateTime();
            this.lblZjly = new System.Windows.Forms.Label();
            this.ucFbwz = new LZTools.Forms.UCDataComboBox();
            this.ucZbrmc = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucBz1 = new LZTools.Forms.UCDataMemo();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ucdlyb = new LZTools.Forms.UCDataItem();
            this.ucDldz = new LZTools.Forms.UCDataItem();
            this.ucDllxr = new LZTools.Forms.UCDataItem();
            this.ucDlcz = new LZTools.Forms.UCDataItem();
            this.ucDllxdh = new LZTools.Forms.UCDataItem();
            this.ucDlfr = new LZTools.Forms.UCDataItem();
            this.ucDlyj = new LZTools.Forms.UCDataItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucZbdz = new LZTools.Forms.UCDataItem();
            this.ucZblxr = new LZTools.Forms.UCDataItem();
            this.ucZblxdh = new LZTools.Forms.UCDataItem();
            this.ucZbcz = new LZTools.Forms.UCDataItem();
            this.ucZbyb = new LZTools.Forms.UCDataItem();
            this.ucZbyjdz = new LZTools.Forms.UCDataItem();
            this.grpBM = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ucKbsj = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ucDyjssj = new LZTools.Forms.UCDataItem();
            this.ucDyjsrq = new LZTools.Forms.UCDataDateTime();
            this.ucKbs = new LZTools.Forms.UCDataComboBox();
            this.ucKbrq = new LZTools.Forms.UCDataDateTime();
            this.ucBmksrq = new LZTools.Forms.UCDataDateTime();
            this.ucBmjssj = new LZTools.Forms.UCDataItem();
            this.ucBmjsrq = new LZTools.Forms.UCDataDateTime();
            this.ucBmkssj = new LZTools.Forms.UCDataItem();
            this.grpTbrtj = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ckYjyq = new System.Windows.Forms.CheckBox();
            this.grpYxcbs = new System.Windows.Forms.GroupBox();
            this.txtYxcbsmc = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbYxcbsAll = new System.Windows.Forms.Label();
            this.libYxcbsAll = new System.Windows.Forms.ListBox();
            this.btnDelYxcbs = new System.Windows.Forms.Button();
            this.btnAddYxcbs = new System.Windows.Forms.Button();
            this.libYxcbs = new System.Windows.Forms.ListBox();
            this.ckYxcbs = new System.Windows.Forms.CheckBox();
            this.ucBxtj = new LZTools.Forms.UCDataMemo();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ucZZlb3 = new LZTools.Forms.UCDataComboBox();
            this.ucXmfzrzzdj3 = new LZTools.Forms.UCDataComboBox();
            this.ucZz3dj = new LZTools.Forms.UCDataComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ucZzlbfx = new LZTools.Forms.UCDataComboBox();
            this.ucFxzzdj = new LZTools.Forms.UCDataComboBox();
            this.ucXmjlzzdj2 = new LZTools.Forms.UCDataComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ucZzlbzx = new LZTools.Forms.UCDataComboBox();
            this.ucZxzzdj = new LZTools.Forms.UCDataComboBox();
            this.ucXmjlzzdj = new LZTools.Forms.UCDataComboBox();
            this.ucQytj = new LZTools.Forms.UCDataMemo();
            this.ucXmjlyj = new LZTools.Forms.UCDataMemo();
            this.ucZzgx = new LZTools.Forms.UCDataComboBox();
            this.ucQttj = new LZTools.Forms.UCDataMemo();
            this.ucXmjlzy = new LZTools.Forms.UCDataItem();
            this.lblBD = new System.Windows.Forms.Label();
            this.grxBdxx = new System.Windows.Forms.GroupBox();
            this.lvBDList = new System.Windows.Forms.ListView();
            this.bdbh = new System.Windows.Forms.ColumnHeader();
            this.fbnr = new System.Windows.Forms.ColumnHeader();
            this.jzmj = new System.Windows.Forms.ColumnHeader();
            this.zbje = new System.Windows.Forms.ColumnHeader();
            this.gm = new System.Windows.Forms.ColumnHeader();
            this.jhkgrq = new System.Windows.Forms.ColumnHeader();
            this.jhjgrq = new System.Windows.Forms.ColumnHeader();
            this.grpGxxx = new System.Windows.Forms.GroupBox();
            this.ucGcdd = new LZTools.Forms.UCDataItem();
            this.ucZdbds = new LZTools.Forms.UCDataComboBox();
            this.grpDljg = new System.Windows.Forms.GroupBox();
            this.ucDljgkbr = new LZTools.Forms.UCDataItem();
            this.ucDljgbbr = new LZTools.Forms.UCDataComboBox();
            this.ucDljgjbr = new LZTools.Forms.UCDataItem();
            this.ucDljgbbrqt = new LZTools.Forms.UCDataItem();
            this.ucZbdljg = new LZTools.Forms.UCDataItem();
            this.ucZzzsbh = new LZTools.Forms.UCDataItem();
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucPzwh = new LZTools.Forms.UCDataItem();
            this.ucPzjg = new LZTools.Forms.UCDataItem();
            this.ucZjly = new LZTools.Forms.UCDataComboBox();
            this.ucBlrq = new LZTools.Forms.UCDataDateTime();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckSyyj = new System.Windows.Forms.CheckBox();
            this.ckLsyj = new System.Windows.Forms.CheckBox();
            this.ckSfxm = new System.Windows.Forms.CheckBox();
            this.ckYzgc = new System.Windows.Forms.CheckBox();
            this.ckWmgd = new System.Windows.Forms.CheckBox();
            this.gbClient.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbPbxz.SuspendLayout();
            this.grpZjrswj.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpBM.SuspendLayout();
            this.grpTbrtj.SuspendLayout();
            this.grpYxcbs.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grxBdxx.SuspendLayout();
            this.grpGxxx.SuspendLayout();
            this.grpDljg.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.panel1);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(918, 1840);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "招标公告";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.checkIsLB);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.cbXxxm);
            this.panel1.Controls.Add(this.ucChildfbfs);
            this.panel1.Controls.Add(this.grbPbxz);
            this.panel1.Controls.Add(this.ucGgId);
            this.panel1.Controls.Add(this.grpZjrswj);
            this.panel1.Controls.Add(this.ucggbh);
            this.panel1.Controls.Add(this.ucMessageId);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ucDljgjbrbh);
            this.panel1.Controls.Add(this.ucDljgbbrBh);
            this.panel1.Controls.Add(this.ucXmfzrtbyq);
            this.panel1.Controls.Add(this.ucFbfs);
            this.panel1.Controls.Add(this.ucCreatDate);
            this.panel1.Controls.Add(this.ucFbr);
            this.panel1.Controls.Add(this.ucSjbbh);
            this.panel1.Controls.Add(this.ucZxzzdjys);
            this.panel1.Controls.Add(this.ucFxzzdjys);
            this.panel1.Controls.Add(this.ucSfzf);
            this.panel1.Controls.Add(this.ucDataItem2);
            this.panel1.Controls.Add(this.ucDljgkbrbh);
            this.panel1.Controls.Add(this.ucDljgkbrmm);
            this.panel1.Controls.Add(this.ucBZJJE);
            this.panel1.Controls.Add(this.ucBz2);
            this.panel1.Controls.Add(this.ucCreateUser);
            this.panel1.Controls.Add(this.ucLastUpdateTime);
            this.panel1.Controls.Add(this.lblZjly);
            this.panel1.Controls.Add(this.ucFbwz);
            this.panel1.Controls.Add(this.ucZbrmc);
            this.panel1.Controls.Add(this.ucXmmc);
            this.panel1.Controls.Add(this.ucBz1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.grpBM);
            this.panel1.Controls.Add(this.grpTbrtj);
            this.panel1.Controls.Add(this.lblBD);
            this.panel1.Controls.Add(this.grxBdxx);
            this.panel1.Controls.Add(this.grpGxxx);
            this.panel1.Controls.Add(this.grpDljg);
            this.panel1.Controls.Add(this.ucBjbh);
            this.panel1.Controls.Add(this.ucPzwh);
            this.panel1.Controls.Add(this.ucPzjg);
            this.panel1.Controls.Add(this.ucZjly);
            this.panel1.Controls.Add(this.ucBlrq);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 1820);
            this.panel1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(507, 1493);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 12);
            this.label8.TabIndex = 121;
            this.label8.Text = "请按回车可输入开标室";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(507, 1476);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 89;
            this.label7.Text = "输入开标时间完成后，";
            // 
            // checkIsLB
            // 
            this.checkIsLB.AutoSize = true;
            this.checkIsLB.Location = new System.Drawing.Point(472, 66);
            this.checkIsLB.Name = "checkIsLB";
            this.checkIsLB.Size = new System.Drawing.Size(96, 16);
            this.checkIsLB.TabIndex = 120;
            this.checkIsLB.Text = "是否延长公告";
            this.checkIsLB.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(703, 935);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(95, 16);
            this.radioButton2.TabIndex = 124;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "监理示范项目";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // cbXxxm
            // 
            this.cbXxxm.AutoValidated = true;
            this.cbXxxm.DataName = "";
            this.cbXxxm.DataSource = null;
            this.cbXxxm.DefaultText = "";
            this.cbXxxm.DisplayMember = "";
            this.cbXxxm.Empty = false;
            this.cbXxxm.IsValid = false;
            this.cbXxxm.LabelText = "是否小型项目";
            this.cbXxxm.LabelWidth = 89;
            this.cbXxxm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbXxxm.Location = new System.Drawing.Point(701, 580);
            this.cbXxxm.Name = "cbXxxm";
            this.cbXxxm.Need = true;
            this.cbXxxm.ReadOnly = false;
            this.cbXxxm.RegexMessage = "是否小型项目输入无效，请重新输入！\r\n长度在50内！";
            this.cbXxxm.RegexText = "^[\\s\\S]{0,50}$";
            this.cbXxxm.SelectedIndex = -1;
            this.cbXxxm.SelectedValue = null;
            this.cbXxxm.Size = new System.Drawing.Size(221, 21);
            this.cbXxxm.TabIndex = 120;
            this.cbXxxm.Value = "";
            this.cbXxxm.ValueMember = "";
            this.cbXxxm.Visible = false;
            // 
            // ucChildfbfs
            // 
            this.ucChildfbfs.AutoValidated = true;
            this.ucChildfbfs.DataSource = null;
            this.ucChildfbfs.DefaultText = "";
            this.ucChildfbfs.Empty = false;
            this.ucChildfbfs.Enabled = false;
            this.ucChildfbfs.IsValid = false;
            this.ucChildfbfs.LabelText = "子发包类型";
            this.ucChildfbfs.LabelWidth = 65;
            this.ucChildfbfs.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucChildfbfs.Location = new System.Drawing.Point(275, 115);
            this.ucChildfbfs.Name = "ucChildfbfs";
            this.ucChildfbfs.Need = false;
            this.ucChildfbfs.ReadOnly = true;
            this.ucChildfbfs.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在50内！";
            this.ucChildfbfs.RegexText = "^[\\s\\S]{0,100}$";
            this.ucChildfbfs.Size = new System.Drawing.Size(192, 21);
            this.ucChildfbfs.TabIndex = 119;
            this.ucChildfbfs.Value = "";
            // 
            // grbPbxz
            // 
            this.grbPbxz.Controls.Add(this.ucUEpbxz);
            this.grbPbxz.Location = new System.Drawing.Point(528, 1586);
            this.grbPbxz.Name = "grbPbxz";
            this.grbPbxz.Size = new System.Drawing.Size(287, 106);
            this.grbPbxz.TabIndex = 118;
            this.grbPbxz.TabStop = false;
            this.grbPbxz.Text = "评标细则";
            this.grbPbxz.Visible = false;
            // 
            // ucUEpbxz
            // 
            this.ucUEpbxz.Action = JALNENIA.LZDataAction.Edit;
            this.ucUEpbxz.FileType = "pbxz";
            this.ucUEpbxz.FK = "";
            this.ucUEpbxz.HasData = false;
            this.ucUEpbxz.LablName = "评标细则监理";
            this.ucUEpbxz.Location = new System.Drawing.Point(4, 20);
            this.ucUEpbxz.Name = "ucUEpbxz";
            this.ucUEpbxz.PK = "";
            this.ucUEpbxz.PKBindMode = false;
            this.ucUEpbxz.SAction = "Add";
            this.ucUEpbxz.Size = new System.Drawing.Size(485, 79);
            this.ucUEpbxz.State = "0";
            this.ucUEpbxz.TabIndex = 117;
            this.ucUEpbxz.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucUEpbxz.Visible = false;
            this.ucUEpbxz.WjdzLableWidth = 66;
            this.ucUEpbxz.WjmcLableWidth = 66;
            // 
            // ucGgId
            // 
            this.ucGgId.AutoValidated = true;
            this.ucGgId.DataSource = null;
            this.ucGgId.DefaultText = "";
            this.ucGgId.Empty = false;
            this.ucGgId.Enabled = false;
            this.ucGgId.IsValid = false;
            this.ucGgId.LabelText = "公告编号";
            this.ucGgId.LabelWidth = 54;
            this.ucGgId.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGgId.Location = new System.Drawing.Point(4, 7);
            this.ucGgId.Name = "ucGgId";
            this.ucGgId.Need = false;
            this.ucGgId.ReadOnly = true;
            this.ucGgId.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucGgId.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgId.Size = new System.Drawing.Size(178, 21);
            this.ucGgId.TabIndex = 115;
            this.ucGgId.Value = "";
            // 
            // grpZjrswj
            // 
            this.grpZjrswj.Controls.Add(this.ucQt);
            this.grpZjrswj.Controls.Add(this.ucDjdd);
            this.grpZjrswj.Controls.Add(this.ucWjksrq);
            this.grpZjrswj.Controls.Add(this.ucWjkssj);
            this.grpZjrswj.Controls.Add(this.ucWjjsrq);
            this.grpZjrswj.Controls.Add(this.ucWjjssj);
            this.grpZjrswj.Location = new System.Drawing.Point(522, 1570);
            this.grpZjrswj.Name = "grpZjrswj";
            this.grpZjrswj.Size = new System.Drawing.Size(365, 166);
            this.grpZjrswj.TabIndex = 80;
            this.grpZjrswj.TabStop = false;
            this.grpZjrswj.Text = "资格预审文件递交日期";
            this.grpZjrswj.Visible = false;
            // 
            // ucQt
            // 
            this.ucQt.AutoValidated = true;
            this.ucQt.DataSource = null;
            this.ucQt.DefaultText = "";
            this.ucQt.Empty = false;
            this.ucQt.IsValid = false;
            this.ucQt.LabelText = "其        他";
            this.ucQt.LabelWidth = 78;
            this.ucQt.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQt.Location = new System.Drawing.Point(7, 96);
            this.ucQt.Name = "ucQt";
            this.ucQt.Need = false;
            this.ucQt.ReadOnly = false;
            this.ucQt.RegexMessage = "其他输入无效，请重新输入！\r\n长度在50内！";
            this.ucQt.RegexText = "^[\\s\\S]{0,1000}$";
            this.ucQt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucQt.Size = new System.Drawing.Size(473, 64);
            this.ucQt.TabIndex = 60;
            this.ucQt.Value = "";
            // 
            // ucDjdd
            // 
            this.ucDjdd.AutoValidated = true;
            this.ucDjdd.DataName = "";
            this.ucDjdd.DataSource = null;
            this.ucDjdd.DefaultText = "";
            this.ucDjdd.DisplayMember = "";
            this.ucDjdd.Empty = false;
            this.ucDjdd.IsValid = false;
            this.ucDjdd.LabelText = "递 交  地 点";
            this.ucDjdd.LabelWidth = 78;
            this.ucDjdd.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDjdd.Location = new System.Drawing.Point(7, 69);
            this.ucDjdd.Name = "ucDjdd";
            this.ucDjdd.Need = false;
            this.ucDjdd.ReadOnly = false;
            this.ucDjdd.RegexMessage = "招标地址输入无效，请重新输入！\r\n长度在50内！";
            this.ucDjdd.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDjdd.SelectedIndex = -1;
            this.ucDjdd.SelectedValue = null;
            this.ucDjdd.Size = new System.Drawing.Size(473, 21);
            this.ucDjdd.TabIndex = 34;
            this.ucDjdd.Value = "";
            this.ucDjdd.ValueMember = "";
            // 
            // ucWjksrq
            // 
            this.ucWjksrq.AutoValidated = true;
            this.ucWjksrq.DataSource = null;
            this.ucWjksrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucWjksrq.DefaultText = "";
            this.ucWjksrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucWjksrq.Empty = true;
            this.ucWjksrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucWjksrq.IsValid = false;
            this.ucWjksrq.LabelText = "文件开始日期";
            this.ucWjksrq.LabelWidth = 78;
            this.ucWjksrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjksrq.Location = new System.Drawing.Point(7, 15);
            this.ucWjksrq.Name = "ucWjksrq";
            this.ucWjksrq.Need = false;
            this.ucWjksrq.ReadOnly = false;
            this.ucWjksrq.RegexMessage = "文件开始日期输入无效，请重新输入！";
            this.ucWjksrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucWjksrq.Size = new System.Drawing.Size(236, 21);
            this.ucWjksrq.TabIndex = 27;
            this.ucWjksrq.Value = "";
            // 
            // ucWjkssj
            // 
            this.ucWjkssj.AutoValidated = true;
            this.ucWjkssj.DataSource = null;
            this.ucWjkssj.DefaultText = "";
            this.ucWjkssj.Empty = false;
            this.ucWjkssj.IsValid = false;
            this.ucWjkssj.LabelText = "文件开始时间";
            this.ucWjkssj.LabelWidth = 78;
            this.ucWjkssj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjkssj.Location = new System.Drawing.Point(272, 15);
            this.ucWjkssj.Name = "ucWjkssj";
            this.ucWjkssj.Need = false;
            this.ucWjkssj.ReadOnly = false;
            this.ucWjkssj.RegexMessage = "文件开始时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucWjkssj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9" +
                "])$";
            this.ucWjkssj.Size = new System.Drawing.Size(208, 21);
            this.ucWjkssj.TabIndex = 28;
            this.ucWjkssj.Value = "";
            // 
            // ucWjjsrq
            // 
            this.ucWjjsrq.AutoValidated = true;
            this.ucWjjsrq.DataSource = null;
            this.ucWjjsrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucWjjsrq.DefaultText = "";
            this.ucWjjsrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucWjjsrq.Empty = true;
            this.ucWjjsrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucWjjsrq.IsValid = false;
            this.ucWjjsrq.LabelText = "文件结束日期";
            this.ucWjjsrq.LabelWidth = 78;
            this.ucWjjsrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjjsrq.Location = new System.Drawing.Point(7, 42);
            this.ucWjjsrq.Name = "ucWjjsrq";
            this.ucWjjsrq.Need = false;
            this.ucWjjsrq.ReadOnly = false;
            this.ucWjjsrq.RegexMessage = "文件结束日期输入无效，请重新输入！";
            this.ucWjjsrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucWjjsrq.Size = new System.Drawing.Size(236, 21);
            this.ucWjjsrq.TabIndex = 29;
            this.ucWjjsrq.Value = "";
            // 
            // ucWjjssj
            // 
            this.ucWjjssj.AutoValidated = true;
            this.ucWjjssj.DataSource = null;
            this.ucWjjssj.DefaultText = "";
            this.ucWjjssj.Empty = false;
            this.ucWjjssj.IsValid = false;
            this.ucWjjssj.LabelText = "文件结束时间";
            this.ucWjjssj.LabelWidth = 78;
            this.ucWjjssj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjjssj.Location = new System.Drawing.Point(272, 42);
            this.ucWjjssj.Name = "ucWjjssj";
            this.ucWjjssj.Need = false;
            this.ucWjjssj.ReadOnly = false;
            this.ucWjjssj.RegexMessage = "文件结束时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucWjjssj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9" +
                "])$";
            this.ucWjjssj.Size = new System.Drawing.Size(208, 21);
            this.ucWjjssj.TabIndex = 30;
            this.ucWjjssj.Value = "";
            // 
            // ucggbh
            // 
            this.ucggbh.AutoValidated = true;
            this.ucggbh.DataSource = null;
            this.ucggbh.DefaultText = "";
            this.ucggbh.Empty = false;
            this.ucggbh.Enabled = false;
            this.ucggbh.IsValid = false;
            this.ucggbh.LabelText = "公告编码";
            this.ucggbh.LabelWidth = 54;
            this.ucggbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucggbh.Location = new System.Drawing.Point(275, 7);
            this.ucggbh.Name = "ucggbh";
            this.ucggbh.Need = false;
            this.ucggbh.ReadOnly = false;
            this.ucggbh.RegexMessage = "公告编码输入无效，请重新输入！\r\n长度在4内！";
            this.ucggbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucggbh.Size = new System.Drawing.Size(192, 21);
            this.ucggbh.TabIndex = 114;
            this.ucggbh.Value = "";
            // 
            // ucMessageId
            // 
            this.ucMessageId.AutoValidated = true;
            this.ucMessageId.DataSource = null;
            this.ucMessageId.DefaultText = "";
            this.ucMessageId.Empty = false;
            this.ucMessageId.IsValid = false;
            this.ucMessageId.LabelText = "messageid";
            this.ucMessageId.LabelWidth = 60;
            this.ucMessageId.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucMessageId.Location = new System.Drawing.Point(762, 871);
            this.ucMessageId.Name = "ucMessageId";
            this.ucMessageId.Need = false;
            this.ucMessageId.ReadOnly = false;
            this.ucMessageId.RegexMessage = "代理机构编标人编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucMessageId.RegexText = "^[\\s\\S]{0,100}$";
            this.ucMessageId.Size = new System.Drawing.Size(160, 21);
            this.ucMessageId.TabIndex = 111;
            this.ucMessageId.Value = "";
            this.ucMessageId.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(515, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 110;
            this.label3.Text = "  ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(738, 1012);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 12);
            this.label2.TabIndex = 113;
            this.label2.Text = "本项只有园林绿化项目有效";
            this.label2.Visible = false;
            // 
            // ucDljgjbrbh
            // 
            this.ucDljgjbrbh.AutoValidated = true;
            this.ucDljgjbrbh.DataSource = null;
            this.ucDljgjbrbh.DefaultText = "";
            this.ucDljgjbrbh.Empty = false;
            this.ucDljgjbrbh.IsValid = false;
            this.ucDljgjbrbh.LabelText = "代理机构经办人编号";
            this.ucDljgjbrbh.LabelWidth = 60;
            this.ucDljgjbrbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgjbrbh.Location = new System.Drawing.Point(775, 946);
            this.ucDljgjbrbh.Name = "ucDljgjbrbh";
            this.ucDljgjbrbh.Need = false;
            this.ucDljgjbrbh.ReadOnly = false;
            this.ucDljgjbrbh.RegexMessage = "代理机构经办人编号无效，请重新输入！\r\n长度在100内！";
            this.ucDljgjbrbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgjbrbh.Size = new System.Drawing.Size(160, 21);
            this.ucDljgjbrbh.TabIndex = 109;
            this.ucDljgjbrbh.Value = "";
            this.ucDljgjbrbh.Visible = false;
            // 
            // ucDljgbbrBh
            // 
            this.ucDljgbbrBh.AutoValidated = true;
            this.ucDljgbbrBh.DataSource = null;
            this.ucDljgbbrBh.DefaultText = "";
            this.ucDljgbbrBh.Empty = false;
            this.ucDljgbbrBh.IsValid = false;
            this.ucDljgbbrBh.LabelText = "代理机构编标人编号";
            this.ucDljgbbrBh.LabelWidth = 60;
            this.ucDljgbbrBh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgbbrBh.Location = new System.Drawing.Point(775, 973);
            this.ucDljgbbrBh.Name = "ucDljgbbrBh";
            this.ucDljgbbrBh.Need = false;
            this.ucDljgbbrBh.ReadOnly = false;
            this.ucDljgbbrBh.RegexMessage = "代理机构编标人编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucDljgbbrBh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgbbrBh.Size = new System.Drawing.Size(160, 21);
            this.ucDljgbbrBh.TabIndex = 108;
            this.ucDljgbbrBh.Value = "";
            this.ucDljgbbrBh.Visible = false;
            // 
            // ucXmfzrtbyq
            // 
            this.ucXmfzrtbyq.AutoValidated = true;
            this.ucXmfzrtbyq.DataName = "";
            this.ucXmfzrtbyq.DataSource = null;
            this.ucXmfzrtbyq.DefaultText = "";
            this.ucXmfzrtbyq.DisplayMember = "";
            this.ucXmfzrtbyq.Empty = false;
            this.ucXmfzrtbyq.IsValid = false;
            this.ucXmfzrtbyq.LabelText = "项目负责人投标要求";
            this.ucXmfzrtbyq.LabelWidth = 113;
            this.ucXmfzrtbyq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmfzrtbyq.Location = new System.Drawing.Point(757, 908);
            this.ucXmfzrtbyq.Name = "ucXmfzrtbyq";
            this.ucXmfzrtbyq.Need = false;
            this.ucXmfzrtbyq.ReadOnly = false;
            this.ucXmfzrtbyq.RegexMessage = "项目负责人投标要求，请重新输入！\r\n长度在50内！";
            this.ucXmfzrtbyq.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmfzrtbyq.SelectedIndex = -1;
            this.ucXmfzrtbyq.SelectedValue = null;
            this.ucXmfzrtbyq.Size = new System.Drawing.Size(165, 21);
            this.ucXmfzrtbyq.TabIndex = 112;
            this.ucXmfzrtbyq.Value = "";
            this.ucXmfzrtbyq.ValueMember = "";
            this.ucXmfzrtbyq.Visible = false;
            // 
            // ucFbfs
            // 
            this.ucFbfs.AutoValidated = true;
            this.ucFbfs.DataName = "";
            this.ucFbfs.DataSource = null;
            this.ucFbfs.DefaultText = "";
            this.ucFbfs.DisplayMember = "";
            this.ucFbfs.Empty = false;
            this.ucFbfs.IsValid = false;
            this.ucFbfs.LabelText = "发包方式";
            this.ucFbfs.LabelWidth = 54;
            this.ucFbfs.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFbfs.Location = new System.Drawing.Point(4, 115);
            this.ucFbfs.Name = "ucFbfs";
            this.ucFbfs.Need = true;
            this.ucFbfs.ReadOnly = false;
            this.ucFbfs.RegexMessage = "发包方式输入无效，请重新输入！\r\n长度在50内！";
            this.ucFbfs.RegexText = "^[\\s\\S]{1,50}$";
            this.ucFbfs.SelectedIndex = -1;
            this.ucFbfs.SelectedValue = null;
            this.ucFbfs.Size = new System.Drawing.Size(178, 21);
            this.ucFbfs.TabIndex = 106;
            this.ucFbfs.Value = "";
            this.ucFbfs.ValueMember = "";
            // 
            // ucCreatDate
            // 
            this.ucCreatDate.AutoValidated = true;
            this.ucCreatDate.DataSource = null;
            this.ucCreatDate.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Now;
            this.ucCreatDate.DefaultText = "";
            this.ucCreatDate.DefaultValue = new System.DateTime(((long)(0)));
            this.ucCreatDate.Empty = false;
            this.ucCreatDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreatDate.IsValid = false;
            this.ucCreatDate.LabelText = "CreatDate";
            this.ucCreatDate.LabelWidth = 54;
            this.ucCreatDate.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreatDate.Location = new System.Drawing.Point(757, 1027);
            this.ucCreatDate.Name = "ucCreatDate";
            this.ucCreatDate.Need = false;
            this.ucCreatDate.ReadOnly = false;
            this.ucCreatDate.RegexMessage = "备案时间输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreatDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreatDate.Size = new System.Drawing.Size(178, 21);
            this.ucCreatDate.TabIndex = 105;
            this.ucCreatDate.Value = "2009-09-09 01:09:33";
            this.ucCreatDate.Visible = false;
            // 
            // ucFbr
            // 
            this.ucFbr.AutoValidated = true;
            this.ucFbr.DataSource = null;
            this.ucFbr.DefaultText = "";
            this.ucFbr.Empty = false;
            this.ucFbr.Enabled = false;
            this.ucFbr.IsValid = false;
            this.ucFbr.LabelText = "发   布   人";
            this.ucFbr.LabelWidth = 78;
            this.ucFbr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFbr.Location = new System.Drawing.Point(703, 1715);
            this.ucFbr.Name = "ucFbr";
            this.ucFbr.Need = false;
            this.ucFbr.ReadOnly = false;
            this.ucFbr.RegexMessage = "发布人输入无效，请重新输入！\r\n长度在50内！";
            this.ucFbr.RegexText = "^[\\s\\S]{0,100}$";
            this.ucFbr.Size = new System.Drawing.Size(208, 21);
            this.ucFbr.TabIndex = 86;
            this.ucFbr.Value = "";
            this.ucFbr.Visible = false;
            // 
            // ucSjbbh
            // 
            this.ucSjbbh.AutoValidated = true;
            this.ucSjbbh.DataSource = null;
            this.ucSjbbh.DefaultText = "1";
            this.ucSjbbh.Empty = false;
            this.ucSjbbh.IsValid = false;
            this.ucSjbbh.LabelText = "数据版本号";
            this.ucSjbbh.LabelWidth = 66;
            this.ucSjbbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSjbbh.Location = new System.Drawing.Point(775, 1069);
            this.ucSjbbh.Name = "ucSjbbh";
            this.ucSjbbh.Need = false;
            this.ucSjbbh.ReadOnly = false;
            this.ucSjbbh.RegexMessage = "数据版本号输入无效，请重新输入！\r\n长度在4内！";
            this.ucSjbbh.RegexText = "^[\\s\\S]{0,4}$";
            this.ucSjbbh.Size = new System.Drawing.Size(121, 21);
            this.ucSjbbh.TabIndex = 104;
            this.ucSjbbh.Value = "";
            this.ucSjbbh.Visible = false;
            // 
            // ucZxzzdjys
            // 
            this.ucZxzzdjys.AutoValidated = true;
            this.ucZxzzdjys.DataSource = null;
            this.ucZxzzdjys.DefaultText = "";
            this.ucZxzzdjys.Empty = false;
            this.ucZxzzdjys.IsValid = false;
            this.ucZxzzdjys.LabelText = "显示或以上";
            this.ucZxzzdjys.LabelWidth = 66;
            this.ucZxzzdjys.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZxzzdjys.Location = new System.Drawing.Point(761, 1125);
            this.ucZxzzdjys.Name = "ucZxzzdjys";
            this.ucZxzzdjys.Need = false;
            this.ucZxzzdjys.ReadOnly = false;
            this.ucZxzzdjys.RegexMessage = "显示或以上输入无效，请重新输入！\r\n长度在100内！";
            this.ucZxzzdjys.RegexText = "^[\\s\\S]{0,100}$";
            this.ucZxzzdjys.Size = new System.Drawing.Size(135, 24);
            this.ucZxzzdjys.TabIndex = 88;
            this.ucZxzzdjys.Value = "";
            this.ucZxzzdjys.Visible = false;
            // 
            // ucFxzzdjys
            // 
            this.ucFxzzdjys.AutoValidated = true;
            this.ucFxzzdjys.DataSource = null;
            this.ucFxzzdjys.DefaultText = "";
            this.ucFxzzdjys.Empty = false;
            this.ucFxzzdjys.IsValid = false;
            this.ucFxzzdjys.LabelText = "fxzzdjys";
            this.ucFxzzdjys.LabelWidth = 54;
            this.ucFxzzdjys.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFxzzdjys.Location = new System.Drawing.Point(761, 1103);
            this.ucFxzzdjys.Name = "ucFxzzdjys";
            this.ucFxzzdjys.Need = false;
            this.ucFxzzdjys.ReadOnly = false;
            this.ucFxzzdjys.RegexMessage = "fxzzdjys输入无效，请重新输入！\r\n长度在100内！";
            this.ucFxzzdjys.RegexText = "^[\\s\\S]{0,100}$";
            this.ucFxzzdjys.Size = new System.Drawing.Size(135, 24);
            this.ucFxzzdjys.TabIndex = 89;
            this.ucFxzzdjys.Value = "";
            this.ucFxzzdjys.Visible = false;
            // 
            // ucSfzf
            // 
            this.ucSfzf.AutoValidated = true;
            this.ucSfzf.DataSource = null;
            this.ucSfzf.DefaultText = "";
            this.ucSfzf.Empty = false;
            this.ucSfzf.IsValid = false;
            this.ucSfzf.LabelText = "是否作废";
            this.ucSfzf.LabelWidth = 54;
            this.ucSfzf.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSfzf.Location = new System.Drawing.Point(621, 1411);
            this.ucSfzf.Name = "ucSfzf";
            this.ucSfzf.Need = false;
            this.ucSfzf.ReadOnly = false;
            this.ucSfzf.RegexMessage = "是否作废输入无效，请重新输入！\r\n长度在1内！";
            this.ucSfzf.RegexText = "^[\\s\\S]{0,1}$";
            this.ucSfzf.Size = new System.Drawing.Size(112, 21);
            this.ucSfzf.TabIndex = 93;
            this.ucSfzf.Value = "";
            this.ucSfzf.Visible = false;
            // 
            // ucDataItem2
            // 
            this.ucDataItem2.AutoValidated = true;
            this.ucDataItem2.DataSource = null;
            this.ucDataItem2.DefaultText = "";
            this.ucDataItem2.Empty = false;
            this.ucDataItem2.IsValid = false;
            this.ucDataItem2.LabelText = "xmjlzzdj2";
            this.ucDataItem2.LabelWidth = 60;
            this.ucDataItem2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDataItem2.Location = new System.Drawing.Point(729, 1511);
            this.ucDataItem2.Name = "ucDataItem2";
            this.ucDataItem2.Need = false;
            this.ucDataItem2.ReadOnly = false;
            this.ucDataItem2.RegexMessage = "xmjlzzdj2输入无效，请重新输入！\r\n长度在50内！";
            this.ucDataItem2.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDataItem2.Size = new System.Drawing.Size(155, 21);
            this.ucDataItem2.TabIndex = 94;
            this.ucDataItem2.Value = "";
            this.ucDataItem2.Visible = false;
            // 
            // ucDljgkbrbh
            // 
            this.ucDljgkbrbh.AutoValidated = true;
            this.ucDljgkbrbh.DataSource = null;
            this.ucDljgkbrbh.DefaultText = "";
            this.ucDljgkbrbh.Empty = false;
            this.ucDljgkbrbh.IsValid = false;
            this.ucDljgkbrbh.LabelText = "dljgkbrbh";
            this.ucDljgkbrbh.LabelWidth = 60;
            this.ucDljgkbrbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgkbrbh.Location = new System.Drawing.Point(750, 1246);
            this.ucDljgkbrbh.Name = "ucDljgkbrbh";
            this.ucDljgkbrbh.Need = false;
            this.ucDljgkbrbh.ReadOnly = false;
            this.ucDljgkbrbh.RegexMessage = "dljgkbrbh输入无效，请重新输入！\r\n长度在50内！";
            this.ucDljgkbrbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDljgkbrbh.Size = new System.Drawing.Size(144, 21);
            this.ucDljgkbrbh.TabIndex = 96;
            this.ucDljgkbrbh.Value = "";
            this.ucDljgkbrbh.Visible = false;
            // 
            // ucDljgkbrmm
            // 
            this.ucDljgkbrmm.AutoValidated = true;
            this.ucDljgkbrmm.DataSource = null;
            this.ucDljgkbrmm.DefaultText = "";
            this.ucDljgkbrmm.Empty = false;
            this.ucDljgkbrmm.IsValid = false;
            this.ucDljgkbrmm.LabelText = "dljgkbrmm";
            this.ucDljgkbrmm.LabelWidth = 60;
            this.ucDljgkbrmm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgkbrmm.Location = new System.Drawing.Point(749, 1544);
            this.ucDljgkbrmm.Name = "ucDljgkbrmm";
            this.ucDljgkbrmm.Need = false;
            this.ucDljgkbrmm.ReadOnly = false;
            this.ucDljgkbrmm.RegexMessage = "dljgkbrmm输入无效，请重新输入！\r\n长度在100内！";
            this.ucDljgkbrmm.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgkbrmm.Size = new System.Drawing.Size(135, 21);
            this.ucDljgkbrmm.TabIndex = 97;
            this.ucDljgkbrmm.Value = "";
            this.ucDljgkbrmm.Visible = false;
            // 
            // ucBZJJE
            // 
            this.ucBZJJE.AutoValidated = true;
            this.ucBZJJE.DataSource = null;
            this.ucBZJJE.DefaultText = "";
            this.ucBZJJE.Empty = false;
            this.ucBZJJE.IsValid = false;
            this.ucBZJJE.LabelText = "保证金金额";
            this.ucBZJJE.LabelWidth = 66;
            this.ucBZJJE.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBZJJE.Location = new System.Drawing.Point(740, 1457);
            this.ucBZJJE.Name = "ucBZJJE";
            this.ucBZJJE.Need = false;
            this.ucBZJJE.ReadOnly = false;
            this.ucBZJJE.RegexMessage = "保证金金额输入无效，请重新输入！\r\n长度在100内！";
            this.ucBZJJE.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBZJJE.Size = new System.Drawing.Size(121, 21);
            this.ucBZJJE.TabIndex = 99;
            this.ucBZJJE.Value = "";
            this.ucBZJJE.Visible = false;
            // 
            // ucBz2
            // 
            this.ucBz2.AutoValidated = true;
            this.ucBz2.DataSource = null;
            this.ucBz2.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucBz2.DefaultText = "";
            this.ucBz2.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBz2.Empty = true;
            this.ucBz2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBz2.IsValid = false;
            this.ucBz2.LabelText = "备注2";
            this.ucBz2.LabelWidth = 36;
            this.ucBz2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBz2.Location = new System.Drawing.Point(729, 1484);
            this.ucBz2.Name = "ucBz2";
            this.ucBz2.Need = false;
            this.ucBz2.ReadOnly = false;
            this.ucBz2.RegexMessage = "备注2输入无效，请重新输入！";
            this.ucBz2.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucBz2.Size = new System.Drawing.Size(126, 21);
            this.ucBz2.TabIndex = 101;
            this.ucBz2.Value = "1900-01-01 02:09:30";
            this.ucBz2.Visible = false;
            // 
            // ucCreateUser
            // 
            this.ucCreateUser.AutoValidated = true;
            this.ucCreateUser.DataSource = null;
            this.ucCreateUser.DefaultText = "";
            this.ucCreateUser.Empty = false;
            this.ucCreateUser.IsValid = false;
            this.ucCreateUser.LabelText = "CreateUser";
            this.ucCreateUser.LabelWidth = 66;
            this.ucCreateUser.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreateUser.Location = new System.Drawing.Point(633, 1581);
            this.ucCreateUser.Name = "ucCreateUser";
            this.ucCreateUser.Need = false;
            this.ucCreateUser.ReadOnly = false;
            this.ucCreateUser.RegexMessage = "CreateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreateUser.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCreateUser.Size = new System.Drawing.Size(100, 21);
            this.ucCreateUser.TabIndex = 102;
            this.ucCreateUser.Value = "";
            this.ucCreateUser.Visible = false;
            // 
            // ucLastUpdateTime
            // 
            this.ucLastUpdateTime.AutoValidated = true;
            this.ucLastUpdateTime.DataSource = null;
            this.ucLastUpdateTime.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucLastUpdateTime.DefaultText = "";
            this.ucLastUpdateTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateTime.Empty = true;
            this.ucLastUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateTime.IsValid = false;
            this.ucLastUpdateTime.LabelText = "LastUpdateTime";
            this.ucLastUpdateTime.LabelWidth = 90;
            this.ucLastUpdateTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateTime.Location = new System.Drawing.Point(612, 1384);
            this.ucLastUpdateTime.Name = "ucLastUpdateTime";
            this.ucLastUpdateTime.Need = false;
            this.ucLastUpdateTime.ReadOnly = false;
            this.ucLastUpdateTime.RegexMessage = "LastUpdateTime输入无效，请重新输入！";
            this.ucLastUpdateTime.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucLastUpdateTime.Size = new System.Drawing.Size(144, 21);
            this.ucLastUpdateTime.TabIndex = 103;
            this.ucLastUpdateTime.Value = "1900-01-01 02:09:30";
            this.ucLastUpdateTime.Visible = false;
            // 
            // lblZjly
            // 
            this.lblZjly.AutoSize = true;
            this.lblZjly.Enabled = false;
            this.lblZjly.Location = new System.Drawing.Point(470, 93);
            this.lblZjly.Name = "lblZjly";
            this.lblZjly.Size = new System.Drawing.Size(65, 12);
            this.lblZjly.TabIndex = 87;
            this.lblZjly.Text = "可手动填写";
            // 
            // ucFbwz
            // 
            this.ucFbwz.AutoValidated = true;
            this.ucFbwz.DataName = "";
            this.ucFbwz.DataSource = null;
            this.ucFbwz.DefaultText = "";
            this.ucFbwz.DisplayMember = "";
            this.ucFbwz.Empty = false;
            this.ucFbwz.IsValid = false;
            this.ucFbwz.LabelText = "发布位置";
            this.ucFbwz.LabelWidth = 78;
            this.ucFbwz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFbwz.Location = new System.Drawing.Point(612, 1635);
            this.ucFbwz.Name = "ucFbwz";
            this.ucFbwz.Need = false;
            this.ucFbwz.ReadOnly = false;
            this.ucFbwz.RegexMessage = "发布位置输入无效，请重新输入！\r\n长度在50内！";
            this.ucFbwz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFbwz.SelectedIndex = -1;
            this.ucFbwz.SelectedValue = null;
            this.ucFbwz.Size = new System.Drawing.Size(115, 21);
            this.ucFbwz.TabIndex = 60;
            this.ucFbwz.Value = "";
            this.ucFbwz.ValueMember = "";
            this.ucFbwz.Visible = false;
            // 
            // ucZbrmc
            // 
            this.ucZbrmc.AutoValidated = true;
            this.ucZbrmc.DataSource = null;
            this.ucZbrmc.DefaultText = "";
            this.ucZbrmc.Empty = false;
            this.ucZbrmc.IsValid = false;
            this.ucZbrmc.LabelText = "招标人名称";
            this.ucZbrmc.LabelWidth = 65;
            this.ucZbrmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbrmc.Location = new System.Drawing.Point(-7, 34);
            this.ucZbrmc.Name = "ucZbrmc";
            this.ucZbrmc.Need = false;
            this.ucZbrmc.ReadOnly = false;
            this.ucZbrmc.RegexMessage = "招标人名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbrmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbrmc.Size = new System.Drawing.Size(475, 21);
            this.ucZbrmc.TabIndex = 70;
            this.ucZbrmc.Value = "";
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmmc.Location = new System.Drawing.Point(4, 61);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,100}$";
            this.ucXmmc.Size = new System.Drawing.Size(464, 21);
            this.ucXmmc.TabIndex = 69;
            this.ucXmmc.Value = "";
            // 
            // ucBz1
            // 
            this.ucBz1.AutoValidated = true;
            this.ucBz1.DataSource = null;
            this.ucBz1.DefaultText = "";
            this.ucBz1.Empty = false;
            this.ucBz1.IsValid = false;
            this.ucBz1.LabelText = "备注";
            this.ucBz1.LabelWidth = 36;
            this.ucBz1.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBz1.Location = new System.Drawing.Point(644, 1659);
            this.ucBz1.Name = "ucBz1";
            this.ucBz1.Need = false;
            this.ucBz1.ReadOnly = false;
            this.ucBz1.RegexMessage = "备注输入无效，请重新输入！\r\n长度在1000内！";
            this.ucBz1.RegexText = "^[\\s\\S]{0,1000}$";
            this.ucBz1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucBz1.Size = new System.Drawing.Size(83, 30);
            this.ucBz1.TabIndex = 84;
            this.ucBz1.Value = "";
            this.ucBz1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ucdlyb);
            this.groupBox2.Controls.Add(this.ucDldz);
            this.groupBox2.Controls.Add(this.ucDllxr);
            this.groupBox2.Controls.Add(this.ucDlcz);
            this.groupBox2.Controls.Add(this.ucDllxdh);
            this.groupBox2.Controls.Add(this.ucDlfr);
            this.groupBox2.Controls.Add(this.ucDlyj);
            this.groupBox2.Location = new System.Drawing.Point(6, 1642);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(495, 128);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "代理机构联系方式";
            // 
            // ucdlyb
            // 
            this.ucdlyb.AutoValidated = true;
            this.ucdlyb.DataSource = null;
            this.ucdlyb.DefaultText = "";
            this.ucdlyb.Empty = false;
            this.ucdlyb.IsValid = false;
            this.ucdlyb.LabelText = "代 理  邮 编";
            this.ucdlyb.LabelWidth = 78;
            this.ucdlyb.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucdlyb.Location = new System.Drawing.Point(7, 20);
            this.ucdlyb.Name = "ucdlyb";
            this.ucdlyb.Need = false;
            this.ucdlyb.ReadOnly = false;
            this.ucdlyb.RegexMessage = "招标邮编输入无效，请重新输入！\r\n长度在50内！";
            this.ucdlyb.RegexText = "^[\\s\\S]{0,50}$";
            this.ucdlyb.Size = new System.Drawing.Size(236, 21);
            this.ucdlyb.TabIndex = 46;
            this.ucdlyb.Value = "";
            // 
            // ucDldz
            // 
            this.ucDldz.AutoValidated = true;
            this.ucDldz.DataSource = null;
            this.ucDldz.DefaultText = "";
            this.ucDldz.Empty = false;
            this.ucDldz.IsValid = false;
            this.ucDldz.LabelText = "代 理  地 址";
            this.ucDldz.LabelWidth = 78;
            this.ucDldz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDldz.Location = new System.Drawing.Point(7, 79);
            this.ucDldz.Name = "ucDldz";
            this.ucDldz.Need = false;
            this.ucDldz.ReadOnly = false;
            this.ucDldz.RegexMessage = "代理地址输入无效，请重新输入！\r\n长度在50内！";
            this.ucDldz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDldz.Size = new System.Drawing.Size(236, 21);
            this.ucDldz.TabIndex = 39;
            this.ucDldz.Value = "";
            // 
            // ucDllxr
            // 
            this.ucDllxr.AutoValidated = true;
            this.ucDllxr.DataSource = null;
            this.ucDllxr.DefaultText = "";
            this.ucDllxr.Empty = false;
            this.ucDllxr.IsValid = false;
            this.ucDllxr.LabelText = "代 理 联系人";
            this.ucDllxr.LabelWidth = 78;
            this.ucDllxr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDllxr.Location = new System.Drawing.Point(7, 47);
            this.ucDllxr.Name = "ucDllxr";
            this.ucDllxr.Need = false;
            this.ucDllxr.ReadOnly = false;
            this.ucDllxr.RegexMessage = "代理联系人输入无效，请重新输入！\r\n长度在50内！";
            this.ucDllxr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDllxr.Size = new System.Drawing.Size(236, 21);
            this.ucDllxr.TabIndex = 40;
            this.ucDllxr.Value = "";
            // 
            // ucDlcz
            // 
            this.ucDlcz.AutoValidated = true;
            this.ucDlcz.DataSource = null;
            this.ucDlcz.DefaultText = "";
            this.ucDlcz.Empty = false;
            this.ucDlcz.IsValid = false;
            this.ucDlcz.LabelText = "代 理  传 真";
            this.ucDlcz.LabelWidth = 78;
            this.ucDlcz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDlcz.Location = new System.Drawing.Point(272, 20);
            this.ucDlcz.Name = "ucDlcz";
            this.ucDlcz.Need = false;
            this.ucDlcz.ReadOnly = false;
            this.ucDlcz.RegexMessage = "代理传真输入无效，请重新输入！\r\n长度在50内！";
            this.ucDlcz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDlcz.Size = new System.Drawing.Size(208, 21);
            this.ucDlcz.TabIndex = 42;
            this.ucDlcz.Value = "";
            // 
            // ucDllxdh
            // 
            this.ucDllxdh.AutoValidated = true;
            this.ucDllxdh.DataSource = null;
            this.ucDllxdh.DefaultText = "";
            this.ucDllxdh.Empty = false;
            this.ucDllxdh.IsValid = false;
            this.ucDllxdh.LabelText = "代理联系电话";
            this.ucDllxdh.LabelWidth = 78;
            this.ucDllxdh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDllxdh.Location = new System.Drawing.Point(272, 47);
            this.ucDllxdh.Name = "ucDllxdh";
            this.ucDllxdh.Need = false;
            this.ucDllxdh.ReadOnly = false;
            this.ucDllxdh.RegexMessage = "代理联系电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucDllxdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDllxdh.Size = new System.Drawing.Size(208, 21);
            this.ucDllxdh.TabIndex = 41;
            this.ucDllxdh.Value = "";
            // 
            // ucDlfr
            // 
            this.ucDlfr.AutoValidated = true;
            this.ucDlfr.DataSource = null;
            this.ucDlfr.DefaultText = "";
            this.ucDlfr.Empty = false;
            this.ucDlfr.IsValid = false;
            this.ucDlfr.LabelText = "代 理  法 人";
            this.ucDlfr.LabelWidth = 78;
            this.ucDlfr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDlfr.Location = new System.Drawing.Point(7, 101);
            this.ucDlfr.Name = "ucDlfr";
            this.ucDlfr.Need = false;
            this.ucDlfr.ReadOnly = false;
            this.ucDlfr.RegexMessage = "代理法人输入无效，请重新输入！\r\n长度在50内！";
            this.ucDlfr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDlfr.Size = new System.Drawing.Size(236, 21);
            this.ucDlfr.TabIndex = 43;
            this.ucDlfr.Value = "";
            // 
            // ucDlyj
            // 
            this.ucDlyj.AutoValidated = true;
            this.ucDlyj.DataSource = null;
            this.ucDlyj.DefaultText = "";
            this.ucDlyj.Empty = false;
            this.ucDlyj.IsValid = false;
            this.ucDlyj.LabelText = "代 理  邮 件";
            this.ucDlyj.LabelWidth = 78;
            this.ucDlyj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDlyj.Location = new System.Drawing.Point(272, 74);
            this.ucDlyj.Name = "ucDlyj";
            this.ucDlyj.Need = false;
            this.ucDlyj.ReadOnly = false;
            this.ucDlyj.RegexMessage = "代理邮件输入无效，请重新输入！\r\n长度在50内！";
            this.ucDlyj.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDlyj.Size = new System.Drawing.Size(208, 21);
            this.ucDlyj.TabIndex = 45;
            this.ucDlyj.Value = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucZbdz);
            this.groupBox1.Controls.Add(this.ucZblxr);
            this.groupBox1.Controls.Add(this.ucZblxdh);
            this.groupBox1.Controls.Add(this.ucZbcz);
            this.groupBox1.Controls.Add(this.ucZbyb);
            this.groupBox1.Controls.Add(this.ucZbyjdz);
            this.groupBox1.Location = new System.Drawing.Point(6, 1542);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(495, 98);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "招标人联系方式";
            // 
            // ucZbdz
            // 
            this.ucZbdz.AutoValidated = true;
            this.ucZbdz.DataSource = null;
            this.ucZbdz.DefaultText = "";
            this.ucZbdz.Empty = false;
            this.ucZbdz.IsValid = false;
            this.ucZbdz.LabelText = "招 标  地 址";
            this.ucZbdz.LabelWidth = 78;
            this.ucZbdz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbdz.Location = new System.Drawing.Point(7, 16);
            this.ucZbdz.Name = "ucZbdz";
            this.ucZbdz.Need = false;
            this.ucZbdz.ReadOnly = false;
            this.ucZbdz.RegexMessage = "招标地址输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbdz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbdz.Size = new System.Drawing.Size(236, 21);
            this.ucZbdz.TabIndex = 33;
            this.ucZbdz.Value = "";
            // 
            // ucZblxr
            // 
            this.ucZblxr.AutoValidated = true;
            this.ucZblxr.DataSource = null;
            this.ucZblxr.DefaultText = "";
            this.ucZblxr.Empty = false;
            this.ucZblxr.IsValid = false;
            this.ucZblxr.LabelText = "招 标 联系人";
            this.ucZblxr.LabelWidth = 78;
            this.ucZblxr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZblxr.Location = new System.Drawing.Point(7, 43);
            this.ucZblxr.Name = "ucZblxr";
            this.ucZblxr.Need = false;
            this.ucZblxr.ReadOnly = false;
            this.ucZblxr.RegexMessage = "招标联系人输入无效，请重新输入！\r\n长度在50内！";
            this.ucZblxr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZblxr.Size = new System.Drawing.Size(236, 21);
            this.ucZblxr.TabIndex = 34;
            this.ucZblxr.Value = "";
            // 
            // ucZblxdh
            // 
            this.ucZblxdh.AutoValidated = true;
            this.ucZblxdh.DataSource = null;
            this.ucZblxdh.DefaultText = "";
            this.ucZblxdh.Empty = false;
            this.ucZblxdh.IsValid = false;
            this.ucZblxdh.LabelText = "联 系  电 话";
            this.ucZblxdh.LabelWidth = 78;
            this.ucZblxdh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZblxdh.Location = new System.Drawing.Point(272, 43);
            this.ucZblxdh.Name = "ucZblxdh";
            this.ucZblxdh.Need = false;
            this.ucZblxdh.ReadOnly = false;
            this.ucZblxdh.RegexMessage = "招标联系电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucZblxdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZblxdh.Size = new System.Drawing.Size(208, 21);
            this.ucZblxdh.TabIndex = 35;
            this.ucZblxdh.Value = "";
            // 
            // ucZbcz
            // 
            this.ucZbcz.AutoValidated = true;
            this.ucZbcz.DataSource = null;
            this.ucZbcz.DefaultText = "";
            this.ucZbcz.Empty = false;
            this.ucZbcz.IsValid = false;
            this.ucZbcz.LabelText = "传        真";
            this.ucZbcz.LabelWidth = 78;
            this.ucZbcz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbcz.Location = new System.Drawing.Point(272, 16);
            this.ucZbcz.Name = "ucZbcz";
            this.ucZbcz.Need = false;
            this.ucZbcz.ReadOnly = false;
            this.ucZbcz.RegexMessage = "招标传真输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbcz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbcz.Size = new System.Drawing.Size(208, 21);
            this.ucZbcz.TabIndex = 36;
            this.ucZbcz.Value = "";
            // 
            // ucZbyb
            // 
            this.ucZbyb.AutoValidated = true;
            this.ucZbyb.DataSource = null;
            this.ucZbyb.DefaultText = "";
            this.ucZbyb.Empty = false;
            this.ucZbyb.IsValid = false;
            this.ucZbyb.LabelText = "招 标  邮 编";
            this.ucZbyb.LabelWidth = 78;
            this.ucZbyb.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbyb.Location = new System.Drawing.Point(272, 70);
            this.ucZbyb.Name = "ucZbyb";
            this.ucZbyb.Need = false;
            this.ucZbyb.ReadOnly = false;
            this.ucZbyb.RegexMessage = "招标邮编输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbyb.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbyb.Size = new System.Drawing.Size(208, 21);
            this.ucZbyb.TabIndex = 37;
            this.ucZbyb.Value = "";
            // 
            // ucZbyjdz
            // 
            this.ucZbyjdz.AutoValidated = true;
            this.ucZbyjdz.DataSource = null;
            this.ucZbyjdz.DefaultText = "";
            this.ucZbyjdz.Empty = false;
            this.ucZbyjdz.IsValid = false;
            this.ucZbyjdz.LabelText = "招标邮件地址";
            this.ucZbyjdz.LabelWidth = 78;
            this.ucZbyjdz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbyjdz.Location = new System.Drawing.Point(7, 70);
            this.ucZbyjdz.Name = "ucZbyjdz";
            this.ucZbyjdz.Need = false;
            this.ucZbyjdz.ReadOnly = false;
            this.ucZbyjdz.RegexMessage = "招标邮件地址输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbyjdz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbyjdz.Size = new System.Drawing.Size(236, 21);
            this.ucZbyjdz.TabIndex = 38;
            this.ucZbyjdz.Value = "";
            // 
            // grpBM
            // 
            this.grpBM.Controls.Add(this.label6);
            this.grpBM.Controls.Add(this.ucKbsj);
            this.grpBM.Controls.Add(this.ucDyjssj);
            this.grpBM.Controls.Add(this.ucDyjsrq);
            this.grpBM.Controls.Add(this.ucKbs);
            this.grpBM.Controls.Add(this.ucKbrq);
            this.grpBM.Controls.Add(this.ucBmksrq);
            this.grpBM.Controls.Add(this.ucBmjssj);
            this.grpBM.Controls.Add(this.ucBmjsrq);
            this.grpBM.Controls.Add(this.ucBmkssj);
            this.grpBM.Location = new System.Drawing.Point(7, 1375);
            this.grpBM.Name = "grpBM";
            this.grpBM.Size = new System.Drawing.Size(494, 163);
            this.grpBM.TabIndex = 79;
            this.grpBM.TabStop = false;
            this.grpBM.Text = "投标期限";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(292, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 88;
            this.label6.Text = "开标时间";
            // 
            // ucKbsj
            // 
            this.balloonTip1.SetBalloonCaption(this.ucKbsj, "温馨提示");
            this.balloonTip1.SetBalloonText(this.ucKbsj, "输入完开标时间后按回车键可输入默认开标室！");
            this.ucKbsj.Border.Class = "TextBoxBorder";
            this.ucKbsj.Location = new System.Drawing.Point(349, 105);
            this.ucKbsj.Name = "ucKbsj";
            this.ucKbsj.Size = new System.Drawing.Size(130, 21);
            this.ucKbsj.TabIndex = 87;
            this.ucKbsj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ucKbsj_KeyUp);
            // 
            // ucDyjssj
            // 
            this.ucDyjssj.AutoValidated = true;
            this.ucDyjssj.DataSource = null;
            this.ucDyjssj.DefaultText = "";
            this.ucDyjssj.Empty = false;
            this.ucDyjssj.IsValid = false;
            this.ucDyjssj.LabelText = "投标人质疑截止时间";
            this.ucDyjssj.LabelWidth = 78;
            this.ucDyjssj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDyjssj.Location = new System.Drawing.Point(271, 74);
            this.ucDyjssj.Name = "ucDyjssj";
            this.ucDyjssj.Need = false;
            this.ucDyjssj.ReadOnly = false;
            this.ucDyjssj.RegexMessage = "答疑结束时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucDyjssj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9" +
                "])$";
            this.ucDyjssj.Size = new System.Drawing.Size(208, 29);
            this.ucDyjssj.TabIndex = 85;
            this.ucDyjssj.Value = "";
            // 
            // ucDyjsrq
            // 
            this.ucDyjsrq.AutoValidated = true;
            this.ucDyjsrq.DataSource = null;
            this.ucDyjsrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucDyjsrq.DefaultText = "";
            this.ucDyjsrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucDyjsrq.Empty = true;
            this.ucDyjsrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucDyjsrq.IsValid = false;
            this.ucDyjsrq.LabelText = "投标人质疑截止日期";
            this.ucDyjsrq.LabelWidth = 78;
            this.ucDyjsrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDyjsrq.Location = new System.Drawing.Point(6, 74);
            this.ucDyjsrq.Name = "ucDyjsrq";
            this.ucDyjsrq.Need = false;
            this.ucDyjsrq.ReadOnly = false;
            this.ucDyjsrq.RegexMessage = "答疑结束日期输入无效，请重新输入！";
            this.ucDyjsrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucDyjsrq.Size = new System.Drawing.Size(236, 29);
            this.ucDyjsrq.TabIndex = 84;
            this.ucDyjsrq.Value = "";
            // 
            // ucKbs
            // 
            this.ucKbs.AutoValidated = true;
            this.ucKbs.DataName = "";
            this.ucKbs.DataSource = null;
            this.ucKbs.DefaultText = "";
            this.ucKbs.DisplayMember = "";
            this.ucKbs.Empty = false;
            this.ucKbs.Enabled = false;
            this.ucKbs.IsValid = false;
            this.ucKbs.LabelText = "开 标 室";
            this.ucKbs.LabelWidth = 54;
            this.ucKbs.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbs.Location = new System.Drawing.Point(30, 136);
            this.ucKbs.Name = "ucKbs";
            this.ucKbs.Need = true;
            this.ucKbs.ReadOnly = false;
            this.ucKbs.RegexMessage = "开标室输入无效，请重新输入！\r\n长度在100内！";
            this.ucKbs.RegexText = "^[\\s\\S]{0,100}$";
            this.ucKbs.SelectedIndex = -1;
            this.ucKbs.SelectedValue = null;
            this.ucKbs.Size = new System.Drawing.Size(223, 21);
            this.ucKbs.TabIndex = 83;
            this.ucKbs.Value = "";
            this.ucKbs.ValueMember = "";
            // 
            // ucKbrq
            // 
            this.ucKbrq.AutoValidated = true;
            this.ucKbrq.DataSource = null;
            this.ucKbrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucKbrq.DefaultText = "";
            this.ucKbrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucKbrq.Empty = true;
            this.ucKbrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucKbrq.IsValid = false;
            this.ucKbrq.LabelText = "开标日期";
            this.ucKbrq.LabelWidth = 78;
            this.ucKbrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbrq.Location = new System.Drawing.Point(5, 109);
            this.ucKbrq.Name = "ucKbrq";
            this.ucKbrq.Need = false;
            this.ucKbrq.ReadOnly = false;
            this.ucKbrq.RegexMessage = "开标日期输入无效，请重新输入！";
            this.ucKbrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucKbrq.Size = new System.Drawing.Size(236, 21);
            this.ucKbrq.TabIndex = 27;
            this.ucKbrq.Value = "";
            // 
            // ucBmksrq
            // 
            this.ucBmksrq.AutoValidated = true;
            this.ucBmksrq.DataSource = null;
            this.ucBmksrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucBmksrq.DefaultText = "";
            this.ucBmksrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBmksrq.Empty = true;
            this.ucBmksrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBmksrq.IsValid = false;
            this.ucBmksrq.LabelText = "投标开始日期";
            this.ucBmksrq.LabelWidth = 78;
            this.ucBmksrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBmksrq.Location = new System.Drawing.Point(6, 20);
            this.ucBmksrq.Name = "ucBmksrq";
            this.ucBmksrq.Need = false;
            this.ucBmksrq.ReadOnly = false;
            this.ucBmksrq.RegexMessage = "投标开始日期输入无效，请重新输入！";
            this.ucBmksrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucBmksrq.Size = new System.Drawing.Size(236, 21);
            this.ucBmksrq.TabIndex = 23;
            this.ucBmksrq.Value = "";
            // 
            // ucBmjssj
            // 
            this.ucBmjssj.AutoValidated = true;
            this.ucBmjssj.DataSource = null;
            this.ucBmjssj.DefaultText = "";
            this.ucBmjssj.Empty = false;
            this.ucBmjssj.IsValid = false;
            this.ucBmjssj.LabelText = "投标结束时间";
            this.ucBmjssj.LabelWidth = 78;
            this.ucBmjssj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBmjssj.Location = new System.Drawing.Point(271, 47);
            this.ucBmjssj.Name = "ucBmjssj";
            this.ucBmjssj.Need = false;
            this.ucBmjssj.ReadOnly = false;
            this.ucBmjssj.RegexMessage = "投标结束时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucBmjssj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9" +
                "])$";
            this.ucBmjssj.Size = new System.Drawing.Size(208, 21);
            this.ucBmjssj.TabIndex = 26;
            this.ucBmjssj.Value = "";
            // 
            // ucBmjsrq
            // 
            this.ucBmjsrq.AutoValidated = true;
            this.ucBmjsrq.DataSource = null;
            this.ucBmjsrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucBmjsrq.DefaultText = "";
            this.ucBmjsrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBmjsrq.Empty = true;
            this.ucBmjsrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBmjsrq.IsValid = false;
            this.ucBmjsrq.LabelText = "投标结束日期";
            this.ucBmjsrq.LabelWidth = 78;
            this.ucBmjsrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBmjsrq.Location = new System.Drawing.Point(6, 47);
            this.ucBmjsrq.Name = "ucBmjsrq";
            this.ucBmjsrq.Need = false;
            this.ucBmjsrq.ReadOnly = false;
            this.ucBmjsrq.RegexMessage = "报名结束日期输入无效，请重新输入！";
            this.ucBmjsrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucBmjsrq.Size = new System.Drawing.Size(236, 21);
            this.ucBmjsrq.TabIndex = 25;
            this.ucBmjsrq.Value = "";
            // 
            // ucBmkssj
            // 
            this.ucBmkssj.AutoValidated = true;
            this.ucBmkssj.DataSource = null;
            this.ucBmkssj.DefaultText = "";
            this.ucBmkssj.Empty = false;
            this.ucBmkssj.IsValid = false;
            this.ucBmkssj.LabelText = "投标开始时间";
            this.ucBmkssj.LabelWidth = 78;
            this.ucBmkssj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBmkssj.Location = new System.Drawing.Point(271, 20);
            this.ucBmkssj.Name = "ucBmkssj";
            this.ucBmkssj.Need = false;
            this.ucBmkssj.ReadOnly = false;
            this.ucBmkssj.RegexMessage = "投标开始时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucBmkssj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9" +
                "])$";
            this.ucBmkssj.Size = new System.Drawing.Size(208, 21);
            this.ucBmkssj.TabIndex = 24;
            this.ucBmkssj.Value = "";
            // 
            // grpTbrtj
            // 
            this.grpTbrtj.Controls.Add(this.panel2);
            this.grpTbrtj.Controls.Add(this.label5);
            this.grpTbrtj.Controls.Add(this.ckYjyq);
            this.grpTbrtj.Controls.Add(this.grpYxcbs);
            this.grpTbrtj.Controls.Add(this.ucBxtj);
            this.grpTbrtj.Controls.Add(this.label4);
            this.grpTbrtj.Controls.Add(this.groupBox5);
            this.grpTbrtj.Controls.Add(this.groupBox4);
            this.grpTbrtj.Controls.Add(this.groupBox3);
            this.grpTbrtj.Controls.Add(this.ucQytj);
            this.grpTbrtj.Controls.Add(this.ucXmjlyj);
            this.grpTbrtj.Controls.Add(this.ucZzgx);
            this.grpTbrtj.Controls.Add(this.ucQttj);
            this.grpTbrtj.Controls.Add(this.ucXmjlzy);
            this.grpTbrtj.Location = new System.Drawing.Point(4, 503);
            this.grpTbrtj.Name = "grpTbrtj";
            this.grpTbrtj.Size = new System.Drawing.Size(729, 866);
            this.grpTbrtj.TabIndex = 78;
            this.grpTbrtj.TabStop = false;
            this.grpTbrtj.Text = "投标人条件";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(449, 12);
            this.label5.TabIndex = 121;
            this.label5.Text = "字段只对监理标有效，根据昆住建[2011]279号A类监理企业，小型项目总监不押证。";
            this.label5.Visible = false;
            // 
            // ckYjyq
            // 
            this.ckYjyq.AutoSize = true;
            this.ckYjyq.Location = new System.Drawing.Point(93, 530);
            this.ckYjyq.Name = "ckYjyq";
            this.ckYjyq.Size = new System.Drawing.Size(72, 16);
            this.ckYjyq.TabIndex = 119;
            this.ckYjyq.Text = "业绩要求";
            this.ckYjyq.UseVisualStyleBackColor = true;
            this.ckYjyq.CheckedChanged += new System.EventHandler(this.ckYjyq_CheckedChanged);
            // 
            // grpYxcbs
            // 
            this.grpYxcbs.Controls.Add(this.txtYxcbsmc);
            this.grpYxcbs.Controls.Add(this.btnSearch);
            this.grpYxcbs.Controls.Add(this.label1);
            this.grpYxcbs.Controls.Add(this.lbYxcbsAll);
            this.grpYxcbs.Controls.Add(this.libYxcbsAll);
            this.grpYxcbs.Controls.Add(this.btnDelYxcbs);
            this.grpYxcbs.Controls.Add(this.btnAddYxcbs);
            this.grpYxcbs.Controls.Add(this.libYxcbs);
            this.grpYxcbs.Controls.Add(this.ckYxcbs);
            this.grpYxcbs.Location = new System.Drawing.Point(11, 268);
            this.grpYxcbs.Name = "grpYxcbs";
            this.grpYxcbs.Size = new System.Drawing.Size(708, 223);
            this.grpYxcbs.TabIndex = 118;
            this.grpYxcbs.TabStop = false;
            this.grpYxcbs.Text = "预选承包商";
            // 
            // txtYxcbsmc
            // 
            this.txtYxcbsmc.Location = new System.Drawing.Point(152, 42);
            this.txtYxcbsmc.Name = "txtYxcbsmc";
            this.txtYxcbsmc.Size = new System.Drawing.Size(100, 21);
            this.txtYxcbsmc.TabIndex = 127;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(258, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(43, 23);
            this.btnSearch.TabIndex = 126;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(426, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 125;
            this.label1.Text = "发布预选承包商组别";
            // 
            // lbYxcbsAll
            // 
            this.lbYxcbsAll.AutoSize = true;
            this.lbYxcbsAll.Location = new System.Drawing.Point(52, 45);
            this.lbYxcbsAll.Name = "lbYxcbsAll";
            this.lbYxcbsAll.Size = new System.Drawing.Size(89, 12);
            this.lbYxcbsAll.TabIndex = 124;
            this.lbYxcbsAll.Text = "预选承包商名称";
            // 
            // libYxcbsAll
            // 
            this.libYxcbsAll.Enabled = false;
            this.libYxcbsAll.FormattingEnabled = true;
            this.libYxcbsAll.ItemHeight = 12;
            this.libYxcbsAll.Location = new System.Drawing.Point(54, 69);
            this.libYxcbsAll.Name = "libYxcbsAll";
            this.libYxcbsAll.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.libYxcbsAll.Size = new System.Drawing.Size(247, 148);
            this.libYxcbsAll.TabIndex = 123;
            // 
            // btnDelYxcbs
            // 
            this.btnDelYxcbs.Enabled = false;
            this.btnDelYxcbs.Location = new System.Drawing.Point(329, 153);
            this.btnDelYxcbs.Name = "btnDelYxcbs";
            this.btnDelYxcbs.Size = new System.Drawing.Size(75, 23);
            this.btnDelYxcbs.TabIndex = 122;
            this.btnDelYxcbs.Text = "<<";
            this.btnDelYxcbs.UseVisualStyleBackColor = true;
            this.btnDelYxcbs.Click += new System.EventHandler(this.btnDelYxcbs_Click);
            // 
            // btnAddYxcbs
            // 
            this.btnAddYxcbs.Enabled = false;
            this.btnAddYxcbs.Location = new System.Drawing.Point(329, 102);
            this.btnAddYxcbs.Name = "btnAddYxcbs";
            this.btnAddYxcbs.Size = new System.Drawing.Size(75, 23);
            this.btnAddYxcbs.TabIndex = 121;
            this.btnAddYxcbs.Text = ">>";
            this.btnAddYxcbs.UseVisualStyleBackColor = true;
            this.btnAddYxcbs.Click += new System.EventHandler(this.btnAddYxcbs_Click);
            // 
            // libYxcbs
            // 
            this.libYxcbs.Enabled = false;
            this.libYxcbs.FormattingEnabled = true;
            this.libYxcbs.ItemHeight = 12;
            this.libYxcbs.Location = new System.Drawing.Point(423, 69);
            this.libYxcbs.Name = "libYxcbs";
            this.libYxcbs.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.libYxcbs.Size = new System.Drawing.Size(247, 148);
            this.libYxcbs.TabIndex = 120;
            // 
            // ckYxcbs
            // 
            this.ckYxcbs.AutoSize = true;
            this.ckYxcbs.Location = new System.Drawing.Point(7, 20);
            this.ckYxcbs.Name = "ckYxcbs";
            this.ckYxcbs.Size = new System.Drawing.Size(120, 16);
            this.ckYxcbs.TabIndex = 0;
            this.ckYxcbs.Text = "是否为预先承包商";
            this.ckYxcbs.UseVisualStyleBackColor = true;
            this.ckYxcbs.CheckedChanged += new System.EventHandler(this.ckYxcbs_CheckedChanged);
            // 
            // ucBxtj
            // 
            this.ucBxtj.AutoValidated = true;
            this.ucBxtj.DataSource = null;
            this.ucBxtj.DefaultText = "";
            this.ucBxtj.Empty = false;
            this.ucBxtj.IsValid = false;
            this.ucBxtj.LabelText = "必要合格条件";
            this.ucBxtj.LabelWidth = 78;
            this.ucBxtj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBxtj.Location = new System.Drawing.Point(12, 703);
            this.ucBxtj.Name = "ucBxtj";
            this.ucBxtj.Need = false;
            this.ucBxtj.ReadOnly = false;
            this.ucBxtj.RegexMessage = "必要合格条件输入无效，请重新输入！\r\n长度在50内！";
            this.ucBxtj.RegexText = "^[\\s\\S]{0,4000}$";
            this.ucBxtj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucBxtj.Size = new System.Drawing.Size(702, 75);
            this.ucBxtj.TabIndex = 117;
            this.ucBxtj.Value = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 12);
            this.label4.TabIndex = 116;
            this.label4.Text = "资质二和资质三关系： 或";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ucZZlb3);
            this.groupBox5.Controls.Add(this.ucXmfzrzzdj3);
            this.groupBox5.Controls.Add(this.ucZz3dj);
            this.groupBox5.Location = new System.Drawing.Point(12, 183);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(708, 51);
            this.groupBox5.TabIndex = 115;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "资质要求三";
            // 
            // ucZZlb3
            // 
            this.ucZZlb3.AutoValidated = true;
            this.ucZZlb3.DataName = "";
            this.ucZZlb3.DataSource = null;
            this.ucZZlb3.DefaultText = "";
            this.ucZZlb3.DisplayMember = "";
            this.ucZZlb3.Empty = false;
            this.ucZZlb3.IsValid = false;
            this.ucZZlb3.LabelText = "资质类别";
            this.ucZZlb3.LabelWidth = 54;
            this.ucZZlb3.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZZlb3.Location = new System.Drawing.Point(9, 20);
            this.ucZZlb3.Name = "ucZZlb3";
            this.ucZZlb3.Need = false;
            this.ucZZlb3.ReadOnly = false;
            this.ucZZlb3.RegexMessage = "资质要求三资质类项输入无效，请重新输入！\r\n长度在50内！";
            this.ucZZlb3.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZZlb3.SelectedIndex = -1;
            this.ucZZlb3.SelectedValue = null;
            this.ucZZlb3.Size = new System.Drawing.Size(223, 21);
            this.ucZZlb3.TabIndex = 116;
            this.ucZZlb3.Value = "";
            this.ucZZlb3.ValueMember = "";
            // 
            // ucXmfzrzzdj3
            // 
            this.ucXmfzrzzdj3.AutoValidated = true;
            this.ucXmfzrzzdj3.DataName = "";
            this.ucXmfzrzzdj3.DataSource = null;
            this.ucXmfzrzzdj3.DefaultText = "";
            this.ucXmfzrzzdj3.DisplayMember = "";
            this.ucXmfzrzzdj3.Empty = false;
            this.ucXmfzrzzdj3.IsValid = false;
            this.ucXmfzrzzdj3.LabelText = "项目负责人等级";
            this.ucXmfzrzzdj3.LabelWidth = 89;
            this.ucXmfzrzzdj3.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmfzrzzdj3.Location = new System.Drawing.Point(379, 20);
            this.ucXmfzrzzdj3.Name = "ucXmfzrzzdj3";
            this.ucXmfzrzzdj3.Need = false;
            this.ucXmfzrzzdj3.ReadOnly = false;
            this.ucXmfzrzzdj3.RegexMessage = "资质要求三项目负责人等级输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmfzrzzdj3.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmfzrzzdj3.SelectedIndex = -1;
            this.ucXmfzrzzdj3.SelectedValue = null;
            this.ucXmfzrzzdj3.Size = new System.Drawing.Size(323, 21);
            this.ucXmfzrzzdj3.TabIndex = 115;
            this.ucXmfzrzzdj3.Value = "";
            this.ucXmfzrzzdj3.ValueMember = "";
            // 
            // ucZz3dj
            // 
            this.ucZz3dj.AutoValidated = true;
            this.ucZz3dj.DataName = "";
            this.ucZz3dj.DataSource = null;
            this.ucZz3dj.DefaultText = "";
            this.ucZz3dj.DisplayMember = "";
            this.ucZz3dj.Empty = false;
            this.ucZz3dj.IsValid = false;
            this.ucZz3dj.LabelText = "资质等级";
            this.ucZz3dj.LabelWidth = 54;
            this.ucZz3dj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZz3dj.Location = new System.Drawing.Point(252, 20);
            this.ucZz3dj.Name = "ucZz3dj";
            this.ucZz3dj.Need = false;
            this.ucZz3dj.ReadOnly = false;
            this.ucZz3dj.RegexMessage = "资质类别三资质等级输入无效，请重新输入！\r\n长度在50内！";
            this.ucZz3dj.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZz3dj.SelectedIndex = -1;
            this.ucZz3dj.SelectedValue = null;
            this.ucZz3dj.Size = new System.Drawing.Size(121, 21);
            this.ucZz3dj.TabIndex = 114;
            this.ucZz3dj.Value = "";
            this.ucZz3dj.ValueMember = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ucZzlbfx);
            this.groupBox4.Controls.Add(this.ucFxzzdj);
            this.groupBox4.Controls.Add(this.ucXmjlzzdj2);
            this.groupBox4.Location = new System.Drawing.Point(12, 100);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(708, 51);
            this.groupBox4.TabIndex = 115;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "资质要求二";
            // 
            // ucZzlbfx
            // 
            this.ucZzlbfx.AutoValidated = true;
            this.ucZzlbfx.DataName = "";
            this.ucZzlbfx.DataSource = null;
            this.ucZzlbfx.DefaultText = "";
            this.ucZzlbfx.DisplayMember = "";
            this.ucZzlbfx.Empty = false;
            this.ucZzlbfx.IsValid = false;
            this.ucZzlbfx.LabelText = "资质类别";
            this.ucZzlbfx.LabelWidth = 55;
            this.ucZzlbfx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZzlbfx.Location = new System.Drawing.Point(9, 20);
            this.ucZzlbfx.Name = "ucZzlbfx";
            this.ucZzlbfx.Need = false;
            this.ucZzlbfx.ReadOnly = false;
            this.ucZzlbfx.RegexMessage = "资质要求二资质类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucZzlbfx.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZzlbfx.SelectedIndex = -1;
            this.ucZzlbfx.SelectedValue = null;
            this.ucZzlbfx.Size = new System.Drawing.Size(223, 21);
            this.ucZzlbfx.TabIndex = 14;
            this.ucZzlbfx.Value = "";
            this.ucZzlbfx.ValueMember = "";
            // 
            // ucFxzzdj
            // 
            this.ucFxzzdj.AutoValidated = true;
            this.ucFxzzdj.DataName = "";
            this.ucFxzzdj.DataSource = null;
            this.ucFxzzdj.DefaultText = "";
            this.ucFxzzdj.DisplayMember = "";
            this.ucFxzzdj.Empty = false;
            this.ucFxzzdj.IsValid = false;
            this.ucFxzzdj.LabelText = "资质等级";
            this.ucFxzzdj.LabelWidth = 55;
            this.ucFxzzdj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFxzzdj.Location = new System.Drawing.Point(252, 20);
            this.ucFxzzdj.Name = "ucFxzzdj";
            this.ucFxzzdj.Need = false;
            this.ucFxzzdj.ReadOnly = false;
            this.ucFxzzdj.RegexMessage = "资质要求二资质等级输入无效，请重新输入！\r\n长度在50内！";
            this.ucFxzzdj.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFxzzdj.SelectedIndex = -1;
            this.ucFxzzdj.SelectedValue = null;
            this.ucFxzzdj.Size = new System.Drawing.Size(121, 21);
            this.ucFxzzdj.TabIndex = 15;
            this.ucFxzzdj.Value = "";
            this.ucFxzzdj.ValueMember = "";
            // 
            // ucXmjlzzdj2
            // 
            this.ucXmjlzzdj2.AutoValidated = true;
            this.ucXmjlzzdj2.DataName = "";
            this.ucXmjlzzdj2.DataSource = null;
            this.ucXmjlzzdj2.DefaultText = "";
            this.ucXmjlzzdj2.DisplayMember = "";
            this.ucXmjlzzdj2.Empty = false;
            this.ucXmjlzzdj2.IsValid = false;
            this.ucXmjlzzdj2.LabelText = "项目负责人等级";
            this.ucXmjlzzdj2.LabelWidth = 89;
            this.ucXmjlzzdj2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmjlzzdj2.Location = new System.Drawing.Point(379, 20);
            this.ucXmjlzzdj2.Name = "ucXmjlzzdj2";
            this.ucXmjlzzdj2.Need = false;
            this.ucXmjlzzdj2.ReadOnly = false;
            this.ucXmjlzzdj2.RegexMessage = "资质要求二项目负责人等级输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmjlzzdj2.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmjlzzdj2.SelectedIndex = -1;
            this.ucXmjlzzdj2.SelectedValue = null;
            this.ucXmjlzzdj2.Size = new System.Drawing.Size(323, 21);
            this.ucXmjlzzdj2.TabIndex = 53;
            this.ucXmjlzzdj2.Value = "";
            this.ucXmjlzzdj2.ValueMember = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ucZzlbzx);
            this.groupBox3.Controls.Add(this.ucZxzzdj);
            this.groupBox3.Controls.Add(this.ucXmjlzzdj);
            this.groupBox3.Location = new System.Drawing.Point(12, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(708, 51);
            this.groupBox3.TabIndex = 114;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "资质要求一";
            // 
            // ucZzlbzx
            // 
            this.ucZzlbzx.AutoValidated = true;
            this.ucZzlbzx.DataName = "";
            this.ucZzlbzx.DataSource = null;
            this.ucZzlbzx.DefaultText = "";
            this.ucZzlbzx.DisplayMember = "";
            this.ucZzlbzx.Empty = false;
            this.ucZzlbzx.IsValid = false;
            this.ucZzlbzx.LabelText = "资质类别";
            this.ucZzlbzx.LabelWidth = 55;
            this.ucZzlbzx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZzlbzx.Location = new System.Drawing.Point(9, 20);
            this.ucZzlbzx.Name = "ucZzlbzx";
            this.ucZzlbzx.Need = false;
            this.ucZzlbzx.ReadOnly = false;
            this.ucZzlbzx.RegexMessage = "资质要求一资质类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucZzlbzx.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZzlbzx.SelectedIndex = -1;
            this.ucZzlbzx.SelectedValue = null;
            this.ucZzlbzx.Size = new System.Drawing.Size(223, 21);
            this.ucZzlbzx.TabIndex = 11;
            this.ucZzlbzx.Value = "";
            this.ucZzlbzx.ValueMember = "";
            // 
            // ucZxzzdj
            // 
            this.ucZxzzdj.AutoValidated = true;
            this.ucZxzzdj.DataName = "";
            this.ucZxzzdj.DataSource = null;
            this.ucZxzzdj.DefaultText = "";
            this.ucZxzzdj.DisplayMember = "";
            this.ucZxzzdj.Empty = false;
            this.ucZxzzdj.IsValid = false;
            this.ucZxzzdj.LabelText = "资质等级";
            this.ucZxzzdj.LabelWidth = 55;
            this.ucZxzzdj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZxzzdj.Location = new System.Drawing.Point(249, 20);
            this.ucZxzzdj.Name = "ucZxzzdj";
            this.ucZxzzdj.Need = false;
            this.ucZxzzdj.ReadOnly = false;
            this.ucZxzzdj.RegexMessage = "资质要求一资质等级输入无效，请重新输入！\r\n长度在50内！";
            this.ucZxzzdj.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZxzzdj.SelectedIndex = -1;
            this.ucZxzzdj.SelectedValue = null;
            this.ucZxzzdj.Size = new System.Drawing.Size(124, 21);
            this.ucZxzzdj.TabIndex = 12;
            this.ucZxzzdj.Value = "";
            this.ucZxzzdj.ValueMember = "";
            // 
            // ucXmjlzzdj
            // 
            this.ucXmjlzzdj.AutoValidated = true;
            this.ucXmjlzzdj.DataName = "";
            this.ucXmjlzzdj.DataSource = null;
            this.ucXmjlzzdj.DefaultText = "";
            this.ucXmjlzzdj.DisplayMember = "";
            this.ucXmjlzzdj.Empty = false;
            this.ucXmjlzzdj.IsValid = false;
            this.ucXmjlzzdj.LabelText = "项目负责人等级";
            this.ucXmjlzzdj.LabelWidth = 89;
            this.ucXmjlzzdj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmjlzzdj.Location = new System.Drawing.Point(379, 20);
            this.ucXmjlzzdj.Name = "ucXmjlzzdj";
            this.ucXmjlzzdj.Need = false;
            this.ucXmjlzzdj.ReadOnly = false;
            this.ucXmjlzzdj.RegexMessage = "资质要求一项目负责人等级输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmjlzzdj.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmjlzzdj.SelectedIndex = -1;
            this.ucXmjlzzdj.SelectedValue = null;
            this.ucXmjlzzdj.Size = new System.Drawing.Size(323, 21);
            this.ucXmjlzzdj.TabIndex = 18;
            this.ucXmjlzzdj.Value = "";
            this.ucXmjlzzdj.ValueMember = "";
            // 
            // ucQytj
            // 
            this.ucQytj.AutoValidated = true;
            this.ucQytj.DataSource = null;
            this.ucQytj.DefaultText = "";
            this.ucQytj.Empty = false;
            this.ucQytj.IsValid = false;
            this.ucQytj.LabelText = "企 业  业 绩";
            this.ucQytj.LabelWidth = 78;
            this.ucQytj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQytj.Location = new System.Drawing.Point(12, 553);
            this.ucQytj.Name = "ucQytj";
            this.ucQytj.Need = false;
            this.ucQytj.ReadOnly = false;
            this.ucQytj.RegexMessage = "企业业绩输入无效，请重新输入！\r\n长度在50内！";
            this.ucQytj.RegexText = "^[\\s\\S]{0,4000}$";
            this.ucQytj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucQytj.Size = new System.Drawing.Size(702, 68);
            this.ucQytj.TabIndex = 63;
            this.ucQytj.Value = "";
            // 
            // ucXmjlyj
            // 
            this.ucXmjlyj.AutoValidated = true;
            this.ucXmjlyj.DataSource = null;
            this.ucXmjlyj.DefaultText = "";
            this.ucXmjlyj.Empty = false;
            this.ucXmjlyj.IsValid = false;
            this.ucXmjlyj.LabelText = "项目负责人业绩";
            this.ucXmjlyj.LabelWidth = 78;
            this.ucXmjlyj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmjlyj.Location = new System.Drawing.Point(12, 628);
            this.ucXmjlyj.Name = "ucXmjlyj";
            this.ucXmjlyj.Need = false;
            this.ucXmjlyj.ReadOnly = false;
            this.ucXmjlyj.RegexMessage = "项目负责人业绩输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmjlyj.RegexText = "^[\\s\\S]{0,4000}$";
            this.ucXmjlyj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucXmjlyj.Size = new System.Drawing.Size(702, 68);
            this.ucXmjlyj.TabIndex = 62;
            this.ucXmjlyj.Value = "";
            // 
            // ucZzgx
            // 
            this.ucZzgx.AutoValidated = true;
            this.ucZzgx.DataName = "";
            this.ucZzgx.DataSource = null;
            this.ucZzgx.DefaultText = "";
            this.ucZzgx.DisplayMember = "";
            this.ucZzgx.Empty = false;
            this.ucZzgx.IsValid = false;
            this.ucZzgx.LabelText = "资质一和资质二关系：";
            this.ucZzgx.LabelWidth = 125;
            this.ucZzgx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZzgx.Location = new System.Drawing.Point(21, 75);
            this.ucZzgx.Name = "ucZzgx";
            this.ucZzgx.Need = false;
            this.ucZzgx.ReadOnly = false;
            this.ucZzgx.RegexMessage = "资质一和资质二关系输入无效，请重新输入！\r\n长度在50内！";
            this.ucZzgx.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZzgx.SelectedIndex = -1;
            this.ucZzgx.SelectedValue = null;
            this.ucZzgx.Size = new System.Drawing.Size(223, 21);
            this.ucZzgx.TabIndex = 17;
            this.ucZzgx.Value = "";
            this.ucZzgx.ValueMember = "";
            // 
            // ucQttj
            // 
            this.ucQttj.AutoValidated = true;
            this.ucQttj.DataSource = null;
            this.ucQttj.DefaultText = "";
            this.ucQttj.Empty = false;
            this.ucQttj.IsValid = false;
            this.ucQttj.LabelText = "其 他  条 件";
            this.ucQttj.LabelWidth = 78;
            this.ucQttj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQttj.Location = new System.Drawing.Point(12, 784);
            this.ucQttj.Name = "ucQttj";
            this.ucQttj.Need = false;
            this.ucQttj.ReadOnly = false;
            this.ucQttj.RegexMessage = "其他条件输入无效，请重新输入！\r\n长度在50内！";
            this.ucQttj.RegexText = "^[\\s\\S]{0,4000}$";
            this.ucQttj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucQttj.Size = new System.Drawing.Size(702, 75);
            this.ucQttj.TabIndex = 61;
            this.ucQttj.Value = "";
            // 
            // ucXmjlzy
            // 
            this.ucXmjlzy.AutoValidated = true;
            this.ucXmjlzy.DataSource = null;
            this.ucXmjlzy.DefaultText = "";
            this.ucXmjlzy.Empty = false;
            this.ucXmjlzy.IsValid = false;
            this.ucXmjlzy.LabelText = "项目负责人专业";
            this.ucXmjlzy.LabelWidth = 89;
            this.ucXmjlzy.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmjlzy.Location = new System.Drawing.Point(3, 497);
            this.ucXmjlzy.Name = "ucXmjlzy";
            this.ucXmjlzy.Need = false;
            this.ucXmjlzy.ReadOnly = false;
            this.ucXmjlzy.RegexMessage = "项目负责人专业输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmjlzy.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmjlzy.Size = new System.Drawing.Size(383, 21);
            this.ucXmjlzy.TabIndex = 19;
            this.ucXmjlzy.Value = "";
            // 
            // lblBD
            // 
            this.lblBD.AutoSize = true;
            this.lblBD.Enabled = false;
            this.lblBD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBD.Location = new System.Drawing.Point(498, 379);
            this.lblBD.Name = "lblBD";
            this.lblBD.Size = new System.Drawing.Size(232, 14);
            this.lblBD.TabIndex = 77;
            this.lblBD.Text = "双击编辑标段内容及上传预审文件";
            // 
            // grxBdxx
            // 
            this.grxBdxx.Controls.Add(this.lvBDList);
            this.grxBdxx.Location = new System.Drawing.Point(3, 342);
            this.grxBdxx.Name = "grxBdxx";
            this.grxBdxx.Size = new System.Drawing.Size(495, 155);
            this.grxBdxx.TabIndex = 76;
            this.grxBdxx.TabStop = false;
            this.grxBdxx.Text = "标段信息-本列表只显示每个代理机构自己添加的标段";
            // 
            // lvBDList
            // 
            this.lvBDList.CheckBoxes = true;
            this.lvBDList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.bdbh,
            this.fbnr,
            this.jzmj,
            this.zbje,
            this.gm,
            this.jhkgrq,
            this.jhjgrq});
            this.lvBDList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBDList.FullRowSelect = true;
            this.lvBDList.GridLines = true;
            this.lvBDList.HoverSelection = true;
            this.lvBDList.Location = new System.Drawing.Point(3, 17);
            this.lvBDList.Name = "lvBDList";
            this.lvBDList.Size = new System.Drawing.Size(489, 135);
            this.lvBDList.TabIndex = 83;
            this.lvBDList.UseCompatibleStateImageBehavior = false;
            this.lvBDList.View = System.Windows.Forms.View.Details;
            this.lvBDList.ItemActivate += new System.EventHandler(this.lvBDList_ItemActivate);
            // 
            // bdbh
            // 
            this.bdbh.Text = "标段编号";
            // 
            // fbnr
            // 
            this.fbnr.Text = "发包内容";
            // 
            // jzmj
            // 
            this.jzmj.Text = "建筑面积";
            // 
            // zbje
            // 
            this.zbje.Text = "招标金额";
            // 
            // gm
            // 
            this.gm.Text = "规模";
            // 
            // jhkgrq
            // 
            this.jhkgrq.Text = "计划开工日期";
            this.jhkgrq.Width = 86;
            // 
            // jhjgrq
            // 
            this.jhjgrq.Text = "计划竣工日期";
            this.jhjgrq.Width = 100;
            // 
            // grpGxxx
            // 
            this.grpGxxx.Controls.Add(this.ucGcdd);
            this.grpGxxx.Controls.Add(this.ucZdbds);
            this.grpGxxx.Location = new System.Drawing.Point(3, 260);
            this.grpGxxx.Name = "grpGxxx";
            this.grpGxxx.Size = new System.Drawing.Size(495, 76);
            this.grpGxxx.TabIndex = 75;
            this.grpGxxx.TabStop = false;
            this.grpGxxx.Text = "工程信息";
            // 
            // ucGcdd
            // 
            this.ucGcdd.AutoValidated = true;
            this.ucGcdd.DataSource = null;
            this.ucGcdd.DefaultText = "";
            this.ucGcdd.Empty = false;
            this.ucGcdd.IsValid = false;
            this.ucGcdd.LabelText = "工程地点";
            this.ucGcdd.LabelWidth = 54;
            this.ucGcdd.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGcdd.Location = new System.Drawing.Point(3, 20);
            this.ucGcdd.Name = "ucGcdd";
            this.ucGcdd.Need = false;
            this.ucGcdd.ReadOnly = false;
            this.ucGcdd.RegexMessage = "工程地点输入无效，请重新输入！\r\n长度在50内！";
            this.ucGcdd.RegexText = "^[\\s\\S]{0,50}$";
            this.ucGcdd.Size = new System.Drawing.Size(475, 21);
            this.ucGcdd.TabIndex = 9;
            this.ucGcdd.Value = "";
            // 
            // ucZdbds
            // 
            this.ucZdbds.AutoValidated = true;
            this.ucZdbds.DataName = "";
            this.ucZdbds.DataSource = null;
            this.ucZdbds.DefaultText = "";
            this.ucZdbds.DisplayMember = "";
            this.ucZdbds.Empty = false;
            this.ucZdbds.IsValid = false;
            this.ucZdbds.LabelText = "申请人允许参与的最多标段数";
            this.ucZdbds.LabelWidth = 161;
            this.ucZdbds.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZdbds.Location = new System.Drawing.Point(7, 47);
            this.ucZdbds.Name = "ucZdbds";
            this.ucZdbds.Need = true;
            this.ucZdbds.ReadOnly = false;
            this.ucZdbds.RegexMessage = "最多标段数输入无效，请重新输入！\r\n长度在50内！";
            this.ucZdbds.RegexText = "^[\\s\\S]{1,50}$";
            this.ucZdbds.SelectedIndex = -1;
            this.ucZdbds.SelectedValue = null;
            this.ucZdbds.Size = new System.Drawing.Size(251, 21);
            this.ucZdbds.TabIndex = 10;
            this.ucZdbds.Value = "";
            this.ucZdbds.ValueMember = "";
            // 
            // grpDljg
            // 
            this.grpDljg.Controls.Add(this.ucDljgkbr);
            this.grpDljg.Controls.Add(this.ucDljgbbr);
            this.grpDljg.Controls.Add(this.ucDljgjbr);
            this.grpDljg.Controls.Add(this.ucDljgbbrqt);
            this.grpDljg.Controls.Add(this.ucZbdljg);
            this.grpDljg.Controls.Add(this.ucZzzsbh);
            this.grpDljg.Location = new System.Drawing.Point(3, 142);
            this.grpDljg.Name = "grpDljg";
            this.grpDljg.Size = new System.Drawing.Size(493, 112);
            this.grpDljg.TabIndex = 74;
            this.grpDljg.TabStop = false;
            this.grpDljg.Text = "代理机构";
            // 
            // ucDljgkbr
            // 
            this.ucDljgkbr.AutoValidated = true;
            this.ucDljgkbr.DataSource = null;
            this.ucDljgkbr.DefaultText = "";
            this.ucDljgkbr.Empty = false;
            this.ucDljgkbr.Enabled = false;
            this.ucDljgkbr.IsValid = false;
            this.ucDljgkbr.LabelText = "项目负责人";
            this.ucDljgkbr.LabelWidth = 89;
            this.ucDljgkbr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgkbr.Location = new System.Drawing.Point(1, 48);
            this.ucDljgkbr.Name = "ucDljgkbr";
            this.ucDljgkbr.Need = false;
            this.ucDljgkbr.ReadOnly = false;
            this.ucDljgkbr.RegexMessage = "项目负责人无效，请重新输入！\r\n长度在50内！";
            this.ucDljgkbr.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgkbr.Size = new System.Drawing.Size(244, 21);
            this.ucDljgkbr.TabIndex = 114;
            this.ucDljgkbr.Value = "";
            // 
            // ucDljgbbr
            // 
            this.ucDljgbbr.AutoValidated = true;
            this.ucDljgbbr.DataName = "";
            this.ucDljgbbr.DataSource = null;
            this.ucDljgbbr.DefaultText = "";
            this.ucDljgbbr.DisplayMember = "";
            this.ucDljgbbr.Empty = false;
            this.ucDljgbbr.IsValid = false;
            this.ucDljgbbr.LabelText = "指定项目编标人";
            this.ucDljgbbr.LabelWidth = 89;
            this.ucDljgbbr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgbbr.Location = new System.Drawing.Point(1, 75);
            this.ucDljgbbr.Name = "ucDljgbbr";
            this.ucDljgbbr.Need = false;
            this.ucDljgbbr.ReadOnly = false;
            this.ucDljgbbr.RegexMessage = "指定项目编标人无效，请重新输入！\r\n长度在50内！";
            this.ucDljgbbr.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgbbr.SelectedIndex = -1;
            this.ucDljgbbr.SelectedValue = null;
            this.ucDljgbbr.Size = new System.Drawing.Size(244, 21);
            this.ucDljgbbr.TabIndex = 112;
            this.ucDljgbbr.Value = "";
            this.ucDljgbbr.ValueMember = "";
            // 
            // ucDljgjbr
            // 
            this.ucDljgjbr.AutoValidated = true;
            this.ucDljgjbr.DataSource = null;
            this.ucDljgjbr.DefaultText = "";
            this.ucDljgjbr.Empty = false;
            this.ucDljgjbr.Enabled = false;
            this.ucDljgjbr.IsValid = false;
            this.ucDljgjbr.LabelText = "经办人";
            this.ucDljgjbr.LabelWidth = 66;
            this.ucDljgjbr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgjbr.Location = new System.Drawing.Point(283, 48);
            this.ucDljgjbr.Name = "ucDljgjbr";
            this.ucDljgjbr.Need = false;
            this.ucDljgjbr.ReadOnly = false;
            this.ucDljgjbr.RegexMessage = "经办人无效，请重新输入！\r\n长度在50内！";
            this.ucDljgjbr.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgjbr.Size = new System.Drawing.Size(197, 21);
            this.ucDljgjbr.TabIndex = 113;
            this.ucDljgjbr.Value = "";
            // 
            // ucDljgbbrqt
            // 
            this.ucDljgbbrqt.AutoValidated = true;
            this.ucDljgbbrqt.DataSource = null;
            this.ucDljgbbrqt.DefaultText = "";
            this.ucDljgbbrqt.Empty = false;
            this.ucDljgbbrqt.IsValid = false;
            this.ucDljgbbrqt.LabelText = "其他编标人";
            this.ucDljgbbrqt.LabelWidth = 65;
            this.ucDljgbbrqt.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgbbrqt.Location = new System.Drawing.Point(283, 76);
            this.ucDljgbbrqt.Name = "ucDljgbbrqt";
            this.ucDljgbbrqt.Need = false;
            this.ucDljgbbrqt.ReadOnly = false;
            this.ucDljgbbrqt.RegexMessage = "其他编标人无效，请重新输入！\r\n长度在50内！";
            this.ucDljgbbrqt.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgbbrqt.Size = new System.Drawing.Size(197, 21);
            this.ucDljgbbrqt.TabIndex = 111;
            this.ucDljgbbrqt.Value = "";
            // 
            // ucZbdljg
            // 
            this.ucZbdljg.AutoValidated = true;
            this.ucZbdljg.DataSource = null;
            this.ucZbdljg.DefaultText = "";
            this.ucZbdljg.Empty = false;
            this.ucZbdljg.Enabled = false;
            this.ucZbdljg.IsValid = false;
            this.ucZbdljg.LabelText = "招标代理机构";
            this.ucZbdljg.LabelWidth = 77;
            this.ucZbdljg.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbdljg.Location = new System.Drawing.Point(13, 19);
            this.ucZbdljg.Name = "ucZbdljg";
            this.ucZbdljg.Need = false;
            this.ucZbdljg.ReadOnly = false;
            this.ucZbdljg.RegexMessage = "招标代理机构输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbdljg.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbdljg.Size = new System.Drawing.Size(232, 21);
            this.ucZbdljg.TabIndex = 7;
            this.ucZbdljg.Value = "";
            // 
            // ucZzzsbh
            // 
            this.ucZzzsbh.AutoValidated = true;
            this.ucZzzsbh.DataSource = null;
            this.ucZzzsbh.DefaultText = "";
            this.ucZzzsbh.Empty = false;
            this.ucZzzsbh.Enabled = false;
            this.ucZzzsbh.IsValid = false;
            this.ucZzzsbh.LabelText = "资质证书编号";
            this.ucZzzsbh.LabelWidth = 77;
            this.ucZzzsbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZzzsbh.Location = new System.Drawing.Point(272, 19);
            this.ucZzzsbh.Name = "ucZzzsbh";
            this.ucZzzsbh.Need = false;
            this.ucZzzsbh.ReadOnly = true;
            this.ucZzzsbh.RegexMessage = "资质证书编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucZzzsbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZzzsbh.Size = new System.Drawing.Size(208, 21);
            this.ucZzzsbh.TabIndex = 8;
            this.ucZzzsbh.Value = "";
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
            this.ucBjbh.LabelWidth = 54;
            this.ucBjbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBjbh.Location = new System.Drawing.Point(587, 45);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBjbh.Size = new System.Drawing.Size(242, 21);
            this.ucBjbh.TabIndex = 67;
            this.ucBjbh.Value = "";
            this.ucBjbh.Visible = false;
            // 
            // ucPzwh
            // 
            this.ucPzwh.AutoValidated = true;
            this.ucPzwh.DataSource = null;
            this.ucPzwh.DefaultText = "";
            this.ucPzwh.Empty = false;
            this.ucPzwh.Enabled = false;
            this.ucPzwh.IsValid = false;
            this.ucPzwh.LabelText = "批准文号";
            this.ucPzwh.LabelWidth = 54;
            this.ucPzwh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucPzwh.Location = new System.Drawing.Point(618, 88);
            this.ucPzwh.Name = "ucPzwh";
            this.ucPzwh.Need = false;
            this.ucPzwh.ReadOnly = true;
            this.ucPzwh.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在50内！";
            this.ucPzwh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucPzwh.Size = new System.Drawing.Size(208, 21);
            this.ucPzwh.TabIndex = 68;
            this.ucPzwh.Value = "";
            this.ucPzwh.Visible = false;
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
            this.ucPzjg.Location = new System.Drawing.Point(560, 18);
            this.ucPzjg.Name = "ucPzjg";
            this.ucPzjg.Need = false;
            this.ucPzjg.ReadOnly = true;
            this.ucPzjg.RegexMessage = "批准机关输入无效，请重新输入！\r\n长度在50内！";
            this.ucPzjg.RegexText = "^[\\s\\S]{0,100}$";
            this.ucPzjg.Size = new System.Drawing.Size(463, 21);
            this.ucPzjg.TabIndex = 71;
            this.ucPzjg.Value = "";
            this.ucPzjg.Visible = false;
            // 
            // ucZjly
            // 
            this.ucZjly.AutoValidated = true;
            this.ucZjly.DataName = "";
            this.ucZjly.DataSource = null;
            this.ucZjly.DefaultText = "";
            this.ucZjly.DisplayMember = "";
            this.ucZjly.Empty = false;
            this.ucZjly.IsValid = false;
            this.ucZjly.LabelText = "资金来源";
            this.ucZjly.LabelWidth = 54;
            this.ucZjly.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZjly.Location = new System.Drawing.Point(4, 88);
            this.ucZjly.Name = "ucZjly";
            this.ucZjly.Need = false;
            this.ucZjly.ReadOnly = false;
            this.ucZjly.RegexMessage = "资金来源输入无效，请重新输入！\r\n长度在50内！";
            this.ucZjly.RegexText = "^[\\s\\S]{0,100}$";
            this.ucZjly.SelectedIndex = -1;
            this.ucZjly.SelectedValue = null;
            this.ucZjly.Size = new System.Drawing.Size(463, 21);
            this.ucZjly.TabIndex = 72;
            this.ucZjly.Value = "";
            this.ucZjly.ValueMember = "";
            // 
            // ucBlrq
            // 
            this.ucBlrq.AutoValidated = true;
            this.ucBlrq.DataSource = null;
            this.ucBlrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucBlrq.DefaultText = "";
            this.ucBlrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBlrq.Empty = true;
            this.ucBlrq.Enabled = false;
            this.ucBlrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBlrq.IsValid = false;
            this.ucBlrq.LabelText = "办理日期";
            this.ucBlrq.LabelWidth = 54;
            this.ucBlrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBlrq.Location = new System.Drawing.Point(506, 1715);
            this.ucBlrq.Name = "ucBlrq";
            this.ucBlrq.Need = false;
            this.ucBlrq.ReadOnly = false;
            this.ucBlrq.RegexMessage = "办理日期输入无效，请重新输入！";
            this.ucBlrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucBlrq.Size = new System.Drawing.Size(191, 21);
            this.ucBlrq.TabIndex = 73;
            this.ucBlrq.Value = "";
            this.ucBlrq.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ckSyyj);
            this.panel2.Controls.Add(this.ckLsyj);
            this.panel2.Controls.Add(this.ckSfxm);
            this.panel2.Controls.Add(this.ckYzgc);
            this.panel2.Controls.Add(this.ckWmgd);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(171, 526);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(528, 23);
            this.panel2.TabIndex = 127;
            // 
            // ckSyyj
            // 
            this.ckSyyj.AutoSize = true;
            this.ckSyyj.Location = new System.Drawing.Point(321, 4);
            this.ckSyyj.Name = "ckSyyj";
            this.ckSyyj.Size = new System.Drawing.Size(72, 16);
            this.ckSyyj.TabIndex = 4;
            this.ckSyyj.Text = "所有业绩";
            this.ckSyyj.UseVisualStyleBackColor = true;
            // 
            // ckLsyj
            // 
            this.ckLsyj.AutoSize = true;
            this.ckLsyj.Location = new System.Drawing.Point(234, 3);
            this.ckLsyj.Name = "ckLsyj";
            this.ckLsyj.Size = new System.Drawing.Size(72, 16);
            this.ckLsyj.TabIndex = 3;
            this.ckLsyj.Text = "类似业绩";
            this.ckLsyj.UseVisualStyleBackColor = true;
            // 
            // ckSfxm
            // 
            this.ckSfxm.AutoSize = true;
            this.ckSfxm.Location = new System.Drawing.Point(159, 4);
            this.ckSfxm.Name = "ckSfxm";
            this.ckSfxm.Size = new System.Drawing.Size(72, 16);
            this.ckSfxm.TabIndex = 2;
            this.ckSfxm.Text = "示范项目";
            this.ckSfxm.UseVisualStyleBackColor = true;
            // 
            // ckYzgc
            // 
            this.ckYzgc.AutoSize = true;
            this.ckYzgc.Location = new System.Drawing.Point(81, 4);
            this.ckYzgc.Name = "ckYzgc";
            this.ckYzgc.Size = new System.Drawing.Size(72, 16);
            this.ckYzgc.TabIndex = 1;
            this.ckYzgc.Text = "优质工程";
            this.ckYzgc.UseVisualStyleBackColor = true;
            // 
            // ckWmgd
            // 
            this.ckWmgd.AutoSize = true;
            this.ckWmgd.Location = new System.Drawing.Point(7, 4);
            this.ckWmgd.Name = "ckWmgd";
            this.ckWmgd.Size = new System.Drawing.Size(72, 16);
            this.ckWmgd.TabIndex = 0;
            this.ckWmgd.Text = "文明工地";
            this.ckWmgd.UseVisualStyleBackColor = true;
            // 
            // BiddingNoticeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "BiddingNoticeEditor";
            this.Size = new System.Drawing.Size(918, 1840);
            this.gbClient.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbPbxz.ResumeLayout(false);
            this.grpZjrswj.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpBM.ResumeLayout(false);
            this.grpBM.PerformLayout();
            this.grpTbrtj.ResumeLayout(false);
            this.grpTbrtj.PerformLayout();
            this.grpYxcbs.ResumeLayout(false);
            this.grpYxcbs.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.grxBdxx.ResumeLayout(false);
            this.grpGxxx.ResumeLayout(false);
            this.grpDljg.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

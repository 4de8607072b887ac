namespace BL_ZBTB_BJ.Forms.Controls
{
    partial class UCEditBJ
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbJsdw = new System.Windows.Forms.LinkLabel();
            this.ucJsdwJgdm = new LZTools.Forms.UCDataItem();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ucEditUploadFile4 = new NORTAVEL.Forms.Controls.UCEditUploadFile();
            this.ucEditUploadFile1 = new NORTAVEL.Forms.Controls.UCEditUploadFile();
            this.ucFddbr = new LZTools.Forms.UCDataItem();
            this.ucLxdh = new LZTools.Forms.UCDataItem();
            this.lblZjly = new System.Windows.Forms.Label();
            this.ucCreatDate = new LZTools.Forms.UCDataDateTime();
            this.label2 = new System.Windows.Forms.Label();
            this.ucSzqy = new LZTools.Forms.UCDataComboBox();
            this.ucJSYDWH = new LZTools.Forms.UCDataItem();
            this.ucGHXKZH = new LZTools.Forms.UCDataItem();
            this.ucBz = new LZTools.Forms.UCDataMemo();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucGyzj = new LZTools.Forms.UCDataItem();
            this.ucSyzj = new LZTools.Forms.UCDataItem();
            this.ucWgzftz = new LZTools.Forms.UCDataItem();
            this.ucWgsrtz = new LZTools.Forms.UCDataItem();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucGclb = new LZTools.Forms.UCDataComboBox();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucSqlxdw = new LZTools.Forms.UCDataItem();
            this.ucDwxz = new LZTools.Forms.UCDataComboBox();
            this.ucLxdz = new LZTools.Forms.UCDataItem();
            this.ucSpbm = new LZTools.Forms.UCDataComboBox();
            this.ucPzwh = new LZTools.Forms.UCDataComboBox();
            this.ucPzrq = new LZTools.Forms.UCDataDateTime();
            this.ucBbwjbt = new LZTools.Forms.UCDataItem();
            this.ucGcdd = new LZTools.Forms.UCDataItem();
            this.ucGcgm = new LZTools.Forms.UCDataItem();
            this.ucTzje = new LZTools.Forms.UCDataItem();
            this.ucJzmj = new LZTools.Forms.UCDataItem();
            this.ucJhkgrq = new LZTools.Forms.UCDataDateTime();
            this.ucJhjgrq = new LZTools.Forms.UCDataDateTime();
            this.ucJbr = new LZTools.Forms.UCDataItem();
            this.ucBjglbm = new LZTools.Forms.UCDataComboBox();
            this.ucTbrq = new LZTools.Forms.UCDataDateTime();
            this.ucBlrq = new LZTools.Forms.UCDataDateTime();
            this.toolBJ = new System.Windows.Forms.ToolTip(this.components);
            this.gbClient.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.panel1);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(698, 760);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "发包方案";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.lbJsdw);
            this.panel1.Controls.Add(this.ucJsdwJgdm);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.ucFddbr);
            this.panel1.Controls.Add(this.ucLxdh);
            this.panel1.Controls.Add(this.lblZjly);
            this.panel1.Controls.Add(this.ucCreatDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ucSzqy);
            this.panel1.Controls.Add(this.ucJSYDWH);
            this.panel1.Controls.Add(this.ucGHXKZH);
            this.panel1.Controls.Add(this.ucBz);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ucBjbh);
            this.panel1.Controls.Add(this.ucGclb);
            this.panel1.Controls.Add(this.ucXmmc);
            this.panel1.Controls.Add(this.ucSqlxdw);
            this.panel1.Controls.Add(this.ucDwxz);
            this.panel1.Controls.Add(this.ucLxdz);
            this.panel1.Controls.Add(this.ucSpbm);
            this.panel1.Controls.Add(this.ucPzwh);
            this.panel1.Controls.Add(this.ucPzrq);
            this.panel1.Controls.Add(this.ucBbwjbt);
            this.panel1.Controls.Add(this.ucGcdd);
            this.panel1.Controls.Add(this.ucGcgm);
            this.panel1.Controls.Add(this.ucTzje);
            this.panel1.Controls.Add(this.ucJzmj);
            this.panel1.Controls.Add(this.ucJhkgrq);
            this.panel1.Controls.Add(this.ucJhjgrq);
            this.panel1.Controls.Add(this.ucJbr);
            this.panel1.Controls.Add(this.ucBjglbm);
            this.panel1.Controls.Add(this.ucTbrq);
            this.panel1.Controls.Add(this.ucBlrq);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(692, 740);
            this.panel1.TabIndex = 0;
            // 
            // lbJsdw
            // 
            this.lbJsdw.AutoSize = true;
            this.lbJsdw.Location = new System.Drawing.Point(2, 64);
            this.lbJsdw.Name = "lbJsdw";
            this.lbJsdw.Size = new System.Drawing.Size(53, 12);
            this.lbJsdw.TabIndex = 105;
            this.lbJsdw.TabStop = true;
            this.lbJsdw.Text = "建设单位";
            this.lbJsdw.Click += new System.EventHandler(this.lbJsdw_Click);
            // 
            // ucJsdwJgdm
            // 
            this.ucJsdwJgdm.AutoValidated = true;
            this.ucJsdwJgdm.DataSource = null;
            this.ucJsdwJgdm.DefaultText = "";
            this.ucJsdwJgdm.Empty = false;
            this.ucJsdwJgdm.Enabled = false;
            this.ucJsdwJgdm.IsValid = false;
            this.ucJsdwJgdm.LabelText = "机构代码";
            this.ucJsdwJgdm.LabelWidth = 59;
            this.ucJsdwJgdm.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJsdwJgdm.Location = new System.Drawing.Point(444, 59);
            this.ucJsdwJgdm.Name = "ucJsdwJgdm";
            this.ucJsdwJgdm.Need = true;
            this.ucJsdwJgdm.ReadOnly = false;
            this.ucJsdwJgdm.RegexMessage = "建设单位组织机构代码输入无效，请重新输入！\r\n长度在200内！";
            this.ucJsdwJgdm.RegexText = "^[\\s\\S]{0,200}$";
            this.ucJsdwJgdm.Size = new System.Drawing.Size(150, 21);
            this.ucJsdwJgdm.TabIndex = 104;
            this.ucJsdwJgdm.Value = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(445, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 103;
            this.label3.Text = "可手动填写";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ucEditUploadFile4);
            this.groupBox2.Controls.Add(this.ucEditUploadFile1);
            this.groupBox2.Location = new System.Drawing.Point(3, 529);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(435, 173);
            this.groupBox2.TabIndex = 102;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "附加文件";
            // 
            // ucEditUploadFile4
            // 
            this.ucEditUploadFile4.Action = JALNENIA.LZDataAction.Add;
            this.ucEditUploadFile4.FileType = null;
            this.ucEditUploadFile4.FK = "";
            this.ucEditUploadFile4.HasData = false;
            this.ucEditUploadFile4.LablName = null;
            this.ucEditUploadFile4.Location = new System.Drawing.Point(5, 91);
            this.ucEditUploadFile4.Name = "ucEditUploadFile4";
            this.ucEditUploadFile4.PK = "";
            this.ucEditUploadFile4.PKBindMode = false;
            this.ucEditUploadFile4.SAction = "Add";
            this.ucEditUploadFile4.Size = new System.Drawing.Size(419, 74);
            this.ucEditUploadFile4.State = "0";
            this.ucEditUploadFile4.TabIndex = 103;
            this.ucEditUploadFile4.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucEditUploadFile4.WjdzLableWidth = 54;
            this.ucEditUploadFile4.WjmcLableWidth = 54;
            // 
            // ucEditUploadFile1
            // 
            this.ucEditUploadFile1.Action = JALNENIA.LZDataAction.Add;
            this.ucEditUploadFile1.FileType = null;
            this.ucEditUploadFile1.FK = "";
            this.ucEditUploadFile1.HasData = false;
            this.ucEditUploadFile1.LablName = null;
            this.ucEditUploadFile1.Location = new System.Drawing.Point(5, 14);
            this.ucEditUploadFile1.Name = "ucEditUploadFile1";
            this.ucEditUploadFile1.PK = "";
            this.ucEditUploadFile1.PKBindMode = false;
            this.ucEditUploadFile1.SAction = "Add";
            this.ucEditUploadFile1.Size = new System.Drawing.Size(419, 81);
            this.ucEditUploadFile1.State = "0";
            this.ucEditUploadFile1.TabIndex = 100;
            this.ucEditUploadFile1.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucEditUploadFile1.WjdzLableWidth = 54;
            this.ucEditUploadFile1.WjmcLableWidth = 54;
            // 
            // ucFddbr
            // 
            this.ucFddbr.AutoValidated = true;
            this.ucFddbr.DataSource = null;
            this.ucFddbr.DefaultText = "";
            this.ucFddbr.Empty = false;
            this.ucFddbr.IsValid = false;
            this.ucFddbr.LabelText = "法定代表人";
            this.ucFddbr.LabelWidth = 65;
            this.ucFddbr.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucFddbr.Location = new System.Drawing.Point(-3, 113);
            this.ucFddbr.Name = "ucFddbr";
            this.ucFddbr.Need = false;
            this.ucFddbr.ReadOnly = false;
            this.ucFddbr.RegexMessage = "法定代表人输入无效，请重新输入！\r\n长度在50内！";
            this.ucFddbr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFddbr.Size = new System.Drawing.Size(217, 21);
            this.ucFddbr.TabIndex = 98;
            this.ucFddbr.Value = "";
            // 
            // ucLxdh
            // 
            this.ucLxdh.AutoValidated = true;
            this.ucLxdh.DataSource = null;
            this.ucLxdh.DefaultText = "";
            this.ucLxdh.Empty = false;
            this.ucLxdh.IsValid = false;
            this.ucLxdh.LabelText = "联系电话";
            this.ucLxdh.LabelWidth = 59;
            this.ucLxdh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucLxdh.Location = new System.Drawing.Point(234, 113);
            this.ucLxdh.Name = "ucLxdh";
            this.ucLxdh.Need = false;
            this.ucLxdh.ReadOnly = false;
            this.ucLxdh.RegexMessage = "联系电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucLxdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucLxdh.Size = new System.Drawing.Size(196, 21);
            this.ucLxdh.TabIndex = 99;
            this.ucLxdh.Value = "";
            // 
            // lblZjly
            // 
            this.lblZjly.AutoSize = true;
            this.lblZjly.Enabled = false;
            this.lblZjly.Location = new System.Drawing.Point(445, 171);
            this.lblZjly.Name = "lblZjly";
            this.lblZjly.Size = new System.Drawing.Size(65, 12);
            this.lblZjly.TabIndex = 88;
            this.lblZjly.Text = "可手动填写";
            // 
            // ucCreatDate
            // 
            this.ucCreatDate.AutoValidated = true;
            this.ucCreatDate.DataSource = null;
            this.ucCreatDate.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Now;
            this.ucCreatDate.DefaultText = "";
            this.ucCreatDate.DefaultValue = new System.DateTime(2009, 9, 9, 0, 0, 0, 0);
            this.ucCreatDate.Empty = false;
            this.ucCreatDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreatDate.IsValid = false;
            this.ucCreatDate.LabelText = "CreatDate";
            this.ucCreatDate.LabelWidth = 54;
            this.ucCreatDate.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreatDate.Location = new System.Drawing.Point(498, 449);
            this.ucCreatDate.Name = "ucCreatDate";
            this.ucCreatDate.Need = false;
            this.ucCreatDate.ReadOnly = false;
            this.ucCreatDate.RegexMessage = "创建时间输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreatDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreatDate.Size = new System.Drawing.Size(178, 21);
            this.ucCreatDate.TabIndex = 45;
            this.ucCreatDate.Value = "2009-09-09 09:09:25";
            this.ucCreatDate.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(445, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 12);
            this.label2.TabIndex = 78;
            this.label2.Text = "(或专业工程的初步设计批)";
            // 
            // ucSzqy
            // 
            this.ucSzqy.AutoValidated = true;
            this.ucSzqy.DataName = "";
            this.ucSzqy.DataSource = null;
            this.ucSzqy.DefaultText = "";
            this.ucSzqy.DisplayMember = "";
            this.ucSzqy.Empty = false;
            this.ucSzqy.IsValid = false;
            this.ucSzqy.LabelText = "所在区域";
            this.ucSzqy.LabelWidth = 59;
            this.ucSzqy.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucSzqy.Location = new System.Drawing.Point(3, 332);
            this.ucSzqy.Name = "ucSzqy";
            this.ucSzqy.Need = false;
            this.ucSzqy.ReadOnly = false;
            this.ucSzqy.RegexMessage = "所在区域输入无效，请重新输入！\r\n长度在200内！";
            this.ucSzqy.RegexText = "^[\\s\\S]{0,200}$";
            this.ucSzqy.SelectedIndex = -1;
            this.ucSzqy.SelectedValue = null;
            this.ucSzqy.Size = new System.Drawing.Size(209, 23);
            this.ucSzqy.TabIndex = 75;
            this.ucSzqy.Value = "";
            this.ucSzqy.ValueMember = "";
            // 
            // ucJSYDWH
            // 
            this.ucJSYDWH.AutoValidated = true;
            this.ucJSYDWH.DataSource = null;
            this.ucJSYDWH.DefaultText = "";
            this.ucJSYDWH.Empty = false;
            this.ucJSYDWH.IsValid = false;
            this.ucJSYDWH.LabelText = "建设用地批准文号";
            this.ucJSYDWH.LabelWidth = 101;
            this.ucJSYDWH.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJSYDWH.Location = new System.Drawing.Point(-40, 249);
            this.ucJSYDWH.Name = "ucJSYDWH";
            this.ucJSYDWH.Need = true;
            this.ucJSYDWH.ReadOnly = false;
            this.ucJSYDWH.RegexMessage = "建设用地批准文号输入无效，请重新输入！\r\n长度在200内！";
            this.ucJSYDWH.RegexText = "^[\\s\\S]{0,200}$";
            this.ucJSYDWH.Size = new System.Drawing.Size(478, 21);
            this.ucJSYDWH.TabIndex = 76;
            this.ucJSYDWH.Value = "";
            // 
            // ucGHXKZH
            // 
            this.ucGHXKZH.AutoValidated = true;
            this.ucGHXKZH.DataSource = null;
            this.ucGHXKZH.DefaultText = "";
            this.ucGHXKZH.Empty = false;
            this.ucGHXKZH.IsValid = false;
            this.ucGHXKZH.LabelText = "规划报建批准文号";
            this.ucGHXKZH.LabelWidth = 101;
            this.ucGHXKZH.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGHXKZH.Location = new System.Drawing.Point(-40, 221);
            this.ucGHXKZH.Name = "ucGHXKZH";
            this.ucGHXKZH.Need = false;
            this.ucGHXKZH.ReadOnly = false;
            this.ucGHXKZH.RegexMessage = "规划报建批准文号（或专业工程的初步设计批）输入无效，请重新输入！\r\n长度在200内！";
            this.ucGHXKZH.RegexText = "^[\\s\\S]{0,200}$";
            this.ucGHXKZH.Size = new System.Drawing.Size(468, 21);
            this.ucGHXKZH.TabIndex = 77;
            this.ucGHXKZH.Value = "";
            // 
            // ucBz
            // 
            this.ucBz.AutoValidated = true;
            this.ucBz.DataSource = null;
            this.ucBz.DefaultText = "";
            this.ucBz.Empty = false;
            this.ucBz.IsValid = false;
            this.ucBz.LabelText = "备    注";
            this.ucBz.LabelWidth = 59;
            this.ucBz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBz.Location = new System.Drawing.Point(564, 552);
            this.ucBz.Name = "ucBz";
            this.ucBz.Need = false;
            this.ucBz.ReadOnly = false;
            this.ucBz.RegexMessage = "备注输入无效，请重新输入！\r\n长度在50内！";
            this.ucBz.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucBz.Size = new System.Drawing.Size(100, 15);
            this.ucBz.TabIndex = 74;
            this.ucBz.Value = "";
            this.ucBz.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(442, 408);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 12);
            this.label9.TabIndex = 73;
            this.label9.Text = "*资金来源四项总和必须为100";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucGyzj);
            this.groupBox1.Controls.Add(this.ucSyzj);
            this.groupBox1.Controls.Add(this.ucWgzftz);
            this.groupBox1.Controls.Add(this.ucWgsrtz);
            this.groupBox1.Location = new System.Drawing.Point(4, 388);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 82);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资金来源";
            // 
            // ucGyzj
            // 
            this.ucGyzj.AutoValidated = true;
            this.ucGyzj.DataSource = null;
            this.ucGyzj.DefaultText = "";
            this.ucGyzj.Empty = false;
            this.ucGyzj.IsValid = false;
            this.ucGyzj.LabelText = "国有资金(%)";
            this.ucGyzj.LabelWidth = 72;
            this.ucGyzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGyzj.Location = new System.Drawing.Point(27, 20);
            this.ucGyzj.Name = "ucGyzj";
            this.ucGyzj.Need = false;
            this.ucGyzj.ReadOnly = false;
            this.ucGyzj.RegexMessage = "国有资金输入无效，必须为数字,请重新输入！";
            this.ucGyzj.RegexText = "^\\d+$";
            this.ucGyzj.Size = new System.Drawing.Size(181, 21);
            this.ucGyzj.TabIndex = 15;
            this.ucGyzj.Value = "100";
            // 
            // ucSyzj
            // 
            this.ucSyzj.AutoValidated = true;
            this.ucSyzj.DataSource = null;
            this.ucSyzj.DefaultText = "";
            this.ucSyzj.Empty = false;
            this.ucSyzj.IsValid = false;
            this.ucSyzj.LabelText = "私有资金(%)";
            this.ucSyzj.LabelWidth = 72;
            this.ucSyzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucSyzj.Location = new System.Drawing.Point(236, 20);
            this.ucSyzj.Name = "ucSyzj";
            this.ucSyzj.Need = false;
            this.ucSyzj.ReadOnly = false;
            this.ucSyzj.RegexMessage = "私有资金输入无效，必须为数字,请重新输入！";
            this.ucSyzj.RegexText = "^\\d+$";
            this.ucSyzj.Size = new System.Drawing.Size(188, 21);
            this.ucSyzj.TabIndex = 16;
            this.ucSyzj.Value = "";
            // 
            // ucWgzftz
            // 
            this.ucWgzftz.AutoValidated = true;
            this.ucWgzftz.DataSource = null;
            this.ucWgzftz.DefaultText = "";
            this.ucWgzftz.Empty = false;
            this.ucWgzftz.IsValid = false;
            this.ucWgzftz.LabelText = "外国政府投资(%)";
            this.ucWgzftz.LabelWidth = 95;
            this.ucWgzftz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucWgzftz.Location = new System.Drawing.Point(3, 47);
            this.ucWgzftz.Name = "ucWgzftz";
            this.ucWgzftz.Need = false;
            this.ucWgzftz.ReadOnly = false;
            this.ucWgzftz.RegexMessage = "外国政府投资输入无效，必须为数字,请重新输入！";
            this.ucWgzftz.RegexText = "^\\d+$";
            this.ucWgzftz.Size = new System.Drawing.Size(205, 21);
            this.ucWgzftz.TabIndex = 17;
            this.ucWgzftz.Value = "";
            // 
            // ucWgsrtz
            // 
            this.ucWgsrtz.AutoValidated = true;
            this.ucWgsrtz.DataSource = null;
            this.ucWgsrtz.DefaultText = "";
            this.ucWgsrtz.Empty = false;
            this.ucWgsrtz.IsValid = false;
            this.ucWgsrtz.LabelText = "外国私人投资(%)";
            this.ucWgsrtz.LabelWidth = 95;
            this.ucWgsrtz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucWgsrtz.Location = new System.Drawing.Point(212, 47);
            this.ucWgsrtz.Name = "ucWgsrtz";
            this.ucWgsrtz.Need = false;
            this.ucWgsrtz.ReadOnly = false;
            this.ucWgsrtz.RegexMessage = "外国私人投资输入无效，必须为数字,请重新输入！";
            this.ucWgsrtz.RegexText = "^\\d+$";
            this.ucWgsrtz.Size = new System.Drawing.Size(212, 21);
            this.ucWgsrtz.TabIndex = 18;
            this.ucWgsrtz.Value = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(444, 364);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 12);
            this.label8.TabIndex = 71;
            this.label8.Text = "投资金额必须为数值类型";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(444, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "只须修改相应*的内容";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(446, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "报建编号只做参考，报建成功后可能有所调整";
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
            this.ucBjbh.Location = new System.Drawing.Point(3, 5);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(210, 21);
            this.ucBjbh.TabIndex = 47;
            this.toolBJ.SetToolTip(this.ucBjbh, "报建编号");
            this.ucBjbh.Value = "";
            // 
            // ucGclb
            // 
            this.ucGclb.AutoValidated = true;
            this.ucGclb.DataName = "";
            this.ucGclb.DataSource = null;
            this.ucGclb.DefaultText = "";
            this.ucGclb.DisplayMember = "";
            this.ucGclb.Empty = false;
            this.ucGclb.IsValid = false;
            this.ucGclb.LabelText = "工程类别";
            this.ucGclb.LabelWidth = 59;
            this.ucGclb.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGclb.Location = new System.Drawing.Point(234, 5);
            this.ucGclb.Name = "ucGclb";
            this.ucGclb.Need = true;
            this.ucGclb.ReadOnly = false;
            this.ucGclb.RegexMessage = "工程类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucGclb.RegexText = "^[\\s\\S]{1,50}$";
            this.ucGclb.SelectedIndex = -1;
            this.ucGclb.SelectedValue = null;
            this.ucGclb.Size = new System.Drawing.Size(205, 21);
            this.ucGclb.TabIndex = 48;
            this.toolBJ.SetToolTip(this.ucGclb, "工程类别");
            this.ucGclb.Value = "";
            this.ucGclb.ValueMember = "";
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 59;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucXmmc.Location = new System.Drawing.Point(3, 32);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = true;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在200内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{1,200}$";
            this.ucXmmc.Size = new System.Drawing.Size(436, 21);
            this.ucXmmc.TabIndex = 49;
            this.toolBJ.SetToolTip(this.ucXmmc, "项目名称");
            this.ucXmmc.Value = "";
            // 
            // ucSqlxdw
            // 
            this.ucSqlxdw.AutoValidated = true;
            this.ucSqlxdw.DataSource = null;
            this.ucSqlxdw.DefaultText = "";
            this.ucSqlxdw.Empty = false;
            this.ucSqlxdw.Enabled = false;
            this.ucSqlxdw.IsValid = false;
            this.ucSqlxdw.LabelText = "";
            this.ucSqlxdw.LabelWidth = 1;
            this.ucSqlxdw.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucSqlxdw.Location = new System.Drawing.Point(61, 59);
            this.ucSqlxdw.Name = "ucSqlxdw";
            this.ucSqlxdw.Need = true;
            this.ucSqlxdw.ReadOnly = false;
            this.ucSqlxdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucSqlxdw.RegexText = "^[\\s\\S]{1,50}$";
            this.ucSqlxdw.Size = new System.Drawing.Size(378, 21);
            this.ucSqlxdw.TabIndex = 50;
            this.ucSqlxdw.Value = "";
            // 
            // ucDwxz
            // 
            this.ucDwxz.AutoValidated = true;
            this.ucDwxz.DataName = "";
            this.ucDwxz.DataSource = null;
            this.ucDwxz.DefaultText = "";
            this.ucDwxz.DisplayMember = "";
            this.ucDwxz.Empty = false;
            this.ucDwxz.IsValid = false;
            this.ucDwxz.LabelText = "单位性质";
            this.ucDwxz.LabelWidth = 59;
            this.ucDwxz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucDwxz.Location = new System.Drawing.Point(3, 86);
            this.ucDwxz.Name = "ucDwxz";
            this.ucDwxz.Need = false;
            this.ucDwxz.ReadOnly = false;
            this.ucDwxz.RegexMessage = "单位性质输入无效，请重新输入！\r\n长度在50内！";
            this.ucDwxz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDwxz.SelectedIndex = -1;
            this.ucDwxz.SelectedValue = null;
            this.ucDwxz.Size = new System.Drawing.Size(210, 21);
            this.ucDwxz.TabIndex = 51;
            this.ucDwxz.Value = "";
            this.ucDwxz.ValueMember = "";
            // 
            // ucLxdz
            // 
            this.ucLxdz.AutoValidated = true;
            this.ucLxdz.DataSource = null;
            this.ucLxdz.DefaultText = "";
            this.ucLxdz.Empty = false;
            this.ucLxdz.IsValid = false;
            this.ucLxdz.LabelText = "联系地址";
            this.ucLxdz.LabelWidth = 59;
            this.ucLxdz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucLxdz.Location = new System.Drawing.Point(234, 86);
            this.ucLxdz.Name = "ucLxdz";
            this.ucLxdz.Need = false;
            this.ucLxdz.ReadOnly = false;
            this.ucLxdz.RegexMessage = "联系地址输入无效，请重新输入！\r\n长度在200内！";
            this.ucLxdz.RegexText = "^[\\s\\S]{0,200}$";
            this.ucLxdz.Size = new System.Drawing.Size(196, 21);
            this.ucLxdz.TabIndex = 52;
            this.ucLxdz.Value = "";
            // 
            // ucSpbm
            // 
            this.ucSpbm.AutoValidated = true;
            this.ucSpbm.DataName = "";
            this.ucSpbm.DataSource = null;
            this.ucSpbm.DefaultText = "";
            this.ucSpbm.DisplayMember = "";
            this.ucSpbm.Empty = false;
            this.ucSpbm.IsValid = false;
            this.ucSpbm.LabelText = "审批部门";
            this.ucSpbm.LabelWidth = 59;
            this.ucSpbm.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucSpbm.Location = new System.Drawing.Point(2, 140);
            this.ucSpbm.Name = "ucSpbm";
            this.ucSpbm.Need = true;
            this.ucSpbm.ReadOnly = false;
            this.ucSpbm.RegexMessage = "审批部门输入无效，请重新输入！\r\n长度在50内！";
            this.ucSpbm.RegexText = "^[\\s\\S]{1,50}$";
            this.ucSpbm.SelectedIndex = -1;
            this.ucSpbm.SelectedValue = null;
            this.ucSpbm.Size = new System.Drawing.Size(436, 21);
            this.ucSpbm.TabIndex = 53;
            this.ucSpbm.Value = "";
            this.ucSpbm.ValueMember = "";
            // 
            // ucPzwh
            // 
            this.ucPzwh.AutoValidated = true;
            this.ucPzwh.DataName = "";
            this.ucPzwh.DataSource = null;
            this.ucPzwh.DefaultText = "";
            this.ucPzwh.DisplayMember = "";
            this.ucPzwh.Empty = false;
            this.ucPzwh.IsValid = false;
            this.ucPzwh.LabelText = "批准文号";
            this.ucPzwh.LabelWidth = 59;
            this.ucPzwh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucPzwh.Location = new System.Drawing.Point(2, 194);
            this.ucPzwh.Name = "ucPzwh";
            this.ucPzwh.Need = true;
            this.ucPzwh.ReadOnly = false;
            this.ucPzwh.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在100内！";
            this.ucPzwh.RegexText = "^[\\s\\S]{1,200}$";
            this.ucPzwh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPzwh.SelectedIndex = -1;
            this.ucPzwh.SelectedValue = null;
            this.ucPzwh.Size = new System.Drawing.Size(436, 21);
            this.ucPzwh.TabIndex = 54;
            this.ucPzwh.Value = "";
            this.ucPzwh.ValueMember = "";
            // 
            // ucPzrq
            // 
            this.ucPzrq.AutoValidated = true;
            this.ucPzrq.DataSource = null;
            this.ucPzrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucPzrq.DefaultText = "";
            this.ucPzrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucPzrq.Empty = true;
            this.ucPzrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucPzrq.IsValid = false;
            this.ucPzrq.LabelText = "批准日期";
            this.ucPzrq.LabelWidth = 59;
            this.ucPzrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucPzrq.Location = new System.Drawing.Point(232, 305);
            this.ucPzrq.Name = "ucPzrq";
            this.ucPzrq.Need = true;
            this.ucPzrq.ReadOnly = false;
            this.ucPzrq.RegexMessage = "批准日期输入无效，请重新输入！";
            this.ucPzrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucPzrq.Size = new System.Drawing.Size(206, 21);
            this.ucPzrq.TabIndex = 55;
            this.ucPzrq.Value = "";
            // 
            // ucBbwjbt
            // 
            this.ucBbwjbt.AutoValidated = true;
            this.ucBbwjbt.DataSource = null;
            this.ucBbwjbt.DefaultText = "";
            this.ucBbwjbt.Empty = false;
            this.ucBbwjbt.IsValid = false;
            this.ucBbwjbt.LabelText = "备案文件标题";
            this.ucBbwjbt.LabelWidth = 77;
            this.ucBbwjbt.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBbwjbt.Location = new System.Drawing.Point(-16, 305);
            this.ucBbwjbt.Name = "ucBbwjbt";
            this.ucBbwjbt.Need = false;
            this.ucBbwjbt.ReadOnly = false;
            this.ucBbwjbt.RegexMessage = "备案文件标题输入无效，请重新输入！\r\n长度在200内！";
            this.ucBbwjbt.RegexText = "^[\\s\\S]{0,200}$";
            this.ucBbwjbt.Size = new System.Drawing.Size(228, 21);
            this.ucBbwjbt.TabIndex = 56;
            this.ucBbwjbt.Value = "";
            // 
            // ucGcdd
            // 
            this.ucGcdd.AutoValidated = true;
            this.ucGcdd.DataSource = null;
            this.ucGcdd.DefaultText = "";
            this.ucGcdd.Empty = false;
            this.ucGcdd.IsValid = false;
            this.ucGcdd.LabelText = "工程地点";
            this.ucGcdd.LabelWidth = 59;
            this.ucGcdd.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGcdd.Location = new System.Drawing.Point(2, 276);
            this.ucGcdd.Name = "ucGcdd";
            this.ucGcdd.Need = true;
            this.ucGcdd.ReadOnly = false;
            this.ucGcdd.RegexMessage = "工程地点输入无效，请重新输入！\r\n长度在200内！";
            this.ucGcdd.RegexText = "^[\\s\\S]{1,200}$";
            this.ucGcdd.Size = new System.Drawing.Size(436, 21);
            this.ucGcdd.TabIndex = 57;
            this.ucGcdd.Value = "";
            // 
            // ucGcgm
            // 
            this.ucGcgm.AutoValidated = true;
            this.ucGcgm.DataSource = null;
            this.ucGcgm.DefaultText = "";
            this.ucGcgm.Empty = false;
            this.ucGcgm.IsValid = false;
            this.ucGcgm.LabelText = "工程规模";
            this.ucGcgm.LabelWidth = 59;
            this.ucGcgm.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGcgm.Location = new System.Drawing.Point(233, 332);
            this.ucGcgm.Name = "ucGcgm";
            this.ucGcgm.Need = true;
            this.ucGcgm.ReadOnly = false;
            this.ucGcgm.RegexMessage = "工程规模输入无效，请重新输入！\r\n长度在200内！";
            this.ucGcgm.RegexText = "^[\\s\\S]{1,200}$";
            this.ucGcgm.Size = new System.Drawing.Size(205, 21);
            this.ucGcgm.TabIndex = 58;
            this.ucGcgm.Value = "";
            // 
            // ucTzje
            // 
            this.ucTzje.AutoValidated = true;
            this.ucTzje.DataSource = null;
            this.ucTzje.DefaultText = "";
            this.ucTzje.Empty = false;
            this.ucTzje.IsValid = false;
            this.ucTzje.LabelText = "投资金额";
            this.ucTzje.LabelWidth = 59;
            this.ucTzje.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucTzje.Location = new System.Drawing.Point(233, 359);
            this.ucTzje.Name = "ucTzje";
            this.ucTzje.Need = true;
            this.ucTzje.ReadOnly = false;
            this.ucTzje.RegexMessage = "投资金额输入无效，必须为数字,请重新输入！";
            this.ucTzje.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucTzje.Size = new System.Drawing.Size(205, 21);
            this.ucTzje.TabIndex = 59;
            this.ucTzje.Value = "";
            // 
            // ucJzmj
            // 
            this.ucJzmj.AutoValidated = true;
            this.ucJzmj.DataSource = null;
            this.ucJzmj.DefaultText = "";
            this.ucJzmj.Empty = false;
            this.ucJzmj.IsValid = false;
            this.ucJzmj.LabelText = "建筑面积";
            this.ucJzmj.LabelWidth = 59;
            this.ucJzmj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJzmj.Location = new System.Drawing.Point(3, 359);
            this.ucJzmj.Name = "ucJzmj";
            this.ucJzmj.Need = false;
            this.ucJzmj.ReadOnly = false;
            this.ucJzmj.RegexMessage = "报建建筑面积输入无效，必须为数字,请重新输入！检查后面是否有空格";
            this.ucJzmj.RegexText = "^\\d+(\\.\\d+)?$";
            this.ucJzmj.Size = new System.Drawing.Size(209, 21);
            this.ucJzmj.TabIndex = 60;
            this.ucJzmj.Value = "";
            // 
            // ucJhkgrq
            // 
            this.ucJhkgrq.AutoValidated = true;
            this.ucJhkgrq.DataSource = null;
            this.ucJhkgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucJhkgrq.DefaultText = "";
            this.ucJhkgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhkgrq.Empty = true;
            this.ucJhkgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhkgrq.IsValid = false;
            this.ucJhkgrq.LabelText = "计划开工日期";
            this.ucJhkgrq.LabelWidth = 77;
            this.ucJhkgrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJhkgrq.Location = new System.Drawing.Point(-12, 475);
            this.ucJhkgrq.Name = "ucJhkgrq";
            this.ucJhkgrq.Need = false;
            this.ucJhkgrq.ReadOnly = false;
            this.ucJhkgrq.RegexMessage = "计划开工日期输入无效，请重新输入！";
            this.ucJhkgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucJhkgrq.Size = new System.Drawing.Size(224, 21);
            this.ucJhkgrq.TabIndex = 61;
            this.ucJhkgrq.Value = "";
            // 
            // ucJhjgrq
            // 
            this.ucJhjgrq.AutoValidated = true;
            this.ucJhjgrq.DataSource = null;
            this.ucJhjgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucJhjgrq.DefaultText = "";
            this.ucJhjgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhjgrq.Empty = true;
            this.ucJhjgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhjgrq.IsValid = false;
            this.ucJhjgrq.LabelText = "计划竣工日期";
            this.ucJhjgrq.LabelWidth = 77;
            this.ucJhjgrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJhjgrq.Location = new System.Drawing.Point(225, 475);
            this.ucJhjgrq.Name = "ucJhjgrq";
            this.ucJhjgrq.Need = false;
            this.ucJhjgrq.ReadOnly = false;
            this.ucJhjgrq.RegexMessage = "计划竣工日期输入无效，请重新输入！";
            this.ucJhjgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucJhjgrq.Size = new System.Drawing.Size(205, 21);
            this.ucJhjgrq.TabIndex = 62;
            this.ucJhjgrq.Value = "";
            // 
            // ucJbr
            // 
            this.ucJbr.AutoValidated = true;
            this.ucJbr.DataSource = null;
            this.ucJbr.DefaultText = "";
            this.ucJbr.Empty = false;
            this.ucJbr.Enabled = false;
            this.ucJbr.IsValid = false;
            this.ucJbr.LabelText = "经 办 人";
            this.ucJbr.LabelWidth = 59;
            this.ucJbr.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJbr.Location = new System.Drawing.Point(508, 593);
            this.ucJbr.Name = "ucJbr";
            this.ucJbr.Need = false;
            this.ucJbr.ReadOnly = false;
            this.ucJbr.RegexMessage = "经办人输入无效，请重新输入！\r\n长度在50内！";
            this.ucJbr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucJbr.Size = new System.Drawing.Size(187, 21);
            this.ucJbr.TabIndex = 64;
            this.ucJbr.Value = "";
            this.ucJbr.Visible = false;
            // 
            // ucBjglbm
            // 
            this.ucBjglbm.AutoValidated = true;
            this.ucBjglbm.DataName = "";
            this.ucBjglbm.DataSource = null;
            this.ucBjglbm.DefaultText = "";
            this.ucBjglbm.DisplayMember = "";
            this.ucBjglbm.Empty = false;
            this.ucBjglbm.IsValid = false;
            this.ucBjglbm.LabelText = "报建管理部门";
            this.ucBjglbm.LabelWidth = 77;
            this.ucBjglbm.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBjglbm.Location = new System.Drawing.Point(-16, 167);
            this.ucBjglbm.Name = "ucBjglbm";
            this.ucBjglbm.Need = true;
            this.ucBjglbm.ReadOnly = false;
            this.ucBjglbm.RegexMessage = "报建管理部门输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjglbm.RegexText = "^[\\s\\S]{1,100}$";
            this.ucBjglbm.SelectedIndex = -1;
            this.ucBjglbm.SelectedValue = null;
            this.ucBjglbm.Size = new System.Drawing.Size(453, 21);
            this.ucBjglbm.TabIndex = 66;
            this.ucBjglbm.Value = "";
            this.ucBjglbm.ValueMember = "";
            // 
            // ucTbrq
            // 
            this.ucTbrq.AutoValidated = true;
            this.ucTbrq.DataSource = null;
            this.ucTbrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucTbrq.DefaultText = "";
            this.ucTbrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucTbrq.Empty = true;
            this.ucTbrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucTbrq.IsValid = false;
            this.ucTbrq.LabelText = "填报日期";
            this.ucTbrq.LabelWidth = 54;
            this.ucTbrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucTbrq.Location = new System.Drawing.Point(464, 432);
            this.ucTbrq.Name = "ucTbrq";
            this.ucTbrq.Need = false;
            this.ucTbrq.ReadOnly = false;
            this.ucTbrq.RegexMessage = "填报日期输入无效，请重新输入！";
            this.ucTbrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucTbrq.Size = new System.Drawing.Size(178, 21);
            this.ucTbrq.TabIndex = 67;
            this.ucTbrq.Value = "";
            this.ucTbrq.Visible = false;
            // 
            // ucBlrq
            // 
            this.ucBlrq.AutoValidated = true;
            this.ucBlrq.DataSource = null;
            this.ucBlrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucBlrq.DefaultText = "";
            this.ucBlrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBlrq.Empty = true;
            this.ucBlrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBlrq.IsValid = false;
            this.ucBlrq.LabelText = "报建日期";
            this.ucBlrq.LabelWidth = 54;
            this.ucBlrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBlrq.Location = new System.Drawing.Point(10, 502);
            this.ucBlrq.Name = "ucBlrq";
            this.ucBlrq.Need = false;
            this.ucBlrq.ReadOnly = false;
            this.ucBlrq.RegexMessage = "报建日期输入无效，请重新输入！";
            this.ucBlrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBlrq.Size = new System.Drawing.Size(202, 21);
            this.ucBlrq.TabIndex = 68;
            this.ucBlrq.Value = "";
            // 
            // UCEditBJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditBJ";
            this.Size = new System.Drawing.Size(698, 760);
            this.gbClient.ResumeLayout(false);
            this.gbClient.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbClient;
        private System.Windows.Forms.Panel panel1;
        private LZTools.Forms.UCDataComboBox ucSzqy;
        private LZTools.Forms.UCDataItem ucJSYDWH;
        private LZTools.Forms.UCDataItem ucGHXKZH;
        private LZTools.Forms.UCDataMemo ucBz;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private LZTools.Forms.UCDataItem ucGyzj;
        private LZTools.Forms.UCDataItem ucSyzj;
        private LZTools.Forms.UCDataItem ucWgzftz;
        private LZTools.Forms.UCDataItem ucWgsrtz;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private LZTools.Forms.UCDataComboBox ucGclb;
        private LZTools.Forms.UCDataItem ucSqlxdw;
        private LZTools.Forms.UCDataComboBox ucDwxz;
        private LZTools.Forms.UCDataItem ucLxdz;
        private LZTools.Forms.UCDataComboBox ucSpbm;
        private LZTools.Forms.UCDataComboBox ucPzwh;
        private LZTools.Forms.UCDataDateTime ucPzrq;
        private LZTools.Forms.UCDataItem ucBbwjbt;
        private LZTools.Forms.UCDataItem ucGcdd;
        private LZTools.Forms.UCDataItem ucGcgm;
        private LZTools.Forms.UCDataItem ucTzje;
        private LZTools.Forms.UCDataItem ucJzmj;
        private LZTools.Forms.UCDataDateTime ucJhkgrq;
        private LZTools.Forms.UCDataDateTime ucJhjgrq;
        private LZTools.Forms.UCDataItem ucJbr;
        private LZTools.Forms.UCDataComboBox ucBjglbm;
        private LZTools.Forms.UCDataDateTime ucTbrq;
        private LZTools.Forms.UCDataDateTime ucBlrq;
        private System.Windows.Forms.Label label2;
        private LZTools.Forms.UCDataDateTime ucCreatDate;
        private System.Windows.Forms.Label lblZjly;
        private LZTools.Forms.UCDataItem ucFddbr;
        private LZTools.Forms.UCDataItem ucLxdh;
        private NORTAVEL.Forms.Controls.UCEditUploadFile ucEditUploadFile1;
        private System.Windows.Forms.GroupBox groupBox2;
        private NORTAVEL.Forms.Controls.UCEditUploadFile ucEditUploadFile4;
        private System.Windows.Forms.ToolTip toolBJ;
        private System.Windows.Forms.Label label3;
        private LZTools.Forms.UCDataItem ucJsdwJgdm;
        private System.Windows.Forms.LinkLabel lbJsdw;
    }
}

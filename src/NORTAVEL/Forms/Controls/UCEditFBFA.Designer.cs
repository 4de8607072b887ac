namespace NORTAVEL.Forms.Controls
{
    partial class UCEditFBFA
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

        private void InitializeComponent()
        {
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucCreatDate = new LZTools.Forms.UCDataDateTime();
            this.ucSjbbh = new LZTools.Forms.UCDataItem();
            this.ucDataItem3 = new LZTools.Forms.UCDataItem();
            this.ucDataDateTime1 = new LZTools.Forms.UCDataDateTime();
            this.ucDLJGBH = new LZTools.Forms.UCDataItem();
            this.ucDLJGYJ = new LZTools.Forms.UCDataItem();
            this.ucFGWWH = new LZTools.Forms.UCDataItem();
            this.ucDLJGLXR = new LZTools.Forms.UCDataItem();
            this.ucGHXKZH = new LZTools.Forms.UCDataItem();
            this.ucJSYDWH = new LZTools.Forms.UCDataItem();
            this.ucDLJGLXDH = new LZTools.Forms.UCDataItem();
            this.ucFzr = new LZTools.Forms.UCDataItem();
            this.ucDLJGYJRQ = new LZTools.Forms.UCDataDateTime();
            this.ucLxdh = new LZTools.Forms.UCDataItem();
            this.ucCbbmbh = new LZTools.Forms.UCDataItem();
            this.ucJsdw = new LZTools.Forms.UCDataItem();
            this.ucDataItem8 = new LZTools.Forms.UCDataItem();
            this.ucXMdz = new LZTools.Forms.UCDataItem();
            this.ucBz2 = new LZTools.Forms.UCDataDateTime();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucCreateUser = new LZTools.Forms.UCDataItem();
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucLastUpdateTime = new LZTools.Forms.UCDataDateTime();
            this.ucLxr = new LZTools.Forms.UCDataItem();
            this.ucZBDW = new LZTools.Forms.UCDataItem();
            this.grpBdxx = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.livBD = new System.Windows.Forms.ListView();
            this.bdbh = new System.Windows.Forms.ColumnHeader();
            this.rwlb = new System.Windows.Forms.ColumnHeader();
            this.bdlb = new System.Windows.Forms.ColumnHeader();
            this.yfbfs = new System.Windows.Forms.ColumnHeader();
            this.sjfbfs = new System.Windows.Forms.ColumnHeader();
            this.htgsj = new System.Windows.Forms.ColumnHeader();
            this.jhfbsj = new System.Windows.Forms.ColumnHeader();
            this.sh = new System.Windows.Forms.ColumnHeader();
            this.btnDY = new System.Windows.Forms.Button();
            this.btnHS = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEditBD = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ucSzqy = new LZTools.Forms.UCDataComboBox();
            this.ucZBRYJ = new LZTools.Forms.UCDataMemo();
            this.ucZBRYJRQ = new LZTools.Forms.UCDataDateTime();
            this.ucJBR = new LZTools.Forms.UCDataItem();
            this.ucBz1 = new LZTools.Forms.UCDataMemo();
            this.label6 = new System.Windows.Forms.Label();
            this.gbClient.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpBdxx.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.panel1);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(844, 318);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "标段信息";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucCreatDate);
            this.panel1.Controls.Add(this.ucSjbbh);
            this.panel1.Controls.Add(this.ucDataItem3);
            this.panel1.Controls.Add(this.ucDataDateTime1);
            this.panel1.Controls.Add(this.ucDLJGBH);
            this.panel1.Controls.Add(this.ucDLJGYJ);
            this.panel1.Controls.Add(this.ucFGWWH);
            this.panel1.Controls.Add(this.ucDLJGLXR);
            this.panel1.Controls.Add(this.ucGHXKZH);
            this.panel1.Controls.Add(this.ucJSYDWH);
            this.panel1.Controls.Add(this.ucDLJGLXDH);
            this.panel1.Controls.Add(this.ucFzr);
            this.panel1.Controls.Add(this.ucDLJGYJRQ);
            this.panel1.Controls.Add(this.ucLxdh);
            this.panel1.Controls.Add(this.ucCbbmbh);
            this.panel1.Controls.Add(this.ucJsdw);
            this.panel1.Controls.Add(this.ucDataItem8);
            this.panel1.Controls.Add(this.ucXMdz);
            this.panel1.Controls.Add(this.ucBz2);
            this.panel1.Controls.Add(this.ucXmmc);
            this.panel1.Controls.Add(this.ucCreateUser);
            this.panel1.Controls.Add(this.ucBjbh);
            this.panel1.Controls.Add(this.ucLastUpdateTime);
            this.panel1.Controls.Add(this.ucLxr);
            this.panel1.Controls.Add(this.ucZBDW);
            this.panel1.Controls.Add(this.grpBdxx);
            this.panel1.Controls.Add(this.ucSzqy);
            this.panel1.Controls.Add(this.ucZBRYJ);
            this.panel1.Controls.Add(this.ucZBRYJRQ);
            this.panel1.Controls.Add(this.ucJBR);
            this.panel1.Controls.Add(this.ucBz1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(838, 298);
            this.panel1.TabIndex = 0;
            // 
            // ucCreatDate
            // 
            this.ucCreatDate.AutoValidated = true;
            this.ucCreatDate.DataSource = null;
            this.ucCreatDate.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucCreatDate.DefaultText = "";
            this.ucCreatDate.DefaultValue = new System.DateTime(2009, 9, 9, 0, 0, 0, 0);
            this.ucCreatDate.Empty = false;
            this.ucCreatDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreatDate.IsValid = false;
            this.ucCreatDate.LabelText = "CreatDate";
            this.ucCreatDate.LabelWidth = 54;
            this.ucCreatDate.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreatDate.Location = new System.Drawing.Point(605, 733);
            this.ucCreatDate.Name = "ucCreatDate";
            this.ucCreatDate.Need = false;
            this.ucCreatDate.ReadOnly = false;
            this.ucCreatDate.RegexMessage = "创建时间输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreatDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreatDate.Size = new System.Drawing.Size(178, 21);
            this.ucCreatDate.TabIndex = 77;
            this.ucCreatDate.Value = "2009-09-09 09:09:05";
            this.ucCreatDate.Visible = false;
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
            this.ucSjbbh.Location = new System.Drawing.Point(43, 733);
            this.ucSjbbh.Name = "ucSjbbh";
            this.ucSjbbh.Need = false;
            this.ucSjbbh.ReadOnly = false;
            this.ucSjbbh.RegexMessage = "数据版本号输入无效，请重新输入！\r\n长度在4内！";
            this.ucSjbbh.RegexText = "^[\\s\\S]{0,4}$";
            this.ucSjbbh.Size = new System.Drawing.Size(178, 21);
            this.ucSjbbh.TabIndex = 57;
            this.ucSjbbh.Value = "";
            this.ucSjbbh.Visible = false;
            // 
            // ucDataItem3
            // 
            this.ucDataItem3.AutoValidated = true;
            this.ucDataItem3.DataSource = null;
            this.ucDataItem3.DefaultText = "";
            this.ucDataItem3.Empty = false;
            this.ucDataItem3.IsValid = false;
            this.ucDataItem3.LabelText = "负责人";
            this.ucDataItem3.LabelWidth = 42;
            this.ucDataItem3.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDataItem3.Location = new System.Drawing.Point(443, 629);
            this.ucDataItem3.Name = "ucDataItem3";
            this.ucDataItem3.Need = false;
            this.ucDataItem3.ReadOnly = false;
            this.ucDataItem3.RegexMessage = "负责人输入无效，请重新输入！\r\n长度在50内！";
            this.ucDataItem3.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDataItem3.Size = new System.Drawing.Size(108, 21);
            this.ucDataItem3.TabIndex = 60;
            this.ucDataItem3.Value = "";
            this.ucDataItem3.Visible = false;
            // 
            // ucDataDateTime1
            // 
            this.ucDataDateTime1.AutoValidated = true;
            this.ucDataDateTime1.DataSource = null;
            this.ucDataDateTime1.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucDataDateTime1.DefaultText = "";
            this.ucDataDateTime1.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucDataDateTime1.Empty = true;
            this.ucDataDateTime1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucDataDateTime1.IsValid = false;
            this.ucDataDateTime1.LabelText = "招标人意见日期";
            this.ucDataDateTime1.LabelWidth = 90;
            this.ucDataDateTime1.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDataDateTime1.Location = new System.Drawing.Point(612, 676);
            this.ucDataDateTime1.Name = "ucDataDateTime1";
            this.ucDataDateTime1.Need = false;
            this.ucDataDateTime1.ReadOnly = false;
            this.ucDataDateTime1.RegexMessage = "招标人意见日期输入无效，请重新输入！";
            this.ucDataDateTime1.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucDataDateTime1.Size = new System.Drawing.Size(178, 21);
            this.ucDataDateTime1.TabIndex = 64;
            this.ucDataDateTime1.Value = "1900-01-01 01:09:28";
            this.ucDataDateTime1.Visible = false;
            // 
            // ucDLJGBH
            // 
            this.ucDLJGBH.AutoValidated = true;
            this.ucDLJGBH.DataSource = null;
            this.ucDLJGBH.DefaultText = "";
            this.ucDLJGBH.Empty = false;
            this.ucDLJGBH.IsValid = false;
            this.ucDLJGBH.LabelText = "代理机构编号";
            this.ucDLJGBH.LabelWidth = 78;
            this.ucDLJGBH.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDLJGBH.Location = new System.Drawing.Point(43, 616);
            this.ucDLJGBH.Name = "ucDLJGBH";
            this.ucDLJGBH.Need = false;
            this.ucDLJGBH.ReadOnly = false;
            this.ucDLJGBH.RegexMessage = "代理机构编号输入无效，请重新输入！\r\n长度在200内！";
            this.ucDLJGBH.RegexText = "^[\\s\\S]{0,200}$";
            this.ucDLJGBH.Size = new System.Drawing.Size(178, 21);
            this.ucDLJGBH.TabIndex = 65;
            this.ucDLJGBH.Value = "";
            this.ucDLJGBH.Visible = false;
            // 
            // ucDLJGYJ
            // 
            this.ucDLJGYJ.AutoValidated = true;
            this.ucDLJGYJ.DataSource = null;
            this.ucDLJGYJ.DefaultText = "";
            this.ucDLJGYJ.Empty = false;
            this.ucDLJGYJ.IsValid = false;
            this.ucDLJGYJ.LabelText = "代理机构意见";
            this.ucDLJGYJ.LabelWidth = 78;
            this.ucDLJGYJ.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDLJGYJ.Location = new System.Drawing.Point(233, 616);
            this.ucDLJGYJ.Name = "ucDLJGYJ";
            this.ucDLJGYJ.Need = false;
            this.ucDLJGYJ.ReadOnly = false;
            this.ucDLJGYJ.RegexMessage = "代理机构意见输入无效，请重新输入！\r\n长度在2000内！";
            this.ucDLJGYJ.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucDLJGYJ.Size = new System.Drawing.Size(178, 21);
            this.ucDLJGYJ.TabIndex = 66;
            this.ucDLJGYJ.Value = "";
            this.ucDLJGYJ.Visible = false;
            // 
            // ucFGWWH
            // 
            this.ucFGWWH.AutoValidated = true;
            this.ucFGWWH.DataSource = null;
            this.ucFGWWH.DefaultText = "";
            this.ucFGWWH.Empty = false;
            this.ucFGWWH.Enabled = false;
            this.ucFGWWH.IsValid = false;
            this.ucFGWWH.LabelText = "发改委文号";
            this.ucFGWWH.LabelWidth = 65;
            this.ucFGWWH.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucFGWWH.Location = new System.Drawing.Point(499, 479);
            this.ucFGWWH.Name = "ucFGWWH";
            this.ucFGWWH.Need = false;
            this.ucFGWWH.ReadOnly = true;
            this.ucFGWWH.RegexMessage = "发改委文号（报建文号）输入无效，请重新输入！\r\n长度在100内！";
            this.ucFGWWH.RegexText = "^[\\s\\S]{0,100}$";
            this.ucFGWWH.Size = new System.Drawing.Size(97, 21);
            this.ucFGWWH.TabIndex = 34;
            this.ucFGWWH.Value = "";
            // 
            // ucDLJGLXR
            // 
            this.ucDLJGLXR.AutoValidated = true;
            this.ucDLJGLXR.DataSource = null;
            this.ucDLJGLXR.DefaultText = "";
            this.ucDLJGLXR.Empty = false;
            this.ucDLJGLXR.IsValid = false;
            this.ucDLJGLXR.LabelText = "代理机构联系人";
            this.ucDLJGLXR.LabelWidth = 90;
            this.ucDLJGLXR.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDLJGLXR.Location = new System.Drawing.Point(588, 616);
            this.ucDLJGLXR.Name = "ucDLJGLXR";
            this.ucDLJGLXR.Need = false;
            this.ucDLJGLXR.ReadOnly = false;
            this.ucDLJGLXR.RegexMessage = "代理机构联系人输入无效，请重新输入！\r\n长度在200内！";
            this.ucDLJGLXR.RegexText = "^[\\s\\S]{0,200}$";
            this.ucDLJGLXR.Size = new System.Drawing.Size(178, 21);
            this.ucDLJGLXR.TabIndex = 67;
            this.ucDLJGLXR.Value = "";
            this.ucDLJGLXR.Visible = false;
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
            this.ucGHXKZH.Location = new System.Drawing.Point(10, 375);
            this.ucGHXKZH.Name = "ucGHXKZH";
            this.ucGHXKZH.Need = false;
            this.ucGHXKZH.ReadOnly = false;
            this.ucGHXKZH.RegexMessage = "规划报建批准文号（或专业工程的初步设计批）输入无效，请重新输入！\r\n长度在200内！";
            this.ucGHXKZH.RegexText = "^[\\s\\S]{0,200}$";
            this.ucGHXKZH.Size = new System.Drawing.Size(627, 21);
            this.ucGHXKZH.TabIndex = 43;
            this.ucGHXKZH.Value = "";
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
            this.ucJSYDWH.Location = new System.Drawing.Point(613, 348);
            this.ucJSYDWH.Name = "ucJSYDWH";
            this.ucJSYDWH.Need = false;
            this.ucJSYDWH.ReadOnly = false;
            this.ucJSYDWH.RegexMessage = "建设用地批准文号输入无效，请重新输入！\r\n长度在200内！";
            this.ucJSYDWH.RegexText = "^[\\s\\S]{0,200}$";
            this.ucJSYDWH.Size = new System.Drawing.Size(111, 21);
            this.ucJSYDWH.TabIndex = 42;
            this.ucJSYDWH.Value = "";
            // 
            // ucDLJGLXDH
            // 
            this.ucDLJGLXDH.AutoValidated = true;
            this.ucDLJGLXDH.DataSource = null;
            this.ucDLJGLXDH.DefaultText = "";
            this.ucDLJGLXDH.Empty = false;
            this.ucDLJGLXDH.IsValid = false;
            this.ucDLJGLXDH.LabelText = "代理机构联系电话";
            this.ucDLJGLXDH.LabelWidth = 102;
            this.ucDLJGLXDH.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDLJGLXDH.Location = new System.Drawing.Point(43, 646);
            this.ucDLJGLXDH.Name = "ucDLJGLXDH";
            this.ucDLJGLXDH.Need = false;
            this.ucDLJGLXDH.ReadOnly = false;
            this.ucDLJGLXDH.RegexMessage = "代理机构联系电话输入无效，请重新输入！\r\n长度在200内！";
            this.ucDLJGLXDH.RegexText = "^[\\s\\S]{0,200}$";
            this.ucDLJGLXDH.Size = new System.Drawing.Size(178, 21);
            this.ucDLJGLXDH.TabIndex = 68;
            this.ucDLJGLXDH.Value = "";
            this.ucDLJGLXDH.Visible = false;
            // 
            // ucFzr
            // 
            this.ucFzr.AutoValidated = true;
            this.ucFzr.DataSource = null;
            this.ucFzr.DefaultText = "";
            this.ucFzr.Empty = false;
            this.ucFzr.IsValid = false;
            this.ucFzr.LabelText = "负责人";
            this.ucFzr.LabelWidth = 42;
            this.ucFzr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFzr.Location = new System.Drawing.Point(484, 429);
            this.ucFzr.Name = "ucFzr";
            this.ucFzr.Need = false;
            this.ucFzr.ReadOnly = false;
            this.ucFzr.RegexMessage = "负责人输入无效，请重新输入！\r\n长度在50内！";
            this.ucFzr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFzr.Size = new System.Drawing.Size(153, 28);
            this.ucFzr.TabIndex = 40;
            this.ucFzr.Value = "";
            // 
            // ucDLJGYJRQ
            // 
            this.ucDLJGYJRQ.AutoValidated = true;
            this.ucDLJGYJRQ.DataSource = null;
            this.ucDLJGYJRQ.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucDLJGYJRQ.DefaultText = "";
            this.ucDLJGYJRQ.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucDLJGYJRQ.Empty = true;
            this.ucDLJGYJRQ.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucDLJGYJRQ.IsValid = false;
            this.ucDLJGYJRQ.LabelText = "代理机构意见日期";
            this.ucDLJGYJRQ.LabelWidth = 102;
            this.ucDLJGYJRQ.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDLJGYJRQ.Location = new System.Drawing.Point(233, 646);
            this.ucDLJGYJRQ.Name = "ucDLJGYJRQ";
            this.ucDLJGYJRQ.Need = false;
            this.ucDLJGYJRQ.ReadOnly = false;
            this.ucDLJGYJRQ.RegexMessage = "代理机构意见日期输入无效，请重新输入！";
            this.ucDLJGYJRQ.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucDLJGYJRQ.Size = new System.Drawing.Size(178, 21);
            this.ucDLJGYJRQ.TabIndex = 69;
            this.ucDLJGYJRQ.Value = "1900-01-01 01:09:28";
            this.ucDLJGYJRQ.Visible = false;
            // 
            // ucLxdh
            // 
            this.ucLxdh.AutoValidated = true;
            this.ucLxdh.DataSource = null;
            this.ucLxdh.DefaultText = "";
            this.ucLxdh.Empty = false;
            this.ucLxdh.IsValid = false;
            this.ucLxdh.LabelText = "联系电话";
            this.ucLxdh.LabelWidth = 54;
            this.ucLxdh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLxdh.Location = new System.Drawing.Point(251, 429);
            this.ucLxdh.Name = "ucLxdh";
            this.ucLxdh.Need = false;
            this.ucLxdh.ReadOnly = false;
            this.ucLxdh.RegexMessage = "联系电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucLxdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucLxdh.Size = new System.Drawing.Size(199, 28);
            this.ucLxdh.TabIndex = 39;
            this.ucLxdh.Value = "";
            // 
            // ucCbbmbh
            // 
            this.ucCbbmbh.AutoValidated = true;
            this.ucCbbmbh.DataSource = null;
            this.ucCbbmbh.DefaultText = "";
            this.ucCbbmbh.Empty = false;
            this.ucCbbmbh.IsValid = false;
            this.ucCbbmbh.LabelText = "中心承办部门编号";
            this.ucCbbmbh.LabelWidth = 102;
            this.ucCbbmbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCbbmbh.Location = new System.Drawing.Point(433, 676);
            this.ucCbbmbh.Name = "ucCbbmbh";
            this.ucCbbmbh.Need = false;
            this.ucCbbmbh.ReadOnly = false;
            this.ucCbbmbh.RegexMessage = "中心承办部门编号输入无效，请重新输入！\r\n长度在200内！";
            this.ucCbbmbh.RegexText = "^[\\s\\S]{0,200}$";
            this.ucCbbmbh.Size = new System.Drawing.Size(178, 21);
            this.ucCbbmbh.TabIndex = 70;
            this.ucCbbmbh.Value = "";
            this.ucCbbmbh.Visible = false;
            // 
            // ucJsdw
            // 
            this.ucJsdw.AutoValidated = true;
            this.ucJsdw.DataSource = null;
            this.ucJsdw.DefaultText = "";
            this.ucJsdw.Empty = false;
            this.ucJsdw.Enabled = false;
            this.ucJsdw.IsValid = false;
            this.ucJsdw.LabelText = "建设单位";
            this.ucJsdw.LabelWidth = 59;
            this.ucJsdw.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJsdw.Location = new System.Drawing.Point(189, 463);
            this.ucJsdw.Name = "ucJsdw";
            this.ucJsdw.Need = false;
            this.ucJsdw.ReadOnly = true;
            this.ucJsdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在100内！";
            this.ucJsdw.RegexText = "^[\\s\\S]{0,100}$";
            this.ucJsdw.Size = new System.Drawing.Size(290, 26);
            this.ucJsdw.TabIndex = 37;
            this.ucJsdw.Value = "";
            // 
            // ucDataItem8
            // 
            this.ucDataItem8.AutoValidated = true;
            this.ucDataItem8.DataSource = null;
            this.ucDataItem8.DefaultText = "";
            this.ucDataItem8.Empty = false;
            this.ucDataItem8.IsValid = false;
            this.ucDataItem8.LabelText = "备注1";
            this.ucDataItem8.LabelWidth = 36;
            this.ucDataItem8.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDataItem8.Location = new System.Drawing.Point(233, 676);
            this.ucDataItem8.Name = "ucDataItem8";
            this.ucDataItem8.Need = false;
            this.ucDataItem8.ReadOnly = false;
            this.ucDataItem8.RegexMessage = "备注1输入无效，请重新输入！\r\n长度在1000内！";
            this.ucDataItem8.RegexText = "^[\\s\\S]{0,1000}$";
            this.ucDataItem8.Size = new System.Drawing.Size(178, 21);
            this.ucDataItem8.TabIndex = 72;
            this.ucDataItem8.Value = "";
            this.ucDataItem8.Visible = false;
            // 
            // ucXMdz
            // 
            this.ucXMdz.AutoValidated = true;
            this.ucXMdz.DataSource = null;
            this.ucXMdz.DefaultText = "";
            this.ucXMdz.Empty = true;
            this.ucXMdz.IsValid = false;
            this.ucXMdz.LabelText = "项目地址";
            this.ucXMdz.LabelWidth = 59;
            this.ucXMdz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucXMdz.Location = new System.Drawing.Point(347, 402);
            this.ucXMdz.Name = "ucXMdz";
            this.ucXMdz.Need = false;
            this.ucXMdz.ReadOnly = false;
            this.ucXMdz.RegexMessage = "项目地址输入无效，请重新输入！\r\n长度在200内！";
            this.ucXMdz.RegexText = "^[\\s\\S]{0,200}$";
            this.ucXMdz.Size = new System.Drawing.Size(300, 24);
            this.ucXMdz.TabIndex = 36;
            this.ucXMdz.Value = "";
            // 
            // ucBz2
            // 
            this.ucBz2.AutoValidated = true;
            this.ucBz2.DataSource = null;
            this.ucBz2.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucBz2.DefaultText = "";
            this.ucBz2.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBz2.Empty = true;
            this.ucBz2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBz2.IsValid = false;
            this.ucBz2.LabelText = "备注2";
            this.ucBz2.LabelWidth = 36;
            this.ucBz2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBz2.Location = new System.Drawing.Point(433, 706);
            this.ucBz2.Name = "ucBz2";
            this.ucBz2.Need = false;
            this.ucBz2.ReadOnly = false;
            this.ucBz2.RegexMessage = "备注2输入无效，请重新输入！";
            this.ucBz2.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBz2.Size = new System.Drawing.Size(178, 21);
            this.ucBz2.TabIndex = 73;
            this.ucBz2.Value = "1900-01-01 01:09:28";
            this.ucBz2.Visible = false;
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = true;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 59;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucXmmc.Location = new System.Drawing.Point(52, 402);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,100}$";
            this.ucXmmc.Size = new System.Drawing.Size(269, 24);
            this.ucXmmc.TabIndex = 35;
            this.ucXmmc.Value = "";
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
            this.ucCreateUser.Location = new System.Drawing.Point(43, 706);
            this.ucCreateUser.Name = "ucCreateUser";
            this.ucCreateUser.Need = false;
            this.ucCreateUser.ReadOnly = false;
            this.ucCreateUser.RegexMessage = "CreateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreateUser.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCreateUser.Size = new System.Drawing.Size(178, 21);
            this.ucCreateUser.TabIndex = 74;
            this.ucCreateUser.Value = "";
            this.ucCreateUser.Visible = false;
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
            this.ucBjbh.Location = new System.Drawing.Point(505, 452);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBjbh.Size = new System.Drawing.Size(91, 26);
            this.ucBjbh.TabIndex = 33;
            this.ucBjbh.Value = "";
            // 
            // ucLastUpdateTime
            // 
            this.ucLastUpdateTime.AutoValidated = true;
            this.ucLastUpdateTime.DataSource = null;
            this.ucLastUpdateTime.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucLastUpdateTime.DefaultText = "";
            this.ucLastUpdateTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateTime.Empty = true;
            this.ucLastUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateTime.IsValid = false;
            this.ucLastUpdateTime.LabelText = "LastUpdateTime";
            this.ucLastUpdateTime.LabelWidth = 90;
            this.ucLastUpdateTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateTime.Location = new System.Drawing.Point(233, 706);
            this.ucLastUpdateTime.Name = "ucLastUpdateTime";
            this.ucLastUpdateTime.Need = false;
            this.ucLastUpdateTime.ReadOnly = false;
            this.ucLastUpdateTime.RegexMessage = "LastUpdateTime输入无效，请重新输入！";
            this.ucLastUpdateTime.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucLastUpdateTime.Size = new System.Drawing.Size(178, 21);
            this.ucLastUpdateTime.TabIndex = 75;
            this.ucLastUpdateTime.Value = "1900-01-01 01:09:28";
            this.ucLastUpdateTime.Visible = false;
            // 
            // ucLxr
            // 
            this.ucLxr.AutoValidated = true;
            this.ucLxr.DataSource = null;
            this.ucLxr.DefaultText = "";
            this.ucLxr.Empty = false;
            this.ucLxr.IsValid = false;
            this.ucLxr.LabelText = "联 系 人";
            this.ucLxr.LabelWidth = 57;
            this.ucLxr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLxr.Location = new System.Drawing.Point(52, 429);
            this.ucLxr.Name = "ucLxr";
            this.ucLxr.Need = false;
            this.ucLxr.ReadOnly = false;
            this.ucLxr.RegexMessage = "联系人输入无效，请重新输入！\r\n长度在50内！";
            this.ucLxr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucLxr.Size = new System.Drawing.Size(176, 28);
            this.ucLxr.TabIndex = 53;
            this.ucLxr.Value = "";
            // 
            // ucZBDW
            // 
            this.ucZBDW.AutoValidated = true;
            this.ucZBDW.DataSource = null;
            this.ucZBDW.DefaultText = "";
            this.ucZBDW.Empty = false;
            this.ucZBDW.IsValid = false;
            this.ucZBDW.LabelText = "招标单位名称";
            this.ucZBDW.LabelWidth = 78;
            this.ucZBDW.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZBDW.Location = new System.Drawing.Point(243, 733);
            this.ucZBDW.Name = "ucZBDW";
            this.ucZBDW.Need = false;
            this.ucZBDW.ReadOnly = false;
            this.ucZBDW.RegexMessage = "招标单位名称输入无效，请重新输入！\r\n长度在40内！";
            this.ucZBDW.RegexText = "^[\\s\\S]{0,40}$";
            this.ucZBDW.Size = new System.Drawing.Size(178, 21);
            this.ucZBDW.TabIndex = 76;
            this.ucZBDW.Value = "";
            this.ucZBDW.Visible = false;
            // 
            // grpBdxx
            // 
            this.grpBdxx.Controls.Add(this.label6);
            this.grpBdxx.Controls.Add(this.label5);
            this.grpBdxx.Controls.Add(this.label4);
            this.grpBdxx.Controls.Add(this.livBD);
            this.grpBdxx.Controls.Add(this.btnDY);
            this.grpBdxx.Controls.Add(this.btnHS);
            this.grpBdxx.Controls.Add(this.btnDelete);
            this.grpBdxx.Controls.Add(this.btnEditBD);
            this.grpBdxx.Controls.Add(this.btnAdd);
            this.grpBdxx.Controls.Add(this.label2);
            this.grpBdxx.Controls.Add(this.label1);
            this.grpBdxx.Controls.Add(this.label3);
            this.grpBdxx.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBdxx.Location = new System.Drawing.Point(0, 0);
            this.grpBdxx.Name = "grpBdxx";
            this.grpBdxx.Size = new System.Drawing.Size(838, 294);
            this.grpBdxx.TabIndex = 52;
            this.grpBdxx.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(611, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 58;
            this.label5.Text = "红色为已作废的标段";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(611, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 24);
            this.label4.TabIndex = 57;
            this.label4.Text = "合同估算价总和不能\r\n大于投资金额的10%";
            // 
            // livBD
            // 
            this.livBD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.bdbh,
            this.rwlb,
            this.bdlb,
            this.yfbfs,
            this.sjfbfs,
            this.htgsj,
            this.jhfbsj,
            this.sh});
            this.livBD.FullRowSelect = true;
            this.livBD.GridLines = true;
            this.livBD.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.livBD.Location = new System.Drawing.Point(3, 50);
            this.livBD.MultiSelect = false;
            this.livBD.Name = "livBD";
            this.livBD.Size = new System.Drawing.Size(602, 225);
            this.livBD.TabIndex = 5;
            this.livBD.UseCompatibleStateImageBehavior = false;
            this.livBD.View = System.Windows.Forms.View.Details;
            this.livBD.ItemActivate += new System.EventHandler(this.livBD_ItemActivate);
            // 
            // bdbh
            // 
            this.bdbh.Text = "标段编号";
            // 
            // rwlb
            // 
            this.rwlb.Text = "任务类别";
            // 
            // bdlb
            // 
            this.bdlb.Text = "标段类别";
            // 
            // yfbfs
            // 
            this.yfbfs.Text = "应用发包方式";
            this.yfbfs.Width = 90;
            // 
            // sjfbfs
            // 
            this.sjfbfs.Text = "实际发包方式";
            this.sjfbfs.Width = 90;
            // 
            // htgsj
            // 
            this.htgsj.Text = "合同估算价";
            this.htgsj.Width = 80;
            // 
            // jhfbsj
            // 
            this.jhfbsj.Text = "计划发布时间";
            this.jhfbsj.Width = 88;
            // 
            // sh
            // 
            this.sh.Text = "审核";
            this.sh.Width = 70;
            // 
            // btnDY
            // 
            this.btnDY.Location = new System.Drawing.Point(422, 20);
            this.btnDY.Name = "btnDY";
            this.btnDY.Size = new System.Drawing.Size(75, 23);
            this.btnDY.TabIndex = 4;
            this.btnDY.Text = "打印";
            this.btnDY.UseVisualStyleBackColor = true;
            this.btnDY.Click += new System.EventHandler(this.btnDY_Click);
            // 
            // btnHS
            // 
            this.btnHS.Enabled = false;
            this.btnHS.Location = new System.Drawing.Point(341, 20);
            this.btnHS.Name = "btnHS";
            this.btnHS.Size = new System.Drawing.Size(75, 23);
            this.btnHS.TabIndex = 3;
            this.btnHS.Text = "审核";
            this.btnHS.UseVisualStyleBackColor = true;
            this.btnHS.Click += new System.EventHandler(this.btnHS_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(260, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEditBD
            // 
            this.btnEditBD.Location = new System.Drawing.Point(176, 20);
            this.btnEditBD.Name = "btnEditBD";
            this.btnEditBD.Size = new System.Drawing.Size(75, 23);
            this.btnEditBD.TabIndex = 1;
            this.btnEditBD.Text = "修改";
            this.btnEditBD.UseVisualStyleBackColor = true;
            this.btnEditBD.Click += new System.EventHandler(this.btnEditBD_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(95, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(932, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "或专业工程的初步设计批";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(932, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 54;
            this.label1.Text = "或报建文号";
            this.label1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(611, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 56;
            this.label3.Text = "双击标段可进行编辑";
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
            this.ucSzqy.Location = new System.Drawing.Point(458, 728);
            this.ucSzqy.Name = "ucSzqy";
            this.ucSzqy.Need = false;
            this.ucSzqy.ReadOnly = false;
            this.ucSzqy.RegexMessage = "所在区域输入无效，请重新输入！\r\n长度在200内！";
            this.ucSzqy.RegexText = "^[\\s\\S]{0,200}$";
            this.ucSzqy.SelectedIndex = -1;
            this.ucSzqy.SelectedValue = null;
            this.ucSzqy.Size = new System.Drawing.Size(176, 26);
            this.ucSzqy.TabIndex = 41;
            this.ucSzqy.Value = "";
            this.ucSzqy.ValueMember = "";
            this.ucSzqy.Visible = false;
            // 
            // ucZBRYJ
            // 
            this.ucZBRYJ.AutoValidated = true;
            this.ucZBRYJ.DataSource = null;
            this.ucZBRYJ.DefaultText = "";
            this.ucZBRYJ.Empty = false;
            this.ucZBRYJ.IsValid = false;
            this.ucZBRYJ.LabelText = "招标意见";
            this.ucZBRYJ.LabelWidth = 59;
            this.ucZBRYJ.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZBRYJ.Location = new System.Drawing.Point(456, 760);
            this.ucZBRYJ.Name = "ucZBRYJ";
            this.ucZBRYJ.Need = false;
            this.ucZBRYJ.ReadOnly = false;
            this.ucZBRYJ.RegexMessage = "招标意见输入无效，请重新输入！\r\n长度在2000内！";
            this.ucZBRYJ.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucZBRYJ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucZBRYJ.Size = new System.Drawing.Size(161, 28);
            this.ucZBRYJ.TabIndex = 44;
            this.ucZBRYJ.Value = "";
            this.ucZBRYJ.Visible = false;
            // 
            // ucZBRYJRQ
            // 
            this.ucZBRYJRQ.AutoValidated = true;
            this.ucZBRYJRQ.DataSource = null;
            this.ucZBRYJRQ.DefaultMode = default(LZTools.Forms.DateTimeDefaultMode);
            this.ucZBRYJRQ.DefaultText = "";
            this.ucZBRYJRQ.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucZBRYJRQ.Empty = true;
            this.ucZBRYJRQ.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucZBRYJRQ.IsValid = false;
            this.ucZBRYJRQ.LabelText = "意见日期";
            this.ucZBRYJRQ.LabelWidth = 59;
            this.ucZBRYJRQ.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZBRYJRQ.Location = new System.Drawing.Point(293, 574);
            this.ucZBRYJRQ.Name = "ucZBRYJRQ";
            this.ucZBRYJRQ.Need = false;
            this.ucZBRYJRQ.ReadOnly = false;
            this.ucZBRYJRQ.RegexMessage = "招标人意见日期输入无效，请重新输入！";
            this.ucZBRYJRQ.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucZBRYJRQ.Size = new System.Drawing.Size(166, 24);
            this.ucZBRYJRQ.TabIndex = 45;
            this.ucZBRYJRQ.Value = "";
            this.ucZBRYJRQ.Visible = false;
            // 
            // ucJBR
            // 
            this.ucJBR.AutoValidated = true;
            this.ucJBR.DataSource = null;
            this.ucJBR.DefaultText = "";
            this.ucJBR.Empty = false;
            this.ucJBR.Enabled = false;
            this.ucJBR.IsValid = false;
            this.ucJBR.LabelText = "经办人";
            this.ucJBR.LabelWidth = 42;
            this.ucJBR.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJBR.Location = new System.Drawing.Point(548, 643);
            this.ucJBR.Name = "ucJBR";
            this.ucJBR.Need = false;
            this.ucJBR.ReadOnly = false;
            this.ucJBR.RegexMessage = "经办人输入无效，请重新输入！\r\n长度在200内！";
            this.ucJBR.RegexText = "^[\\s\\S]{0,200}$";
            this.ucJBR.Size = new System.Drawing.Size(233, 28);
            this.ucJBR.TabIndex = 47;
            this.ucJBR.Value = "";
            this.ucJBR.Visible = false;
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
            this.ucBz1.Location = new System.Drawing.Point(531, 583);
            this.ucBz1.Name = "ucBz1";
            this.ucBz1.Need = false;
            this.ucBz1.ReadOnly = false;
            this.ucBz1.RegexMessage = "备注输入无效，请重新输入！\r\n长度在1000内！";
            this.ucBz1.RegexText = "^[\\s\\S]{0,1000}$";
            this.ucBz1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucBz1.Size = new System.Drawing.Size(250, 54);
            this.ucBz1.TabIndex = 48;
            this.ucBz1.Value = "";
            this.ucBz1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(503, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 59;
            this.label6.Text = "label6";
            // 
            // UCEditFBFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditFBFA";
            this.Size = new System.Drawing.Size(844, 318);
            this.gbClient.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpBdxx.ResumeLayout(false);
            this.grpBdxx.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbClient;
        private System.Windows.Forms.Panel panel1;
        public LZTools.Forms.UCDataItem ucBjbh;
        private LZTools.Forms.UCDataItem ucFGWWH;
        private LZTools.Forms.UCDataItem ucXmmc;
        private LZTools.Forms.UCDataItem ucXMdz;
        private LZTools.Forms.UCDataItem ucJsdw;
        private LZTools.Forms.UCDataItem ucLxdh;
        private LZTools.Forms.UCDataItem ucFzr;
        private LZTools.Forms.UCDataComboBox ucSzqy;
        private LZTools.Forms.UCDataItem ucJSYDWH;
        private LZTools.Forms.UCDataItem ucGHXKZH;
        private LZTools.Forms.UCDataMemo ucZBRYJ;
        private LZTools.Forms.UCDataDateTime ucZBRYJRQ;
        private LZTools.Forms.UCDataItem ucJBR;
        private LZTools.Forms.UCDataMemo ucBz1;
        private System.Windows.Forms.GroupBox grpBdxx;
        private System.Windows.Forms.ListView livBD;
        private System.Windows.Forms.ColumnHeader bdbh;
        private System.Windows.Forms.ColumnHeader rwlb;
        private System.Windows.Forms.ColumnHeader bdlb;
        private System.Windows.Forms.ColumnHeader yfbfs;
        private System.Windows.Forms.ColumnHeader sjfbfs;
        private System.Windows.Forms.ColumnHeader htgsj;
        private System.Windows.Forms.ColumnHeader jhfbsj;
        private System.Windows.Forms.ColumnHeader sh;
        private System.Windows.Forms.Button btnDY;
        private System.Windows.Forms.Button btnHS;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEditBD;
        private LZTools.Forms.UCDataItem ucLxr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private LZTools.Forms.UCDataItem ucSjbbh;
        private LZTools.Forms.UCDataItem ucDataItem3;
        private LZTools.Forms.UCDataDateTime ucDataDateTime1;
        private LZTools.Forms.UCDataItem ucDLJGBH;
        private LZTools.Forms.UCDataItem ucDLJGYJ;
        private LZTools.Forms.UCDataItem ucDLJGLXR;
        private LZTools.Forms.UCDataItem ucDLJGLXDH;
        private LZTools.Forms.UCDataDateTime ucDLJGYJRQ;
        private LZTools.Forms.UCDataItem ucCbbmbh;
        private LZTools.Forms.UCDataItem ucDataItem8;
        private LZTools.Forms.UCDataDateTime ucBz2;
        private LZTools.Forms.UCDataItem ucCreateUser;
        private LZTools.Forms.UCDataDateTime ucLastUpdateTime;
        private LZTools.Forms.UCDataItem ucZBDW;
        private LZTools.Forms.UCDataDateTime ucCreatDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}

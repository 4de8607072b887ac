/*
 * Edits one bid-section record (DMNZBGG_BD) in a WinForms user control whose labelled,
 * regex-checked fields all sit in gbClient. InitData fills defaults and binds the combo box and
 * upload controls; BindData copies a loaded record into the fields, and GetData builds a fresh
 * entity back from their text, so both must treat every field the same way. GetUploadFile saves
 * the attachment controls and stamps them with the record's key. Two embedded web browsers show
 * file-list pages chosen from the record's state and the user's login id. A second record type,
 * DMNYSWJ, shares the ucWjmc/ucWjdz/ucWjjs fields through BindYSWJ, GetYSWJ and UplodeFile.
 */
namespace NORTAVEL.Forms.Controls
{
    using Base;
    using Base.Forms;
    using NORTAVEL.DMN;
    using NORTAVEL.SRV;
    using NORTAVEL.ZBTB.Froms;
    using JALNENIA;
    using JALNENIA.DMN;
    using LZTools.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Implements IUserInfo through GetUserInfo, which writes the current user's login data onto
    /// the entities returned by GetData and GetYSWJ.
    /// </summary>
    public class BidSectionNoticeEditor : UCEditBase, IUCEdit, IUCEditBase, IUserInfo
    {
        private UCDataItem ucBjbh;
        private UCDataItem ucGgbh;
        private UCDataItem ucBdbh;
        private UCDataMemo ucFbnr;
        private UCDataItem ucJzmj;
        private UCDataItem ucZbje;
        private UCDataMemo ucBz1;
        private UCDataItem ucGm;
        private UCDataDateTime ucJhkgrq;
        private UCDataDateTime ucJhjgrq;
        private UCDataItem ucBdJG;
        private System.Windows.Forms.GroupBox gbClient;
        private UCDataDateTime ucBz2;
        private UCDataItem ucCreateUser;
        private UCDataItem ucState;
        private UCDataItem ucSfzf;
        private UCDataDateTime ucLastUpdateTime;
        private UCDataItem ucSjbbh;
        private UCDataDateTime ucCreatDate;
        private UCDataMemo ucWjjs;
        private Label lblmessage;
        private Button btnyswj;
        private Button btnln;
        private UCDataItem ucWjmc;
        public UCDataItem ucWjdz;
        public UCDataItem ucBdbm;
        private UCEditUploadFile ucupZBWJ;
        private UCDataDateTime ucBzjjsrq;
        private UCEditUploadFile ucUEpbxz;
        private UCDataItem ucJnje;
        private Label label1;
        private UCDataItem ucJzsj;
        private UCEditUploadFile ucUpZgxj;
        private WebBrowser wbUploadZbwj;
        private WebBrowser wbCADUpload;
        private Panel panel1;
        private Label label2;
        private Panel panel2;
        private System.Windows.Forms.GroupBox grpZbwjFy;
        private UCDataDateTime ucHzDate;
        public UCDataComboBox ucIsNetPay;
        private UCDataItem ucZbFilePrice;
        private UCDataItem ucZBFileDownPrice;
        private RadioButton rdbHbsf;
        private RadioButton rdbFksf;
        private string sfzf = "0";
        /// <summary>
        /// Id of the DMNYSWJ record bound by BindYSWJ; while empty, GetYSWJ derives an id from the
        /// Ggbh and Bdbh text instead.
        /// </summary>
        public string yswjID = "";
        /// <summary>
        /// Set to true when the bound record has an empty Wjdz or BindYSWJ gets no DMNYSWJ; nothing
        /// in this class reads it.
        /// </summary>
        public bool isSave = false;
        private IContainer components = null;

        /// <summary>
        /// State is set before the controls are built. SetAlianX runs after InitializeComponent
        /// because gbClient is null until then.
        /// </summary>
        public BidSectionNoticeEditor()
        {
            base.State = "0";
            this.InitializeComponent();
            CommFun.SetAlianX(this.gbClient);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Many fields are hidden (Visible = false) but are still filled by BindData and read by
        /// GetData, so their values pass through a save unchanged. The numeric fields accept only
        /// digits with an optional fraction: "12.5" passes, "12." and "" fail. ucJzsj accepts
        /// "H:mm" or "H:mm:ss" with hours 0–23, so "15:00" and "9:05:30" pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBjbh = new UCDataItem();
            this.ucGgbh = new UCDataItem();
            this.ucBdbh = new UCDataItem();
            this.ucFbnr = new UCDataMemo();
            this.ucJzmj = new UCDataItem();
            this.ucZbje = new UCDataItem();
            this.ucBz1 = new UCDataMemo();
            this.ucGm = new UCDataItem();
            this.ucJhkgrq = new UCDataDateTime();
            this.ucJhjgrq = new UCDataDateTime();
            this.ucBdJG = new UCDataItem();
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.ucHzDate = new UCDataDateTime();
            this.grpZbwjFy = new System.Windows.Forms.GroupBox();
            this.rdbFksf = new System.Windows.Forms.RadioButton();
            this.rdbHbsf = new System.Windows.Forms.RadioButton();
            this.ucZBFileDownPrice = new UCDataItem();
            this.ucIsNetPay = new UCDataComboBox();
            this.ucZbFilePrice = new UCDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.wbCADUpload = new System.Windows.Forms.WebBrowser();
            this.wbUploadZbwj = new System.Windows.Forms.WebBrowser();
            this.ucJzsj = new UCDataItem();
            this.label1 = new System.Windows.Forms.Label();
            this.ucJnje = new UCDataItem();
            this.ucBzjjsrq = new UCDataDateTime();
            this.ucBdbm = new UCDataItem();
            this.ucWjjs = new UCDataMemo();
            this.lblmessage = new System.Windows.Forms.Label();
            this.btnyswj = new System.Windows.Forms.Button();
            this.btnln = new System.Windows.Forms.Button();
            this.ucWjmc = new UCDataItem();
            this.ucWjdz = new UCDataItem();
            this.ucCreatDate = new UCDataDateTime();
            this.ucSjbbh = new UCDataItem();
            this.ucBz2 = new UCDataDateTime();
            this.ucCreateUser = new UCDataItem();
            this.ucState = new UCDataItem();
            this.ucSfzf = new UCDataItem();
            this.ucLastUpdateTime = new UCDataDateTime();
            this.ucUEpbxz = new UCEditUploadFile();
            this.ucUpZgxj = new UCEditUploadFile();
            this.ucupZBWJ = new UCEditUploadFile();
            this.gbClient.SuspendLayout();
            this.grpZbwjFy.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = false;
            this.ucBjbh.Enabled = false;
            this.ucBjbh.IsValid = false;
            this.ucBjbh.LabelText = "报建编号";
            this.ucBjbh.LabelWidth = 0x3b;
            this.ucBjbh.LableAlign = ContentAlignment.MiddleLeft;
            this.ucBjbh.Location = new System.Drawing.Point(6, 20);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = true;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBjbh.RegexText = @"^[\s\S]{1,100}$";
            this.ucBjbh.Size = new System.Drawing.Size(0xbc, 0x15);
            this.ucBjbh.TabIndex = 2;
            this.ucBjbh.Value = "";
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.Enabled = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 0x3b;
            this.ucGgbh.LableAlign = ContentAlignment.MiddleLeft;
            this.ucGgbh.Location = new System.Drawing.Point(0x24b, 50);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = true;
            this.ucGgbh.ReadOnly = true;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = @"^[\s\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(0xbc, 0x15);
            this.ucGgbh.TabIndex = 3;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.Enabled = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 0x3b;
            this.ucBdbh.LableAlign = ContentAlignment.MiddleLeft;
            this.ucBdbh.Location = new System.Drawing.Point(0x1be, 8);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = true;
            this.ucBdbh.ReadOnly = true;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = @"^[\s\S]{1,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(0xed, 0x15);
            this.ucBdbh.TabIndex = 4;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            this.ucFbnr.AutoValidated = true;
            this.ucFbnr.DataSource = null;
            this.ucFbnr.DefaultText = "";
            this.ucFbnr.Empty = false;
            this.ucFbnr.IsValid = false;
            this.ucFbnr.LabelText = "发包内容";
            this.ucFbnr.LabelWidth = 0x3b;
            this.ucFbnr.LableAlign = ContentAlignment.MiddleLeft;
            this.ucFbnr.Location = new System.Drawing.Point(6, 0x4d);
            this.ucFbnr.Name = "ucFbnr";
            this.ucFbnr.Need = true;
            this.ucFbnr.ReadOnly = false;
            this.ucFbnr.RegexMessage = "发包内容输入无效，请重新输入！\r\n长度在1000内！";
            this.ucFbnr.RegexText = @"^[\s\S]{1,2000}$";
            this.ucFbnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucFbnr.Size = new System.Drawing.Size(0x1af, 0x36);
            this.ucFbnr.TabIndex = 5;
            this.ucFbnr.Value = "";
            this.ucJzmj.AutoValidated = true;
            this.ucJzmj.DataSource = null;
            this.ucJzmj.DefaultText = "";
            this.ucJzmj.Empty = false;
            this.ucJzmj.IsValid = false;
            this.ucJzmj.LabelText = "建筑面积";
            this.ucJzmj.LabelWidth = 0x3b;
            this.ucJzmj.LableAlign = ContentAlignment.MiddleLeft;
            this.ucJzmj.Location = new System.Drawing.Point(200, 0x2f);
            this.ucJzmj.Name = "ucJzmj";
            this.ucJzmj.Need = true;
            this.ucJzmj.ReadOnly = false;
            this.ucJzmj.RegexMessage = "建筑面积输入无效，必须为数字,请重新输入！";
            this.ucJzmj.RegexText = @"^((\d+)|(\d+\.\d+))$";
            this.ucJzmj.Size = new System.Drawing.Size(0xed, 0x15);
            this.ucJzmj.TabIndex = 6;
            this.ucJzmj.Value = "";
            this.ucZbje.AutoValidated = true;
            this.ucZbje.DataSource = null;
            this.ucZbje.DefaultText = "";
            this.ucZbje.Empty = false;
            this.ucZbje.IsValid = false;
            this.ucZbje.LabelText = "招标金额";
            this.ucZbje.LabelWidth = 0x3b;
            this.ucZbje.LableAlign = ContentAlignment.MiddleLeft;
            this.ucZbje.Location = new System.Drawing.Point(6, 0x2f);
            this.ucZbje.Name = "ucZbje";
            this.ucZbje.Need = true;
            this.ucZbje.ReadOnly = false;
            this.ucZbje.RegexMessage = "招标金额输入无效，必须为数字,请重新输入！";
            this.ucZbje.RegexText = @"^((\d+)|(\d+\.\d+))$";
            this.ucZbje.Size = new System.Drawing.Size(0xbc, 0x15);
            this.ucZbje.TabIndex = 7;
            this.ucZbje.Value = "";
            this.ucBz1.AutoValidated = true;
            this.ucBz1.DataSource = null;
            this.ucBz1.DefaultText = "";
            this.ucBz1.Empty = false;
            this.ucBz1.IsValid = false;
            this.ucBz1.LabelText = "备    注";
            this.ucBz1.LabelWidth = 0x3b;
            this.ucBz1.LableAlign = ContentAlignment.MiddleLeft;
            this.ucBz1.Location = new System.Drawing.Point(0x20c, 0x3e);
            this.ucBz1.Name = "ucBz1";
            this.ucBz1.Need = false;
            this.ucBz1.ReadOnly = false;
            this.ucBz1.RegexMessage = "备注1输入无效，请重新输入！\r\n长度在1000内！";
            this.ucBz1.RegexText = @"^[\s\S]{0,1000}$";
            this.ucBz1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucBz1.Size = new System.Drawing.Size(90, 0x39);
            this.ucBz1.TabIndex = 9;
            this.ucBz1.Value = "";
            this.ucBz1.Visible = false;
            this.ucGm.AutoValidated = true;
            this.ucGm.DataSource = null;
            this.ucGm.DefaultText = "";
            this.ucGm.Empty = false;
            this.ucGm.IsValid = false;
            this.ucGm.LabelText = "规    模";
            this.ucGm.LabelWidth = 0x3b;
            this.ucGm.LableAlign = ContentAlignment.MiddleLeft;
            this.ucGm.Location = new System.Drawing.Point(6, 0x89);
            this.ucGm.Name = "ucGm";
            this.ucGm.Need = true;
            this.ucGm.ReadOnly = false;
            this.ucGm.RegexMessage = "规模输入无效，请重新输入！\r\n长度在1000内！";
            this.ucGm.RegexText = @"^[\s\S]{1,1000}$";
            this.ucGm.Size = new System.Drawing.Size(0x1af, 0x15);
            this.ucGm.TabIndex = 10;
            this.ucGm.Value = "";
            this.ucJhkgrq.AutoValidated = true;
            this.ucJhkgrq.DataSource = null;
            this.ucJhkgrq.DefaultMode = DateTimeDefaultMode.CurrentTime;
            this.ucJhkgrq.DefaultText = "";
            this.ucJhkgrq.DefaultValue = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.ucJhkgrq.Empty = false;
            this.ucJhkgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhkgrq.IsValid = false;
            this.ucJhkgrq.LabelText = "计划开工日期";
            this.ucJhkgrq.LabelWidth = 0x4d;
            this.ucJhkgrq.LableAlign = ContentAlignment.MiddleLeft;
            this.ucJhkgrq.Location = new System.Drawing.Point(-13, 0xa5);
            this.ucJhkgrq.Name = "ucJhkgrq";
            this.ucJhkgrq.Need = true;
            this.ucJhkgrq.ReadOnly = false;
            this.ucJhkgrq.RegexMessage = "计划开工日期输入无效，请重新输入！";
            this.ucJhkgrq.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucJhkgrq.Size = new System.Drawing.Size(0xcf, 0x15);
            this.ucJhkgrq.TabIndex = 11;
            this.ucJhkgrq.Value = "";
            this.ucJhjgrq.AutoValidated = true;
            this.ucJhjgrq.DataSource = null;
            this.ucJhjgrq.DefaultMode = DateTimeDefaultMode.CurrentTime;
            this.ucJhjgrq.DefaultText = "";
            this.ucJhjgrq.DefaultValue = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.ucJhjgrq.Empty = false;
            this.ucJhjgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhjgrq.IsValid = false;
            this.ucJhjgrq.LabelText = "计划竣工日期";
            this.ucJhjgrq.LabelWidth = 0x4d;
            this.ucJhjgrq.LableAlign = ContentAlignment.MiddleLeft;
            this.ucJhjgrq.Location = new System.Drawing.Point(220, 0xa5);
            this.ucJhjgrq.Name = "ucJhjgrq";
            this.ucJhjgrq.Need = true;
            this.ucJhjgrq.ReadOnly = false;
            this.ucJhjgrq.RegexMessage = "计划竣工日期输入无效，请重新输入！";
            this.ucJhjgrq.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucJhjgrq.Size = new System.Drawing.Size(0xd9, 0x15);
            this.ucJhjgrq.TabIndex = 12;
            this.ucJhjgrq.Value = "";
            this.ucBdJG.AutoValidated = true;
            this.ucBdJG.DataSource = null;
            this.ucBdJG.DefaultText = "";
            this.ucBdJG.Empty = false;
            this.ucBdJG.IsValid = false;
            this.ucBdJG.LabelText = "标段价格";
            this.ucBdJG.LabelWidth = 0x3b;
            this.ucBdJG.LableAlign = ContentAlignment.MiddleLeft;
            this.ucBdJG.Location = new System.Drawing.Point(0x1f2, 0x23);
            this.ucBdJG.Name = "ucBdJG";
            this.ucBdJG.Need = false;
            this.ucBdJG.ReadOnly = false;
            this.ucBdJG.RegexMessage = "标段价格输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdJG.RegexText = @"^[\s\S]{0,100}$";
            this.ucBdJG.Size = new System.Drawing.Size(0xb2, 0x15);
            this.ucBdJG.TabIndex = 0x15;
            this.ucBdJG.Value = "";
            this.ucBdJG.Visible = false;
            this.gbClient.Controls.Add(this.ucHzDate);
            this.gbClient.Controls.Add(this.grpZbwjFy);
            this.gbClient.Controls.Add(this.panel1);
            this.gbClient.Controls.Add(this.ucUpZgxj);
            this.gbClient.Controls.Add(this.ucJzsj);
            this.gbClient.Controls.Add(this.label1);
            this.gbClient.Controls.Add(this.ucJnje);
            this.gbClient.Controls.Add(this.ucBzjjsrq);
            this.gbClient.Controls.Add(this.ucupZBWJ);
            this.gbClient.Controls.Add(this.ucBdbm);
            this.gbClient.Controls.Add(this.ucWjjs);
            this.gbClient.Controls.Add(this.lblmessage);
            this.gbClient.Controls.Add(this.btnyswj);
            this.gbClient.Controls.Add(this.btnln);
            this.gbClient.Controls.Add(this.ucWjmc);
            this.gbClient.Controls.Add(this.ucWjdz);
            this.gbClient.Controls.Add(this.ucCreatDate);
            this.gbClient.Controls.Add(this.ucSjbbh);
            this.gbClient.Controls.Add(this.ucBz2);
            this.gbClient.Controls.Add(this.ucCreateUser);
            this.gbClient.Controls.Add(this.ucState);
            this.gbClient.Controls.Add(this.ucSfzf);
            this.gbClient.Controls.Add(this.ucLastUpdateTime);
            this.gbClient.Controls.Add(this.ucBjbh);
            this.gbClient.Controls.Add(this.ucGgbh);
            this.gbClient.Controls.Add(this.ucBdbh);
            this.gbClient.Controls.Add(this.ucFbnr);
            this.gbClient.Controls.Add(this.ucJzmj);
            this.gbClient.Controls.Add(this.ucZbje);
            this.gbClient.Controls.Add(this.ucBz1);
            this.gbClient.Controls.Add(this.ucGm);
            this.gbClient.Controls.Add(this.ucJhkgrq);
            this.gbClient.Controls.Add(this.ucJhjgrq);
            this.gbClient.Controls.Add(this.ucBdJG);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(0x232, 0x23d);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "招标公告（标段信息）";
            this.ucHzDate.AutoValidated = true;
            this.ucHzDate.DataSource = null;
            this.ucHzDate.DefaultMode = DateTimeDefaultMode.CurrentTime;
            this.ucHzDate.DefaultText = "";
            this.ucHzDate.DefaultValue = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.ucHzDate.Empty = true;
            this.ucHzDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucHzDate.IsValid = false;
            this.ucHzDate.LabelText = "可划转时间";
            this.ucHzDate.LabelWidth = 0x44;
            this.ucHzDate.LableAlign = ContentAlignment.MiddleRight;
            this.ucHzDate.Location = new System.Drawing.Point(0x1be, 0x89);
            this.ucHzDate.Name = "ucHzDate";
            this.ucHzDate.Need = true;
            this.ucHzDate.ReadOnly = false;
            this.ucHzDate.RegexMessage = "可划转时间输入无效，请重新输入！";
            this.ucHzDate.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucHzDate.Size = new System.Drawing.Size(0x60, 0x15);
            this.ucHzDate.TabIndex = 0x7a;
            this.ucHzDate.Value = "";
            this.ucHzDate.Visible = false;
            this.grpZbwjFy.Controls.Add(this.rdbFksf);
            this.grpZbwjFy.Controls.Add(this.rdbHbsf);
            this.grpZbwjFy.Controls.Add(this.ucZBFileDownPrice);
            this.grpZbwjFy.Controls.Add(this.ucIsNetPay);
            this.grpZbwjFy.Controls.Add(this.ucZbFilePrice);
            this.grpZbwjFy.Location = new System.Drawing.Point(6, 0xdb);
            this.grpZbwjFy.Name = "grpZbwjFy";
            this.grpZbwjFy.Size = new System.Drawing.Size(530, 0x4c);
            this.grpZbwjFy.TabIndex = 0x80;
            this.grpZbwjFy.TabStop = false;
            this.grpZbwjFy.Text = "招标文件费用";
            this.rdbFksf.AutoSize = true;
            this.rdbFksf.Checked = true;
            this.rdbFksf.Enabled = false;
            this.rdbFksf.Location = new System.Drawing.Point(0x177, 0x15);
            this.rdbFksf.Name = "rdbFksf";
            this.rdbFksf.Size = new System.Drawing.Size(0x47, 0x10);
            this.rdbFksf.TabIndex = 0x7c;
            this.rdbFksf.TabStop = true;
            this.rdbFksf.Text = "分开收费";
            this.rdbFksf.UseVisualStyleBackColor = true;
            this.rdbHbsf.AutoSize = true;
            this.rdbHbsf.Enabled = false;
            this.rdbHbsf.Location = new System.Drawing.Point(0x111, 0x16);
            this.rdbHbsf.Name = "rdbHbsf";
            this.rdbHbsf.Size = new System.Drawing.Size(0x47, 0x10);
            this.rdbHbsf.TabIndex = 0x7b;
            this.rdbHbsf.Text = "合并收费";
            this.rdbHbsf.UseVisualStyleBackColor = true;
            this.rdbHbsf.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.ucZBFileDownPrice.AutoValidated = true;
            this.ucZBFileDownPrice.DataSource = null;
            this.ucZBFileDownPrice.DefaultText = "";
            this.ucZBFileDownPrice.Empty = false;
            this.ucZBFileDownPrice.IsValid = false;
            this.ucZBFileDownPrice.LabelText = "下载招标文件费用";
            this.ucZBFileDownPrice.LabelWidth = 0x6a;
            this.ucZBFileDownPrice.LableAlign = ContentAlignment.MiddleLeft;
            this.ucZBFileDownPrice.Location = new System.Drawing.Point(5, 0x31);
            this.ucZBFileDownPrice.Name = "ucZBFileDownPrice";
            this.ucZBFileDownPrice.Need = true;
            this.ucZBFileDownPrice.ReadOnly = false;
            this.ucZBFileDownPrice.RegexMessage = "下载招标文件费用输入无效，请重新输入！请输入数字！";
            this.ucZBFileDownPrice.RegexText = @"^[1-9]?\d*\.?\d+$";
            this.ucZBFileDownPrice.Size = new System.Drawing.Size(0xfb, 0x15);
            this.ucZBFileDownPrice.TabIndex = 0x7a;
            this.ucZBFileDownPrice.Value = "";
            this.ucIsNetPay.AutoValidated = true;
            this.ucIsNetPay.DataName = "";
            this.ucIsNetPay.DataSource = null;
            this.ucIsNetPay.DefaultText = "";
            this.ucIsNetPay.DisplayMember = "";
            this.ucIsNetPay.Empty = false;
            this.ucIsNetPay.IsValid = false;
            this.ucIsNetPay.LabelText = "网上支付";
            this.ucIsNetPay.LabelWidth = 0x38;
            this.ucIsNetPay.LableAlign = ContentAlignment.MiddleRight;
            this.ucIsNetPay.Location = new System.Drawing.Point(6, 0x16);
            this.ucIsNetPay.Name = "ucIsNetPay";
            this.ucIsNetPay.Need = true;
            this.ucIsNetPay.ReadOnly = false;
            this.ucIsNetPay.RegexMessage = "网上支付输入无效，请重新输入！\r\n长度在50内！";
            this.ucIsNetPay.RegexText = @"^[\s\S]{0,50}$";
            this.ucIsNetPay.SelectedIndex = -1;
            this.ucIsNetPay.SelectedValue = null;
            this.ucIsNetPay.Size = new System.Drawing.Size(0xfb, 0x15);
            this.ucIsNetPay.TabIndex = 0x79;
            this.ucIsNetPay.Value = "";
            this.ucIsNetPay.ValueMember = "";
            this.ucZbFilePrice.AutoValidated = true;
            this.ucZbFilePrice.DataSource = null;
            this.ucZbFilePrice.DefaultText = "";
            this.ucZbFilePrice.Empty = false;
            this.ucZbFilePrice.IsValid = false;
            this.ucZbFilePrice.LabelText = "上传投标文件费用";
            this.ucZbFilePrice.LabelWidth = 0x6a;
            this.ucZbFilePrice.LableAlign = ContentAlignment.MiddleLeft;
            this.ucZbFilePrice.Location = new System.Drawing.Point(0x10a, 0x31);
            this.ucZbFilePrice.Name = "ucZbFilePrice";
            this.ucZbFilePrice.Need = true;
            this.ucZbFilePrice.ReadOnly = false;
            this.ucZbFilePrice.RegexMessage = "上传招标文件费用输入无效，请重新输入！请输入数字！";
            this.ucZbFilePrice.RegexText = @"^[1-9]?\d*\.?\d+$";
            this.ucZbFilePrice.Size = new System.Drawing.Size(0xfb, 0x15);
            this.ucZbFilePrice.TabIndex = 0x13;
            this.ucZbFilePrice.Value = "";
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.wbUploadZbwj);
            this.panel1.Controls.Add(this.ucUEpbxz);
            this.panel1.Location = new System.Drawing.Point(6, 0x12d);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x216, 0x112);
            this.panel1.TabIndex = 0x7f;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.wbCADUpload);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 0x67);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x216, 0xab);
            this.panel2.TabIndex = 0x80;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x95, 12);
            this.label2.TabIndex = 0x7f;
            this.label2.Text = "超过20M的CAD图纸在此上传";
            this.wbCADUpload.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wbCADUpload.Location = new System.Drawing.Point(0, 0x16);
            this.wbCADUpload.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbCADUpload.Name = "wbCADUpload";
            this.wbCADUpload.Size = new System.Drawing.Size(0x216, 0x95);
            this.wbCADUpload.TabIndex = 0x7e;
            this.wbCADUpload.Url = new System.Uri("", UriKind.Relative);
            this.wbUploadZbwj.Location = new System.Drawing.Point(0, 0);
            this.wbUploadZbwj.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbUploadZbwj.Name = "wbUploadZbwj";
            this.wbUploadZbwj.Size = new System.Drawing.Size(0x216, 0x6b);
            this.wbUploadZbwj.TabIndex = 0x7d;
            this.wbUploadZbwj.Url = new System.Uri("", UriKind.Relative);
            this.ucJzsj.AutoValidated = true;
            this.ucJzsj.DataSource = null;
            this.ucJzsj.DefaultText = "15:00";
            this.ucJzsj.Empty = false;
            this.ucJzsj.IsValid = false;
            this.ucJzsj.LabelText = "截至时间";
            this.ucJzsj.LabelWidth = 0x36;
            this.ucJzsj.LableAlign = ContentAlignment.MiddleRight;
            this.ucJzsj.Location = new System.Drawing.Point(0x1b0, 0xc0);
            this.ucJzsj.Name = "ucJzsj";
            this.ucJzsj.Need = true;
            this.ucJzsj.ReadOnly = false;
            this.ucJzsj.RegexMessage = "截至时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucJzsj.RegexText = @"^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$";
            this.ucJzsj.Size = new System.Drawing.Size(0x71, 0x15);
            this.ucJzsj.TabIndex = 0x79;
            this.ucJzsj.Value = "";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x86, 0xc5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x29, 12);
            this.label1.TabIndex = 120;
            this.label1.Text = "(万元)";
            this.ucJnje.AutoValidated = true;
            this.ucJnje.DataSource = null;
            this.ucJnje.DefaultText = "";
            this.ucJnje.Empty = false;
            this.ucJnje.IsValid = false;
            this.ucJnje.LabelText = "保证金金额";
            this.ucJnje.LabelWidth = 0x41;
            this.ucJnje.LableAlign = ContentAlignment.MiddleLeft;
            this.ucJnje.Location = new System.Drawing.Point(0, 0xc0);
            this.ucJnje.Name = "ucJnje";
            this.ucJnje.Need = true;
            this.ucJnje.ReadOnly = false;
            this.ucJnje.RegexMessage = "保证金金额输入无效，必须为数字,请重新输入！";
            this.ucJnje.RegexText = @"^((\d+)|(\d+\.\d+))$";
            this.ucJnje.Size = new System.Drawing.Size(0x8c, 0x15);
            this.ucJnje.TabIndex = 0x77;
            this.ucJnje.Value = "";
            this.ucBzjjsrq.AutoValidated = true;
            this.ucBzjjsrq.DataSource = null;
            this.ucBzjjsrq.DefaultMode = DateTimeDefaultMode.CurrentTime;
            this.ucBzjjsrq.DefaultText = "";
            this.ucBzjjsrq.DefaultValue = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.ucBzjjsrq.Empty = false;
            this.ucBzjjsrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBzjjsrq.IsValid = false;
            this.ucBzjjsrq.LabelText = "保证金截止日期";
            this.ucBzjjsrq.LabelWidth = 90;
            this.ucBzjjsrq.LableAlign = ContentAlignment.MiddleLeft;
            this.ucBzjjsrq.Location = new System.Drawing.Point(0xb5, 0xc0);
            this.ucBzjjsrq.Name = "ucBzjjsrq";
            this.ucBzjjsrq.Need = true;
            this.ucBzjjsrq.ReadOnly = false;
            this.ucBzjjsrq.RegexMessage = "市政信誉保证金截止日期输入无效，请重新输入！";
            this.ucBzjjsrq.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1,2}:\d{1,2}:\d{1,2})$";
            this.ucBzjjsrq.Size = new System.Drawing.Size(0x100, 0x15);
            this.ucBzjjsrq.TabIndex = 0x73;
            this.ucBzjjsrq.Value = "1900-01-01 11:01:19";
            this.ucBdbm.AutoValidated = true;
            this.ucBdbm.DataSource = null;
            this.ucBdbm.DefaultText = "";
            this.ucBdbm.Empty = false;
            this.ucBdbm.Enabled = false;
            this.ucBdbm.IsValid = false;
            this.ucBdbm.LabelText = "标段编码";
            this.ucBdbm.LabelWidth = 0x3b;
            this.ucBdbm.LableAlign = ContentAlignment.MiddleLeft;
            this.ucBdbm.Location = new System.Drawing.Point(200, 20);
            this.ucBdbm.Name = "ucBdbm";
            this.ucBdbm.Need = false;
            this.ucBdbm.ReadOnly = false;
            this.ucBdbm.RegexMessage = "标段编码输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbm.RegexText = @"^[\s\S]{0,100}$";
            this.ucBdbm.Size = new System.Drawing.Size(0xe2, 0x15);
            this.ucBdbm.TabIndex = 0x71;
            this.ucBdbm.Value = "";
            this.ucWjjs.AutoValidated = true;
            this.ucWjjs.DataSource = null;
            this.ucWjjs.DefaultText = "";
            this.ucWjjs.Empty = false;
            this.ucWjjs.IsValid = false;
            this.ucWjjs.LabelText = "文件介绍";
            this.ucWjjs.LabelWidth = 0x36;
            this.ucWjjs.LableAlign = ContentAlignment.MiddleRight;
            this.ucWjjs.Location = new System.Drawing.Point(0x24b, 20);
            this.ucWjjs.Name = "ucWjjs";
            this.ucWjjs.Need = false;
            this.ucWjjs.ReadOnly = false;
            this.ucWjjs.RegexMessage = "文件介绍输入无效，请重新输入！\r\n长度在50内！";
            this.ucWjjs.RegexText = @"^[\s\S]{0,500}$";
            this.ucWjjs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucWjjs.Size = new System.Drawing.Size(0x88, 0x18);
            this.ucWjjs.TabIndex = 0x70;
            this.ucWjjs.Value = "";
            this.ucWjjs.Visible = false;
            this.lblmessage.AutoSize = true;
            this.lblmessage.Enabled = false;
            this.lblmessage.Location = new System.Drawing.Point(80, 0x239);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(0xbf, 12);
            this.lblmessage.TabIndex = 0x6f;
            this.lblmessage.Text = "文件地址只能选择,不能直接输入。";
            this.lblmessage.Visible = false;
            this.btnyswj.Location = new System.Drawing.Point(0x1d1, 0x204);
            this.btnyswj.Name = "btnyswj";
            this.btnyswj.Size = new System.Drawing.Size(0x3e, 0x17);
            this.btnyswj.TabIndex = 110;
            this.btnyswj.Text = "查看预审文件";
            this.btnyswj.UseVisualStyleBackColor = true;
            this.btnyswj.Visible = false;
            this.btnyswj.Click += new EventHandler(this.btnyswj_Click);
            this.btnln.Location = new System.Drawing.Point(0x1d1, 0x221);
            this.btnln.Name = "btnln";
            this.btnln.Size = new System.Drawing.Size(0x3e, 0x17);
            this.btnln.TabIndex = 0x6d;
            this.btnln.Text = " 浏览...";
            this.btnln.UseVisualStyleBackColor = true;
            this.btnln.Visible = false;
            this.btnln.Click += new EventHandler(this.btnln_Click);
            this.ucWjmc.AutoValidated = true;
            this.ucWjmc.DataSource = null;
            this.ucWjmc.DefaultText = "";
            this.ucWjmc.Empty = false;
            this.ucWjmc.IsValid = false;
            this.ucWjmc.LabelText = "预审文件名称";
            this.ucWjmc.LabelWidth = 0x4d;
            this.ucWjmc.LableAlign = ContentAlignment.MiddleRight;
            this.ucWjmc.Location = new System.Drawing.Point(6, 0x206);
            this.ucWjmc.Name = "ucWjmc";
            this.ucWjmc.Need = false;
            this.ucWjmc.ReadOnly = false;
            this.ucWjmc.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucWjmc.RegexText = @"^[\s\S]{0,50}$";
            this.ucWjmc.Size = new System.Drawing.Size(0x1b7, 0x15);
            this.ucWjmc.TabIndex = 0x6b;
            this.ucWjmc.Value = "";
            this.ucWjmc.Visible = false;
            this.ucWjdz.AutoValidated = true;
            this.ucWjdz.DataSource = null;
            this.ucWjdz.DefaultText = "";
            this.ucWjdz.Empty = false;
            this.ucWjdz.Enabled = false;
            this.ucWjdz.IsValid = false;
            this.ucWjdz.LabelText = "预审文件地址";
            this.ucWjdz.LabelWidth = 0x4d;
            this.ucWjdz.LableAlign = ContentAlignment.MiddleRight;
            this.ucWjdz.Location = new System.Drawing.Point(6, 0x221);
            this.ucWjdz.Name = "ucWjdz";
            this.ucWjdz.Need = true;
            this.ucWjdz.ReadOnly = true;
            this.ucWjdz.RegexMessage = "文件地址输入无效，请重新输入！\r\n长度在200内！";
            this.ucWjdz.RegexText = @"^[\s\S]{0,200}$";
            this.ucWjdz.Size = new System.Drawing.Size(450, 0x15);
            this.ucWjdz.TabIndex = 0x6c;
            this.ucWjdz.Value = "";
            this.ucWjdz.Visible = false;
            this.ucCreatDate.AutoValidated = true;
            this.ucCreatDate.DataSource = null;
            this.ucCreatDate.DefaultMode = DateTimeDefaultMode.InputValue;
            this.ucCreatDate.DefaultText = "";
            this.ucCreatDate.DefaultValue = new DateTime(0L);
            this.ucCreatDate.Empty = false;
            this.ucCreatDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreatDate.IsValid = false;
            this.ucCreatDate.LabelText = "CreatDate";
            this.ucCreatDate.LabelWidth = 0x36;
            this.ucCreatDate.LableAlign = ContentAlignment.MiddleRight;
            this.ucCreatDate.Location = new System.Drawing.Point(0x24b, 0x4d);
            this.ucCreatDate.Name = "ucCreatDate";
            this.ucCreatDate.Need = false;
            this.ucCreatDate.ReadOnly = false;
            this.ucCreatDate.RegexMessage = "备案时间输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreatDate.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1,2}:\d{1,2}:\d{1,2})$";
            this.ucCreatDate.Size = new System.Drawing.Size(0x6c, 0x15);
            this.ucCreatDate.TabIndex = 0x6a;
            this.ucCreatDate.Value = "2009-09-09 02:09:11";
            this.ucCreatDate.Visible = false;
            this.ucSjbbh.AutoValidated = true;
            this.ucSjbbh.DataSource = null;
            this.ucSjbbh.DefaultText = "1";
            this.ucSjbbh.Empty = false;
            this.ucSjbbh.IsValid = false;
            this.ucSjbbh.LabelText = "数据版本号";
            this.ucSjbbh.LabelWidth = 0x42;
            this.ucSjbbh.LableAlign = ContentAlignment.MiddleRight;
            this.ucSjbbh.Location = new System.Drawing.Point(0x23a, 0xe7);
            this.ucSjbbh.Name = "ucSjbbh";
            this.ucSjbbh.Need = false;
            this.ucSjbbh.ReadOnly = false;
            this.ucSjbbh.RegexMessage = "数据版本号输入无效，请重新输入！\r\n长度在4内！";
            this.ucSjbbh.RegexText = @"^[\s\S]{0,4}$";
            this.ucSjbbh.Size = new System.Drawing.Size(0x6a, 0x15);
            this.ucSjbbh.TabIndex = 0x69;
            this.ucSjbbh.Value = "";
            this.ucSjbbh.Visible = false;
            this.ucBz2.AutoValidated = true;
            this.ucBz2.DataSource = null;
            this.ucBz2.DefaultMode = DateTimeDefaultMode.CurrentTime;
            this.ucBz2.DefaultText = "";
            this.ucBz2.DefaultValue = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.ucBz2.Empty = true;
            this.ucBz2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBz2.IsValid = false;
            this.ucBz2.LabelText = "备注2";
            this.ucBz2.LabelWidth = 0x24;
            this.ucBz2.LableAlign = ContentAlignment.MiddleRight;
            this.ucBz2.Location = new System.Drawing.Point(0x24b, 0x107);
            this.ucBz2.Name = "ucBz2";
            this.ucBz2.Need = false;
            this.ucBz2.ReadOnly = false;
            this.ucBz2.RegexMessage = "备注2输入无效，请重新输入！";
            this.ucBz2.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucBz2.Size = new System.Drawing.Size(0x59, 0x15);
            this.ucBz2.TabIndex = 0x16;
            this.ucBz2.Value = "1900-01-01 02:09:13";
            this.ucBz2.Visible = false;
            this.ucCreateUser.AutoValidated = true;
            this.ucCreateUser.DataSource = null;
            this.ucCreateUser.DefaultText = "";
            this.ucCreateUser.Empty = false;
            this.ucCreateUser.IsValid = false;
            this.ucCreateUser.LabelText = "CreateUser";
            this.ucCreateUser.LabelWidth = 0x42;
            this.ucCreateUser.LableAlign = ContentAlignment.MiddleRight;
            this.ucCreateUser.Location = new System.Drawing.Point(0x24b, 110);
            this.ucCreateUser.Name = "ucCreateUser";
            this.ucCreateUser.Need = false;
            this.ucCreateUser.ReadOnly = false;
            this.ucCreateUser.RegexMessage = "CreateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreateUser.RegexText = @"^[\s\S]{0,100}$";
            this.ucCreateUser.Size = new System.Drawing.Size(0x51, 0x15);
            this.ucCreateUser.TabIndex = 0x17;
            this.ucCreateUser.Value = "";
            this.ucCreateUser.Visible = false;
            this.ucState.AutoValidated = true;
            this.ucState.DataSource = null;
            this.ucState.DefaultText = "";
            this.ucState.Empty = false;
            this.ucState.IsValid = false;
            this.ucState.LabelText = "state";
            this.ucState.LabelWidth = 0x24;
            this.ucState.LableAlign = ContentAlignment.MiddleRight;
            this.ucState.Location = new System.Drawing.Point(0x24b, 200);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = @"^[\s\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(0x6b, 0x15);
            this.ucState.TabIndex = 0x18;
            this.ucState.Value = "";
            this.ucState.Visible = false;
            this.ucSfzf.AutoValidated = true;
            this.ucSfzf.DataSource = null;
            this.ucSfzf.DefaultText = "";
            this.ucSfzf.Empty = false;
            this.ucSfzf.IsValid = false;
            this.ucSfzf.LabelText = "是否作废";
            this.ucSfzf.LabelWidth = 0x36;
            this.ucSfzf.LableAlign = ContentAlignment.MiddleRight;
            this.ucSfzf.Location = new System.Drawing.Point(0x241, 0xa4);
            this.ucSfzf.Name = "ucSfzf";
            this.ucSfzf.Need = false;
            this.ucSfzf.ReadOnly = false;
            this.ucSfzf.RegexMessage = "是否作废输入无效，请重新输入！\r\n长度在1内！";
            this.ucSfzf.RegexText = @"^[\s\S]{0,1}$";
            this.ucSfzf.Size = new System.Drawing.Size(0x6e, 0x15);
            this.ucSfzf.TabIndex = 0x19;
            this.ucSfzf.Value = "";
            this.ucSfzf.Visible = false;
            this.ucLastUpdateTime.AutoValidated = true;
            this.ucLastUpdateTime.DataSource = null;
            this.ucLastUpdateTime.DefaultMode = DateTimeDefaultMode.CurrentTime;
            this.ucLastUpdateTime.DefaultText = "";
            this.ucLastUpdateTime.DefaultValue = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateTime.Empty = true;
            this.ucLastUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateTime.IsValid = false;
            this.ucLastUpdateTime.LabelText = "LastUpdateTime";
            this.ucLastUpdateTime.LabelWidth = 90;
            this.ucLastUpdateTime.LableAlign = ContentAlignment.MiddleRight;
            this.ucLastUpdateTime.Location = new System.Drawing.Point(0x241, 0x89);
            this.ucLastUpdateTime.Name = "ucLastUpdateTime";
            this.ucLastUpdateTime.Need = false;
            this.ucLastUpdateTime.ReadOnly = false;
            this.ucLastUpdateTime.RegexMessage = "LastUpdateTime输入无效，请重新输入！";
            this.ucLastUpdateTime.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucLastUpdateTime.Size = new System.Drawing.Size(0x8e, 0x15);
            this.ucLastUpdateTime.TabIndex = 0x1a;
            this.ucLastUpdateTime.Value = "1900-01-01 02:09:13";
            this.ucLastUpdateTime.Visible = false;
            this.ucUEpbxz.Action = LZDataAction.Save;
            this.ucUEpbxz.FileType = null;
            this.ucUEpbxz.FK = "";
            this.ucUEpbxz.HasData = false;
            this.ucUEpbxz.LablName = null;
            this.ucUEpbxz.Location = new System.Drawing.Point(3, 0x1c);
            this.ucUEpbxz.Name = "ucUEpbxz";
            this.ucUEpbxz.PK = "";
            this.ucUEpbxz.PKBindMode = false;
            this.ucUEpbxz.SAction = "Add";
            this.ucUEpbxz.Size = new System.Drawing.Size(0x219, 0x4f);
            this.ucUEpbxz.State = "0";
            this.ucUEpbxz.TabIndex = 0x76;
            this.ucUEpbxz.UploadType = @"支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucUEpbxz.WjdzLableWidth = 0x36;
            this.ucUEpbxz.WjmcLableWidth = 0x36;
            this.ucUpZgxj.Action = LZDataAction.Save;
            this.ucUpZgxj.FileType = null;
            this.ucUpZgxj.FK = "";
            this.ucUpZgxj.HasData = false;
            this.ucUpZgxj.LablName = null;
            this.ucUpZgxj.Location = new System.Drawing.Point(0, 0x1a4);
            this.ucUpZgxj.Name = "ucUpZgxj";
            this.ucUpZgxj.PK = "";
            this.ucUpZgxj.PKBindMode = false;
            this.ucUpZgxj.SAction = "Add";
            this.ucUpZgxj.Size = new System.Drawing.Size(0x218, 0x4f);
            this.ucUpZgxj.State = "0";
            this.ucUpZgxj.TabIndex = 0x7a;
            this.ucUpZgxj.UploadType = @"支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucUpZgxj.WjdzLableWidth = 0x36;
            this.ucUpZgxj.WjmcLableWidth = 0x36;
            this.ucupZBWJ.Action = LZDataAction.Save;
            this.ucupZBWJ.FileType = null;
            this.ucupZBWJ.FK = "";
            this.ucupZBWJ.HasData = false;
            this.ucupZBWJ.LablName = null;
            this.ucupZBWJ.Location = new System.Drawing.Point(1, 0x14f);
            this.ucupZBWJ.Name = "ucupZBWJ";
            this.ucupZBWJ.PK = "";
            this.ucupZBWJ.PKBindMode = false;
            this.ucupZBWJ.SAction = "Add";
            this.ucupZBWJ.Size = new System.Drawing.Size(0x218, 0x4f);
            this.ucupZBWJ.State = "0";
            this.ucupZBWJ.TabIndex = 0x72;
            this.ucupZBWJ.UploadType = @"支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucupZBWJ.WjdzLableWidth = 0x36;
            this.ucupZBWJ.WjmcLableWidth = 0x36;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gbClient);
            base.Name = "BidSectionNoticeEditor";
            base.Size = new System.Drawing.Size(0x232, 0x23d);
            this.gbClient.ResumeLayout(false);
            this.gbClient.PerformLayout();
            this.grpZbwjFy.ResumeLayout(false);
            this.grpZbwjFy.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Resets the base state and two of the upload controls; ucUEpbxz is not reset here.
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
            this.ucupZBWJ.AddInit();
            this.ucUpZgxj.AddInit();
        }

        /// <summary>
        /// In PK-bind mode the record is loaded by Id. Otherwise Id becomes the FK and null is
        /// passed on, so the other overload takes its no-data branch: HasData false and ucJzsj
        /// "15:00".
        /// </summary>
        public void BindData(string Id)
        {
            DMNZBGG_BD ddnzgbd = null;
            if (base.PKBindMode)
            {
                base.PK = Id;
                ddnzgbd = new DMNZBGG_BD();
                ddnzgbd.Id = base.PK;
                ddnzgbd = CommonSrv.LoadEntity(ddnzgbd) as DMNZBGG_BD;
            }
            else
            {
                base.FK = Id;
            }
            // The page selection below reads the Ggbh and Bdbh text that this call has just bound.
            this.BindData(ddnzgbd);
            string ggbh = this.ucGgbh.Text;
            string bdbh = this.ucBdbh.Text;
            string jgdm = CommFun.GetDljgJgdm(ggbh, bdbh);
            // Pages are chosen only when both keys and the code from GetDljgJgdm are non-empty;
            // otherwise the browsers keep their current pages.
            if (!string.IsNullOrEmpty(ggbh) && !string.IsNullOrEmpty(bdbh) && !string.IsNullOrEmpty(jgdm))
            {
                // Single quotes are doubled so the id stays inside the SQL string literal.
                string sql = string.Format("select state from zbgg where id='{0}' ", ggbh.Replace("'", "''"));
                string state = CommonSrv.ExecuteScalarStr(sql);
                // The pages take both keys as one comma-joined value: Ggbh "G1" and Bdbh "B2" give
                // "G1,B2".
                string biaoduanGuid = ggbh + "," + bdbh;
                UserLog ulog = new UserLog();
                IDMNUserBase user = ulog.GetUserInfo();
                // The upload page is used only when the notice state is not "1" and the
                // upper-cased login id contains "F20" (for example "xf20y" becomes "XF20Y"); every
                // other case gets the view pages.
                if ((state != "1") && (user.Loginid.ToUpper().IndexOf("F20") >= 0))
                {
                    string url = "http://203.0.113.10/tender/MemberNetMis/Pages/ZBFileInfo/ZBFile_List.aspx?BiaoDuanGuid={0}&ZbrID={1}&Type={2}";
                    this.wbUploadZbwj.Url = new Uri(string.Format(url, biaoduanGuid, jgdm, "zbwj"));
                }
                else
                {
                    string url = "http://203.0.113.10/tender/MemberNetMis/Pages/ZBFileChaKan/ZBFile_List.aspx?ZbrID={0}&BiaoDuanGuid={1}&type=dywj";
                    this.wbUploadZbwj.Url = new Uri(string.Format(url, jgdm, biaoduanGuid));
                    string urlCad = "http://203.0.113.10/tender/MemberNetMis/Pages/CADxiazai/ZBFile_List.aspx?BiaoDuanGuid={0}";
                    this.wbCADUpload.Url = new Uri(string.Format(urlCad, biaoduanGuid));
                }
            }
        }

        /// <summary>
        /// Only a DMNZBGG_BD fills the fields. Any other object, null included, marks the control
        /// empty and resets the cut-off time.
        /// </summary>
        public void BindData(JALNENIA.DMNBase dmn)
        {
            if (dmn is DMNZBGG_BD)
            {
                DMNZBGG_BD d = dmn as DMNZBGG_BD;
                base.HasData = true;
                base.PK = dmn.Id;
                this.ucSjbbh.Text = d.Sjbbh;
                this.ucBjbh.Text = d.Bjbh;
                this.ucGgbh.Text = d.Ggbh;
                this.ucBdbh.Text = d.Bdbh;
                this.ucFbnr.Text = d.Fbnr;
                this.ucJzmj.Text = d.Jzmj.ToString();
                this.ucZbje.Text = d.Zbje.ToString();
                this.ucBz2.Text = d.Bz2.ToString("yyyy-MM-dd");
                this.ucBz1.Text = d.Bz1;
                this.ucGm.Text = d.Gm;
                this.ucJhkgrq.Text = d.Jhkgrq.ToString("yyyy-MM-dd ");
                this.ucJhjgrq.Text = d.Jhjgrq.ToString("yyyy-MM-dd");
                this.ucCreateUser.Text = d.CreateUser;
                base.State = d.State;
                this.ucSfzf.Text = d.Sfzf;
                this.ucCreatDate.Text = d.Createdate.ToString();
                this.ucLastUpdateTime.Text = d.LastUpdateTime.ToString("yyyy-MM-dd ");
                this.ucBdJG.Text = d.BdJG;
                this.ucWjmc.Text = d.Wjmc;
                this.ucWjdz.Text = d.Wjdz;
                this.ucBdbm.Text = d.Bdbm;
                DateTime outBzjjTime = new DateTime();
                try
                {
                    // A real deadline is kept only when its year is above 0x3e8; smaller years,
                    // such as the year 1 of a default DateTime, fall back to the current time.
                    if (d.Bzjjsrq.Year > 0x3e8)
                    {
                        outBzjjTime = d.Bzjjsrq;
                    }
                    else
                    {
                        outBzjjTime = DateTime.Now;
                    }
                }
                catch
                {
                    outBzjjTime = DateTime.Now;
                }
                this.ucBzjjsrq.Text = outBzjjTime.ToString();
                // The same moment supplies the time text. GetData later joins ucBzjjsrq's date
                // part with this text, so for example "15:00" round-trips.
                this.ucJzsj.Text = outBzjjTime.ToShortTimeString();
                this.ucJnje.Text = string.IsNullOrEmpty(d.Jnje.ToString()) ? "0" : d.Jnje.ToString();
                if (string.IsNullOrEmpty(d.IsNetPay))
                {
                    this.ucIsNetPay.Text = "否";
                }
                else
                {
                    // Only "1" is shown as "是"; empty or any other value shows "否".
                    this.ucIsNetPay.Text = (d.IsNetPay == "1") ? "是" : "否";
                }
                this.ucHzDate.Text = BaseBLL.FormatDateTimeByString(d.HuaZhuanDate).ToString("yyyy-MM-dd");
                this.ucZbFilePrice.Text = d.ZBFilePrice.ToString();
                // This mirrors GetData's mapping, where type "0" means rdbHbsf is checked. A
                // change of Checked fires radioButton1_CheckedChanged, which toggles
                // ucZBFileDownPrice.
                this.rdbHbsf.Checked = d.ZBFilePriceType == "0";
                this.ucZBFileDownPrice.Text = d.ZBFileDownPrice.ToString();
                // An empty Wjdz means no pre-review file exists yet, so the view button is
                // disabled.
                if (d.Wjdz == "")
                {
                    this.btnyswj.Enabled = false;
                    this.isSave = true;
                }
                // The record's attachments are fetched by Id, Bjbh and Bdbh, then matched to the
                // upload controls by file-name prefix.
                this.BindUploadFile(BJBLL.getAllFile(d.Id, d.Bjbh, d.Bdbh));
                string ggbh = this.ucGgbh.Text;
                string bdbh = this.ucBdbh.Text;
                string jgdm = CommFun.GetDljgJgdm(ggbh, bdbh);
                if (!string.IsNullOrEmpty(ggbh) && !string.IsNullOrEmpty(bdbh) && !string.IsNullOrEmpty(jgdm))
                {
                    string sql = string.Format("select state from zbgg where id='{0}' ", ggbh.Replace("'", "''"));
                    string state = CommonSrv.ExecuteScalarStr(sql);
                    string biaoduanGuid = ggbh + "," + bdbh;
                    UserLog ulog = new UserLog();
                    IDMNUserBase user = ulog.GetUserInfo();
                    // Unlike the string overload, this branch also points the CAD pane at its
                    // upload page.
                    if ((state != "1") && (user.Loginid.ToUpper().IndexOf("F20") >= 0))
                    {
                        string url = "http://203.0.113.10/tender/MemberNetMis/Pages/ZBFileInfo/ZBFile_List.aspx?BiaoDuanGuid={0}&ZbrID={1}&Type=zbwj";
                        this.wbUploadZbwj.Url = new Uri(string.Format(url, biaoduanGuid, jgdm));
                        string urlCad = "http://203.0.113.10/tender/MemberNetMis/Pages/CADShangChuan/ZBFile_List.aspx?ZbrID={0}&BiaoDuanGuid={1}&type=zbwj";
                        this.wbCADUpload.Url = new Uri(string.Format(urlCad, jgdm, biaoduanGuid));
                    }
                    else
                    {
                        string url = "http://203.0.113.10/tender/MemberNetMis/Pages/ZBFileChaKan/ZBFile_List.aspx?ZbrID={0}&BiaoDuanGuid={1}&type=dywj";
                        this.wbUploadZbwj.Url = new Uri(string.Format(url, jgdm, biaoduanGuid));
                        string urlCad = "http://203.0.113.10/tender/MemberNetMis/Pages/CADxiazai/ZBFile_List.aspx?BiaoDuanGuid={0}";
                        this.wbCADUpload.Url = new Uri(string.Format(urlCad, biaoduanGuid));
                    }
                }
            }
            else
            {
                this.HasData = false;
                this.ucJzsj.Text = "15:00";
            }
        }

        /// <summary>
        /// Scans only the direct children of gbClient. ucupZBWJ and ucUpZgxj are matched; ucUEpbxz,
        /// which sits inside panel1, is not.
        /// </summary>
        public void BindUploadFile(IList<DMNUploadFile> fiedBase)
        {
            try
            {
                if (fiedBase != null)
                {
                    if (fiedBase.Count > 0)
                    {
                        foreach (Control ct in this.gbClient.Controls)
                        {
                            if (ct.GetType() == typeof(UCEditUploadFile))
                            {
                                UCEditUploadFile ucWjsc = ct as UCEditUploadFile;
                                for (int i = 0; i < fiedBase.Count; i++)
                                {
                                    DMNUploadFile f = fiedBase[i];
                                    // A file belongs to a control when its name starts with that
                                    // control's caption text. If WjmcLength() is 4 and the stored
                                    // name is "招标文件x.doc", the first four characters are compared
                                    // and the control receives "x.doc".
                                    if (f.Wjmc.Length >= ucWjsc.WjmcLength())
                                    {
                                        string wjmc = f.Wjmc.Substring(0, ucWjsc.WjmcLength());
                                        if (ucWjsc.IsWjmcEqual(wjmc))
                                        {
                                            // The prefix is stripped from the shared DMNUploadFile
                                            // object itself. The break hands each control the
                                            // first file that matches.
                                            f.Wjmc = f.Wjmc.Substring(ucWjsc.WjmcLength());
                                            ucWjsc.BindData(f);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while binding is shown as a warning and not passed on, so BindData
                // still completes.
                UCGUIHelper.MessageToUserWarning("附加文件绑定出错！请联系管理员 \r\n" + ex.Message);
            }
        }

        public IIdentifiedBase GetData()
        {
            DMNZBGG_BD ddnzgbd = new DMNZBGG_BD();
            // An existing key is reused so the save updates that row; a new id is issued only when
            // PK is empty.
            ddnzgbd.Id = string.IsNullOrEmpty(base.PK) ? CommonSrv.GetID() : base.PK;
            ddnzgbd.Sjbbh = this.ucSjbbh.Text;
            ddnzgbd.Bjbh = this.ucBjbh.Text;
            ddnzgbd.Ggbh = this.ucGgbh.Text;
            ddnzgbd.Bdbh = this.ucBdbh.Text;
            ddnzgbd.Fbnr = this.ucFbnr.Text;
            // double.Parse throws FormatException on empty or non-numeric text, so the numeric
            // field regexes must already pass.
            ddnzgbd.Jzmj = double.Parse(this.ucJzmj.Text.Trim());
            ddnzgbd.Zbje = double.Parse(this.ucZbje.Text.Trim());
            ddnzgbd.Bz2 = DateTime.Parse(this.ucBz2.Text);
            ddnzgbd.Bz1 = this.ucBz1.Text;
            ddnzgbd.Gm = this.ucGm.Text;
            ddnzgbd.Jhkgrq = BaseBLL.FormatDateTimeByString(this.ucJhkgrq.Text);
            ddnzgbd.Jhjgrq = BaseBLL.FormatDateTimeByString(this.ucJhjgrq.Text);
            ddnzgbd.CreateUser = this.ucCreateUser.Text;
            ddnzgbd.Createdate = BaseBLL.FormatDateTimeByString(this.ucCreatDate.Text);
            ddnzgbd.State = base.State;
            ddnzgbd.Sfzf = this.ucSfzf.Text;
            ddnzgbd.LastUpdateTime = BaseBLL.FormatDateTimeByString(this.ucLastUpdateTime.Text);
            ddnzgbd.BdJG = this.ucBdJG.Text;
            ddnzgbd.Wjmc = this.ucWjmc.Text;
            ddnzgbd.Wjdz = this.ucWjdz.Text;
            ddnzgbd.Bdbm = this.ucBdbm.Text;
            DateTime outBzjjTime = BaseBLL.FormatDateTimeByString(this.ucBzjjsrq.Text);
            // Only the date part of ucBzjjsrq is kept and the ucJzsj text is appended, e.g. the
            // date plus " 15:00". Both the formatting and DateTime.Parse use the current culture.
            ddnzgbd.Bzjjsrq = DateTime.Parse(outBzjjTime.ToShortDateString() + " " + this.ucJzsj.Text);
            // SelectedValue is cast to a DataRowView and its "val" column is read, which needs the
            // rows bound by BindComboBox in InitData. With nothing selected, IsNetPay keeps its
            // default.
            DataRowView drview_s = (DataRowView) this.ucIsNetPay.SelectedValue;
            if (drview_s != null)
            {
                ddnzgbd.IsNetPay = drview_s.Row["val"].ToString();
            }
            try
            {
                // Unparsable text falls back to 200; the download price below falls back to 100.
                ddnzgbd.ZBFilePrice = float.Parse(this.ucZbFilePrice.Text);
            }
            catch
            {
                ddnzgbd.ZBFilePrice = 200f;
            }
            ddnzgbd.HuaZhuanDate = DateTime.Parse(this.ucHzDate.Text);
            try
            {
                ddnzgbd.ZBFileDownPrice = float.Parse(this.ucZBFileDownPrice.Text);
            }
            catch
            {
                ddnzgbd.ZBFileDownPrice = 100f;
            }
            // Merged charging (rdbHbsf) is stored as "0" and separate charging as "1"; BindData
            // reads the same mapping.
            ddnzgbd.ZBFilePriceType = this.rdbHbsf.Checked ? "0" : "1";
            ddnzgbd.Jnje = double.Parse(this.ucJnje.Text);
            // Runs last because it overwrites LastUpdateTime and, on Save, the create fields
            // filled above.
            this.GetUserInfo(ddnzgbd);
            return ddnzgbd;
        }

        /// <summary>
        /// Uploads each direct-child UCEditUploadFile in order. The first failure shows a warning
        /// and stops with false. The result is true only when at least one control was processed
        /// and none failed; with no such controls it stays false.
        /// </summary>
        public bool GetUploadFile()
        {
            bool floder = false;
            try
            {
                foreach (Control ct in this.gbClient.Controls)
                {
                    if (ct.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile ucWjsc = ct as UCEditUploadFile;
                        // An empty string from UplodeFile means success; any other text is the
                        // message shown to the user.
                        string show = ucWjsc.UplodeFile(ucWjsc.GetFileType());
                        if (show == "")
                        {
                            DMNUploadFile fileData = ucWjsc.GetData() as DMNUploadFile;
                            // A control with a file but no id is inserted under a new id. One with
                            // both is updated. One with an empty Wjdz saves nothing but still
                            // counts as success.
                            if ((fileData.Wjdz != "") && (fileData.Id == ""))
                            {
                                fileData.Id = CommonSrv.GetID();
                                fileData.Bjbh = this.ucBjbh.Text;
                                fileData.Bdbh = this.ucBdbh.Text;
                                // The attachment's Ggbh is set to this record's PK, not to the
                                // ucGgbh text.
                                fileData.Ggbh = base.PK;
                                BaseBLL.Save(fileData);
                                // Keeping the new id in PK makes a later call update this row
                                // instead of inserting it again.
                                ucWjsc.PK = fileData.Id;
                            }
                            else if ((fileData.Wjdz != "") && (fileData.Id != ""))
                            {
                                fileData.Bjbh = this.ucBjbh.Text;
                                fileData.Ggbh = base.PK;
                                fileData.Bdbh = this.ucBdbh.Text;
                                BaseBLL.Update(fileData);
                            }
                            floder = true;
                        }
                        else
                        {
                            UCGUIHelper.MessageToUserWarning(ucWjsc.ucWjmc.LabelText + show);
                            floder = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                floder = false;
                UCGUIHelper.MessageToUserError("文件上传失败！" + ex.Message);
            }
            return floder;
        }

        /// <summary>
        /// Clears only these editable fields; hidden fields, dates other than ucJhkgrq, the fee
        /// fields and the keys in PK/FK keep their values.
        /// </summary>
        public void Clear()
        {
            this.ucBjbh.Clear();
            this.ucGgbh.Clear();
            this.ucBdbh.Clear();
            this.ucFbnr.Clear();
            this.ucJzmj.Clear();
            this.ucZbje.Clear();
            this.ucBz1.Clear();
            this.ucGm.Clear();
            this.ucJhkgrq.Clear();
            this.ucBdJG.Clear();
            this.ucBdbm.Clear();
            this.ucJnje.Clear();
        }

        public void ClearButFK()
        {
        }

        /// <summary>
        /// Text fields follow readOnly directly, while the fee, transfer-date and payment controls
        /// use Enabled, so their sense is inverted.
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {
            this.ucBjbh.ReadOnly = readOnly;
            this.ucGgbh.ReadOnly = readOnly;
            this.ucBdbh.ReadOnly = readOnly;
            this.ucFbnr.ReadOnly = readOnly;
            this.ucJzmj.ReadOnly = readOnly;
            this.ucZbje.ReadOnly = readOnly;
            this.ucBz1.ReadOnly = readOnly;
            this.ucGm.ReadOnly = readOnly;
            this.ucJhkgrq.ReadOnly = readOnly;
            this.ucJhjgrq.ReadOnly = readOnly;
            this.ucBdJG.ReadOnly = readOnly;
            this.ucZbFilePrice.Enabled = !readOnly;
            this.ucHzDate.Enabled = !readOnly;
            this.ucIsNetPay.Enabled = !readOnly;
            this.ucJnje.ReadOnly = readOnly;
            this.ucBdbm.ReadOnly = readOnly;
            // Only the editable case sets ucBzjjsrq, which never makes it read-only again, and it
            // also switches the upload pane to the view page whatever the notice state or user.
            if (!readOnly)
            {
                string ggbh = this.ucGgbh.Text;
                string bdbh = this.ucBdbh.Text;
                string jgdm = CommFun.GetDljgJgdm(ggbh, bdbh);
                string biaoduanGuid = ggbh + "," + bdbh;
                this.ucBzjjsrq.ReadOnly = readOnly;
                string url = "http://203.0.113.10/tender/MemberNetMis/Pages/ZBFileChaKan/ZBFile_List.aspx?ZbrID={0}&BiaoDuanGuid={1}&type=dywj";
                this.wbUploadZbwj.Url = new Uri(string.Format(url, jgdm, biaoduanGuid));
            }
        }

        /// <summary>
        /// isEdit is passed on as readOnly, so true locks the fields, while the pre-review file
        /// name, path and browse button get the opposite Enabled value.
        /// </summary>
        public void IsEditControl(bool isEdit)
        {
            this.ChangedAction(isEdit);
            this.ucWjmc.Enabled = !isEdit;
            this.ucWjdz.Enabled = !isEdit;
            this.btnln.Enabled = !isEdit;
            UCEditUploadFile.ChangedActionUploadFile(this.gbClient, isEdit);
        }

        /// <summary>
        /// ucUpZgxj is shown only when IsTfgcByBjbh holds for the current Bjbh and Bdbh; the
        /// deposit amount, deadline, time and unit label are set visible in both cases.
        /// </summary>
        public void isShowJnBZJ(bool isShow)
        {
            if (CommFun.IsTfgcByBjbh(this.ucBjbh.Text, this.ucBdbh.Text))
            {
                this.ucUpZgxj.Visible = true;
            }
            else
            {
                this.ucUpZgxj.Visible = false;
            }
            this.ucJnje.Visible = true;
            this.ucBzjjsrq.Visible = true;
            this.ucJzsj.Visible = true;
            this.label1.Visible = true;
        }

        /// <summary>
        /// Must run before GetData, which reads the combo box's bound rows. Each upload control
        /// gets the caption text that BindUploadFile later uses as its file-name prefix, plus its
        /// own file-type key.
        /// </summary>
        public virtual void InitData()
        {
            this.ucCreatDate.Text = DateTime.Now.ToString();
            this.ucBzjjsrq.Text = DateTime.Now.ToString();
            this.ucJnje.Text = "0";
            this.ucJzsj.Text = "15:00";
            this.ucupZBWJ.InitData();
            this.ucupZBWJ.SetWJMCText("招标文件");
            this.ucupZBWJ.BindFileType("tbwj");
            UCGUIHelper.BindComboBox("小型项目", this.ucIsNetPay);
            this.ucUEpbxz.InitData();
            this.ucUEpbxz.SetWJMCText("评标细则");
            this.ucUEpbxz.BindFileType("pbxz");
            this.ucUpZgxj.InitData();
            this.ucUpZgxj.SetWJMCText("最高限价文件");
            this.ucUpZgxj.BindFileType("zgxjbd");
        }

        /// <summary>
        /// Each read builds a new UserLog; assigned values are discarded.
        /// </summary>
        public UserLog GetUserlog
        {
            get
            {
                return new UserLog();
            }
            set
            {
            }
        }

        /// <summary>
        /// The entity type is chosen by the text ToString returns; an object whose text matches
        /// neither name is left unchanged.
        /// </summary>
        public void GetUserInfo(object dmnbase)
        {
            if (dmnbase.ToString() == "DMNZBGG_BD")
            {
                DMNZBGG_BD ddnzgbd = dmnbase as DMNZBGG_BD;
                IDMNUserBase userInfo = this.GetUserlog.GetUserInfo();
                ddnzgbd.Loginid = userInfo.Loginid;
                ddnzgbd.Loginname = userInfo.Loginname;
                ddnzgbd.LastUpdateTime = userInfo.LastUpdateDateTime;
                // The create fields are set only for the Save action, so an update keeps the
                // creator already on the entity.
                if (base.Action == LZDataAction.Save)
                {
                    ddnzgbd.CreateUser = userInfo.Loginname;
                    ddnzgbd.Createdate = userInfo.Createdate;
                }
                ddnzgbd.Operater = userInfo.Operater;
            }
            else if (dmnbase.ToString() == "DMNYSWJ")
            {
                DMNYSWJ yswj = dmnbase as DMNYSWJ;
                IDMNUserBase userInfo = this.GetUserlog.GetUserInfo();
                yswj.Loginid = userInfo.Loginid;
                yswj.Loginname = userInfo.Loginname;
                if (base.Action == LZDataAction.Save)
                {
                    yswj.Createdate = userInfo.Createdate;
                }
                yswj.Operater = userInfo.Operater;
            }
        }

        /// <summary>
        /// An empty path means no file. A path with no backslash is a server-side name and opens in
        /// the browser. A backslash marks a local path picked with btnln that has not yet been
        /// uploaded.
        /// </summary>
        private void btnyswj_Click(object sender, EventArgs e)
        {
            if (((this.ucWjdz.Text == "") || (this.ucWjdz.Text.Trim() == "")) || (this.ucWjdz.Text == ""))
            {
                UCGUIHelper.MessageToUserWarning("预审文件不存在！");
            }
            else if (this.ucWjdz.Text.IndexOf(@"\") == -1)
            {
                string FileUrl = NORTAVEL.DMN.YSWJBLL.GetYSWJURL("DownYSWJ") + "yswj/" + this.ucWjdz.Text;
                BaseBLL.GoToUrl(FileUrl);
            }
            else
            {
                UCGUIHelper.MessageToUserWarning("上传后才能查看！");
            }
        }

        /// <summary>
        /// Stores the chosen file's name and full local path. The path contains a backslash, so
        /// btnyswj refuses to open it until UplodeFile replaces it.
        /// </summary>
        private void btnln_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "支持的格式(*.doc;*.rar;*.zip)|*.doc;*.rar;*.zip";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string localFilePath = openFileDialog1.FileName.ToString();
                    FileInfo f = new FileInfo(localFilePath);
                    this.ucWjmc.Text = f.Name;
                    this.ucWjdz.Text = localFilePath;
                }
                catch (FileNotFoundException)
                {
                    UCGUIHelper.MessageToUserError("文件不存在");
                }
            }
        }

        /// <summary>
        /// Returns "" on success. A reply containing "_" counts as success with ucWjdz unchanged.
        /// Otherwise a reply containing "|" has its first character dropped and the rest kept as
        /// the new path ("|a.doc" becomes "a.doc"). Any other reply is returned as the error, and
        /// the wait form closes on every path.
        /// </summary>
        public string UplodeFile()
        {
            string show = "";
            try
            {
                FormWait.StartWait();
                show = BaseBLL.UploadFile(this.ucWjdz.Text, "yswj");
                if (show.LastIndexOf("_") != -1)
                {
                    return "";
                }
                if (show.LastIndexOf("|") != -1)
                {
                    this.ucWjdz.Text = show.Substring(1);
                    return "";
                }
                return show;
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
                show = ex.Message;
            }
            finally
            {
                FormWait.EndWait();
            }
            return show;
        }

        public void BindYSWJ(JALNENIA.DMNBase dmn)
        {
            if (dmn is DMNYSWJ)
            {
                DMNYSWJ d = dmn as DMNYSWJ;
                this.yswjID = dmn.Id;
                base.HasData = true;
                this.ucWjmc.Text = d.Wjmc;
                this.ucWjdz.Text = d.Wjdz;
                this.ucWjjs.Text = d.Wjjs;
                this.ucCreatDate.Text = d.Createdate.ToString("yyyy-MM-dd");
            }
            else
            {
                // No pre-review record exists, so yswjID is cleared and GetYSWJ will derive the
                // id.
                this.isSave = true;
                this.yswjID = "";
            }
        }

        public IIdentifiedBase GetYSWJ()
        {
            DMNYSWJ d = new DMNYSWJ();
            // The fallback id joins the two keys with no separator: "G1" and "B2" give "G1B2".
            d.Id = string.IsNullOrEmpty(this.yswjID) ? (this.ucGgbh.Text + this.ucBdbh.Text) : this.yswjID;
            d.Bdbh = this.ucBdbh.Text;
            d.Wjmc = this.ucWjmc.Text;
            d.Wjjs = this.ucWjjs.Text;
            d.Wjdz = this.ucWjdz.Text;
            d.State = base.State;
            d.Ggbh = this.ucGgbh.Text;
            // DateTime.Parse throws if ucCreatDate holds no parsable date.
            d.Createdate = DateTime.Parse(this.ucCreatDate.Text);
            this.GetUserInfo(d);
            return d;
        }

        /// <summary>
        /// Clearing yswjID makes the next GetYSWJ use the derived id again.
        /// </summary>
        public void ClearYSWJ()
        {
            this.ucWjmc.Clear();
            this.ucWjjs.Clear();
            this.ucWjdz.Clear();
            this.yswjID = "";
        }

        /// <summary>
        /// Sets each upload control's check before the base validation runs. ucUpZgxj gets true
        /// only when IsTfgcByBjbh holds, matching the visibility set in isShowJnBZJ.
        /// </summary>
        public override bool Validate()
        {
            this.ucupZBWJ.SetRegexText(false);
            this.ucUEpbxz.SetRegexText(false);
            if (!CommFun.IsTfgcByBjbh(this.ucBjbh.Text, this.ucBdbh.Text))
            {
                this.ucUpZgxj.SetRegexText(false);
            }
            else
            {
                this.ucUpZgxj.SetRegexText(true);
            }
            return base.Validate();
        }

        /// <summary>
        /// Merged charging disables the download-price field, but GetData still reads its text.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbHbsf.Checked)
            {
                this.ucZBFileDownPrice.Enabled = false;
            }
            else
            {
                this.ucZBFileDownPrice.Enabled = true;
            }
        }
    }
}

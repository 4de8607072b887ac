/*
 * Edits one tender-document record and its opening arrangements. BindData loads the record into
 * the fields, or for a new record fills them from announcement and section data through BindGGXX.
 * GetData builds a fresh DMNZBWJ from the fields and copies the file path and name into the
 * upload-file record held in file. SaveUploadFile and SaveJNBZJ then persist that upload record
 * and the deposit deadline and amount. PK, FK and file are shared across these calls, so BindData
 * must run before GetData, and GetData before SaveUploadFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JALNENIA;
using LZTools.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using NORTAVEL.UIHelper;
using JALNENIA.DMN;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// Hidden fields keep record values that have no visible editor, so GetData can write them back
    /// unchanged.
    /// </summary>
    public class UCEditYdkbsj : Base.Forms.UCEditBase, Base.IUCEdit, NORTAVEL.ZBTB.Froms.IUserInfo
    {
        private LZTools.Forms.UCDataItem ucWjmc;
		private LZTools.Forms.UCDataMemo ucWjnr;
		public  LZTools.Forms.UCDataItem ucWjdz;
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
        /// <summary>
        /// Upload-file record for the tender document. BindData replaces it, GetData fills its
        /// path, name and update stamp, and SaveUploadFile writes it.
        /// </summary>
        private JALNENIA.DMN.DMNUploadFile file;
        private LZTools.Forms.UCDataDateTime ucBzjjsrq;
        private LZTools.Forms.UCDataItem ucJnje;
        private Label label2;

        private LZTools.Forms.UCDataItem ucJzsj;
        private GroupBox groupBox2;
        public LZTools.Forms.UCDataDateTime ucDysj;
        public LZTools.Forms.UCDataItem ucWjdzDy;
        public Button btnlndy;
        public Button btnyswjdy;
        public Button btnGcqddy;
        public LZTools.Forms.UCDataItem ucGclqdDy;
        public Button btngclldy;
        public LZTools.Forms.UCDataItem ucZbwjSj;
        private LZTools.Forms.UCDataMemo ucCsyj;
        private GroupBox grpCsyj;
        private GroupBox grpFsyj;
        private LZTools.Forms.UCDataMemo ucFsyj;


        public UCEditYdkbsj()
        {
            InitializeComponent();
            
            // Gives GetData an object to write into even if BindData never found a stored file
            // row.
            file = new DMNUploadFile();
            
        }

        private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the base class handles the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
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
            this.ucJzsj = new LZTools.Forms.UCDataItem();
            this.label2 = new System.Windows.Forms.Label();
            this.ucJnje = new LZTools.Forms.UCDataItem();
            this.ucBzjjsrq = new LZTools.Forms.UCDataDateTime();
            this.ucKbs = new LZTools.Forms.UCDataComboBox();
            this.butShowForm = new System.Windows.Forms.Button();
            this.ucKbrq = new LZTools.Forms.UCDataDateTime();
            this.ucKbsj = new LZTools.Forms.UCDataItem();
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ucZbwjSj = new LZTools.Forms.UCDataItem();
            this.ucDysj = new LZTools.Forms.UCDataDateTime();
            this.ucWjdzDy = new LZTools.Forms.UCDataItem();
            this.btnlndy = new System.Windows.Forms.Button();
            this.btnyswjdy = new System.Windows.Forms.Button();
            this.btnGcqddy = new System.Windows.Forms.Button();
            this.ucGclqdDy = new LZTools.Forms.UCDataItem();
            this.btngclldy = new System.Windows.Forms.Button();
            this.ucCsyj = new LZTools.Forms.UCDataMemo();
            this.grpCsyj = new System.Windows.Forms.GroupBox();
            this.grpFsyj = new System.Windows.Forms.GroupBox();
            this.ucFsyj = new LZTools.Forms.UCDataMemo();
            this.uczbggInfo1 = new NORTAVEL.Forms.Controls.UCZBGGInfo();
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
            this.ucLastUpdateDateTime.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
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
            this.grpKbap.Size = new System.Drawing.Size(705, 48);
            this.grpKbap.TabIndex = 85;
            this.grpKbap.TabStop = false;
            this.grpKbap.Text = "开标安排";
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
            this.ucJzsj.Location = new System.Drawing.Point(494, 49);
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
            this.label2.Location = new System.Drawing.Point(199, 54);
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
            this.ucJnje.Location = new System.Drawing.Point(35, 49);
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
            this.ucBzjjsrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucBzjjsrq.DefaultText = "";
            this.ucBzjjsrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBzjjsrq.Empty = false;
            this.ucBzjjsrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBzjjsrq.IsValid = false;
            this.ucBzjjsrq.LabelText = "投标保证金截止日期";
            this.ucBzjjsrq.LabelWidth = 113;
            this.ucBzjjsrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBzjjsrq.Location = new System.Drawing.Point(252, 49);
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
            this.ucKbrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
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
            this.ucKbsj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])" +
    "$";
            this.ucKbsj.Size = new System.Drawing.Size(142, 21);
            this.ucKbsj.TabIndex = 84;
            this.ucKbsj.Value = "";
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
            this.groupBox1.Location = new System.Drawing.Point(0, 245);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(705, 95);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "招标文件";
            this.groupBox1.Visible = false;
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
            this.ucJhjgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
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
            this.ucJhkgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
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
            this.ucCreateDate.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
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
            this.groupBox2.Controls.Add(this.ucZbwjSj);
            this.groupBox2.Controls.Add(this.ucDysj);
            this.groupBox2.Controls.Add(this.ucWjdzDy);
            this.groupBox2.Controls.Add(this.btnlndy);
            this.groupBox2.Controls.Add(this.btnyswjdy);
            this.groupBox2.Controls.Add(this.btnGcqddy);
            this.groupBox2.Controls.Add(this.ucGclqdDy);
            this.groupBox2.Controls.Add(this.btngclldy);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(705, 47);
            this.groupBox2.TabIndex = 89;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "招标文件售价";
            this.groupBox2.Visible = false;
            // 
            // ucZbwjSj
            // 
            this.ucZbwjSj.AutoValidated = true;
            this.ucZbwjSj.DataSource = null;
            this.ucZbwjSj.DefaultText = "";
            this.ucZbwjSj.Empty = false;
            this.ucZbwjSj.IsValid = false;
            this.ucZbwjSj.LabelText = "招标文件售价";
            this.ucZbwjSj.LabelWidth = 79;
            this.ucZbwjSj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbwjSj.Location = new System.Drawing.Point(0, 20);
            this.ucZbwjSj.Name = "ucZbwjSj";
            this.ucZbwjSj.Need = true;
            this.ucZbwjSj.ReadOnly = false;
            this.ucZbwjSj.RegexMessage = "招标文件售价输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbwjSj.RegexText = "^[1-9]?\\d*\\.?\\d+$";
            this.ucZbwjSj.Size = new System.Drawing.Size(257, 21);
            this.ucZbwjSj.TabIndex = 86;
            this.ucZbwjSj.Value = "";
            // 
            // ucDysj
            // 
            this.ucDysj.AutoValidated = true;
            this.ucDysj.DataSource = null;
            this.ucDysj.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucDysj.DefaultText = "";
            this.ucDysj.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucDysj.Empty = true;
            this.ucDysj.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucDysj.IsValid = false;
            this.ucDysj.LabelText = "答疑时间";
            this.ucDysj.LabelWidth = 54;
            this.ucDysj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDysj.Location = new System.Drawing.Point(370, 20);
            this.ucDysj.Name = "ucDysj";
            this.ucDysj.Need = true;
            this.ucDysj.ReadOnly = false;
            this.ucDysj.RegexMessage = "答疑时间输入无效，请重新输入！";
            this.ucDysj.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucDysj.Size = new System.Drawing.Size(205, 21);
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
            this.ucWjdzDy.LabelText = "招标文件答疑";
            this.ucWjdzDy.LabelWidth = 77;
            this.ucWjdzDy.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjdzDy.Location = new System.Drawing.Point(15, 84);
            this.ucWjdzDy.Name = "ucWjdzDy";
            this.ucWjdzDy.Need = true;
            this.ucWjdzDy.ReadOnly = false;
            this.ucWjdzDy.RegexMessage = "招标文件内容输入无效，请重新输入！\r\n长度在100内！";
            this.ucWjdzDy.RegexText = "^[\\s\\S]{0,100}$";
            this.ucWjdzDy.Size = new System.Drawing.Size(503, 23);
            this.ucWjdzDy.TabIndex = 6;
            this.ucWjdzDy.Value = "";
            this.ucWjdzDy.Visible = false;
            // 
            // btnlndy
            // 
            this.btnlndy.Location = new System.Drawing.Point(524, 84);
            this.btnlndy.Name = "btnlndy";
            this.btnlndy.Size = new System.Drawing.Size(81, 23);
            this.btnlndy.TabIndex = 19;
            this.btnlndy.Text = "浏览...";
            this.btnlndy.UseVisualStyleBackColor = true;
            this.btnlndy.Visible = false;
            this.btnlndy.Click += new System.EventHandler(this.btnlndy_Click);
            // 
            // btnyswjdy
            // 
            this.btnyswjdy.Enabled = false;
            this.btnyswjdy.Location = new System.Drawing.Point(611, 84);
            this.btnyswjdy.Name = "btnyswjdy";
            this.btnyswjdy.Size = new System.Drawing.Size(86, 23);
            this.btnyswjdy.TabIndex = 20;
            this.btnyswjdy.Text = "查看招标文件";
            this.btnyswjdy.UseVisualStyleBackColor = true;
            this.btnyswjdy.Visible = false;
            this.btnyswjdy.Click += new System.EventHandler(this.btnyswjdy_Click);
            // 
            // btnGcqddy
            // 
            this.btnGcqddy.Enabled = false;
            this.btnGcqddy.Location = new System.Drawing.Point(611, 51);
            this.btnGcqddy.Name = "btnGcqddy";
            this.btnGcqddy.Size = new System.Drawing.Size(86, 25);
            this.btnGcqddy.TabIndex = 25;
            this.btnGcqddy.Text = "查看工程清单";
            this.btnGcqddy.UseVisualStyleBackColor = true;
            this.btnGcqddy.Visible = false;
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
            this.ucGclqdDy.Location = new System.Drawing.Point(14, 52);
            this.ucGclqdDy.Name = "ucGclqdDy";
            this.ucGclqdDy.Need = true;
            this.ucGclqdDy.ReadOnly = false;
            this.ucGclqdDy.RegexMessage = "工程量清单输入！\r\n长度在100内！";
            this.ucGclqdDy.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGclqdDy.Size = new System.Drawing.Size(504, 26);
            this.ucGclqdDy.TabIndex = 23;
            this.ucGclqdDy.Value = "";
            this.ucGclqdDy.Visible = false;
            // 
            // btngclldy
            // 
            this.btngclldy.Location = new System.Drawing.Point(524, 52);
            this.btngclldy.Name = "btngclldy";
            this.btngclldy.Size = new System.Drawing.Size(81, 23);
            this.btngclldy.TabIndex = 24;
            this.btngclldy.Text = "浏览...";
            this.btngclldy.UseVisualStyleBackColor = true;
            this.btngclldy.Visible = false;
            this.btngclldy.Click += new System.EventHandler(this.btngclldy_Click);
            // 
            // ucCsyj
            // 
            this.ucCsyj.AutoValidated = true;
            this.ucCsyj.DataSource = null;
            this.ucCsyj.DefaultText = "";
            this.ucCsyj.Empty = false;
            this.ucCsyj.Enabled = false;
            this.ucCsyj.IsValid = false;
            this.ucCsyj.LabelText = "初审意见";
            this.ucCsyj.LabelWidth = 59;
            this.ucCsyj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucCsyj.Location = new System.Drawing.Point(3, 20);
            this.ucCsyj.Name = "ucCsyj";
            this.ucCsyj.Need = false;
            this.ucCsyj.ReadOnly = false;
            this.ucCsyj.RegexMessage = "中标公示内容输入无效，请重新输入！\r\n长度在2000内！";
            this.ucCsyj.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucCsyj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucCsyj.Size = new System.Drawing.Size(507, 74);
            this.ucCsyj.TabIndex = 90;
            this.ucCsyj.Value = "";
            // 
            // grpCsyj
            // 
            this.grpCsyj.Controls.Add(this.ucCsyj);
            this.grpCsyj.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCsyj.Location = new System.Drawing.Point(0, 387);
            this.grpCsyj.Name = "grpCsyj";
            this.grpCsyj.Size = new System.Drawing.Size(705, 100);
            this.grpCsyj.TabIndex = 91;
            this.grpCsyj.TabStop = false;
            this.grpCsyj.Text = "业务科初审意见";
            this.grpCsyj.Visible = false;
            // 
            // grpFsyj
            // 
            this.grpFsyj.Controls.Add(this.ucFsyj);
            this.grpFsyj.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFsyj.Location = new System.Drawing.Point(0, 487);
            this.grpFsyj.Name = "grpFsyj";
            this.grpFsyj.Size = new System.Drawing.Size(705, 100);
            this.grpFsyj.TabIndex = 92;
            this.grpFsyj.TabStop = false;
            this.grpFsyj.Text = "分管领导复审意见";
            this.grpFsyj.Visible = false;
            // 
            // ucFsyj
            // 
            this.ucFsyj.AutoValidated = true;
            this.ucFsyj.DataSource = null;
            this.ucFsyj.DefaultText = "";
            this.ucFsyj.Empty = false;
            this.ucFsyj.Enabled = false;
            this.ucFsyj.IsValid = false;
            this.ucFsyj.LabelText = "复审意见";
            this.ucFsyj.LabelWidth = 59;
            this.ucFsyj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucFsyj.Location = new System.Drawing.Point(3, 20);
            this.ucFsyj.Name = "ucFsyj";
            this.ucFsyj.Need = false;
            this.ucFsyj.ReadOnly = false;
            this.ucFsyj.RegexMessage = "中标公示内容输入无效，请重新输入！\r\n长度在2000内！";
            this.ucFsyj.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucFsyj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucFsyj.Size = new System.Drawing.Size(507, 74);
            this.ucFsyj.TabIndex = 90;
            this.ucFsyj.Value = "";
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
            this.uczbggInfo1.Size = new System.Drawing.Size(705, 197);
            this.uczbggInfo1.State = "0";
            this.uczbggInfo1.TabIndex = 79;
            // 
            // UCEditYdkbsj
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
            this.Name = "UCEditYdkbsj";
            this.Size = new System.Drawing.Size(705, 604);
            this.grpKbap.ResumeLayout(false);
            this.grpKbap.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.grpCsyj.ResumeLayout(false);
            this.grpFsyj.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region 成员函数

		/// <summary>
		/// 初始化
		/// </summary>
		public override void AddInit()
		{
			base.AddInit();
		}

        public void BindData(string Id)
        {
            DMNZBWJ d = null;
            // In key mode Id is the record's primary key and the record is loaded. Otherwise Id is
            // only stored as FK, d stays null, and the overload below takes its new-record branch.
            if (PKBindMode)
            {
                PK = Id;
                d = new DMNZBWJ();
                d.Id = PK;
                // The "as" cast leaves d null when the loaded entity is not a DMNZBWJ, which also
                // leads to the new-record branch.
                d = NORTAVEL.SRV.CommonSrv.LoadEntity(d) as DMNZBWJ;
            }
            else FK = Id;
            BindData(d);
        }
          /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dmn"></param>
        public void BindData(NORTAVEL.DMN.DMNBase dmn) {
            DMNZBWJ dmnzb = dmn as DMNZBWJ;
            if (dmnzb != null)
            {
                HasData = true;
                PK = dmn.Id;

                ucGgbh.Text = dmnzb.Ggbh;
                ucBjbh.Text = dmnzb.Bjbh;
                ucBdbh.Text = dmnzb.Bdbh;
                ucWjmc.Text = dmnzb.Wjmc;
                ucWjnr.Text = dmnzb.Wjnr;
                ucWjdz.Text = dmnzb.Wjdz;
                ucWjdzDy.Text = dmnzb.Wjdzdy;
               ucGclqdDy.Text = dmnzb.Gcqddzdy;

               ucGclqd.Text = dmnzb.Gcqddz;
                ucKbs.Text = dmnzb.Kbs;
                ucKbrq.Text = dmnzb.Kbrq.ToString("yyyy-MM-dd HH:mm:ss");
                ucDysj.Text = SRV.CommFun.GetNotNUllTime(dmnzb.Dysj).ToString("yyyy-MM-dd HH:mm:ss");
                ucKbsj.Text = dmnzb.Kbsj;
                ucState.Text = dmnzb.State;
                State = dmnzb.State;
                ucCreateName.Text = dmnzb.CreateName;
                ucLastUpdateDateTime.Text = dmnzb.LastUpdateDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                ucLastUpdateUser.Text = dmnzb.LastUpdateUser;
                // Stored as text here; GetData reads it back with int.Parse.
                ucZbwjSj.Text = dmnzb.ZbwjSj.ToString();
                ucCsyj.Text = dmnzb.Csyj;
                ucFsyj.Text = dmnzb.Fsyj;
               

                // Runs after the fields are filled, and overwrites ucGgbh, ucBdbh and ucBjbh with
                // the values it is given and the values it looks up.
                BindGGXX(dmnzb.Ggbh, dmnzb.Bdbh);
                // The view buttons are only switched on here, never off, so a button enabled by an
                // earlier bind stays enabled.
                if (ucWjdz.Text != "") btnyswj.Enabled = true;
                if (ucWjdzDy.Text != "") btnyswjdy.Enabled = true;
                if (ucGclqd.Text != "") btnGcqd.Enabled = true;
                if (ucGclqdDy.Text != "") btnGcqddy.Enabled = true;
                SetYjEnabled();
            }
            else
            {
                ucJzsj.Text = "15:00";
                // PK and FK are passed as the announcement and section numbers; BindGGXX then sets
                // FK to the announcement number.
                BindGGXX(PK, FK);
                // An empty PK makes GetData generate a new id.
                PK = "";
                ucLastUpdateDateTime.Text = DateTime.Now.ToString();//新的招标文件没有更新时间、答疑时间和售价，GetData 要读它们
                ucDysj.Text = SRV.CommFun.GetNotNUllTime(DateTime.MinValue).ToString();
                // "0" is a value the later int.Parse in GetData accepts.
                ucZbwjSj.Text = "0";
                HasData = false;
            }

            // Every stored "tbwj" file row overwrites the path and name in turn, so the last row
            // returned wins. The upload-file record kept in file is the one that SaveUploadFile
            // later updates; with no row it is a new one, not the record of the document bound before.
            List<IIdentifiedBase> lists = ZBWJBLL.FindUploadFileZBWJ(ucGgbh.Text, ucBdbh.Text, ucBjbh.Text, "tbwj");
            // Reset before the loop, so a record with no stored rows gets a new upload object and
            // not the object from the previous bind.
            file = new DMNUploadFile();
            foreach (IIdentifiedBase list in lists) 
            {
                file = list as DMNUploadFile;
                ucWjdz.Text = file.Wjdz;
                // GetData stores the name with the four-character prefix "招标文件". Substring(4)
                // strips it off, so "招标文件abc.doc" shows as "abc.doc".
                ucWjmc.Text = file.Wjmc.Substring(4);
                btnyswj.Enabled = true;
            
            }

        }
    

        /// <summary>
        /// 取得数据
        /// </summary>
        /// <returns></returns>
        public IIdentifiedBase GetData()
        {
            DMNZBWJ d = new DMNZBWJ();
            // Reuses the bound key, or creates one and keeps it in PK, so repeated calls return
            // the same id.
            d.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
            PK = d.Id;

            // Identity and project name come from the embedded announcement panel, not from this
            // control's own hidden fields.
            d.Ggbh = uczbggInfo1.ucGgbh.Text;
            d.Bjbh = uczbggInfo1.ucBjbh.Text;
            d.Bdbh = uczbggInfo1.ucBdbh.Text;
            d.Xmmc = uczbggInfo1.ucXmmc.Text;
            d.Wjmc = ucWjmc.Text;
            d.Wjnr = ucWjnr.Text;
            d.Wjdz = ucWjdz.Text;
            d.Gcqddz = ucGclqd.Text;
            d.Gcqddzdy = ucGclqdDy.Text;
            d.Wjdzdy = ucWjdzDy.Text;
            d.Kbs = ucKbs.Text;
            // DateTime.Parse throws FormatException on text that is not a date. The new-record
            // branch of BindData puts parseable values into these fields.
            d.Dysj = DateTime.Parse(ucDysj.Text);
            d.Kbrq = DateTime.Parse(ucKbrq.Text);
            d.Kbsj = ucKbsj.Text;
            d.State = ucState.Text;
            d.CreateName = ucCreateName.Text;
            d.LastUpdateDateTime = DateTime.Parse(ucLastUpdateDateTime.Text);
            d.LastUpdateUser = ucLastUpdateUser.Text;
            // Replaces the value from ucState set above; the State property is the value that is
            // saved.
            d.State = State;

            // int.Parse only accepts whole numbers after Trim. Text such as "12.5" throws, even
            // though the field's own pattern allows a decimal.
            d.ZbwjSj = int.Parse(ucZbwjSj.Text.Trim());//招标文件售价
            d.Fsyj = ucFsyj.Text;
            d.Csyj = ucCsyj.Text; 

            // Changes the upload record in memory only; SaveUploadFile writes it.
            file.Wjdz = ucWjdz.Text;
            file.Wjmc = "招标文件" + ucWjmc.Text; 
            file.LastUpdateDateTime = GetUserlog.GetdateTime();
            file.LastUpdateUser = GetUserlog.getLZUser().Name;


            // Overwrites the login fields, the last-update time and user, and the operator. In Add
            // mode it also overwrites the creation date and creator, so the values read from those
            // hidden fields above are replaced.
            GetUserInfo(d);


            return d;
        }

        public bool SaveUploadFile()
        {
            try
            {
                // Writes only when the upload record has an Id. Otherwise nothing is saved and the
                // method returns true.
                if (!string.IsNullOrEmpty(file.Id))
                    return BaseBLL.Update(file);
            }
            catch (Exception exp)
            {
                UCGUIHelper.MessageToUserError("招标文件内容保存失败！" + exp.Message);
                return false;
            }
            return true;

        }

        public bool SaveJNBZJ()
        {
            try
            {

                // Joins the short-date form of the deposit date with the text in ucJzsj, for
                // example "<date> 15:00". This parse runs before the visibility check, so bad text
                // fails even when the fields are hidden.
                DateTime bzjjstime = DateTime.Parse(DateTime.Parse(ucBzjjsrq.Text.ToString()).ToShortDateString() + " " + ucJzsj.Text);
                // When the deposit fields are hidden (see IsEnableJNBZJ), nothing is saved and the
                // result is success.
                if (!ucBzjjsrq.Visible) return true;
                // The amount goes through float.Parse; text it cannot parse is caught below and
                // reported as a save failure.
                if (!ZBWJBLL.UpdateJNBZJRQ(ucGgbh.Text, ucBdbh.Text, bzjjstime, float.Parse(ucJnje.Text)))
                {
                    UCGUIHelper.MessageToUserError("保证金保存失败！");
                    return false;
                }
                return true;
            }
            catch (Exception exp)
            {
                UCGUIHelper.MessageToUserError("保证金保存失败！" + exp.Message);
                return false;
            }

        }


        /// <summary>
        /// 绑定备案 标段等信息
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        public void BindGGXX(string ggbh,string bdbh) 
        {
            // Reads the first row only, so an empty result table throws on Rows[0].
            DataTable dt = BaseBLL.FindZBGGAndBDInfo("v_yswj_zbgg", ggbh, bdbh);
            uczbggInfo1.BindZBGGInfo(dt);
            ucGgbh.Text = ggbh;
            ucBdbh.Text = bdbh;
            ucBjbh.Text = uczbggInfo1.ucBjbh.Text;
            string bzjjsrq = dt.Rows[0]["bzjjsrq"].ToString();
           
            // An empty amount shows as "0", so float.Parse in SaveJNBZJ still succeeds.
            ucJnje.Text = string.IsNullOrEmpty(dt.Rows[0]["jnje"].ToString())?"0":dt.Rows[0]["jnje"].ToString();
            // Decides whether the deposit fields are shown, using the filing number that the panel
            // just bound.
            IsEnableJNBZJ(ucBjbh.Text,ucBdbh.Text);
            // An empty date or DateTime.MinValue in the current culture's text form counts as "no
            // deadline".
            if (!string.IsNullOrEmpty(bzjjsrq) && bzjjsrq != DateTime.MinValue.ToString())
            {
                DateTime bzjjstime = DateTime.Parse(bzjjsrq);
                // Splits the stored deadline into a date for ucBzjjsrq and a short time for
                // ucJzsj, which SaveJNBZJ joins again.
                ucBzjjsrq.Text = bzjjstime.ToShortDateString();
                ucJzsj.Text = bzjjstime.ToShortTimeString();
            }
            else 
            {
                // With no stored deadline the date field gets the current time, and ucJzsj keeps
                // its earlier value.
                ucBzjjsrq.Text = DateTime.Now.ToString();
            }
                FK = ggbh;
        }

        /// <summary>
        /// 保证金是否可用如果暂停发布则不可以用 土石方 房屋建筑
        /// </summary>
        /// <param name="bjbh"></param>
        /// <param name="bdbh"></param>
        public void IsEnableJNBZJ(string bjbh, string bdbh) 
        {
            // Reads the first row's section category and task category; an empty table throws.
            DataTable dt = ZBGGBLL.GetBDLB(bjbh, bdbh);
            string bdlb=dt.Rows[0]["bdlb"].ToString();
            string rwlb = dt.Rows[0]["rwlb"].ToString();
            bool IsP = false;
            // After Trim, any category except these three shows the deposit fields. For example
            // "土石方" hides them, and a category outside the list shows them.
            if (!bdlb.Trim().Equals("市政工程" ) && !bdlb.Trim().Equals("道路沥青")  && !bdlb.Trim().Equals("土石方"))
            {

                IsP = true;
            }
            else if (bdlb.Trim().Equals("市政工程") && rwlb.Trim().Equals("监理"))
            {
                IsP = true;
            }
            // The four deposit controls are shown or hidden together. SaveJNBZJ checks
            // ucBzjjsrq.Visible to decide whether to save.
            ucBzjjsrq.Visible = IsP;
            label2.Visible = IsP;
            ucJnje.Visible = IsP;
            ucJzsj.Visible = IsP;
        }


        /// <summary>
        /// 清除
        /// </summary>
        public void Clear() 
        {
            // Resets only these five fields; the file, opening and deposit fields keep their
            // values.
            ucState.Clear();
            ucCreateName.Clear();
            ucLastUpdateDateTime.Clear();
            ucLastUpdateUser.Clear();
            ucGclqd.Clear();       
        }


		/// <summary>
		/// 变化时的动作
		/// </summary>
		/// <param name="readOnly"></param>
        protected override void ChangedAction(bool readOnly)
        {
            // Path fields ucWjdz and ucGclqd and the view buttons are not toggled here. Paths
            // change only through the browse buttons, which this method does toggle.
            ucWjmc.Enabled = !readOnly;
            ucWjnr.Enabled = !readOnly;
            ucKbs.Enabled = !readOnly;
            ucKbrq.Enabled = !readOnly;
            ucKbsj.Enabled = !readOnly;

            ucState.Enabled = !readOnly;
            ucCreateName.Enabled = !readOnly;
            ucLastUpdateDateTime.Enabled = !readOnly;
            ucLastUpdateUser.Enabled = !readOnly;
            btnln.Enabled = !readOnly;
            btnGcll.Enabled = !readOnly;

            btnlndy.Enabled = !readOnly;
            btngclldy.Enabled = !readOnly;
            label2.Enabled = !readOnly;
            ucBzjjsrq.Enabled = !readOnly;
            ucJnje.Enabled = !readOnly;
            ucZbwjSj.Enabled = !readOnly;
            ucDysj.Enabled = !readOnly;
           

        }
        public virtual void InitData() {
            ucWjmc.Clear();
            ucWjnr.Clear();
            ucWjdz.Clear();

            ucKbs.Clear();

            // Opening date gets today's date with no time; the opening time defaults to 09:00.
            ucKbrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ucKbsj.Text = "09:00";
            // The room list is filled after Clear, so the combo starts with options and nothing
            // typed.
            UCGUIHelper.BindComboBox("开标室", ucKbs);

            EnableCombox.Add(ucKbs);
            ComboxIsEnable();
            ucJzsj.Text = "15:00";
        }

        #region IUserInfo 成员
        /// <summary>
        /// 获取用户的信息
        /// </summary>
        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            // Each access builds a new UserLog object.
            get { return new NORTAVEL.ZBTB.Froms.UserLog(); }
        }

        public void GetUserInfo(object dmnbase)
        {
            // The "as" cast expects a DMNZBWJ; GetData always passes one.
            DMNZBWJ dmnzb = dmnbase as DMNZBWJ;
            NORTAVEL.DMN.IDMNUserBase dmnUserbase = this.GetUserlog.GetUserInfo();
            dmnzb.LoginId = dmnUserbase.Loginid;
            dmnzb.Loginname = dmnUserbase.Loginname;
            // Creation fields are stamped only when adding; edits keep the values already set on
            // the record.
            if (this.Action == LZDataAction.Add)
            {
                dmnzb.Createdate = dmnUserbase.Createdate;
                dmnzb.CreateName = dmnUserbase.CreateUser;
            }
            dmnzb.LastUpdateDateTime = dmnUserbase.LastUpdateDateTime;
            dmnzb.LastUpdateUser = dmnUserbase.Loginname;
            dmnzb.Operater = dmnUserbase.Operater;


        }

        public void ClearButFK()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion


        private void SetYjEnabled()
        {
     
        }

        #endregion

        private void btnln_Click(object sender, EventArgs e)
        {
            // Stores the full path picked in the file dialog; nothing is uploaded here.
            setWjdz(ucWjdz);
        }


        private void btnyswj_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only paths show a message instead of opening a link.
            if (ucWjdz.Text == ""||ucWjdz.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
                return;
            }

            // All view buttons in this control use the "tbwj" folder.
            viewWj("tbwj",ucWjdz.Text );
        }

        /// <summary>
        /// 设置文件路径
        /// </summary>
        /// <param name="dateItem"></param>
        private void setWjdz(LZTools.Forms.UCDataItem dateItem)
        {
            OpenFileDialog fDialog = new OpenFileDialog();
            // Only doc, xls, jpg, gif, bmp, rar and zip files are offered.
            fDialog.Filter = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            fDialog.RestoreDirectory = true;
            if (fDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string strName = fDialog.FileName;
                    // Clears the field first, then sets the chosen path.
                    dateItem.Text = "";
                    dateItem.Text = strName;
                }
                catch (System.IO.FileNotFoundException)
                {
                    UCGUIHelper.MessageToUserError("文件不存在");
                }
            }
        }

        /// <summary>
        /// 查看文件路径
        /// </summary>
        /// <param name="typefile"></param>
        /// <param name="wjdz"></param>
        private void viewWj(string typefile, string wjdz)
        {
            // Link is the base address returned for "DownFile", then the folder, "/" and the
            // stored path. For example "tbwj" and "a.doc" give base + "tbwj/a.doc".
            string fileftp = YSWJBLL.GetYSWJURL("DownFile") + typefile.Trim() + "/" + wjdz;
            BaseBLL.GoToUrl(fileftp);
        }

        private void btnGcll_Click(object sender, EventArgs e)
        {
            setWjdz(ucGclqd);
        }

        private void btnGcqd_Click(object sender, EventArgs e)
        {
            if (ucGclqd.Text == "" || ucGclqd.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
                return;
            }
            viewWj("tbwj", ucGclqd.Text);
        }

        private void butShowForm_Click(object sender, EventArgs e)
        {
            // The calendar opens at the current time.
            NORTAVEL.KB.FormApkb frmCld = new NORTAVEL.KB.FormApkb(DateTime.Now);
            if (frmCld.ShowDialog() == DialogResult.OK)
            {
                // In continuous mode both the date and the time are taken from the selection.
                if (frmCld.CalendarMode == CalendarLibrary.DateMode.Continuous)
                {
                    ucKbrq.Text = frmCld.SelTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // Only a minute of exactly 0 is padded: 14:00 gives "14:00", and 9:30 gives
                    // "9:30".
                    string fen = frmCld.SelTime.Minute.ToString() == "0" ? "00" : frmCld.SelTime.Minute.ToString();
                    ucKbsj.Text = frmCld.SelTime.Hour.ToString() + ":" + fen;
                }

                // In multi-month mode only the date field is replaced; ucKbsj keeps its time.
                if (frmCld.CalendarMode == CalendarLibrary.DateMode.MultiMonthMode)
                {
                    ucKbrq.Text = frmCld.SelTime.ToString("yyyy-MM-dd HH:mm:ss");

                }

            }

        }

        private void btnlndy_Click(object sender, EventArgs e)
        {
            // Same browse step as btnln_Click, for the Q&A document path.
            setWjdz(ucWjdzDy);
        }

        private void btnyswjdy_Click(object sender, EventArgs e)
        {
            // Same empty-path check as btnyswj_Click, for the Q&A document.
            if (ucWjdzDy.Text == "" || ucWjdzDy.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
                return;
            }
            viewWj("tbwj", ucWjdzDy.Text);
        }

        private void btnGcqddy_Click(object sender, EventArgs e)
        {
            if (ucGclqdDy.Text == "" || ucGclqdDy.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
                return;
            }
            viewWj("tbwj", ucGclqdDy.Text);
        }

        private void btngclldy_Click(object sender, EventArgs e)
        {
            // Same browse step as btnGcll_Click, for the Q&A quantity list path.
            setWjdz(ucGclqdDy);
        }

       

       
    }
}

/*
 * A WinForms user control that edits one DMNZBGG_BD record inside the gbClient group box, together
 * with a DMNYSWJ preliminary-file record and three UCEditUploadFile attachment controls. BindData
 * loads or receives the entity and fills the boxes. It then reads the bid-opening date and time
 * from the zbwj table and hands the entity's files to BindUploadFile, which matches them to the
 * attachment controls. GetData reads the boxes back, parses numbers and dates, and stamps user
 * info through GetUserInfo. GetUploadFile uploads each attachment and saves or updates its record.
 * BindYSWJ, GetYSWJ and UplodeFile do the same for the preliminary file, and Validate sets the
 * attachment rules before the base validation runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using LZTools.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Base;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// UCEditZBGGBD
    /// </summary>
    public class UCEditZBGGBD : UCEditBase,IUCEdit,NORTAVEL.ZBTB.Froms.IUserInfo
    {
        private LZTools.Forms.UCDataItem ucBjbh;
        private LZTools.Forms.UCDataItem ucGgbh;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataMemo ucFbnr;
        private LZTools.Forms.UCDataItem ucJzmj;
        private LZTools.Forms.UCDataItem ucZbje;
        private LZTools.Forms.UCDataMemo ucBz1;
        private LZTools.Forms.UCDataItem ucGm;
        private LZTools.Forms.UCDataDateTime ucJhkgrq;
        private LZTools.Forms.UCDataDateTime ucJhjgrq;
        private LZTools.Forms.UCDataItem ucBdJG;
        private System.Windows.Forms.GroupBox gbClient;
        private LZTools.Forms.UCDataDateTime ucBz2;
        private LZTools.Forms.UCDataItem ucCreateUser;
        private LZTools.Forms.UCDataItem ucState;
        private LZTools.Forms.UCDataItem ucSfzf;
        private LZTools.Forms.UCDataDateTime ucLastUpdateTime;
        private LZTools.Forms.UCDataItem ucSjbbh;
        private LZTools.Forms.UCDataDateTime ucCreatDate;
        private LZTools.Forms.UCDataMemo ucWjjs;
        private System.Windows.Forms.Label lblmessage;
        private System.Windows.Forms.Button btnyswj;
        private System.Windows.Forms.Button btnln;
        private LZTools.Forms.UCDataItem ucWjmc;
        /// <summary>
        /// Holds either a local path chosen in btnln_Click or the server-side name written by
        /// UplodeFile; btnyswj_Click tells the two apart by whether the text contains a backslash.
        /// </summary>
        public LZTools.Forms.UCDataItem FileAddressBox;
        public LZTools.Forms.UCDataItem SectionCodeBox;
        private UCEditUploadFile ucupZBWJ;
        private LZTools.Forms.UCDataDateTime ucBzjjsrq;
        private UCEditUploadFile ucUEpbxz;
        private LZTools.Forms.UCDataItem ucJnje;
        private System.Windows.Forms.Label label1;
        private LZTools.Forms.UCDataItem ucJzsj;
        private UCEditUploadFile ucUpZgxj;
        /// <summary>
        /// Hidden by default and shown by BindData only when BJBLL.IsWszb holds for the bound
        /// record.
        /// </summary>
        public LZTools.Forms.UCDataDateTime BidOpeningDateBox;
        public LZTools.Forms.UCDataItem BidOpeningTimeBox;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// State is set before InitializeComponent; SetAlianX is called afterwards because it takes
        /// gbClient, which only exists once InitializeComponent has run.
        /// </summary>
        public UCEditZBGGBD()
        {
            State = "0";
            InitializeComponent();
            NORTAVEL.SRV.CommFun.SetAlianX(this.gbClient);
        }
        private string sfzf = "0";
        /// <summary>
        /// Empty means no DMNYSWJ record is bound, so GetYSWJ builds a new Id instead of reusing
        /// one.
        /// </summary>
        public string PreliminaryFileId = "";
        /// <summary>
        /// Set to true by BindData when the record's Wjdz is empty and by BindYSWJ when no
        /// preliminary-file record is passed.
        /// </summary>
        public bool isSave = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every data box carries its own RegexText and Need rule, which base
        /// validation uses. Several boxes are hidden but are still filled by BindData and read by
        /// GetData.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucFbnr = new LZTools.Forms.UCDataMemo();
            this.ucJzmj = new LZTools.Forms.UCDataItem();
            this.ucZbje = new LZTools.Forms.UCDataItem();
            this.ucBz1 = new LZTools.Forms.UCDataMemo();
            this.ucGm = new LZTools.Forms.UCDataItem();
            this.ucJhkgrq = new LZTools.Forms.UCDataDateTime();
            this.ucJhjgrq = new LZTools.Forms.UCDataDateTime();
            this.ucBdJG = new LZTools.Forms.UCDataItem();
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.BidOpeningTimeBox = new LZTools.Forms.UCDataItem();
            this.BidOpeningDateBox = new LZTools.Forms.UCDataDateTime();
            this.ucUpZgxj = new UCEditUploadFile();
            this.ucJzsj = new LZTools.Forms.UCDataItem();
            this.label1 = new System.Windows.Forms.Label();
            this.ucJnje = new LZTools.Forms.UCDataItem();
            this.ucUEpbxz = new UCEditUploadFile();
            this.ucBzjjsrq = new LZTools.Forms.UCDataDateTime();
            this.ucupZBWJ = new UCEditUploadFile();
            this.SectionCodeBox = new LZTools.Forms.UCDataItem();
            this.ucWjjs = new LZTools.Forms.UCDataMemo();
            this.lblmessage = new System.Windows.Forms.Label();
            this.btnyswj = new System.Windows.Forms.Button();
            this.btnln = new System.Windows.Forms.Button();
            this.ucWjmc = new LZTools.Forms.UCDataItem();
            this.FileAddressBox = new LZTools.Forms.UCDataItem();
            this.ucCreatDate = new LZTools.Forms.UCDataDateTime();
            this.ucSjbbh = new LZTools.Forms.UCDataItem();
            this.ucBz2 = new LZTools.Forms.UCDataDateTime();
            this.ucCreateUser = new LZTools.Forms.UCDataItem();
            this.ucState = new LZTools.Forms.UCDataItem();
            this.ucSfzf = new LZTools.Forms.UCDataItem();
            this.ucLastUpdateTime = new LZTools.Forms.UCDataDateTime();
            this.gbClient.SuspendLayout();
            this.SuspendLayout();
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
            this.ucBjbh.Location = new System.Drawing.Point(6, 20);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = true;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{1,100}$";
            this.ucBjbh.Size = new System.Drawing.Size(188, 21);
            this.ucBjbh.TabIndex = 2;
            this.ucBjbh.Value = "";
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.Enabled = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 59;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGgbh.Location = new System.Drawing.Point(587, 50);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = true;
            this.ucGgbh.ReadOnly = true;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(188, 21);
            this.ucGgbh.TabIndex = 3;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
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
            this.ucBdbh.Location = new System.Drawing.Point(446, 8);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = true;
            this.ucBdbh.ReadOnly = true;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{1,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(237, 21);
            this.ucBdbh.TabIndex = 4;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucFbnr
            // 
            this.ucFbnr.AutoValidated = true;
            this.ucFbnr.DataSource = null;
            this.ucFbnr.DefaultText = "";
            this.ucFbnr.Empty = false;
            this.ucFbnr.IsValid = false;
            this.ucFbnr.LabelText = "发包内容";
            this.ucFbnr.LabelWidth = 59;
            this.ucFbnr.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucFbnr.Location = new System.Drawing.Point(6, 77);
            this.ucFbnr.Name = "ucFbnr";
            this.ucFbnr.Need = true;
            this.ucFbnr.ReadOnly = false;
            this.ucFbnr.RegexMessage = "发包内容输入无效，请重新输入！\r\n长度在1000内！";
            this.ucFbnr.RegexText = "^[\\s\\S]{1,2000}$";
            this.ucFbnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucFbnr.Size = new System.Drawing.Size(431, 54);
            this.ucFbnr.TabIndex = 5;
            this.ucFbnr.Value = "";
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
            this.ucJzmj.Location = new System.Drawing.Point(200, 47);
            this.ucJzmj.Name = "ucJzmj";
            this.ucJzmj.Need = true;
            this.ucJzmj.ReadOnly = false;
            this.ucJzmj.RegexMessage = "建筑面积输入无效，必须为数字,请重新输入！";
            this.ucJzmj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucJzmj.Size = new System.Drawing.Size(237, 21);
            this.ucJzmj.TabIndex = 6;
            this.ucJzmj.Value = "";
            // 
            // ucZbje
            // 
            this.ucZbje.AutoValidated = true;
            this.ucZbje.DataSource = null;
            this.ucZbje.DefaultText = "";
            this.ucZbje.Empty = false;
            this.ucZbje.IsValid = false;
            this.ucZbje.LabelText = "招标金额";
            this.ucZbje.LabelWidth = 59;
            this.ucZbje.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZbje.Location = new System.Drawing.Point(6, 47);
            this.ucZbje.Name = "ucZbje";
            this.ucZbje.Need = true;
            this.ucZbje.ReadOnly = false;
            this.ucZbje.RegexMessage = "招标金额输入无效，必须为数字,请重新输入！";
            this.ucZbje.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucZbje.Size = new System.Drawing.Size(188, 21);
            this.ucZbje.TabIndex = 7;
            this.ucZbje.Value = "";
            // 
            // ucBz1
            // 
            this.ucBz1.AutoValidated = true;
            this.ucBz1.DataSource = null;
            this.ucBz1.DefaultText = "";
            this.ucBz1.Empty = false;
            this.ucBz1.IsValid = false;
            this.ucBz1.LabelText = "备    注";
            this.ucBz1.LabelWidth = 59;
            this.ucBz1.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBz1.Location = new System.Drawing.Point(524, 62);
            this.ucBz1.Name = "ucBz1";
            this.ucBz1.Need = false;
            this.ucBz1.ReadOnly = false;
            this.ucBz1.RegexMessage = "备注1输入无效，请重新输入！\r\n长度在1000内！";
            this.ucBz1.RegexText = "^[\\s\\S]{0,1000}$";
            this.ucBz1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucBz1.Size = new System.Drawing.Size(90, 57);
            this.ucBz1.TabIndex = 9;
            this.ucBz1.Value = "";
            this.ucBz1.Visible = false;
            // 
            // ucGm
            // 
            this.ucGm.AutoValidated = true;
            this.ucGm.DataSource = null;
            this.ucGm.DefaultText = "";
            this.ucGm.Empty = false;
            this.ucGm.IsValid = false;
            this.ucGm.LabelText = "规    模";
            this.ucGm.LabelWidth = 59;
            this.ucGm.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGm.Location = new System.Drawing.Point(6, 137);
            this.ucGm.Name = "ucGm";
            this.ucGm.Need = true;
            this.ucGm.ReadOnly = false;
            this.ucGm.RegexMessage = "规模输入无效，请重新输入！\r\n长度在1000内！";
            this.ucGm.RegexText = "^[\\s\\S]{1,1000}$";
            this.ucGm.Size = new System.Drawing.Size(431, 21);
            this.ucGm.TabIndex = 10;
            this.ucGm.Value = "";
            // 
            // ucJhkgrq
            // 
            this.ucJhkgrq.AutoValidated = true;
            this.ucJhkgrq.DataSource = null;
            this.ucJhkgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.DefaultValue;
            this.ucJhkgrq.DefaultText = "";
            this.ucJhkgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhkgrq.Empty = false;
            this.ucJhkgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhkgrq.IsValid = false;
            this.ucJhkgrq.LabelText = "计划开工日期";
            this.ucJhkgrq.LabelWidth = 77;
            this.ucJhkgrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJhkgrq.Location = new System.Drawing.Point(-13, 194);
            this.ucJhkgrq.Name = "ucJhkgrq";
            this.ucJhkgrq.Need = true;
            this.ucJhkgrq.ReadOnly = false;
            this.ucJhkgrq.RegexMessage = "计划开工日期输入无效，请重新输入！";
            this.ucJhkgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucJhkgrq.Size = new System.Drawing.Size(207, 21);
            this.ucJhkgrq.TabIndex = 11;
            this.ucJhkgrq.Value = "";
            // 
            // ucJhjgrq
            // 
            this.ucJhjgrq.AutoValidated = true;
            this.ucJhjgrq.DataSource = null;
            this.ucJhjgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.DefaultValue;
            this.ucJhjgrq.DefaultText = "";
            this.ucJhjgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhjgrq.Empty = false;
            this.ucJhjgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhjgrq.IsValid = false;
            this.ucJhjgrq.LabelText = "计划竣工日期";
            this.ucJhjgrq.LabelWidth = 77;
            this.ucJhjgrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJhjgrq.Location = new System.Drawing.Point(220, 194);
            this.ucJhjgrq.Name = "ucJhjgrq";
            this.ucJhjgrq.Need = true;
            this.ucJhjgrq.ReadOnly = false;
            this.ucJhjgrq.RegexMessage = "计划竣工日期输入无效，请重新输入！";
            this.ucJhjgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucJhjgrq.Size = new System.Drawing.Size(217, 21);
            this.ucJhjgrq.TabIndex = 12;
            this.ucJhjgrq.Value = "";
            // 
            // ucBdJG
            // 
            this.ucBdJG.AutoValidated = true;
            this.ucBdJG.DataSource = null;
            this.ucBdJG.DefaultText = "";
            this.ucBdJG.Empty = false;
            this.ucBdJG.IsValid = false;
            this.ucBdJG.LabelText = "标段价格";
            this.ucBdJG.LabelWidth = 59;
            this.ucBdJG.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBdJG.Location = new System.Drawing.Point(498, 35);
            this.ucBdJG.Name = "ucBdJG";
            this.ucBdJG.Need = false;
            this.ucBdJG.ReadOnly = false;
            this.ucBdJG.RegexMessage = "标段价格输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdJG.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBdJG.Size = new System.Drawing.Size(178, 21);
            this.ucBdJG.TabIndex = 21;
            this.ucBdJG.Value = "";
            this.ucBdJG.Visible = false;
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.BidOpeningTimeBox);
            this.gbClient.Controls.Add(this.BidOpeningDateBox);
            this.gbClient.Controls.Add(this.ucUpZgxj);
            this.gbClient.Controls.Add(this.ucJzsj);
            this.gbClient.Controls.Add(this.label1);
            this.gbClient.Controls.Add(this.ucJnje);
            this.gbClient.Controls.Add(this.ucUEpbxz);
            this.gbClient.Controls.Add(this.ucBzjjsrq);
            this.gbClient.Controls.Add(this.ucupZBWJ);
            this.gbClient.Controls.Add(this.SectionCodeBox);
            this.gbClient.Controls.Add(this.ucWjjs);
            this.gbClient.Controls.Add(this.lblmessage);
            this.gbClient.Controls.Add(this.btnyswj);
            this.gbClient.Controls.Add(this.btnln);
            this.gbClient.Controls.Add(this.ucWjmc);
            this.gbClient.Controls.Add(this.FileAddressBox);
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
            this.gbClient.Size = new System.Drawing.Size(562, 588);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "招标公告（标段信息）";
            // 
            // BidOpeningTimeBox
            // 
            this.BidOpeningTimeBox.AutoValidated = true;
            this.BidOpeningTimeBox.DataSource = null;
            this.BidOpeningTimeBox.DefaultText = "15:00";
            this.BidOpeningTimeBox.Empty = false;
            this.BidOpeningTimeBox.IsValid = false;
            this.BidOpeningTimeBox.LabelText = "截至时间";
            this.BidOpeningTimeBox.LabelWidth = 54;
            this.BidOpeningTimeBox.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BidOpeningTimeBox.Location = new System.Drawing.Point(220, 167);
            this.BidOpeningTimeBox.Name = "BidOpeningTimeBox";
            this.BidOpeningTimeBox.Need = true;
            this.BidOpeningTimeBox.ReadOnly = false;
            this.BidOpeningTimeBox.RegexMessage = "截至时间输入无效，请重新输入！\r\n长度在50内！";
            this.BidOpeningTimeBox.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$";
            this.BidOpeningTimeBox.Size = new System.Drawing.Size(113, 21);
            this.BidOpeningTimeBox.TabIndex = 124;
            this.BidOpeningTimeBox.Value = "";
            this.BidOpeningTimeBox.Visible = false;
            // 
            // BidOpeningDateBox
            // 
            this.BidOpeningDateBox.AutoValidated = true;
            this.BidOpeningDateBox.DataSource = null;
            this.BidOpeningDateBox.DefaultMode = LZTools.Forms.DateTimeDefaultMode.DefaultValue;
            this.BidOpeningDateBox.DefaultText = "";
            this.BidOpeningDateBox.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.BidOpeningDateBox.Empty = false;
            this.BidOpeningDateBox.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.BidOpeningDateBox.IsValid = false;
            this.BidOpeningDateBox.LabelText = "开标时间";
            this.BidOpeningDateBox.LabelWidth = 77;
            this.BidOpeningDateBox.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BidOpeningDateBox.Location = new System.Drawing.Point(-13, 167);
            this.BidOpeningDateBox.Name = "BidOpeningDateBox";
            this.BidOpeningDateBox.Need = true;
            this.BidOpeningDateBox.ReadOnly = false;
            this.BidOpeningDateBox.RegexMessage = "开标时间输入无效，请重新输入！";
            this.BidOpeningDateBox.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.BidOpeningDateBox.Size = new System.Drawing.Size(207, 21);
            this.BidOpeningDateBox.TabIndex = 123;
            this.BidOpeningDateBox.Value = "";
            this.BidOpeningDateBox.Visible = false;
            // 
            // ucUpZgxj
            // 
            this.ucUpZgxj.Action = JALNENIA.LZDataAction.Add;
            this.ucUpZgxj.FileType = null;
            this.ucUpZgxj.FK = "";
            this.ucUpZgxj.HasData = false;
            this.ucUpZgxj.LablName = null;
            this.ucUpZgxj.Location = new System.Drawing.Point(0, 479);
            this.ucUpZgxj.Name = "ucUpZgxj";
            this.ucUpZgxj.PK = "";
            this.ucUpZgxj.PKBindMode = false;
            this.ucUpZgxj.SAction = "Add";
            this.ucUpZgxj.Size = new System.Drawing.Size(536, 79);
            this.ucUpZgxj.State = "0";
            this.ucUpZgxj.TabIndex = 122;
            this.ucUpZgxj.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucUpZgxj.WjdzLableWidth = 54;
            this.ucUpZgxj.WjmcLableWidth = 54;
            // 
            // ucJzsj
            // 
            this.ucJzsj.AutoValidated = true;
            this.ucJzsj.DataSource = null;
            this.ucJzsj.DefaultText = "15:00";
            this.ucJzsj.Empty = false;
            this.ucJzsj.IsValid = false;
            this.ucJzsj.LabelText = "截至时间";
            this.ucJzsj.LabelWidth = 54;
            this.ucJzsj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJzsj.Location = new System.Drawing.Point(432, 221);
            this.ucJzsj.Name = "ucJzsj";
            this.ucJzsj.Need = true;
            this.ucJzsj.ReadOnly = false;
            this.ucJzsj.RegexMessage = "截至时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucJzsj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$";
            this.ucJzsj.Size = new System.Drawing.Size(113, 21);
            this.ucJzsj.TabIndex = 121;
            this.ucJzsj.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(134, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 120;
            this.label1.Text = "(万元)";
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
            this.ucJnje.Location = new System.Drawing.Point(0, 221);
            this.ucJnje.Name = "ucJnje";
            this.ucJnje.Need = true;
            this.ucJnje.ReadOnly = false;
            this.ucJnje.RegexMessage = "保证金金额输入无效，必须为数字,请重新输入！";
            this.ucJnje.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucJnje.Size = new System.Drawing.Size(140, 21);
            this.ucJnje.TabIndex = 119;
            this.ucJnje.Value = "";
            // 
            // ucUEpbxz
            // 
            this.ucUEpbxz.Action = JALNENIA.LZDataAction.Add;
            this.ucUEpbxz.FileType = null;
            this.ucUEpbxz.FK = "";
            this.ucUEpbxz.HasData = false;
            this.ucUEpbxz.LablName = null;
            this.ucUEpbxz.Location = new System.Drawing.Point(0, 316);
            this.ucUEpbxz.Name = "ucUEpbxz";
            this.ucUEpbxz.PK = "";
            this.ucUEpbxz.PKBindMode = false;
            this.ucUEpbxz.SAction = "Add";
            this.ucUEpbxz.Size = new System.Drawing.Size(537, 79);
            this.ucUEpbxz.State = "0";
            this.ucUEpbxz.TabIndex = 118;
            this.ucUEpbxz.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucUEpbxz.WjdzLableWidth = 54;
            this.ucUEpbxz.WjmcLableWidth = 54;
            // 
            // ucBzjjsrq
            // 
            this.ucBzjjsrq.AutoValidated = true;
            this.ucBzjjsrq.DataSource = null;
            this.ucBzjjsrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.DefaultValue;
            this.ucBzjjsrq.DefaultText = "";
            this.ucBzjjsrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBzjjsrq.Empty = false;
            this.ucBzjjsrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBzjjsrq.IsValid = false;
            this.ucBzjjsrq.LabelText = "市政信誉保证金截止日期";
            this.ucBzjjsrq.LabelWidth = 137;
            this.ucBzjjsrq.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBzjjsrq.Location = new System.Drawing.Point(181, 221);
            this.ucBzjjsrq.Name = "ucBzjjsrq";
            this.ucBzjjsrq.Need = true;
            this.ucBzjjsrq.ReadOnly = false;
            this.ucBzjjsrq.RegexMessage = "市政信誉保证金截止日期输入无效，请重新输入！";
            this.ucBzjjsrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucBzjjsrq.Size = new System.Drawing.Size(256, 21);
            this.ucBzjjsrq.TabIndex = 115;
            this.ucBzjjsrq.Value = "1900-01-01 11:01:19";
            // 
            // ucupZBWJ
            // 
            this.ucupZBWJ.Action = JALNENIA.LZDataAction.Add;
            this.ucupZBWJ.FileType = null;
            this.ucupZBWJ.FK = "";
            this.ucupZBWJ.HasData = false;
            this.ucupZBWJ.LablName = null;
            this.ucupZBWJ.Location = new System.Drawing.Point(1, 394);
            this.ucupZBWJ.Name = "ucupZBWJ";
            this.ucupZBWJ.PK = "";
            this.ucupZBWJ.PKBindMode = false;
            this.ucupZBWJ.SAction = "Add";
            this.ucupZBWJ.Size = new System.Drawing.Size(536, 79);
            this.ucupZBWJ.State = "0";
            this.ucupZBWJ.TabIndex = 114;
            this.ucupZBWJ.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucupZBWJ.WjdzLableWidth = 54;
            this.ucupZBWJ.WjmcLableWidth = 54;
            // 
            // SectionCodeBox
            // 
            this.SectionCodeBox.AutoValidated = true;
            this.SectionCodeBox.DataSource = null;
            this.SectionCodeBox.DefaultText = "";
            this.SectionCodeBox.Empty = false;
            this.SectionCodeBox.Enabled = false;
            this.SectionCodeBox.IsValid = false;
            this.SectionCodeBox.LabelText = "标段编码";
            this.SectionCodeBox.LabelWidth = 59;
            this.SectionCodeBox.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SectionCodeBox.Location = new System.Drawing.Point(200, 20);
            this.SectionCodeBox.Name = "SectionCodeBox";
            this.SectionCodeBox.Need = false;
            this.SectionCodeBox.ReadOnly = false;
            this.SectionCodeBox.RegexMessage = "标段编码输入无效，请重新输入！\r\n长度在100内！";
            this.SectionCodeBox.RegexText = "^[\\s\\S]{0,100}$";
            this.SectionCodeBox.Size = new System.Drawing.Size(226, 21);
            this.SectionCodeBox.TabIndex = 113;
            this.SectionCodeBox.Value = "";
            // 
            // ucWjjs
            // 
            this.ucWjjs.AutoValidated = true;
            this.ucWjjs.DataSource = null;
            this.ucWjjs.DefaultText = "";
            this.ucWjjs.Empty = false;
            this.ucWjjs.IsValid = false;
            this.ucWjjs.LabelText = "文件介绍";
            this.ucWjjs.LabelWidth = 54;
            this.ucWjjs.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjjs.Location = new System.Drawing.Point(587, 20);
            this.ucWjjs.Name = "ucWjjs";
            this.ucWjjs.Need = false;
            this.ucWjjs.ReadOnly = false;
            this.ucWjjs.RegexMessage = "文件介绍输入无效，请重新输入！\r\n长度在50内！";
            this.ucWjjs.RegexText = "^[\\s\\S]{0,500}$";
            this.ucWjjs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucWjjs.Size = new System.Drawing.Size(136, 24);
            this.ucWjjs.TabIndex = 112;
            this.ucWjjs.Value = "";
            this.ucWjjs.Visible = false;
            // 
            // lblmessage
            // 
            this.lblmessage.AutoSize = true;
            this.lblmessage.Enabled = false;
            this.lblmessage.Location = new System.Drawing.Point(61, 301);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(191, 12);
            this.lblmessage.TabIndex = 111;
            this.lblmessage.Text = "文件地址只能选择,不能直接输入。";
            // 
            // btnyswj
            // 
            this.btnyswj.Location = new System.Drawing.Point(446, 248);
            this.btnyswj.Name = "btnyswj";
            this.btnyswj.Size = new System.Drawing.Size(62, 23);
            this.btnyswj.TabIndex = 110;
            this.btnyswj.Text = "查看预审文件";
            this.btnyswj.UseVisualStyleBackColor = true;
            this.btnyswj.Click += new System.EventHandler(this.btnyswj_Click);
            // 
            // btnln
            // 
            this.btnln.Location = new System.Drawing.Point(446, 277);
            this.btnln.Name = "btnln";
            this.btnln.Size = new System.Drawing.Size(62, 23);
            this.btnln.TabIndex = 109;
            this.btnln.Text = " 浏览...";
            this.btnln.UseVisualStyleBackColor = true;
            this.btnln.Click += new System.EventHandler(this.btnln_Click);
            // 
            // ucWjmc
            // 
            this.ucWjmc.AutoValidated = true;
            this.ucWjmc.DataSource = null;
            this.ucWjmc.DefaultText = "";
            this.ucWjmc.Empty = false;
            this.ucWjmc.IsValid = false;
            this.ucWjmc.LabelText = "预审文件名称";
            this.ucWjmc.LabelWidth = 77;
            this.ucWjmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjmc.Location = new System.Drawing.Point(-13, 250);
            this.ucWjmc.Name = "ucWjmc";
            this.ucWjmc.Need = false;
            this.ucWjmc.ReadOnly = false;
            this.ucWjmc.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucWjmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucWjmc.Size = new System.Drawing.Size(439, 21);
            this.ucWjmc.TabIndex = 107;
            this.ucWjmc.Value = "";
            // 
            // FileAddressBox
            // 
            this.FileAddressBox.AutoValidated = true;
            this.FileAddressBox.DataSource = null;
            this.FileAddressBox.DefaultText = "";
            this.FileAddressBox.Empty = false;
            this.FileAddressBox.Enabled = false;
            this.FileAddressBox.IsValid = false;
            this.FileAddressBox.LabelText = "预审文件地址";
            this.FileAddressBox.LabelWidth = 77;
            this.FileAddressBox.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FileAddressBox.Location = new System.Drawing.Point(-13, 277);
            this.FileAddressBox.Name = "FileAddressBox";
            this.FileAddressBox.Need = true;
            this.FileAddressBox.ReadOnly = true;
            this.FileAddressBox.RegexMessage = "文件地址输入无效，请重新输入！\r\n长度在200内！";
            this.FileAddressBox.RegexText = "^[\\s\\S]{1,200}$";
            this.FileAddressBox.Size = new System.Drawing.Size(450, 21);
            this.FileAddressBox.TabIndex = 108;
            this.FileAddressBox.Value = "";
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
            this.ucCreatDate.Location = new System.Drawing.Point(587, 77);
            this.ucCreatDate.Name = "ucCreatDate";
            this.ucCreatDate.Need = false;
            this.ucCreatDate.ReadOnly = false;
            this.ucCreatDate.RegexMessage = "备案时间输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreatDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreatDate.Size = new System.Drawing.Size(108, 21);
            this.ucCreatDate.TabIndex = 106;
            this.ucCreatDate.Value = "2009-09-09 02:09:11";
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
            this.ucSjbbh.Location = new System.Drawing.Point(570, 231);
            this.ucSjbbh.Name = "ucSjbbh";
            this.ucSjbbh.Need = false;
            this.ucSjbbh.ReadOnly = false;
            this.ucSjbbh.RegexMessage = "数据版本号输入无效，请重新输入！\r\n长度在4内！";
            this.ucSjbbh.RegexText = "^[\\s\\S]{0,4}$";
            this.ucSjbbh.Size = new System.Drawing.Size(106, 21);
            this.ucSjbbh.TabIndex = 105;
            this.ucSjbbh.Value = "";
            this.ucSjbbh.Visible = false;
            // 
            // ucBz2
            // 
            this.ucBz2.AutoValidated = true;
            this.ucBz2.DataSource = null;
            this.ucBz2.DefaultMode = LZTools.Forms.DateTimeDefaultMode.DefaultValue;
            this.ucBz2.DefaultText = "";
            this.ucBz2.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBz2.Empty = true;
            this.ucBz2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBz2.IsValid = false;
            this.ucBz2.LabelText = "备注2";
            this.ucBz2.LabelWidth = 36;
            this.ucBz2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBz2.Location = new System.Drawing.Point(587, 263);
            this.ucBz2.Name = "ucBz2";
            this.ucBz2.Need = false;
            this.ucBz2.ReadOnly = false;
            this.ucBz2.RegexMessage = "备注2输入无效，请重新输入！";
            this.ucBz2.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBz2.Size = new System.Drawing.Size(89, 21);
            this.ucBz2.TabIndex = 22;
            this.ucBz2.Value = "1900-01-01 02:09:13";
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
            this.ucCreateUser.Location = new System.Drawing.Point(587, 110);
            this.ucCreateUser.Name = "ucCreateUser";
            this.ucCreateUser.Need = false;
            this.ucCreateUser.ReadOnly = false;
            this.ucCreateUser.RegexMessage = "CreateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreateUser.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCreateUser.Size = new System.Drawing.Size(81, 21);
            this.ucCreateUser.TabIndex = 23;
            this.ucCreateUser.Value = "";
            this.ucCreateUser.Visible = false;
            // 
            // ucState
            // 
            this.ucState.AutoValidated = true;
            this.ucState.DataSource = null;
            this.ucState.DefaultText = "";
            this.ucState.Empty = false;
            this.ucState.IsValid = false;
            this.ucState.LabelText = "state";
            this.ucState.LabelWidth = 36;
            this.ucState.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucState.Location = new System.Drawing.Point(587, 200);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = "^[\\s\\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(107, 21);
            this.ucState.TabIndex = 24;
            this.ucState.Value = "";
            this.ucState.Visible = false;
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
            this.ucSfzf.Location = new System.Drawing.Point(577, 164);
            this.ucSfzf.Name = "ucSfzf";
            this.ucSfzf.Need = false;
            this.ucSfzf.ReadOnly = false;
            this.ucSfzf.RegexMessage = "是否作废输入无效，请重新输入！\r\n长度在1内！";
            this.ucSfzf.RegexText = "^[\\s\\S]{0,1}$";
            this.ucSfzf.Size = new System.Drawing.Size(110, 21);
            this.ucSfzf.TabIndex = 25;
            this.ucSfzf.Value = "";
            this.ucSfzf.Visible = false;
            // 
            // ucLastUpdateTime
            // 
            this.ucLastUpdateTime.AutoValidated = true;
            this.ucLastUpdateTime.DataSource = null;
            this.ucLastUpdateTime.DefaultMode = LZTools.Forms.DateTimeDefaultMode.DefaultValue;
            this.ucLastUpdateTime.DefaultText = "";
            this.ucLastUpdateTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateTime.Empty = true;
            this.ucLastUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateTime.IsValid = false;
            this.ucLastUpdateTime.LabelText = "LastUpdateTime";
            this.ucLastUpdateTime.LabelWidth = 90;
            this.ucLastUpdateTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateTime.Location = new System.Drawing.Point(577, 137);
            this.ucLastUpdateTime.Name = "ucLastUpdateTime";
            this.ucLastUpdateTime.Need = false;
            this.ucLastUpdateTime.ReadOnly = false;
            this.ucLastUpdateTime.RegexMessage = "LastUpdateTime输入无效，请重新输入！";
            this.ucLastUpdateTime.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucLastUpdateTime.Size = new System.Drawing.Size(142, 21);
            this.ucLastUpdateTime.TabIndex = 26;
            this.ucLastUpdateTime.Value = "1900-01-01 02:09:13";
            this.ucLastUpdateTime.Visible = false;
            // 
            // UCEditZBGGBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditZBGGBD";
            this.Size = new System.Drawing.Size(562, 588);
            this.gbClient.ResumeLayout(false);
            this.gbClient.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the uploaded preliminary file in the browser. Example: "a.doc" opens
        /// GetYSWJURL("DownYSWJ") + "yswj/a.doc", while a local path such as one containing "\"
        /// only shows the upload-first warning.
        /// </summary>
        private void btnyswj_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only address means no file, so nothing is opened.
            if (this.FileAddressBox.Text == "" || this.FileAddressBox.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUserWarning("预审文件不存在！");
                return;
            }
            if (this.FileAddressBox.Text.IndexOf("\\") == -1)
            {
                string url = NORTAVEL.DMN.YSWJBLL.GetYSWJURL("DownYSWJ") + "yswj/" + this.FileAddressBox.Text;
                NORTAVEL.DMN.BaseBLL.GoToUrl(url);
            }
            else
                UCGUIHelper.MessageToUserWarning("上传后才能查看！");
        }

        /// <summary>
        /// Lets the user pick a .doc, .rar or .zip file. The bare file name goes to ucWjmc and the
        /// full local path goes to FileAddressBox, which the address box itself cannot be typed
        /// into.
        /// </summary>
        private void btnln_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "支持的格式(*.doc;*.rar;*.zip)|*.doc;*.rar;*.zip";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fullpath = dialog.FileName;
                    FileInfo fi = new FileInfo(fullpath);
                    this.ucWjmc.Text = fi.Name;
                    // A local path contains backslashes, so the view button refuses this value
                    // until UplodeFile replaces it with the server name.
                    this.FileAddressBox.Text = fullpath;
                }
                catch (FileNotFoundException )
                {
                    UCGUIHelper.MessageToUserError("文件不存在");
                }
            }
        }

        #region 页面方法
        #region IUCEdit 成员

        /// <summary>
        /// 初始化数据（清除上次数据）
        /// </summary>
        public override void AddInit()
        {
            // The attachment controls are reset along with the base, so stale uploads do not carry
            // over to a new record.
            base.AddInit();
            //附件初始化
            this.ucupZBWJ.AddInit();
            this.ucUEpbxz.AddInit();
            this.ucUpZgxj.AddInit();

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        public void BindData(string Id)
        {
            // When PKBindMode is set, Id is this record's key and the entity is loaded. Otherwise
            // Id is kept as FK and data stays null, so the other overload takes its no-data branch
            // and writes the defaults.
            DMNZBGG_BD data = null;
            if (this.PKBindMode)
            {
                this.PK = Id;
                data = new DMNZBGG_BD();
                data.Id = PK;
                // The `as` cast yields null when the loaded object is not a DMNZBGG_BD, which also
                // leads to the no-data branch.
                data = CommonSrv.LoadEntity(data) as DMNZBGG_BD;
            }
            else
            {
                this.FK = Id;
            }
            BindData(data);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        public void BindData(JALNENIA.DMNBase dmn)
        {
            // Fills every box from the entity. The order matters because the zbwj query and the
            // IsWszb check below read ucBjbh and ucBdbh, which must already hold this record's
            // values.
            DMNZBGG_BD data = dmn as DMNZBGG_BD;
            if (data != null)
            {
                HasData = true;
                PK = dmn.Id;
                this.ucSjbbh.Text = data.Sjbbh;
                this.ucBjbh.Text = data.Bjbh;
                this.ucGgbh.Text = data.Ggbh;
                this.ucBdbh.Text = data.Bdbh;
                this.ucFbnr.Text = data.Fbnr;
                this.ucJzmj.Text = data.Jzmj.ToString();
                this.ucZbje.Text = data.Zbje.ToString();
                this.ucBz2.Text = data.Bz2.ToString("yyyy-MM-dd");
                this.ucBz1.Text = data.Bz1;
                this.ucGm.Text = data.Gm;
                this.ucJhkgrq.Text = data.Jhkgrq.ToString("yyyy-MM-dd ");
                this.ucJhjgrq.Text = data.Jhjgrq.ToString("yyyy-MM-dd");
                this.ucCreateUser.Text = data.CreateUser;
                this.State = data.State;
                this.ucSfzf.Text = data.Sfzf;
                this.ucCreatDate.Text = data.Createdate.ToString();
                this.ucLastUpdateTime.Text = data.LastUpdateTime.ToString("yyyy-MM-dd ");
                this.ucBdJG.Text = data.BdJG;
                this.ucWjmc.Text = data.Wjmc;
                this.FileAddressBox.Text = data.Wjdz;
                this.SectionCodeBox.Text = data.Bdbm;
                // Bzjjsrq carries both a date and a time. The full value goes into ucBzjjsrq and
                // the time part into ucJzsj, and GetData joins the two again.
                DateTime date= BaseBLL.FormatDateTimeByString(data.Bzjjsrq.ToString());
                ucBzjjsrq.Text = date.ToString();
                ucJzsj.Text = date.ToShortTimeString();
                ucJnje.Text = string.IsNullOrEmpty(data.Jnje.ToString()) ? "0" : data.Jnje.ToString();
                //绑定开标日期 和开标时间
                DataTable dt = CommonSrv.ExecuteQuery(string.Format("select kbrq,kbsj from zbwj where bjbh='{0}' and bdbh='{1}'", ucBjbh.Text.Replace("'", "''"), ucBdbh.Text.Replace("'", "''")));
                if (dt != null && dt.Rows.Count == 1)
                {
                    BidOpeningTimeBox.Text = dt.Rows[0]["kbsj"].ToString();
                    BidOpeningDateBox.Text = dt.Rows[0]["kbrq"].ToString();
                }
                // An empty stored address disables the view button, since there is nothing on the
                // server to open.
                if (data.Wjdz == "")
                {
                    this.btnyswj.Enabled = false;
                    this.isSave = true;
                }
                // Fetches the attachment records for this Id, Bjbh and Bdbh and distributes them
                // to the upload controls.
                this.BindUploadFile(BJBLL.getAllFile(data.Id, data.Bjbh, data.Bdbh));
                //显示开标日期和开标时间
                if (NORTAVEL.DMN.BJBLL.IsWszb(data.Bjbh, data.Bdbh))
                {
                    BidOpeningDateBox.Visible = true;
                    BidOpeningTimeBox.Visible = true;
                    BidOpeningTimeBox.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$";
                }
                else
                {
                    BidOpeningTimeBox.RegexText = "^[\\s\\S]{0,100}$";
                }
            }
            else
            {
                // With no entity, both time boxes get the same 15:00 default that InitData uses.
                HasData = false;
                this.ucJzsj.Text = "15:00";
                this.BidOpeningTimeBox.Text = "15:00";
            }
        }
        /// <summary>
        /// 绑定附件数据
        /// </summary>
        /// <param name="fiedBase"></param>
        public void BindUploadFile(IList<DMNUploadFile> fiedBase)
        {
            // For each attachment control, the first list item whose Wjmc starts with that
            // control's prefix is bound to it. Example: if WjmcLength() returns 4 and Wjmc is
            // "ABCDfile.doc", "ABCD" is compared and, on a match, the control receives "file.doc".
            try
            {
                // A null or empty list leaves all attachment controls untouched.
                if (fiedBase == null)
                    return;
                if (fiedBase.Count <= 0)
                    return;
                foreach (Control item in this.gbClient.Controls)
                {
                    // Only direct children of gbClient whose type is exactly UCEditUploadFile are
                    // matched.
                    if (item.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile itemUCUpload = item as UCEditUploadFile;
                        for (int i = 0; i < fiedBase.Count; i++)
                        {
                            DMNUploadFile dataUpload = fiedBase[i]; ;
                            if (dataUpload.Wjmc.Length >= itemUCUpload.WjmcLength())
                            {
                                string wjmc = dataUpload.Wjmc.Substring(0, itemUCUpload.WjmcLength());
                                if (itemUCUpload.IsWjmcEqual(wjmc))
                                {
                                    // The shortened name is written back into the list item
                                    // itself, so later controls scanning the list see it without
                                    // the prefix.
                                    dataUpload.Wjmc = dataUpload.Wjmc.Substring(itemUCUpload.WjmcLength());
                                    itemUCUpload.BindData(dataUpload);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, and controls bound before the failure keep their
                // data.
                UCGUIHelper.MessageToUserWarning("附加文件绑定出错！请联系管理员 \r\n" + ex.Message);
            }
        }
        /// <summary>
        /// 取得数据
        /// </summary>
        /// <returns></returns>
        public IIdentifiedBase GetData()
        {
            DMNZBGG_BD data = new DMNZBGG_BD();
            // A record without a PK gets a fresh Id from CommonSrv.GetID.
            data.Id = (string.IsNullOrEmpty(PK) ? NORTAVEL.SRV.CommonSrv.GetID() : PK);
            data.Sjbbh = this.ucSjbbh.Text;
            data.Bjbh = this.ucBjbh.Text;
            data.Ggbh = this.ucGgbh.Text;
            data.Bdbh = this.ucBdbh.Text;
            data.Fbnr = this.ucFbnr.Text;
            // Double.Parse throws on text that is not a number, so these boxes must hold values
            // that pass their digits-only regexes.
            data.Jzmj =Double.Parse( this.ucJzmj.Text.Trim());
            data.Zbje = Double.Parse(this.ucZbje.Text.Trim());
            data.Bz2 = DateTime.Parse(this.ucBz2.Text);
            data.Bz1 = this.ucBz1.Text;
            data.Gm = this.ucGm.Text;
            data.Jhkgrq = BaseBLL.FormatDateTimeByString(this.ucJhkgrq.Text);
            data.Jhjgrq = BaseBLL.FormatDateTimeByString(this.ucJhjgrq.Text);
            data.CreateUser = this.ucCreateUser.Text;
            data.Createdate = BaseBLL.FormatDateTimeByString(this.ucCreatDate.Text);
            data.State = State;
            data.Sfzf = this.ucSfzf.Text;
            data.LastUpdateTime = BaseBLL.FormatDateTimeByString(this.ucLastUpdateTime.Text);
            data.BdJG = this.ucBdJG.Text;
            data.Wjmc = this.ucWjmc.Text;
            data.Wjdz = this.FileAddressBox.Text;
            data.Bdbm = this.SectionCodeBox.Text;
            DateTime date = BaseBLL.FormatDateTimeByString(ucBzjjsrq.Text);
            // Joins the date part of ucBzjjsrq with the time typed in ucJzsj. Example: a date part
            // followed by " 15:00" is parsed into one DateTime at 15:00.
            data.Bzjjsrq =DateTime.Parse( date.ToShortDateString() +" "+ ucJzsj.Text);
            data.Jnje = Double.Parse(ucJnje.Text);
            // GetUserInfo runs last and overwrites LastUpdateTime, plus CreateUser and Createdate
            // when Action is Add, replacing what was read from the boxes above.
            GetUserInfo(data);
            return data;
        }
        /// <summary>
        /// 取得附件数据
        /// </summary>
        /// <returns></returns>
        public bool GetUploadFile()
        {
            // Walks the attachment controls in gbClient order and uploads each one. An empty
            // message means success. The result is true only if the last control handled
            // succeeded, and it stays false when there are no attachment controls.
            bool returnValue = false;
            try
            {
                foreach (Control item in this.gbClient.Controls)
                {
                    if (item.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile itemUCUpload = item as UCEditUploadFile;
                        string msg = itemUCUpload.UplodeFile(itemUCUpload.GetFileType());
                        if (msg == "")
                        {
                            DMNUploadFile itemUpload = itemUCUpload.GetData() as DMNUploadFile;
                            // A new record is saved only when a file address exists. Its new Id is
                            // stored back in the control's PK, so a later call takes the Update
                            // branch instead. An empty address saves nothing but still counts as
                            // success.
                            if (itemUpload.Wjdz != "" && itemUpload.Id == "")
                            {
                                itemUpload.Id = NORTAVEL.SRV.CommonSrv.GetID();
                                itemUpload.Bjbh = this.ucBjbh.Text;
                                itemUpload.Bdbh = this.ucBdbh.Text;//标段
                                // Ggbh receives this control's PK, which ties the attachment to
                                // the section record.
                                itemUpload.Ggbh = PK;
                                NORTAVEL.DMN.BaseBLL.Save(itemUpload);
                                itemUCUpload.PK = itemUpload.Id;
                            }
                            else if (itemUpload.Wjdz != "" && itemUpload.Id != "")
                            {
                                itemUpload.Bjbh = this.ucBjbh.Text;
                                itemUpload.Ggbh = PK;
                                itemUpload.Bdbh = this.ucBdbh.Text;
                                NORTAVEL.DMN.BaseBLL.Update(itemUpload);
                            }
                            returnValue = true;
                        }
                        else
                        {
                            // The first failure stops the loop. Attachments saved by earlier
                            // controls in this pass remain saved.
                            UCGUIHelper.MessageToUserWarning(itemUCUpload.ucWjmc.LabelText + msg);
                            returnValue = false;
                            //文件上传失败,终止保存
                            break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                returnValue = false;
                // Any exception during upload or saving makes the whole call return false.
                UCGUIHelper.MessageToUserError("文件上传失败！" + ex.Message);
            }
            return returnValue;
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void Clear()
        {
            // Only these boxes are reset. The completion date, deposit date, deposit time and
            // preliminary-file boxes keep their text, and ClearYSWJ handles the last of these.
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
            this.SectionCodeBox.Clear();
            this.ucJnje.Clear();
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void ClearButFK()
        {
        }

        /// <summary>
        /// 只读状态改变
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {
            // Only these boxes follow readOnly. The time box and the preliminary-file boxes are
            // not touched here.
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
            this.ucJnje.ReadOnly = readOnly;
            this.SectionCodeBox.ReadOnly = readOnly;
            this.ucBzjjsrq.ReadOnly = readOnly;
        }

        /// <summary>
        /// 状态为编辑时，何问题控件哪些属性为只读，有些为只读属性，有些为不为数据属性
        /// </summary>
        public void IsEditControl(bool isEdit)
        {
            // When isEdit is true, the data boxes become read-only, file picking is disabled, and
            // the attachment controls inside gbClient are switched the same way.
            this.ChangedAction(isEdit);
            this.ucWjmc.Enabled = (!isEdit);
            this.FileAddressBox.Enabled = (!isEdit);
            this.btnln.Enabled = (!isEdit);
            UCEditUploadFile.ChangedActionUploadFile(this.gbClient, isEdit);
        }
        /// <summary>
        /// 判断是否要现实保证金金额
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowDepositFields(bool isShow)
        {
            // The ceiling-price attachment follows IsTfgcByBjbh, whatever isShow is, so ucBjbh and
            // ucBdbh must be filled before this call.
            if (!NORTAVEL.SRV.CommFun.IsTfgcByBjbh(this.ucBjbh.Text,this.ucBdbh.Text))
            {
                this.ucUpZgxj.Visible = false; 
            }
            else
            {
                this.ucUpZgxj.Visible = true;
            }
            // The deposit amount, deposit date, deposit time and the unit label are shown or
            // hidden together.
            ucJnje.Visible = isShow;
            ucBzjjsrq.Visible = isShow;
            ucJzsj.Visible = isShow;
            label1.Visible = isShow;
        }
        /// <summary>
        /// 载入初始化数据
        /// </summary>
        public virtual void InitData()
        {
            // Prepares a new record: today's date, a deposit of 0 and a 15:00 time.
            this.ucCreatDate.Text = DateTime.Now.ToString();
            this.ucBzjjsrq.Text = DateTime.Now.ToString();
            ucJnje.Text = "0";
            this.ucJzsj.Text = "15:00";//默认值
            //招标文件
            this.ucupZBWJ.InitData();
            this.ucupZBWJ.SetWJMCText("招标文件");
            this.ucupZBWJ.BindFileType("tbwj");
            //评标细则
            this.ucUEpbxz.InitData();
            this.ucUEpbxz.SetWJMCText("评标细则");
            this.ucUEpbxz.BindFileType("pbxz");
            //最高限价文件
            this.ucUpZgxj.InitData();
            this.ucUpZgxj.SetWJMCText("最高限价文件");
            this.ucUpZgxj.BindFileType("zgxjbd"); 

        }
        #endregion
        #endregion
        #region 标准人员类
        /// <summary>
        /// Every get returns a new UserLog, and the setter ignores its value.
        /// </summary>
        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            get
            {
                return new NORTAVEL.ZBTB.Froms.UserLog();
            }
            set
            {
            }
        }

        /// <summary>
        /// Dispatches on the string returned by ToString(). Any other value leaves the object
        /// unchanged.
        /// </summary>
        public void GetUserInfo(object dmnbase)
        {
            if (dmnbase.ToString() == "DMNZBGG_BD")
            {
                DMNZBGG_BD dmn = dmnbase as DMNZBGG_BD;
                NORTAVEL.DMN.IDMNUserBase userBase = GetUserlog.GetUserInfo();
                dmn.Loginid = userBase.Loginid;
                dmn.Loginname = userBase.Loginname;
                dmn.LastUpdateTime = userBase.LastUpdateDateTime;
                // Creation fields are stamped only while Action is Add, so edits keep the original
                // creator and date.
                if (this.Action == LZDataAction.Add)
                {
                    dmn.CreateUser = userBase.Loginname;
                    dmn.Createdate = userBase.Createdate;
                }
                dmn.Operater = userBase.Operater;
            }
            else if (dmnbase.ToString() == "DMNYSWJ")
            {
                // The DMNYSWJ branch sets no CreateUser or LastUpdateTime, unlike the branch
                // above.
                DMNYSWJ dmn = dmnbase as DMNYSWJ;
                NORTAVEL.DMN.IDMNUserBase userBase = GetUserlog.GetUserInfo();
                dmn.Loginid = userBase.Loginid;
                dmn.Loginname = userBase.Loginname;
                if (this.Action == LZDataAction.Add)
                {
                    dmn.Createdate = userBase.Createdate;
                }
                dmn.Operater = userBase.Operater;
            }
        }

        #endregion
        #region 预审文件绑定
        /// <summary>
        /// 预审文件绑定
        /// </summary>
        /// <param name="data"></param>
        public void BindYSWJ(JALNENIA.DMNBase dmn)
        {
            // With a record, its Id is kept so GetYSWJ updates the same row. With null, the Id is
            // cleared so GetYSWJ derives a new one.
            DMNYSWJ ysData = dmn as DMNYSWJ;
            if (ysData != null)
            {
                this.PreliminaryFileId = ysData.Id;

                HasData = true;
                this.ucWjmc.Text = ysData.Wjmc;
                this.FileAddressBox.Text = ysData.Wjdz;
                this.ucWjjs.Text = ysData.Wjjs;
                // Stored as yyyy-MM-dd, which GetYSWJ parses back with DateTime.Parse.
                this.ucCreatDate.Text = ysData.Createdate.ToString("yyyy-MM-dd");
            }
            else
            {
                this.isSave = true;
                this.PreliminaryFileId = "";
            }
        }
        /// <summary>
        /// 预审文件绑定
        /// </summary>
        /// <param name="data"></param>
        public IIdentifiedBase GetYSWJ()
        {
            DMNYSWJ dmn = new DMNYSWJ();
            // Example: Ggbh "G1" with Bdbh "B2" gives the Id "G1B2".
            dmn.Id = (string.IsNullOrEmpty(this.PreliminaryFileId) ? this.ucGgbh.Text + this.ucBdbh.Text : PreliminaryFileId);//预审文件ID，生成规范：标段编号+发布公告时生成的编号
            dmn.Bdbh = this.ucBdbh.Text;
            dmn.Wjmc = this.ucWjmc.Text;
            dmn.Wjjs = this.ucWjjs.Text;
            dmn.Wjdz = this.FileAddressBox.Text;
            dmn.State = State;
            dmn.Ggbh = this.ucGgbh.Text;
            // DateTime.Parse throws if ucCreatDate holds text that cannot be parsed as a date.
            dmn.Createdate = DateTime.Parse(this.ucCreatDate.Text);
            //取得标准信息
            GetUserInfo(dmn);
            return dmn;
        }
        /// <summary>
        /// 预审文件绑定
        /// </summary>
        /// <param name="data"></param>

        public void ClearYSWJ()
        {
            // Clearing the Id as well makes the next GetYSWJ derive a fresh one.
            this.ucWjmc.Clear();
            this.ucWjjs.Clear();
            this.FileAddressBox.Clear();
            this.PreliminaryFileId = "";
        }

        /// <summary>
        /// 上传文件,上传并删除，单附件同理，3个附件设置同理
        /// </summary>
        /// <returns></returns>
        public string UplodeFile()
        {
            // Uploads the local path in FileAddressBox to the "yswj" area and returns "" on
            // success or an error message. The wait form is always closed in finally.
            string url = ""; try
            {
                FormWait.StartWait();
                url = BaseBLL.UploadFile(this.FileAddressBox.Text,"yswj");
                // A result containing "_" counts as success and leaves the box unchanged. This
                // check runs before the "|" check.
                if (url.LastIndexOf("_") != -1)
                {
                    return "";
                }
                else if (url.LastIndexOf("|") != -1)
                {
                    // The first character is dropped. Example: "|name.doc" becomes "name.doc",
                    // which has no backslash, so btnyswj can then open it.
                    this.FileAddressBox.Text = url.Substring(1);
                    return "";
                }
                else
                {
                    return url;
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
                url = ex.Message;
            }
            finally
            {
                FormWait.EndWait();
            }
            return url;
        }
        #endregion

        #region IUCEdit 成员

        /// <summary>
        /// Sets the attachment rules first because base.Validate checks them. ucupZBWJ and ucUEpbxz
        /// get SetRegexText(false), and ucUpZgxj gets true only when IsTfgcByBjbh holds.
        /// </summary>
        public override bool Validate()
        {
            ucupZBWJ.SetRegexText(false);
            ucUEpbxz.SetRegexText(false);
            if (!NORTAVEL.SRV.CommFun.IsTfgcByBjbh(ucBjbh.Text, ucBdbh.Text))
            {
                ucUpZgxj.SetRegexText(false);
            }
            else
            {
                ucUpZgxj.SetRegexText(true);
            }
            // When IsTsgcByBjbh holds, the preliminary-file address may be empty. That looser
            // pattern is not set back by this method, so it stays in place for later calls on the
            // same control.
            if (NORTAVEL.SRV.CommFun.IsTsgcByBjbh(ucBjbh.Text,ucBdbh.Text))
            {
                ucupZBWJ.SetRegexText(false);
                FileAddressBox.RegexText = "^[\\s\\S]{0,200}$";
            }
            return base.Validate();
        }

        #endregion
    }
}

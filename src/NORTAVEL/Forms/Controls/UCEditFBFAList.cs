/*
 * Provides the edit form for one tendering-plan record (DMNFBFA_List) and its two file
 * attachments, all laid out in one group box. InitData prepares the form: it fills the combo
 * lists, sets up the two upload controls and stamps every date control with the current time.
 * BindData then copies a stored record into the controls and locks or unlocks them from its State.
 * GetData parses the controls back into an entity and adds the current user's audit fields.
 * GetUploadFile uploads and saves the attachments under the current Bjbh/Bdbh. Changing the Bdlb
 * or Sjfbfs selection rebuilds the section number through bindBD, which uses the Count property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ICSharpCode.Core;
using JALNENIA;
using Base;
using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using LZTools.Util;
using LZTools.Forms;
using JALNENIA.DMN;
using NORTAVEL.ZBTB.Froms;
namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 界面控件：DMNFBFA_List 发布方案列表_编辑
    /// </summary>
    public class UCEditFBFAList : UCEditBase, IUCEdit, IUserInfo
    {
        private UCDataItem ucBjbh;
        private UCDataItem ucBdbh;
        private UCDataComboBox ucRwlb;
        private UCDataComboBox ucBdlb;
        private UCDataComboBox ucYfbfs;
        private UCDataComboBox ucSjfbfs;
        private UCDataItem ucHtgsj;
        private UCDataItem ucJzmj;
        private UCDataComboBox ucJg;
        private UCDataItem ucCc;
        private UCDataDateTime ucJhfbsj;
        private UCDataItem ucJsdw;
        private UCDataItem ucGcgm;
        private UCDataMemo ucFbnr;
        private UCDataMemo ucJSGMMS;
        private UCDataItem ucZBXMTZ;
        private UCDataItem ucZYFS;
        private UCDataComboBox ucYQTBRS;
        private UCDataMemo ucBz1;
        private System.Windows.Forms.GroupBox gbClient;
        private UCDataItem ucZylb;
        private UCDataComboBox ucZblb;
        private UCDataComboBox ucZbfs;
        /// <summary>
        /// Sequence number that bindBD writes into the generated Bdbh; the control never sets it,
        /// so callers must assign Count before a combo selection changes.
        /// </summary>
        private int count;
        private UCDataItem ucSjbbh;
        private UCDataItem ucJsgmmslx;
        private UCDataItem ucDataItem3;
        private UCDataDateTime ucBz2;
        private UCDataItem ucCreateUser;
        private UCDataDateTime ucLastUpdateTime;
        private UCDataDateTime ucCreatDate;
        private UCDataDateTime ucDljgyjrq;
        private UCDataItem ucDljgyj;
        private UCDataItem ucDljgmc;
        private UCDataItem ucDljgbh;
        private UCDataDateTime ucJhjgrq;
        private UCDataDateTime ucJhkgrq;
        private UCEditUploadFile ucEditUploadFile3;
        private UCEditUploadFile ucEditUploadFile2;
        private UCDataComboBox ucSfgz;
        private UCDataItem ucSfzf;
        private Label label5;
        /// <summary>
        /// Its checked state is saved as IsWszb "1" or "0", and it becomes visible only through
        /// ucSjfbfs_SelectedValueChanged.
        /// </summary>
        private CheckBox ckIsWszb;

        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        public List<JALNENIA.DMN.DMNUploadFile> UFSAdd = new List<JALNENIA.DMN.DMNUploadFile>();
        public List<JALNENIA.DMN.DMNUploadFile> UFSEdit = new List<JALNENIA.DMN.DMNUploadFile>();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires the section-number logic to the inner CBData combo boxes. The designer separately
        /// hooks SelectedValueChanged on the ucSjfbfs wrapper to show or hide ckIsWszb.
        /// </summary>
        public UCEditFBFAList()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            // Starts as "0" so the form is editable; BindData replaces it with the stored record's
            // State and GetData writes it back unchanged.
            State = "0";
            // Runs after InitializeComponent because it needs gbClient's child controls to exist.
            CommFun.SetAlianX(gbClient);

            // Either selection change recomputes ucBdbh through bindBD, so the section number
            // follows the category and the actual contracting method.
            ucBdlb.CBData.SelectedIndexChanged += new EventHandler(ucBdlb_SelectedIndexChanged);
            ucSjfbfs.CBData.SelectedIndexChanged += new EventHandler(ucSjfbfs_SelectedIndexChanged);

            // 此代码添加到所有构造函数中。
            UFSAdd.Clear();
            UFSEdit.Clear();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucRwlb = new LZTools.Forms.UCDataComboBox();
            this.ucBdlb = new LZTools.Forms.UCDataComboBox();
            this.ucYfbfs = new LZTools.Forms.UCDataComboBox();
            this.ucSjfbfs = new LZTools.Forms.UCDataComboBox();
            this.ucHtgsj = new LZTools.Forms.UCDataItem();
            this.ucJzmj = new LZTools.Forms.UCDataItem();
            this.ucJg = new LZTools.Forms.UCDataComboBox();
            this.ucCc = new LZTools.Forms.UCDataItem();
            this.ucJhfbsj = new LZTools.Forms.UCDataDateTime();
            this.ucJsdw = new LZTools.Forms.UCDataItem();
            this.ucGcgm = new LZTools.Forms.UCDataItem();
            this.ucFbnr = new LZTools.Forms.UCDataMemo();
            this.ucJSGMMS = new LZTools.Forms.UCDataMemo();
            this.ucZBXMTZ = new LZTools.Forms.UCDataItem();
            this.ucZYFS = new LZTools.Forms.UCDataItem();
            this.ucYQTBRS = new LZTools.Forms.UCDataComboBox();
            this.ucBz1 = new LZTools.Forms.UCDataMemo();
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.ckIsWszb = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ucSfzf = new LZTools.Forms.UCDataItem();
            this.ucSfgz = new LZTools.Forms.UCDataComboBox();
            this.ucEditUploadFile3 = new NORTAVEL.Forms.Controls.UCEditUploadFile();
            this.ucEditUploadFile2 = new NORTAVEL.Forms.Controls.UCEditUploadFile();
            this.ucJhjgrq = new LZTools.Forms.UCDataDateTime();
            this.ucJhkgrq = new LZTools.Forms.UCDataDateTime();
            this.ucDljgyjrq = new LZTools.Forms.UCDataDateTime();
            this.ucDljgyj = new LZTools.Forms.UCDataItem();
            this.ucDljgmc = new LZTools.Forms.UCDataItem();
            this.ucDljgbh = new LZTools.Forms.UCDataItem();
            this.ucCreatDate = new LZTools.Forms.UCDataDateTime();
            this.ucSjbbh = new LZTools.Forms.UCDataItem();
            this.ucJsgmmslx = new LZTools.Forms.UCDataItem();
            this.ucDataItem3 = new LZTools.Forms.UCDataItem();
            this.ucBz2 = new LZTools.Forms.UCDataDateTime();
            this.ucCreateUser = new LZTools.Forms.UCDataItem();
            this.ucLastUpdateTime = new LZTools.Forms.UCDataDateTime();
            this.ucZylb = new LZTools.Forms.UCDataItem();
            this.ucZblb = new LZTools.Forms.UCDataComboBox();
            this.ucZbfs = new LZTools.Forms.UCDataComboBox();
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
            this.ucBjbh.Location = new System.Drawing.Point(6, 19);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = true;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(166, 21);
            this.ucBjbh.TabIndex = 1;
            this.ucBjbh.Value = "";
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
            this.ucBdbh.Location = new System.Drawing.Point(196, 19);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = true;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{1,50}$";
            this.ucBdbh.Size = new System.Drawing.Size(169, 21);
            this.ucBdbh.TabIndex = 3;
            this.ucBdbh.Value = "";
            // 
            // ucRwlb
            // 
            this.ucRwlb.AutoValidated = true;
            this.ucRwlb.DataName = "";
            this.ucRwlb.DataSource = null;
            this.ucRwlb.DefaultText = "";
            this.ucRwlb.DisplayMember = "";
            this.ucRwlb.Empty = false;
            this.ucRwlb.IsValid = false;
            this.ucRwlb.LabelText = "任务类别";
            this.ucRwlb.LabelWidth = 59;
            this.ucRwlb.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucRwlb.Location = new System.Drawing.Point(6, 46);
            this.ucRwlb.Name = "ucRwlb";
            this.ucRwlb.Need = true;
            this.ucRwlb.ReadOnly = false;
            this.ucRwlb.RegexMessage = "任务类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucRwlb.RegexText = "^[\\s\\S]{1,50}$";
            this.ucRwlb.SelectedIndex = -1;
            this.ucRwlb.SelectedValue = null;
            this.ucRwlb.Size = new System.Drawing.Size(178, 21);
            this.ucRwlb.TabIndex = 4;
            this.ucRwlb.Value = "";
            this.ucRwlb.ValueMember = "";
            // 
            // ucBdlb
            // 
            this.ucBdlb.AutoValidated = true;
            this.ucBdlb.DataName = "";
            this.ucBdlb.DataSource = null;
            this.ucBdlb.DefaultText = "";
            this.ucBdlb.DisplayMember = "";
            this.ucBdlb.Empty = false;
            this.ucBdlb.IsValid = false;
            this.ucBdlb.LabelText = "标段类别";
            this.ucBdlb.LabelWidth = 59;
            this.ucBdlb.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBdlb.Location = new System.Drawing.Point(404, 19);
            this.ucBdlb.Name = "ucBdlb";
            this.ucBdlb.Need = true;
            this.ucBdlb.ReadOnly = false;
            this.ucBdlb.RegexMessage = "标段类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucBdlb.RegexText = "^[\\s\\S]{1,50}$";
            this.ucBdlb.SelectedIndex = -1;
            this.ucBdlb.SelectedValue = null;
            this.ucBdlb.Size = new System.Drawing.Size(179, 21);
            this.ucBdlb.TabIndex = 5;
            this.ucBdlb.Value = "";
            this.ucBdlb.ValueMember = "";
            // 
            // ucYfbfs
            // 
            this.ucYfbfs.AutoValidated = true;
            this.ucYfbfs.DataName = "";
            this.ucYfbfs.DataSource = null;
            this.ucYfbfs.DefaultText = "";
            this.ucYfbfs.DisplayMember = "";
            this.ucYfbfs.Empty = false;
            this.ucYfbfs.IsValid = false;
            this.ucYfbfs.LabelText = "应发包方式";
            this.ucYfbfs.LabelWidth = 68;
            this.ucYfbfs.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucYfbfs.Location = new System.Drawing.Point(187, 46);
            this.ucYfbfs.Name = "ucYfbfs";
            this.ucYfbfs.Need = true;
            this.ucYfbfs.ReadOnly = false;
            this.ucYfbfs.RegexMessage = "应发包方式输入无效，请重新输入！\r\n长度在50内！";
            this.ucYfbfs.RegexText = "^[\\s\\S]{1,50}$";
            this.ucYfbfs.SelectedIndex = -1;
            this.ucYfbfs.SelectedValue = null;
            this.ucYfbfs.Size = new System.Drawing.Size(187, 21);
            this.ucYfbfs.TabIndex = 6;
            this.ucYfbfs.Value = "";
            this.ucYfbfs.ValueMember = "";
            // 
            // ucSjfbfs
            // 
            this.ucSjfbfs.AutoValidated = true;
            this.ucSjfbfs.DataName = "";
            this.ucSjfbfs.DataSource = null;
            this.ucSjfbfs.DefaultText = "";
            this.ucSjfbfs.DisplayMember = "";
            this.ucSjfbfs.Empty = false;
            this.ucSjfbfs.IsValid = false;
            this.ucSjfbfs.LabelText = "实际发包方式";
            this.ucSjfbfs.LabelWidth = 77;
            this.ucSjfbfs.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucSjfbfs.Location = new System.Drawing.Point(386, 46);
            this.ucSjfbfs.Name = "ucSjfbfs";
            this.ucSjfbfs.Need = true;
            this.ucSjfbfs.ReadOnly = false;
            this.ucSjfbfs.RegexMessage = "实际发包方式输入无效，请重新输入！\r\n长度在50内！";
            this.ucSjfbfs.RegexText = "^[\\s\\S]{1,50}$";
            this.ucSjfbfs.SelectedIndex = -1;
            this.ucSjfbfs.SelectedValue = null;
            this.ucSjfbfs.Size = new System.Drawing.Size(197, 21);
            this.ucSjfbfs.TabIndex = 7;
            this.ucSjfbfs.Value = "";
            this.ucSjfbfs.ValueMember = "";
            this.ucSjfbfs.SelectedValueChanged += new System.EventHandler(this.ucSjfbfs_SelectedValueChanged);
            // 
            // ucHtgsj
            // 
            this.ucHtgsj.AutoValidated = true;
            this.ucHtgsj.DataSource = null;
            this.ucHtgsj.DefaultText = "";
            this.ucHtgsj.Empty = false;
            this.ucHtgsj.IsValid = false;
            this.ucHtgsj.LabelText = "合同估算价";
            this.ucHtgsj.LabelWidth = 68;
            this.ucHtgsj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucHtgsj.Location = new System.Drawing.Point(-3, 100);
            this.ucHtgsj.Name = "ucHtgsj";
            this.ucHtgsj.Need = true;
            this.ucHtgsj.ReadOnly = false;
            this.ucHtgsj.RegexMessage = "合同估算价输入无效，必须为数字,请重新输入！";
            this.ucHtgsj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucHtgsj.Size = new System.Drawing.Size(187, 21);
            this.ucHtgsj.TabIndex = 8;
            this.ucHtgsj.Value = "";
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
            this.ucJzmj.Location = new System.Drawing.Point(196, 73);
            this.ucJzmj.Name = "ucJzmj";
            this.ucJzmj.Need = true;
            this.ucJzmj.ReadOnly = false;
            this.ucJzmj.RegexMessage = "建筑面积输入无效，必须为数字,请重新输入！检查后面是否有空格";
            this.ucJzmj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucJzmj.Size = new System.Drawing.Size(178, 21);
            this.ucJzmj.TabIndex = 9;
            this.ucJzmj.Value = "";
            // 
            // ucJg
            // 
            this.ucJg.AutoValidated = true;
            this.ucJg.DataName = "";
            this.ucJg.DataSource = null;
            this.ucJg.DefaultText = "";
            this.ucJg.DisplayMember = "";
            this.ucJg.Empty = false;
            this.ucJg.IsValid = false;
            this.ucJg.LabelText = "结     构";
            this.ucJg.LabelWidth = 59;
            this.ucJg.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJg.Location = new System.Drawing.Point(404, 73);
            this.ucJg.Name = "ucJg";
            this.ucJg.Need = true;
            this.ucJg.ReadOnly = false;
            this.ucJg.RegexMessage = "结构输入无效，请重新输入！\r\n长度在50内！";
            this.ucJg.RegexText = "^[\\s\\S]{1,50}$";
            this.ucJg.SelectedIndex = -1;
            this.ucJg.SelectedValue = null;
            this.ucJg.Size = new System.Drawing.Size(179, 21);
            this.ucJg.TabIndex = 10;
            this.ucJg.Value = "";
            this.ucJg.ValueMember = "";
            // 
            // ucCc
            // 
            this.ucCc.AutoValidated = true;
            this.ucCc.DataSource = null;
            this.ucCc.DefaultText = "";
            this.ucCc.Empty = false;
            this.ucCc.IsValid = false;
            this.ucCc.LabelText = "层    次";
            this.ucCc.LabelWidth = 59;
            this.ucCc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucCc.Location = new System.Drawing.Point(6, 73);
            this.ucCc.Name = "ucCc";
            this.ucCc.Need = true;
            this.ucCc.ReadOnly = false;
            this.ucCc.RegexMessage = "层次输入无效，必须为数字,请重新输入！";
            this.ucCc.RegexText = "^\\d{1,3}$";
            this.ucCc.Size = new System.Drawing.Size(178, 21);
            this.ucCc.TabIndex = 11;
            this.ucCc.Value = "";
            // 
            // ucJhfbsj
            // 
            this.ucJhfbsj.AutoValidated = true;
            this.ucJhfbsj.DataSource = null;
            this.ucJhfbsj.DefaultMode = LZTools.Forms.DateTimeDefaultMode.NullObject;
            this.ucJhfbsj.DefaultText = "";
            this.ucJhfbsj.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhfbsj.Empty = true;
            this.ucJhfbsj.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhfbsj.IsValid = false;
            this.ucJhfbsj.LabelText = "计划发包时间";
            this.ucJhfbsj.LabelWidth = 77;
            this.ucJhfbsj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucJhfbsj.Location = new System.Drawing.Point(-12, 132);
            this.ucJhfbsj.Name = "ucJhfbsj";
            this.ucJhfbsj.Need = false;
            this.ucJhfbsj.ReadOnly = false;
            this.ucJhfbsj.RegexMessage = "计划发包时间输入无效，请重新输入！";
            this.ucJhfbsj.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucJhfbsj.Size = new System.Drawing.Size(187, 21);
            this.ucJhfbsj.TabIndex = 12;
            this.ucJhfbsj.Value = "";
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
            this.ucJsdw.LabelWidth = 54;
            this.ucJsdw.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJsdw.Location = new System.Drawing.Point(603, 247);
            this.ucJsdw.Name = "ucJsdw";
            this.ucJsdw.Need = false;
            this.ucJsdw.ReadOnly = false;
            this.ucJsdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在100内！";
            this.ucJsdw.RegexText = "^[\\s\\S]{0,100}$";
            this.ucJsdw.Size = new System.Drawing.Size(101, 26);
            this.ucJsdw.TabIndex = 13;
            this.ucJsdw.Value = "";
            this.ucJsdw.Visible = false;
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
            this.ucGcgm.Location = new System.Drawing.Point(196, 132);
            this.ucGcgm.Name = "ucGcgm";
            this.ucGcgm.Need = false;
            this.ucGcgm.ReadOnly = false;
            this.ucGcgm.RegexMessage = "工程规模输入无效，请重新输入！\r\n长度在100内！";
            this.ucGcgm.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGcgm.Size = new System.Drawing.Size(377, 21);
            this.ucGcgm.TabIndex = 14;
            this.ucGcgm.Value = "";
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
            this.ucFbnr.Location = new System.Drawing.Point(5, 164);
            this.ucFbnr.Name = "ucFbnr";
            this.ucFbnr.Need = true;
            this.ucFbnr.ReadOnly = false;
            this.ucFbnr.RegexMessage = "发包内容输入无效，请重新输入！\r\n长度在400内！";
            this.ucFbnr.RegexText = "^[\\s\\S]{1,400}$";
            this.ucFbnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucFbnr.Size = new System.Drawing.Size(578, 63);
            this.ucFbnr.TabIndex = 15;
            this.ucFbnr.Value = "";
            // 
            // ucJSGMMS
            // 
            this.ucJSGMMS.AutoValidated = true;
            this.ucJSGMMS.DataSource = null;
            this.ucJSGMMS.DefaultText = "";
            this.ucJSGMMS.Empty = false;
            this.ucJSGMMS.IsValid = false;
            this.ucJSGMMS.LabelText = "建设规模描述类型";
            this.ucJSGMMS.LabelWidth = 102;
            this.ucJSGMMS.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJSGMMS.Location = new System.Drawing.Point(6, 521);
            this.ucJSGMMS.Name = "ucJSGMMS";
            this.ucJSGMMS.Need = false;
            this.ucJSGMMS.ReadOnly = false;
            this.ucJSGMMS.RegexMessage = "建设规模描述类型输入无效，请重新输入！\r\n长度在2000内！";
            this.ucJSGMMS.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucJSGMMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucJSGMMS.Size = new System.Drawing.Size(558, 78);
            this.ucJSGMMS.TabIndex = 22;
            this.ucJSGMMS.Value = "";
            this.ucJSGMMS.Visible = false;
            // 
            // ucZBXMTZ
            // 
            this.ucZBXMTZ.AutoValidated = true;
            this.ucZBXMTZ.DataSource = null;
            this.ucZBXMTZ.DefaultText = "";
            this.ucZBXMTZ.Empty = false;
            this.ucZBXMTZ.IsValid = false;
            this.ucZBXMTZ.LabelText = "招标项目投资金额";
            this.ucZBXMTZ.LabelWidth = 101;
            this.ucZBXMTZ.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZBXMTZ.Location = new System.Drawing.Point(590, 368);
            this.ucZBXMTZ.Name = "ucZBXMTZ";
            this.ucZBXMTZ.Need = false;
            this.ucZBXMTZ.ReadOnly = false;
            this.ucZBXMTZ.RegexMessage = "招标项目投资金额输入无效，必须为数字,请重新输入！";
            this.ucZBXMTZ.RegexText = "^[+|-]?\\d*\\.?\\d*$";
            this.ucZBXMTZ.Size = new System.Drawing.Size(208, 21);
            this.ucZBXMTZ.TabIndex = 23;
            this.ucZBXMTZ.Value = "";
            this.ucZBXMTZ.Visible = false;
            // 
            // ucZYFS
            // 
            this.ucZYFS.AutoValidated = true;
            this.ucZYFS.DataSource = null;
            this.ucZYFS.DefaultText = "";
            this.ucZYFS.Empty = false;
            this.ucZYFS.IsValid = false;
            this.ucZYFS.LabelText = "择优方式";
            this.ucZYFS.LabelWidth = 59;
            this.ucZYFS.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZYFS.Location = new System.Drawing.Point(652, 353);
            this.ucZYFS.Name = "ucZYFS";
            this.ucZYFS.Need = false;
            this.ucZYFS.ReadOnly = false;
            this.ucZYFS.RegexMessage = "择优方式输入无效，请重新输入！\r\n长度在200内！";
            this.ucZYFS.RegexText = "^[\\s\\S]{0,200}$";
            this.ucZYFS.Size = new System.Drawing.Size(82, 21);
            this.ucZYFS.TabIndex = 24;
            this.ucZYFS.Value = "";
            this.ucZYFS.Visible = false;
            // 
            // ucYQTBRS
            // 
            this.ucYQTBRS.AutoValidated = true;
            this.ucYQTBRS.DataName = "";
            this.ucYQTBRS.DataSource = null;
            this.ucYQTBRS.DefaultText = "";
            this.ucYQTBRS.DisplayMember = "";
            this.ucYQTBRS.Empty = false;
            this.ucYQTBRS.IsValid = false;
            this.ucYQTBRS.LabelText = "拟取投标人个数";
            this.ucYQTBRS.LabelWidth = 59;
            this.ucYQTBRS.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucYQTBRS.Location = new System.Drawing.Point(404, 100);
            this.ucYQTBRS.Name = "ucYQTBRS";
            this.ucYQTBRS.Need = false;
            this.ucYQTBRS.ReadOnly = false;
            this.ucYQTBRS.RegexMessage = "拟取投标人个数输入无效，请重新输入！\r\n长度在200内！";
            this.ucYQTBRS.RegexText = "^[0-9]{0,100}$";
            this.ucYQTBRS.SelectedIndex = -1;
            this.ucYQTBRS.SelectedValue = null;
            this.ucYQTBRS.Size = new System.Drawing.Size(169, 26);
            this.ucYQTBRS.TabIndex = 25;
            this.ucYQTBRS.Value = "";
            this.ucYQTBRS.ValueMember = "";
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
            this.ucBz1.Location = new System.Drawing.Point(728, 175);
            this.ucBz1.Name = "ucBz1";
            this.ucBz1.Need = false;
            this.ucBz1.ReadOnly = false;
            this.ucBz1.RegexMessage = "备注输入无效，请重新输入！\r\n长度在1000内！";
            this.ucBz1.RegexText = "^[\\s\\S]{0,1000}$";
            this.ucBz1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucBz1.Size = new System.Drawing.Size(81, 72);
            this.ucBz1.TabIndex = 26;
            this.ucBz1.Value = "";
            this.ucBz1.Visible = false;
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.ckIsWszb);
            this.gbClient.Controls.Add(this.label5);
            this.gbClient.Controls.Add(this.ucSfzf);
            this.gbClient.Controls.Add(this.ucSfgz);
            this.gbClient.Controls.Add(this.ucEditUploadFile3);
            this.gbClient.Controls.Add(this.ucEditUploadFile2);
            this.gbClient.Controls.Add(this.ucJhjgrq);
            this.gbClient.Controls.Add(this.ucJhkgrq);
            this.gbClient.Controls.Add(this.ucDljgyjrq);
            this.gbClient.Controls.Add(this.ucDljgyj);
            this.gbClient.Controls.Add(this.ucDljgmc);
            this.gbClient.Controls.Add(this.ucDljgbh);
            this.gbClient.Controls.Add(this.ucCreatDate);
            this.gbClient.Controls.Add(this.ucSjbbh);
            this.gbClient.Controls.Add(this.ucJsgmmslx);
            this.gbClient.Controls.Add(this.ucDataItem3);
            this.gbClient.Controls.Add(this.ucBz2);
            this.gbClient.Controls.Add(this.ucCreateUser);
            this.gbClient.Controls.Add(this.ucLastUpdateTime);
            this.gbClient.Controls.Add(this.ucZylb);
            this.gbClient.Controls.Add(this.ucZblb);
            this.gbClient.Controls.Add(this.ucZbfs);
            this.gbClient.Controls.Add(this.ucBjbh);
            this.gbClient.Controls.Add(this.ucBdbh);
            this.gbClient.Controls.Add(this.ucRwlb);
            this.gbClient.Controls.Add(this.ucBdlb);
            this.gbClient.Controls.Add(this.ucYfbfs);
            this.gbClient.Controls.Add(this.ucSjfbfs);
            this.gbClient.Controls.Add(this.ucHtgsj);
            this.gbClient.Controls.Add(this.ucJzmj);
            this.gbClient.Controls.Add(this.ucJg);
            this.gbClient.Controls.Add(this.ucCc);
            this.gbClient.Controls.Add(this.ucJhfbsj);
            this.gbClient.Controls.Add(this.ucJsdw);
            this.gbClient.Controls.Add(this.ucGcgm);
            this.gbClient.Controls.Add(this.ucFbnr);
            this.gbClient.Controls.Add(this.ucJSGMMS);
            this.gbClient.Controls.Add(this.ucZBXMTZ);
            this.gbClient.Controls.Add(this.ucZYFS);
            this.gbClient.Controls.Add(this.ucYQTBRS);
            this.gbClient.Controls.Add(this.ucBz1);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(805, 419);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "发包方案列表";
            // 
            // ckIsWszb
            // 
            this.ckIsWszb.AutoSize = true;
            this.ckIsWszb.Location = new System.Drawing.Point(585, 47);
            this.ckIsWszb.Name = "ckIsWszb";
            this.ckIsWszb.Size = new System.Drawing.Size(72, 16);
            this.ckIsWszb.TabIndex = 108;
            this.ckIsWszb.Text = "资格后审";
            this.ckIsWszb.UseVisualStyleBackColor = true;
            this.ckIsWszb.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Enabled = false;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(583, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(209, 12);
            this.label5.TabIndex = 107;
            this.label5.Text = "注意：公告发布后标段类别不可修改。";
            // 
            // ucSfzf
            // 
            this.ucSfzf.AutoValidated = true;
            this.ucSfzf.DataSource = null;
            this.ucSfzf.DefaultText = "";
            this.ucSfzf.Empty = false;
            this.ucSfzf.IsValid = false;
            this.ucSfzf.LabelText = "是否作废";
            this.ucSfzf.LabelWidth = 66;
            this.ucSfzf.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSfzf.Location = new System.Drawing.Point(711, 132);
            this.ucSfzf.Name = "ucSfzf";
            this.ucSfzf.Need = false;
            this.ucSfzf.ReadOnly = false;
            this.ucSfzf.RegexMessage = "CreateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucSfzf.RegexText = "^[\\s\\S]{0,100}$";
            this.ucSfzf.Size = new System.Drawing.Size(108, 21);
            this.ucSfzf.TabIndex = 106;
            this.ucSfzf.Value = "";
            this.ucSfzf.Visible = false;
            // 
            // ucSfgz
            // 
            this.ucSfgz.AutoValidated = true;
            this.ucSfgz.DataName = "";
            this.ucSfgz.DataSource = null;
            this.ucSfgz.DefaultText = "";
            this.ucSfgz.DisplayMember = "";
            this.ucSfgz.Empty = false;
            this.ucSfgz.IsValid = false;
            this.ucSfgz.Items.AddRange(new object[] {
            "是",
            "否"});
            this.ucSfgz.LabelText = "是否公证";
            this.ucSfgz.LabelWidth = 59;
            this.ucSfgz.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucSfgz.Location = new System.Drawing.Point(196, 100);
            this.ucSfgz.Name = "ucSfgz";
            this.ucSfgz.Need = true;
            this.ucSfgz.ReadOnly = false;
            this.ucSfgz.RegexMessage = "是否公证输入无效，请重新输入！\r\n长度在50内！";
            this.ucSfgz.RegexText = "^[\\s\\S]{1,50}$";
            this.ucSfgz.SelectedIndex = -1;
            this.ucSfgz.SelectedValue = null;
            this.ucSfgz.Size = new System.Drawing.Size(178, 21);
            this.ucSfgz.TabIndex = 105;
            this.ucSfgz.Value = "";
            this.ucSfgz.ValueMember = "";
            // 
            // ucEditUploadFile3
            // 
            this.ucEditUploadFile3.Action = JALNENIA.LZDataAction.Add;
            this.ucEditUploadFile3.FileType = null;
            this.ucEditUploadFile3.FK = "";
            this.ucEditUploadFile3.HasData = false;
            this.ucEditUploadFile3.LablName = null;
            this.ucEditUploadFile3.Location = new System.Drawing.Point(5, 334);
            this.ucEditUploadFile3.Name = "ucEditUploadFile3";
            this.ucEditUploadFile3.PK = "";
            this.ucEditUploadFile3.PKBindMode = false;
            this.ucEditUploadFile3.SAction = "Add";
            this.ucEditUploadFile3.Size = new System.Drawing.Size(598, 74);
            this.ucEditUploadFile3.State = "0";
            this.ucEditUploadFile3.TabIndex = 104;
            this.ucEditUploadFile3.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucEditUploadFile3.WjdzLableWidth = 54;
            this.ucEditUploadFile3.WjmcLableWidth = 54;
            // 
            // ucEditUploadFile2
            // 
            this.ucEditUploadFile2.Action = JALNENIA.LZDataAction.Add;
            this.ucEditUploadFile2.FileType = null;
            this.ucEditUploadFile2.FK = "";
            this.ucEditUploadFile2.HasData = false;
            this.ucEditUploadFile2.LablName = null;
            this.ucEditUploadFile2.Location = new System.Drawing.Point(3, 259);
            this.ucEditUploadFile2.Name = "ucEditUploadFile2";
            this.ucEditUploadFile2.PK = "";
            this.ucEditUploadFile2.PKBindMode = false;
            this.ucEditUploadFile2.SAction = "Add";
            this.ucEditUploadFile2.Size = new System.Drawing.Size(600, 74);
            this.ucEditUploadFile2.State = "0";
            this.ucEditUploadFile2.TabIndex = 103;
            this.ucEditUploadFile2.UploadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            this.ucEditUploadFile2.WjdzLableWidth = 54;
            this.ucEditUploadFile2.WjmcLableWidth = 54;
            // 
            // ucJhjgrq
            // 
            this.ucJhjgrq.AutoValidated = true;
            this.ucJhjgrq.DataSource = null;
            this.ucJhjgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.CurrentDataTime;
            this.ucJhjgrq.DefaultText = "";
            this.ucJhjgrq.DefaultValue = new System.DateTime(2009, 9, 9, 0, 0, 0, 0);
            this.ucJhjgrq.Empty = false;
            this.ucJhjgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhjgrq.IsValid = false;
            this.ucJhjgrq.LabelText = "计划竣工日期";
            this.ucJhjgrq.LabelWidth = 54;
            this.ucJhjgrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJhjgrq.Location = new System.Drawing.Point(711, 303);
            this.ucJhjgrq.Name = "ucJhjgrq";
            this.ucJhjgrq.Need = false;
            this.ucJhjgrq.ReadOnly = false;
            this.ucJhjgrq.RegexMessage = "计划竣工日期输入无效，请重新输入！\r\n长度在100内！";
            this.ucJhjgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucJhjgrq.Size = new System.Drawing.Size(125, 21);
            this.ucJhjgrq.TabIndex = 51;
            this.ucJhjgrq.Value = "2009-09-09 10:09:16";
            this.ucJhjgrq.Visible = false;
            // 
            // ucJhkgrq
            // 
            this.ucJhkgrq.AutoValidated = true;
            this.ucJhkgrq.DataSource = null;
            this.ucJhkgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.CurrentDataTime;
            this.ucJhkgrq.DefaultText = "";
            this.ucJhkgrq.DefaultValue = new System.DateTime(2009, 9, 9, 0, 0, 0, 0);
            this.ucJhkgrq.Empty = false;
            this.ucJhkgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhkgrq.IsValid = false;
            this.ucJhkgrq.LabelText = "计划开工日期";
            this.ucJhkgrq.LabelWidth = 54;
            this.ucJhkgrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJhkgrq.Location = new System.Drawing.Point(711, 276);
            this.ucJhkgrq.Name = "ucJhkgrq";
            this.ucJhkgrq.Need = false;
            this.ucJhkgrq.ReadOnly = false;
            this.ucJhkgrq.RegexMessage = "计划开工日期输入无效，请重新输入！\r\n长度在100内！";
            this.ucJhkgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucJhkgrq.Size = new System.Drawing.Size(125, 21);
            this.ucJhkgrq.TabIndex = 50;
            this.ucJhkgrq.Value = "2009-09-09 10:09:16";
            this.ucJhkgrq.Visible = false;
            // 
            // ucDljgyjrq
            // 
            this.ucDljgyjrq.AutoValidated = true;
            this.ucDljgyjrq.DataSource = null;
            this.ucDljgyjrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.CurrentDataTime;
            this.ucDljgyjrq.DefaultText = "";
            this.ucDljgyjrq.DefaultValue = new System.DateTime(2009, 9, 9, 0, 0, 0, 0);
            this.ucDljgyjrq.Empty = false;
            this.ucDljgyjrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucDljgyjrq.IsValid = false;
            this.ucDljgyjrq.LabelText = "代理机构意见日期";
            this.ucDljgyjrq.LabelWidth = 54;
            this.ucDljgyjrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgyjrq.Location = new System.Drawing.Point(609, 249);
            this.ucDljgyjrq.Name = "ucDljgyjrq";
            this.ucDljgyjrq.Need = false;
            this.ucDljgyjrq.ReadOnly = false;
            this.ucDljgyjrq.RegexMessage = "代理机构意见日期输入无效，请重新输入！\r\n长度在100内！";
            this.ucDljgyjrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucDljgyjrq.Size = new System.Drawing.Size(125, 21);
            this.ucDljgyjrq.TabIndex = 49;
            this.ucDljgyjrq.Value = "2009-09-09 10:09:16";
            this.ucDljgyjrq.Visible = false;
            // 
            // ucDljgyj
            // 
            this.ucDljgyj.AutoValidated = true;
            this.ucDljgyj.DataSource = null;
            this.ucDljgyj.DefaultText = "";
            this.ucDljgyj.Empty = false;
            this.ucDljgyj.IsValid = false;
            this.ucDljgyj.LabelText = "代理机构意见";
            this.ucDljgyj.LabelWidth = 54;
            this.ucDljgyj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgyj.Location = new System.Drawing.Point(603, 344);
            this.ucDljgyj.Name = "ucDljgyj";
            this.ucDljgyj.Need = false;
            this.ucDljgyj.ReadOnly = false;
            this.ucDljgyj.RegexMessage = "代理机构意见输入无效，请重新输入！\r\n长度在100内！";
            this.ucDljgyj.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgyj.Size = new System.Drawing.Size(92, 24);
            this.ucDljgyj.TabIndex = 48;
            this.ucDljgyj.Value = "";
            this.ucDljgyj.Visible = false;
            // 
            // ucDljgmc
            // 
            this.ucDljgmc.AutoValidated = true;
            this.ucDljgmc.DataSource = null;
            this.ucDljgmc.DefaultText = "";
            this.ucDljgmc.Empty = false;
            this.ucDljgmc.Enabled = false;
            this.ucDljgmc.IsValid = false;
            this.ucDljgmc.LabelText = "代理机构名称";
            this.ucDljgmc.LabelWidth = 77;
            this.ucDljgmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgmc.Location = new System.Drawing.Point(-13, 232);
            this.ucDljgmc.Name = "ucDljgmc";
            this.ucDljgmc.Need = false;
            this.ucDljgmc.ReadOnly = false;
            this.ucDljgmc.RegexMessage = "代理机构名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucDljgmc.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgmc.Size = new System.Drawing.Size(586, 24);
            this.ucDljgmc.TabIndex = 47;
            this.ucDljgmc.Value = "";
            // 
            // ucDljgbh
            // 
            this.ucDljgbh.AutoValidated = true;
            this.ucDljgbh.DataSource = null;
            this.ucDljgbh.DefaultText = "";
            this.ucDljgbh.Empty = false;
            this.ucDljgbh.IsValid = false;
            this.ucDljgbh.LabelText = "代理机构编号";
            this.ucDljgbh.LabelWidth = 54;
            this.ucDljgbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDljgbh.Location = new System.Drawing.Point(603, 316);
            this.ucDljgbh.Name = "ucDljgbh";
            this.ucDljgbh.Need = false;
            this.ucDljgbh.ReadOnly = false;
            this.ucDljgbh.RegexMessage = "代理机构编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucDljgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucDljgbh.Size = new System.Drawing.Size(92, 21);
            this.ucDljgbh.TabIndex = 46;
            this.ucDljgbh.Value = "";
            this.ucDljgbh.Visible = false;
            // 
            // ucCreatDate
            // 
            this.ucCreatDate.AutoValidated = true;
            this.ucCreatDate.DataSource = null;
            this.ucCreatDate.DefaultMode = LZTools.Forms.DateTimeDefaultMode.CurrentDataTime;
            this.ucCreatDate.DefaultText = "";
            this.ucCreatDate.DefaultValue = new System.DateTime(2009, 9, 9, 0, 0, 0, 0);
            this.ucCreatDate.Empty = false;
            this.ucCreatDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreatDate.IsValid = false;
            this.ucCreatDate.LabelText = "CreatDate";
            this.ucCreatDate.LabelWidth = 54;
            this.ucCreatDate.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreatDate.Location = new System.Drawing.Point(580, 289);
            this.ucCreatDate.Name = "ucCreatDate";
            this.ucCreatDate.Need = false;
            this.ucCreatDate.ReadOnly = false;
            this.ucCreatDate.RegexMessage = "创建时间输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreatDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreatDate.Size = new System.Drawing.Size(125, 21);
            this.ucCreatDate.TabIndex = 45;
            this.ucCreatDate.Value = "2009-09-09 10:09:16";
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
            this.ucSjbbh.Location = new System.Drawing.Point(620, 186);
            this.ucSjbbh.Name = "ucSjbbh";
            this.ucSjbbh.Need = false;
            this.ucSjbbh.ReadOnly = false;
            this.ucSjbbh.RegexMessage = "数据版本号输入无效，请重新输入！\r\n长度在4内！";
            this.ucSjbbh.RegexText = "^[\\s\\S]{0,4}$";
            this.ucSjbbh.Size = new System.Drawing.Size(102, 21);
            this.ucSjbbh.TabIndex = 33;
            this.ucSjbbh.Value = "";
            this.ucSjbbh.Visible = false;
            // 
            // ucJsgmmslx
            // 
            this.ucJsgmmslx.AutoValidated = true;
            this.ucJsgmmslx.DataSource = null;
            this.ucJsgmmslx.DefaultText = "";
            this.ucJsgmmslx.Empty = false;
            this.ucJsgmmslx.IsValid = false;
            this.ucJsgmmslx.LabelText = "建设规模描述类型";
            this.ucJsgmmslx.LabelWidth = 102;
            this.ucJsgmmslx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJsgmmslx.Location = new System.Drawing.Point(580, 201);
            this.ucJsgmmslx.Name = "ucJsgmmslx";
            this.ucJsgmmslx.Need = false;
            this.ucJsgmmslx.ReadOnly = false;
            this.ucJsgmmslx.RegexMessage = "建设规模描述类型输入无效，请重新输入！\r\n长度在2000内！";
            this.ucJsgmmslx.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucJsgmmslx.Size = new System.Drawing.Size(109, 21);
            this.ucJsgmmslx.TabIndex = 34;
            this.ucJsgmmslx.Value = "";
            this.ucJsgmmslx.Visible = false;
            // 
            // ucDataItem3
            // 
            this.ucDataItem3.AutoValidated = true;
            this.ucDataItem3.DataSource = null;
            this.ucDataItem3.DefaultText = "";
            this.ucDataItem3.Empty = false;
            this.ucDataItem3.IsValid = false;
            this.ucDataItem3.LabelText = "择优方式";
            this.ucDataItem3.LabelWidth = 54;
            this.ucDataItem3.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDataItem3.Location = new System.Drawing.Point(627, 213);
            this.ucDataItem3.Name = "ucDataItem3";
            this.ucDataItem3.Need = false;
            this.ucDataItem3.ReadOnly = false;
            this.ucDataItem3.RegexMessage = "择优方式输入无效，请重新输入！\r\n长度在200内！";
            this.ucDataItem3.RegexText = "^[\\s\\S]{0,200}$";
            this.ucDataItem3.Size = new System.Drawing.Size(74, 21);
            this.ucDataItem3.TabIndex = 35;
            this.ucDataItem3.Value = "";
            this.ucDataItem3.Visible = false;
            // 
            // ucBz2
            // 
            this.ucBz2.AutoValidated = true;
            this.ucBz2.DataSource = null;
            this.ucBz2.DefaultMode = LZTools.Forms.DateTimeDefaultMode.NullObject;
            this.ucBz2.DefaultText = "";
            this.ucBz2.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBz2.Empty = true;
            this.ucBz2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBz2.IsValid = false;
            this.ucBz2.LabelText = "备注2";
            this.ucBz2.LabelWidth = 36;
            this.ucBz2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBz2.Location = new System.Drawing.Point(627, 105);
            this.ucBz2.Name = "ucBz2";
            this.ucBz2.Need = false;
            this.ucBz2.ReadOnly = false;
            this.ucBz2.RegexMessage = "备注2输入无效，请重新输入！";
            this.ucBz2.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucBz2.Size = new System.Drawing.Size(95, 21);
            this.ucBz2.TabIndex = 37;
            this.ucBz2.Value = "1900-01-01 03:09:25";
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
            this.ucCreateUser.Location = new System.Drawing.Point(614, 159);
            this.ucCreateUser.Name = "ucCreateUser";
            this.ucCreateUser.Need = false;
            this.ucCreateUser.ReadOnly = false;
            this.ucCreateUser.RegexMessage = "CreateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreateUser.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCreateUser.Size = new System.Drawing.Size(108, 21);
            this.ucCreateUser.TabIndex = 38;
            this.ucCreateUser.Value = "";
            this.ucCreateUser.Visible = false;
            // 
            // ucLastUpdateTime
            // 
            this.ucLastUpdateTime.AutoValidated = true;
            this.ucLastUpdateTime.DataSource = null;
            this.ucLastUpdateTime.DefaultMode = LZTools.Forms.DateTimeDefaultMode.NullObject;
            this.ucLastUpdateTime.DefaultText = "";
            this.ucLastUpdateTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateTime.Empty = true;
            this.ucLastUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateTime.IsValid = false;
            this.ucLastUpdateTime.LabelText = "LastUpdateTime";
            this.ucLastUpdateTime.LabelWidth = 90;
            this.ucLastUpdateTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateTime.Location = new System.Drawing.Point(604, 51);
            this.ucLastUpdateTime.Name = "ucLastUpdateTime";
            this.ucLastUpdateTime.Need = false;
            this.ucLastUpdateTime.ReadOnly = false;
            this.ucLastUpdateTime.RegexMessage = "LastUpdateTime输入无效，请重新输入！";
            this.ucLastUpdateTime.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$" +
                "";
            this.ucLastUpdateTime.Size = new System.Drawing.Size(121, 21);
            this.ucLastUpdateTime.TabIndex = 39;
            this.ucLastUpdateTime.Value = "1900-01-01 03:09:25";
            this.ucLastUpdateTime.Visible = false;
            // 
            // ucZylb
            // 
            this.ucZylb.AutoValidated = true;
            this.ucZylb.DataSource = null;
            this.ucZylb.DefaultText = "";
            this.ucZylb.Empty = false;
            this.ucZylb.IsValid = false;
            this.ucZylb.LabelText = "专业类别";
            this.ucZylb.LabelWidth = 59;
            this.ucZylb.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZylb.Location = new System.Drawing.Point(614, 78);
            this.ucZylb.Name = "ucZylb";
            this.ucZylb.Need = false;
            this.ucZylb.ReadOnly = false;
            this.ucZylb.RegexMessage = "专业类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucZylb.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZylb.Size = new System.Drawing.Size(103, 21);
            this.ucZylb.TabIndex = 30;
            this.ucZylb.Value = "";
            this.ucZylb.Visible = false;
            // 
            // ucZblb
            // 
            this.ucZblb.AutoValidated = true;
            this.ucZblb.DataName = "";
            this.ucZblb.DataSource = null;
            this.ucZblb.DefaultText = "";
            this.ucZblb.DisplayMember = "";
            this.ucZblb.Empty = false;
            this.ucZblb.IsValid = false;
            this.ucZblb.LabelText = "招标类别";
            this.ucZblb.LabelWidth = 59;
            this.ucZblb.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZblb.Location = new System.Drawing.Point(609, 132);
            this.ucZblb.Name = "ucZblb";
            this.ucZblb.Need = false;
            this.ucZblb.ReadOnly = false;
            this.ucZblb.RegexMessage = "招标类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucZblb.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZblb.SelectedIndex = -1;
            this.ucZblb.SelectedValue = null;
            this.ucZblb.Size = new System.Drawing.Size(113, 21);
            this.ucZblb.TabIndex = 29;
            this.ucZblb.Value = "";
            this.ucZblb.ValueMember = "";
            this.ucZblb.Visible = false;
            // 
            // ucZbfs
            // 
            this.ucZbfs.AutoValidated = true;
            this.ucZbfs.DataName = "";
            this.ucZbfs.DataSource = null;
            this.ucZbfs.DefaultText = "";
            this.ucZbfs.DisplayMember = "";
            this.ucZbfs.Empty = false;
            this.ucZbfs.IsValid = false;
            this.ucZbfs.LabelText = "招标方式";
            this.ucZbfs.LabelWidth = 59;
            this.ucZbfs.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZbfs.Location = new System.Drawing.Point(723, 78);
            this.ucZbfs.Name = "ucZbfs";
            this.ucZbfs.Need = false;
            this.ucZbfs.ReadOnly = false;
            this.ucZbfs.RegexMessage = "招标方式输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbfs.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbfs.SelectedIndex = -1;
            this.ucZbfs.SelectedValue = null;
            this.ucZbfs.Size = new System.Drawing.Size(119, 21);
            this.ucZbfs.TabIndex = 28;
            this.ucZbfs.Value = "";
            this.ucZbfs.ValueMember = "";
            this.ucZbfs.Visible = false;
            // 
            // UCEditFBFAList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditFBFAList";
            this.Size = new System.Drawing.Size(805, 419);
            this.gbClient.ResumeLayout(false);
            this.gbClient.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        
        public override void AddInit()
        {
            base.AddInit();
        }

        /// <summary>
        /// In PKBindMode, Id is the record key: the record is loaded through CommonSrv and then
        /// bound. In any other mode Id is only stored as FK and dmn stays null, so the overload
        /// below just clears HasData and leaves the controls as they are.
        /// </summary>
        public void BindData(string Id)
        {
            DMNFBFA_List dmn = null;
            if (PKBindMode)
            {
                PK = Id;
                dmn = new DMNFBFA_List();
                dmn.Id = PK;
                dmn = CommonSrv.LoadEntity(dmn) as DMNFBFA_List;
            }
            else
            {
                FK = Id;
            }
            BindData(dmn);
        }
        public void BindData(JALNENIA.DMNBase dmn)
        {
            // A null argument, or one of any other entity type, falls through to the else branch.
            DMNFBFA_List obj = dmn as DMNFBFA_List;
            if (obj != null)
            {
                HasData = true;
                PK = dmn.Id;
                // FK follows the record's Bjbh, so later saves stay linked to the same
                // registration number.
                ucBjbh.Text = obj.Bjbh; FK = obj.Bjbh;
                ucBdbh.Text = obj.Bdbh;
                ucRwlb.Text = obj.Rwlb;
                ucBdlb.Text = obj.Bdlb;
                ucYfbfs.Text = obj.Yfbfs;
                ucSjfbfs.Text = obj.Sjfbfs;
                ucHtgsj.Text = obj.Htgsj.ToString();
                ucJzmj.Text = obj.Jzmj.ToString();
                ucJg.Text = obj.Jg;
                ucCc.Text = obj.Cc.ToString();
                // Dates are shown as "yyyy-MM-dd " with a trailing space. GetData later reads them
                // back through DateTime.Parse.
                ucJhfbsj.Text = obj.Jhfbsj.ToString("yyyy-MM-dd ");
                ucJsdw.Text = obj.Jsdw;
                ucGcgm.Text = obj.Gcgm;
                ucFbnr.Text = obj.Fbnr;
                ucSjbbh.Text = obj.Sjbbh;
                ucJSGMMS.Text = obj.JSGMMS;
                ucZBXMTZ.Text = obj.ZBXMTZ.ToString();
                ucZYFS.Text = obj.ZYFS;
                ucYQTBRS.Text = obj.YQTBRS;
                ucBz1.Text = obj.Bz1;
                // A year below 1900 is treated as "never set" and replaced with today's date. For
                // example, a DateTime.MinValue (year 1) Bz2 is shown as today rather than
                // 0001-01-01.
                ucBz2.Text = obj.Bz2.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : obj.Bz2.ToString("yyyy-MM-dd ");
                ucCreateUser.Text = obj.CreateUser;
                // Unlike the other dates, this one uses the default ToString, so the time part is
                // kept. Validate reformats it before saving.
                ucCreatDate.Text = obj.Createdate.Year < 1900 ? DateTime.Now.ToString() : obj.Createdate.ToString();
                ucLastUpdateTime.Text = obj.LastUpdateTime.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : obj.LastUpdateTime.ToString("yyyy-MM-dd ");
                ucDljgbh.Text = obj.Dljgbh;
                ucDljgmc.Text = obj.Dljgmc;
                ucDljgyj.Text = obj.Dljgyj;
                ucDljgyjrq.Text = obj.Dljgyjrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : obj.Dljgyjrq.ToString("yyyy-MM-dd ");
                ucJhjgrq.Text = obj.Jhjgrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : obj.Jhjgrq.ToString("yyyy-MM-dd ");
                ucJhkgrq.Text = obj.Jhkgrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : obj.Jhkgrq.ToString("yyyy-MM-dd ");
                ucSfgz.Text = obj.Sfgz;
                ucSfzf.Text = obj.Sfzf;

                // Only the exact string "1" checks the box; "0", null or any other value leaves it
                // unchecked.
                ckIsWszb.Checked = obj.IsWszb == "1";

                if (ucBjbh.Text != "" && ucBdbh.Text != "")
                {
                    // Attachments are looked up only when both numbers are present, because the
                    // files are stored under that pair (see GetUploadFile).
                    BindUploadFile(BJBLL.getAllFile(ucBjbh.Text, ucBdbh.Text));
                }

                State = obj.State;
                // State "1" locks the edit fields; any other value, including null, unlocks them.
                if (obj.State == "1")
                    ChangedAction(true);
                else
                    ChangedAction(false);
            }
            else
            {
                HasData = false;
            }
        }//end BindData

        /// <summary>
        /// 获取文件并进行上传到指定文件夹
        /// </summary>
        /// <returns></returns>
        public bool GetUploadFile()
        {
            // Stays false when gbClient holds no upload controls. A successful pass over every
            // control sets it to true.
            bool done = false;

            try
            {
                foreach (Control control in gbClient.Controls)
                {
                    // An exact type comparison, so a subclass of UCEditUploadFile would be skipped
                    // here and in the other loops over gbClient.
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile uploadfile = control as UCEditUploadFile;

                        // An empty result means the upload succeeded; any other text is the error
                        // message shown below.
                        string result = uploadfile.UplodeFile(uploadfile.GetFileType());

                        if (result == "")
                        {
                            JALNENIA.DMN.DMNUploadFile dmnuploadfile = uploadfile.GetData() as JALNENIA.DMN.DMNUploadFile;
                            // A file with an address but no Id is new. It gets a fresh id, is
                            // tagged with the current Bjbh/Bdbh and is inserted. The control's PK
                            // is then set so that a second call updates the record instead of
                            // inserting it again.
                            if (dmnuploadfile.Wjdz!="" && dmnuploadfile.Id == "")
                            {
                                dmnuploadfile.Id = CommonSrv.GetID();
                                dmnuploadfile.Bjbh = ucBjbh.Text;
                                dmnuploadfile.Bdbh = ucBdbh.Text;
                                BaseBLL.Save(dmnuploadfile);
                                (control as UCEditUploadFile).PK = dmnuploadfile.Id;
                            }
                            else if(dmnuploadfile.Wjdz != "" && dmnuploadfile.Id != "")
                            {
                                dmnuploadfile.Bjbh = ucBjbh.Text;
                                dmnuploadfile.Bdbh = ucBdbh.Text;
                                BaseBLL.Update(dmnuploadfile);
                            }

                            // Also set when Wjdz is empty: nothing is saved for that control, but
                            // it still counts as success.
                            done = true;
                        }
                        else
                        {
                            UCGUIHelper.MessageToUserWarning(uploadfile.ucWjmc.LabelText + result);
                            done = false;
                            // The first failed upload stops the loop, so later controls are not
                            // uploaded and the method returns false.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from Save or Update, is reported to the user and
                // turns into a false result rather than reaching the caller.
                done = false;
                UCGUIHelper.MessageToUser("文件上传失败！" + ex.Message);
            }
            finally
            {
            }
            return done;
        }

        public void BindUploadFile(IList<DMNUploadFile> fiedBase)
        {
            try
            {
                // Null and empty lists leave the upload controls unchanged.
                if (fiedBase == null) return;
                if (fiedBase.Count <= 0) return;
                foreach (Control control in gbClient.Controls)
                {
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {

                        UCEditUploadFile uploadfile = control as UCEditUploadFile;
                        for (int i = 0; i < fiedBase.Count; i++)
                        {
                            DMNUploadFile dtoUploadFile = fiedBase[i] as DMNUploadFile;
                            // Each upload control takes the first record whose name begins with a
                            // prefix that IsWjmcEqual accepts. For example, if WjmcLength() is 4
                            // and Wjmc has 10 characters, the first 4 characters are compared and
                            // the remaining 6 become the bound name. Names shorter than the prefix
                            // are skipped.
                            if (dtoUploadFile.Wjmc.Length >= uploadfile.WjmcLength())
                            {
                                string wjmc = dtoUploadFile.Wjmc.Substring(0, uploadfile.WjmcLength());
                                if (uploadfile.IsWjmcEqual(wjmc))
                                {
                                    // Modifies the list item itself, so the caller's DMNUploadFile
                                    // objects lose their prefix once they are matched.
                                    dtoUploadFile.Wjmc = dtoUploadFile.Wjmc.Substring(uploadfile.WjmcLength());
                                    uploadfile.BindData(dtoUploadFile);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Binding errors are only shown as a warning, so BindData carries on after a
                // failure here.
                UCGUIHelper.MessageToUserWarning("附加文件绑定出错！请联系管理员 \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Builds a new entity. The Id reuses PK when a record was bound, otherwise a new id is
        /// generated.
        /// </summary>
        public IIdentifiedBase GetData()
        {
            DMNFBFA_List obj = new DMNFBFA_List();
            obj.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
            // A blank or whitespace-only Bjbh is stored as null rather than as an empty string.
            if (ucBjbh.Text.Trim() == "") obj.Bjbh = null;
            else obj.Bjbh = ucBjbh.Text;
            obj.Bdbh = ucBdbh.Text;
            obj.Rwlb = ucRwlb.Text;
            obj.Bdlb = ucBdlb.Text;
            obj.Yfbfs = ucYfbfs.Text;
            obj.Sjfbfs = ucSjfbfs.Text;
            // These Parse calls throw on text that does not parse; an empty ucHtgsj, for example,
            // throws a FormatException to the caller.
            obj.Htgsj = double.Parse(ucHtgsj.Text.Trim());
            obj.Jzmj = double.Parse(ucJzmj.Text.Trim());
            obj.Jg = ucJg.Text;
            obj.Cc = int.Parse(ucCc.Text.Trim());
            obj.Jhfbsj = DateTime.Parse(ucJhfbsj.Text);
            obj.Jsdw = ucJsdw.Text;
            obj.Gcgm = ucGcgm.Text;
            obj.Fbnr = ucFbnr.Text;
            obj.Sjbbh = ucSjbbh.Text;
            obj.JSGMMS = ucJSGMMS.Text;
            obj.ZBXMTZ = double.Parse(ucZBXMTZ.Text.Trim());
            obj.ZYFS = ucZYFS.Text;
            // Takes the text of the inner combo box, so a typed count is saved just as a picked
            // one would be.
            obj.YQTBRS = ucYQTBRS.CBData.Text;
            obj.Bz1 = ucBz1.Text;
            obj.Bz2 = DateTime.Parse(ucBz2.Text);
            obj.CreateUser = ucCreateUser.Text;
            obj.LastUpdateTime = DateTime.Parse(ucLastUpdateTime.Text);
            obj.Createdate = DateTime.Parse(ucCreatDate.Text);
            obj.State = State;
            obj.Dljgyjrq = DateTime.Parse(ucDljgyjrq.Text);
            obj.Dljgyj = ucDljgyj.Text;
            obj.Dljgmc = ucDljgmc.Text;
            obj.Dljgbh = ucDljgbh.Text;
            obj.Sfgz = ucSfgz.Text;

            obj.Jhjgrq = DateTime.Parse(ucJhjgrq.Text);
            obj.Jhkgrq = DateTime.Parse(ucJhkgrq.Text);
            obj.Sfzf = ucSfzf.Text;
            // The inverse of the mapping in BindData.
            obj.IsWszb = ckIsWszb.Checked ? "1" : "0";
            // Must run last: it overwrites LastUpdateTime, and on Add also CreateUser and
            // Createdate, which were just read from the hidden controls.
            GetUserInfo(obj);
            return obj;
        }
        /// <summary>
        /// Fills an existing entity and keeps its Id, unlike GetData(), which creates a new entity.
        /// </summary>
        public IIdentifiedBase GetData(DMNFBFA_List dto)
        {
            if (ucBjbh.Text.Trim() == "") dto.Bjbh = null;
            else dto.Bjbh = ucBjbh.Text;
            dto.Bdbh = ucBdbh.Text;
            dto.Rwlb = ucRwlb.Text;
            dto.Bdlb = ucBdlb.Text;
            dto.Yfbfs = ucYfbfs.Text;
            dto.Sjfbfs = ucSjfbfs.Text;
            dto.Htgsj = double.Parse(ucHtgsj.Text.Trim());
            dto.Jzmj = double.Parse(ucJzmj.Text.Trim());
            dto.Jg = ucJg.Text;
            dto.Cc = int.Parse(ucCc.Text);
            dto.Jhfbsj = DateTime.Parse(ucJhfbsj.Text);
            dto.Jsdw = ucJsdw.Text;
            dto.Gcgm = ucGcgm.Text;
            dto.Fbnr = ucFbnr.Text;
            dto.Sjbbh = ucSjbbh.Text;
            dto.JSGMMS = ucJSGMMS.Text;
            dto.ZBXMTZ = double.Parse(ucZBXMTZ.Text.Trim());
            dto.ZYFS = ucZYFS.Text;
            dto.YQTBRS = ucYQTBRS.CBData.Text;
            dto.Bz1 = ucBz1.Text;
            dto.Bz2 = DateTime.Parse(ucBz2.Text);
            dto.CreateUser = ucCreateUser.Text;
            dto.LastUpdateTime = DateTime.Parse(ucLastUpdateTime.Text);
            dto.Createdate = DateTime.Parse(ucCreatDate.Text);
            dto.State = State;
            dto.Dljgyjrq = DateTime.Parse(ucDljgyjrq.Text);
            dto.Jhjgrq = DateTime.Parse(ucJhjgrq.Text);
            dto.Jhkgrq = DateTime.Parse(ucJhkgrq.Text);
            dto.Dljgyj = ucDljgyj.Text;
            dto.Dljgmc = ucDljgmc.Text;
            dto.Dljgbh = ucDljgbh.Text;
            dto.Sfgz = ucSfgz.Text;
            dto.Sfzf = ucSfzf.Text;
            // An empty agency name is replaced with the logged-in user's Company, and the agency
            // number with CompanyCode.
            if (dto.Dljgmc == "")
            {
                dto.Dljgmc = GetUserlog.getLZUser().Company;
                dto.Dljgbh = GetUserlog.getLZUser().CompanyCode;
            }
            dto.IsWszb = ckIsWszb.Checked ? "1" : "0";

            GetUserInfo(dto);
            return dto;
        }

        /// <summary>
        /// Resets only the editing fields. Hidden bookkeeping controls such as ucSjbbh,
        /// ucCreateUser, ucCreatDate, ucLastUpdateTime, ucBz2, ucSfzf and ckIsWszb, and PK/FK, keep
        /// their values.
        /// </summary>
        public void Clear()
        {
            ucBjbh.Clear();
            ucBdbh.Clear();
            ucRwlb.Clear();
            ucBdlb.Clear();
            ucYfbfs.Clear();
            ucSjfbfs.Clear();
            ucHtgsj.Clear();
            ucJzmj.Clear();
            ucJg.Clear();
            ucCc.Clear();
            ucJhfbsj.Clear();
            ucJsdw.Clear();
            ucGcgm.Clear();
            ucFbnr.Clear();
            ucJSGMMS.Clear();
            ucZBXMTZ.Clear();
            ucZYFS.Clear();
            ucYQTBRS.Clear();
            ucBz1.Clear();
            ucDljgbh.Clear();
            ucDljgmc.Clear();
            ucDljgyj.Clear();
            ucDljgyjrq.Clear();
            ucJhjgrq.Clear();
            ucJhkgrq.Clear();
            ucSfgz.Clear();
        }


        public void ClearButFK()
        {
        }

        /// <summary>
        /// ucBjbh, ucBdbh and ucDljgmc are not toggled here; they keep the enabled state set in the
        /// designer.
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {
            ucRwlb.Enabled = !readOnly;
            ucBdlb.Enabled = !readOnly;
            ucYfbfs.Enabled = !readOnly;
            ucSjfbfs.Enabled = !readOnly;
            ucHtgsj.Enabled = !readOnly;
            ucJzmj.Enabled = !readOnly;
            ucJg.Enabled = !readOnly;
            ucCc.Enabled = !readOnly;
            ucJhfbsj.Enabled = !readOnly;
            ucJsdw.Enabled = !readOnly;
            ucGcgm.Enabled = !readOnly;
            ucFbnr.Enabled = !readOnly;
            ucJSGMMS.Enabled = !readOnly;
            ucZBXMTZ.Enabled = !readOnly;
            ucZYFS.Enabled = !readOnly;
            ucYQTBRS.Enabled = !readOnly;
            ucBz1.Enabled = !readOnly;

            ucZbfs.Enabled = !readOnly;
            ucZblb.Enabled = !readOnly;
            ucZylb.Enabled = !readOnly;
            ucDljgbh.Enabled = !readOnly;
            ucDljgyj.Enabled = !readOnly;
            ucSfgz.Enabled = !readOnly;
            ucDljgyjrq.Enabled = !readOnly;
            ChangedActionUploadFile(readOnly);

            // Runs after the loop above, so it has the final say over ucBdlb, ucSjfbfs and ucBdbh.
            // On Add they are always re-enabled, even when readOnly is true. For an existing
            // record, BJBLL.isExitsBD on the current Bjbh/Bdbh decides.
            if (Action != LZDataAction.Add)
                EnableEdit(BJBLL.isExitsBD(ucBjbh.Text, ucBdbh.Text));
            else
                EnableEdit(true);
        }

        public void EnableEdit(bool isEditBD)
        {
            // Uses ReadOnly rather than Enabled for the section number, while the two combos use
            // Enabled.
            ucBdbh.ReadOnly = !isEditBD;
            ucBdlb.Enabled = isEditBD;
            ucSjfbfs.Enabled = isEditBD;
        }
        /// <summary>
        /// 上传文件设为可读写
        /// </summary>
        public void ChangedActionUploadFile(bool readOnly)
        {
            try
            {
                // An exception from any child ends the loop silently and does not reach
                // ChangedAction.
                foreach (Control control in gbClient.Controls)
                {
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {

                        UCEditUploadFile uploadfile = control as UCEditUploadFile;
                        uploadfile.ChangedActionUploadFile(readOnly);
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Expects a plan object carrying at least Bjbh and Jsdw. Each call appends to ucYQTBRS and
        /// EnableCombox, so a second call adds those entries again.
        /// </summary>
        public virtual void InitData(DMNFBFA_List dmnfbfa)
        {

            DMNBJ dtoBj = dmnfbfa.Bj;

            ucBjbh.Text = dmnfbfa.Bjbh;
            ucJsdw.Text = dmnfbfa.Jsdw;

            #region 附加文件设置
            // Resets both upload controls before they are labelled. UploadFileValudate identifies
            // the drawings-review control by the exact label text set below.
            ucEditUploadFile3.AddInit();
            ucEditUploadFile2.AddInit();

            ucEditUploadFile2.ucWjmc.LabelText = "图审意见";
            ucEditUploadFile2.BindFileType("tsyj");

            ucEditUploadFile3.ucWjmc.LabelText = "代理合同";
            ucEditUploadFile3.BindFileType("dlht");
            #endregion

            // Bdlb and Sjfbfs are bound with values because bindBD builds the section number from
            // their SelectedValue. Binding may fire bindBD, which falls back to Count alone while
            // a value is missing.
            UCGUIHelper.BindComboBoxValue("工程类别", ucBdlb, true);
            UCGUIHelper.BindComboBox("任务类别", ucRwlb);
            UCGUIHelper.BindComboBoxValue("实际发包方式", ucSjfbfs, true);
            UCGUIHelper.BindComboBox("招标方式", ucZbfs);
            UCGUIHelper.BindComboBox("应发包方式", ucYfbfs);
            UCGUIHelper.BindComboBox("标段类别", ucZblb);
            UCGUIHelper.BindComboBox("结构", ucJg);

            // Offers 1 to 20 as choices; GetData still saves whatever text the box shows.
            for (int i = 1; i <= 20; i++)
            {
                ucYQTBRS.Items.Add(i.ToString());
            }

            // Overwrites the designer defaults of every direct date child with the current time,
            // in a format the date regexes accept. BindData replaces these values when a record is
            // loaded.
            foreach (Control control in gbClient.Controls)
            {
                if (control.GetType() == typeof(UCDataDateTime))
                {
                    (control as UCDataDateTime).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }

            }

            EnableCombox.Add(ucBdlb);
            EnableCombox.Add(ucRwlb);
            EnableCombox.Add(ucYfbfs);
            EnableCombox.Add(ucSjfbfs);
            EnableCombox.Add(ucJg);
            EnableCombox.Add(ucZbfs);
            EnableCombox.Add(ucZblb);
            EnableCombox.Add(ucSfgz);

            // Called only after the list above is filled, because it works on EnableCombox.
            ComboxIsEnable();
        }

        private void ucBdlb_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindBD();
        }
        private void ucSjfbfs_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindBD();
        }
        /// <summary>
        /// Builds the section number as Bdlb value + Count padded to two digits + Sjfbfs value. For
        /// example, "A", 3 and "B" give "A03B", Count 12 gives "A12B", and Count 100 gives "A100B".
        /// </summary>
        public void bindBD()
        {
            try
            {
                if (Count >= 10)
                    ucBdbh.Text = ucBdlb.SelectedValue.ToString() + Count.ToString() + ucSjfbfs.SelectedValue.ToString();
                else
                    ucBdbh.Text = ucBdlb.SelectedValue.ToString() + "0" + Count.ToString() + ucSjfbfs.SelectedValue.ToString();
            }
            catch (Exception)
            {
                // If either combo has no selected value, the ToString call throws and the number
                // falls back to the bare Count, for example "3".
                ucBdbh.Text = Count.ToString();
            }
        }

        public override bool Validate()
        {
            // The two audit dates are normalised through BaseBLL before the base validation runs,
            // so the text GetData parses is already reformatted.
            ucLastUpdateTime.Text = BaseBLL.FormatDateTimeByStringResultString(ucLastUpdateTime.Text);
            ucCreatDate.Text = BaseBLL.FormatDateTimeByStringResultString(ucCreatDate.Text);
            // Its result is ignored; it only adjusts the upload controls' rules before
            // base.Validate checks them.
            UploadFileValudate();
            return base.Validate();
        }

        /// <summary>
        /// 附件上传验证
        /// </summary>
        /// <returns></returns>
        private bool UploadFileValudate()
        {
            foreach (Control control in gbClient.Controls)
            {
                if (control.GetType() == typeof(UCEditUploadFile))
                {
                    // On Add, every upload control gets SetRegexText(true). The drawings-review
                    // attachment is switched back to false when the task category is "监理". On any
                    // other action, all of them get false.
                    if (Action == LZDataAction.Add)
                    {
                        (control as UCEditUploadFile).SetRegexText(true);

                        //判断是否为监理，如果是的话直接跳过
                        if (ucRwlb.Text == "监理" && (control as UCEditUploadFile).ucWjmc.LabelText.Trim() == "图审意见")
                        {
                            (control as UCEditUploadFile).SetRegexText(false);
                        }
                    }
                    else
                        (control as UCEditUploadFile).SetRegexText(false);

                    (control as UCEditUploadFile).SetRegexMessage();
                }
            }
            return true;
        }

        public void InitData()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Any argument that is not a DMNFBFA_List becomes null and throws on the first assignment.
        /// </summary>
        public void GetUserInfo(object dmnbase)
        {
            DMNFBFA_List obj = dmnbase as DMNFBFA_List;
            IDMNUserBase userbase = GetUserlog.GetUserInfo();

            obj.Loginid = userbase.Loginid;
            obj.Loginname = userbase.Loginname;
            // LastUpdateTime always comes from the user info, whatever the form held.
            obj.LastUpdateTime = userbase.LastUpdateDateTime;
            if (Action == LZDataAction.Add)
            {
                obj.CreateUser = userbase.CreateUser;
                obj.Createdate = userbase.Createdate;
            }
            // Appends the action name, so an Add gives the user's Operater text followed by "Add".
            obj.Operater = userbase.Operater + Action.ToString();
        }
        /// <summary>
        /// Each read creates a new UserLog, and the setter discards its value. GetData(dto)
        /// therefore asks two separate instances for the company name and code.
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
        /// When nothing is selected the checkbox is hidden; it is shown only for method value "G"
        /// and hidden for every other value.
        /// </summary>
        private void ucSjfbfs_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ucSjfbfs.SelectedValue != null && ucSjfbfs.SelectedValue.ToString()=="G")
                ckIsWszb.Visible = true;
            else
                ckIsWszb.Visible =false;
        }
    }
}

/*
 * Edits one invitation tender announcement (DMNZBGG) in a Windows Forms user control, together
 * with its sections and its invited companies. BindData fills the fields from a loaded entity, or
 * from a project lookup when there is none. AddInit prepares a new record for the current agency
 * user, and GetData reads the fields back into a new DMNZBGG stamped with login details. Sections
 * are held in BDlist, whose positions match the rows of lvBDList and the flags in isUploadYswj, so
 * the three are rebuilt together. Invited companies live in _tbbm_listList, are shown in dgBmqy by
 * BindTbbm_list, and Validate checks sections, uploads and invitations before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Base;
using Base.Forms;
using LZTools.Forms;
using JALNENIA.WorkFlow;
using GMapLib;
using NORTAVEL.ZBTB.Froms;
using NORTAVEL.Forms.Controls;


namespace NORTAVEL.Forms.Controls
{
    public partial class UCEditYQZB : UCEditBase, IUCEdit, IUCEditBase, IUserInfo
    {

        /// <summary>
        /// Backing field childfbfs starts as "邀请招标". BindData overwrites it from the record, and
        /// AddInit copies it into the read-only ucChildfbfs box.
        /// </summary>
        public string Childfbfs
        {
            get { return childfbfs; }
            set { childfbfs = value; }
        }
        /// <summary>
        /// Trimmed text of the ucZbrmc field, which has the label 招标人名称.
        /// </summary>
        public string Zbdwmc 
        {
            get { return ucZbrmc.Text.Trim(); }
        }

        public JALNENIA.DMN.DMNLZ_Users LzUser
        {
            // Loads the user lazily. The constructor sets lzUser to null, so the first read
            // fetches it through GetUserlog.getLZUser(). A user with an empty Name is treated as
            // not loaded and fetched again on every read.
            get
            {
                if (lzUser == null || string.IsNullOrEmpty(lzUser.Name))
                    lzUser = GetUserlog.getLZUser();

                return lzUser;
            }
            set
            {
                lzUser = value;
            }
        }
        /// <summary>
        /// Sections of the announcement. Entry i belongs to row i of lvBDList, and
        /// lvBDList_ItemActivate and getCheckBD both rely on that by using the row index.
        /// </summary>
        public List<JALNENIA.DMN.DMNZBGG_BD> BDlist = new List<JALNENIA.DMN.DMNZBGG_BD>();
        /// <summary>
        /// One upload flag per row of lvBDList, in the same order. BindLvbdAddList adds false for
        /// each row, BindLvbdEditList sets true when a file address is already stored, and
        /// lvBDList_ItemActivate sets true after the section dialog saves.
        /// </summary>
        public IList<bool> isUploadYswj = new List<bool>();
        /// <summary>
        /// Refilled by getSelectUploadYswj with the upload flags of the checked rows only, in list
        /// order, for Validate to read.
        /// </summary>
        public IList<bool> selectUploadYswj = new List<bool>();
        private JALNENIA.DMN.DMNLZ_Users lzUser = new JALNENIA.DMN.DMNLZ_Users();
        /// <summary>
        /// Passed to FormEditBD as its isBDBMEnable setting each time a section is opened.
        /// </summary>
        public bool isBDBMEnable = false;
        /// <summary>
        /// Invited companies shown in dgBmqy. BindData and AddInit clear it, and the add, edit and
        /// delete buttons change it before calling BindTbbm_list.
        /// </summary>
        public IList<JALNENIA.DMN.DMNTBBM_List> _tbbm_listList = new List<JALNENIA.DMN.DMNTBBM_List>();
        /// <summary>
        /// Ids that btnDel_Click removed from _tbbm_listList, so the caller can delete them.
        /// </summary>
        public IList<string> _DelList = new List<string>();
        /// <summary>
        /// When true, FormEditBD opens in edit mode even if State is not "1".
        /// </summary>
        public bool isEditBD = false;
        public IList<JALNENIA.DMN.DMNTBBM_List> Tbbm_list
        {
            get
            {
                return _tbbm_listList;
            }
            set { _tbbm_listList = value; }

        }
        public UCEditYQZB()
        {
            InitializeComponent();

            // SetAlianX is given panel1, the scrolling panel that holds every field.
            NORTAVEL.SRV.CommFun.SetAlianX(panel1); 

            // Copies the chosen compiler's id into the hidden ucDljgbbrBh field whenever the combo
            // selection changes.
            ucDljgbbr.CBData.SelectedValueChanged += new EventHandler(CBData_SelectedValueChanged);

            lzUser = null;

            // The checkbox column is added before any data is bound, so it is column 0.
            // btnDel_Click and button2_Click read Cells[0] as the tick box, and columns bound
            // later come after it.
            DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
            colCheck.HeaderText = "选择";
            colCheck.Name = "colCheck";
            colCheck.Width = 50;
            dgBmqy.Columns.Add(colCheck);

            isBDBMEnable = false;
            _tbbm_listList.Clear();
            _DelList.Clear();
        }
        /// <summary>
        /// Fills the given combo from the "投标要求" dictionary through UCGUIHelper.
        /// </summary>
        private void BindZZLB(UCDataComboBox ucCombox)
        {
            UCGUIHelper.BindComboBox("投标要求", ucCombox);
        }

        private void CBData_SelectedValueChanged(object sender, EventArgs e)
        {

            // SelectedValue is null while the combo has no data source or no selection, and
            // nothing is copied then.
            if (ucDljgbbr.SelectedValue == null) return;
            ucDljgbbrBh.Text = ucDljgbbr.SelectedValue.ToString();
        }

        #region 界面设计器生成的代码

        ///// < summary >
        ///// 必需的设计器变量。
        ///// < /summary >
        private System.ComponentModel.IContainer components = null;

        ///// < summary >
        ///// 清理所有正在使用的资源。
        ///// < /summary >
        ///// < param name="disposing">如果应释放托管资源，为 true；否则为 false。< /param >
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only on an explicit Dispose, and then lets
            // the base class release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Lays out the form. Many fields are hidden (Visible = false) and stacked at the same
        /// point, but they still hold values that BindData writes and GetData reads. ucFbfs has
        /// Need = true and a regex of 1 to 50 characters, so the send method cannot be left empty.
        /// The hidden date fields start at 1900-01-01 and ucCreatDate starts at the current time.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cbXxxm = new LZTools.Forms.UCDataComboBox();
            this.ucWd = new LZTools.Forms.UCDataItem();
            this.ucJd = new LZTools.Forms.UCDataItem();
            this.btnDtdw = new System.Windows.Forms.Button();
            this.checkIsLB = new System.Windows.Forms.CheckBox();
            this.ucChildfbfs = new LZTools.Forms.UCDataItem();
            this.ucGcdd = new LZTools.Forms.UCDataItem();
            this.ucGgId = new LZTools.Forms.UCDataItem();
            this.ucggbh = new LZTools.Forms.UCDataItem();
            this.grpYqqy = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgBmqy = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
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
            this.gbClient.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpYqqy.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBmqy)).BeginInit();
            this.panel2.SuspendLayout();
            this.grxBdxx.SuspendLayout();
            this.grpGxxx.SuspendLayout();
            this.grpDljg.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.panel1);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(944, 870);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "招标公告";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbXxxm);
            this.panel1.Controls.Add(this.ucWd);
            this.panel1.Controls.Add(this.ucJd);
            this.panel1.Controls.Add(this.btnDtdw);
            this.panel1.Controls.Add(this.checkIsLB);
            this.panel1.Controls.Add(this.ucChildfbfs);
            this.panel1.Controls.Add(this.ucGcdd);
            this.panel1.Controls.Add(this.ucGgId);
            this.panel1.Controls.Add(this.ucggbh);
            this.panel1.Controls.Add(this.grpYqqy);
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
            this.panel1.Size = new System.Drawing.Size(938, 850);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(544, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(252, 27);
            this.label5.TabIndex = 126;
            this.label5.Text = "字段只对监理标有效，根据昆住建[2011]279号A类监理企业，小型项目总监不押证。";
            this.label5.Visible = false;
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
            this.cbXxxm.Location = new System.Drawing.Point(546, 201);
            this.cbXxxm.Name = "cbXxxm";
            this.cbXxxm.Need = true;
            this.cbXxxm.ReadOnly = false;
            this.cbXxxm.RegexMessage = "是否小型项目输入无效，请重新输入！\r\n长度在50内！";
            this.cbXxxm.RegexText = "^[\\s\\S]{0,50}$";
            this.cbXxxm.SelectedIndex = -1;
            this.cbXxxm.SelectedValue = null;
            this.cbXxxm.Size = new System.Drawing.Size(221, 21);
            this.cbXxxm.TabIndex = 125;
            this.cbXxxm.Value = "";
            this.cbXxxm.ValueMember = "";
            this.cbXxxm.Visible = false;
            // 
            // ucWd
            // 
            this.ucWd.AutoValidated = true;
            this.ucWd.DataSource = null;
            this.ucWd.DefaultText = "";
            this.ucWd.Empty = false;
            this.ucWd.Enabled = false;
            this.ucWd.IsValid = false;
            this.ucWd.LabelText = "纬度";
            this.ucWd.LabelWidth = 49;
            this.ucWd.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWd.Location = new System.Drawing.Point(284, 142);
            this.ucWd.Name = "ucWd";
            this.ucWd.Need = false;
            this.ucWd.ReadOnly = false;
            this.ucWd.RegexMessage = "纬度输入无效，请定位地图";
            this.ucWd.RegexText = "^[\\s\\S]{0,100}$";
            this.ucWd.Size = new System.Drawing.Size(183, 21);
            this.ucWd.TabIndex = 124;
            this.ucWd.Value = "";
            // 
            // ucJd
            // 
            this.ucJd.AutoValidated = true;
            this.ucJd.DataSource = null;
            this.ucJd.DefaultText = "";
            this.ucJd.Empty = false;
            this.ucJd.Enabled = false;
            this.ucJd.IsValid = false;
            this.ucJd.LabelText = "经度";
            this.ucJd.LabelWidth = 49;
            this.ucJd.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJd.Location = new System.Drawing.Point(85, 142);
            this.ucJd.Name = "ucJd";
            this.ucJd.Need = false;
            this.ucJd.ReadOnly = false;
            this.ucJd.RegexMessage = "经度输入无效，请定位地图！";
            this.ucJd.RegexText = "^[\\s\\S]{0,100}$";
            this.ucJd.Size = new System.Drawing.Size(157, 21);
            this.ucJd.TabIndex = 123;
            this.ucJd.Value = "";
            // 
            // btnDtdw
            // 
            this.btnDtdw.Location = new System.Drawing.Point(4, 142);
            this.btnDtdw.Name = "btnDtdw";
            this.btnDtdw.Size = new System.Drawing.Size(75, 23);
            this.btnDtdw.TabIndex = 122;
            this.btnDtdw.Text = "地图定位";
            this.btnDtdw.UseVisualStyleBackColor = true;
            this.btnDtdw.Click += new System.EventHandler(this.btnDtdw_Click);
            // 
            // checkIsLB
            // 
            this.checkIsLB.AutoSize = true;
            this.checkIsLB.Location = new System.Drawing.Point(473, 91);
            this.checkIsLB.Name = "checkIsLB";
            this.checkIsLB.Size = new System.Drawing.Size(96, 16);
            this.checkIsLB.TabIndex = 121;
            this.checkIsLB.Text = "是否延长公告";
            this.checkIsLB.UseVisualStyleBackColor = true;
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
            this.ucChildfbfs.Location = new System.Drawing.Point(274, 197);
            this.ucChildfbfs.Name = "ucChildfbfs";
            this.ucChildfbfs.Need = false;
            this.ucChildfbfs.ReadOnly = true;
            this.ucChildfbfs.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在50内！";
            this.ucChildfbfs.RegexText = "^[\\s\\S]{0,100}$";
            this.ucChildfbfs.Size = new System.Drawing.Size(194, 21);
            this.ucChildfbfs.TabIndex = 120;
            this.ucChildfbfs.Value = "";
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
            this.ucGcdd.Location = new System.Drawing.Point(4, 115);
            this.ucGcdd.Name = "ucGcdd";
            this.ucGcdd.Need = false;
            this.ucGcdd.ReadOnly = false;
            this.ucGcdd.RegexMessage = "工程地点输入无效，请重新输入！\r\n长度在50内！";
            this.ucGcdd.RegexText = "^[\\s\\S]{0,50}$";
            this.ucGcdd.Size = new System.Drawing.Size(464, 21);
            this.ucGcdd.TabIndex = 9;
            this.ucGcdd.Value = "";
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
            this.ucGgId.TabIndex = 117;
            this.ucGgId.Value = "";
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
            this.ucggbh.Location = new System.Drawing.Point(274, 7);
            this.ucggbh.Name = "ucggbh";
            this.ucggbh.Need = false;
            this.ucggbh.ReadOnly = false;
            this.ucggbh.RegexMessage = "公告编码输入无效，请重新输入！\r\n长度在4内！";
            this.ucggbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucggbh.Size = new System.Drawing.Size(194, 21);
            this.ucggbh.TabIndex = 116;
            this.ucggbh.Value = "";
            // 
            // grpYqqy
            // 
            this.grpYqqy.Controls.Add(this.panel3);
            this.grpYqqy.Controls.Add(this.panel2);
            this.grpYqqy.Location = new System.Drawing.Point(6, 520);
            this.grpYqqy.Name = "grpYqqy";
            this.grpYqqy.Size = new System.Drawing.Size(492, 329);
            this.grpYqqy.TabIndex = 114;
            this.grpYqqy.TabStop = false;
            this.grpYqqy.Text = "邀请企业";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgBmqy);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 59);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(486, 267);
            this.panel3.TabIndex = 1;
            // 
            // dgBmqy
            // 
            this.dgBmqy.AllowUserToAddRows = false;
            this.dgBmqy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBmqy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBmqy.Location = new System.Drawing.Point(0, 0);
            this.dgBmqy.Name = "dgBmqy";
            this.dgBmqy.RowTemplate.Height = 23;
            this.dgBmqy.Size = new System.Drawing.Size(486, 267);
            this.dgBmqy.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(486, 42);
            this.panel2.TabIndex = 0;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(173, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(92, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(11, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            this.ucMessageId.Location = new System.Drawing.Point(504, 436);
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
            this.label2.Location = new System.Drawing.Point(504, 436);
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
            this.ucDljgjbrbh.Location = new System.Drawing.Point(504, 436);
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
            this.ucDljgbbrBh.Location = new System.Drawing.Point(504, 436);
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
            this.ucXmfzrtbyq.Location = new System.Drawing.Point(504, 436);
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
            this.ucFbfs.Location = new System.Drawing.Point(4, 198);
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
            this.ucFbfs.Load += new System.EventHandler(this.ucFbfs_Load);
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
            this.ucCreatDate.Location = new System.Drawing.Point(504, 436);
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
            this.ucFbr.Location = new System.Drawing.Point(504, 463);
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
            this.ucSjbbh.Location = new System.Drawing.Point(504, 436);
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
            this.ucZxzzdjys.Location = new System.Drawing.Point(504, 463);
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
            this.ucFxzzdjys.Location = new System.Drawing.Point(504, 463);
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
            this.ucSfzf.Location = new System.Drawing.Point(504, 463);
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
            this.ucDataItem2.Location = new System.Drawing.Point(504, 463);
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
            this.ucDljgkbrbh.Location = new System.Drawing.Point(504, 463);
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
            this.ucDljgkbrmm.Location = new System.Drawing.Point(504, 463);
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
            this.ucBZJJE.Location = new System.Drawing.Point(504, 463);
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
            this.ucBz2.DefaultMode = LZTools.Forms.DateTimeDefaultMode.MinValue;
            this.ucBz2.DefaultText = "";
            this.ucBz2.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBz2.Empty = true;
            this.ucBz2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBz2.IsValid = false;
            this.ucBz2.LabelText = "备注2";
            this.ucBz2.LabelWidth = 36;
            this.ucBz2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBz2.Location = new System.Drawing.Point(504, 463);
            this.ucBz2.Name = "ucBz2";
            this.ucBz2.Need = false;
            this.ucBz2.ReadOnly = false;
            this.ucBz2.RegexMessage = "备注2输入无效，请重新输入！";
            this.ucBz2.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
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
            this.ucCreateUser.Location = new System.Drawing.Point(504, 463);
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
            this.ucLastUpdateTime.DefaultMode = LZTools.Forms.DateTimeDefaultMode.MinValue;
            this.ucLastUpdateTime.DefaultText = "";
            this.ucLastUpdateTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateTime.Empty = true;
            this.ucLastUpdateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateTime.IsValid = false;
            this.ucLastUpdateTime.LabelText = "LastUpdateTime";
            this.ucLastUpdateTime.LabelWidth = 90;
            this.ucLastUpdateTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateTime.Location = new System.Drawing.Point(504, 463);
            this.ucLastUpdateTime.Name = "ucLastUpdateTime";
            this.ucLastUpdateTime.Need = false;
            this.ucLastUpdateTime.ReadOnly = false;
            this.ucLastUpdateTime.RegexMessage = "LastUpdateTime输入无效，请重新输入！";
            this.ucLastUpdateTime.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucLastUpdateTime.Size = new System.Drawing.Size(144, 21);
            this.ucLastUpdateTime.TabIndex = 103;
            this.ucLastUpdateTime.Value = "1900-01-01 02:09:30";
            this.ucLastUpdateTime.Visible = false;
            // 
            // lblZjly
            // 
            this.lblZjly.AutoSize = true;
            this.lblZjly.Enabled = false;
            this.lblZjly.Location = new System.Drawing.Point(473, 180);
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
            this.ucFbwz.Location = new System.Drawing.Point(504, 463);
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
            this.ucZbrmc.Location = new System.Drawing.Point(-7, 61);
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
            this.ucXmmc.Location = new System.Drawing.Point(4, 88);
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
            this.ucBz1.Location = new System.Drawing.Point(504, 463);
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
            // lblBD
            // 
            this.lblBD.AutoSize = true;
            this.lblBD.Enabled = false;
            this.lblBD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBD.Location = new System.Drawing.Point(501, 364);
            this.lblBD.Name = "lblBD";
            this.lblBD.Size = new System.Drawing.Size(232, 14);
            this.lblBD.TabIndex = 77;
            this.lblBD.Text = "双击编辑标段内容及上传预审文件";
            // 
            // grxBdxx
            // 
            this.grxBdxx.Controls.Add(this.lvBDList);
            this.grxBdxx.Location = new System.Drawing.Point(3, 360);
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
            this.grpGxxx.Controls.Add(this.ucZdbds);
            this.grpGxxx.Location = new System.Drawing.Point(504, 231);
            this.grpGxxx.Name = "grpGxxx";
            this.grpGxxx.Size = new System.Drawing.Size(269, 50);
            this.grpGxxx.TabIndex = 75;
            this.grpGxxx.TabStop = false;
            this.grpGxxx.Text = "工程信息";
            this.grpGxxx.Visible = false;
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
            this.ucZdbds.Location = new System.Drawing.Point(6, 20);
            this.ucZdbds.Name = "ucZdbds";
            this.ucZdbds.Need = false;
            this.ucZdbds.ReadOnly = false;
            this.ucZdbds.RegexMessage = "最多标段数输入无效，请重新输入！\r\n长度在50内！";
            this.ucZdbds.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZdbds.SelectedIndex = -1;
            this.ucZdbds.SelectedValue = null;
            this.ucZdbds.Size = new System.Drawing.Size(238, 21);
            this.ucZdbds.TabIndex = 10;
            this.ucZdbds.Value = "";
            this.ucZdbds.ValueMember = "";
            this.ucZdbds.Visible = false;
            // 
            // grpDljg
            // 
            this.grpDljg.Controls.Add(this.ucDljgkbr);
            this.grpDljg.Controls.Add(this.ucDljgbbr);
            this.grpDljg.Controls.Add(this.ucDljgjbr);
            this.grpDljg.Controls.Add(this.ucDljgbbrqt);
            this.grpDljg.Controls.Add(this.ucZbdljg);
            this.grpDljg.Controls.Add(this.ucZzzsbh);
            this.grpDljg.Location = new System.Drawing.Point(3, 247);
            this.grpDljg.Name = "grpDljg";
            this.grpDljg.Size = new System.Drawing.Size(493, 109);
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
            this.ucBjbh.Location = new System.Drawing.Point(506, 88);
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
            this.ucPzwh.Location = new System.Drawing.Point(510, 125);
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
            this.ucPzjg.Location = new System.Drawing.Point(4, 34);
            this.ucPzjg.Name = "ucPzjg";
            this.ucPzjg.Need = false;
            this.ucPzjg.ReadOnly = true;
            this.ucPzjg.RegexMessage = "批准机关输入无效，请重新输入！\r\n长度在50内！";
            this.ucPzjg.RegexText = "^[\\s\\S]{0,100}$";
            this.ucPzjg.Size = new System.Drawing.Size(463, 21);
            this.ucPzjg.TabIndex = 71;
            this.ucPzjg.Value = "";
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
            this.ucZjly.Location = new System.Drawing.Point(4, 171);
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
            this.ucBlrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.MinValue;
            this.ucBlrq.DefaultText = "";
            this.ucBlrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBlrq.Empty = true;
            this.ucBlrq.Enabled = false;
            this.ucBlrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBlrq.IsValid = false;
            this.ucBlrq.LabelText = "办理日期";
            this.ucBlrq.LabelWidth = 54;
            this.ucBlrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBlrq.Location = new System.Drawing.Point(504, 463);
            this.ucBlrq.Name = "ucBlrq";
            this.ucBlrq.Need = false;
            this.ucBlrq.ReadOnly = false;
            this.ucBlrq.RegexMessage = "办理日期输入无效，请重新输入！";
            this.ucBlrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBlrq.Size = new System.Drawing.Size(191, 21);
            this.ucBlrq.TabIndex = 73;
            this.ucBlrq.Value = "";
            this.ucBlrq.Visible = false;
            // 
            // UCEditYQZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditYQZB";
            this.Size = new System.Drawing.Size(944, 870);
            this.gbClient.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpYqqy.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBmqy)).EndInit();
            this.panel2.ResumeLayout(false);
            this.grxBdxx.ResumeLayout(false);
            this.grpGxxx.ResumeLayout(false);
            this.grpDljg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.GroupBox gbClient;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblBD;
        private System.Windows.Forms.GroupBox grxBdxx;
        private System.Windows.Forms.GroupBox grpGxxx;
        private UCDataItem ucGcdd;
        private UCDataComboBox ucZdbds;
        private System.Windows.Forms.GroupBox grpDljg;
        private UCDataItem ucZzzsbh;
        private UCDataItem ucBjbh;
        private UCDataItem ucPzwh;
        private UCDataItem ucXmmc;
        private UCDataItem ucZbrmc;
        private UCDataItem ucPzjg;
        private UCDataComboBox ucZjly;
        private UCDataDateTime ucBlrq;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col;
        private UCDataItem ucZbdljg;
        private System.Windows.Forms.ListView lvBDList;
        private System.Windows.Forms.ColumnHeader bdbh;
        private System.Windows.Forms.ColumnHeader fbnr;
        private System.Windows.Forms.ColumnHeader jzmj;
        private System.Windows.Forms.ColumnHeader zbje;
        private System.Windows.Forms.ColumnHeader gm;
        private System.Windows.Forms.ColumnHeader jhkgrq;
        private System.Windows.Forms.ColumnHeader jhjgrq;
        private UCDataItem ucFbr;
        private UCDataMemo ucBz1;
        private UCDataComboBox ucFbwz;
        private System.Windows.Forms.Label lblZjly;
        private UCDataItem ucZxzzdjys;
        private UCDataItem ucFxzzdjys;
        private UCDataItem ucSfzf;
        private UCDataItem ucDataItem2;
        private UCDataItem ucDljgkbrbh;
        private UCDataItem ucDljgkbrmm;
        private UCDataItem ucBZJJE;
        private UCDataDateTime ucBz2;
        private UCDataItem ucCreateUser;
        private UCDataDateTime ucLastUpdateTime;
        private UCDataItem ucSjbbh;
        private UCDataDateTime ucCreatDate;
        public UCDataComboBox ucFbfs;

        private UCDataItem ucDljgbbrqt;
        private UCDataComboBox ucXmfzrtbyq;
        private System.Windows.Forms.Label label2;
        private UCDataItem ucDljgjbrbh;
        private UCDataItem ucDljgbbrBh;
        private System.Windows.Forms.Label label3;
        public UCDataItem ucMessageId;
        private UCDataItem ucDljgkbr;
        private UCDataItem ucDljgjbr;
        private UCDataComboBox ucDljgbbr;
        private System.Windows.Forms.GroupBox grpYqqy;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgBmqy;
        public UCDataItem ucGgId;
        public UCDataItem ucggbh;
        private UCDataItem ucChildfbfs;
        private System.Windows.Forms.CheckBox checkIsLB;
        private UCDataItem ucWd;
        private UCDataItem ucJd;
        private System.Windows.Forms.Button btnDtdw;
        private System.Windows.Forms.Label label5;
        public UCDataComboBox cbXxxm;
        #endregion
        #endregion
        /// <summary>
        /// Begins a new record. Invited companies from an earlier announcement are dropped. The
        /// agency name fills ucZbdljg, ucZbdljg_Bind loads the certificate number and the list of
        /// compilers, and the current user's own role field is then filled. Sections come from the
        /// view v_zbgg_yqzb_no_bd, filtered by project number and agency name.
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
            // 新的公告没有邀请的企业（上一个公告的不带过来）
            _tbbm_listList.Clear();
            _DelList.Clear();
            BindTbbm_list();
            string companyName = LzUser.Company;
            string companyCode = LzUser.CompanyCode;
            // A user with no company name or code falls back to a fixed sample agency, so the
            // lookups below still get a value.
            if (string.IsNullOrEmpty(companyName) || string.IsNullOrEmpty(companyCode))// 调式人员没有代理公司编号
            {
                companyName = "示例代理单位";
                companyCode = "DL0022";
            }

            ucZbdljg.Text = companyName;
            ucZbdljg_Bind(companyCode);
             
            BindDLJG_kbrAndDLJG_jbr();
            BindLvbdAddList(FBBLL.GetAddZBGG_BD("v_zbgg_yqzb_no_bd", ucBjbh.Text, companyName));
            ucFbfs.Text="邀请招标";
            ucChildfbfs.Text = childfbfs;
        }

        /// <summary>
        /// Default sub-type for new announcements. It is replaced by the stored value in BindData.
        /// </summary>
        string childfbfs = "邀请招标";
        /// <summary>
        /// In PK bind mode, Id is the announcement key and the entity is loaded through CommonSrv.
        /// Otherwise Id is stored as FK, dmn stays null, and BindData(dmn) takes the empty-record
        /// path.
        /// </summary>
        public void BindData(string Id)
        {
            DMNZBGG dmn = null;
            if (base.PKBindMode)
            {
                PK = Id;
 
                dmn = new JALNENIA.DMN.DMNZBGG();
                dmn.Id = PK;
                dmn = CommonSrv.LoadEntity(dmn) as DMNZBGG;
            }
            else
            {
                FK = Id;
            }
            BindData(dmn);
        }

        /// <summary>
        /// Shows a loaded announcement or, when dmn is not a DMNZBGG, falls back to BindDataNull.
        /// The current user's own role field is filled at the end either way, so it overrides the
        /// stored handler or leader for that role. For example, a user of type 代理机构经办人 replaces
        /// zbgg.Dljgjbr with their own name and card id.
        /// </summary>
        public void BindData(JALNENIA.DMNBase dmn)
        {
            DMNZBGG zbgg = dmn as DMNZBGG;
            // ucGgId takes PK as it is on entry. On the string path that is the id just loaded,
            // and on other paths it is whatever PK held before.
            ucGgId.Text = PK;
            Tbbm_list.Clear();
            if (zbgg != null)
            {
                // The compiler combo gets its data source here, before ucDljgbbr.Text is assigned
                // further down. If the agency has no compilers, the stored name and number are
                // added as an option, so the saved value can still be shown.
                BindDljgData(LzUser.CompanyCode,zbgg.Dljgbbr,zbgg.Dljgbbrbh);

                HasData = true;
                base.PK = dmn.Id;
                ucSjbbh.Text = zbgg.Sjbbh;
                ucBjbh.Text = zbgg.Bjbh;
                ucPzwh.Text = zbgg.Pzwh;
                ucXmmc.Text = zbgg.Xmmc;
                ucZbrmc.Text = zbgg.Zbrmc;
                ucPzjg.Text = zbgg.Pzjg;
                ucZjly.Text = zbgg.Zjly;
                ucZbdljg.Text = zbgg.Zbdljg;
                ucZzzsbh.Text = zbgg.Zzzsbh;
                ucGcdd.Text = zbgg.Gcdd;
                ucZdbds.Text = zbgg.Zdbds;
                ucggbh.Text = zbgg.Ggbh;
                ucFxzzdjys.Text = zbgg.Fxzzdjys;
                ucFbwz.Text = zbgg.FBWZ;
                ucZxzzdjys.Text = zbgg.Zxzzdjys;
                // Dates before the year 1900 show today instead. For example, a DateTime.MinValue
                // (year 1) shows the current date as "yyyy-MM-dd " with a trailing space.
                ucBlrq.Text = zbgg.Blrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Blrq.ToString("yyyy-MM-dd");
                ucBZJJE.Text = zbgg.BZJJE;
                ucFbwz.Text = zbgg.FBWZ;
                ucBz1.Text = zbgg.Bz1;
                ucBz2.Text = zbgg.Bz2.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Bz2.ToString("yyyy-MM-dd ");
                ucSfzf.Text = zbgg.Sfzf;
                childfbfs = zbgg.Childfbfs;
                ucChildfbfs.Text = zbgg.Childfbfs;

                ucDljgkbr.Text = zbgg.Dljgkbr;
                ucDljgkbrbh.Text = zbgg.Dljgkbrbh;
                ucDljgjbr.Text = zbgg.Dljgjbr;
                ucDljgjbrbh.Text = zbgg.Dljgjbrbh;
                ucDljgbbr.Text = zbgg.Dljgbbr;
                ucDljgbbrBh.Text = zbgg.Dljgbbrbh;
                ucJd.Text = zbgg.Dtjd;
                ucWd.Text = zbgg.Dtwd;
                ucDljgbbrqt.Text = zbgg.Dljgbbrqt;
                ucDljgkbrmm.Text = zbgg.Dljgkbrmm;
                ucFbfs.Text = zbgg.Fbfs;
                ucBZJJE.Text = zbgg.BZJJE;
                ucFbr.Text=zbgg.Fbr;
                ucBz1.Text = zbgg.Bz1;
                ucCreateUser.Text = zbgg.CreateUser;
                ucCreatDate.Text = zbgg.Createdate.ToString();
                ucLastUpdateTime.Text = zbgg.LastUpdateTime.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.LastUpdateTime.ToString("yyyy-MM-dd ");
                base.State = dmn.State;
                 // A null requirement code selects the empty value, which matches the blank entry
                 // added when the combo was bound.
                 ucXmfzrtbyq.SelectedValue = zbgg.Xmfzrtbyq ==null ? "" : zbgg.Xmfzrtbyq;

                BindLvbdEditList(BindBdxx("v_zbgg_bd", "ggbh", base.PK));
                ucMessageId.Text = zbgg.MessageId;
                checkIsLB.Checked = zbgg.Islengthenbulletin == "1";

                // "1" shows as 是, any other non-empty value shows as 否, and an empty value leaves
                // the combo blank.
                if (string.IsNullOrEmpty(zbgg.Xxxm))
                    cbXxxm.Text = "";
                else
                    cbXxxm.Text = zbgg.Xxxm == "1" ? "是" : "否";
                #region 查询该公告的投标报名企业

                // Single quotes are doubled because the id is placed inside quoted SQL literals
                // below.
                string ggbh = (zbgg.Id ?? "").Replace("'", "''");

                string bdbhSql = string.Format("select bdbh from zbgg_bd where ggbh='{0}'", ggbh);

                string sbdbh = CommonSrv.ExecuteScalarStr(bdbhSql);

                // Loads the company rows for this announcement whose bdbh equals the largest bdbh
                // of some ggbh group in tbbm_list.
                string tbbmSql = string.Format("select * from tbbm_list where bdbh in (select max(bdbh) from tbbm_list group by ggbh) and ggbh='{0}' ", ggbh);
                DataTable dtTBBM = CommonSrv.ExecuteQuery(tbbmSql);

                IList<JALNENIA.IIdentifiedBase> tbbmList = CommonSrv.DataTable2DMNList(dtTBBM, typeof(JALNENIA.DMN.DMNTBBM_List));

                if (tbbmList != null && tbbmList.Count > 0)
                {
                    for (int i = 0; i < tbbmList.Count; i++)
                    {
                        _tbbm_listList.Add(tbbmList[i] as DMNTBBM_List);
                    }

                }
                // The list was cleared at the start of the method, so the grid shows only the
                // companies loaded here.
                BindTbbm_list();
                #endregion
            }
            else
            {
                // BindDataNull searches by base.PK before it is reset to an empty string on the
                // next lines.
                BindDataNull();
                this.HasData = false;
                base.PK = "";
            }
            BindDLJG_kbrAndDLJG_jbr();
            Focus();
        }

        /// <summary>
        /// Builds a new entity from the fields rather than changing the loaded one. The id is kept
        /// from PK, or a new id is made when PK is empty. DateTime.Parse throws FormatException if
        /// ucBlrq, ucBz2 or ucCreatDate holds text that is not a date. Xmfzrtbyq needs a selected
        /// value in ucXmfzrtbyq.
        /// </summary>
        public JALNENIA.IIdentifiedBase GetData()
        {
            DMNZBGG zbgg = new DMNZBGG();
            zbgg.State = base.State;
            zbgg.Id = string.IsNullOrEmpty(base.PK) ? CommonSrv.GetID() : base.PK;
            zbgg.Sjbbh = ucSjbbh.Text;
            zbgg.Bjbh = ucBjbh.Text;
            zbgg.Pzwh = ucPzwh.Text;
            zbgg.Xmmc = ucXmmc.Text;
            zbgg.Zbrmc = ucZbrmc.Text;
            zbgg.Pzjg = ucPzjg.Text;
            // Funding source and the maximum-sections count are read from the inner combo text, so
            // a value typed by hand is kept, as the 可手动填写 label next to the field says.
            zbgg.Zjly = ucZjly.CBData.Text;

            zbgg.Zbdljg = ucZbdljg.Text;
            zbgg.Zzzsbh = ucZzzsbh.Text;

            zbgg.Gcdd = ucGcdd.Text;
            zbgg.Zdbds = ucZdbds.CBData.Text;
            zbgg.Zxzzdjys = ucZxzzdjys.Text;
            zbgg.Fxzzdjys = ucFxzzdjys.Text;
            zbgg.Blrq = DateTime.Parse(ucBlrq.Text);
            zbgg.Sfzf = ucSfzf.Text;
            zbgg.FBWZ = ucFbwz.Text;
            zbgg.Dljgkbr = ucDljgkbr.Text;
            zbgg.Dljgkbrbh = ucDljgkbrbh.Text;
            zbgg.Dljgjbr = ucDljgjbr.Text;
            zbgg.Dljgjbrbh = ucDljgjbrbh.Text;
            zbgg.Dljgbbr = ucDljgbbr.Text;
            zbgg.Dljgbbrbh = ucDljgbbrBh.Text;
            zbgg.Dljgbbrqt = ucDljgbbrqt.Text;
            zbgg.Dljgkbrmm = ucDljgkbrmm.Text;
            zbgg.Xmfzrtbyq = ucXmfzrtbyq.SelectedValue.ToString();
            zbgg.Fbfs = ucFbfs.Text;
            zbgg.Childfbfs = ucChildfbfs.Text;
            zbgg.Dtjd = ucJd.Text;
            zbgg.Dtwd = ucWd.Text;
            zbgg.BZJJE = ucBZJJE.Text;
            zbgg.Fbr = ucFbr.Text;
            zbgg.Bz1 = ucBz1.Text;
            zbgg.Bz2 = DateTime.Parse(ucBz2.Text);
            zbgg.CreateUser = ucCreateUser.Text;
            zbgg.Createdate = DateTime.Parse(ucCreatDate.Text);
            zbgg.MessageId = ucMessageId.Text;
            zbgg.Ggbh = ucggbh.Text;
            zbgg.Islengthenbulletin = checkIsLB.Checked ? "1" : "0";

            DataRowView rview = (DataRowView)cbXxxm.SelectedValue;
            if (rview != null)
            {
                zbgg.Xxxm = "0";
            }

            // Adds login id, name, update time and operator. Creation data is added only when
            // Action is _添加.
            GetUserInfo(zbgg);
            return zbgg;
        }

        /// <summary>
        /// Resets the agency and status fields, sets the handling date to today, State to "0" and
        /// PK to empty. Project name, address and invited companies are left as they are.
        /// </summary>
        public void Clear()
        {
            ucZbdljg.Clear();
            ucZzzsbh.Clear();
            ucZjly.Clear();
            ucZdbds.Clear();
            ucZxzzdjys.Clear();
            ucFxzzdjys.Clear();
            ucBlrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            State = "0";
            ucSfzf.Clear();
            ucDljgkbr.Clear();
            ucDljgkbrbh.Clear();
            ucDljgkbrmm.Clear();
            ucDljgbbr.Clear();
            ucDljgbbrBh.Clear();
            ucDljgjbr.Clear();
            ucDljgjbrbh.Clear();
            ucFbfs.Clear();
            ucDljgbbrqt.Clear();
            PK = "";
        }

        /// <summary>
        /// Like Clear, but keeps the agency name, certificate number, compiler fields and handler
        /// fields, and empties the handling date instead of setting it to today.
        /// </summary>
        public void ClearButFK()
        {
            ucZjly.Clear();
            ucZdbds.Clear();
            ucZxzzdjys.Clear();
            ucFxzzdjys.Clear();
            ucBlrq.Clear();
            State = "0";
            ucSfzf.Clear();
            ucDljgkbr.Clear();
            ucDljgkbrbh.Clear();
            ucDljgkbrmm.Clear();
            ucFbfs.Clear();
            PK = "";
        }

        /// <summary>
        /// Switches only the editable inputs. Controls not listed here, such as longitude, latitude
        /// and the agency name, keep their designer state, so longitude and latitude change only
        /// through the map button.
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {
            ucXmmc.Enabled = !readOnly;
            ucZbrmc.Enabled = !readOnly;
            ucZjly.Enabled = !readOnly;
            ucGcdd.Enabled = !readOnly;
            ucZdbds.Enabled = !readOnly;
            ucBlrq.Enabled = !readOnly;
            ucDljgkbrbh.Enabled = !readOnly;
            ucDljgkbrmm.Enabled = !readOnly;
            ucDljgbbr.Enabled = !readOnly;
            ucDljgbbrqt.Enabled = !readOnly;
            ucXmfzrtbyq.Enabled = !readOnly ;
            btnAdd.Enabled = !readOnly;
            btnDel.Enabled = !readOnly;
            btnEdit.Enabled = !readOnly;
            dgBmqy.Enabled = !readOnly;
            ucFbfs.Enabled = !readOnly;
            btnDtdw.Enabled = !readOnly;
            cbXxxm.Enabled = !readOnly;
            Focus();
        }

        #region 标段编码
        /// <summary>
        /// 绑定标段编号
        /// </summary>
        public  void BindBDBM()
        {
            // More than one section gets the announcement code plus a two-digit suffix, and a
            // single section gets the bare code. For example, code "A" with three sections gives
            // A-01, A-02 and A-03. BDlist must not be empty, because BDlist[0] is read in the
            // single-section branch.
            if (BDlist.Count > 1)
            {
                for (int i = 0; i < BDlist.Count; i++)
                {
                    DMNZBGG_BD bd = BDlist[i];
                    bd.Bdbm = GetBDBM(i);
                }
            }
            else
            {
                BDlist[0].Bdbm = ucggbh.Text;
            }
        }

        /// <summary>
        /// 获取标段编码
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private string GetBDBM(int i)
        {
            // Numbering starts at 1, and only numbers below 10 get a leading zero. So i = 0 gives
            // "-01", i = 8 gives "-09" and i = 9 gives "-10".
            if (i + 1 < 10)
                return ucggbh.Text + "-0" + (i + 1);
            return ucggbh.Text + "-" + (i + 1);
        }
        #endregion

        #region 设置附加信息并绑定数据初始化五个下拉列表
        /// <summary>
        /// Fills the drop-down lists: the numbers 1 to 10 for the maximum-sections count,
        /// dictionary values for funding source, small project, send method and requirement, and
        /// two fixed publish places. It sets the date fields to now and registers four combos with
        /// the base class before ComboxIsEnable runs.
        /// </summary>
        public virtual void InitData()
        {
            for (int i = 1; i <= 10; i++)
            {
                ucZdbds.Items.Add(i + "");
            }

            UCGUIHelper.BindComboBox("资金来源", ucZjly);
            UCGUIHelper.BindComboBox("小型项目", cbXxxm);
           cbXxxm.Text="否";
            ucFbwz.Items.Add("网上");
            ucFbwz.Items.Add("交易厅电子屏");
            ucBlrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ucBz2.Text = DateTime.Now.ToString("yyyy-MM-dd ");
            ucCreatDate.Text = DateTime.Now.ToString();

            UCGUIHelper.BindComboBox("发包方式", ucFbfs);
            UCGUIHelper.BindComboBoxValue("投标要求", ucXmfzrtbyq,true);
            base.EnableCombox.Add(ucFbfs);
            base.EnableCombox.Add(ucDljgbbr);
            base.EnableCombox.Add(ucXmfzrtbyq);
            base.EnableCombox.Add(ucZdbds);

            base.ComboxIsEnable();
        }
        #endregion

        #region 查询招标公告单据

        /// <summary>
        /// 查询备案单据
        /// </summary>
        /// <param name="view">视图</param>
        /// <param name="where">视图条件列</param>
        /// <param name="value">视图条件的值</param>
        /// <returns></returns>
        public DataTable BindBdxx(string view, string where,string value)
        {
            return BaseBLL.Find(view, where, value);
        }

        /// <summary>
        /// 作废列表没有数据时，根据报建编号，从报建单据中获取数据绑定公告单据TextBox
        /// </summary>
        public void BindDataNull()
        {
            // Only the last matching row remains in the fields, because each row overwrites the
            // previous one. The spbm column fills the approval-office field and sqlxdw fills the
            // client-name field.
            DataTable dtZbgg = BaseBLL.Find("v_zbgg_yqzb_no", "bjbh", base.PK );
            foreach (DataRow r in dtZbgg.Rows)
            {
                ucBjbh.Text = r["bjbh"].ToString();
                ucPzwh.Text = r["pzwh"].ToString();
                ucXmmc.Text = r["xmmc"].ToString();
                ucGcdd.Text = r["gcdd"].ToString();
                ucPzjg.Text = r["spbm"].ToString();
                ucZbrmc.Text = r["sqlxdw"].ToString();
            }
        }

        #endregion

        #region 绑定标段列表ListView
        /// <summary>
        /// 绑定添加标段列表
        /// </summary>
        /// <param name="bdlist"></param>
        public void BindLvbdAddList(DataTable bdlist)
        {
            // Starts the list and BDlist afresh. Each row then adds one list item, one DMNZBGG_BD
            // and one false upload flag, which keeps them at the same index.
            lvBDList.Items.Clear();
            BDlist.Clear();
            ListViewItem item = null;
            if (bdlist.Rows.Count > 0)
            {
                foreach (DataRow r in bdlist.Rows)
                {
                    item = new ListViewItem();
                    item.Text = r["bdbh"].ToString();
                    item.SubItems.Add(r["fbnr"].ToString());
                    item.SubItems.Add(r["jzmj"].ToString());
                    item.SubItems.Add(r["htgsj"].ToString());
                    item.SubItems.Add(r["gcgm"].ToString());
                    // New sections show, and store, the current time as both planned start and
                    // planned finish until they are edited.
                    item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    lvBDList.Items.Add(item);

                    DMNZBGG_BD tmp = new DMNZBGG_BD();
                    tmp.Bdbh = r["bdbh"].ToString();
                    tmp.Fbnr = r["fbnr"].ToString();
                    tmp.Gm = r["gcgm"].ToString();
                    tmp.Bjbh = r["bjbh"].ToString();
                    // 保存时标段的公告编号即公告的主键；标段对话框按它存取预审文件
                    tmp.Ggbh = PK;
                    tmp.Id = CommonSrv.GetID();
                    tmp.Jhkgrq = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    tmp.Jhjgrq = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    tmp.State = "0";

                    // An empty area or htgsj becomes 0. Any other text must be a number, or
                    // double.Parse throws FormatException.
                    if (r["jzmj"].ToString() == string.Empty || r["jzmj"].ToString() == null)
                        tmp.Jzmj = 0;
                    else
                        tmp.Jzmj = double.Parse(r["jzmj"].ToString());

                    if (r["htgsj"] == null || r["htgsj"].ToString() == string.Empty)
                        tmp.Zbje = 0;
                    else
                        tmp.Zbje = double.Parse(r["htgsj"].ToString());

                    BDlist.Add(tmp);
                    isUploadYswj.Add(false);
                }
            }
            else
                UCGUIHelper.MessageToUser("没有标段可发布");
        }

        /// <summary>
        /// 绑定修改标段列表
        /// </summary>
        /// <param name="bdlist"></param>
        public void BindLvbdEditList(DataTable bdlist)
        {
            // Clears all three parallel collections, so row j, BDlist[j] and isUploadYswj[j] stay
            // aligned for stored sections.
            lvBDList.Items.Clear();
            BDlist.Clear();
            isUploadYswj.Clear();
            ListViewItem item = null;
            if (bdlist.Rows.Count > 0)
            {
                for (int j = 0; j < bdlist.Rows.Count; j++)
                {
                    DataRow r = bdlist.Rows[j];
                    item = new ListViewItem();
                    item.Text = r["bdbh"].ToString();
                    item.SubItems.Add(r["fbnr"].ToString());
                    item.SubItems.Add(r["jzmj"].ToString());
                    item.SubItems.Add(r["zbje"].ToString());
                    item.SubItems.Add(r["gm"].ToString());
                    item.SubItems.Add(DateTime.Parse(r["jhkgrq"].ToString()).ToShortDateString());
                    item.SubItems.Add(DateTime.Parse(r["jhjgrq"].ToString()).ToShortDateString());
                    lvBDList.Items.Add(item);

                    DMNZBGG_BD tmp = new DMNZBGG_BD();
                    tmp.Bdbh = r["bdbh"].ToString();
                    tmp.Fbnr = r["fbnr"].ToString();
                    tmp.Gm = r["gm"].ToString();
                    tmp.Bjbh = ucBjbh.Text;
                    tmp.Id = r["id"].ToString();
                    tmp.Ggbh = r["ggbh"].ToString();
                    tmp.Jhkgrq = DateTime.Parse(r["jhkgrq"].ToString());
                    tmp.Jhjgrq = DateTime.Parse(r["jhjgrq"].ToString());
                    tmp.Bz1 = r["bz1"].ToString();
                    tmp.Bz2 = BaseBLL.FormatDateTimeByString(r["bz2"].ToString());
                    tmp.BdJG = r["bdjg"].ToString();
                    tmp.Sfzf = r["sfzf"].ToString();
                    tmp.State = base.State;
                    tmp.Createdate = BaseBLL.FormatDateTimeByString(r["createdate"].ToString());
                    tmp.CreateUser = r["createUser"].ToString();
                    tmp.Wjmc = r["wjmc"].ToString();
                    tmp.Wjdz = r["wjdz"].ToString();
                    tmp.Bzjjsrq = BaseBLL.FormatDateTimeByString(r["bzjjsrq"].ToString());
                    if (r["jzmj"].ToString() == string.Empty || r["jzmj"].ToString() == null)
                        tmp.Jzmj = 0;
                    else
                        tmp.Jzmj = double.Parse(r["jzmj"].ToString());

                    if (r["zbje"] == null || r["zbje"].ToString() == string.Empty)
                        tmp.Zbje = 0;
                    else
                        tmp.Zbje = double.Parse(r["zbje"].ToString());

                    tmp.Bdbm = r["bdbm"].ToString();
                    tmp.Jnje = string.IsNullOrEmpty(r["jnje"].ToString()) ? 0 : double.Parse(r["jnje"].ToString());
                    // Sections saved without a code get one from the announcement code, if there
                    // is one. With several rows, row j gets GetBDBM(j), for example j = 1 gives
                    // "-02". A single row gets the bare code.
                    if (string.IsNullOrEmpty(tmp.Bdbm) && !string.IsNullOrEmpty(ucggbh.Text))
                    {
                        if (bdlist.Rows.Count > 1)
                            tmp.Bdbm = GetBDBM(j);
                        else
                            tmp.Bdbm = ucggbh.Text;
                    }
                    // 已有标段的预审文件：已保存文件地址的为已上传
                    isUploadYswj.Add(!string.IsNullOrEmpty(tmp.Wjdz));
                    BDlist.Add(tmp);
                }
            }
            else
                UCGUIHelper.MessageToUser("没有标段可发布");
        }
        #endregion

        #region 判断是否可以编辑监理费用
        /// <summary>
        /// 是否为市政工程、道路沥青、土石方
        /// </summary>
        /// <param name="bjbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public bool IsEnableJnbzJ(string bjbh, string bdbh)
        {
            // Reads only the first row returned, so the lookup must return at least one row. 市政工程
            // with 监理 gives false; 市政工程, 道路沥青 or 土石方 otherwise gives true; every other category
            // gives false.
            DataTable dtb = ZBGGBLL.GetBDLB(bjbh, bdbh);
            string bdlb = dtb.Rows[0]["bdlb"].ToString();
            string rwlb = dtb.Rows[0]["rwlb"].ToString();
            if (bdlb.Trim().Equals("市政工程") && rwlb.Trim().Equals("监理"))
                return false;
            else if (bdlb.Trim().Equals("市政工程") || bdlb.Trim().Equals("道路沥青") || bdlb.Trim().Equals("土石方"))
                return true;
            else return false;

        }
        #endregion

        #region 标段编辑
        private void lvBDList_ItemActivate(object sender, EventArgs e)
        {
            // isel and idx both give the position of the first selected row. That position is used
            // for the list item, BDlist and isUploadYswj.
            int isel = lvBDList.SelectedIndices[0];
            int idx = lvBDList.SelectedItems[0].Index;
            DMNZBGG_BD bd = null;
            bd = BDlist[isel];
            if (bd != null)
            {
                FormEditBD fe = new FormEditBD(bd);
                fe.isBDBMEnable = isBDBMEnable;
                fe.isSZGC = IsEnableJnbzJ(bd.Bjbh, bd.Bdbh);
                if (State == "1" || isEditBD)// 标段状态1表示 可以修改的
                    fe.isEdit = true;
                if (fe.ShowDialog() == DialogResult.OK)
                {
                    DMNZBGG_BD _bd = fe.Zbgg_bd;
                    ListViewItem item = lvBDList.Items[isel];
                    item.SubItems.Clear();
                    item.Text = _bd.Bdbh;
                    item.SubItems.Add(_bd.Fbnr);
                    item.SubItems.Add(_bd.Jzmj.ToString());
                    item.SubItems.Add(_bd.Zbje.ToString());
                    item.SubItems.Add(_bd.Gm);
                    item.SubItems.Add(_bd.Jhkgrq.ToShortDateString());
                    item.SubItems.Add(_bd.Jhjgrq.ToShortDateString());
                    // The dialog's section replaces the stored one, and the row is ticked, so an
                    // edited section is included in getCheckBD.
                    BDlist[isel] = _bd;
                    if (fe.isSave ) 
                    {
                        isUploadYswj[idx] = true;
                    }
                    lvBDList.Items[idx].Checked = true;
                }
            }
        }
        #endregion

        #region 添加时验证
        /// <summary>
        /// 添加时验证
        /// 是否有选择标段
        /// </summary>
        /// <returns>没有选返回false</returns>
        public bool isDBNull()
        {
            // When adding, a single section is ticked automatically, and the result is false only
            // if no row is ticked. In any other action the method returns true.
            if (Action == LZDataAction._添加)
            {
                if (lvBDList.Items.Count == 1)
                    lvBDList.Items[0].Checked = true;
                if (lvBDList.CheckedItems.Count == 0)
                    return false;
                return true;
            }
            return true;
        }
        #endregion

        #region 获取公告编号
        /// <summary>
        /// 获取最新的最小的招标公告编号
        /// </summary>
        /// <returns></returns>
        public string getZBGGBH()
        {
            return ZBGGBLL.GetGGBH();
        }
        #endregion

        #region 获取选择的标段

        /// <summary>
        /// 获取选择的标段
        /// </summary>
        /// <returns></returns>
        public IList<DMNZBGG_BD> getCheckBD()
        {
            // Takes the section for each ticked row by its index in BDlist, and adds the current
            // login details to that section object before returning it.
            IList<DMNZBGG_BD> list = new List<DMNZBGG_BD>();
            foreach (ListViewItem item in lvBDList.Items)
            {
                if (item.Checked)
                {
                    DMNZBGG_BD bdzhuan = BDlist[item.Index];
                    GetUserInfo(bdzhuan);
                    list.Add(bdzhuan);
                }
            }
            return list;
        }

        /// <summary>
        /// 修改一起获取是否选择标段上传预审资格证文件
        /// </summary>
        public void getSelectUploadYswj()
        {
            selectUploadYswj.Clear();
            // Ticks a lone section, as isDBNull does. The flags are then gathered for ticked rows
            // only, so flag n belongs to the nth ticked row, not the nth row of the list.
            if (lvBDList.Items.Count == 1)
                    lvBDList.Items[0].Checked = true;

            foreach (ListViewItem item in lvBDList.Items)
            {
                if (item.Checked)
                {
                    selectUploadYswj.Add(isUploadYswj[item.Index]);
                }
            }
        }
        #endregion

        /// <summary>
        /// 绑定代理机构信息
        /// </summary>
        /// <param name="dljgbh"></param>
        /// <param name="bbr">指定项目编标人说明项</param>
        /// <param name="bbrbh">指定项目编标人编号（对说明项编号）</param>
        private void BindDljgData(string dljgbh, string bbr, string bbrbh)
        {
            // Rebuilds the compiler list as a table whose first row is blank, followed by each
            // user from v_jzxfb_ok of type 代理机构编标人员, shown as name(card id) with yhbh as the
            // value. If there is none, the given bbr and bbrbh form the only extra row.
            ucDljgbbr.DataSource = null;
            ucDljgbbr.Items.Clear();
            ucDljgbbr.Items.Add("");

            DataTable dtb = new DataTable();
            dtb.Columns.Add("yhlx");
            dtb.Columns.Add("yhbh");

            DataRow row = dtb.NewRow();
            row["yhlx"] = "";
            row["yhbh"] = "";
            dtb.Rows.Add(row);

            bool exists = false;// 标识该代理机构是否有编标人员
            IList<JALNENIA.IIdentifiedBase> list = CommonSrv.DataTable2DMNList(NORTAVEL.DMN.BaseBLL.Find("v_jzxfb_ok", "dwbh", dljgbh), typeof(DMNV_jzxfb_ok));
            foreach (JALNENIA.IIdentifiedBase ii in list)
            {
                JALNENIA.DMN.DMNV_jzxfb_ok jz = (JALNENIA.DMN.DMNV_jzxfb_ok)ii;
                if (jz.yhlx == "代理机构编标人员")
                {
                    DataRow _row = dtb.NewRow();
                    _row["yhlx"] = jz.yhxm+"("+jz.sfzhm+")";
                    _row["yhbh"] = jz.yhbh;
                    dtb.Rows.Add(_row);
                    exists = true;
                }
            }
            if (!exists)
            {
                DataRow _row = dtb.NewRow();
                _row["yhlx"] = bbr;
                _row["yhbh"] = bbrbh;
                dtb.Rows.Add(_row);
            }

            ucDljgbbr.DataSource = dtb;
            ucDljgbbr.DisplayMember = "yhlx";
            ucDljgbbr.ValueMember = "yhbh";
        }

        /// <summary>
        /// 绑定代理机构的经办人、项目负责人
        /// </summary>
        private void BindDLJG_kbrAndDLJG_jbr()
        {
            // Only the two agency roles are filled. The name is shown with the card id in
            // brackets, and the user code goes into the hidden number field.
            if (LzUser.Type == "代理机构经办人")
            {
                ucDljgjbr.Text = LzUser.Name + "(" + lzUser.UserCardId + ")";
                ucDljgjbrbh.Text = LzUser.Code;
            }
            else if (LzUser.Type == "代理机构项目负责人")
            {
                ucDljgkbr.Text = LzUser.Name + "(" + lzUser.UserCardId + ")";
                ucDljgkbrbh.Text = LzUser.Code;
            }
        }

        /// <summary>
        /// 代理机构改变时绑定文本资质证书编号
        /// </summary>
        /// <param name="dljgbh"></param>
        private void ucZbdljg_Bind(string dljgbh)
        {

            // If several rows match, the certificate number of the last row wins. The compiler
            // list is then rebuilt with no saved compiler to fall back on.
            DataTable dtb = BaseBLL.Find("v_qy_dljg", "qybh", dljgbh);
            foreach (DataRow r in dtb.Rows)
            {
                ucZzzsbh.Text = r["Zzzsbh"].ToString();
            }

            BindDljgData(dljgbh,"","");
        }

        /// <summary>
        /// 将代理机构、项目业主的焦点转移至label3上位置，否则Combobox就无法正常显示
        /// </summary>
        public void Focus()
        {
            // Called at the end of BindData and ChangedAction.
            label3.Focus();
        }

        #region 验证

        /// <summary>
        /// 重写父类Validate验证方法实现多个验证
        /// 备案完成的时候需验证是否有选定标段
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Base validation runs first, and its failure returns at once. The checks after it all
            // run and add their messages before the combined result is returned.
            bool _returnFalue = base.Validate();

            if (_returnFalue == false)
                return _returnFalue;

            if (!isDBNull())
            {
                _returnFalue = false;
                validateMsg.AppendLine("至少选择一个标段！");
            }
            if (Action == LZDataAction._添加)
            {
                getSelectUploadYswj();
                for (int i = 0; i < selectUploadYswj.Count; i++)
                {
                    if (!selectUploadYswj[i])
                    {
                        _returnFalue = false;
                        int tempint = i + 1;
                        // The number counts ticked sections, not list rows. For example, if rows 1
                        // and 3 are ticked and row 3 has no file, the message names section 2.
                        validateMsg.AppendLine("第" + tempint.ToString() + "个标段没有上传文件，请双击标段上传预审文件！");
                    }
                }
            }
            if (Tbbm_list == null || Tbbm_list.Count == 0)
            {
                validateMsg.AppendLine("无企业被邀请！");
                _returnFalue = false;
            }
            return _returnFalue;
        }

        #endregion
        #region 用户操作日志信息
        /// <summary>
        /// Each read creates a new UserLog, and the setter discards the value it is given.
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

        public void GetUserInfo(object dmnbase)
        {
            // Chooses the target by runtime type name. Any object other than DMNZBGG_BD is treated
            // as a DMNZBGG.
            if (dmnbase.GetType().Name == "DMNZBGG_BD")
            {
                DMNZBGG_BD zbggBD = dmnbase as DMNZBGG_BD;
            
                NORTAVEL.DMN.IDMNUserBase userBase = GetUserlog.GetUserInfo();
                zbggBD.Loginid = userBase.Loginid;
                zbggBD.Loginname = userBase.Loginname;
                zbggBD.LastUpdateTime = userBase.LastUpdateDateTime;
                if (Action == LZDataAction._添加)
                {
                    zbggBD.CreateUser = userBase.CreateUser;
                    zbggBD.Createdate = userBase.Createdate;
                }
                zbggBD.Operater = userBase.Operater;
            }
            else
            {
                DMNZBGG zbgg = dmnbase as DMNZBGG;
                
                NORTAVEL.DMN.IDMNUserBase userBase = GetUserlog.GetUserInfo();
                zbgg.Loginid = userBase.Loginid;
                zbgg.Loginname = userBase.Loginname;
                zbgg.LastUpdateTime = userBase.LastUpdateDateTime;
                if (Action == LZDataAction._添加)
                {
                    zbgg.CreateUser = userBase.CreateUser;
                    zbgg.Createdate = userBase.Createdate;
                }
                else if (Action == LZDataAction._为备案)
                {
                    // When filing for record, the publisher becomes the login name, or "TEST" if
                    // that is empty, and the handling date becomes now.
                    zbgg.Fbr = userBase.Loginname == "" ? "TEST" : userBase.Loginname;
                    zbgg.Blrq = DateTime.Now;
                }
                zbgg.Operater = userBase.Operater;
            }
        }
        #endregion

        #region 添加或修改时，将公告编号传到标段列表
        /// <summary>
        /// Gives every section the current PK as its announcement id, for use once PK has been set
        /// for an add or an edit.
        /// </summary>
        public void getEditBD()
        {
            foreach (DMNZBGG_BD i in BDlist)
            {
                i.Ggbh = PK;
            }
        }
        #endregion

        private void btnDel_Click(object sender, EventArgs e)
        {
            IList<string> sel = new List<string>();
           
            DialogResult res = UCGUIHelper.MessageQuestion("删除以后无法恢复，您确定要删除吗？", "删除");
            if (res == DialogResult.OK)
            {
                for (int i = 0; i < this.dgBmqy.RowCount; i++)
                {
                    // EditedFormattedValue is used so that a tick not yet committed to the cell
                    // still counts.
                    string b = this.dgBmqy.Rows[i].Cells[0].EditedFormattedValue.ToString();
                    if (b == "True")
                    {
                        sel.Add(this.dgBmqy.Rows[i].Cells["Id"].Value.ToString());
                    }
                    else
                    { continue; }
                }
                // Exactly one ticked row is required. The company is removed from the list, its id
                // is kept in _DelList, and the grid is unbound here and bound again by
                // BindTbbm_list.
                if (sel.Count == 1)
                {
                    for (int i = 0; i < _tbbm_listList.Count; i++)
                    {
                        if (_tbbm_listList[i].Id == sel[0].ToString())
                        {
                            dgBmqy.DataSource = null;
                            _DelList.Add(_tbbm_listList[i].Id);
                            _tbbm_listList.RemoveAt(i);
                            CommFun.ShowOkBox("删除成功！");
                            break;
                        }
                    }
                    BindTbbm_list();
                }
                else
                {
                    CommFun.ShowNoBox("只能选择一条数据！");
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            IList<string> sel = new List<string>();
           
            // Same single-tick rule as delete, but without a confirmation prompt.
            for (int i = 0; i < this.dgBmqy.RowCount; i++)
            {
                string b = this.dgBmqy.Rows[i].Cells[0].EditedFormattedValue.ToString();
                if (b == "True")
                {
                    sel.Add(this.dgBmqy.Rows[i].Cells["Id"].Value.ToString());
                }
                else
                { continue; }
            }
            if (sel.Count == 1)
            {
                for (int i = 0; i < _tbbm_listList.Count; i++)
                {
                    if (_tbbm_listList[i].Id == sel[0].ToString())
                    {
                                FormTbbm_List fq = new FormTbbm_List(_tbbm_listList[i]);
                                if (fq.ShowDialog() == DialogResult.OK)
                                {
                                    // The edited company is removed and added again at the end, so
                                    // an edited row moves to the bottom of the grid.
                                    _tbbm_listList.RemoveAt(i);
                                    _tbbm_listList.Add(fq.GetTbbmList());
                                }
                                BindTbbm_list();
                                break;
                     }
                }
            }
            else
            {
                CommFun.ShowNoBox("只能选择一条数据！");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DMNTBBM_List tmpd = null;
            FormTbbm_List fa = new FormTbbm_List(null);
                // Tells the company dialog whether the small-project combo reads 是, as 1, or
                // anything else, as 0.
                fa.IsProjectInfo = cbXxxm.Text == "是" ? 1 : 0;
            if (fa.ShowDialog() == DialogResult.OK)
            {
                tmpd = fa.GetTbbmList();
                // The project number from ucBjbh is stored on each new invited company.
                tmpd.Xmbh = ucBjbh.Text;
                _tbbm_listList.Add(tmpd);
                BindTbbm_list();
            }
        }

        private void BindTbbm_list()
        {
            if (_tbbm_listList != null && _tbbm_listList.Count > 0)
            {
                dgBmqy.DataSource = null;
                // The list is bound through a new BindingSource each time, so the grid shows the
                // list's current contents.
                BindingSource bs = new BindingSource();
                bs.DataSource = _tbbm_listList;
                dgBmqy.DataSource = bs;
                dgBmqy.Refresh();
            }
            else
                dgBmqy.DataSource = null;
            // Gives readable headers to the tick column and five company columns and hides every
            // other column. Hidden columns such as Id stay in the grid, so the delete and edit
            // buttons can still read Cells["Id"].
            for (int i = 0; i < dgBmqy.Columns.Count; i++)
            {
                switch (dgBmqy.Columns[i].Name.ToLower())
                {

                    case "colcheck":
                        dgBmqy.Columns[i].HeaderText = "选择";
                        break;
                    case "qymc":
                        dgBmqy.Columns[i].HeaderText = "企业名称";
                        dgBmqy.Columns[i].ReadOnly = true;
                        dgBmqy.Columns[i].Width = 300;
                        break;
                    case "qyzz":
                        dgBmqy.Columns[i].HeaderText = "企业资质";
                        dgBmqy.Columns[i].ReadOnly = true;
                        break;
                    case "qyzzdj":
                        dgBmqy.Columns[i].HeaderText = "企业资质等级";
                        dgBmqy.Columns[i].ReadOnly = true;
                        break;
                   
                    case "xmjlxm":
                        dgBmqy.Columns[i].HeaderText = "项目负责人";
                        dgBmqy.Columns[i].ReadOnly = true;
                        break;
                    case "xmjlzzdj":
                        dgBmqy.Columns[i].HeaderText = "项目负责人资质等级";
                        dgBmqy.Columns[i].ReadOnly = true;
                        break;

                    default:
                        dgBmqy.Columns[i].Visible = false;
                        break;
                }
            }
        }

        private void ucFbfs_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 地图定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDtdw_Click(object sender, EventArgs e) {

            // The map dialog opens at the project address and the current coordinates.
            GMapForm gmap = new GMapForm(ucGcdd.Text, ucJd.Text.Trim(),ucWd.Text.Trim());
            if (gmap.ShowDialog() == DialogResult.OK)
            {
                string locateStr = ((GMapForm)gmap).GetLocate;
                if (locateStr != "")
                {
                    // The result is split on '|' into longitude, then latitude. For example,
                    // "102.7|25.0" sets 102.7 and 25.0. A non-empty result without '|' would make
                    // loc[1] throw.
                    string[] loc = locateStr.Split(new char[] { '|' });
                    ucJd.Text = loc[0];
                    ucWd.Text = loc[1];
                }
            }
        }
    }
}

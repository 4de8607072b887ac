/*
 * Shows the announcement and section details of one record in two disabled group boxes and
 * rebuilds a DMNZBGGAddBDInfo from them. BindData fills eight fields after clearing them, either
 * from a record loaded by primary key through CommonSrv or from a record the caller passes in. The
 * BindZBGGInfo overloads fill from rows of a DataTable, including the hidden scale and number
 * fields, without clearing first. GetData reads the fields back into a new record, so the values
 * it returns depend on which binding path ran last.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Forms;

namespace NORTAVEL.Forms.Controls
{
    public partial class UCZBGGInfo : UCEditBase
    {
        #region 初始化

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UCZBGGInfo()
        {
            // Both group boxes start disabled, so every field is display-only unless a caller
            // enables them. The scale, area and three number fields are also hidden.
            InitializeComponent();
        }
        #endregion

        #region 重写方法
        protected override void Dispose(bool disposing)
        {
            // With disposing false the call comes from the finalizer, where the managed components
            // must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own resources after this control's components are
            // released.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.gopBDxx = new System.Windows.Forms.GroupBox();
            this.ucGm = new LZTools.Forms.UCDataItem();
            this.NoticeNumber = new LZTools.Forms.UCDataItem();
            this.FilingNumber = new LZTools.Forms.UCDataItem();
            this.ucFbnr = new System.Windows.Forms.TextBox();
            this.ucJzmj = new LZTools.Forms.UCDataItem();
            this.lblfbnr = new System.Windows.Forms.Label();
            this.SectionNumber = new LZTools.Forms.UCDataItem();
            this.SectionCode = new LZTools.Forms.UCDataItem();
            this.ucZbje = new LZTools.Forms.UCDataItem();
            this.gopGGxx = new System.Windows.Forms.GroupBox();
            this.NoticeCode = new LZTools.Forms.UCDataItem();
            this.ucPzwh = new LZTools.Forms.UCDataItem();
            this.ProjectName = new LZTools.Forms.UCDataItem();
            this.ucZbrmc = new LZTools.Forms.UCDataItem();
            this.panel1.SuspendLayout();
            this.gopBDxx.SuspendLayout();
            this.gopGGxx.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gopBDxx);
            this.panel1.Controls.Add(this.gopGGxx);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(718, 201);
            this.panel1.TabIndex = 0;
            // 
            // gopBDxx
            // 
            this.gopBDxx.Controls.Add(this.ucGm);
            this.gopBDxx.Controls.Add(this.NoticeNumber);
            this.gopBDxx.Controls.Add(this.FilingNumber);
            this.gopBDxx.Controls.Add(this.ucFbnr);
            this.gopBDxx.Controls.Add(this.ucJzmj);
            this.gopBDxx.Controls.Add(this.lblfbnr);
            this.gopBDxx.Controls.Add(this.SectionNumber);
            this.gopBDxx.Controls.Add(this.SectionCode);
            this.gopBDxx.Controls.Add(this.ucZbje);
            this.gopBDxx.Dock = System.Windows.Forms.DockStyle.Top;
            this.gopBDxx.Enabled = false;
            this.gopBDxx.Location = new System.Drawing.Point(0, 100);
            this.gopBDxx.Name = "gopBDxx";
            this.gopBDxx.Size = new System.Drawing.Size(718, 96);
            this.gopBDxx.TabIndex = 24;
            this.gopBDxx.TabStop = false;
            this.gopBDxx.Text = "标段信息";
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
            this.ucGm.Location = new System.Drawing.Point(514, 35);
            this.ucGm.Name = "ucGm";
            this.ucGm.Need = false;
            this.ucGm.ReadOnly = false;
            this.ucGm.RegexMessage = "规模输入无效，请重新输入！\r\n长度在100内！";
            this.ucGm.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGm.Size = new System.Drawing.Size(178, 21);
            this.ucGm.TabIndex = 92;
            this.ucGm.Value = "";
            this.ucGm.Visible = false;
            // 
            // NoticeNumber
            // 
            this.NoticeNumber.AutoValidated = true;
            this.NoticeNumber.DataSource = null;
            this.NoticeNumber.DefaultText = "";
            this.NoticeNumber.Empty = false;
            this.NoticeNumber.Enabled = false;
            this.NoticeNumber.IsValid = false;
            this.NoticeNumber.LabelText = "公告编号";
            this.NoticeNumber.LabelWidth = 59;
            this.NoticeNumber.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NoticeNumber.Location = new System.Drawing.Point(511, 35);
            this.NoticeNumber.Name = "ucGgbh";
            this.NoticeNumber.Need = true;
            this.NoticeNumber.ReadOnly = true;
            this.NoticeNumber.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.NoticeNumber.RegexText = "^[\\s\\S]{0,100}$";
            this.NoticeNumber.Size = new System.Drawing.Size(150, 21);
            this.NoticeNumber.TabIndex = 91;
            this.NoticeNumber.Value = "";
            this.NoticeNumber.Visible = false;
            // 
            // FilingNumber
            // 
            this.FilingNumber.AutoValidated = true;
            this.FilingNumber.DataSource = null;
            this.FilingNumber.DefaultText = "";
            this.FilingNumber.Empty = false;
            this.FilingNumber.Enabled = false;
            this.FilingNumber.IsValid = false;
            this.FilingNumber.LabelText = "报建编号";
            this.FilingNumber.LabelWidth = 59;
            this.FilingNumber.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FilingNumber.Location = new System.Drawing.Point(511, 35);
            this.FilingNumber.Name = "ucBjbh";
            this.FilingNumber.Need = true;
            this.FilingNumber.ReadOnly = true;
            this.FilingNumber.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在100内！";
            this.FilingNumber.RegexText = "^[\\s\\S]{0,100}$";
            this.FilingNumber.Size = new System.Drawing.Size(188, 21);
            this.FilingNumber.TabIndex = 89;
            this.FilingNumber.Value = "";
            this.FilingNumber.Visible = false;
            // 
            // ucFbnr
            // 
            this.ucFbnr.Enabled = false;
            this.ucFbnr.Location = new System.Drawing.Point(76, 47);
            this.ucFbnr.Multiline = true;
            this.ucFbnr.Name = "ucFbnr";
            this.ucFbnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucFbnr.Size = new System.Drawing.Size(415, 42);
            this.ucFbnr.TabIndex = 18;
            // 
            // ucJzmj
            // 
            this.ucJzmj.AutoValidated = true;
            this.ucJzmj.DataSource = null;
            this.ucJzmj.DefaultText = "";
            this.ucJzmj.Empty = false;
            this.ucJzmj.Enabled = false;
            this.ucJzmj.IsValid = false;
            this.ucJzmj.LabelText = "建筑面积(平方米)";
            this.ucJzmj.LabelWidth = 101;
            this.ucJzmj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJzmj.Location = new System.Drawing.Point(493, 35);
            this.ucJzmj.Name = "ucJzmj";
            this.ucJzmj.Need = false;
            this.ucJzmj.ReadOnly = false;
            this.ucJzmj.RegexMessage = "建筑面积输入无效，必须为数字,请重新输入！";
            this.ucJzmj.RegexText = "^\\d+$";
            this.ucJzmj.Size = new System.Drawing.Size(199, 21);
            this.ucJzmj.TabIndex = 12;
            this.ucJzmj.Value = "";
            this.ucJzmj.Visible = false;
            // 
            // lblfbnr
            // 
            this.lblfbnr.AutoSize = true;
            this.lblfbnr.Location = new System.Drawing.Point(20, 56);
            this.lblfbnr.Name = "lblfbnr";
            this.lblfbnr.Size = new System.Drawing.Size(53, 12);
            this.lblfbnr.TabIndex = 17;
            this.lblfbnr.Text = "发包内容";
            // 
            // SectionNumber
            // 
            this.SectionNumber.AutoValidated = true;
            this.SectionNumber.DataSource = null;
            this.SectionNumber.DefaultText = "";
            this.SectionNumber.Empty = false;
            this.SectionNumber.Enabled = false;
            this.SectionNumber.IsValid = false;
            this.SectionNumber.LabelText = "标段编号";
            this.SectionNumber.LabelWidth = 59;
            this.SectionNumber.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SectionNumber.Location = new System.Drawing.Point(502, 35);
            this.SectionNumber.Name = "ucBdbh";
            this.SectionNumber.Need = true;
            this.SectionNumber.ReadOnly = true;
            this.SectionNumber.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.SectionNumber.RegexText = "^[\\s\\S]{0,100}$";
            this.SectionNumber.Size = new System.Drawing.Size(237, 21);
            this.SectionNumber.TabIndex = 90;
            this.SectionNumber.Value = "";
            this.SectionNumber.Visible = false;
            // 
            // SectionCode
            // 
            this.SectionCode.AutoValidated = true;
            this.SectionCode.DataSource = null;
            this.SectionCode.DefaultText = "";
            this.SectionCode.Empty = false;
            this.SectionCode.Enabled = false;
            this.SectionCode.IsValid = false;
            this.SectionCode.LabelText = "标段编码";
            this.SectionCode.LabelWidth = 54;
            this.SectionCode.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SectionCode.Location = new System.Drawing.Point(22, 20);
            this.SectionCode.Name = "ucBdbm";
            this.SectionCode.Need = false;
            this.SectionCode.ReadOnly = false;
            this.SectionCode.RegexMessage = "标段编码输入无效，请重新输入！\r\n长度在50内！";
            this.SectionCode.RegexText = "^[\\s\\S]{0,50}$";
            this.SectionCode.Size = new System.Drawing.Size(199, 21);
            this.SectionCode.TabIndex = 10;
            this.SectionCode.Value = "";
            // 
            // ucZbje
            // 
            this.ucZbje.AutoValidated = true;
            this.ucZbje.DataSource = null;
            this.ucZbje.DefaultText = "";
            this.ucZbje.Empty = false;
            this.ucZbje.Enabled = false;
            this.ucZbje.IsValid = false;
            this.ucZbje.LabelText = "招标金额(万)";
            this.ucZbje.LabelWidth = 77;
            this.ucZbje.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbje.Location = new System.Drawing.Point(253, 20);
            this.ucZbje.Name = "ucZbje";
            this.ucZbje.Need = false;
            this.ucZbje.ReadOnly = false;
            this.ucZbje.RegexMessage = "招标金额输入无效，必须为数字,请重新输入！";
            this.ucZbje.RegexText = "^[+|-]?\\d*\\.?\\d*$";
            this.ucZbje.Size = new System.Drawing.Size(238, 21);
            this.ucZbje.TabIndex = 13;
            this.ucZbje.Value = "";
            // 
            // gopGGxx
            // 
            this.gopGGxx.Controls.Add(this.NoticeCode);
            this.gopGGxx.Controls.Add(this.ucPzwh);
            this.gopGGxx.Controls.Add(this.ProjectName);
            this.gopGGxx.Controls.Add(this.ucZbrmc);
            this.gopGGxx.Dock = System.Windows.Forms.DockStyle.Top;
            this.gopGGxx.Enabled = false;
            this.gopGGxx.Location = new System.Drawing.Point(0, 0);
            this.gopGGxx.Name = "gopGGxx";
            this.gopGGxx.Size = new System.Drawing.Size(718, 100);
            this.gopGGxx.TabIndex = 23;
            this.gopGGxx.TabStop = false;
            this.gopGGxx.Text = "公告信息";
            // 
            // NoticeCode
            // 
            this.NoticeCode.AutoValidated = true;
            this.NoticeCode.DataSource = null;
            this.NoticeCode.DefaultText = "";
            this.NoticeCode.Empty = false;
            this.NoticeCode.Enabled = false;
            this.NoticeCode.IsValid = false;
            this.NoticeCode.LabelText = "公告编号";
            this.NoticeCode.LabelWidth = 54;
            this.NoticeCode.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NoticeCode.Location = new System.Drawing.Point(22, 20);
            this.NoticeCode.Name = "ucggbm";
            this.NoticeCode.Need = false;
            this.NoticeCode.ReadOnly = true;
            this.NoticeCode.RegexMessage = "公告编码输入无效，请重新输入！\r\n长度在50内！";
            this.NoticeCode.RegexText = "^[\\s\\S]{0,50}$";
            this.NoticeCode.Size = new System.Drawing.Size(199, 21);
            this.NoticeCode.TabIndex = 73;
            this.NoticeCode.Value = "";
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
            this.ucPzwh.Location = new System.Drawing.Point(277, 20);
            this.ucPzwh.Name = "ucPzwh";
            this.ucPzwh.Need = false;
            this.ucPzwh.ReadOnly = true;
            this.ucPzwh.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在50内！";
            this.ucPzwh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucPzwh.Size = new System.Drawing.Size(214, 21);
            this.ucPzwh.TabIndex = 74;
            this.ucPzwh.Value = "";
            // 
            // ProjectName
            // 
            this.ProjectName.AutoValidated = true;
            this.ProjectName.DataSource = null;
            this.ProjectName.DefaultText = "";
            this.ProjectName.Empty = false;
            this.ProjectName.Enabled = false;
            this.ProjectName.IsValid = false;
            this.ProjectName.LabelText = "项目名称";
            this.ProjectName.LabelWidth = 54;
            this.ProjectName.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ProjectName.Location = new System.Drawing.Point(22, 47);
            this.ProjectName.Name = "ucXmmc";
            this.ProjectName.Need = false;
            this.ProjectName.ReadOnly = false;
            this.ProjectName.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ProjectName.RegexText = "^[\\s\\S]{0,50}$";
            this.ProjectName.Size = new System.Drawing.Size(469, 21);
            this.ProjectName.TabIndex = 75;
            this.ProjectName.Value = "";
            // 
            // ucZbrmc
            // 
            this.ucZbrmc.AutoValidated = true;
            this.ucZbrmc.DataSource = null;
            this.ucZbrmc.DefaultText = "";
            this.ucZbrmc.Empty = false;
            this.ucZbrmc.Enabled = false;
            this.ucZbrmc.IsValid = false;
            this.ucZbrmc.LabelText = "招标人名称";
            this.ucZbrmc.LabelWidth = 65;
            this.ucZbrmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZbrmc.Location = new System.Drawing.Point(10, 74);
            this.ucZbrmc.Name = "ucZbrmc";
            this.ucZbrmc.Need = false;
            this.ucZbrmc.ReadOnly = false;
            this.ucZbrmc.RegexMessage = "招标人名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucZbrmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZbrmc.Size = new System.Drawing.Size(481, 21);
            this.ucZbrmc.TabIndex = 76;
            this.ucZbrmc.Value = "";
            // 
            // UCZBGGInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UCZBGGInfo";
            this.Size = new System.Drawing.Size(718, 201);
            this.panel1.ResumeLayout(false);
            this.gopBDxx.ResumeLayout(false);
            this.gopBDxx.PerformLayout();
            this.gopGGxx.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 控件变量
		/// <summary>
		/// panel1 fills the control. gopGGxx sits at y 0 and gopBDxx at y 100 below it, because
		/// both dock to the top and gopGGxx is added last.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gopBDxx;
        private System.Windows.Forms.TextBox ucFbnr;
		private System.Windows.Forms.Label lblfbnr;
		/// <summary>
		/// Public, so a containing form can read the section code directly without calling GetData.
		/// </summary>
		public LZTools.Forms.UCDataItem SectionCode;
		/// <summary>
		/// Its pattern accepts only whole digits, so "1200" passes and "1200.5" or "1,200" fails.
		/// </summary>
		private LZTools.Forms.UCDataItem ucJzmj;
		/// <summary>
		/// Its pattern allows an optional sign, digits and at most one decimal point, so "-12.5"
		/// passes and "1,000" fails.
		/// </summary>
		private LZTools.Forms.UCDataItem ucZbje;
        private System.Windows.Forms.GroupBox gopGGxx;
        public LZTools.Forms.UCDataItem NoticeCode;
        private LZTools.Forms.UCDataItem ucPzwh;
        public LZTools.Forms.UCDataItem ProjectName;
        private LZTools.Forms.UCDataItem ucZbrmc;
        /// <summary>
        /// The designer Name strings of these public fields, such as "ucGgbh", differ from the
        /// field names. A lookup by control name must use those strings.
        /// </summary>
        public LZTools.Forms.UCDataItem NoticeNumber;
        public LZTools.Forms.UCDataItem FilingNumber;
		public LZTools.Forms.UCDataItem SectionNumber;
        /// <summary>
        /// Filled only by BindZBGGInfo. GetData never reads it and Clear never resets it.
        /// </summary>
        private LZTools.Forms.UCDataItem ucGm;
		#endregion

		#region 方法
	
        /// <summary>
        /// Adds nothing beyond the base behaviour.
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
        }

        /// <summary>
        /// 用标段Id绑定
        /// </summary>
        public void BindData(string Id)
        {
            // Stays null in foreign-key mode, so the call below then only clears the fields.
            DMNZBGGAddBDInfo dmn = null ;
            // The base class's PKBindMode decides whether Id is a primary key to load or a foreign
            // key to remember.
            if (base.PKBindMode)
            {//主键绑定
                // PK is set before the load, so the query record carries the same Id that the
                // control keeps.
                this.PK = Id;
                dmn = new DMNZBGGAddBDInfo();
                dmn.Id = this.PK;
                // The loaded record reaches the fields only if it is a DMNZBGGAddBDInfo; otherwise
                // the next call leaves them cleared.
                dmn = CommonSrv.LoadEntity(dmn) as DMNZBGGAddBDInfo;
            }
            else
            {//外键绑定
                // Only FK is stored here. No record is loaded for a foreign key.
                this.FK = Id;
            }
           
            //载入
            BindData(dmn);
        }
        /// <summary>
        /// 用DMN绑定
        /// </summary>
        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            //填充
            Clear();

            // A record of another DMNBase type gives null here, just like a null argument.
            DMNZBGGAddBDInfo zbggBdDmn = dmn as DMNZBGGAddBDInfo;
            // A null record or one of another type ends with every field cleared and nothing
            // filled.
            if (zbggBdDmn == null)
            {
                return;
            }
            this.NoticeCode.Text = zbggBdDmn.Ggbm;
            this.SectionCode.Text = zbggBdDmn.Bdbm;
            this.ucFbnr.Text = zbggBdDmn.Fbnr;
            this.ucJzmj.Text = zbggBdDmn.Jzmj;
            this.ucPzwh.Text = zbggBdDmn.Pzwh;
            this.ProjectName.Text = zbggBdDmn.Xmmc;
            this.ucZbje.Text = zbggBdDmn.Zbje;
            this.ucZbrmc.Text = zbggBdDmn.Zbrmc;
        }
        /// <summary>
        /// 初始化获取招标公告数据
        /// </summary>
        /// <param name="ggbh">公告编号</param>
        /// <param name="bdbh">标段编号</param>
        public void  BindZBGGInfo(string ggbh, string bdbh)
        {
            // The view name and both keys go to BaseBLL, which returns the matching rows as a
            // table.
            DataTable data = BaseBLL.FindZBGGAndBDInfo("v_yswj_zbgg", ggbh, bdbh);
            // Each row overwrites the fields, so with several rows the last one wins. An empty
            // table leaves the current values untouched, and this method does not clear first.
            foreach (DataRow dr in data.Rows)
            {
                // A DBNull column becomes an empty string through ToString; a column absent from
                // the view throws.
                this.NoticeCode.Text = dr["ggbm"].ToString();
                this.SectionCode.Text = dr["bdbm"].ToString();
                this.ucPzwh.Text = dr["pzwh"].ToString();
                this.ProjectName.Text = dr["xmmc"].ToString();
                this.ucZbrmc.Text = dr["zbrmc"].ToString();
                this.ucZbje.Text = dr["zbje"].ToString();
                this.ucJzmj.Text = dr["jzmj"].ToString();
                this.ucFbnr.Text = dr["fbnr"].ToString();
                this.ucGm.Text = dr["gm"].ToString();
                // The notice and section numbers come from the arguments, not the row, so they
                // match the lookup keys even if the view returns other values.
                this.NoticeNumber.Text = ggbh;
                // The filing number has no argument of its own, so it is always taken from the
                // row.
                this.FilingNumber.Text = dr["bjbh"].ToString();
                this.SectionNumber.Text = bdbh;
            }
        }

        /// <summary>
        /// The caller supplies a table that already holds the view's columns, including ggbh and
        /// bdbh.
        /// </summary>
        public void BindZBGGInfo(DataTable dt)
        {
            // Same rules as the lookup overload: the last row wins, and an empty table changes
            // nothing. Here all twelve values, the numbers included, are read from the row.
            foreach (DataRow dr in dt.Rows)
            {
                this.NoticeCode.Text = dr["ggbm"].ToString();
                this.SectionCode.Text = dr["bdbm"].ToString();
                this.ucPzwh.Text = dr["pzwh"].ToString();
                this.ProjectName.Text = dr["xmmc"].ToString();
                this.ucZbrmc.Text = dr["zbrmc"].ToString();
                this.ucZbje.Text = dr["zbje"].ToString();
                this.ucJzmj.Text = dr["jzmj"].ToString();
                this.ucFbnr.Text = dr["fbnr"].ToString();
                this.ucGm.Text = dr["gm"].ToString();
                this.NoticeNumber.Text = dr["ggbh"].ToString();
                this.FilingNumber.Text = dr["bjbh"].ToString();
                this.SectionNumber.Text = dr["bdbh"].ToString();
            }
        }
        /// <summary>
        /// 获取页面数据，返回DMN
        /// </summary>
        public IIdentifiedBase GetData()
        {
            // The notice, filing and section numbers are read from hidden fields that only the
            // BindZBGGInfo overloads set, so binding through BindData leaves them as they were
            // before.
            DMNZBGGAddBDInfo zbggBdDmn = new DMNZBGGAddBDInfo ();

             // GetData creates a new record on each call. ucGm is not copied, so the scale shown
             // never reaches the result.
             zbggBdDmn.Ggbh =this.NoticeNumber.Text;
             zbggBdDmn.Ggbm = this.NoticeCode.Text;
             zbggBdDmn.Bdbh = this.SectionNumber.Text;
             zbggBdDmn.Bdbm = this.SectionCode.Text;
             zbggBdDmn.Bjbh = this.FilingNumber.Text;
             zbggBdDmn.Fbnr = this.ucFbnr.Text;
             zbggBdDmn.Jzmj =this.ucJzmj.Text;
             zbggBdDmn.Pzwh = this.ucPzwh.Text;
             zbggBdDmn.Xmmc = this.ProjectName.Text;
             zbggBdDmn.Zbje = this.ucZbje.Text;
             zbggBdDmn.Zbrmc = this.ucZbrmc.Text;
            return zbggBdDmn;
        }
        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            // Only the eight fields that BindData(DMNBase) fills are reset. The scale and the
            // three hidden number fields keep their values.
            this.NoticeCode.Clear();
            // Calls TextBox.Clear on ucFbnr and UCDataItem.Clear on the others.
            this.SectionCode.Clear();
            this.ucFbnr.Clear();
            this.ucJzmj.Clear();
            this.ucPzwh.Clear();
            this.ProjectName.Clear();
            this.ucZbje.Clear();
            this.ucZbrmc.Clear();
        }
        /// <summary>
        /// 清除主信息 主外键
        /// </summary>
        public void ClearButFK()
        {
        }
        /// <summary>
        /// 只读时的动作
        /// </summary>
        /// <param name="readOnly"></param>
        protected override void ChangedAction(bool readOnly)
        {
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void InitData()
        {
        }
		#endregion
	}
}

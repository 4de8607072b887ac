/*
 * Edits one JALNENIA.DMN.DMNCfsp record inside a group box of text, link and date controls.
 * BindData fills the controls from a record, either loaded by id or passed in, and GetData builds
 * a new record from whatever the controls currently show. ChangedAction enables or disables every
 * control together. AddInit calls BindWgs to stamp the current login and time into the hidden
 * creator fields. The three link handlers open picker dialogs and copy columns of the chosen row
 * into several fields; the project-lead picker refuses to open until ucQybh holds a value, which
 * the contractor picker or BindData supplies.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 案件初查-处罚审批表
    /// </summary>
    public partial class UCEditCFSP : Base.Forms.UCEditBase, Base.IUCEdit
    {
        /// <summary>
        /// The designer's Dispose disposes this container only when it is not null; nothing in the
        /// shown code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  UCEditCFSP 构造函数
        /// </summary>
        public UCEditCFSP()
        {
            // The link controls are created inside InitializeComponent, so the handlers can only
            // be attached after it has run.
            InitializeComponent();
            this.ucXmmc.OnLinkClick += new EventHandler(ucXmmc_OnLinkClick);
            this.ucCbdw.OnLinkClick += new EventHandler(ucCbdw_OnLinkClick);
            this.ucxmfzr.OnLinkClick += new EventHandler(ucxmfzr_OnLinkClick);
        }

        /// <summary>
        /// 子界面添加加载初始化
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
            // Writes the current user's login and the current time into the creator fields, which
            // are hidden, for a new record.
            this.BindWgs();
        }

        /// <summary>
        /// 绑定明细数据
        /// </summary>
        /// <param name="Id">主键或外键</param>
        public void BindData(string Id)
        {
            JALNENIA.DMN.DMNCfsp dmn = null;
            // In PK mode the id is this record's own key and the entity is loaded. Otherwise the
            // id is kept as FK, dmn stays null, and the call below only sets HasData to false.
            if (this.PKBindMode)
            {
                PK = Id;
                dmn = new JALNENIA.DMN.DMNCfsp();
                dmn.Id = this.PK;
                // The as cast turns any result that is not a DMNCfsp into null, which the overload
                // then treats as no data.
                dmn = CommonSrv.LoadEntity(dmn) as JALNENIA.DMN.DMNCfsp;
            }
            else
            {
                FK = Id;
            }
            this.BindData(dmn);
        }
        /// <summary>
        /// 绑定明细数据
        /// </summary>
        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            // Any other DMNBase, or null, sets HasData false and leaves the controls showing their
            // previous values.
            var DMN = dmn as JALNENIA.DMN.DMNCfsp;
            if (DMN != null)
            {
                HasData = true;
                // Keeping the record's id in PK makes GetData reuse it instead of requesting a new
                // one.
                this.PK = dmn.Id;
                ucBdbh.Text = DMN.Bdbh;
                ucCbdw.Text = DMN.Cbdw;
                ucCjr.Text = DMN.Cjr;
                // Dates are stored as strings, so they go through SetDate rather than being
                // assigned directly.
                SetDate(ucCjsj, DMN.Cjsj);
                SetDate(ucfgsj, DMN.Fgsj);
                ucfgzryj.Text = DMN.Fgzryj;
                ucGgbh.Text = DMN.Ggbh;
                ucHtJk.Text = DMN.Htjk;
                ucJbr.Text = DMN.Jbr;
                SetDate(ucjbsj, DMN.Jbsj);
                ucJsdw.Text = DMN.Jsdw;
                ucJsgm.Text = DMN.Jsgm;
                ucQybh.Text = DMN.Qybh;
                ucRybh.Text = DMN.Rybh;
                ucShryj.Text = DMN.Shryj;
                ucwfjbqk.Text = DMN.Wfjbqk;
                ucxmfzr.Text = DMN.Xmfzr;
                ucXmmc.Text = DMN.Xmmc;
                SetDate(ucZrsj, DMN.Zrsj);
                uczryj.Text = DMN.Zryj;
                ucZyjb.Text = DMN.Zyjb;
            }
            else
            {
                HasData = false;
            }
        }
        
        /// <summary>
        /// 日期框显示以文字保存的日期（按日期解析，空或无法解析时不变）
        /// </summary>
        private static void SetDate(DateTimePicker picker, string text)
        {
            DateTime date;
            // On null, empty or unparsable text, TryParse returns false and the picker keeps its
            // previous value. Parsing uses the current culture. A parsed date outside the picker's
            // MinDate–MaxDate range makes the Value setter throw ArgumentOutOfRangeException.
            if (DateTime.TryParse(text, out date))
                picker.Value = date;
        }

        /// <summary>
        /// 得到当前界面的实体
        /// </summary>
        public JALNENIA.IIdentifiedBase GetData()
        {
            JALNENIA.DMN.DMNCfsp dmn = new JALNENIA.DMN.DMNCfsp();
            // When PK is empty, because no record was bound, CommonSrv.GetID supplies the id for
            // the new entity.
            dmn.Id = string.IsNullOrEmpty(this.PK) ? NORTAVEL.SRV.CommonSrv.GetID() : this.PK;
            dmn.Bdbh = ucBdbh.Text;
            dmn.Cbdw = ucCbdw.Text;
            dmn.Cjr = ucCjr.Text;
            // Each date is saved as the picker's displayed text in its current Format, and SetDate
            // parses that text back when the record is loaded.
            dmn.Cjsj = ucCjsj.Text;
            dmn.Fgsj = ucfgsj.Text;
            dmn.Fgzryj = ucfgzryj.Text;
            dmn.Ggbh = ucGgbh.Text;
            dmn.Htjk = ucHtJk.Text;
            dmn.Jbr = ucJbr.Text;
            dmn.Jbsj = ucjbsj.Text;
            dmn.Jsdw = ucJsdw.Text;
            dmn.Jsgm = ucJsgm.Text;
            dmn.Qybh = ucQybh.Text;
            dmn.Rybh = ucRybh.Text;
            dmn.Shryj = ucShryj.Text;
            dmn.Wfjbqk = ucwfjbqk.Text;
            dmn.Xmfzr = ucxmfzr.Text;
            dmn.Xmmc = ucXmmc.Text;
            dmn.Zrsj = ucZrsj.Text;
            dmn.Zryj = uczryj.Text;
            dmn.Zyjb = ucZyjb.Text;
            return dmn;
        }
        
        /// <summary>
        /// 清空界面
        /// </summary>
        public void Clear()
        {
            
        }
        /// <summary>
        /// 清空FK界面
        /// </summary>
        public void ClearButFK()
        {   
        }

        protected override void ChangedAction(bool readOnly)
        {
            // Each input follows !readOnly, including the hidden fields, so readOnly = true
            // disables all of them.
            ucBdbh.Enabled = !readOnly;
            ucCbdw.Enabled = !readOnly;
            ucCjr.Enabled = !readOnly;
            ucCjsj.Enabled = !readOnly;
            ucfgsj.Enabled = !readOnly;
            ucfgzryj.Enabled = !readOnly;
            ucGgbh.Enabled = !readOnly;
            ucHtJk.Enabled = !readOnly;
            ucJbr.Enabled = !readOnly;
            ucjbsj.Enabled = !readOnly;
            ucJsdw.Enabled = !readOnly;
            ucJsgm.Enabled = !readOnly;
            ucQybh.Enabled = !readOnly;
            ucRybh.Enabled = !readOnly;
            ucShryj.Enabled = !readOnly;
            ucwfjbqk.Enabled = !readOnly;
            ucxmfzr.Enabled = !readOnly;
            ucXmmc.Enabled = !readOnly;
            ucZrsj.Enabled = !readOnly;
            uczryj.Enabled = !readOnly;
            ucZyjb.Enabled = !readOnly;

            #region 标签与分组
            lbl.Enabled = !readOnly;
            label1.Enabled = !readOnly;
            label2.Enabled = !readOnly;
            label3.Enabled = !readOnly;
            label4.Enabled = !readOnly;
            label5.Enabled = !readOnly;
            // Disabling the group box also makes all of its child controls unusable, whatever
            // their own Enabled values.
            gbCfsp.Enabled = !readOnly;
            #endregion
        }

        #region 方法
        /// <summary>
        /// 界面初始化数据
        /// </summary>
        public virtual void InitData()
        {
        }

        #endregion
        #region Event Form
        /// <summary>
        /// 绑定人员
        /// </summary>
        public void BindWgs()
        {
            NORTAVEL.ZBTB.Froms.UserLog ul = new NORTAVEL.ZBTB.Froms.UserLog();
            NORTAVEL.DMN.IDMNUserBase user = ul.GetUserInfo();
            // The login goes into ucCjr as plain text. The record keeps it through GetData,
            // because the field is hidden and cannot be edited.
            this.ucCjr.Text = user.Loginid;
            // The creation time is the moment the record is added.
            this.ucCjsj.Value = DateTime.Now;
        }
        /// <summary>
        /// 选择项目名称
        /// </summary>
        private void ucXmmc_OnLinkClick(object sender, EventArgs e)
        {
            FormSelXmInfo frm = new FormSelXmInfo();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Fields change only when the dialog returns OK with a non-null row. A missing
                // column name makes the DataRow indexer throw.
                DataRow row = frm.GetQYDT();
                if (row != null)
                {
                    this.ucXmmc.Text = row["xmmc"].ToString();
                    this.ucGgbh.Text = row["ggbh"].ToString();
                    this.ucBdbh.Text = row["bdbh"].ToString();
                }
            }
        }
        /// <summary>
        /// 选择承包单位
        /// </summary>
        private void ucCbdw_OnLinkClick(object sender, EventArgs e)
        {
            FormSelQYList_OK frm = new FormSelQYList_OK();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow row = frm.GetQYDT();
                if (row != null)
                {
                    // Filling ucQybh here is what lets the project-lead picker open.
                    this.ucQybh.Text = row["qybh"].ToString();
                    this.ucCbdw.Text = row["qymc"].ToString();
                }
            }
        }

        /// <summary>
        /// 选择项目负责人
        /// </summary>
        private void ucxmfzr_OnLinkClick(object sender, EventArgs e)
        {
            // ucQybh is hidden, so it only gets a value from the contractor picker or from a bound
            // record. Without it, the user sees a message and nothing changes.
            if (this.ucQybh.Text == string.Empty)
            {
                MessageBox.Show("请选这承包单位再操作！");
                return;
            }
            // The chosen contractor's ucQybh text is passed to the dialog's constructor.
            FormSelXmjlInfo frm = new FormSelXmjlInfo(this.ucQybh.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow row = frm.GetQYDT();
                if (row != null)
                {
                    // One selection fills three fields at once: the lead's name, the zzdj column
                    // into ucZyjb, and the hidden ucRybh.
                    this.ucxmfzr.Text = row["xmjlxm"].ToString();
                    this.ucZyjb.Text = row["zzdj"].ToString();
                    this.ucRybh.Text = row["xmjlbh"].ToString();
                }
            }
        }

        #endregion
    }
}

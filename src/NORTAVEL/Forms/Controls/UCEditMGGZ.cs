/*
 * Fills and reads back an edit panel for an MGGZ record, whose wage-deposit and
 * performance-deposit fields are the only ones ChangedAction toggles. BindData(string) records the
 * key as PK or FK depending on PKBindMode, then hands either a loaded entity or null to
 * BindData(DMNBase). That overload copies the entity's fields into the controls, or, with no
 * entity, queries the v_mggz_list view and starts a new review with a computed wage deposit.
 * GetData parses the control texts back into a new MGGZ entity. AddInit takes a separate path,
 * driven by a flag encoded in FK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Base.Forms;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// Edit/View a migrant worker wage deposit
    /// </summary>
    public partial class UCEditMGGZ : UCEditBase,NORTAVEL.ZBTB.Froms.IUserInfo
    {
        /// <summary>
        /// UCEditMGGZ
        /// </summary>
        public UCEditMGGZ()
        {
            InitializeComponent();
        }

        #region user 信息
        private string _userType;
        public string UserType
        {
            get { return this._userType; }
            set { this._userType = value; }
        }
        private string _messageId;
        public string MessageId
        {
            get { return this._messageId; }
            set { this._messageId = "testmessageid"; }
        }
        #endregion

        /// <summary>
        /// 新增初始化
        /// </summary>
        public override void AddInit()
        {
            // The base initialisation runs first so that BindWgs reads FK after the base class has
            // set up its state.
            base.AddInit();

            // 绑定
            BindWgs();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindWgs()
        {
            NORTAVEL.ZBTB.Froms.UserLog userLog = new NORTAVEL.ZBTB.Froms.UserLog();
            NORTAVEL.DMN.IDMNUserBase dMNUserBase = userLog.GetUserInfo();

            // FK is passed to LeftSplit and RightSplit with '|'. When the first result is "True",
            // the second is the key handed to Load. Any other first result leaves every field as
            // the designer set it.
            string strFK = NORTAVEL.SRV.CommFun.LeftSplit(FK, char.Parse("|"));
            string RstrFK = NORTAVEL.SRV.CommFun.RightSplit(FK, char.Parse("|"));

            if (strFK == "True")
            {
                JALNENIA.DMN.MGGZ lzDmnMGGZ = NORTAVEL.SRV.CommonSrv.Load(typeof(JALNENIA.DMN.MGGZ), RstrFK) as JALNENIA.DMN.MGGZ;
            
                this.ucBdbh.Text = lzDmnMGGZ.Bdbh;
                this.ucCreatedate.Text = lzDmnMGGZ.Createdate.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucCreateuser.Text = lzDmnMGGZ.Createuser;
                this.ucGgbh.Text = lzDmnMGGZ.Ggbh;
                this.ucjnje.Text = lzDmnMGGZ.Jnje.ToString();
                this.ucQybh.Text = lzDmnMGGZ.Qybh;
                this.ucLybzj.Text = lzDmnMGGZ.Lybzj.ToString();
                this.ucMggzbzj.Text = lzDmnMGGZ.Mggzbzj.ToString();
                this.ucQymc.Text = lzDmnMGGZ.Qymc;
                this.ucShdate.Text = lzDmnMGGZ.Shdate.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucShr.Text = lzDmnMGGZ.Shr;
                this.ucShstatus.Text = lzDmnMGGZ.Shstatus.ToString();
                this.ucXmjixm.Text = lzDmnMGGZ.Xmjlxm;
                this.ucXmjlbh.Text = lzDmnMGGZ.Xmjlbh;
                this.ucXmmc.Text = lzDmnMGGZ.Xmmc;
                this.ucZbj.Text = lzDmnMGGZ.Zbj.ToString();
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="Id"></param>
        public void BindData(string Id)
        {
            JALNENIA.DMN.MGGZ o = null;
            // In PK mode the entity is loaded directly by id. In FK mode only the key is stored,
            // and the record is looked up through the view instead.
            if (base.PKBindMode)
            {
                base.PK = Id;
                o = new JALNENIA.DMN.MGGZ();
                o.Id = base.PK;
                o = NORTAVEL.SRV.CommonSrv.LoadEntity(o) as JALNENIA.DMN.MGGZ;
                // This value is provisional. BindData(o) below sets HasData again, and sets it to
                // false if LoadEntity returned null.
                base.HasData = true;


            }
            else
            {
                base.FK = Id;
            }
            // In FK mode o stays null, so this call always takes the view-query branch, keyed on
            // the FK just set.
            BindData(o);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dmn"></param>
        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            // A null argument, or any DMNBase that is not an MGGZ, yields null here and takes the
            // view-query branch.
            JALNENIA.DMN.MGGZ o = dmn as JALNENIA.DMN.MGGZ;
            if (o != null)
            {
                base.HasData = true;
                this.ucBdbh.Text = o.Bdbh;
                this.ucCreatedate.Text = o.Createdate.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucCreateuser.Text = o.Createuser;
                this.ucGgbh.Text = o.Ggbh;
                this.ucjnje.Text = o.Jnje.ToString();
                this.ucQybh.Text = o.Qybh.ToString();
                this.ucLybzj.Text = o.Lybzj.ToString();
                this.ucMggzbzj.Text = o.Mggzbzj.ToString();
                this.ucQymc.Text = o.Qymc;
                this.ucShdate.Text = o.Shdate.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucShr.Text = o.Shr;
                this.ucShstatus.Text = o.Shstatus.ToString();
                this.ucXmjixm.Text = o.Xmjlxm;
                this.ucXmjlbh.Text = o.Xmjlbh;
                this.ucXmmc.Text = o.Xmmc;
                this.ucZbj.Text = o.Zbj.ToString();

            }
            else
            {
                base.HasData = false;
                // With no loaded entity, the panel is filled from the v_mggz_list view. Single
                // quotes in the key are doubled so the literal stays closed, and a null key becomes
                // an empty-string match. If no row matches, a message is shown and every field is
                // left as it was.
                DataTable dt = NORTAVEL.SRV.CommonSrv.ExecuteQuery("select * from v_mggz_list where id ='" + ((base.PKBindMode ? base.PK : base.FK) ?? string.Empty).Replace("'", "''") + "'");
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("v_mggz_list 查询出错！");
                    return;
                }
                // Only the first row is read, so if several rows share the id, the rest are
                // ignored.
                this.ucGgbh.Text = dt.Rows[0]["ggbh"].ToString();
                this.ucBdbh.Text = dt.Rows[0]["bdbh"].ToString();
                this.ucZbj.Text = dt.Rows[0]["zbj"].ToString();
                ucCreateuser.Text = dt.Rows[0]["operater"].ToString();
                ucCreatedate.Text = Convert.ToDateTime(dt.Rows[0]["createdate"]).ToString("yyyy-MM-dd HH:mm:ss");
                this.ucQymc.Text = dt.Rows[0]["qymc"].ToString();
                this.ucQybh.Text = dt.Rows[0]["qybh"].ToString();
                this.ucXmmc.Text = dt.Rows[0]["xmmc"].ToString();
                this.ucXmjixm.Text = dt.Rows[0]["xmjlxm"].ToString();
                this.ucXmjlbh.Text = dt.Rows[0]["xmjlbh"].ToString();
                this.ucjnje.Text = dt.Rows[0]["jnje"].ToString();
                // The view branch starts a new review. Status is reset to "0", the reviewer is the
                // current login name, and the review date is now.
                this.ucShstatus.Text = "0";
 
                NORTAVEL.DMN.IDMNUserBase d = this.GetUserlog.GetUserInfo();
                this.ucShr.Text = d.Loginname;
                // DateTime.ToString() with no format uses the current culture, unlike the fixed
                // "yyyy-MM-dd HH:mm:ss" used for the other dates.
                this.ucShdate.Text = DateTime.Now.ToString();
                this.ucLybzj.Text = dt.Rows[0]["lybzj"].ToString();

                // The deposit is computed only when the field is still empty from an earlier
                // state, because nothing in this branch fills it first. It is 5% of zbj, capped at
                // 80. For example, zbj 1000 gives 50, and zbj 2000 gives 100, which is capped to
                // 80. A DBNull zbj makes Convert.ToDecimal throw.
                if (ucMggzbzj.Text == string.Empty)
                {
                    decimal mggzbzj = Convert.ToDecimal(dt.Rows[0]["zbj"]) * 5 / 100 >= 80 ? 80 : Convert.ToDecimal(dt.Rows[0]["zbj"]) * 5 / 100;
                    ucMggzbzj.Text = mggzbzj.ToString();
                }
                
            }
        }

        /// <summary>
        /// 获得数据
        /// </summary>
        /// <returns></returns>
        public JALNENIA.IIdentifiedBase GetData()
        {
            // Each numeric and date field is parsed with Convert. An empty or non-numeric text
            // makes Convert.ToDecimal or Convert.ToDateTime throw, and the exception propagates to
            // the caller.
            JALNENIA.DMN.MGGZ lzDMNMGGZ = new JALNENIA.DMN.MGGZ();
            lzDMNMGGZ.Id = base.PK;
            lzDMNMGGZ.Zbj = Convert.ToDecimal(this.ucZbj.Text.Trim());
            lzDMNMGGZ.Xmmc = this.ucXmmc.Text.Trim();
            lzDMNMGGZ.Xmjlxm = this.ucXmjixm.Text.Trim();
            lzDMNMGGZ.Xmjlbh = this.ucXmjlbh.Text.Trim();
            // ucShstatus is hidden in the designer and holds "0" by default, so this parse
            // succeeds unless other code puts non-integer text there.
            lzDMNMGGZ.Shstatus = Convert.ToInt32(this.ucShstatus.Text.Trim());
            // This blank-to-null value does not last, because Shr is assigned again from the
            // current login just before the entity is returned.
            lzDMNMGGZ.Shr = this.ucShr.Text.Trim() == "" ? null : this.ucShr.Text.Trim();
            //审核日期，要改成空值，需要特殊处理
            
            if (this.ucShdate.Text.Trim() == "")

                lzDMNMGGZ.Shdate = Convert.ToDateTime("9999-12-31");
            else
                lzDMNMGGZ.Shdate = Convert.ToDateTime(this.ucShdate.Text.Trim());

            lzDMNMGGZ.Qymc = this.ucQymc.Text.Trim();
            lzDMNMGGZ.Qybh = this.ucQybh.Text.Trim();
            lzDMNMGGZ.Mggzbzj = Convert.ToDecimal(this.ucMggzbzj.Text.Trim());
            lzDMNMGGZ.Lybzj = Convert.ToDecimal(this.ucLybzj.Text.Trim());
            lzDMNMGGZ.Jnje = Convert.ToDecimal(this.ucjnje.Text.Trim());
            lzDMNMGGZ.Ggbh = this.ucGgbh.Text.Trim();
            lzDMNMGGZ.Createuser = this.ucCreateuser.Text.Trim();
            lzDMNMGGZ.Createdate = Convert.ToDateTime(this.ucCreatedate.Text.Trim());
            lzDMNMGGZ.Bdbh = this.ucBdbh.Text.Trim();

            // Status is set to 1 on every entity this method builds, whatever the record held
            // before.
            lzDMNMGGZ.Status = 1;

            NORTAVEL.DMN.IDMNUserBase d = this.GetUserlog.GetUserInfo();
            // This assignment runs last, so the stored reviewer is always the logged-in user's
            // name rather than the text in ucShr.
            lzDMNMGGZ.Shr = d.Loginname;

            return lzDMNMGGZ;
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
        }
        /// <summary>
        /// 除外键外全部清空
        /// </summary>
        public void ClearButFK()
        {

        }

        /// <summary>
        /// 按只读状态在修改控件状态
        /// </summary>
        /// <param name="readOnly"></param>
        protected override void ChangedAction(bool readOnly)
        {
            // Only the two deposit fields follow the read-only state. The other fields keep
            // Enabled = false from the designer whatever readOnly is.
            ucLybzj.Enabled = !readOnly;
            ucMggzbzj.Enabled = !readOnly;
        }
        /// <summary>
        /// InitData
        /// </summary>
        public void InitData()
        {
        }
        /// <summary>
        /// GetUserLog
        /// </summary>
        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            get
            {
                // Each read creates a new UserLog, so every call to GetUserInfo goes through a
                // fresh instance. The setter ignores its value.
                return new NORTAVEL.ZBTB.Froms.UserLog();
            }
            set
            {

            }
        }
        /// <summary>
        /// GetUserInfo
        /// </summary>
        /// <param name="dmnbase"></param>
        public void GetUserInfo(object dmnbase)
        {

        }
    }
}

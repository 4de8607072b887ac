/*
 * Edits a single MGGZList record through the designer's fields. BindData(string) either loads the
 * entity by primary key or only stores a foreign key, and BindData(dmn) then fills and locks the
 * fields, or unlocks them when nothing was loaded. In add mode, AddInit reads that stored FK and
 * may prefill the fields from an MGGZListInfo. Picking an enterprise through the name link fills
 * the enterprise fields and loads its project names into the combo. Choosing a project then copies
 * the bid price, section number and notice number from the matching mggz_list row, and GetData
 * turns the fields back into an entity.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORTAVEL.SRV;
using JALNENIA.DMN;
using Base.Forms;
using NORTAVEL.DMN;
using Base;
namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 民工工资列表
    /// </summary>
    public partial class UCEditMGGZList : UCEditBase, IUCEdit
    {
        private string _userType;
        private string _messageId;
        /// <summary>
        /// win 控件构造函数.
        /// </summary>
        public UCEditMGGZList()
        {
            InitializeComponent();
            // ucLybzj is hidden by the designer and GetData never reads it; it is set to 0 here
            // and again in BindData.
            ucLybzj.Text = "0";
            // Matches the single xmmc column of the table that ucQymc_OnLinkClick assigns as the
            // combo's DataSource.
            ucXmmc.DisplayMember = "xmmc";
        }


        /// <summary>
        /// ucZbj and ucMggzbzj must hold numbers, because Convert.ToDecimal throws on empty or
        /// non-numeric text. Mggzdate takes the current local time, not a field value.
        /// </summary>
        public JALNENIA.IIdentifiedBase GetData()
        {
            JALNENIA.DMN.MGGZList _MGGZList = new JALNENIA.DMN.MGGZList();
            _MGGZList.Id = this.PK;
            _MGGZList.Zbj = System.Convert.ToDecimal(ucZbj.Text.Trim());
            _MGGZList.Xmmc = ucXmmc.Text.Trim();
            _MGGZList.Mggzbzj = System.Convert.ToDecimal(ucMggzbzj.Text.Trim());
            _MGGZList.Ggbh = ucGgbh.Text.Trim();
            _MGGZList.Bdbh = ucBdbh.Text.Trim();
            _MGGZList.Mggzdate = System.DateTime.Now;
            _MGGZList.Qybh = ucQybh.Text.Trim();
            _MGGZList.Qymc = ucQymc.Text.Trim();

            return _MGGZList;
        }
        public void InitData()
        {
        }

        public void Clear()
        {

        }

        public void ClearButFK()
        {
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="Id">后台数据Id,按PK的控件为Id,Fk绑定的为指向控件的Id</param>
        public void BindData(string Id)
        {
            JALNENIA.DMN.MGGZList _MGGZList = null;
            // In PK mode, Id is the record's own key. HasData is set here, but the overload below
            // resets it to false if LoadEntity returned nothing of type MGGZList.
            if (this.PKBindMode)
            {
                PK = Id;

                _MGGZList = new JALNENIA.DMN.MGGZList();
                _MGGZList.Id = PK;
                _MGGZList = CommonSrv.LoadEntity(_MGGZList) as JALNENIA.DMN.MGGZList;

                HasData = true;
            }
            else
            {
                // In FK mode nothing is loaded, so the null entity makes the overload unlock the
                // fields. AddInit later parses FK in BindWgs.
                FK = Id;
            }

            BindData((NORTAVEL.DMN.DMNBase)_MGGZList);
        }

        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            // Null or any other entity type takes the else branch.
            JALNENIA.DMN.MGGZList _MGGZList = dmn as JALNENIA.DMN.MGGZList;
            if (_MGGZList != null)
            {
                HasData = true;

                ucBdbh.Text = _MGGZList.Bdbh;
                ucGgbh.Text = _MGGZList.Ggbh;
                ucQybh.Text = _MGGZList.Qybh.ToString();
                ucQymc.Text = _MGGZList.Qymc;
                ucXmmc.Text = _MGGZList.Xmmc;
                ucZbj.Text = _MGGZList.Zbj.ToString();
                ucLybzj.Text = "0";
                ucMggzbzj.Text = _MGGZList.Mggzbzj.ToString();

                // A loaded record is shown read-only.
                ucBdbh.Enabled = false;
                ucGgbh.Enabled = false;
                ucQybh.Enabled = false;
                ucQymc.Enabled = false;
                ucXmmc.Enabled = false;
                ucZbj.Enabled = false;
                ucLybzj.Enabled = false;
                ucMggzbzj.Enabled = false;

            }
            else
            {
                // ucZbj is not enabled here, so it stays disabled as the designer set it and is
                // filled only by code.
                HasData = false;

                ucBdbh.Enabled = true;
                ucGgbh.Enabled = true;
                ucQybh.Enabled = true;
                ucQymc.Enabled = true;
                ucXmmc.Enabled = true;
                ucLybzj.Enabled = true;
                ucMggzbzj.Enabled = true;
            }
        }

        /// <summary>
        /// Only these three fields follow the read-only state; the others keep what BindData set.
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {
            ucQymc.Enabled = !readOnly;
            ucXmmc.Enabled = !readOnly;
            ucMggzbzj.Enabled = !readOnly;
        }

        public string UserType
        {
            get
            {
                return _userType;
            }
            set
            {
                _userType = value;
            }
        }

        public string MessageId
        {
            get
            {
                return _messageId;
            }
            set
            {
                _messageId = value;
            }
        }

        /// <summary>
        /// The base init runs first, then BindWgs, which depends on FK having been stored by
        /// BindData in FK mode.
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
            BindWgs();
        }

        private void BindWgs()
        {
            NORTAVEL.ZBTB.Froms.UserLog _userlog = new NORTAVEL.ZBTB.Froms.UserLog();
            IDMNUserBase _user = _userlog.GetUserInfo();

            // FK is split at '|'. Only a left part equal to "True" loads the MGGZListInfo whose id
            // is the right part.
            string isblbxm = CommFun.LeftSplit(FK, '|');
            string mggzId = CommFun.RightSplit(FK, '|');
            if (isblbxm == "True")
            {
                JALNENIA.DMN.MGGZListInfo _MGGZListInfo = CommonSrv.Load(typeof(JALNENIA.DMN.MGGZListInfo), mggzId) as JALNENIA.DMN.MGGZListInfo;
                ucBdbh.Text = _MGGZListInfo.Bdbh;
                ucGgbh.Text = _MGGZListInfo.Ggbh;
                // The fields take the Lybzjall and Mggzbzjall totals of the info record.
                ucLybzj.Text = _MGGZListInfo.Lybzjall.ToString();
                ucMggzbzj.Text = _MGGZListInfo.Mggzbzjall.ToString();
                ucQymc.Text = _MGGZListInfo.Qymc;
                ucXmmc.Text = _MGGZListInfo.Xmmc;
                ucZbj.Text = _MGGZListInfo.Zbj.ToString();
                ucQymc.Text = _MGGZListInfo.Qymc;
                ucQybh.Text = _MGGZListInfo.Qybh;
                ucXmmc.Text = _MGGZListInfo.Xmmc;

            }

        }


        /// <summary>
        /// Clears the fields derived from a previous enterprise before the selection dialog opens.
        /// A cancelled dialog leaves them cleared.
        /// </summary>
        private void ucQymc_OnLinkClick(object sender, EventArgs e)
        {
            ucQybh.Clear();
            ucBdbh.Clear();
            ucGgbh.Clear();
            ucZbj.Clear();

            DataTable dt = null;
            Base.Forms.FormSelectBase formSelectQy = new NORTAVEL.ZBTB.Froms.FormSelectQy();
            if (formSelectQy.ShowDialog() == DialogResult.OK)
            {

                // The selected text has the form [name, number]. The left part loses "[" and the
                // right part loses "]", then both are trimmed.
                String names = formSelectQy.GetSelectedText("qymc", "qybh").ToString();
                ucQymc.Text = NORTAVEL.SRV.CommFun.LeftSplit(names, ',').Replace("[", "").Trim();
                ucQybh.Text = NORTAVEL.SRV.CommFun.RightSplit(names.Replace("]", ""), ',').Trim();
                DataTable dt0 = NORTAVEL.SRV.CommonSrv.ExecuteQuery("select * from mggz_list");
                if (dt0.Rows.Count == 0)
                {
                    MessageBox.Show("mggz_list 数据错误！");
                    return;
                }

                // Every row whose Qybh equals the chosen number reloads the combo's project list
                // by that row's Qymc, so the last matching row wins. Quotes are doubled to keep
                // the SQL literal intact.
                for (int i = 0; i < dt0.Rows.Count; i++)
                {
                    if (ucQybh.Text == dt0.Rows[i]["Qybh"].ToString())
                    {
                        dt = NORTAVEL.SRV.CommonSrv.ExecuteQuery("select xmmc from mggz_list where qymc='" + dt0.Rows[i]["Qymc"].ToString().Replace("'", "''") + "'");
                        ucXmmc.DataSource = dt;

                    }
                }

                // ucZbj was cleared above, so it is empty here unless it was refilled after the
                // combo got its data. In that case the enterprise is reported as having paid no
                // deposit, and the name and project are cleared.
                if (ucZbj.Text == string.Empty)
                {
                    if (ucQymc.Text != string.Empty)
                    {
                        MessageBox.Show("该企业未缴纳保证金");
                        ucXmmc.Text = string.Empty;
                         ucQymc.Clear();
                    }
                }
                
            }
        }

        /// <summary>
        /// Reads the whole table and compares each row's xmmc with the combo text. Each match
        /// overwrites the three fields, so the last matching row's values remain. An empty table
        /// shows an error and leaves the fields unchanged.
        /// </summary>
        private void ucXmmc_SelectedIndexChanged(object sender, EventArgs e)
        {
                 DataTable dt = NORTAVEL.SRV.CommonSrv.ExecuteQuery("select * from mggz_list");
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("mggz_list 数据错误！");
                    return;
                }

            for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["xmmc"].ToString() == ucXmmc.Text )
                    {
                        ucZbj.Text = dt.Rows[i]["Zbj"].ToString();

                        ucBdbh.Text = dt.Rows[i]["Bdbh"].ToString();
                        ucGgbh.Text = dt.Rows[i]["Ggbh"].ToString();

                    }
                }
           
        }
    }
}

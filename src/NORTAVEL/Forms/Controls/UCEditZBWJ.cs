/*
 * Edits one DMNZBWJ record in a WinForms user control. BindData loads the record by primary key
 * through CommonSrv, or starts an empty form keyed by FK; it then fills the boxes and looks up a
 * matching upload-file record. GetData builds a fresh DMNZBWJ from the boxes and stamps it with
 * user info. The file field is shared: BindData sets it, and GetData and SaveUploadFile write box
 * values back into it. BindGGXX fills the header control and the deposit date, time and amount,
 * and sets their visibility, before SaveJNBZJ reads them.
 */
using Base;
using Base.Forms;
using NORTAVEL.DMN;
using BL.KB;
using NORTAVEL.SRV;
using NORTAVEL.UIHelper;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NORTAVEL.Forms.Controls
{
    public partial class UCEditZBWJ : UCEditBase, IUCEdit, IUCEditBase, NORTAVEL.ZBTB.Froms.IUserInfo
    {

        private string firstFile;

        /// <summary>
        /// Upload-file record kept between calls. BindData replaces it with the last match it
        /// finds, and GetData and SaveUploadFile copy the path and name boxes into it. Until a
        /// match is found it stays the instance created in the constructor.
        /// </summary>
        private JALNENIA.DMN.DMNUploadFile file;

        /// <summary>
        /// The constructor gives firstFile and file starting values, so both fields hold an object
        /// before BindData runs.
        /// </summary>
        public UCEditZBWJ()
        {
            InitializeComponent();
            firstFile = string.Empty;
            file = new JALNENIA.DMN.DMNUploadFile();
        }
        public override void AddInit()
        {
            base.AddInit();

        }

        /// <summary>
        /// 绑定TenderAuditData对象
        /// </summary>
        /// <param name="Id">TenderAuditData对象ID</param>
        public void BindData(string Id)
        {

            // Stays null when PKBindMode is off, which sends BindData(DMNBase) down its new-record
            // branch.
            DMNZBWJ dmn = null;
            if (this.PKBindMode)
            {
                this.PK = Id;
                dmn = new DMNZBWJ();
                dmn.Id = this.PK;

                // Loads the stored entity by Id. The cast yields null if the result is not a
                // DMNZBWJ, and that also leads to the new-record branch.
                dmn = NORTAVEL.SRV.CommonSrv.LoadEntity(dmn) as DMNZBWJ;
            }
            else
            {
                // In FK mode the Id is kept as FK. The overload below then passes the current PK
                // and this FK to BindGGXX.
                this.FK = Id;

            }
            BindData(dmn);
        }
        #region UCZBWJ members

        /// <summary>
        /// 绑定TenderAuditData对象
        /// </summary>
        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            // A null or non-DMNZBWJ argument selects the else branch, which prepares the form for
            // a new record.
            DMNZBWJ dmnZBWJ = dmn as DMNZBWJ;
            if (dmnZBWJ != null)
            {
                this.HasData = true;
                this.PK = dmn.Id;
                this.ucGgbh.Text = dmnZBWJ.Ggbh;
                this.ucBjbh.Text = dmnZBWJ.Bjbh;
                this.ucBdbh.Text = dmnZBWJ.Bdbh;

                this.ucWjmc.Text = dmnZBWJ.Wjmc;
                this.ucWjnr.Text = dmnZBWJ.Wjnr;
                this.ucWjdz.Text = dmnZBWJ.Wjdz;
                ucGclqd.Text = dmnZBWJ.Gcqddz;
                // A one-row table holding the stored Kbs value lets ucKbs display it and match
                // SelectedValue without the Enter-key time lookup. DisplayMember and ValueMember
                // are set before DataSource, so the binding uses the named columns.
                DataTable dt = new DataTable("kbs");
                DataColumn col1 = new DataColumn("kbs1", Type.GetType("System.String"));
                DataColumn col2 = new DataColumn("kbs2", Type.GetType("System.String"));
                dt.Columns.Add(col1);
                dt.Columns.Add(col2);
                DataRow drow = dt.NewRow();
                drow["kbs1"] = dmnZBWJ.Kbs;
                drow["kbs2"] = dmnZBWJ.Kbs;
                dt.Rows.Add(drow);
                ucKbs.DisplayMember = "kbs1";
                ucKbs.ValueMember = "kbs2";
                ucKbs.DataSource = dt;
                ucKbs.SelectedValue = dmnZBWJ.Kbs;
                // This format round-trips through DateTime.Parse in GetData. If the text box
                // cannot be parsed back, GetData throws.
                ucKbrq.Text = dmnZBWJ.Kbrq.ToString("yyyy-MM-dd HH:mm:ss");
                ucKbsj.Text = dmnZBWJ.Kbsj;
                this.ucState.Text = dmnZBWJ.State;
                this.State = dmnZBWJ.State;
                this.ucCreateName.Text = dmnZBWJ.CreateName;
                this.ucLastUpdateDateTime.Text = dmnZBWJ.LastUpdateDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucLastUpdateUser.Text = dmnZBWJ.LastUpdateUser;
                // Runs after the boxes are filled and overwrites ucGgbh, ucBdbh and ucBjbh with
                // the values passed in and the header control's FilingNumber.
                BindGGXX(dmnZBWJ.Ggbh, dmnZBWJ.Bdbh);
                // The view buttons are enabled only when a path is present. btnyswj can also be
                // enabled by the upload lookup below.
                if (ucWjdz.Text != "")
                    btnyswj.Enabled = true;
                if (ucGclqd.Text != "")
                    btnGcqd.Enabled = true;
            }
            else
            {
                // Default deadline time for a new record. BindGGXX may replace it with the stored
                // deposit time.
                ucJzsj.Text = "15:00";
                // Passes the current PK as ggbh and FK as bdbh. Because BindGGXX ends by setting
                // FK to ggbh, PK is cleared only after that call.
                BindGGXX(PK, FK);
                this.PK = "";
                this.HasData = false;
            }
            // Runs for both branches and uses the box values that BindGGXX has just set.
            List<IIdentifiedBase> ls = ZBWJBLL.FindUploadFileZBWJ(ucGgbh.Text, ucBdbh.Text, ucBjbh.Text, "tbwj");
            foreach (IIdentifiedBase o in ls)
            {
                // Each match overwrites file, so the last record in the list is the one kept and
                // later saved.
                file = o as JALNENIA.DMN.DMNUploadFile;
                ucWjdz.Text = file.Wjdz;
                // Strips the first four characters, which matches the four-character prefix that
                // GetData and SaveUploadFile put in front of Wjmc. A stored name shorter than four
                // characters throws ArgumentOutOfRangeException.
                ucWjmc.Text = file.Wjmc.Substring(4);
                btnyswj.Enabled = true;
            }

        }
        /// <summary>
        /// 获取TenderAuditData对象
        /// </summary>
        public IIdentifiedBase GetData()
        {
            DMNZBWJ dmn = new DMNZBWJ();
            // Reuses PK when one is bound. Otherwise it takes a new id from CommonSrv and stores
            // it in PK, so a second GetData on the same form returns the same Id.
            dmn.Id = string.IsNullOrEmpty(this.PK) ? CommonSrv.GetID() : this.PK;
            this.PK = dmn.Id;
            // The header fields come from the uczbggInfo1 control, not from ucGgbh, ucBjbh and
            // ucBdbh.
            dmn.Ggbh = uczbggInfo1.NoticeNumber.Text;
            dmn.Bjbh = uczbggInfo1.FilingNumber.Text;
            dmn.Bdbh = uczbggInfo1.SectionNumber.Text;
            dmn.Xmmc = uczbggInfo1.ProjectName.Text;
            dmn.Wjmc = this.ucWjmc.Text;

            dmn.Wjnr = this.ucWjnr.Text;
            dmn.Wjdz = this.ucWjdz.Text;
            dmn.Gcqddz = ucGclqd.Text;
            dmn.Kbs = this.ucKbs.Text;
            // Throws FormatException if ucKbrq holds text DateTime.Parse cannot read, for example
            // an empty box.
            dmn.Kbrq = DateTime.Parse(this.ucKbrq.Text);
            dmn.Kbsj = this.ucKbsj.Text.Trim();
            dmn.State = this.ucState.Text;
            dmn.CreateName = this.ucCreateName.Text;
            // Parsed only to fill the field. GetUserInfo below overwrites LastUpdateDateTime and
            // LastUpdateUser with the logged-in user's values.
            dmn.LastUpdateDateTime = DateTime.Parse(this.ucLastUpdateDateTime.Text);
            dmn.LastUpdateUser = this.ucLastUpdateUser.Text;
            // Overrides the State taken from ucState two lines earlier, so the control's State
            // property is what gets saved.
            dmn.State = this.State;

            // Changes the shared file record too, so a later SaveUploadFile writes the same path
            // and prefixed name.
            file.Wjdz = this.ucWjdz.Text;
            file.Wjmc = "招标文件" + this.ucWjmc.Text;
            file.LastUpdateDateTime = GetUserlog.GetdateTime();
            file.LastUpdateUser = GetUserlog.getLZUser().Name;
            GetUserInfo(dmn);
            return dmn;
        }

        /// <summary>
        /// Writes the shared file record only when it has a non-empty Id. Otherwise it returns true
        /// without saving anything. A failure is shown to the user and reported as false.
        /// </summary>
        public bool SaveUploadFile()
        {
            try
            {
                file.Wjdz = this.ucWjdz.Text;
                file.Wjmc = "招标文件" + this.ucWjmc.Text;
                if (!string.IsNullOrEmpty(file.Id))
                    return BaseBLL.Update(file);
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserError("招标文件内容保存失败！" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the deposit deadline and amount for the current ggbh and bdbh. It returns true
        /// when the deposit fields are hidden or the update succeeds, and false, after showing a
        /// message, on a failed update or any exception.
        /// </summary>
        public bool SaveJNBZJ()
        {
            try
            {
                // Joins the short date part of ucBzjjsrq with the ucJzsj time, for example the
                // date followed by " 15:00". The parse runs before the visibility check, so
                // unparsable text returns false even when the fields are hidden.
                DateTime bzjjsrq = DateTime.Parse(
                        DateTime.Parse(ucBzjjsrq.Text.ToString()).ToShortDateString()
                        + " "
                        + ucJzsj.Text);
                if (ucBzjjsrq.Visible == false)
                    return true;
                // float.Parse relies on ucJnje holding a number. BindGGXX puts "0" there when the
                // stored amount is empty.
                if (!ZBWJBLL.UpdateJNBZJRQ(ucGgbh.Text, ucBdbh.Text, bzjjsrq, float.Parse(ucJnje.Text)))
                {
                    UCGUIHelper.MessageToUserError("保证金保存失败！");
                    return false;
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserError("保证金保存失败！" + ex.Message); 
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the header control and deposit fields from v_yswj_zbgg for ggbh and bdbh. It reads
        /// row 0 directly, so an empty result throws IndexOutOfRangeException.
        /// </summary>
        public void BindGGXX(string ggbh, string bdbh)
        {
            DataTable dt = BaseBLL.FindZBGGAndBDInfo("v_yswj_zbgg", ggbh, bdbh);
            uczbggInfo1.BindZBGGInfo(dt);
            this.ucGgbh.Text = ggbh;
            this.ucBdbh.Text = bdbh;
            // Must follow BindZBGGInfo, because FilingNumber is filled there and this value is
            // passed to IsEnableJNBZJ.
            this.ucBjbh.Text = this.uczbggInfo1.FilingNumber.Text;
            string bzjjsrq = dt.Rows[0]["bzjjsrq"].ToString();
            ucJnje.Text = string.IsNullOrEmpty(dt.Rows[0]["jnje"].ToString()) ? "0" : dt.Rows[0]["jnje"].ToString();
            IsEnableJNBZJ(ucBjbh.Text, ucBdbh.Text);
            // An empty value or the text of DateTime.MinValue counts as unset. In that case the
            // date box shows the current time and ucJzsj keeps its earlier value.
            if (!string.IsNullOrEmpty(bzjjsrq) && bzjjsrq != DateTime.MinValue.ToString())
            {
                DateTime date = DateTime.Parse(bzjjsrq);
                ucBzjjsrq.Text = date.ToShortDateString();
                ucJzsj.Text = date.ToShortTimeString();
            }
            else
            {
                ucBzjjsrq.Text = DateTime.Now.ToString();
            }

            // Leaves FK equal to the ggbh passed in, whichever BindData branch called this.
            this.FK = ggbh;
        }

        /// <summary>
        /// Shows the deposit controls unless the bdlb category, after trimming, is "市政工程", "道路沥青"
        /// or "土石方". "市政工程" is the exception when rwlb is "监理". For example, "市政工程" with "监理" is
        /// visible, "市政工程" with any other rwlb is hidden, and "房屋建筑" is visible. Only row 0 is
        /// read, and an empty table throws.
        /// </summary>
        public void IsEnableJNBZJ(string bjbh,string bdbh)
        {
            DataTable dt = ZBGGBLL.GetBDLB(bjbh, bdbh);
            string bdlb = dt.Rows[0]["bdlb"].ToString();
            string rwlb = dt.Rows[0]["rwlb"].ToString();
            bool visible = false;
            if (!bdlb.Trim().Equals("市政工程") && !bdlb.Trim().Equals("道路沥青") && !bdlb.Trim().Equals("土石方"))
            {
                visible = true;
            }
            else if (bdlb.Trim().Equals("市政工程") && rwlb.Trim().Equals("监理"))
            {
                visible = true;
            }
            this.ucBzjjsrq.Visible = visible;
            this.label2.Visible = visible;
            this.ucJnje.Visible = visible;
            this.ucJzsj.Visible = visible;
        }
        /// <summary>
        /// 清除控件中的文本
        /// </summary>
        public void Clear()
        {

            // Only the audit fields and ucGclqd are cleared. The file, header and deposit boxes
            // keep their text.
            this.ucState.Clear();
            this.ucCreateName.Clear();
            this.ucLastUpdateDateTime.Clear();
            this.ucLastUpdateUser.Clear();
            ucGclqd.Clear();
        }
        /// <summary>
        /// 当编辑动作改变时发生
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {

            // Editing toggles cover the text fields, both upload buttons and the deposit date and
            // amount. The path boxes, ucJzsj and both view buttons are left as they are, so
            // uploaded files can still be opened when read-only.
            this.ucWjmc.Enabled = !readOnly;
            this.ucWjnr.Enabled = !readOnly;
            this.ucKbs.Enabled = !readOnly;
            this.ucKbrq.Enabled = !readOnly;
            this.ucKbsj.Enabled = !readOnly;
            this.ucState.Enabled = !readOnly;
            this.ucCreateName.Enabled = !readOnly;
            this.ucLastUpdateDateTime.Enabled = !readOnly;
            this.ucLastUpdateUser.Enabled = !readOnly;
            this.btnln.Enabled = !readOnly;
            this.btnGcll.Enabled = !readOnly;
            this.label2.Enabled = !readOnly;
            this.ucBzjjsrq.Enabled = !readOnly;
            this.ucJnje.Enabled = !readOnly;
        }
        /// <summary>
        /// 进入增加状态时，做一些初始化的工作
        /// </summary>
        public virtual void InitData()
        {
            // Resets the upload fields and sets default date and time text for a new entry.
            this.ucWjmc.Clear();
            this.ucWjnr.Clear();
            this.ucWjdz.Clear();
            ucKbrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ucKbsj.Text = "09:00";
            // Registers ucKbs with the base class list before ComboxIsEnable is called.
            this.EnableCombox.Add(this.ucKbs);
            ComboxIsEnable();
            ucJzsj.Text = "15:00";
        }
        #endregion

        #region IUserInfo 成员

        /// <summary>
        /// Returns a new UserLog on every access. Each use in GetData and GetUserInfo works with
        /// its own instance.
        /// </summary>
        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            get
            {
                NORTAVEL.ZBTB.Froms.UserLog d = new NORTAVEL.ZBTB.Froms.UserLog();
                return d;
            }
        }
        /// <summary>
        /// Copies login and update info onto the DMNZBWJ passed in. Any other type makes the cast
        /// return null, and the first assignment then throws NullReferenceException.
        /// </summary>
        public void GetUserInfo(object dmnbase)
        {
            DMNZBWJ dmnZBWJ = dmnbase as DMNZBWJ;
            NORTAVEL.DMN.IDMNUserBase u = GetUserlog.GetUserInfo();
            dmnZBWJ.LoginId = u.Loginid;
            dmnZBWJ.Loginname = u.Loginname;
            // Creation fields are stamped only when adding. On edit, CreateName keeps the value
            // GetData read from ucCreateName.
            if (this.Action == LZDataAction.Add)
            {
                dmnZBWJ.Createdate = u.Createdate;
                dmnZBWJ.CreateName = u.CreateUser;
            }
            // Replaces the LastUpdateDateTime and LastUpdateUser that GetData parsed from the
            // boxes.
            dmnZBWJ.LastUpdateDateTime = u.LastUpdateDateTime;
            dmnZBWJ.LastUpdateUser = u.Loginname;
            dmnZBWJ.Operater = u.Operater;
        }

        #endregion

        #region IUserInfo 成员

        public void ClearButFK()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        private void btnln_Click(object sender, EventArgs e)
        {
            // Stores the full local path picked in the dialog in ucWjdz. No upload happens here.
            setWjdz(ucWjdz);
        }

        private void btnyswj_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path shows a message instead of opening a URL.
            if (ucWjdz.Text == "" || ucWjdz.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
                return;
            }
            viewWj("tbwj", ucWjdz.Text);
        }

        #region 文件操作
        /// <summary>
        /// Picks a file-dialog filter string from the fbfa_list bdlb of the current FilingNumber
        /// and SectionNumber. Quotes are doubled so the values fit inside the single-quoted SQL
        /// literals. With several rows the last one decides, and with none the result is "".
        /// </summary>
        private string getFilter()
        {
            string filter = "";

            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select bdlb from fbfa_list where bjbh='{0}' and bdbh='{1}' ", uczbggInfo1.FilingNumber.Text.Replace("'", "''"), uczbggInfo1.SectionNumber.Text.Replace("'", "''")));
            foreach (DataRow dr in dt.Rows)
            {
                filter = dr[0].ToString();
                // "房屋建筑", "市政工程", "园林绿化" and "装饰装修" add pdf, gif and jpg to the base doc, rar, zip
                // and xls list. "其它" and any other value get only the base list.
                switch (filter)
                {
                    case "房屋建筑":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc" +
                                      "|WinRaR 压缩格式(*.rar)|*.rar" +
                                      "|WinRaR 压缩格式(*.zip)|*.zip" +
                                      "|Microsoft Excel 格式文件(*.xls)|*.xls" +
                                      "|Adobe Reader 格式文件(*.pdf)|*.pdf" +
                                      "|图片文件(*.gif)|*.gif" +
                                      "|图片文件(*.jpg)|*.jpg";
                        break;
                    case "市政工程":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc" +
                                      "|WinRaR 压缩格式(*.rar)|*.rar" +
                                      "|WinRaR 压缩格式(*.zip)|*.zip" +
                                      "|Microsoft Excel 格式文件(*.xls)|*.xls" +
                                      "|Adobe Reader 格式文件(*.pdf)|*.pdf" +
                                      "|图片文件(*.gif)|*.gif" +
                                      "|图片文件(*.jpg)|*.jpg";
                        break;
                    case "园林绿化":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc" +
                                      "|WinRaR 压缩格式(*.rar)|*.rar" +
                                      "|WinRaR 压缩格式(*.zip)|*.zip" +
                                      "|Microsoft Excel 格式文件(*.xls)|*.xls" +
                                      "|Adobe Reader 格式文件(*.pdf)|*.pdf" +
                                      "|图片文件(*.gif)|*.gif" +
                                      "|图片文件(*.jpg)|*.jpg";
                        break;
                    case "装饰装修":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc" +
                                      "|WinRaR 压缩格式(*.rar)|*.rar" +
                                      "|WinRaR 压缩格式(*.zip)|*.zip" +
                                      "|Microsoft Excel 格式文件(*.xls)|*.xls" +
                                      "|Adobe Reader 格式文件(*.pdf)|*.pdf" +
                                      "|图片文件(*.gif)|*.gif" +
                                      "|图片文件(*.jpg)|*.jpg";
                        break;
                    case "其它":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc" +
                                      "|WinRaR 压缩格式(*.rar)|*.rar" +
                                      "|WinRaR 压缩格式(*.zip)|*.zip" +
                                      "|Microsoft Excel 格式文件(*.xls)|*.xls";
                        break;
                    default:
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc" +
                                      "|WinRaR 压缩格式(*.rar)|*.rar" +
                                      "|WinRaR 压缩格式(*.zip)|*.zip" +
                                      "|Microsoft Excel 格式文件(*.xls)|*.xls";
                        break;
                }
            }
            return filter;
        }

        /// <summary>
        /// Writes the chosen file name into the given item. Cancelling the dialog leaves the item
        /// unchanged. The dialog uses its own fixed filter.
        /// </summary>
        private void setWjdz(UCDataItem dateItem)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = dialog.FileName;
                    dateItem.Text = "";
                    dateItem.Text = filename;

                }
                catch (System.IO.FileNotFoundException)
                {
                    UCGUIHelper.MessageToUserError("文件不存在");
                }
            }
        }

        private void viewWj(string typefile, string wjdz)
        {
            // The URL is the base address returned for "DownYSWJ", then the trimmed type folder, a
            // slash and the path text exactly as it stands in the box.
            string url = YSWJBLL.GetYSWJURL("DownYSWJ") + typefile.Trim() + "/" + wjdz;
            BaseBLL.GoToUrl(url);
        }


        #endregion

        private void btnGcll_Click(object sender, EventArgs e)
        {
            // Same picker as btnln, but the path goes to ucGclqd, which GetData saves as Gcqddz.
            setWjdz(ucGclqd);
        }

        private void btnGcqd_Click(object sender, EventArgs e)
        {
            if (ucGclqd.Text == "" || ucGclqd.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
                return;
            }
            // Uses the same "tbwj" folder as btnyswj.
            viewWj("tbwj", ucGclqd.Text);
        }


        private void butShowForm_Click(object sender, EventArgs e)
        {
            // Opens the scheduling dialog at the current time. Nothing changes unless it returns
            // OK.
            FormApkb formKbap = new FormApkb(DateTime.Now);
            if (formKbap.ShowDialog() == DialogResult.OK)
            {
                if (formKbap.CalendarMode == CalendarLibrary.DateMode.Normal)
                {
                    ucKbrq.Text = formKbap.SelTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // The minute is padded only when it is zero. An hour of 14 with minute 0 gives
                    // "14:00", and an hour of 9 with minute 30 gives "9:30".
                    string minute = formKbap.SelTime.Minute.ToString() == "0" ? "00" : formKbap.SelTime.Minute.ToString();
                    ucKbsj.Text = formKbap.SelTime.Hour.ToString() + ":" + minute;
                }
                // This mode sets only the date box and leaves ucKbsj as it was.
                if (formKbap.CalendarMode == CalendarLibrary.DateMode.Nomather)
                {
                    ucKbrq.Text = formKbap.SelTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }

        }

        /// <summary>
        /// On Enter, replaces the ucKbs choices with the rooms listed for the time typed in ucKbsj
        /// and selects the first. "09:30", "13:30" and "15:00" offer two rooms. The other listed
        /// times offer one. For example, "10:00" gives only "第三开标室". Any other text unbinds the
        /// list.
        /// </summary>
        private void ucKbsj_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DataTable dt = new DataTable("kbs");
                DataColumn col1 = new DataColumn("kbs1", Type.GetType("System.String"));
                DataColumn col2 = new DataColumn("kbs2", Type.GetType("System.String"));
                dt.Columns.Add(col1);
                dt.Columns.Add(col2);

                switch (ucKbsj.Text.Trim())
                {
                    #region 开标时间
                    case "09:30":
                        DataRow row1 = dt.NewRow();
                        row1["kbs1"] = "第一开标室";
                        row1["kbs2"] = "第一开标室";
                        dt.Rows.Add(row1);

                        DataRow row4 = dt.NewRow();
                        row4["kbs1"] = "第四开标室";
                        row4["kbs2"] = "第四开标室";
                        dt.Rows.Add(row4);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第一开标室";
                        break;
                    case "10:00":
                        DataRow row3 = dt.NewRow();
                        row3["kbs1"] = "第三开标室";
                        row3["kbs2"] = "第三开标室";
                        dt.Rows.Add(row3);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第三开标室";
                        break;
                    case "10:30":
                        DataRow row2 = dt.NewRow();
                        row2["kbs1"] = "第二开标室";
                        row2["kbs2"] = "第二开标室";
                        dt.Rows.Add(row2);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第二开标室";
                        break;
                    case "13:00":
                        DataRow row13 = dt.NewRow();
                        row13["kbs1"] = "第三开标室";
                        row13["kbs2"] = "第三开标室";
                        dt.Rows.Add(row13);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第三开标室";
                        break;
                    case "13:30":
                        DataRow row131 = dt.NewRow();
                        row131["kbs1"] = "第一开标室";
                        row131["kbs2"] = "第一开标室";
                        dt.Rows.Add(row131);
                        DataRow row141 = dt.NewRow();
                        row141["kbs1"] = "第四开标室";
                        row141["kbs2"] = "第四开标室";
                        dt.Rows.Add(row141);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第一开标室";
                        break;
                    case "14:00":
                        DataRow row14 = dt.NewRow();
                        row14["kbs1"] = "第三开标室";
                        row14["kbs2"] = "第三开标室";
                        dt.Rows.Add(row14);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第三开标室";
                        break;
                    case "14:30":
                        DataRow row143 = dt.NewRow();
                        row143["kbs1"] = "第二开标室";
                        row143["kbs2"] = "第二开标室";
                        dt.Rows.Add(row143);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第二开标室";
                        break;
                    case "15:00":
                        DataRow row15 = dt.NewRow();
                        row15["kbs1"] = "第一开标室";
                        row15["kbs2"] = "第一开标室";
                        dt.Rows.Add(row15);
                        DataRow row151 = dt.NewRow();
                        row151["kbs1"] = "第三开标室";
                        row151["kbs2"] = "第三开标室";
                        dt.Rows.Add(row151);
                        ucKbs.DisplayMember = "kbs1";
                        ucKbs.ValueMember = "kbs2";
                        ucKbs.DataSource = dt;
                        ucKbs.SelectedValue = "第一开标室";

                        break;
                    #endregion
                    default:
                        // Setting DataSource to null clears the choices, so ucKbs.Text can no
                        // longer supply a listed value to GetData.
                        ucKbs.DataSource = null;
                        break;
                }
            }
        }

    }
}

/*
 * Edits one tender-file record (DMNZBWJ) in a WinForms control. BindData either loads the record
 * by Id or takes a given entity, fills the fields, pulls announcement and section details through
 * BindGGXX, and picks the matching upload record into the shared file field. GetData reads the
 * fields back into a new DMNZBWJ, reusing PK or generating an Id, and writes path, name and update
 * info into file. SaveUploadFile then persists that file object, so it sees what GetData last
 * wrote. SaveJNBZJ separately stores the deposit deadline and amount. Browse buttons put a chosen
 * local path into a field, and view buttons open that text under a download URL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Base.Forms;
using LZTools.Forms;
using LZTools.Print;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using LZTools.Dal;
using NORTAVEL.ZBTB.Froms;
using System.IO;
using BL.KB;
using CalendarLibrary;
using JALNENIA;
using JALNENIA.DMN;

namespace NORTAVEL.Forms.Controls
{
    public partial class UCEditZBWJ2 : UCEditBase, IUserInfo
    {
        string firstFile;//记录第一次载入文件名，判断是否上传过文件
        /// <summary>
        /// Upload record shared by three methods: BindData replaces it, GetData fills its path,
        /// name and update fields, and SaveUploadFile writes it back only when it carries an Id.
        /// </summary>
        DMNUploadFile file;//记录上传文件的id
        public UCEditZBWJ2()
        {
            InitializeComponent();
            firstFile = string.Empty;
            // An empty upload record exists from the start, so GetData can write into it even if
            // BindData found no record; its Id stays empty, so SaveUploadFile writes nothing.
            file = new DMNUploadFile();
        }

        /// <summary>
        /// 设置当前控件是否为只读方式
        /// </summary>
        /// <param name="readOnly"></param>
        protected override void ChangedAction(bool readOnly)
        {
            // Input fields and browse buttons follow the read-only flag. The view buttons and the
            // two opinion memos are not touched here; BindData and SetYjEnabled set their Enabled
            // state.
            this.ucWjmc.Enabled = !readOnly;
            this.ucWjnr.Enabled = !readOnly;
            this.ucKbs.Enabled = !readOnly;
            this.ucKbrq.Enabled = !readOnly;
            this.ucKbsj.Enabled = !readOnly;
            this.ucState.Enabled = !readOnly;
            this.ucCreateName.Enabled = !readOnly;
            this.ucLastUpdateDateTime.Enabled = !readOnly;
            this.ucLastUpdateUser.Enabled = !readOnly;
            btngclldy.Enabled = !readOnly;
            btnlndy.Enabled = !readOnly;
            btnln.Enabled = !readOnly;
            btnGcll.Enabled = !readOnly;

            this.label2.Enabled = !readOnly;
            this.ucBzjjsrq.Enabled = !readOnly;
            this.ucJnje.Enabled = !readOnly;
            this.ucYswjSj.Enabled = !readOnly;
            this.ucDysj.Enabled = !readOnly;
        }

        public override void AddInit()
        {
            base.AddInit();
        }

        /// <summary>
        /// 初始化数据为空
        /// </summary>
        public virtual void InitData()
        {
            // Resets the file fields and fills defaults: today's date for the opening date, 09:00
            // for the opening time and 15:00 for the deposit deadline time.
            ucWjmc.Clear();
            ucWjnr.Clear();
            ucWjdz.Clear();
            ucKbs.Clear();
            ucKbrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ucKbsj.Text = "09:00";
            // The room list is bound under the key "开标室" before ucKbs is added to the base class's
            // EnableCombox list and ComboxIsEnable runs.
            UCGUIHelper.BindComboBox("开标室", ucKbs);
            base.EnableCombox.Add(ucKbs);
            ComboxIsEnable();

            ucJzsj.Text = "15:00";
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void ClearButFK()
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// 绑定编辑控件上的数据(来自于数据项实体)
        /// 
        /// </summary>
        /// <param name="Id"></param>
        /// <remarks>
        ///     该方法是从数据库里面加载数据项实体，然后把其中的属性进行绑定
        /// </remarks>
        public void BindData(string Id)
        {
            DMNZBWJ dmnzbwj = null;
            // In PK bind mode the Id is this record's key and the entity is loaded. Otherwise the
            // Id becomes FK, dmnzbwj stays null, and the entity overload takes its new-record
            // branch.
            if (this.PKBindMode)
            {
                this.PK = Id;

                dmnzbwj = new DMNZBWJ();
                dmnzbwj.Id = this.PK;

                //说明是DataBase的数据库类型,直接从数据库中加载数据
                dmnzbwj = CommonSrv.LoadEntity(dmnzbwj) as DMNZBWJ;
            }
            else
            {
                this.FK = Id;
            }
            this.BindData(dmnzbwj);

        }
        /// <summary>
        /// 绑定编辑控件上的数据(来自于数据项实体)
        /// 
        /// </summary>
        /// <param name="dmn"></param>
        /// <remarks>
        ///      该方法不是从数据库加载数据项实体，而是从自己new的情况。然后把其中的属性进行绑定
        /// </remarks>
        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {

            // A null argument or one of another type leads to the new-record branch.
            DMNZBWJ zbwj = dmn as DMNZBWJ;
            if (zbwj != null)
            {
                HasData = true;
                PK = dmn.Id;

                this.ucGgbh.Text = zbwj.Ggbh;
                ucBjbh.Text = zbwj.Bjbh;
                ucBdbh.Text = zbwj.Bdbh;
                this.ucWjmc.Text = zbwj.Wjmc2;
                this.ucWjnr.Text = zbwj.Wjnr;
                this.ucWjdz.Text = zbwj.Wjdz2;
                this.ucWjdzDy.Text = zbwj.Wjdzdy2;
                this.ucGclqdDy.Text = zbwj.Gcqddzdy2;
                this.ucGclqd.Text = zbwj.Gcqddz2;
                this.ucKbs.Text = zbwj.Kbs;
                // Dates are written as "yyyy-MM-dd HH:mm:ss" so that GetData's DateTime.Parse can
                // read them back.
                this.ucKbrq.Text = zbwj.Kbrq.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucDysj.Text = zbwj.Dysj.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucKbsj.Text = zbwj.Kbsj;
                this.ucState.Text = zbwj.State;
                // The state goes both to the hidden field and to the base State. GetData assigns
                // ucState first and then State, so the base value is the one saved.
                this.State = zbwj.State;
                this.ucCreateName.Text = zbwj.CreateName;
                this.ucLastUpdateDateTime.Text = zbwj.LastUpdateDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucLastUpdateUser.Text = zbwj.LastUpdateUser;
                // BindGGXX overwrites ucGgbh, ucBdbh and ucBjbh again and resets the deposit
                // fields and their visibility from the announcement view.
                BindGGXX(zbwj.Ggbh, zbwj.Bdbh);
                this.ucYswjSj.Text = zbwj.YswjSj.ToString();

                // Each view button is enabled only when its path field holds text. This code only
                // ever enables them.
                if (this.ucWjdz.Text != "") this.btnyswj.Enabled = true;
                if (this.ucWjdzDy.Text != "") this.btnyswjdy.Enabled = true;
                if (this.ucGclqd.Text != "") this.btnGcqd.Enabled = true;
                if (this.ucGclqdDy.Text != "") this.btnGcqddy.Enabled = true;
                //审核意见
                this.ucYsCsyj.Text = zbwj.YsCsyj;
                this.ucYsFsyj.Text = zbwj.YsFsyj;

                // Runs after the opinion texts are bound, so the current user's role decides which
                // memo can be edited.
                SetYjEnabled();
            }
            else
            {
                ucJzsj.Text = "15:00";
                // PK is passed as the announcement number and FK as the section number. BindGGXX
                // then sets FK to that announcement number, and PK is cleared so GetData will
                // generate a new Id. For example, PK "G1" and FK "B1" end as FK "G1" and an empty
                // PK.
                BindGGXX(PK, FK);//绑定公告信息

                PK = "";
                ucLastUpdateDateTime.Text = DateTime.Now.ToString();//新的招标文件没有更新时间和答疑时间，GetData 要读它们
                ucDysj.Text = SRV.CommFun.GetNotNUllTime(DateTime.MinValue).ToString();
                HasData = false;
            }


            //查询关联文档上传表上的信息
            List<IIdentifiedBase> zbwjUploadInfo = ZBWJBLL.FindUploadFileZBWJ(ucGgbh.Text, ucBdbh.Text, ucBjbh.Text, "tbwj");
            // Each matching upload record overwrites the previous one, so the last record returned
            // wins and becomes the file that SaveUploadFile updates. With no records, the file
            // stays a new one with an empty Id, not the record of the document bound before.
            file = new DMNUploadFile();
            foreach (IIdentifiedBase ii in zbwjUploadInfo)
            {
                file = ii as DMNUploadFile;
                ucWjdz.Text = file.Wjdz;
                // GetData stores the name with the four-character prefix "招标文件"; Substring(4)
                // removes it, so "招标文件ABC" shows as "ABC". A stored name shorter than four
                // characters throws ArgumentOutOfRangeException.
                ucWjmc.Text = file.Wjmc.Substring(4);
                btnyswj.Enabled = true;
            }

        }

        /// <summary>
        /// 绑定公告信息
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        public void BindGGXX(string ggbh, string bdbh)
        {
            // Only the first row of the view result is read. An empty result throws
            // IndexOutOfRangeException at the first Rows[0].
            DataTable dt = BaseBLL.FindZBGGAndBDInfo("v_yswj_zbgg", ggbh, bdbh);

            this.uczbggInfo1.BindZBGGInfo(dt);
            this.ucGgbh.Text = ggbh;
            this.ucBdbh.Text = bdbh;
            // The record number is taken from the announcement control after it has bound the same
            // table.
            this.ucBjbh.Text = uczbggInfo1.ucBjbh.Text;

            string bzjjsrq = dt.Rows[0]["bzjjsrq"].ToString();
            // An empty or DBNull amount shows as "0", so float.Parse in SaveJNBZJ gets a number
            // instead of empty text.
            ucJnje.Text = string.IsNullOrEmpty(dt.Rows[0]["jnje"].ToString()) ? "0" : dt.Rows[0]["jnje"].ToString();

            // Visibility is decided here, and SaveJNBZJ later checks it to skip saving.
            IsEnableJNBZJ(ucBjbh.Text, ucBdbh.Text);

            // An empty deadline, or one equal to DateTime.MinValue as text in the current culture,
            // counts as unset and shows the current time. Otherwise the date part goes to
            // ucBzjjsrq and the time part to ucJzsj, both in the current culture's short formats.
            if (!string.IsNullOrEmpty(bzjjsrq) && bzjjsrq != DateTime.MinValue.ToString())
            {
                DateTime bzjjsdt = DateTime.Parse(bzjjsrq);
                ucBzjjsrq.Text = bzjjsdt.ToShortDateString();
                ucJzsj.Text = bzjjsdt.ToShortTimeString();
            }
            else
            {
                this.ucBzjjsrq.Text = DateTime.Now.ToString();
            }

            this.FK = ggbh;

        }
        /// <summary>
        /// 保证金是否可用
        /// </summary>
        /// <param name="bjbh">备案编号</param>
        /// <param name="bdbh">标段编号</param>
        public void IsEnableJNBZJ(string bjbh,string bdbh)
        {
            // Only the first row is read, so a section with no category row throws
            // IndexOutOfRangeException.
            DataTable dtbdlb = ZBGGBLL.GetBDLB(bjbh, bdbh);
            string bdlb = dtbdlb.Rows[0]["bdlb"].ToString();
            string rwlb = dtbdlb.Rows[0]["rwlb"].ToString();
            bool isVisible = false;
            // Deposit fields show for any trimmed category other than 市政工程, 道路沥青 and 土石方. For 市政工程
            // they show only when the task type is 监理. For example, category "市政工程" with task type
            // "施工" hides them, and the other two listed categories always hide them.
            if (!bdlb.Trim().Equals("市政工程") && !bdlb.Trim().Equals("道路沥青") && !bdlb.Trim().Equals("土石方"))
            {
                isVisible = true;
            }
            else if (bdlb.Trim().Equals("市政工程") && rwlb.Trim().Equals("监理"))
            {
                isVisible = true;
            }
            this.ucBzjjsrq.Visible = isVisible;
            this.label2.Visible = isVisible;
            this.ucJnje.Visible = isVisible;
            this.ucJzsj.Visible = isVisible;
        }

        /// <summary>
        /// 将发布上的数据提取出来放到数据项实体中
        /// </summary>
        /// <returns></returns>
        public IIdentifiedBase GetData()
        {
            DMNZBWJ zbwj = new DMNZBWJ();

            // PK is written back so repeated GetData calls on the same edit return the same Id.
            zbwj.Id = string.IsNullOrEmpty(this.PK) ? CommonSrv.GetID() : this.PK;
            this.PK = zbwj.Id;

            // The keys come from the announcement control's own fields, not from this control's
            // hidden ucGgbh, ucBjbh and ucBdbh.
            zbwj.Ggbh = this.uczbggInfo1.ucGgbh.Text;
            zbwj.Bjbh = this.uczbggInfo1.ucBjbh.Text;
            zbwj.Bdbh = this.uczbggInfo1.ucBdbh.Text;
            zbwj.Xmmc = this.uczbggInfo1.ucXmmc.Text;
            zbwj.Wjmc2 = this.ucWjmc.Text;
            zbwj.Wjnr = this.ucWjnr.Text;
            zbwj.Wjdz2 = this.ucWjdz.Text;
            zbwj.Gcqddz2 = this.ucGclqd.Text;
            zbwj.Gcqddzdy2 = this.ucGclqdDy.Text;
            zbwj.Wjdzdy2 = this.ucWjdzDy.Text;
            zbwj.Kbs = this.ucKbs.Text;
            // DateTime.Parse throws FormatException on text it can't read. That is why BindData
            // always fills the opening and Q&A dates, even for new records.
            zbwj.Dysj = DateTime.Parse(this.ucDysj.Text);
            zbwj.Kbrq = DateTime.Parse(this.ucKbrq.Text);
            zbwj.Kbsj = this.ucKbsj.Text;
            zbwj.State = this.ucState.Text;
            zbwj.CreateName = this.ucCreateName.Text;
            zbwj.LastUpdateDateTime = DateTime.Parse(this.ucLastUpdateDateTime.Text);
            zbwj.LastUpdateUser = this.ucLastUpdateUser.Text;
            zbwj.State = this.State;
            // The field's regex lets only whole numbers through, as the stored price is an integer.
            zbwj.YswjSj = int.Parse(this.ucYswjSj.Text.Trim());

            //审核意见
            zbwj.YsCsyj = this.ucYsCsyj.Text;
            zbwj.YsFsyj = this.ucYsFsyj.Text;


            // These values go into the shared upload record and are saved only by SaveUploadFile.
            // The name prefix is stripped again by BindData.
            file.Wjdz = this.ucWjdz.Text;
            file.Wjmc = "招标文件" + this.ucWjmc.Text;
            file.LastUpdateDateTime = GetUserlog.GetdateTime();
            file.LastUpdateUser = GetUserlog.getLZUser().Name;

            // GetUserInfo overwrites LastUpdateDateTime and LastUpdateUser, and on Add also
            // CreateName, so the hidden-field values read above don't reach the entity in those
            // cases.
            GetUserInfo(zbwj);

            return zbwj;
        }
        /// <summary>
        /// 文件上传后保存到DMN_Upload_file表中
        /// </summary>
        public bool SaveUploadFile()
        {
            try
            {
                // Only an upload record found by BindData has an Id. Without one, nothing is
                // written and true is returned. An exception from Update is shown to the user and
                // gives false.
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
        /// 保存保证金信息
        /// </summary>
        /// <returns></returns>
        public bool SaveJNBZJ()
        {
            try
            {
                //用户录入的保证金截止日期
                DateTime bzjjsdt = DateTime.Parse(DateTime.Parse(ucBzjjsrq.Text.ToString()).ToShortDateString() + " " + ucJzsj.Text);

                // When the deposit fields are hidden nothing is stored. The deadline text is still
                // parsed above first, and a parse failure goes to the catch.
                if (!ucBzjjsrq.Visible)//如果保证金是隐藏
                    return true;

                // The stored deadline joins the date part of ucBzjjsrq with the ucJzsj text, for
                // example a date plus " 15:00". A false result and any exception both show a
                // message and return false.
                if (!ZBWJBLL.UpdateJNBZJRQ(ucGgbh.Text, ucBdbh.Text, bzjjsdt,float.Parse(ucJnje.Text)))//保存保证金
                {
                    UCGUIHelper.MessageToUserError("保证金保存失败！");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserError("保证金保存失败！" + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// 清空所有数据
        /// </summary>
        public void Clear()
        {
            // Only these five fields are cleared. Every other field keeps its value.
            this.ucState.Clear();
            this.ucCreateName.Clear();
            this.ucLastUpdateDateTime.Clear();
            this.ucLastUpdateUser.Clear();
            this.ucGclqd.Clear();
        }

        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            get
            {
                // A new UserLog is built on every read, so nothing is cached between calls.
                return new UserLog();
            }
        }

        public void GetUserInfo(Object dmnbase)
        {
            // The cast gives null for any object that is not a DMNZBWJ, and the first assignment
            // then throws NullReferenceException.
            DMNZBWJ dmn = dmnbase as DMNZBWJ;
            IDMNUserBase user = GetUserlog.GetUserInfo();
            dmn.LoginId = user.Loginid;//登录账号

            dmn.Loginname = user.Loginname;//登录账号名称
            // Creation date and creator are set only when adding. On edit, CreateName keeps the
            // value GetData read from ucCreateName.
            if (this.Action == JALNENIA.LZDataAction.Add)
            {
                dmn.Createdate = user.Createdate;
                dmn.CreateName = user.CreateUser;
            }
            dmn.LastUpdateDateTime = user.LastUpdateDateTime;

            dmn.LastUpdateUser = user.Loginname;//最后更新者
            dmn.Operater = user.Operater;
        }

        #region 附件操作(2010-10-24修改，去掉默认新建资审、预审文件)
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void SetYjEnabled()
        {
            IDMNUserBase user = GetUserlog.GetUserInfo();
            // Only role names 初审 and 复审 are asked for, and a single string comes back from the
            // scalar call.
            string sql = string.Format("SELECT r.Name FROM dbo.LZ_User_Role lr INNER JOIN dbo.LZ_Roles r ON lr.Role_Id =r.Id WHERE User_Id='{0}' and( r.name='初审' or r.name='复审')", EscapeSql(user.Loginid));
            string role = CommonSrv.ExecuteScalarStr(sql);
            // A matching name enables only its own memo. With no match, both memos keep the state
            // they had, which is disabled from the designer unless enabled earlier.
            if (role == "初审")
                ucYsCsyj.Enabled = true;
            if (role == "复审")
                ucYsFsyj.Enabled = true;
        }
        private void btnln_Click(object sender, EventArgs e)
        {
            // Browsing only puts the chosen local path into the field. No upload happens here.
            setWjdz(ucWjdz);
        }

        private void btnyswj_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only text shows a message instead of opening the URL.
            if (ucWjdz.Text == "" || ucWjdz.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
            }
            else
                viewWj("tbwj", ucWjdz.Text);
        }

        private string getFilter()
        {
            string filter = "";
            DataTable dt = SRV.CommonSrv.ExecuteQuery(string.Format("select bdlb from fbfa_list where bjbh='{0}' and bdbh='{1}' ", EscapeSql(this.uczbggInfo1.ucBjbh.Text), EscapeSql(this.uczbggInfo1.ucBdbh.Text)));
            foreach (DataRow drinfo in dt.Rows)
            {
                filter = drinfo[0].ToString();
                switch (filter)
                {
                    case "房屋建筑":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc|WinRaR 压缩格式(*.rar)|*.rar|WinRaR 压缩格式(*.zip)|*.zip|Microsoft Excel 格式文件(*.xls)|*.xls|Adobe Reader 格式文件(*.pdf)|*.pdf|图片文件(*.gif)|*.gif|图片文件(*.jpg)|*.jpg";
                        break;
                    case "市政工程":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc|WinRaR 压缩格式(*.rar)|*.rar|WinRaR 压缩格式(*.zip)|*.zip|Microsoft Excel 格式文件(*.xls)|*.xls|Adobe Reader 格式文件(*.pdf)|*.pdf|图片文件(*.gif)|*.gif|图片文件(*.jpg)|*.jpg";
                        break;
                    case "园林绿化":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc|WinRaR 压缩格式(*.rar)|*.rar|WinRaR 压缩格式(*.zip)|*.zip|Microsoft Excel 格式文件(*.xls)|*.xls|Adobe Reader 格式文件(*.pdf)|*.pdf|图片文件(*.gif)|*.gif|图片文件(*.jpg)|*.jpg";
                        break;
                    case "装饰装修":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc|WinRaR 压缩格式(*.rar)|*.rar|WinRaR 压缩格式(*.zip)|*.zip|Microsoft Excel 格式文件(*.xls)|*.xls|Adobe Reader 格式文件(*.pdf)|*.pdf|图片文件(*.gif)|*.gif|图片文件(*.jpg)|*.jpg";
                        break;
                    case "其它":
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc|WinRaR 压缩格式(*.rar)|*.rar|WinRaR 压缩格式(*.zip)|*.zip|Microsoft Excel 格式文件(*.xls)|*.xls";
                        break;
                    default:
                        filter = "Microsoft Word 格式文件(*.doc)|*.doc|WinRaR 压缩格式(*.rar)|*.rar|WinRaR 压缩格式(*.zip)|*.zip|Microsoft Excel 格式文件(*.xls)|*.xls";
                        break;
                }
            }
            return filter;
        }

        /// <summary>
        /// 设置文件
        /// </summary>
        /// <param name="dateItem"></param>
        private void setWjdz(UCDataItem dateItem)
        {
            OpenFileDialog open = new OpenFileDialog();
            // Only the listed extensions are offered. The full path of the chosen file replaces
            // the field's text.
            open.Filter = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";
            open.RestoreDirectory = true;//还原路径
            if (open.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string info = open.FileName;
                    dateItem.Text = "";
                    dateItem.Text = info;

                }
                catch (FileNotFoundException)
                {
                    UCGUIHelper.MessageToUserError("文件不存在");
                }
            }
        }
        private void viewWj(string typefile, string wjdz)
        {
            // The URL is the base from GetYSWJURL("DownFile"), then the trimmed type, "/" and the
            // field text as it stands. For example, type " tbwj" and "a.doc" give the base
            // followed by "tbwj/a.doc".
            string strPath = YSWJBLL.GetYSWJURL("DownFile") + typefile.Trim() + "/" + wjdz;
            BaseBLL.GoToUrl(strPath);
        }

        private void btnGcll_Click(object sender, EventArgs e)
        {
            // Same browse flow as the file field, targeting the bill-of-quantities path.
            setWjdz(ucGclqd);
        }

        private void btnGcqd_Click(object sender, EventArgs e)
        {
            // Same empty check as the file view, applied to the bill-of-quantities path.
            if (ucGclqd.Text == "" || ucGclqd.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
            }
            else
                viewWj("tbwj", ucGclqd.Text);
        }
        #endregion

        private void butShowForm_Click(object sender, EventArgs e)
        {
            // The calendar dialog opens at the current time. Nothing changes unless it returns OK.
            FormApkb fm = new FormApkb(DateTime.Now);
            if (DialogResult.OK == fm.ShowDialog())
            {
                if (fm.CalendarMode == DateMode.RegisterTime)
                {
                    this.ucKbrq.Text = fm.SelTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // A zero minute is written as "00". So 9:00 becomes "9:00" and 14:30 becomes
                    // "14:30".
                    string m = fm.SelTime.Minute.ToString() == "0" ? "00" : fm.SelTime.Minute.ToString();
                    this.ucKbsj.Text = fm.SelTime.Hour.ToString() + ":" + m;
                }
                if (fm.CalendarMode == DateMode.WJDY)//如果是答疑时间用户控件的开标时间设置为答疑时间
                {
                    this.ucKbrq.Text = fm.SelTime.ToString("yyyy-MM-dd HH:mm:ss"); 
                }
            }
        }

        private void btnlndy_Click(object sender, EventArgs e)
        {
            // Same browse flow, filling the Q&A file path.
            setWjdz(ucWjdzDy);
        }

        private void btnyswjdy_Click(object sender, EventArgs e)
        {
            // Same empty check and URL building as the file view, for the Q&A file.
            if (ucWjdzDy.Text == "" || ucWjdzDy.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
            }
            else
                viewWj("tbwj", ucWjdzDy.Text);
        }

        private void btnGcqddy_Click(object sender, EventArgs e)
        {
            // Same empty check and URL building, for the Q&A bill of quantities.
            if (ucGclqdDy.Text == "" || ucGclqdDy.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUser("文件不存在！请先上传文件。");
            }
            else
                viewWj("tbwj", ucGclqdDy.Text);
        }

        private void btngclldy_Click(object sender, EventArgs e)
        {
            // Same browse flow, filling the Q&A bill-of-quantities path.
            setWjdz(ucGclqdDy);
        }
    }
}

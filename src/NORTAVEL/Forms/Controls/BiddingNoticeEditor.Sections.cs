/*
 * Backs the bidding notice editor: it fills lookup lists and default schedule fields, loads the
 * notice's lots (标段) into the lvBDList view and validates the form before saving. Lots are held
 * twice, as rows in lvBDList and as DMNZBGG_BD objects in BDlist, and the code relies on row n of
 * the view being BDlist[n], so both are cleared and refilled together. BindLvbdAddList builds new
 * lots from project rows, and BindLvbdEditList rebuilds saved lots. lvBDList_ItemActivate edits
 * one lot through a dialog. getCheckBD hands the checked lots on. Validate checks the
 * qualification fields and that a lot is selected, and in Add mode it also gathers upload flags
 * through getSelectUploadYswj.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using JALNENIA;
using LZ.UI;
using LZTools;
using LZTools.Exceptions;
using LZTools.Forms;
using NORTAVEL.DMN;
using Base;
using Base.Core;
using LZ.WorkFlow;
using JALNENIA.DMN;
using Base.Forms;
using LZ.Common;
using BL.KB.Forms.Core;
using Base.RightManager;
using NORTAVEL.Forms;
using NORTAVEL.ZBTB.Froms;
using NORTAVEL.SRV;
using LZTools.Print;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET;


namespace NORTAVEL.Forms.Controls
{
    public partial class BiddingNoticeEditor : UCEditBase, IUCEdit, IUserInfo
    {
        /// <summary>
        /// Every listed input gets Enabled equal to !readOnly, so one call moves the whole form
        /// between edit and read-only, and focus is then parked away from the inputs.
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {
            ucXmmc.Enabled = !readOnly;
            ucZbrmc.Enabled = !readOnly;
            ucZjly.Enabled = !readOnly;
            ucGcdd.Enabled = !readOnly;
            ucZdbds.Enabled = !readOnly;
            ucZzlbzx.Enabled = !readOnly;
            ucZxzzdj.Enabled = !readOnly;
            ucZzlbfx.Enabled = !readOnly;
            ucFxzzdj.Enabled = !readOnly;
            ucZzgx.Enabled = !readOnly;
            ucXmjlzzdj.Enabled = !readOnly;
            ucXmjlzy.Enabled = !readOnly;

            ucQytj.Enabled = !readOnly;
            ucXmjlyj.Enabled = !readOnly;
            ucQttj.Enabled = !readOnly;

            ucBmksrq.Enabled = !readOnly;
            ucBmkssj.Enabled = !readOnly;
            ucBmjsrq.Enabled = !readOnly;
            ucBmjssj.Enabled = !readOnly;
            ucWjksrq.Enabled = !readOnly;
            ucWjkssj.Enabled = !readOnly;
            ucWjjsrq.Enabled = !readOnly;
            ucWjjssj.Enabled = !readOnly;

            ucDjdd.Enabled = !readOnly;
            ucQt.Enabled = !readOnly;
            ucZbdz.Enabled = !readOnly;
            ucZblxr.Enabled = !readOnly;
            ucZblxdh.Enabled = !readOnly;
            ucZbcz.Enabled = !readOnly;
            ucZbyb.Enabled = !readOnly;
            ucZbyjdz.Enabled = !readOnly;
            ucDldz.Enabled = !readOnly;
            ucDllxr.Enabled = !readOnly;
            ucDllxdh.Enabled = !readOnly;
            ucDlcz.Enabled = !readOnly;
            ucDlfr.Enabled = !readOnly;
            ucdlyb.Enabled = !readOnly;
            ucDlyj.Enabled = !readOnly;
            ucBlrq.Enabled = !readOnly;
            ucXmjlzzdj2.Enabled = !readOnly;
            ucDljgkbrbh.Enabled = !readOnly;
            ucDljgkbrmm.Enabled = !readOnly;
            ucFbfs.Enabled = !readOnly;
            ucDljgbbr.Enabled = !readOnly;
            ucDljgbbrqt.Enabled = !readOnly;
            ucXmfzrtbyq.Enabled = !readOnly;
            ucXmfzrzzdj3.Enabled = !readOnly;
            ucZZlb3.Enabled = !readOnly;
            label4.Enabled = !readOnly;
            ucBxtj.Enabled = !readOnly;
            ucZz3dj.Enabled = !readOnly;
            ckYxcbs.Enabled = !readOnly;
            ckYjyq.Enabled = !readOnly;
            grpYxcbs.Enabled = !readOnly;

            ucKbrq.Enabled = !readOnly;
            ucKbsj.Enabled = !readOnly;
            ucKbs.Enabled = !readOnly;
            cbXxxm.Enabled = !readOnly;
            ucDyjsrq.Enabled = !readOnly;
            ucDyjssj.Enabled = !readOnly;
            // Calls this class's own Focus below, which focuses label3, so no input that was just
            // disabled keeps focus.
            Focus();
        }

        #region IBaseUIEdit 成员
        /// <summary>
        /// Sets up lookup lists and default values for a fresh notice. The dates are today's date
        /// offset by fixed day counts, and the times are fixed strings.
        /// </summary>
        public virtual void InitData()
        {
            // The count-of-lots combo gets the text choices "1" through "20".
            for (int i = 1; i <= 20; i++)
            {
                ucZdbds.Items.Add(i + "");
            }
            // The same lookup view feeds the three qualification-category combos, and each Text is
            // cleared so no category starts preselected.
            UCGUIHelper.BindComboBox("v_zbgg_zzlb", ucZzlbzx, "typename", "typename");
            ucZzlbzx.Text = "";

            UCGUIHelper.BindComboBox("v_zbgg_zzlb", ucZzlbfx, "typename", "typename");
            ucZzlbfx.Text = "";

            UCGUIHelper.BindComboBox("v_zbgg_zzlb", ucZZlb3, "typename", "typename");
            ucZZlb3.Text = "";
            UCGUIHelper.BindComboBox("资金来源", ucZjly);
            ucFbwz.Items.Add("网上");
            ucFbwz.Items.Add("交易厅电子屏");
            // This numbered requirements text is replaced by the ⑴–⑼ version at the end of the
            // method, so only that later text remains.
            ucBxtj.Text = "1、具有独立订立合同的能力；2、未处于被责令停业、投标资格被取消或者财产被接管、冻结和破产状态；3、企业没有因骗取中标或者严重违约以及发生重大工程质量、安全生产事故等问题，被有关部门暂停投标资格并在暂停期内的；4、企业的资质类别、等级和项目经理的资质等级满足招标公告要求；5、以联合体形式申请投标的，联合体的资格（资质）条件必须符合要求，并附有共同投标协议，本工程不接受联合体投标；6、资格审查的重要内容没有失实或者弄虚作假；7、企业具备安全生产条件，并取得安全生产许可证；8、项目经理无在建工程，或者虽有在建工程，但合同约定范围内的全部施工任务已临近竣工阶段，并已经向原发包人提出竣工验收申请，原发包人同意其参加其他工程项目的投标竞争；9、符合法律、法规规定的其他条件；";
            // Registration closes five days after today at 16:00 and opens today at 09:00. The
            // date is written with a trailing space, parsed back and shifted, so if today is day D
            // the end field shows D+5.
            ucBmjsrq.Text = System.DateTime.Now.ToString("yyyy-MM-dd ");
            ucBmjsrq.Text = System.DateTime.Parse(ucBmjsrq.Text).AddDays(5).ToString("yyyy-MM-dd ");
            ucBmksrq.Text = System.DateTime.Now.ToString("yyyy-MM-dd ");
            ucBmjssj.Text = "16:00";
            ucBmkssj.Text = "09:00";
            // The deadline set here is today plus 15 days at 09:00.
            ucDyjsrq.Text = System.DateTime.Now.ToString("yyyy-MM-dd ");
            ucDyjsrq.Text = System.DateTime.Parse(ucDyjsrq.Text).AddDays(15).ToString("yyyy-MM-dd ");
            ucDyjssj.Text = "09:00";
            ucKbrq.Text = System.DateTime.Now.ToString("yyyy-MM-dd ");
            ucKbsj.Text = "09:00";
            // The document window opens on today+2 at 09:00 and closes on today+3 at 16:00.
            // ucBlrq, unlike the others, is written without the trailing space.
            ucWjksrq.Text = System.DateTime.Now.ToString("yyyy-MM-dd ");
            ucWjksrq.Text = System.DateTime.Parse(ucWjksrq.Text).AddDays(2).ToString("yyyy-MM-dd ");
            ucWjkssj.Text = "09:00";
            ucWjjsrq.Text = System.DateTime.Now.ToString("yyyy-MM-dd ");
            ucWjjsrq.Text = System.DateTime.Parse(ucWjjsrq.Text).AddDays(3).ToString("yyyy-MM-dd ");
            ucWjjssj.Text = "16:00";
            ucBlrq.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            ucBz2.Text = System.DateTime.Now.ToString("yyyy-MM-dd ");
            ucCreatDate.Text = System.DateTime.Now.ToString();

            ucDjdd.Text = "示范城市招投标服务大厅（样例大道1号）";
            UCGUIHelper.BindComboBox("发包方式", ucFbfs);
            UCGUIHelper.BindComboBox("递交地点", ucDjdd);
            UCGUIHelper.BindComboBox("资质等级", ucZxzzdj);
            UCGUIHelper.BindComboBox("资质等级", ucFxzzdj);
            UCGUIHelper.BindComboBox("项目经理资质等级", ucXmfzrzzdj3);
            UCGUIHelper.BindComboBox("资质等级", ucZz3dj);
            UCGUIHelper.BindComboBox("项目经理资质等级", ucXmjlzzdj);
            UCGUIHelper.BindComboBox("项目经理资质等级", ucXmjlzzdj2);
            UCGUIHelper.BindComboBoxValue("投标要求", ucXmfzrtbyq, true);
            UCGUIHelper.BindComboBox("小型项目", cbXxxm);
            cbXxxm.Text = "否";
            UCGUIHelper.BindComboBox("资质关系", ucZzgx);

            /*招标公告内容初始化*/
            base.EnableCombox.Add(ucFbfs);
            // All combos that should follow the base class's enable rules are collected in
            // base.EnableCombox first. ComboxIsEnable is then called once on the whole set.
            base.EnableCombox.Add(cbXxxm);
            base.EnableCombox.Add(ucDljgbbr);
            base.EnableCombox.Add(ucXmfzrtbyq);
            base.EnableCombox.Add(ucZdbds);
            base.EnableCombox.Add(ucZzlbfx);
            base.EnableCombox.Add(ucZzlbzx);
            base.EnableCombox.Add(ucZxzzdj);
            base.EnableCombox.Add(ucFxzzdj);
            base.EnableCombox.Add(ucZZlb3);
            base.EnableCombox.Add(ucXmfzrzzdj3);
            base.EnableCombox.Add(ucZzgx);
            base.EnableCombox.Add(ucXmjlzzdj);
            base.EnableCombox.Add(ucXmjlzzdj2);
            base.EnableCombox.Add(ucZz3dj);
            base.EnableCombox.Add(ucKbs);
            base.ComboxIsEnable();
            // Each sys_parm_Yxcbs row adds its ndname to libYxcbsAll. A null or empty result
            // leaves the list empty.
            string sql = "select * from sys_parm_Yxcbs";
            DataTable dtYXCBS = CommonSrv.ExecuteQuery(sql);
            if (dtYXCBS != null && dtYXCBS.Rows.Count > 0)
            {
                for (int iCount = 0; iCount < dtYXCBS.Rows.Count; iCount++)
                {
                    libYxcbsAll.Items.Add(dtYXCBS.Rows[iCount]["ndname"].ToString());
                }
            }
            ucBxtj.Text = "⑴具有独立订立合同的能力； ⑵未处于被责令停业、投标资格被取消或者财产被接管、冻结和破产状态； ⑶企业没有因骗取中标或者严重违约以及发生重大工程质量、安全生产事故等问题，被有关部门暂停投标资格并在暂停期内的； ⑷企业的资质类别、等级和项目经理的资质等级满足招标公告要求； ⑸以联合体形式申请投标的，联合体的资格（资质）条件必须符合要求，并附有共同投标协议，本工程不接受联合体投标； ⑹资格审查的重要内容没有失实或者弄虚作假； ⑺企业具备安全生产条件，并取得安全生产许可证； ⑻项目经理无在建工程，或者虽有在建工程，但合同约定范围内的全部施工任务已竣工，并已经向原发包人提出竣工验收申请，原发包人同意其参加其他工程项目的投标竞争； ⑼符合法律、法规规定的其他条件";
        }

        //执行查询返回一个数据集
        public DataTable BindBdxx(string view, string where, string value)
        {
            // Passes straight through to ZBGGBLL.Find with the view, the column to match and its
            // value.
            return ZBGGBLL.Find(view, where, value);
        }
        //如果没有发布的公告数据则绑定投标信息
        public void BindDataNull()
        {
            // Looks up rows whose bjbh equals PK in the findName view. Each row overwrites the
            // same fields, so with several rows the last one's values remain, and with none the
            // fields are left as they were.
            DataTable dt = ZBGGBLL.Find(findName, "bjbh", PK);
            foreach (DataRow dr in dt.Rows)
            {
                ucBjbh.Text = dr["bjbh"].ToString();
                ucPzwh.Text = dr["pzwh"].ToString();
                ucXmmc.Text = dr["xmmc"].ToString();
                ucGcdd.Text = dr["gcdd"].ToString();
                ucPzjg.Text = dr["spbm"].ToString();
                ucZbrmc.Text = dr["sqlxdw"].ToString();
            }
        }
        //绑定标段信息
        public void BindLvbdAddList(DataTable bdlist)
        {
            // Both the view and BDlist are cleared first so that the view's row indexes keep
            // matching BDlist positions.
            lvBDList.Items.Clear();
            BDlist.Clear();
            ListViewItem lv = null;
            if (bdlist.Rows.Count > 0)
            {
                foreach (DataRow dr in bdlist.Rows)
                {
                    lv = new ListViewItem();
                    lv.Text = dr["bdbh"].ToString();
                    lv.SubItems.Add(dr["fbnr"].ToString());
                    lv.SubItems.Add(dr["jzmj"].ToString());
                    lv.SubItems.Add(dr["htgsj"].ToString());
                    lv.SubItems.Add(dr["gcgm"].ToString());
                    // The source rows carry no planned start or finish, so both columns, and
                    // Jhkgrq and Jhjgrq below, take the current time.
                    lv.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    lv.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    lvBDList.Items.Add(lv);

                    DMNZBGG_BD bd = new DMNZBGG_BD();
                    bd.Bdbh = dr["bdbh"].ToString();
                    bd.Fbnr = dr["fbnr"].ToString();
                    bd.Gm = dr["gcgm"].ToString();
                    bd.Bjbh = dr["bjbh"].ToString();
                    // A new lot gets a fresh id from CommonSrv and State "0".
                    bd.Id = CommonSrv.GetID();
                    bd.Jhkgrq = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    bd.Jhjgrq = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    bd.State = "0";
                    // An empty jzmj becomes 0. Any other text goes to Double.Parse, which throws
                    // if it is not numeric.
                    if (dr["jzmj"].ToString() == string.Empty || dr["jzmj"].ToString() == null)
                        bd.Jzmj = 0.0;
                    else
                        bd.Jzmj = Double.Parse(dr["jzmj"].ToString());
                    // The contract estimate htgsj becomes the lot amount Zbje, with empty or null
                    // giving 0.
                    if (dr["htgsj"] == null || dr["htgsj"].ToString() == string.Empty)
                        bd.Zbje = 0.0;
                    else
                        bd.Zbje = Double.Parse(dr["htgsj"].ToString());
                    BDlist.Add(bd);
                    //添加 是否有上传的预审文件的数据
                    isUploadYswj.Add(false);
                }
            }
            else
                UCGUIHelper.MessageToUser("没有标段可发布");
        }
        //绑定已经读取的标段信息
        public void BindLvbdEditList(DataTable bdlist)
        {
            // Rebuilds lots from saved lot rows. Bjbh comes from ucBjbh and State from the editor,
            // and the login fields come from the current RightInfo user rather than from the row.
            lvBDList.Items.Clear();
            BDlist.Clear();
            ListViewItem lv = null;
            if (bdlist.Rows.Count > 0)
            {
                for (int i = 0; i < bdlist.Rows.Count; i++)
                {
                    DataRow dr = bdlist.Rows[i];
                    lv = new ListViewItem();
                    lv.Text = dr["bdbh"].ToString();
                    lv.SubItems.Add(dr["fbnr"].ToString());
                    lv.SubItems.Add(dr["jzmj"].ToString());
                    lv.SubItems.Add(dr["zbje"].ToString());

                    lv.SubItems.Add(dr["gm"].ToString());
                    // jhkgrq and jhjgrq must hold parseable dates, since DateTime.Parse throws on
                    // empty or bad text here and again below.
                    lv.SubItems.Add(DateTime.Parse(dr["jhkgrq"].ToString()).ToShortDateString());
                    lv.SubItems.Add(DateTime.Parse(dr["jhjgrq"].ToString()).ToShortDateString());
                    lvBDList.Items.Add(lv);
                    DMNZBGG_BD bd = new DMNZBGG_BD();

                    bd.Bdbh = dr["bdbh"].ToString();
                    bd.Fbnr = dr["fbnr"].ToString();
                    bd.Gm = dr["gm"].ToString();
                    bd.Bjbh = ucBjbh.Text;
                    bd.Id = dr["id"].ToString();
                    bd.Ggbh = dr["ggbh"].ToString();
                    bd.Jhkgrq = DateTime.Parse(dr["jhkgrq"].ToString());
                    bd.Jhjgrq = DateTime.Parse(dr["jhjgrq"].ToString());
                    bd.Bz1 = dr["bz1"].ToString();
                    bd.Bz2 = ZBGGBLL.FormatDateTimeByString(dr["bz2"].ToString());
                    bd.BdJG = dr["bdjg"].ToString();
                    bd.Sfzf = dr["sfzf"].ToString();
                    bd.State = State;
                    bd.Createdate = ZBGGBLL.FormatDateTimeByString(dr["createdate"].ToString());
                    bd.CreateUser = dr["createUser"].ToString();
                    bd.Loginname = Base.RightManager.RightInfo.UserName;
                    bd.Operater = Base.RightManager.RightInfo.UserName;
                    bd.Loginid = Base.RightManager.RightInfo.UserId;
                    bd.Bzjjsrq = ZBGGBLL.FormatDateTimeByString(dr["bzjjsrq"].ToString());
                    bd.Wjmc = dr["wjmc"].ToString();
                    bd.Wjdz = dr["wjdz"].ToString();
                    bd.IsNetPay = dr["isnetpay"].ToString();
                    bd.ZBFilePriceType = dr["ZBFilePriceType"].ToString();
                    // A missing or non-numeric file price falls back to 0, and the download price
                    // does the same.
                    try
                    {
                        bd.ZBFilePrice = float.Parse(dr["ZBFilePrice"].ToString());
                        
                    }
                    catch
                    {
                        bd.ZBFilePrice = 0;
                    }
                    try
                    {
                        bd.ZBFileDownPrice = float.Parse(dr["ZBFileDownPrice"].ToString());
                    }
                    catch
                    {
                        bd.ZBFileDownPrice = 0;
                    }
                    try
                    {
                        // An unparseable transfer date falls back to the current time.
                        bd.HuaZhuanDate = DateTime.Parse(dr["huazhuandate"].ToString());
                    }
                    catch
                    {
                        bd.HuaZhuanDate = DateTime.Now;
                    }
                    if (dr["jzmj"].ToString() == string.Empty || dr["jzmj"].ToString() == null)
                        bd.Jzmj = 0.0;
                    else
                        bd.Jzmj = Double.Parse(dr["jzmj"].ToString());
                    if (dr["zbje"] == null || dr["zbje"].ToString() == string.Empty)
                        bd.Zbje = 0.0;
                    else
                        bd.Zbje = Double.Parse(dr["zbje"].ToString());
                    bd.Bdbm = dr["bdbm"].ToString();
                    // An empty jnje becomes 0. Otherwise the text must parse as a double.
                    bd.Jnje = string.IsNullOrEmpty(dr["jnje"].ToString()) ? 0.0 : double.Parse(dr["jnje"].ToString());
                    // A lot code is generated only when the row has none and the notice number is
                    // filled in. With several rows the code comes from GetBDBM, so for notice
                    // number N the first row gets "N-01". A single row takes N itself.
                    if (string.IsNullOrEmpty(bd.Bdbm) && !string.IsNullOrEmpty(ucggbh.Text))
                    {
                        if (bdlist.Rows.Count > 1)
                            bd.Bdbm = GetBDBM(i);
                        else
                            bd.Bdbm = ucggbh.Text;
                    }
                    BDlist.Add(bd);
                }
            }
            else
                UCGUIHelper.MessageToUser("没有标段可发布");
        }
        /// <summary>
        /// Unlike the edit binding, which fills only empty codes, this overwrites every lot code.
        /// With three lots and notice number N they become N-01, N-02 and N-03, one lot gets N, and
        /// an empty list is left alone.
        /// </summary>
        public void BindBDBM()
        {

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
                if (BDlist.Count > 0)
                    BDlist[0].Bdbm = ucggbh.Text;
            }
        }
        /// <summary>
        /// Builds a lot code from the notice number and the zero-based position i. Positions below
        /// 9 get "-0" before the number, e.g. i = 2 gives "-03"; from i = 9 on the number follows
        /// "-" directly, so i = 9 gives "-10".
        /// </summary>
        private string GetBDBM(int i)
        {
            if (i + 1 < 10)
                return ucggbh.Text + "-0" + (i + 1);
            else
                return ucggbh.Text + "-" + (i + 1);
        }
        //编辑标段
        private void lvBDList_ItemActivate(object sender, EventArgs e)
        {
            // index and viewIndex are both read from the current selection, and index selects the
            // BDlist entry, relying on the view and BDlist staying aligned.
            int index = lvBDList.SelectedIndices[0];
            int viewIndex = lvBDList.SelectedItems[0].Index;
            DMNZBGG_BD bd = null;
            bd = BDlist[index];
            if (bd != null)
            {
                // The dialog learns whether the lot code may be edited, whether deposit reduction
                // applies and whether editing is allowed. Editing is allowed when State is "1" or
                // isEditBD is set.
                FormEditBDWszb form = new FormEditBDWszb(bd);
                form.isBDBMEnable = isBDBMEnable;

                form.isSZGC = IsEnableJnbzJ(bd.Bjbh,bd.Bdbh,bd.Ggbh);
                if (State == "1" || isEditBD)
                    form.isEdit = true;
                // On OK the row is rebuilt from the dialog's lot and that object replaces the
                // BDlist entry. The row is then checked so the edited lot counts as selected.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    DMNZBGG_BD oldBd = form.Zbgg_bd;
                    ListViewItem lv = lvBDList.Items[index];
                    lv.SubItems.Clear();
                    lv.Text = oldBd.Bdbh;
                    lv.SubItems.Add(oldBd.Fbnr);
                    lv.SubItems.Add(oldBd.Jzmj.ToString());
                    lv.SubItems.Add(oldBd.Zbje.ToString());
                    lv.SubItems.Add(oldBd.Gm);
                    lv.SubItems.Add(oldBd.Jhkgrq.ToShortDateString());
                    lv.SubItems.Add(oldBd.Jhjgrq.ToShortDateString());
                    BDlist[index] = oldBd;
                    lvBDList.Items[viewIndex].Checked = true;
                }
            }
        }
        //是否能编辑标段
        public void IsEnableBD(bool editBD)
        {
            // Enables or disables the whole lot group box at once.
            grxBdxx.Enabled = editBD;
        }

        /// <summary>
        /// 是否开通减免保证金，只有开通减免保证金才能填写此项
        /// </summary>
        public bool IsEnableJnbzJ(string bjbh, string bdbh,string ggbh)
        {
            // Only the first row of GetBDLB is read, so the lot must exist there. An empty table
            // throws.
            DataTable dt = ZBGGBLL.GetBDLB(bjbh, bdbh);
         
            string bdlb = dt.Rows[0]["bdlb"].ToString();
            string rwlb = dt.Rows[0]["rwlb"].ToString();
            string fbfs = CommFun.GetFbfs(ggbh);
            // Deposit reduction is true only for 公开招标 notices that CommFun.IsTfgcByBjbh does not
            // flag and whose lot category is 市政工程 or 道路沥青 with a task category other than 监理.
            // Because && binds tighter than ||, each category is paired with its own non-监理 check.
            if (fbfs != "公开招标")
            {
                return false;
            }
            else if (CommFun.IsTfgcByBjbh(bjbh,bdbh))
            {
                return false;
            }
            else if (bdlb.Trim().Equals("市政工程") && !rwlb.Trim().Equals("监理") || bdlb.Trim().Equals("道路沥青") && !rwlb.Trim().Equals("监理"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //标段是否为空
        public bool isDBNull()
        {
            // Returns true when a lot is selected, despite the name. In Add mode a lone lot is
            // auto-checked first, so one row always passes. Any other action always returns true.
            if (Action == LZDataAction.Add)
            {
                if (lvBDList.Items.Count == 1)
                    lvBDList.Items[0].Checked = true;
                if (lvBDList.CheckedItems.Count == 0)
                    return false;
                else
                    return true;
            }
            else
                return true;
        }
        //生成招标公告编号
        public string getZBGGBH()
        {
            // Gets a new notice number from ZBGGBLL.
            return ZBGGBLL.GetGGBH();
        }
        //选择的标段
        public IList<DMNZBGG_BD> getCheckBD()
        {
            // Collects checked lots in view order. The objects added are the same instances held
            // in BDlist, so the normalised Bzjjsrq and the user info set by GetUserInfo stay on
            // them too.
            IList<DMNZBGG_BD> bdlistCheck = new List<DMNZBGG_BD>();
            DMNZBGG_BD bd;
            foreach (ListViewItem lv in lvBDList.Items)
            {
                if (lv.Checked)
                {
                    bd = BDlist[lv.Index];
                    bd.Bzjjsrq = ZBGGBLL.FormatDateTimeByString(bd.Bzjjsrq);
                    GetUserInfo(bd);//获得用户的信息
                    bdlistCheck.Add(bd);
                }
            }
            return bdlistCheck;
        }
        //获取是否有上传的预审文件信息
        public void getSelectUploadYswj()
        {
            // Rebuilds selectUploadYswj in row order from isUploadYswj for each checked row. Like
            // isDBNull, it auto-checks a lone row first.
            selectUploadYswj.Clear();
            if (lvBDList.Items.Count == 1)
                lvBDList.Items[0].Checked = true;
            foreach (ListViewItem lv in lvBDList.Items)
            {
                if (lv.Checked)
                {
                    selectUploadYswj.Add(isUploadYswj[lv.Index]);
                }
            }
        }
        //给编辑的标段设置公告编号
        public void getEditBD()
        {
            // Every lot in BDlist gets the current PK as its notice number.
            foreach (DMNZBGG_BD bdd in BDlist)
            {
                bdd.Ggbh = PK;
            }
        }

         void BindDljgData(string dljgbh,string bbr,string bbrbh)
        {
            // The DataSource is dropped before Items is touched, because a WinForms combo does not
            // allow editing Items while it is bound. Setting the DataSource again at the end
            // replaces the blank item added here.
            ucDljgbbr.DataSource = null;
            ucDljgbbr.Items.Clear();
            ucDljgbbr.Items.Add("");
            // The table starts with an empty row, so the combo always offers a blank choice first.
            DataTable dtLxr = new DataTable();
            dtLxr.Columns.Add("yhlx");
            dtLxr.Columns.Add("yhbh");
            DataRow dr1 = dtLxr.NewRow();
            dr1["yhlx"] = "";
            dr1["yhbh"] = "";
            dtLxr.Rows.Add(dr1);

            //查询是否达理机构有编标人员
            bool isBb = false;
            List<IIdentifiedBase> listZls = CommonSrv.DataTable2DMNList(ZBGGBLL.Find("v_jzxfb_ok", "dwbh", dljgbh), typeof(DMNV_jzxfb_ok));

            // Each agency person of type 代理机构编标人员 is listed as "name(ID number)" with yhbh as the
            // value.
            foreach (DMNV_jzxfb_ok lxr in listZls)
            {
                if (lxr.yhlx =="代理机构编标人员")
                {
                    DataRow dr2 = dtLxr.NewRow();
                    dr2["yhlx"] = lxr.yhxm+"("+lxr.sfzhm+")";
                    dr2["yhbh"] = lxr.yhbh;
                    dtLxr.Rows.Add(dr2);

                    isBb = true;
                }
            }
            // When the agency has no such person, a single row built from bbr and bbrbh is used.
            // ucZbdljg_Bind passes empty strings, so in that case the fallback row is blank.
            if (isBb == false)
            {
                DataRow dr = dtLxr.NewRow();
                dr["yhlx"] =bbr;
                dr["yhbh"] = bbrbh;
                dtLxr.Rows.Add(dr);
            }
            ucDljgbbr.DataSource = dtLxr;
            ucDljgbbr.DisplayMember = "yhlx";
            ucDljgbbr.ValueMember = "yhbh";

        }

        /// <summary>
        ///  代理机构经办人
        /// </summary>
        void BindDLJG_kbrAndDLJG_jbr()
        {
            // Fills the handler fields for a 代理机构经办人 user, or the opener fields for a 代理机构项目负责人.
            // Any other user type leaves both untouched.
            if (LzUser.Type == "代理机构经办人")
            {
                ucDljgjbr.Text = LzUser.Name + "(" + _lzUser.UserCardId + ")";
                ucDljgjbrbh.Text = LzUser.Code;
            }
            else if (LzUser.Type == "代理机构项目负责人")//代理机构负责人
            {
                ucDljgkbr.Text = LzUser.Name + "(" + _lzUser.UserCardId + ")";
                ucDljgkbrbh.Text = LzUser.Code;
            }
        }
      

        private void ucZbdljg_Bind(string dljgbh)
        {
            // Fills the agency contact fields from v_qy_dljg rows whose qybh matches. With several
            // rows the last wins, and with none the fields keep their values. The agency staff
            // list is then rebuilt.
            foreach (DataRow dr in ZBGGBLL.Find("v_qy_dljg", "qybh", dljgbh).Rows)
            {
                ucDldz.Text = dr["Qyxxdz"].ToString();
                ucDllxr.Text = dr["lxr"].ToString();
                ucDllxdh.Text = dr["lxdh"].ToString();
                ucDlcz.Text = dr["Cz"].ToString();
                ucDlfr.Text = dr["Frxm"].ToString();
                ucdlyb.Text = dr["Yb"].ToString();
                ucDlyj.Text = dr["dzyj"].ToString();
                ucZzzsbh.Text = dr["Zzzsbh"].ToString();

            }
            BindDljgData(dljgbh, "", "");
        }
        public void Focus()
        {
            // Moves focus to label3 so that no input stays focused.
            label3.Focus();
        }
        #endregion

        #region IUCEdit 成员
        /// <summary>
        /// SetRegexText(false) runs before the base check. If the base check fails, the method
        /// returns at once, so the rules below only add messages once base validation passes.
        /// </summary>
        public override bool Validate()
        {
            ucUEpbxz.SetRegexText(false);
            bool flag = base.Validate();
            if (!flag)
                return flag;
            // Each rule appends its message and clears flag but does not return, so every failed
            // rule is reported together. A category set without a grade fails unless it is
            // 特种专业工程专业承包.
            if (ucZzlbzx.Text.Trim() != "" && ucZxzzdj.Text.Trim() == "" && ucZzlbzx.Text.Trim() != "特种专业工程专业承包")
            {
                validateMsg.AppendLine("请选择资质要求一的资质等级。");
                flag = false;
            }
            if (ucZzlbfx.Text.Trim() != "" && ucFxzzdj.Text.Trim() == "" && ucZzlbfx.Text.Trim() != "特种专业工程专业承包")
            {
                validateMsg.AppendLine("请选择资质要求二的资质等级。");
                flag = false;
            }
            if (ucZZlb3.Text.Trim() != "" && ucZz3dj.Text.Trim() == "" && ucZZlb3.Text.Trim() != "特种专业工程专业承包")
            {
                validateMsg.AppendLine("请选择资质要求三的资质等级。");
                flag = false;
            }
            // The relation and the second category require each other, and with both set the first
            // category is required too. For example, a second category with an empty relation adds
            // only the relation message.
            if (ucZzgx.Text.Trim() != "" && ucZzlbfx.Text.Trim() == "")
            {
                validateMsg.AppendLine("请选择资质要求二的资质类别。");
                flag = false;
            }
            if (ucZzlbfx.Text.Trim() != "" && ucZzgx.Text.Trim() == "")
            {
                validateMsg.AppendLine("请选择资质一和资质二的关系。");
                flag = false;
            }
            if (ucZzgx.Text.Trim() != "" && ucZzlbfx.Text.Trim() != "" && ucZzlbzx.Text.Trim() == "")
            {
                validateMsg.AppendLine("请选择资质要求一的资质类别。");
                flag = false;
            }
            // isDBNull can check a lone lot as a side effect before this test.
            if (!isDBNull())
            {
                flag = false;
                validateMsg.AppendLine("至少选择一个标段！");
            }
            // In Add mode the upload flags for the checked lots are gathered whether or not
            // validation passed.
            if (Action == LZDataAction.Add)
            {
                getSelectUploadYswj();
            }
            return flag;
        }
        #endregion
    }
}

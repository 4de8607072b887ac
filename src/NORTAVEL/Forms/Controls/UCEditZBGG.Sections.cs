/*
 * Holds the editing logic for a tender notice and its list of sections. InitData fills the choice
 * lists, default dates and fixed text. BindLvbdAddList or BindLvbdEditList then loads sections
 * from a DataTable into three parallel structures: the lvBDList rows, the BDlist objects and the
 * isUploadYswj flags. The same index in each refers to the same section, and double-click editing,
 * getCheckBD and getSelectUploadYswj all depend on that alignment. Validate combines the base
 * field checks with qualification, section-selection and upload rules, writing failures to
 * validateMsg. GetUserInfo stamps the user fields on a section or the notice before saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Base;
using Base.Forms;
using Base.RightManager;
using NORTAVEL.ZBTB.Manage;
using NORTAVEL.ZBTB.Froms;
using NORTAVEL.SRV;
using JALNENIA.DMN;
using LZTools.Forms;
using NORTAVEL.DMN;
using JALNENIA;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 招标公告
    /// </summary>
    public partial class UCEditZBGG : UCEditBase, IUCEdit, IUCEditBase, IUserInfo
    {
        /// <summary>
        /// 初始化数据
        /// </summary>
        public virtual void InitData()
        {
            //最低调底浮动行数
            for (int i = 1; i <= 20; i++)
            {
                // Adds the strings "1" to "20"; concatenating with an empty string turns each
                // integer into text.
                ucZdbds.Items.Add(i + "");
            }
            //资质要求
            UCGUIHelper.BindComboBox("v_zbgg_zzlb", ucZzlbzx, "typename", "typename");//资质要求一
            // Clearing Text after binding leaves no qualification preselected, so an empty value
            // means "not required" in Validate's qualification checks.
            ucZzlbzx.Text = "";
            UCGUIHelper.BindComboBox("v_zbgg_zzlb", ucZzlbfx, "typename", "typename");//资质要求二
            ucZzlbfx.Text = "";
            UCGUIHelper.BindComboBox("v_zbgg_zzlb", ucZZlb3, "typename", "typename");//资质要求三
            ucZZlb3.Text = "";
            UCGUIHelper.BindComboBox("资金来源", ucZjly);
            //发布网站
            ucFbwz.Items.Add("网上");
            ucFbwz.Items.Add("交易厅电子屏");

            //报名、缴纳保证金、领取资料时间一般默认为2010-11-xx 的格式， 踏勘时间默认为当前时间
            this.ucBmjsrq.Text = DateTime.Now.ToString("yyyy-MM-dd ");//报名截止日期
            // Today's date string is parsed back and moved forward five days, so opening the form
            // on the 10th gives a deadline of the 15th; DateTime.Parse ignores the trailing space
            // in the format.
            this.ucBmjsrq.Text = DateTime.Parse(this.ucBmjsrq.Text).AddDays(5).ToString("yyyy-MM-dd ");
            this.ucBmksrq.Text = DateTime.Now.ToString("yyyy-MM-dd ");//缴纳保证金开始日期开始日期
            this.ucBmjssj.Text = "16:00";
            this.ucBmkssj.Text = "09:00";//缴纳保证金开始日期开始时间
            this.ucWjksrq.Text = DateTime.Now.ToString("yyyy-MM-dd ");//领取招标文件开始日期

            // Document collection starts two days after today.
            this.ucWjksrq.Text = DateTime.Parse(this.ucWjksrq.Text).AddDays(2).ToString("yyyy-MM-dd ");
            this.ucWjkssj.Text = "09:00";//领取招标文件开始时间			
            this.ucWjjsrq.Text = DateTime.Now.ToString("yyyy-MM-dd ");//领取招标文件截止日期

            // Document collection ends three days after today, one day after it starts.
            this.ucWjjsrq.Text = DateTime.Parse(this.ucWjjsrq.Text).AddDays(3).ToString("yyyy-MM-dd ");

            this.ucWjjssj.Text = "16:00";//领取招标文件截止时间						
            UCGUIHelper.BindComboBox("开标室", ucKbs);//开标室
            ucBlrq.Text = DateTime.Now.ToString("yyyy-MM-dd");//编制日期
            ucBz2.Text = DateTime.Now.ToString("yyyy-MM-dd ");//踏勘时间日期
            // Full date and time, formatted by the current culture.
            ucCreatDate.Text = DateTime.Now.ToString(); //创建日
            ucDjdd.Text = "示例市招投标服务大厅（示例路1号）";//递交地点

            UCGUIHelper.BindComboBox("发包方式", ucFbfs);//发包方式
            UCGUIHelper.BindComboBox("小型项目", cbXxxm);//小型项目
            // Defaults the small-project choice to "否" (no).
            cbXxxm.Text = "否";
            UCGUIHelper.BindComboBox("递交地点", ucDjdd);//递交地点
            UCGUIHelper.BindComboBox("资质等级", ucZxzzdj);//资质等级
            UCGUIHelper.BindComboBox("资质等级", ucFxzzdj);//资质等级
            UCGUIHelper.BindComboBox("项目经理资质等级", ucXmfzrzzdj3);//项目经理资质等级
            UCGUIHelper.BindComboBox("资质等级", ucZz3dj);//资质等级
            UCGUIHelper.BindComboBox("项目经理资质等级", ucXmjlzzdj);//项目经理资质等级
            UCGUIHelper.BindComboBox("项目经理资质等级", ucXmjlzzdj2);//项目经理资质等级
            UCGUIHelper.BindComboBoxValue("投标要求", ucXmfzrtbyq, true);//投标要求
            UCGUIHelper.BindComboBox("资质关系", ucZzgx);//资质关系

            // Each call of InitData adds one more subscription of this handler.
            ucZbrmc.OnLinkClick += new EventHandler(ucZbrmc_OnLinkClick);

            ucBxtj.Text = "⑴具有独立订立合同的能力； " +
            "⑵未处于被责令停业、投标资格被取消或者财产被接管、冻结和破产状态； " +
            "⑶企业没有因骗取中标或者严重违约以及发生重大工程质量、安全生产事故等问题，被有关部门暂停投标资格并在暂停期内的； " +
            "⑷企业的资质类别、等级和项目经理的资质等级满足招标公告要求； " +
            "⑸以联合体形式申请资格预审的，联合体的资格（资质）条件必须符合要求，并附有共同投标协议； " +
            "⑹资格审查的重要内容没有失实或者弄虚作假； " +
            "⑺企业具备安全生产条件，并取得安全生产许可证； " +
            "⑻项目经理无在建工程，或者虽有在建工程，但合同约定范围内的全部施工任务已竣工，并已经向原发包人提出竣工验收申请，原发包人同意其参加其他工程项目的投标竞争； " +
            "⑼符合法律、法规规定的其他条件";

            // Gathers the combos whose enabled state is set together; ComboxIsEnable is called
            // only after the collection is complete.
            EnableCombox.Add(ucFbfs);
            EnableCombox.Add(cbXxxm);
            EnableCombox.Add(this.ucDljgbbr);
            EnableCombox.Add(ucXmfzrtbyq);
            EnableCombox.Add(ucZdbds);
            EnableCombox.Add(ucZzlbfx);
            EnableCombox.Add(ucZzlbzx);
            EnableCombox.Add(ucZxzzdj);
            EnableCombox.Add(ucFxzzdj);
            EnableCombox.Add(ucZZlb3);
            EnableCombox.Add(ucXmfzrzzdj3);
            EnableCombox.Add(ucZzgx);
            EnableCombox.Add(ucXmjlzzdj);
            EnableCombox.Add(ucXmjlzzdj2);
            EnableCombox.Add(ucZz3dj);
            ComboxIsEnable();

        }
        /// <summary>
        /// 绑定标段数据到ListView
        /// </summary>
        /// <param name="bdlist"></param>
        public void BindLvbdAddList(DataTable bdlist)
        {
            // All three collections are cleared together so their indexes stay aligned with the
            // rows added below.
            lvBDList.Items.Clear();
            BDlist.Clear();
            isUploadYswj.Clear();
            ListViewItem lv = null;
            if (bdlist.Rows.Count > 0)
            {
                foreach (DataRow dr in bdlist.Rows)
                {
                    lv = new ListViewItem();
                    // Columns are section number, content, area, contract price (htgsj), scale
                    // (gcgm) and then two date columns.
                    lv.Text = dr["bdbh"].ToString();
                    lv.SubItems.Add(dr["fbnr"].ToString());

                    lv.SubItems.Add(dr["jzmj"].ToString());
                    lv.SubItems.Add(dr["htgsj"].ToString());
                    lv.SubItems.Add(dr["gcgm"].ToString());
                    // New sections have no planned dates yet, so the current time fills both date
                    // columns; the same instant also goes into Jhkgrq and Jhjgrq below.
                    lv.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    lv.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    lvBDList.Items.Add(lv);

                    DMNZBGG_BD bd = new DMNZBGG_BD();
                    bd.Bdbh = dr["bdbh"].ToString();
                    bd.Fbnr = dr["fbnr"].ToString();
                    bd.Gm = dr["gcgm"].ToString();
                    // The Add path takes bjbh from each row, whereas BindLvbdEditList takes it
                    // from ucBjbh.
                    bd.Bjbh = dr["bjbh"].ToString();
                    // 保存时标段的公告编号即公告的主键；标段对话框按它存取预审文件
                    bd.Ggbh = PK;
                    // Each new section gets a fresh Id from CommonSrv.GetID.
                    bd.Id = CommonSrv.GetID();
                    // Formatting and then parsing back drops the sub-second part of the current
                    // time.
                    bd.Jhkgrq = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    bd.Jhjgrq = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    bd.State = "0";
                    // Empty area text becomes 0; any other text goes through double.Parse, which
                    // throws FormatException on non-numeric text such as "12m".
                    if (dr["jzmj"].ToString() == string.Empty || dr["jzmj"].ToString() == null || dr["jzmj"].ToString() == "")
                        bd.Jzmj = 0;
                    else
                        bd.Jzmj = double.Parse(dr["jzmj"].ToString());

                    // The contract price column htgsj is stored as the section amount Zbje, with
                    // empty text treated as 0.
                    if (dr["htgsj"] == null || dr["htgsj"].ToString() == string.Empty || dr["htgsj"].ToString() == "")
                        bd.Zbje = 0;
                    else
                        bd.Zbje = double.Parse(dr["htgsj"].ToString());

                    BDlist.Add(bd);

                    // isUploadYswj is filled here in step with BDlist and the list view, so index
                    // N in all three refers to the same section. This list is cleared at the top
                    // of this method together with the other two.
                    isUploadYswj.Add(false);

                }

            }
            else
            {
                // With an empty table the three collections are left empty and only the message is
                // shown.
                UCGUIHelper.MessageToUser("没有标段可发布");
            }
        }
        /// <summary>
        /// 绑定编辑标段数据到ListView
        /// </summary>
        /// <param name="bdlist"></param>
        public void BindLvbdEditList(DataTable bdlist)
        {
            lvBDList.Items.Clear();
            BDlist.Clear();
            isUploadYswj.Clear();
            ListViewItem lv = null;
            if (bdlist.Rows.Count > 0)
            {
                // An index loop is used because i feeds GetBDBM when a section code has to be
                // rebuilt.
                for (int i = 0; i < bdlist.Rows.Count; i++)
                {
                    DataRow dr = bdlist.Rows[i];
                    lv = new ListViewItem();
                    lv.Text = dr["bdbh"].ToString();
                    lv.SubItems.Add(dr["fbnr"].ToString());
                    lv.SubItems.Add(dr["jzmj"].ToString());
                    // Stored sections use zbje and gm, where the Add path uses htgsj and gcgm.
                    lv.SubItems.Add(dr["zbje"].ToString());
                    lv.SubItems.Add(dr["gm"].ToString());
                    // DateTime.Parse throws if jhkgrq or jhjgrq is empty or not a date.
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
                    bd.Bz2 = BaseBLL.FormatDateTimeByString(dr["bz2"].ToString());
                    bd.BdJG = dr["bdjg"].ToString();
                    bd.Sfzf = dr["sfzf"].ToString();
                    // The section state follows the control's State, not the stored row.
                    bd.State = State;
                    bd.Createdate = BaseBLL.FormatDateTimeByString(dr["createdate"].ToString());
                    bd.CreateUser = dr["createUser"].ToString();
                    // The login fields are overwritten with the current user every time the list
                    // is bound.
                    bd.Loginname = Base.RightManager.RightInfo.UserName;
                    bd.Operater = Base.RightManager.RightInfo.UserName;
                    bd.Loginid = Base.RightManager.RightInfo.UserId;
                    bd.Bzjjsrq = BaseBLL.FormatDateTimeByString(dr["bzjjsrq"].ToString());
                    bd.Wjmc = dr["wjmc"].ToString();
                    bd.Wjdz = dr["wjdz"].ToString();
                    if (dr["jzmj"].ToString() == string.Empty || dr["jzmj"].ToString() == null || dr["jzmj"].ToString() == "")
                        bd.Jzmj = 0;
                    else
                        bd.Jzmj = double.Parse(dr["jzmj"].ToString());

                    if (dr["zbje"] == null || dr["zbje"].ToString() == string.Empty || dr["zbje"].ToString() == "")
                        bd.Zbje = 0;
                    else
                        bd.Zbje = double.Parse(dr["zbje"].ToString());

                    bd.Bdbm = dr["bdbm"].ToString();
                    // An empty jnje becomes 0.
                    bd.Jnje = string.IsNullOrEmpty(dr["jnje"].ToString()) ? 0 : double.Parse(dr["jnje"].ToString());

                    #region 招标公告数据修正处理


                    // Only a blank code is filled, and only when a notice number exists. With
                    // several rows, the third row of notice G gets "G-03"; a single row gets the
                    // bare notice number.
                    if (string.IsNullOrEmpty(bd.Bdbm) && !string.IsNullOrEmpty(this.ucggbh.Text))
                    {
                        if (bdlist.Rows.Count > 1)
                            bd.Bdbm = GetBDBM(i);
                        else
                            bd.Bdbm = this.ucggbh.Text;
                    }

                    #endregion

                    // 已有标段的预审文件：已保存文件地址的为已上传
                    isUploadYswj.Add(!string.IsNullOrEmpty(bd.Wjdz));
                    BDlist.Add(bd);

                }
            }
            else
            {
                UCGUIHelper.MessageToUser("没有标段可发布");
            }
        }

        /// <summary>
        /// 绑定标段编码
        /// </summary>
        public void BindBDBM()
        {
            //多个标段， 标段编码=编号+标段  
            if (BDlist.Count > 1)
            {
                // Unlike the edit binding, this overwrites every section's code, including codes
                // already set.
                for (int i = 0; i < BDlist.Count; i++)
                {
                    DMNZBGG_BD bd = BDlist[i];
                    bd.Bdbm = GetBDBM(i);

                }
            }
            else
            {
                // A single section gets the bare notice number; an empty list is left untouched.
                if (BDlist.Count > 0)
                    BDlist[0].Bdbm = this.ucggbh.Text;
            }
        }

        /// <summary>
        /// 获取开标日期
        /// </summary>
        public string Kbrq
        {
            get
            {
                // Returned untrimmed, unlike Kbsj and Kbs.
                return this.ucKbrq.Text;
            }
        }

        /// <summary>
        /// 获取开标时间
        /// </summary>
        public string Kbsj
        {
            get
            {
                return this.ucKbsj.Text.Trim();
            }
        }

        /// <summary>
        /// 开标室
        /// </summary>
        public string Kbs
        {
            get
            {
                return this.ucKbs.Text.Trim();
            }
        }

        /// <summary>
        /// 获取标段编码
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private string GetBDBM(int i)
        {
            // Numbers 1 to 9 get a "-0" pad, so section 3 of notice G becomes "G-03"; from 10 on
            // there is no pad, so section 12 becomes "G-12".
            if (i + 1 < 10)
                return this.ucggbh.Text + "-0" + (i + 1);
            else
                return this.ucggbh.Text + "-" + (i + 1);

        }

        /// <summary>
        /// 双击标段，返回编辑界面
        /// </summary>
        private void lvBDList_ItemActivate(object sender, EventArgs e)
        {
            // Both index and x identify the activated row, which is read through two different
            // selection collections.
            int index = lvBDList.SelectedIndices[0];
            int x = lvBDList.SelectedItems[0].Index;
            DMNZBGG_BD dmn;
            //双击编辑操作
            dmn = this.BDlist[index];
            if (dmn != null)
            {

                FormEditBD frm = new FormEditBD(dmn);
                frm.isBDBMEnable = isBDBMEnable;
                // isSZGC comes from a database lookup in IsEnableJnbzJ for this section's project,
                // section and notice numbers.
                frm.isSZGC = IsEnableJnbzJ(dmn.Bjbh, dmn.Bdbh, dmn.Ggbh);
                // The dialog opens in edit mode when State is "1" or isEditBD is set.
                if (State == "1" || isEditBD) frm.isEdit = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    {

                        // The dialog result replaces both the BDlist entry and the list row, with
                        // the dates shown in short format as in BindLvbdEditList.
                        DMNZBGG_BD Zbgg_bd = frm.Zbgg_bd;
                        ListViewItem lv = lvBDList.Items[index];
                        lv.SubItems.Clear();
                        lv.Text = Zbgg_bd.Bdbh;
                        lv.SubItems.Add(Zbgg_bd.Fbnr);
                        lv.SubItems.Add(Zbgg_bd.Jzmj.ToString());
                        lv.SubItems.Add(Zbgg_bd.Zbje.ToString());
                        lv.SubItems.Add(Zbgg_bd.Gm);
                        lv.SubItems.Add(Zbgg_bd.Jhkgrq.ToShortDateString());
                        lv.SubItems.Add(Zbgg_bd.Jhjgrq.ToShortDateString());

                        this.BDlist[index] = Zbgg_bd;
                        // A save inside the dialog marks the section as uploaded; a dialog closed
                        // with OK but without saving keeps the previous flag.
                        if (frm.isSave)
                        {
                            this.isUploadYswj[x] = true;
                        }
                        // The edited section is checked, so getCheckBD and the upload check in
                        // Validate include it.
                        lvBDList.Items[x].Checked = true;
                    }
                }
            }


        }

        /// <summary>
        /// 是否可修改标段
        /// </summary>
        /// <param name="editBD"></param>
        public void IsEnableBD(bool editBD)
        {
            this.grxBdxx.Enabled = editBD;
        }

        public bool IsEnableJnbzJ(string bjbh, string bdbh, string ggbh)
        {
            // The lookup must return at least one row, because Rows[0] is read without a check.
            System.Data.DataTable dt = NORTAVEL.DMN.ZBGGBLL.GetBDLB(bjbh, bdbh);
            //bdlb bd 工程专业类型  市政工程市政公路  rwlb 招标任务类别  资格审查市政项目/道路沥青


            string bdlb = dt.Rows[0]["bdlb"].ToString();
            string rwlb = dt.Rows[0]["rwlb"].ToString();

            // Returns false unless the release method is "公开招标" and IsTfgcByBjbh is false for this
            // section.
            if (SRV.CommFun.GetFbfs(ggbh) != "公开招标") return false;
            if (SRV.CommFun.IsTfgcByBjbh(bjbh, bdbh)) return false;

            //工程类型
            if (bdlb.Trim().Equals("市政工程") && !rwlb.Trim().Equals("监理")
                || bdlb.Trim().Equals("道路沥青") && !rwlb.Trim().Equals("监理")
                )
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 在公开招, 竞争性且为职能部门发包时，开报时间必填
        /// </summary>
        public void IsVisibleKbs()
        {
            // Only makes the opening-time fields visible and never hides them, so a later change
            // to the release method leaves them shown.
            if (this.ucFbfs.Text == "竞争性发包" || (this.ucFbfs.Text == "公开招标" && (ucChildfbfs.Text == "公开招标(土方)" ||
                ucChildfbfs.Text == "公开招标(特殊)")
                ))
            {
                // Requires either the user-code check in CommFun.IsZbggFs or State "1".
                if (NORTAVEL.SRV.CommFun.IsZbggFs(LzUser.Code) || State == "1")
                {
                    //设置为数据验证项
                    this.ucKbs.Visible = true;
                    this.ucKbsj.Visible = true;
                    this.ucKbrq.Visible = true;
                    this.lblKbsj.Visible = true;
                }
            }

        }

        /// <summary>
        /// 判断是否为空，为空时默认全选
        /// </summary>
        /// <returns></returns>
        public bool isDBNull()
        {
            // In Add mode a sole section is checked automatically as a side effect, and the method
            // returns false when nothing is checked; other actions always pass.
            if (Action == LZDataAction.Add)
            {
                if (this.lvBDList.Items.Count == 1) this.lvBDList.Items[0].Checked = true;
                if (lvBDList.CheckedItems.Count == 0) return false;
                else return true;
            }
            else
                return true;
        }
        /// <summary>
        /// 获取招标公告编号
        /// </summary>
        /// <returns></returns>
        public string getZBGGBH()
        {
            return ZBGGBLL.GetGGBH();
        }

        /// <summary>
        /// 获取选择的标段
        /// </summary>
        /// <returns></returns>
        public IList<DMNZBGG_BD> getCheckBD()
        {
            IList<DMNZBGG_BD> list = new List<DMNZBGG_BD>();
            foreach (ListViewItem item in this.lvBDList.Items)
            {
                if (item.Checked)
                {
                    // item.Index is used directly as a BDlist index, which relies on the three
                    // collections staying aligned.
                    DMNZBGG_BD bd = this.BDlist[item.Index];
                    // The section object held in BDlist is stamped in place, so the user fields
                    // remain on it after this call.
                    GetUserInfo(bd);
                    list.Add(bd);
                }
            }
            return list;
        }
        /// <summary>
        /// 获取选择的招标预审文件
        /// </summary>
        /// <returns></returns>
        public void getSelectUploadYswj()
        {
            // Flags are collected in the order of checked rows. With rows 1 and 3 checked and row
            // 3 not uploaded, Validate reports the second section rather than the third.
            selectUploadYswj.Clear();
            if (this.lvBDList.Items.Count == 1) this.lvBDList.Items[0].Checked = true;
            foreach (ListViewItem item in this.lvBDList.Items)
            {
                if (item.Checked)
                {
                    selectUploadYswj.Add(isUploadYswj[item.Index]);
                }
            }
        }
        /// <summary>
        /// 获取修改选择的标段
        /// </summary>
        /// <returns></returns>
        public void getEditBD()
        {
            foreach (DMNZBGG_BD bd in this.BDlist)
            {
                // Ties every section to the current notice key PK, whether or not it is checked.
                bd.Ggbh = PK;
            }
        }

        private void BindDljgData(string dljgbh, string bbr, string bbrbh)
        {
            // DataSource is cleared first because a bound ComboBox does not allow its Items to be
            // changed.
            ucDljgbbr.DataSource = null;
            ucDljgbbr.Items.Clear();
            ucDljgbbr.Items.Add("");
            DataTable dt = new DataTable();
            dt.Columns.Add("yhlx");
            dt.Columns.Add("yhbh");
            // The leading blank row lets the combo show no selection.
            DataRow drn = dt.NewRow();
            drn["yhlx"] = "";
            drn["yhbh"] = "";
            dt.Rows.Add(drn);

            bool isFind = false;
            // Reads the rows of v_jzxfb_ok whose dwbh equals the agency number and converts them
            // to DMNV_jzxfb_ok objects.
            IList<IIdentifiedBase> reList = CommonSrv.DataTable2DMNList(
                BaseBLL.Find("v_jzxfb_ok", "dwbh", dljgbh), typeof(DMNV_jzxfb_ok));
            foreach (IIdentifiedBase i in reList)
            {
                DMNV_jzxfb_ok v = (DMNV_jzxfb_ok)i;
                // Only users of type "代理机构编标人员" are listed, displayed as yhxm followed by sfzhm in
                // brackets, with yhbh as the value.
                if (v.yhlx == "代理机构编标人员")
                {
                    DataRow drn2 = dt.NewRow();
                    drn2["yhlx"] = v.yhxm + "(" + v.sfzhm + ")";
                    drn2["yhbh"] = v.yhbh;
                    dt.Rows.Add(drn2);
                    isFind = true;
                }
            }
            // The bbr/bbrbh row is added only when no such user exists; ucZbdljg_Bind passes empty
            // strings, so in that case it adds a second blank row.
            if (isFind == false)
            {
                DataRow drn1 = dt.NewRow();
                drn1["yhlx"] = bbr;
                drn1["yhbh"] = bbrbh;
                dt.Rows.Add(drn1);
            }
            // The combo displays yhlx and returns yhbh as its SelectedValue.
            ucDljgbbr.DataSource = dt;
            ucDljgbbr.DisplayMember = "yhlx";
            ucDljgbbr.ValueMember = "yhbh";


        }

        /// <summary>
        /// 绑定开标人和经办人
        /// </summary>
        private void BindDLJG_kbrAndDLJG_jbr()
        {
            // Only the two agency user types fill these fields; any other type leaves them
            // unchanged.
            if (LzUser.Type == "代理机构经办人")
            {
                this.ucDljgjbr.Text = LzUser.Name + "(" + _lzUser.UserCardId + ")";
                this.ucDljgjbrbh.Text = LzUser.Code;
            }
            else if (LzUser.Type == "代理机构项目负责人")
            {
                this.ucDljgkbr.Text = LzUser.Name + "(" + _lzUser.UserCardId + ")";
                this.ucDljgkbrbh.Text = LzUser.Code;

            }
        }

        /// <summary>
        /// 绑定代理机构信息
        /// </summary>
        /// <param name="dljgbh"></param>
        private void ucZbdljg_Bind(string dljgbh)
        {

            DataTable dt = BaseBLL.Find("v_qy_dljg", "qybh", dljgbh);
            // If several rows match, the last one wins; with no match the fields keep their
            // current text.
            foreach (DataRow dr in dt.Rows)
            {
                this.ucDldz.Text = dr["Qyxxdz"].ToString();
                this.ucDllxr.Text = dr["lxr"].ToString();
                this.ucDllxdh.Text = dr["lxdh"].ToString();
                this.ucDlcz.Text = dr["Cz"].ToString();
                this.ucDlfr.Text = dr["Frxm"].ToString();
                this.ucdlyb.Text = dr["Yb"].ToString();
                this.ucDlyj.Text = dr["dzyj"].ToString();
                this.ucZzzsbh.Text = dr["Zzzsbh"].ToString();


            }
            BindDljgData(dljgbh, "", "");
        }

        public new void Focus()
        {
            // Declared with new rather than override, so a call through a base-typed reference
            // does not reach this method.
            label3.Focus();
        }

        public bool ValidateKbsj()
        {
            bool retu = true;
            return retu;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            this.ucUEpbxz.SetRegexText(false);

            //修改正则表达式

            if (DateTime.Parse(ucBmjsrq.Text) < DateTime.Now)
            {
                ucZbrmc.RegexText = "^[\\s\\S]{0,200}$";
                ucJsdwJgdm.RegexText = "^[\\s\\S]{0,50}$";
                ucJsdwQybh.RegexText = "^[\\s\\S]{0,50}$";

            }



            // If the base checks fail, the method returns at once, so the custom messages below
            // are added only when base validation passes.
            bool retu = base.Validate();
            if (retu == false) return retu;
            //在公开招，竞争性且为职能部门发包时，开报时间必填

            if (this.ucFbfs.Text == "竞争性发包" && this.ucKbs.Visible == true)
            {
                if (this.ucKbrq.Text == "")
                {
                    validateMsg.AppendLine("请填写开标日期！");
                    retu = false;
                }
                if (this.ucKbsj.Text == "")
                {
                    validateMsg.AppendLine("请填写开标时间！");
                    retu = false;
                }
                if (this.ucKbs.Text == "")
                {
                    validateMsg.AppendLine("请填写开标室！");
                    retu = false;
                }
            }


            #region 自定义校验规则    

            // For each of the three qualification slots, a chosen category needs a grade unless
            // the category is "特种专业工程专业承包".
            if (ucZzlbzx.Text.Trim() != "" && ucZxzzdj.Text.Trim() == "" && ucZzlbzx.Text.Trim() != "特种专业工程专业承包")
            {
                validateMsg.AppendLine("请选择资质要求一的资质等级。");
                retu = false;
            }
            if (ucZzlbfx.Text.Trim() != "" && ucFxzzdj.Text.Trim() == "" && ucZzlbfx.Text.Trim() != "特种专业工程专业承包")
            {
                validateMsg.AppendLine("请选择资质要求二的资质等级。");
                retu = false;
            }
            if (ucZZlb3.Text.Trim() != "" && ucZz3dj.Text.Trim() == "" && ucZZlb3.Text.Trim() != "特种专业工程专业承包")
            {
                validateMsg.AppendLine("请选择资质要求三的资质等级。");
                retu = false;
            }
            // The relation and the second category must be given together, and together they
            // require the first category.
            if (ucZzgx.Text.Trim() != "" && ucZzlbfx.Text.Trim() == "")
            {
                validateMsg.AppendLine("请选择资质要求二的资质类别。");
                retu = false;
            }
            if (ucZzlbfx.Text.Trim() != "" && ucZzgx.Text.Trim() == "")
            {
                validateMsg.AppendLine("请选择资质一和资质二的关系。");
                retu = false;
            }

            if (ucZzgx.Text.Trim() != "" && ucZzlbfx.Text.Trim() != "" && ucZzlbzx.Text.Trim() == "")
            {
                validateMsg.AppendLine("请选择资质要求一的资质类别。");
                retu = false;
            }

            // isDBNull may check a sole section before reporting.
            if (!isDBNull())
            {
                retu = false;
                validateMsg.AppendLine("至少选择一个标段！");
            }

            // Only in Add mode must every checked section have an uploaded document; the reported
            // number counts checked sections, not list rows.
            if (Action == LZDataAction.Add)
            {
                getSelectUploadYswj();
                for (int i = 0; i < selectUploadYswj.Count; i++)
                {

                    if (!selectUploadYswj[i])
                    {
                        retu = false;
                        int j = i + 1;
                        validateMsg.AppendLine("第" + j.ToString() + "个标段没有上传文件，请双击标段上传预审文件！");
                    }
                }
            }

            return retu;

            #endregion
        }
        public UserLog GetUserlog
        {
            set
            {
            }
            get
            {
                return new UserLog();
            }
        }

        /// <summary>
        /// 获取写入日志权限
        /// </summary>
        public void GetUserInfo(object dmnbase)
        {


            // Dispatches on the runtime type name; any other object is cast with as to DMNZBGG and
            // must be one.
            if (dmnbase.GetType().Name == "DMNZBGG_BD")
            {
                DMNZBGG_BD bd = dmnbase as DMNZBGG_BD;
                IDMNUserBase userbase = GetUserlog.GetUserInfo();
                bd.Loginid = userbase.Loginid;
                bd.Loginname = userbase.Loginname;
                bd.LastUpdateTime = userbase.LastUpdateDateTime;
                if (Action == LZDataAction.Add)
                {
                    bd.CreateUser = userbase.CreateUser;
                    bd.Createdate = userbase.Createdate;
                }

                // The section's operator gets the action name appended, for example "wang" with
                // Add becomes "wangAdd"; the notice branch assigns Operater without a suffix.
                bd.Operater = userbase.Operater + Action;

            }
            else
            {
                DMNZBGG dmn = dmnbase as DMNZBGG;

                IDMNUserBase userbase = GetUserlog.GetUserInfo();
                dmn.Loginid = userbase.Loginid;
                dmn.Loginname = userbase.Loginname;
                dmn.LastUpdateTime = userbase.LastUpdateDateTime;
                if (Action == LZDataAction.Add)
                {
                    dmn.CreateUser = userbase.CreateUser;
                    dmn.Createdate = userbase.Createdate;
                }
                else if (Action == LZDataAction.Start)
                {
                    // On Start, the publisher falls back to "TEST" when the login name is empty,
                    // and the compile date takes the user's creation date.
                    dmn.Fbr = (userbase.Loginname == "") ? "TEST" : userbase.Loginname;
                    dmn.Blrq = userbase.Createdate;
                }

                dmn.Operater = userbase.Operater;
                // Only the notice branch writes a log entry, with the notice Id, its state and the
                // action.
                ZBTB_LOG.recordLog(" 招标公告 " + dmn.Id + "\t 状态" + dmn.State,

                                        " UserLog ", this.Action.ToString(), userbase.Loginname);

            }
        }
        #region 事件'
        private void btnDtdw_Click(object sender, EventArgs e)
        {
            string location = this.ucGcdd.Text;

            // The fixed city name is prefixed whenever the address text does not contain it.
            if (location.IndexOf("昆山") <= -1)
            {

                location = @"昆山市" + location;
            }
            // The map dialog is seeded with the address and the current coordinates; its result is
            // read as "first|second", going to ucJd and ucWd in that order.
            GMapLib.GMapForm f = new GMapLib.GMapForm(location
                    , this.ucJd.Text.Trim(), this.ucWd.Text.Trim());
            if (f.ShowDialog() == DialogResult.OK)
            {
                string inf = f.GetLocate;
                if (inf != "")
                {
                    string[] infs = inf.Split('|');
                    this.ucJd.Text = infs[0];
                    this.ucWd.Text = infs[1];
                }
            }
        }

        /// <summary>
        /// On Enter, exact times choose a room: "09:30", "13:30" and "15:30" give the first room,
        /// "10:30" and "14:30" the second, and anything else such as "9:30" clears it.
        /// </summary>
        private void ucKbsj_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                string time = this.ucKbsj.Text.Trim();
                switch (time)
                {
                    case "09:30":
                        this.ucKbs.Text = "第一开标室";
                        break;
                    case "10:30":
                        this.ucKbs.Text = "第二开标室";
                        break;
                    case "13:30":
                        this.ucKbs.Text = "第一开标室";
                        break;
                    case "14:30":
                        this.ucKbs.Text = "第二开标室";
                        break;
                    case "15:30":
                        this.ucKbs.Text = "第一开标室";
                        break;
                    default:
                        this.ucKbs.Text = "";
                        break;
                }

            }



        }


        void ucZbrmc_OnLinkClick(object sender, EventArgs e)
        {
            FormSelectJsdw f = new FormSelectJsdw();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Both calls read the selected row, with qymc as the key; the fields change only
                // when jgdm is non-empty.
                KeyValuePair<string, string> vl = f.GetSelectedText("qymc", "jgdm");
                KeyValuePair<string, string> vqybh = f.GetSelectedText("qymc", "qybh");
                if (!string.IsNullOrEmpty(vl.Value))
                {
                    this.ucJsdwJgdm.Text = vl.Value;
                    this.ucZbrmc.Text = vl.Key;
                    this.ucJsdwQybh.Text = vqybh.Value;
                }
            }
        }

        #endregion



        /// <summary>
        /// 绑定标部信息列
        /// </summary>
        public DataTable BindBdxx(string view, string where, string value)
        {
            // Returns the rows of view whose column where equals value, with no other processing.
            DataTable dt = BaseBLL.Find(view, where, value);
            return dt;
        }



        /// <summary>
        /// 绑定报建数据
        /// </summary>
        public void BindDataNull()
        {
            // Reads rows of the findName view whose bjbh equals PK; the last row wins, and with no
            // row the fields stay unchanged.
            DataTable dt = BaseBLL.Find(findName, "bjbh", PK);

            foreach (DataRow dr in dt.Rows)
            {

                this.ucBjbh.Text = dr["bjbh"].ToString();
                this.ucPzwh.Text = dr["pzwh"].ToString();
                this.ucXmmc.Text = dr["xmmc"].ToString();
                this.ucGcdd.Text = dr["gcdd"].ToString();
                this.ucPzjg.Text = dr["spbm"].ToString();
                this.ucZbrmc.Text = dr["sqlxdw"].ToString();


            }

        }

    }
}

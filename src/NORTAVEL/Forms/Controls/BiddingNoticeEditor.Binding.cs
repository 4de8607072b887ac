/*
 * Moves a notice record between the editor's input controls and a `JALNENIA.DMN.DMNZBGG` entity,
 * in both directions. `AddInit` prepares a blank form from the logged-in user's company.
 * `BindData` loads an entity by Id, or takes one directly, and copies it into the controls. While
 * doing so it also queries `zbwj` for opening details and `sys_parm_Yxcbs` for the contractor
 * list. `GetData` does the reverse and builds a fresh entity from the current control values. The
 * methods share the `PK`, `FK`, `State`, `HasData`, `type` and `childfbfs` members, so `BindData`
 * or `Clear` decides which Id the next `GetData` writes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Forms;
using LZTools.Dal;
using LZTools.Print;
 

namespace NORTAVEL.Forms.Controls
{
    public partial class BiddingNoticeEditor : Base.Forms.UCEditBase, Base.IUCEdit, Base.IUCEditBase, NORTAVEL.ZBTB.Froms.IUserInfo
    {
 
        public override void AddInit()
        {
            // Runs the base initialisation first, so the defaults set below are not overwritten by
            // it.
            base.AddInit();
            this.ucDjdd.Text = "示范服务点甲（样例街一栋）";

            string companyName = LzUser.Company;
            string companyCode = LzUser.CompanyCode;
            // Shows the user's company name here, then binds the same control by company code, and
            // binds the opening and handling person lists that depend on that company.
            this.ucZbdljg.Text = companyName;
            ucZbdljg_Bind(companyCode);
            BindDLJG_kbrAndDLJG_jbr();

            // The section list is built from `BDtableName`, the current `ucBjbh` text and the
            // company name, so it reflects whatever `ucBjbh` holds at this point.
            BindLvbdAddList(NORTAVEL.DMN.FBBLL.GetAddZBGG_BD(this.BDtableName, this.ucBjbh.Text.ToString(), companyName));
            // Restores the publishing mode and sub-mode from the values kept in `Type` and
            // `childfbfs`.
            this.ucFbfs.Text = Type;
            this.ucChildfbfs.Text = childfbfs;
            
        }
 
        /// <summary>
        /// In PK mode the Id is a record key: it is stored in `PK` and the entity is loaded.
        /// Otherwise the Id is only stored in `FK`, `dmn` stays null, and the form is bound empty.
        /// </summary>
        public void BindData(string Id)
        {
            JALNENIA.DMN.DMNZBGG dmn = null;
            if (PKBindMode)
            {
                PK = Id;
                dmn = new JALNENIA.DMN.DMNZBGG();
                dmn.Id = PK;
                // The `as` cast yields null if the loaded object is not a `DMNZBGG`, and the
                // overload below then treats this as no data.
                dmn = CommonSrv.LoadEntity(dmn) as JALNENIA.DMN.DMNZBGG;
            }
            else
            {
                FK = Id;
            }
            BindData(dmn);
        }

        /// <summary>
        /// 绑定界面数据
        /// </summary>
        public void BindData(JALNENIA.DMNBase dmn)
        {
            JALNENIA.DMN.DMNZBGG zbgg = dmn as JALNENIA.DMN.DMNZBGG;
            // Shows the incoming `PK` before the null check. On the data path, `PK` is then
            // replaced by the entity's Id a few lines down.
            this.ucGgId.Text = PK;
            if (zbgg != null)
            {
                // Binds the agency person choices from the user's company code and the stored
                // values, before the remaining fields are filled.
                BindDljgData(LzUser.CompanyCode, zbgg.Dljgbbr, zbgg.Dljgbbrbh);
                this.HasData = true;
                this.PK = dmn.Id;
                this.ucSjbbh.Text = zbgg.Sjbbh;
                this.ucBjbh.Text = zbgg.Bjbh;
                this.ucPzwh.Text = zbgg.Pzwh;
                this.ucXmmc.Text = zbgg.Xmmc;
                this.ucZbrmc.Text = zbgg.Zbrmc;
                this.ucPzjg.Text = zbgg.Pzjg;
                this.ucZjly.Text = zbgg.Zjly;
                this.ucZbdljg.Text = zbgg.Zbdljg;
                this.ucZzzsbh.Text = zbgg.Zzzsbh;
                this.ucGcdd.Text = zbgg.Gcdd;
                this.ucZdbds.Text = zbgg.Zdbds;//招标控制价百分比
                this.ucZzlbzx.Text = zbgg.Zzlbzx;
                this.ucZxzzdj.Text = zbgg.Zxzzdj;
                this.ucZxzzdjys.Text = zbgg.Zxzzdjys;
                this.ucZzlbfx.Text = zbgg.Zzlbfx;
                this.ucFxzzdj.Text = zbgg.Fxzzdj;
                this.ucFxzzdjys.Text = zbgg.Fxzzdjys;
                this.ucZzgx.Text = zbgg.Zzgx;
                this.ucXmjlzzdj.Text = zbgg.Xmjlzzdj;
                this.ucXmjlzy.Text = zbgg.Xmjlzy;
                this.ucQytj.Text = zbgg.Qyyj;//企业要求
                this.ucXmjlyj.Text = zbgg.Xmjlyj;
                this.ucQttj.Text = zbgg.Qttj;
                // Dates with a year below 1900, such as an unset `DateTime` with year 1, are shown
                // as today's date. Otherwise the stored date is shown in yyyy-MM-dd form followed
                // by a trailing space.
                this.ucBmksrq.Text = zbgg.Bmksrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Bmksrq.ToString("yyyy-MM-dd ");
                this.ucBmkssj.Text = zbgg.Bmkssj;
                this.ucBmjsrq.Text = zbgg.Bmjsrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Bmjsrq.ToString("yyyy-MM-dd ");
                this.ucBmjssj.Text = zbgg.Bmjssj;
                this.ucWjksrq.Text = zbgg.Wjksrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Wjksrq.ToString("yyyy-MM-dd ");
                this.ucWjkssj.Text = zbgg.Wjkssj;
                this.ucWjjsrq.Text = zbgg.Wjjsrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Wjjsrq.ToString("yyyy-MM-dd ");
                this.ucWjjssj.Text = zbgg.Wjjssj;
                this.ucDjdd.Text = zbgg.Hqdd;
                this.ucQt.Text = zbgg.Qt;
                this.ucZbdz.Text = zbgg.Zbdz;
                this.ucZblxr.Text = zbgg.Zblxr;
                this.ucZblxdh.Text = zbgg.Zblxdh;
                this.ucZbcz.Text = zbgg.Zbcz;
                this.ucZbyb.Text = zbgg.Zbyb;
                this.ucZbyjdz.Text = zbgg.Zbyjdz;
                this.ucDldz.Text = zbgg.Dldz;
                this.ucDllxr.Text = zbgg.Dllxr;
                this.ucDllxdh.Text = zbgg.Dllxdh;
                this.ucDlcz.Text = zbgg.Dlcz;
                this.ucDlfr.Text = zbgg.Dlfr;
                this.ucdlyb.Text = zbgg.Dlyb;
                this.ucFbwz.Text = zbgg.FBWZ;
                this.ucDlyj.Text = zbgg.Dlyj;
                // Unlike the other date fields, this one is formatted without the trailing space.
                this.ucBlrq.Text = zbgg.Blrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Blrq.ToString("yyyy-MM-dd");//公告日期

                this.ucXmjlzzdj2.Text = zbgg.Xmjlzzdj2;
                this.ucBZJJE.Text = zbgg.BZJJE;
                this.ucFbwz.Text = zbgg.FBWZ;
                this.ucBz1.Text = zbgg.Bz1;
                this.ucBz2.Text = zbgg.Bz2.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Bz2.ToString("yyyy-MM-dd ");
                this.ucdlyb.Text = zbgg.Dlyb;
                this.ucSfzf.Text = zbgg.Sfzf;
                this.ucBxtj.Text = zbgg.Bxtj;
                this.ucXmjlzzdj2.Text = zbgg.Xmjlzzdj2;
                this.ucDljgkbr.Text = zbgg.Dljgkbr;
                this.ucDljgkbrbh.Text = zbgg.Dljgkbrbh;
                this.ucDljgjbr.Text = zbgg.Dljgjbr;
                this.ucDljgjbrbh.Text = zbgg.Dljgjbrbh;
                this.ucDljgbbr.Text = zbgg.Dljgbbr;
                this.ucDljgbbrBh.Text = zbgg.Dljgbbrbh;
                this.ucDljgbbrqt.Text = zbgg.Dljgbbrqt;
                this.ucDljgkbrmm.Text = zbgg.Dljgkbrmm;
                this.ucFbfs.Text = zbgg.Fbfs;
                // Keeps the loaded publishing mode in `type` as well as in the control, so later
                // code sees the mode of the loaded record.
                type = zbgg.Fbfs;
                this.ucBZJJE.Text = zbgg.BZJJE;
                this.ucFbr.Text = zbgg.Fbr;
                this.ucBz1.Text = zbgg.Bz1;
                this.ucCreateUser.Text = zbgg.CreateUser;
                // The creation date is formatted without the year-below-1900 check used for the
                // other dates.
                this.ucCreatDate.Text = zbgg.Createdate.ToString("yyyy-MM-dd ");
                this.ucLastUpdateTime.Text = zbgg.LastUpdateTime.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.LastUpdateTime.ToString("yyyy-MM-dd ");
                State = zbgg.State;
               // A null stored value is passed as an empty string.
               ucXmfzrtbyq.SelectedValue= zbgg.Xmfzrtbyq==null?"" :zbgg.Xmfzrtbyq;

                // Runs after `PK` has been set from the entity, so the section list is queried
                // from `v_zbgg_bd` by `ggbh` equal to this record's Id.
                this.BindLvbdEditList(BindBdxx("v_zbgg_bd","ggbh",this.PK));

                this.ucMessageId.Text = zbgg.MessageId;
                this.ucXmfzrzzdj3.Text = zbgg.Xmfzrzzdj3;
                this.ucZZlb3.Text = zbgg.Zzlb3;
                this.ucZz3dj.Text = zbgg.Zzdj3;
                this.ucggbh.Text = zbgg.Ggbh;
                this.ucChildfbfs.Text = zbgg.Childfbfs;
                childfbfs = zbgg.Childfbfs;
                // Only the exact text "1" checks these boxes. Null or any other value leaves them
                // unchecked.
                this.ckYxcbs.Checked = zbgg.IsYxcbs == "1";
                this.ckYjyq.Checked = zbgg.IsYjyq == "1";
                this.ucDyjsrq.Text = zbgg.Dyjsrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Dyjsrq.ToString("yyyy-MM-dd ");
                this.ucDyjssj.Text = zbgg.Dyjssj;
                
                // Each keyword found anywhere in `Yjtype` checks its box. A value written by
                // `GetData` with a trailing comma, such as two labels each followed by a comma,
                // still matches both.
                if (!string.IsNullOrEmpty(zbgg.Yjtype))
                {
                    if (zbgg.Yjtype.IndexOf("文明工地") > -1) { this.ckWmgd.Checked = true; }
                    if (zbgg.Yjtype.IndexOf("优质工程") > -1) { this.ckYzgc.Checked = true; }
                    if (zbgg.Yjtype.IndexOf("示范项目") > -1) { this.ckSfxm.Checked = true; }
                    if (zbgg.Yjtype.IndexOf("类似业绩") > -1) { this.ckLsyj.Checked = true; }
                    if (zbgg.Yjtype.IndexOf("所有业绩") > -1) { this.ckSyyj.Checked = true; }
                }

                //是否符合要求 启用控制
                if (this.ckYjyq.Checked)
                {
                    // `panel2` is editable only when the requirement box is checked.
                    this.panel2.Enabled = true;
                }
                else
                {
                    this.panel2.Enabled = false;
                }
                //下期项目
                if (string.IsNullOrEmpty(zbgg.Xxxm))
                    this.cbXxxm.Text = "";
                else
                    this.cbXxxm.Text = zbgg.Xxxm == "1" ? "是" : "否";
                //开标信息
                string sqlstr = string.Format("select kbrq,kbsj,kbs from zbwj where ggbh='{0}'", (zbgg.Id ?? "").Replace("'", "''"));
                DataTable data = CommonSrv.ExecuteQuery(sqlstr);
                // With no `zbwj` row the opening date, time and `ucKbs` fields are left as they
                // were. Only the first row is used if there are several.
                if (data.Rows.Count > 0)
                {
                    this.ucKbrq.Text = data.Rows[0]["kbrq"].ToString();
                    this.ucKbsj.Text = data.Rows[0]["kbsj"].ToString();
                    // Builds a one-row table whose display and value columns hold the same text.
                    // The combo box then lists exactly the stored value and can select it.
                    DataTable _kbs = new DataTable("kbs");
                    DataColumn col1 = new DataColumn("kbs1", System.Type.GetType("System.String"));
                    DataColumn col2 = new DataColumn("kbs2", System.Type.GetType("System.String"));
                    _kbs.Columns.Add(col1);
                    _kbs.Columns.Add(col2);
                    DataRow row = _kbs.NewRow();
                    row["kbs1"] = data.Rows[0]["kbs"].ToString();
                    row["kbs2"] = data.Rows[0]["kbs"].ToString();
                    _kbs.Rows.Add(row);
                    this.ucKbs.DisplayMember = "kbs1";
                    this.ucKbs.ValueMember = "kbs2";
                    this.ucKbs.DataSource = _kbs;
                    this.ucKbs.SelectedValue = data.Rows[0]["kbs"].ToString();
                }

                #region 优秀承包商业绩

                // The contractor lists are refilled only when `IsYxcbs` is "1". Otherwise both
                // list boxes keep their previous items.
                if (zbgg.IsYxcbs == "1")
                {
                    string strSql = "select * from sys_parm_Yxcbs";
                    DataTable Yxcbs = CommonSrv.ExecuteQuery(strSql);

                    // Both lists are rebuilt only when the parameter table returns rows, so the
                    // chosen list is not refilled when that table is empty.
                    if (Yxcbs != null && Yxcbs.Rows.Count > 0)
                    {
                        this.libYxcbsAll.Items.Clear();
                        for (int i = 0; i < Yxcbs.Rows.Count; i++)
                        {
                            string mmm = Yxcbs.Rows[i]["ndname"].ToString();
                            this.libYxcbsAll.Items.Add(mmm);
                        }
                        this.libYxcbs.Items.Clear();
                        // `YxcbsZb` is split on commas, matching the comma-joined form `GetData`
                        // writes.
                        foreach (string s in zbgg.YxcbsZb.Split(','))
                        {
                            this.libYxcbs.Items.Add(s);
                        }
                    }
                }

                #endregion

                this.checkIsLB.Checked = zbgg.Islengthenbulletin == "1" ? true : false;
            }
            else
            {
                // With no entity the form is emptied, marked as having no data, and `PK` is
                // cleared, so a later `GetData` generates a new Id.
                BindDataNull();
                HasData = false;
                PK = "";
            }
            // Called on both branches, after the agency company fields are in place.
            BindDLJG_kbrAndDLJG_jbr();
            this.Focus();
        }
 
        public JALNENIA.IIdentifiedBase GetData()
        {
            JALNENIA.DMN.DMNZBGG dmn = new JALNENIA.DMN.DMNZBGG();
            dmn.State = this.State;
            // An empty `PK` means a new record, so a new Id is generated. Otherwise the bound
            // record's Id is reused.
            dmn.Id = String.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
            dmn.Sjbbh = this.ucSjbbh.Text;
            dmn.Bjbh = this.ucBjbh.Text;
            dmn.Pzwh = this.ucPzwh.Text;
            dmn.Xmmc = this.ucXmmc.Text;
            dmn.Zbrmc = this.ucZbrmc.Text;
            dmn.Pzjg = this.ucPzjg.Text;

            // These combo controls are read through `CBData.Text` rather than their own `Text`.
            dmn.Zjly = ucZjly.CBData.Text;
            dmn.Zbdljg = this.ucZbdljg.Text;
            dmn.Zzzsbh = this.ucZzzsbh.Text;
            dmn.Gcdd = this.ucGcdd.Text;
            dmn.Zdbds = ucZdbds.CBData.Text;//招标控制价百分比
            dmn.Zzlbzx = this.ucZzlbzx.Text;
            dmn.Zxzzdj = this.ucZxzzdj.Text;
            dmn.Zxzzdjys = this.ucZxzzdjys.Text;
            dmn.Zzlbfx = this.ucZzlbfx.Text;
            dmn.Fxzzdj = this.ucFxzzdj.Text;
            dmn.Fxzzdjys = this.ucFxzzdjys.Text;
            dmn.Zzgx = this.ucZzgx.Text;
            dmn.Xmjlzzdj = this.ucXmjlzzdj.Text;
            dmn.Xmjlzy = this.ucXmjlzy.Text;
            dmn.Qyyj = this.ucQytj.Text;//企业要求
            dmn.Xmjlyj = this.ucXmjlyj.Text;
            dmn.Qttj = this.ucQttj.Text;
            // Joins the date and time controls. The date text is parsed, rewritten as yyyy-MM-dd
            // plus a space, and the time text such as 09:30 is appended before parsing again. Text
            // that does not parse throws `FormatException`.
            dmn.Bmksrq = DateTime.Parse(DateTime.Parse( this.ucBmksrq.Text).ToString("yyyy-MM-dd ")+this.ucBmkssj.Text );
            dmn.Bmkssj = this.ucBmkssj.Text;
            dmn.Bmjsrq = DateTime.Parse(DateTime.Parse(this.ucBmjsrq.Text).ToString("yyyy-MM-dd ") + this.ucBmjssj.Text);
            dmn.Bmjssj = this.ucBmjssj.Text;
            dmn.Wjksrq = DateTime.Parse(DateTime.Parse(this.ucWjksrq.Text).ToString("yyyy-MM-dd ") + this.ucWjkssj.Text);
            dmn.Wjkssj = this.ucWjkssj.Text;
            dmn.Wjjsrq = DateTime.Parse(DateTime.Parse(this.ucWjjsrq.Text).ToString("yyyy-MM-dd ") + this.ucWjjssj.Text);
            dmn.Wjjssj = this.ucWjjssj.Text;
            dmn.Hqdd = ucDjdd.CBData.Text;
            dmn.Qt = this.ucQt.Text;
            dmn.Zbdz = this.ucZbdz.Text;
            dmn.Zblxr = this.ucZblxr.Text;
            dmn.Zblxdh = this.ucZblxdh.Text;
            dmn.Zbcz = this.ucZbcz.Text;
            dmn.Zbyb = this.ucZbyb.Text;
            dmn.Zbyjdz = this.ucZbyjdz.Text;
            dmn.Dldz = this.ucDldz.Text;
            dmn.Dllxr = this.ucDllxr.Text;
            dmn.Dllxdh = this.ucDllxdh.Text;
            dmn.Dlcz = this.ucDlcz.Text;
            dmn.Dlfr = this.ucDlfr.Text;
            dmn.Dlyb = this.ucdlyb.Text;
            dmn.FBWZ = this.ucFbwz.Text;
            dmn.Dlyj = this.ucDlyj.Text;
            // These dates go through `BaseBLL.FormatDateTimeByString` instead of `DateTime.Parse`.
            dmn.Blrq = BaseBLL.FormatDateTimeByString(this.ucBlrq.Text);
            dmn.Sfzf = this.ucSfzf.Text;
            dmn.Bxtj = this.ucBxtj.Text;
            dmn.Xmjlzzdj2 = this.ucXmjlzzdj2.Text;
            dmn.Dljgkbr = this.ucDljgkbr.Text;
            dmn.Dljgkbrbh = this.ucDljgkbrbh.Text;
            dmn.Dljgjbr = this.ucDljgjbr.Text;
            dmn.Dljgjbrbh = this.ucDljgjbrbh.Text;
            dmn.Dljgbbr = this.ucDljgbbr.Text;
            // Stores the selected value rather than the text of the person number control. A null
            // `SelectedValue` throws here, as it does for `ucXmfzrtbyq` below.
            dmn.Dljgbbrbh = this.ucDljgbbr.SelectedValue.ToString();
            dmn.Dljgbbrqt = this.ucDljgbbrqt.Text;
            dmn.Dljgkbrmm = this.ucDljgkbrmm.Text;
            dmn.Xmfzrtbyq = this.ucXmfzrtbyq.SelectedValue.ToString();
            dmn.Fbfs = this.ucFbfs.Text;
            dmn.BZJJE = this.ucBZJJE.Text;
            dmn.Fbr = this.ucFbr.Text;
            dmn.Bz1 = this.ucBz1.Text;
            dmn.Bz2 = BaseBLL.FormatDateTimeByString(this.ucBz2.Text);
            dmn.CreateUser = this.ucCreateUser.Text;
            dmn.Createdate = BaseBLL.FormatDateTimeByString(this.ucCreatDate.Text);
            dmn.MessageId = this.ucMessageId.Text;
            dmn.Zzlb3 = this.ucZZlb3.CBData.Text;
            dmn.IsYxcbs = this.ckYxcbs.Checked ? "1" : "0";
            dmn.IsYjyq = this.ckYjyq.Checked ? "1" : "0";
            dmn.Dyjsrq =DateTime.Parse( DateTime.Parse(this.ucDyjsrq.Text).ToString("yyyy-MM-dd ")+this.ucDyjssj.Text);
            dmn.Dyjssj = this.ucDyjssj.Text;
            string yjtype = "";
            // Each checked box adds its own text plus a comma. For example, two checked boxes give
            // "text1,text2,". `BindData` reads this back by keyword search, so the box texts must
            // contain those keywords.
            if (this.ckWmgd.Checked) yjtype += this.ckWmgd.Text + ",";
            if (this.ckYzgc.Checked) yjtype += this.ckYzgc.Text + ",";
            if (this.ckSfxm.Checked) yjtype += this.ckSfxm.Text + ",";
            if (this.ckLsyj.Checked) yjtype += this.ckLsyj.Text + ",";
            if (this.ckSyyj.Checked) yjtype += this.ckSyyj.Text + ",";
            dmn.Yjtype = yjtype;

            #region 优秀承包商业绩

            if (dmn.IsYxcbs == "1")
            {
                string strYxcbsAll = "";
               
                // Joins the chosen items with commas and drops the final comma, so items A and B
                // become "A,B". An empty list leaves `YxcbsZb` unassigned.
                foreach (string strBianhao in this.libYxcbs.Items)
                {
                    strYxcbsAll += strBianhao.ToString() + ",";
                }
                if (strYxcbsAll.Length > 0)
                {
                    dmn.YxcbsZb = strYxcbsAll.Substring(0, strYxcbsAll.Length - 1);
                }
            }

            #endregion
            dmn.Zzdj3 = ucZz3dj.Text;
            dmn.Xmfzrzzdj3 = ucXmfzrzzdj3.CBData.Text;
            dmn.Ggbh = ucggbh.Text;
            dmn.Childfbfs = this.ucChildfbfs.Text;
            // Every entity built here is marked with `IsWszb` "1".
            dmn.IsWszb = "1";
            dmn.Islengthenbulletin = this.checkIsLB.Checked ? "1" : "0";
            // The selected value is cast to `DataRowView`. `Xxxm` is set to "0" only when that
            // value is non-null, and is otherwise left unassigned.
            DataRowView drv = (DataRowView)this.cbXxxm.SelectedValue;
            if (drv != null)
            {
                dmn.Xxxm = "0";
            }
            // Runs last, after every field has been copied onto the entity.
            GetUserInfo(dmn);
            return dmn;
        }

        /// <summary>
        /// 保存上传文件
        /// </summary>
        /// <returns></returns>
        public bool SaveUploadFile()
        {
            // Uses the current `ucBjbh` text and `PK`, so `PK` must already identify the record
            // when this is called.
            return UCEditUploadFile.GetUploadFiles(grbPbxz, this.ucBjbh.Text, PK);
        }
        /// <summary>
        /// 清除内容
        /// </summary>
       
        public void Clear()
        {
            this.ucZbdljg.Clear();
            this.ucZzzsbh.Clear();
            this.ucZjly.Clear();
            this.ucZdbds.Clear();
            this.ucZzlbzx.Clear();
            this.ucZxzzdj.Clear();
            this.ucZxzzdjys.Clear();
            this.ucZzlbfx.Clear();
            this.ucFxzzdj.Clear();
            this.ucFxzzdjys.Clear();
            this.ucZzgx.Clear();
            this.ucXmjlzzdj.Clear();
            this.ucXmjlzy.Clear();
            this.ucQytj.Clear();
            this.ucXmjlyj.Clear();
            this.ucQttj.Clear();
            this.ucDjdd.Clear();
            this.ucQt.Clear();
            this.ucZbdz.Clear();
            this.ucZblxr.Clear();
            this.ucZblxdh.Clear();
            this.ucZbcz.Clear();
            this.ucZbyb.Clear();
            this.ucZbyjdz.Clear();
            // The notice date is reset to today rather than emptied, and `State` returns to "0".
            this.ucBlrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.State = "0";
            this.ucSfzf.Clear();
            this.ucXmjlzzdj2.Clear();
            this.ucDljgkbr.Clear();
            this.ucDljgkbrbh.Clear();
            this.ucDljgkbrmm.Clear();
            this.ucDljgbbr.Clear();
            this.ucDljgbbrBh.Clear();
            this.ucDljgjbr.Clear();
            this.ucDljgjbrbh.Clear();
            this.ucFbfs.Clear();
            this.ucZz3dj.Clear();

            this.ucDljgbbrqt.Clear();
            this.ucZZlb3.Clear();
            this.ucZzlbfx.Clear();
            this.ucZzlbzx.Clear();

            this.ucggbh.Clear();
            this.ucChildfbfs.Clear();
            // Clearing `PK` makes the next `GetData` produce a new Id.
            PK = "";
        }
        /// <summary>
        /// Clears a smaller set than `Clear`: `FK`, the agency company and certificate fields, and
        /// several person-number and grade fields keep their values. The notice date is emptied
        /// instead of set to today.
        /// </summary>
        public void ClearButFK()
        {
            this.ucZjly.Clear();
            this.ucZdbds.Clear();
            this.ucZzlbzx.Clear();
            this.ucZxzzdj.Clear();
            this.ucZxzzdjys.Clear();
            this.ucZzlbfx.Clear();
            this.ucFxzzdj.Clear();
            this.ucFxzzdjys.Clear();
            this.ucZzgx.Clear();
            this.ucXmjlzzdj.Clear();
            this.ucXmjlzy.Clear();
            this.ucQytj.Clear();
            this.ucXmjlyj.Clear();
            this.ucQttj.Clear();
            this.ucDjdd.Clear();
            this.ucQt.Clear();
            this.ucZbdz.Clear();
            this.ucZblxr.Clear();
            this.ucZblxdh.Clear();
            this.ucZbcz.Clear();
            this.ucZbyb.Clear();
            this.ucZbyjdz.Clear();
            this.ucBlrq.Clear();
            this.State = "0";
            this.ucSfzf.Clear();
            this.ucXmjlzzdj2.Clear();
            this.ucDljgkbr.Clear();
            this.ucDljgkbrbh.Clear();
            this.ucDljgkbrmm.Clear();
            this.ucFbfs.Clear();
            this.ucChildfbfs.Clear();
            PK = "";
        }
    }
}

/*
 * Moves a DMNZBGG record between the entity and this edit control's fields. AddInit prepares a
 * blank entry from the logged-in user's company. BindData loads a record, either by primary key
 * through CommonSrv or from an entity passed in, fills the controls, and separately looks up the
 * opening date, time and room from the zbwj table. GetData reads the controls back into a new
 * entity for saving. Clear and ClearButFK reset fields for a new entry, and ChangedAction enables
 * or disables the editable controls. base.PK is the shared state: BindData sets it, GetData reuses
 * it as the Id or generates one, and both clear methods empty it.
 */
namespace NORTAVEL.Forms.Controls {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Base;
    using Base.Forms;
    using NORTAVEL.DMN;
    using NORTAVEL.SRV;
    using NORTAVEL.ZBTB.Froms;
    using JALNENIA;
    using JALNENIA.DMN;
    using LZTools.Forms;
    using LZTools.Dal;
    using ICSharpCode.Core;

    public partial class UCEditZBGG : UCEditBase, IUCEdit, IUCEditBase, IUserInfo {
        /// <summary>
        /// Prepares the form for a new record. The base initialisation runs first. The agency name
        /// is then taken from the logged-in user's company, and its code is passed to
        /// ucZbdljg_Bind. After that the person lists are bound, followed by the section list.
        /// </summary>
        public override void AddInit() {
            base.AddInit();
            // Prefills the location control with a fixed default, which the user can change before
            // saving.
            this.ucDjdd.Text = "示例工程交易中心（示例路1号）";
            string Company = LzUser.Company;
            string CompanyCode = LzUser.CompanyCode;
            this.ucZbdljg.Text = Company;
            ucZbdljg_Bind(CompanyCode);
            BindDLJG_kbrAndDLJG_jbr();
            // The section list for a new record depends on the current ucBjbh text and the company
            // name, so it is built after the agency fields are set.
            this.BindLvbdAddList(FBBLL.GetAddZBGG_BD(this.BDtableName, this.ucBjbh.Text, Company));
            // The type text comes from Type, and the sub-type comes from _childfbfs. BindData also
            // updates _childfbfs, so a previous load can affect this value.
            this.ucFbfs.Text = Type;
            this.ucChildfbfs.Text = this._childfbfs;
        }

        /// <summary>
        /// Entry point taking a key. In PK mode, Id is stored as base.PK and the entity is loaded
        /// through CommonSrv. Otherwise Id is stored as FK and zbgg stays null, so the overload
        /// below takes its empty branch and clears the form.
        /// </summary>
        public void BindData(string Id) {
            DMNZBGG zbgg = null;
            if (base.PKBindMode) {
                base.PK = Id;
                zbgg = new DMNZBGG();
                zbgg.Id= base.PK;
                // The result is cast with "as", so if the loaded object is not a DMNZBGG, zbgg
                // becomes null and the form is bound as empty.
                zbgg = CommonSrv.LoadEntity(zbgg) as DMNZBGG;
            }
            else {
                FK = Id;
            }
            this.BindData(zbgg);
        }

        /// <summary>
        /// Fills the controls from the entity. A null or non-DMNZBGG argument resets the form, sets
        /// HasData to false and empties PK. Either way, the person lists are rebound afterwards.
        /// </summary>
        public void BindData(JALNENIA.DMNBase dmn) {
            DMNZBGG zbgg = dmn as DMNZBGG;
            // This runs before PK is updated from dmn, so ucGgId shows the PK held on entry. In PK
            // mode that is the Id just passed in.
            this.ucGgId.Text = base.PK;
            if (zbgg != null) {
                this.BindDljgData(LzUser.CompanyCode, zbgg.Dljgbbr, zbgg.Dljgbbrbh);
                base.HasData = true;
                base.PK = dmn.Id;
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
                this.ucZdbds.Text = zbgg.Zdbds;
                this.ucZzlbzx.Text = zbgg.Zzlbzx;
                this.ucZxzzdj.Text = zbgg.Zxzzdj;
                this.ucZxzzdjys.Text = zbgg.Zxzzdjys;
                this.ucZzlbfx.Text = zbgg.Zzlbfx;
                this.ucFxzzdj.Text = zbgg.Fxzzdj;
                this.ucFxzzdjys.Text = zbgg.Fxzzdjys;
                this.ucZzgx.Text = zbgg.Zzgx;
                this.ucXmjlzzdj.Text = zbgg.Xmjlzzdj;
                this.ucXmjlzy.Text = zbgg.Xmjlzy;
                this.ucQytj.Text = zbgg.Qyyj;
                this.ucXmjlyj.Text = zbgg.Xmjlyj;
                this.ucQttj.Text = zbgg.Qttj;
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
                this.ucBlrq.Text = zbgg.Blrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Blrq.ToString("yyyy-MM-dd");
                this.ucXmjlzzdj2.Text = zbgg.Xmjlzzdj2;
                this.ucBZJJE.Text = zbgg.BZJJE;
                this.ucFbwz.Text = zbgg.FBWZ;
                this.ucBz1.Text = zbgg.Bz1;
                this.ucBz2.Text = zbgg.Bz2.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.Bz2.ToString("yyyy-MM-dd ");
                this.ucdlyb.Text = zbgg.Dlyb;
                this.ucSfzf.Text = zbgg.Sfzf;
                this.ucBxtj.Text = zbgg.Bxtj;
                this.ucXmjlzzdj2.Text = zbgg.Xmjlzzdj2;
                this.ucJsdwQybh.Text = zbgg.JsdwQybh;
                this.ucJsdwJgdm.Text = zbgg.JsdwJgdm;
                this.ucDljgkbr.Text = zbgg.Dljgkbr;
                this.ucDljgkbrbh.Text = zbgg.Dljgkbrbh;
                this.ucDljgjbr.Text = zbgg.Dljgjbr;
                this.ucDljgjbrbh.Text = zbgg.Dljgjbrbh;
                this.ucDljgbbr.Text = zbgg.Dljgbbr;
                this.ucDljgbbrBh.Text = zbgg.Dljgbbrbh;
                this.ucDljgbbrqt.Text = zbgg.Dljgbbrqt;
                this.ucDljgkbrmm.Text = zbgg.Dljgkbrmm;
                this.ucFbfs.Text = zbgg.Fbfs;
                // Keeps the type field in step with the loaded value.
                type = zbgg.Fbfs;
                this.ucBZJJE.Text = zbgg.BZJJE;
                this.ucFbr.Text = zbgg.Fbr;
                this.ucBz1.Text = zbgg.Bz1;
                this.ucCreateUser.Text = zbgg.CreateUser;
                this.ucCreatDate.Text = zbgg.Createdate.ToString();
                this.ucLastUpdateTime.Text = zbgg.LastUpdateTime.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : zbgg.LastUpdateTime.ToString("yyyy-MM-dd ");
                base.State = zbgg.State;
                // A null stored value selects the empty string, so the combo box is not given
                // null.
                this.ucXmfzrtbyq.SelectedValue = zbgg.Xmfzrtbyq == null ? "" : zbgg.Xmfzrtbyq;               
                this.BindLvbdEditList(this.BindBdxx("v_zbgg_bd", "ggbh", base.PK));
                this.ucMessageId.Text = zbgg.MessageId;
                this.ucXmfzrzzdj3.Text = zbgg.Xmfzrzzdj3;
                this.ucZZlb3.Text = zbgg.Zzlb3;
                this.ucZz3dj.Text = zbgg.Zzdj3;
                this.ucggbh.Text = zbgg.Ggbh;
                this.ucChildfbfs.Text = zbgg.Childfbfs;
                this._childfbfs = zbgg.Childfbfs;
                this.ucWd.Text = zbgg.Dtwd;
                this.ucJd.Text = zbgg.Dtjd;
                // Only the exact string "1" ticks the box; GetData writes it back as "1" or "0".
                this.ckFbgg.Checked = zbgg.Fbgg == "1";
                /*开标室********************/
                string strSql = String.Format("select kbrq,kbsj,kbs from zbwj where ggbh='{0}'", (zbgg.Id ?? "").Replace("'", "''"));
                System.Data.DataTable dt = NORTAVEL.SRV.CommonSrv.ExecuteQuery(strSql);
                // Only the first matching row is used. With no row, the opening date copies the
                // registration end date already shown, the time defaults to 15:00, and the room
                // defaults to a fixed name.
                if (dt.Rows.Count > 0)
                {
                    ucKbrq.Text = dt.Rows[0]["kbrq"].ToString();
                    ucKbsj.Text = dt.Rows[0]["kbsj"].ToString();
                    ucKbs.Text = dt.Rows[0]["kbs"].ToString();
                }
                else
                {
                    ucKbrq.Text = ucBmjsrq.Text;
                    ucKbsj.Text = "15:00";
                    ucKbs.Text = "第一开标室";
                }
                /*开标室********************/
                if (string.IsNullOrEmpty(zbgg.Xxxm)) this.cbXxxm.Text = ""; else this.cbXxxm.Text = zbgg.Xxxm == "1" ? "是" : "否";
                checkIsLB.Checked = zbgg.Islengthenbulletin == "1";
            }
            else {
                this.BindDataNull();
                base.HasData = false;
                base.PK = "";
            }
            // Runs on both branches, after the agency and person fields have been filled or
            // cleared.
            this.BindDLJG_kbrAndDLJG_jbr();
            // The publish checkbox is made visible only for this sub-type. This method never hides
            // it.
            if (this._childfbfs == "公开招标(特殊)") this.ckFbgg.Visible = true;
            this.Focus();
        }

        /// <summary>
        /// Builds a fresh entity from the controls rather than updating a loaded one. Fields with
        /// no control here are left at their defaults.
        /// </summary>
        public IIdentifiedBase GetData() {
            DMNZBGG zbgg = new DMNZBGG();
            zbgg.State = base.State;
            // An empty PK means a new record, so a new Id is taken from CommonSrv. base.PK itself
            // is not changed.
            zbgg.Id=string.IsNullOrEmpty(base.PK) ? CommonSrv.GetID() : base.PK; 
            zbgg.Sjbbh = this.ucSjbbh.Text;
            zbgg.Bjbh = this.ucBjbh.Text;
            zbgg.Pzwh = this.ucPzwh.Text;
            zbgg.Xmmc = this.ucXmmc.Text;
            zbgg.Zbrmc = this.ucZbrmc.Text;
            zbgg.Pzjg = this.ucPzjg.Text;
            zbgg.Zjly = this.ucZjly.CBData.Text;
            zbgg.Zbdljg = this.ucZbdljg.Text;
            zbgg.Zzzsbh = this.ucZzzsbh.Text;
            zbgg.Gcdd = this.ucGcdd.Text;
            zbgg.Zdbds = this.ucZdbds.CBData.Text;
            zbgg.Zzlbzx = this.ucZzlbzx.Text;
            zbgg.Zxzzdj = this.ucZxzzdj.Text;
            zbgg.Zxzzdjys = this.ucZxzzdjys.Text;
            zbgg.Zzlbfx = this.ucZzlbfx.Text;
            zbgg.Fxzzdj = this.ucFxzzdj.Text;
            zbgg.Fxzzdjys = this.ucFxzzdjys.Text;
            zbgg.Zzgx = this.ucZzgx.Text;
            zbgg.Xmjlzzdj = this.ucXmjlzzdj.Text;
            zbgg.Xmjlzy = this.ucXmjlzy.Text;
            zbgg.Qyyj = this.ucQytj.Text;
            zbgg.Xmjlyj = this.ucXmjlyj.Text;
            zbgg.Qttj = this.ucQttj.Text;
            // The date control's text is parsed, reformatted to date only, and joined with the
            // time control's text. For example, a date plus "09:30" becomes one DateTime at 09:30
            // on that day. DateTime.Parse throws if either text cannot be parsed.
            zbgg.Bmksrq = DateTime.Parse(DateTime.Parse(this.ucBmksrq.Text).ToString("yyyy-MM-dd ") + this.ucBmkssj.Text);
            zbgg.Bmkssj = this.ucBmkssj.Text;
            zbgg.Bmjsrq = DateTime.Parse(DateTime.Parse(this.ucBmjsrq.Text).ToString("yyyy-MM-dd ") + this.ucBmjssj.Text);
            zbgg.Bmjssj = this.ucBmjssj.Text;
            zbgg.Wjksrq = DateTime.Parse(DateTime.Parse(this.ucWjksrq.Text).ToString("yyyy-MM-dd ") + this.ucWjkssj.Text);
            zbgg.Wjkssj = this.ucWjkssj.Text;
            zbgg.Wjjsrq = DateTime.Parse(DateTime.Parse(this.ucWjjsrq.Text).ToString("yyyy-MM-dd ") + this.ucWjjssj.Text);
            zbgg.Wjjssj = this.ucWjjssj.Text;
            // Some controls are read through CBData.Text, not Text, and are bound from Text in
            // BindData.
            zbgg.Hqdd = this.ucDjdd.CBData.Text;
            zbgg.Qt = this.ucQt.Text;
            zbgg.Zbdz = this.ucZbdz.Text;
            zbgg.Zblxr = this.ucZblxr.Text;
            zbgg.Zblxdh = this.ucZblxdh.Text;
            zbgg.Zbcz = this.ucZbcz.Text;
            zbgg.Zbyb = this.ucZbyb.Text;
            zbgg.Zbyjdz = this.ucZbyjdz.Text;
            zbgg.Dldz = this.ucDldz.Text;
            zbgg.Dllxr = this.ucDllxr.Text;
            zbgg.Dllxdh = this.ucDllxdh.Text;
            zbgg.Dlcz = this.ucDlcz.Text;
            zbgg.Dlfr = this.ucDlfr.Text;
            zbgg.Dlyb = this.ucdlyb.Text;
            zbgg.FBWZ = this.ucFbwz.Text;
            zbgg.Dlyj = this.ucDlyj.Text;
            // Blrq, Bz2 and Createdate go through BaseBLL.FormatDateTimeByString rather than
            // DateTime.Parse.
            zbgg.Blrq = NORTAVEL.DMN.BaseBLL.FormatDateTimeByString(this.ucBlrq.Text);
            zbgg.Sfzf = this.ucSfzf.Text;
            zbgg.Bxtj = this.ucBxtj.Text;
            zbgg.Xmjlzzdj2 = this.ucXmjlzzdj2.Text;
            zbgg.Dljgkbr = this.ucDljgkbr.Text;
            zbgg.Dljgkbrbh = this.ucDljgkbrbh.Text;
            zbgg.Dljgjbr = this.ucDljgjbr.Text;
            zbgg.Dljgjbrbh = this.ucDljgjbrbh.Text;
            zbgg.Dljgbbr = this.ucDljgbbr.Text;            
            // The number is taken from the combo's selected value, while the name on the line
            // above comes from its text.
            zbgg.Dljgbbrbh = this.ucDljgbbr.SelectedValue.ToString();
            zbgg.Dljgbbrqt = this.ucDljgbbrqt.Text;
            zbgg.Dljgkbrmm = this.ucDljgkbrmm.Text;
            zbgg.Xmfzrtbyq = this.ucXmfzrtbyq.SelectedValue.ToString();
            zbgg.Fbfs = this.ucFbfs.Text;
            zbgg.BZJJE = this.ucBZJJE.Text;
            zbgg.Fbr = this.ucFbr.Text;
            zbgg.Bz1 = this.ucBz1.Text;
            zbgg.Bz2 = NORTAVEL.DMN.BaseBLL.FormatDateTimeByString(this.ucBz2.Text);
            zbgg.CreateUser = this.ucCreateUser.Text;
            zbgg.Createdate = NORTAVEL.DMN.BaseBLL.FormatDateTimeByString(this.ucCreatDate.Text);
            zbgg.MessageId = this.ucMessageId.Text;
            zbgg.Zzlb3 = this.ucZZlb3.CBData.Text;
            zbgg.Zzdj3 = this.ucZz3dj.Text;
            zbgg.Xmfzrzzdj3 = this.ucXmfzrzzdj3.CBData.Text;
            zbgg.Ggbh = this.ucggbh.Text;
            zbgg.Childfbfs = this.ucChildfbfs.Text;
            zbgg.Dtjd = this.ucJd.Text;
            zbgg.Dtwd = this.ucWd.Text;
            zbgg.Islengthenbulletin = checkIsLB.Checked ? "1" : "0";
            zbgg.Fbgg = ckFbgg.Checked ? "1" : "0";
            DataRowView row = (DataRowView)cbXxxm.SelectedValue;
            if (row!=null) { 
                zbgg.Xxxm = "0";
            }
            // Runs last, so it sees the fully filled entity.
            GetUserInfo(zbgg);
            return zbgg;
        }

        /// <summary>
        /// Passes the file group box, the current ucBjbh text and base.PK to
        /// UCEditUploadFile.GetUploadFiles, and returns its result.
        /// </summary>
        public bool SaveUploadFile() {
            return UCEditUploadFile.GetUploadFiles(this.grbPbxz, this.ucBjbh.Text, base.PK);
        }

        /// <summary>
        /// Resets the form for a new entry. The registration record date is set to today, State is
        /// reset to "0" and PK is emptied; FK is left unchanged.
        /// </summary>
        public void Clear() {
            ucZbdljg.Clear();
            ucZzzsbh.Clear();
            ucZjly.Clear();
            ucZdbds.Clear();
            ucZzlbzx.Clear();
            ucZxzzdj.Clear();
            this.ucZxzzdjys.Clear();
            ucZzlbfx.Clear();
            ucFxzzdj.Clear();
            this.ucFxzzdjys.Clear();
            ucZzgx.Clear();
            ucXmjlzzdj.Clear();
            this.ucXmjlzy.Clear();
            ucQytj.Clear();
            ucXmjlyj.Clear();
            ucQttj.Clear();
            ucDjdd.Clear();
            ucQt.Clear();
            ucZbdz.Clear();
            ucZblxr.Clear();
            ucZblxdh.Clear();
            ucZbcz.Clear();
            ucZbyb.Clear();
            ucZbyjdz.Clear();
            ucBlrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            base.State = "0";
            ucSfzf.Clear();
            ucXmjlzzdj2.Clear();
            ucDljgkbr.Clear();
            ucDljgkbrbh.Clear();
            ucDljgkbrmm.Clear();
            ucDljgbbr.Clear();
            ucDljgbbrBh.Clear();
            ucDljgjbr.Clear();
            ucDljgjbrbh.Clear();
            ucFbfs.Clear();
            ucZz3dj.Clear();
            ucDljgbbrqt.Clear();
            ucZZlb3.Clear();
            ucZzlbfx.Clear();
            ucZzlbzx.Clear();
            ucBxtj.Clear();            
            ucggbh.Clear();
            ucChildfbfs.Clear();
            base.PK = "";
        }

        /// <summary>
        /// Like Clear, but it keeps the agency name, certificate number, reporting and handling
        /// person fields, Zz3dj, ZZlb3, Bxtj and ggbh. It also empties ucBlrq instead of setting
        /// today's date. State and PK are reset the same way, and FK is left unchanged.
        /// </summary>
        public void ClearButFK() {
            ucZjly.Clear();
            ucZdbds.Clear();
            ucZzlbzx.Clear();
            ucZxzzdj.Clear();
            this.ucZxzzdjys.Clear();
            ucZzlbfx.Clear();
            ucFxzzdj.Clear();
            this.ucFxzzdjys.Clear();
            ucZzgx.Clear();
            ucXmjlzzdj.Clear();
            this.ucXmjlzy.Clear();
            ucQytj.Clear();
            ucXmjlyj.Clear();
            ucQttj.Clear();
            ucDjdd.Clear();
            ucQt.Clear();
            ucZbdz.Clear();
            ucZblxr.Clear();
            ucZblxdh.Clear();
            ucZbcz.Clear();
            ucZbyb.Clear();
            ucZbyjdz.Clear();
            ucBlrq.Clear();
            base.State = "0";
            ucSfzf.Clear();
            ucXmjlzzdj2.Clear();
            ucDljgkbr.Clear();
            ucDljgkbrbh.Clear();
            ucDljgkbrmm.Clear();
            ucFbfs.Clear();
            ucChildfbfs.Clear();
            base.PK = "";
        }
        /// <summary>
        /// Every control listed here is enabled when not read-only and disabled when read-only.
        /// Controls not listed, such as ucBjbh and ucZbdljg, keep whatever state they already have.
        /// </summary>
        protected override void ChangedAction(bool readOnly) {
            this.ucXmmc.Enabled = !readOnly;
            this.ucZjly.Enabled = !readOnly;
            this.ucGcdd.Enabled = !readOnly;
            this.ucZdbds.Enabled = !readOnly;
            this.ucZzlbzx.Enabled = !readOnly;
            this.ucZxzzdj.Enabled = !readOnly;
            this.ucZzlbfx.Enabled = !readOnly;
            this.ucFxzzdj.Enabled = !readOnly;
            this.ucZzgx.Enabled = !readOnly;
            this.ucXmjlzzdj.Enabled = !readOnly;
            this.ucXmjlzy.Enabled = !readOnly;
            this.ucQytj.Enabled = !readOnly;
            this.ucXmjlyj.Enabled = !readOnly;
            this.ucQttj.Enabled = !readOnly;
            this.ucBmksrq.Enabled = !readOnly;
            this.ucBmkssj.Enabled = !readOnly;
            this.ucBmjsrq.Enabled = !readOnly;
            this.ucBmjssj.Enabled = !readOnly;
            this.ucWjksrq.Enabled = !readOnly;
            this.ucWjkssj.Enabled = !readOnly;
            this.ucWjjsrq.Enabled = !readOnly;
            this.ucWjjssj.Enabled = !readOnly;
            this.ucDjdd.Enabled = !readOnly;
            this.ucQt.Enabled = !readOnly;
            this.ucZbdz.Enabled = !readOnly;
            this.ucZblxr.Enabled = !readOnly;
            this.ucZblxdh.Enabled = !readOnly;
            this.ucZbcz.Enabled = !readOnly;
            this.ucZbyb.Enabled = !readOnly;
            this.ucZbyjdz.Enabled = !readOnly;
            this.ucDldz.Enabled = !readOnly;
            this.ucDllxr.Enabled = !readOnly;
            this.ucDllxdh.Enabled = !readOnly;
            this.ucDlcz.Enabled = !readOnly;
            this.ucDlfr.Enabled = !readOnly;
            this.ucdlyb.Enabled = !readOnly;
            this.ucDlyj.Enabled = !readOnly;
            this.ucBlrq.Enabled = !readOnly;
            this.ucXmjlzzdj2.Enabled = !readOnly;
            this.ucDljgkbrbh.Enabled = !readOnly;
            this.ucDljgkbrmm.Enabled = !readOnly;
            this.ucFbfs.Enabled = !readOnly;
            this.ucDljgbbr.Enabled = !readOnly;
            this.ucDljgbbrqt.Enabled = !readOnly;
            this.ucXmfzrtbyq.Enabled = !readOnly;
            this.ucXmfzrzzdj3.Enabled = !readOnly;
            this.ucZZlb3.Enabled = !readOnly;
            this.label4.Enabled = !readOnly;
            this.ucBxtj.Enabled = !readOnly;
            this.ucZz3dj.Enabled = !readOnly;
            this.btnDtdw.Enabled = !readOnly;
            this.cbXxxm.Enabled = !readOnly;
            this.ucKbrq.Enabled = !readOnly;
            this.ucKbsj.Enabled = !readOnly;
            this.ucKbs.Enabled = !readOnly;
            this.lblKbsj.Enabled = !readOnly;            
            // Focus returns to this control after the enabled states change.
            this.Focus();
        }        
    }
}

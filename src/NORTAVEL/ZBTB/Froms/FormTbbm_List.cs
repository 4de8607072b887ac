/*
 * A modal dialog that picks a company, its unit type and an optional project lead, and turns the
 * choice into a DMNTBBM_List record. The constructor prefills from an existing record by querying
 * the company and the lead view. The two link handlers open selection dialogs and refresh the same
 * state. The fields objQy, objXmjl and objTbbm_list carry that state to GetTbbmList, which copies
 * it into a new record and writes "\" wherever a value is missing. btnOk_Click only validates and
 * sets DialogResult, so the record is built by a separate call to GetTbbmList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using LZTools.Forms;
using JALNENIA.DMN;
using Base.Forms;

namespace NORTAVEL.ZBTB.Froms
{
    public partial class FormTbbm_List : Form
    {
        /// <summary>
        /// 企业对象
        /// </summary>
        private DMNQY_LIST objQy = null;
        /// <summary>
        /// 投标报名对象
        /// </summary>
        private DMNTBBM_List objTbbm_list = new DMNTBBM_List();
        /// <summary>
        /// 项目经理
        /// </summary>
        private XmjlTemp objXmjl = new XmjlTemp();

        /// <summary>
        /// 项目经理临时字典
        /// </summary>
        public class XmjlTemp
        {
            /// <summary>
            /// 项目经理编号
            /// </summary>
            private string _xmjlbh;
            /// <summary>
            /// 项目经理编号
            /// </summary>
            public string ProjectManagerCode
            {
                get { return _xmjlbh; }
                set { _xmjlbh = value; }
            }
            /// <summary>
            /// 项目经理姓名
            /// </summary>
            private string _xm;
            /// <summary>
            /// 项目经理姓名
            /// </summary>
            public string ProjectManagerName
            {
                get { return _xm; }
                set { _xm = value; }
            }
            /// <summary>
            /// 资质等级
            /// </summary>
            private string _zzdj;
            /// <summary>
            /// 资质等级
            /// </summary>
            public string QualificationLevel
            {
                get { return _zzdj; }
                set { _zzdj = value; }
            }
            /// <summary>
            /// 资质证书号
            /// </summary>
            private string _zzzsh;
            /// <summary>
            /// 资质证书号
            /// </summary>
            public string QualificationCertNo
            {
                get { return _zzzsh; }
                set { _zzzsh = value; }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormTbbm_List(DMNTBBM_List objLoad)
        {
            // The link handlers are wired after InitializeComponent because the controls do not
            // exist before it runs. When objLoad is null the form opens empty, objQy stays null
            // and GetTbbmList returns a record with no fields set.
            InitializeComponent();
            ucQymc.OnLinkClick += new EventHandler(ucQymc_OnLinkClick);
            ucXmjl.OnLinkClick += new EventHandler(ucXmjl_OnLinkClick);
            if (objLoad != null)
            {
                objTbbm_list = objLoad;
                // Loads the company only if it is active and locked; with no row objQy may be null
                // and the company fields are then left blank.
                DataTable objdtQy = NORTAVEL.SRV.CommonSrv.ExecuteQuery(string.Format("select * from bl_corp..QY_LIST where qybh='{0}' and state='1' and ISNULL(IsLock,'')<>'' AND IsLock<>0", SqlText(objLoad.Qybh)));
                objQy = NORTAVEL.SRV.CommonSrv.DataTable2DMNObj(objdtQy, typeof(DMNQY_LIST)) as DMNQY_LIST;
                if (objQy != null)
                {
                    ucQybh.Text = objQy.Qybh;
                    ucQymc.Text = objQy.Qymc;
                    // BindQyzz replaces the combo's rows and selects its first row, so the loaded
                    // unit type is written back afterwards to override that default.
                    BindQyzz(objQy.Qybh);
                    ucQyzz.Text = objLoad.Qyzz;
                }
                DataTable dtNew = CommonSrv.ExecuteQuery(string.Format("select * from v_YQZBTbbmXmjl where xmjlbh='{0}'", SqlText(objLoad.Xmjlbh)));
                // Prefill needs exactly one matching row; zero or several rows fall to the "\"
                // placeholders below.
                if (dtNew != null && dtNew.Rows.Count == 1)
                {
                    ucXmjlbh.Text = dtNew.Rows[0]["xmjlbh"].ToString();
                    ucXmjl.Text = dtNew.Rows[0]["xm"].ToString();
                    objXmjl.ProjectManagerCode = dtNew.Rows[0]["xmjlbh"].ToString();
                    objXmjl.ProjectManagerName = dtNew.Rows[0]["xm"].ToString();
                    objXmjl.QualificationLevel = dtNew.Rows[0]["zzdj"].ToString();
                    objXmjl.QualificationCertNo = dtNew.Rows[0]["zzzsh"].ToString();
                }
                else
                {
                    objXmjl.ProjectManagerCode = @"\";
                    objXmjl.ProjectManagerName = @"\";
                    objXmjl.QualificationLevel = @"\";
                    objXmjl.QualificationCertNo = @"\";
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value fits inside the quoted literals built with
            // string.Format, e.g. O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }

        void ucXmjl_OnLinkClick(object sender, EventArgs e)
        {
            // A lead can be picked only after a company number is present, and the company number
            // is passed to the selection dialog.
            if (ucQybh.Text.Trim() != "")
            {
                FormSelectXmjl objSelect = new FormSelectXmjl(ucQybh.Text);
                if (objSelect.ShowDialog() == DialogResult.OK)
                {
                    KeyValuePair<string, string> objSel = objSelect.GetSelectedText("Xmjlbh", "xm");
                    DataTable dtNew = NORTAVEL.SRV.CommonSrv.ExecuteQuery(string.Format("select * from v_YQZBTbbmXmjl where xmjlbh='{0}'", SqlText(objSel.Key)));
                    // If the view has no row for the chosen lead, only the two text boxes change
                    // and objXmjl keeps whatever it held before.
                    if (dtNew != null && dtNew.Rows.Count > 0)
                    {
                        ucXmjl.Text = objSel.Value;
                        ucXmjlbh.Text = objSel.Key;
                        objXmjl.ProjectManagerCode = dtNew.Rows[0]["xmjlbh"].ToString();
                        objXmjl.ProjectManagerName = dtNew.Rows[0]["xm"].ToString();
                        // Looks up the lead's bid requirement for this company through the
                        // dictionary entries of type 项目负责人投标要求.
                        string sql = string.Format("select lx.name,zz.qybh  from qyxmfzr zz inner join [Dictionary] lx on zz.tbjesxz = lx.val where lx.oftype='项目负责人投标要求' and zz.qybh='{0}' and zz.fzrbh='{1}'", SqlText(dtNew.Rows[0]["qybh"].ToString()), SqlText(dtNew.Rows[0]["xmjlbh"].ToString()));
                        DataTable dtRyz = CommonSrv.ExecuteQuery(sql);
                        // The dictionary name, when found, takes the place of the view's zzdj as
                        // the qualification level; the certificate number always comes from the
                        // view.
                        if (dtRyz != null && dtRyz.Rows.Count > 0)  //说明从邀请中选择项目经理报名排名--》以邀请表资质等级为主
                        {
                            objXmjl.QualificationLevel = dtRyz.Rows[0]["name"].ToString();
                        }
                        else
                        {
                            objXmjl.QualificationLevel = dtNew.Rows[0]["zzdj"].ToString();
                        }
                        objXmjl.QualificationCertNo = dtNew.Rows[0]["zzzsh"].ToString();//保存项目经理资质证书号，资质等级，从邀请中提取数据
                    }
                    else
                    {
                        ucXmjl.Text = objSel.Value;
                        ucXmjlbh.Text = objSel.Key;
                    }
                }
            }
        }

        void ucQymc_OnLinkClick(object sender, EventArgs e)
        {
            FormSelectQy objSel = new FormSelectQy();
            if (objSel.ShowDialog() == DialogResult.OK)
            {
                // objQy is replaced before the null check, so a selection that is not a DMNQY_LIST
                // leaves objQy null and the old company text on screen.
                objQy = objSel.GetSelDmn() as DMNQY_LIST;
                if (objQy != null)
                {
                    ucQymc.Text = objQy.Qymc;
                    ucQybh.Text = objQy.Qybh;
                    BindQyzz(objQy.Qybh);
                }
            }
        }
        /// <summary>
        /// 绑定单位性质
        /// </summary>
        private void BindQyzz(string Qybh)
        {
            // The "table name" carries its own WHERE clause, since BindComboBox2 appends it after
            // "select * from"; for Qybh A01 the query becomes select * from v_Tbbmqy_Zz where
            // qybh='A01'.
            string tableName = string.Format("v_Tbbmqy_Zz where qybh='{0}'", SqlText(Qybh));
            BindComboBox2(tableName, ucQyzz, "qyzz", "qyzz");
            // DropDownList style limits the unit type to the bound rows.
            ucQyzz.CBData.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// 绑定指定表到给定自定义控件
        /// </summary>
        public static void BindComboBox2(string tableName, UCDataComboBox uc, string textField, string valueField)
        {
            // The query result is the data source itself, so the inserted rows change only this
            // in-memory table.
            DataTable obj = NORTAVEL.SRV.CommonSrv.ExecuteQuery(string.Format("select * from {0} ", tableName));
            if (obj != null)
            {
                if (obj.Rows.Count > 0)
                {
                    // With real rows, an empty first row is added; its fields are DBNull, so the
                    // selection set below shows an empty string.
                    DataRow dataRow = obj.NewRow();
                    obj.Rows.InsertAt(dataRow, 0);
                }
                else
                {
                    // With no rows, a single "\" row is added, so the combo shows "\" and the
                    // value stays within the 0–100 character rule.
                    DataRow dr = obj.NewRow();
                    dr[textField] = @"\";
                    dr[valueField] = @"\";
                    obj.Rows.InsertAt(dr, 0);
                }
            }
            uc.DataSource = obj;
            uc.DisplayMember = textField;
            uc.ValueMember = valueField;
            // The first row is selected on every bind: blank when rows were found, "\" when none
            // were.
            if (obj != null && obj.Rows.Count > 0)
            {
                uc.Text = obj.Rows[0][textField].ToString();
                uc.Value = obj.Rows[0][valueField].ToString();
            }
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closing a form opened with ShowDialog returns DialogResult.Cancel to the caller.
            this.Close();
        }

        public DMNTBBM_List GetTbbmList()
        {
            DMNTBBM_List obj = new DMNTBBM_List();
            // Without a company, none of the fields below are set and the returned record is a
            // fresh DMNTBBM_List.
            if (objQy != null && objXmjl != null)
            {
                KeyValuePair<string, string> kvzz = CommFun.GetZzdjAndZzzsh(objQy.Qybh, ucQyzz.Text);
                // An existing Id is kept so the same record is edited; an empty Id gets a new
                // GUID.
                obj.Id = objTbbm_list.Id != "" ? objTbbm_list.Id : Guid.NewGuid().ToString();
                obj.Pbdf = "0";
                obj.PbState = "0";
                obj.Qybh = objQy.Qybh;
                obj.Qymc = objQy.Qymc;
                obj.Qyzz = ucQyzz.Text;

                // The company qualification row is matched where zzxl and zzlb joined together
                // equal the selected unit type text, using only rows with firststat '1'.
                string sql = string.Format("select zzdj,zzzsh from qyzz where qybh='{0}' and zzxl+zzlb='{1}' and firststat='1'", SqlText(this.objQy.Qybh), SqlText(this.ucQyzz.Text));
                DataTable dt = CommonSrv.ExecuteQuery(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    obj.Qyzzdj = dt.Rows[0]["zzdj"].ToString();
                    obj.Qyzzzh = dt.Rows[0]["zzzsh"].ToString();
                }
                else
                {
                    obj.Qyzzdj = @"\";
                    obj.Qyzzzh = @"\";
                }
                // All four state flags start at "0" when the record is built.
                obj.State = "0";
                obj.State_rwfs = "0";
                obj.State_zbjg = "0";
                obj.State_zgsc = "0";
                if (objXmjl != null)
                {
                    // An empty lead name writes placeholders, and so does a lead already set to
                    // "\" by the constructor or btnOk_Click.
                    if (!string.IsNullOrEmpty(objXmjl.ProjectManagerName))
                    {
                        obj.Xmjlbh = objXmjl.ProjectManagerCode;
                        obj.Xmjlxm = objXmjl.ProjectManagerName;
                        obj.Xmjlzzdj = objXmjl.QualificationLevel;
                        obj.Xmjlzzzsh = objXmjl.QualificationCertNo;
                    }
                    else
                    {
                        obj.Xmjlbh = @"\";
                        obj.Xmjlxm = @"\";
                        obj.Xmjlzzdj = @"\";
                        obj.Xmjlzzzsh = @"\";
                    }
                }
                // The remaining text fields are set to empty strings.
                obj.Xmbh = "";
                obj.RwfsBtgyy = "";
                obj.RwfsCjwt = "";
                obj.ZBDWYJ = "";
                obj.ZgscBtgyy = "";
                obj.ZgscCjwt = "";
                obj.Pbpm = "";
            }
            return obj;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank lead box drops any lead picked earlier, so the saved record carries "\"
            // placeholders instead of stale values.
            if(ucXmjl.Text.Trim().Length<=0)
            {
                objXmjl.ProjectManagerName = @"\";
                objXmjl.ProjectManagerCode = @"\";
                objXmjl.QualificationLevel = @"\";
                objXmjl.QualificationCertNo = @"\";
            }

            string strErr = "";
            // ucQybh requires 1 to 50 characters, so this check fails when no company has been
            // chosen.
            if (!CommFun.CheckUcBox(ucQybh.RegexText, ucQybh.Text))
            {
                strErr = ucQybh.RegexMessage;
            }
            // ucXmjlbh takes up to fifty characters; with no lead picked it stays blank and the
            // placeholders above are saved.
            if (!CommFun.CheckUcBox(ucXmjlbh.RegexText, ucXmjlbh.Text))
            {
                strErr = ucXmjlbh.RegexMessage;
            }
            // Each failing check overwrites strErr, so only the last failure is shown; a bad unit
            // type hides an earlier company error.
            if (!CommFun.CheckUcBox(ucQyzz.RegexText, ucQyzz.Text))
            {
                strErr = ucQyzz.RegexMessage;
            }
            if (strErr == "")
            {
                // Setting DialogResult closes a modal form and returns OK to the caller, which can
                // then call GetTbbmList.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CommFun.ShowNoBox(strErr);
            }
        }

        /// <summary>
        /// 是否是项目
        /// </summary>
        public int IsProjectInfo
        {
            get { return _isXxxm; }
            set { _isXxxm = value; }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private int _isXxxm = 0;
    }
}

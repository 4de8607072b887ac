/*
 * Binds a DMNFBFA plan record to the header fields and keeps its sections (DMNFBFA_List) in the
 * list view livBD, mirrored row for row in the list bd. BindData fills the header and calls
 * BindBD, which reads the saved sections by the Bjbh text and records their number in bdcount.
 * Sections added later are appended to both bd and fbfa_listBD, so a row index minus bdcount
 * locates a new section in fbfa_listBD. Adding and editing go through the FormEditFBFA_List
 * dialog, deleting a saved section records its Id in delbd, and approval either changes state in
 * memory or writes it through FBBLL. GetData builds a plan record from the fields, and SaveFiles
 * writes the attachments gathered in addUploadFile and editUploadFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LZTools.Forms;
using Base;
using Base.Forms;
using LZTools.Dal;
using NORTAVEL.ZBTB.Froms;
using LZTools.Print;
using System.Data.OleDb;
using NORTAVEL.Forms;
using NORTAVEL.SRV;
using NORTAVEL.DMN;
using JALNENIA;
using JALNENIA.DMN;
using LZ.Common;
namespace NORTAVEL.Forms.Controls
{
    public partial class UCEditFBFA : UCEditBase, IUCEdit, IUCEditBase, IUserInfo
    {
        /// <summary>
        /// Section handed to the editor dialog by ShowForm: a fresh one from btnAdd_Click, or the
        /// selected row's entry from bdUpdate.
        /// </summary>
        public DMNFBFA_List fbfa_list;
        /// <summary>
        /// The dialog from the most recent ShowForm call. bdUpdate and btnAdd_Click read its Fbfa,
        /// and GetFile reads its attachment lists, so these calls rely on ShowForm having run
        /// first.
        /// </summary>
        public FormEditFBFA_List fbfaListForm;
        /// <summary>
        /// Number of saved sections at the front of bd. BindBD sets it and bdDelete lowers it when
        /// a saved row is removed, so that index - bdcount stays the matching position in
        /// fbfa_listBD.
        /// </summary>
        public int bdcount;
        /// <summary>
        /// 发包方案备选标段
        /// </summary>
        public IList<DMNFBFA_List> fbfa_listBD = new List<DMNFBFA_List>();
        /// <summary>
        /// Every section shown in livBD, in the same order, so a ListView index doubles as an index
        /// into bd. Saved sections come first and new ones follow.
        /// </summary>
        public IList<DMNFBFA_List> bd = new List<DMNFBFA_List>();
        /// <summary>
        /// Ids of saved sections removed in this session, collected by bdDelete and emptied by
        /// ClearBD.
        /// </summary>
        public List<string> delbd = new List<string>();
        /// <summary>
        /// Project record last loaded by Bind. BindData uses its Pzwh when the plan has no FGWWH of
        /// its own.
        /// </summary>
        private DMNBJ bj = new DMNBJ();
        /// <summary>
        /// 新增文件集合
        /// </summary>
        public List<DMNUploadFile> addUploadFile = new List<DMNUploadFile>();
        /// <summary>
        /// 修改文件集合
        /// </summary>
        public List<DMNUploadFile> editUploadFile = new List<DMNUploadFile>();
        /// <summary>
        /// Messages from failed attachment saves, shown by ShowErrorMessage and reset by Clear and
        /// ClearFile.
        /// </summary>
        private List<string> errorMessages = new List<string>();
        public bool isEditBD = true;
        /// <summary>
        /// The constructor empties the new-section list, which the field initializer already
        /// creates empty.
        /// </summary>
        public UCEditFBFA()
        {
            InitializeComponent();
            fbfa_listBD.Clear();
            SRV.CommFun.SetAlianX(grpBdxx);
        }
        /// <summary>
        /// 初始化添加
        /// </summary>
        public override void AddInit()
        {
            // State "0" is the unapproved value; SetItemValue shows only "1" as 已审.
            base.AddInit();
            State = "0";
            // 新方案的标段从空开始，不把上一个方案的标段存到新方案下
            ClearBD();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="Id">外键ID</param>
        public void BindData(string Id)
        {
            // In PK mode the record is loaded by primary key. Otherwise only FK is stored and
            // dmnBase stays null, so the second overload takes its empty branch and resets PK and
            // HasData.
            DMNFBFA dmnBase = null;
            if (PKBindMode)
            {
                PK = Id;
                dmnBase = new DMNFBFA();
                dmnBase.Id = PK;
                dmnBase = CommonSrv.LoadEntity(dmnBase) as DMNFBFA;
            }
            else
            {
                FK = Id;
            }
            BindData(dmnBase);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dmn">绑定数据对象</param>
        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            DMNFBFA ukrmap = dmn as DMNFBFA;
            if (ukrmap != null)
            {
                HasData = true;
                PK = dmn.Id;
                //从界面绑定数据
                ucSjbbh.Text = ukrmap.Sjbbh;
                ucBjbh.Text = ukrmap.Bjbh;
                // Bind must run here, before the next line, because it sets this.bj, whose Pzwh
                // the FGWWH fallback reads.
                ucXMdz.Text = Bind(ukrmap.Bjbh).Gcdd;
                ucFGWWH.Text = ukrmap.FGWWH == null || ukrmap.FGWWH == "" ? this.bj.Pzwh : ukrmap.FGWWH;
                ucXmmc.Text = ukrmap.Xmmc;
                ucJsdw.Text = ukrmap.Jsdw;
                ucLxr.Text = ukrmap.Lxr;
                ucLxdh.Text = ukrmap.Lxdh;
                ucFzr.Text = ukrmap.Fzr;
                this.State = ukrmap.State;
                ucSzqy.Text = ukrmap.Szqy;
                ucJSYDWH.Text = ukrmap.JSYDWH;
                ucGHXKZH.Text = ukrmap.GHXKZH;
                ucZBRYJ.Text = ukrmap.ZBRYJ;
                // A year before 1900 covers an unset DateTime (year 1). Such a date is shown as
                // today, so saving fills it with today's date. The same rule applies to the other
                // date fields below.
                ucZBRYJRQ.Text = ukrmap.ZBRYJRQ.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : ukrmap.ZBRYJRQ.ToString("yyyy-MM-dd");
                ucDLJGBH.Text = ukrmap.DLJGBH;
                ucDLJGYJ.Text = ukrmap.DLJGYJ;
                ucDLJGLXR.Text = ukrmap.DLJGLXR;
                ucDLJGLXDH.Text = ukrmap.DLJGLXDH;
                ucDLJGYJRQ.Text = ukrmap.DLJGYJRQ.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : ukrmap.DLJGYJRQ.ToString("yyyy-MM-dd ");
                ucCbbmbh.Text = ukrmap.Cbbmbh;
                ucJBR.Text = ukrmap.JBR;
                ucBz1.Text = ukrmap.Bz1;
                ucBz2.Text = ukrmap.Bz2.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : ukrmap.Bz2.ToString("yyyy-MM-dd ");
                ucZBDW.Text = ukrmap.ZBDW;
                ucCreateUser.Text = ukrmap.CreateUser ;
                ucCreatDate.Text = ukrmap.Createdate.ToString();
                ucLastUpdateTime.Text = ukrmap.LastUpdateTime.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : ukrmap.LastUpdateTime.ToString("yyyy-MM-dd ");
                // Sections are loaded by the Bjbh text just written to ucBjbh, not by the plan's
                // Id.
                BindBD();
            }
            else
            {
                // A null or non-DMNFBFA argument leaves the fields as they are and only marks the
                // control empty.
                PK = "";
                HasData = false;
            }
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns>获取数据集合</returns>
        public IIdentifiedBase GetData()
        {
            DMNFBFA ukrmap = new DMNFBFA();          
            // A new Id is created only when PK is empty. It is written back to PK, so later calls
            // on the same record return the same Id.
            ukrmap.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
            PK = ukrmap.Id;
            ukrmap.Bjbh = ucBjbh.Text;
            ukrmap.FGWWH = ucFGWWH.Text;
            ukrmap.Xmmc = ucXmmc.Text;
            ukrmap.Gcdd = ucXMdz.Text;
            ukrmap.Jsdw = ucJsdw.Text;
            ukrmap.Lxr = ucLxr.Text;
            ukrmap.Lxdh = ucLxdh.Text;
            ukrmap.Fzr = ucFzr.Text;
            ukrmap.State = base.State;
            ukrmap.Szqy = ucSzqy.Text;
            ukrmap.JSYDWH = ucJSYDWH.Text;
            ukrmap.GHXKZH = ucGHXKZH.Text;
            ukrmap.ZBRYJ = ucZBRYJ.Text;
            // An empty date box becomes today. Text that DateTime.Parse cannot read throws here,
            // and the same holds for DLJGYJRQ and Bz2.
            ukrmap.ZBRYJRQ = DateTime.Parse(ucZBRYJRQ.Text == "" ? DateTime.Now.ToString("yyyy-MM-dd") : ucZBRYJRQ.Text);
            ukrmap.DLJGBH = ucDLJGBH.Text;
            ukrmap.DLJGYJ = ucDLJGYJ.Text;
            ukrmap.DLJGLXR = ucDLJGLXR.Text;
            ukrmap.DLJGLXDH = ucDLJGLXDH.Text;
            ukrmap.DLJGYJRQ = DateTime.Parse(ucDLJGYJRQ.Text == "" ? DateTime.Now.ToString("yyyy-MM-dd") : ucDLJGYJRQ.Text);
            ukrmap.Cbbmbh = ucCbbmbh.Text;
            ukrmap.JBR = ucJBR.Text;
            ukrmap.Bz1 = ucBz1.Text;
            ukrmap.Bz2 = DateTime.Parse(ucBz2.Text == "" ? DateTime.Now.ToString("yyyy-MM-dd") : ucBz2.Text);
            ukrmap.ZBDW = ucZBDW.Text;
            ukrmap.Sjbbh = ucSjbbh.Text;
            ukrmap.Createdate = NORTAVEL.DMN.BaseBLL.FormatDateTimeByString(ucCreatDate.Text);
            ukrmap.CreateUser = ucCreateUser.Text;
            // Adds login, operator and update-time data. Creation user and date are overwritten
            // only when Action is Add.
            GetUserInfo(ukrmap);
            return ukrmap;
        }
        /// <summary>
        /// 清空所有数据
        /// </summary>
        public void Clear()
        {
            // Empties the editable text fields and the section lists, and drops pending
            // attachments and error messages. The date boxes and the Bjbh, Xmmc and Jsdw fields
            // keep their text.
            ucLxr.Clear();
            ucLxdh.Clear();
            ucFzr.Clear();
            ucSzqy.Clear();
            ucZBRYJ.Clear();
            ucDLJGBH.Clear();
            ucDLJGYJ.Clear();
            ucDLJGLXR.Clear();
            ucDLJGLXDH.Clear();
            ucCbbmbh.Clear();
            ucJBR.Clear();
            ucBz1.Clear();
            ucZBDW.Clear();
            ClearBD();
            PK = "";
            addUploadFile.Clear();
            editUploadFile.Clear();
            errorMessages.Clear();
        }
        /// <summary>
        /// Unlike Clear, this also empties the date boxes, but it leaves the attachment lists and
        /// error messages untouched.
        /// </summary>
        public void ClearButFK()
        {
            ucLxr.Clear();
            ucLxdh.Clear();
            ucFzr.Clear();
            ucSzqy.Clear();
            ucZBRYJ.Clear();
            ucZBRYJRQ.Clear();
            ucDLJGBH.Clear();
            ucDLJGYJ.Clear();
            ucDLJGLXR.Clear();
            ucDLJGLXDH.Clear();
            ucDLJGYJRQ.Clear();
            ucCbbmbh.Clear();
            ucJBR.Clear();
            ucBz1.Clear();
            ucBz2.Clear();
            ucZBDW.Clear();
            ClearBD();
            PK = "";
        }
        /// <summary>
        /// 设置控件是否只读
        /// </summary>
        /// <param name="readOnly">是否只读</param>
        protected override void ChangedAction(bool readOnly)
        {
            // Only these fields follow the read-only flag. The others, such as ucBjbh, ucFGWWH and
            // the DLJG fields, keep their Enabled state.
            ucXmmc.Enabled = !readOnly;
            ucXMdz.Enabled = !readOnly;
            ucLxr.Enabled = !readOnly;
            ucLxdh.Enabled = !readOnly;
            ucFzr.Enabled = !readOnly;
            ucSzqy.Enabled = !readOnly;
            ucJSYDWH.Enabled = !readOnly;
            ucGHXKZH.Enabled = !readOnly;
            ucZBRYJ.Enabled = !readOnly;
            ucZBRYJRQ.Enabled = !readOnly;
            ucCbbmbh.Enabled = !readOnly;
            ucJBR.Enabled = !readOnly;
            ucBz1.Enabled = !readOnly;
        }

        public void IsEnableAudtiBtn(bool isAuditBtn)
        {
            btnHS.Enabled = isAuditBtn;
        }

        public void isEnableBtn(bool isShowBtn)
        {
            btnAdd.Enabled = isShowBtn;
            btnDelete.Enabled = isShowBtn;
            btnEditBD.Enabled = isShowBtn;
            btnHS.Enabled = isShowBtn;
        }
        /// <summary>
        /// ucBz2 is set with the culture's short date format, while the other two date boxes use
        /// yyyy-MM-dd.
        /// </summary>
        public virtual void InitData()
        {
            ucZBRYJRQ.Text = DateTime.Now.ToString("yyyy-MM-dd");
            UCGUIHelper.BindComboBox("所在地区", ucSzqy);
            ucDLJGYJRQ.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ucBz2.Text = DateTime.Now.ToShortDateString();
        }
        public void BindAddData(string bjbh)
        {
 
        }
        /// <summary>
        /// 设置显示内容
        /// </summary>
        public void SetItemValue(int index, DMNFBFA_List fbfa_list)
        {
            // Index -1 appends a new row; any other index rewrites that existing row. A null
            // section leaves the list untouched.
            if (fbfa_list != null)
            {
                ListViewItem lvi = null;
                if (index == -1)
                {
                    lvi = livBD.Items.Add("");
                }
                else
                {
                    lvi = livBD.Items[index];
                }

                // Column order is 0 Bdbh, 1 Rwlb, 2 Bdlb, 3 Yfbfs, 4 Sjfbfs, 5 Htgsj, 6 Jhfbsj, 7
                // status text, 8 Fbbh. isAuditBDState reads columns 0 and 7 by position.
                lvi.SubItems.Clear();
                lvi.Text = fbfa_list.Bdbh;
                lvi.SubItems.Add(fbfa_list.Rwlb);
                lvi.SubItems.Add(fbfa_list.Bdlb);
                lvi.SubItems.Add(fbfa_list.Yfbfs);
                lvi.SubItems.Add(fbfa_list.Sjfbfs);
                lvi.SubItems.Add(fbfa_list.Htgsj.ToString());
                lvi.SubItems.Add(fbfa_list.Jhfbsj.ToString());
                string state = fbfa_list.State == "1" ? "已审" : "未审";
                lvi.SubItems.Add(state);
                lvi.SubItems.Add(fbfa_list.Fbbh);
                // Rows with any Sfzf value are drawn red. GetTZJE leaves these same sections out
                // of its total. A rewritten row keeps its earlier colour when Sfzf is empty.
                if (!string.IsNullOrEmpty(fbfa_list.Sfzf))
                {
                    lvi.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// 绑定标段
        /// </summary>
        public void BindBD()
        {
            // Reloading discards unsaved sections: fbfa_listBD is emptied, so every row after this
            // is a saved one and bdcount equals the row count.
            livBD.Items.Clear();
            bd.Clear();
            fbfa_listBD.Clear();
            IList<DMNFBFA_List> fbfabds = FBBLL.FindFB_ListBDALL(ucBjbh.Text.Trim());
            foreach (DMNFBFA_List fbfaBD in fbfabds)
            {
                bd.Add(fbfaBD);
            }
            if (bd == null)
                bd = new List<DMNFBFA_List>();
            bdcount = bd.Count;
            for (int i = 0; i < bd.Count; i++)
            {
                SetItemValue(-1, bd[i]);
            }
        }
        /// <summary>
        /// Redraws the list from bd without going to the database, so new sections and the bdcount
        /// split are kept.
        /// </summary>
        public void BindDeltelBD()
        {
            livBD.Items.Clear();
            for (int i = 0; i < bd.Count; i++)
            {
                SetItemValue(-1, bd[i]);
            }
        }
        /// <summary>
        /// 获取备选标段佣金合同估算价总和
        /// </summary>
        /// <returns>合同估算价总和</returns>
        public double GetTZJE()
        {
            // Adds Htgsj for sections with empty Sfzf. For example, rows of 100 and 50 where the
            // 50 row has Sfzf set give 100.
            double tzje = 0;
            foreach (DMNFBFA_List fbfaBD in bd)
            {
                if (string.IsNullOrEmpty(fbfaBD.Sfzf))
                    tzje += fbfaBD.Htgsj;
            }
            return tzje;
        }
        /// <summary>
        /// 保存附件
        /// </summary>
        /// <param name="uploadFile">附件实体类</param>
        /// <returns>是否成功</returns>
        public bool SaveFile(DMNUploadFile uploadFile,bool isSave)
        {
            try
            {
                // isSave true inserts the attachment; false updates an existing one.
                if (isSave)
                    return BaseBLL.Save(uploadFile);
                else
                    return BaseBLL.Update(uploadFile);
            }
            catch (Exception ex)
            {

                // The message is built from the first four characters of Wjmc, and the exception
                // is rethrown after it is recorded.
                errorMessages.Add(uploadFile.Bdbh + "的" + uploadFile.Wjmc.Substring(0, 4) + "上传失败！请重新上传。" + ex.Message);
                throw;
            }


        }
        /// <summary>
        /// 保存附件
        /// </summary>
        public bool SaveFiles()
        {
            // Each attachment is stamped with the current Bjbh before saving. SaveFile rethrows on
            // failure, so a failed save leaves this method by exception, and the check below sees
            // only messages already gathered.
            foreach (DMNUploadFile item in addUploadFile)
            {
                item.Bjbh = ucBjbh.Text;
                SaveFile(item, true);
            }
            foreach (DMNUploadFile item in editUploadFile)
            {
                item.Bjbh = ucBjbh.Text;
                SaveFile(item, false);
            }
            if (errorMessages == null || errorMessages.Count <= 0)
                return true;
            ShowErrorMessage();
            return false;
        }
        /// <summary>
        /// 将标段的附件信息放到
        /// </summary>
        public void GetFile()
        {
            // Copies the attachments from the last dialog into the pending lists. It is meant for
            // use after ShowForm, since fbfaListForm is read without a null check.
            foreach (DMNUploadFile item in fbfaListForm.UFSAdd)
            {
                item.Bjbh = ucBjbh.Text;
                addUploadFile.Add(item);
            }
            foreach (DMNUploadFile item in fbfaListForm.UFSEdit)
            {
                item.Bjbh = ucBjbh.Text;
                editUploadFile.Add(item);
            }
        }
        /// <summary>
        /// 展示保存文件失败原因
        /// </summary>
        public void ShowErrorMessage()
        {
            foreach (string strErr in errorMessages)
            {
                UCGUIHelper.MessageToUserError(strErr);
            }
        }
        public void ClearFile()
        {
            addUploadFile.Clear();
            editUploadFile.Clear();
            errorMessages.Clear();
        }
        /// <summary>
        /// 显示标段修改界面
        /// </summary>
        /// <param name="doAction">操作类型</param>
        public DialogResult ShowForm(LZDataAction doAction)
        {
            // A new dialog is built on every call and kept in fbfaListForm. It receives the
            // current row count through Count.
            fbfaListForm = new FormEditFBFA_List(fbfa_list);
            fbfaListForm.OnAction = doAction;
            fbfaListForm.Count = livBD.Items.Count ;
            return fbfaListForm.ShowDialog();
        }
        /// <summary>
        /// 检查报建编号
        /// </summary>
        public string CheckBJBH()
        {
            // When BJBLL.CheckBJData returns true and the control is adding, the Bjbh is replaced
            // by a value from a database function. In every other case the text is returned
            // unchanged.
            if (BJBLL.CheckBJData(ucBjbh.Text) )
            {
                if (Action == LZDataAction.Add)
                {
                    ucBjbh.Text = BaseBLL.FindFunction("demouser", "f_getbjbh");
                }
            }
            return ucBjbh.Text;
        }
        #region 按钮
        #region 新增标段
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Runs first so the new section is stamped with the final Bjbh.
            CheckBJBH();
            fbfa_list = new DMNFBFA_List();
            fbfa_list.Bjbh = ucBjbh.Text;
            fbfa_list.Jsdw = ucJsdw.Text;
            fbfa_list.State = "0";
            // The agency code and name come from the logged-in user's company.
            fbfa_list.Dljgbh = GetUserlog.getLZUser().CompanyCode;
            fbfa_list.Dljgmc = GetUserlog.getLZUser().Company;
            DialogResult result = ShowForm(LZDataAction.Add);
            if (result == DialogResult.OK)
            {
                DMNFBFA_List fbbd = fbfaListForm.Fbfa;

                // The check repeats once per existing section, each pass adding one to the number
                // while it clashes. For example, with A01B and A02B present, a new A01B becomes
                // A02B on the first pass and A03B on the second.
                for (int i = 0; i < bd.Count; i++)
                {
                    if (IsExistBD(fbbd))
                        fbbd.Bdbh = getBDBH(fbbd.Bdbh);
                }
                SetItemValue(-1, fbbd);
                // New sections go into both lists; their position in fbfa_listBD equals their row
                // index minus bdcount.
                fbfa_listBD.Add(fbbd);
                bd.Add(fbbd);
            }
        }
        #endregion
        #region 修改标段
        /// <summary>
        /// 修改标段
        /// </summary>
        private void btnEditBD_Click(object sender, EventArgs e)
        {
            if (SelectBD())
            {
                bdUpdate();
            }
        }
        #endregion
        #region 删除标段
        /// <summary>
        /// 删除标段
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectBD())
            {
                // Approved sections (State "1") are refused before the confirmation prompt
                // appears.
                if (IsAuditingBD())
                {
                    UCGUIHelper.MessageToUserWarning("已审核的标段不能删除。");
                    return;
                }
                try
                {
                    if (DialogResult.OK != UCGUIHelper.MessageQuestion("删除以后无法恢复，您确定要删除吗？", "删除")) return;
                    // The list is redrawn only when bdDelete reports a removal, because bdDelete
                    // changes bd but not the rows.
                    if (bdDelete())
                        BindDeltelBD();
                }
                catch (Exception ex)
                {

                    UCGUIHelper.MessageToUser("删除失败！" + ex.Message);
                }

            }
        }
        #endregion
        #region 审核标段
        /// <summary>
        /// 审核标段
        /// </summary>
        private void btnHS_Click(object sender, EventArgs e)
        {
            // Errors from editState, including a database failure in updateBdState, are shown here
            // as an approval failure.
            if (isBDNull())
            {
                try
                {
                    editState();
                }
                catch (Exception ex)
                {

                    UCGUIHelper.MessageToUser("审核失败！" + ex.Message);
                }

            }
        }
        #endregion
        #region 打印标段
        private void btnDY_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait form is closed in finally, so the early return below for a section
                // without Fbbh still closes it.
                LZTools.Forms.FormWait.StartWait();
                if (isBDNull())
                {
                    int index = livBD.SelectedItems[0].Index;
                    DMNFBFA_List fbfaBD = bd[index];
                    if (fbfaBD.Fbbh == null || fbfaBD.Fbbh.Trim() == "")
                        return;
                    // Only a section with Fbbh can be printed. The report rows come from
                    // v_Print_FBFA, filtered by the plan's Bjbh and the section's Bdbh.
                    Pair[] parms = new Pair[2] { new Pair("bjbh", ucBjbh.Text), new Pair("bdbh", fbfaBD.Bdbh) };
                    DataTable dt = CommonSrv.ExecuteQuery("select * from v_Print_FBFA where bjbh=@bjbh and bdbh=@bdbh", parms);
                    ILZPrint print = LZPrintFactory.Create();
                    print.BindData("准备打印发包方案信息。。。", dt, "ReportFBFA.rpt");
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUser("打印失败！");
            }
            finally
            {
                LZTools.Forms.FormWait.EndWait();
            }
        }
        #endregion

        #endregion
        #region livBD_ItemActivate
        /// <summary>
        /// 修改标段
        /// </summary>
        private void livBD_ItemActivate(object sender, EventArgs e)
        {
            if (SelectBD())
            {
                bdUpdate();
            }
        }
        #endregion
        /// <summary>
        /// Keeps the Bjbh of every in-memory section in step with the header's Bjbh.
        /// </summary>
        public void SetBJbh(string bjbh)
        {
            foreach (DMNFBFA_List fbfa in bd)
            {
                fbfa.Bjbh = bjbh;
            }
            ucBjbh.Text = bjbh;
        }
        /// <summary>
        /// 修改标段
        /// </summary>
        private void bdUpdate()
        {
            //获取listView选中的标段
            int index = livBD.SelectedItems[0].Index;
            // A section with empty Fbbh is a new one, so it is also replaced in fbfa_listBD. For
            // example, with bdcount 3, row 4 maps to fbfa_listBD[1].
            fbfa_list = bd[index];
            DialogResult result = ShowForm(LZDataAction.Edit);
            if (result == DialogResult.OK)
            {
                DMNFBFA_List fbbd = fbfaListForm.Fbfa;
                SetItemValue(index, fbbd);
                if (fbbd.Fbbh=="" || fbbd.Fbbh== null)
                    fbfa_listBD[index-bdcount] = fbbd;
                bd[index] = fbbd;
            }
        }
        /// <summary>
        /// 删除标段
        /// </summary>
        private bool bdDelete()
        {
            // isDelete marks the point after which the removal counts as done. If a later step
            // throws, the catch still returns true so the caller redraws the list.
            bool isDelete = false;
            try
            {

                int index = livBD.SelectedItems[0].Index;
                DMNFBFA_List bdfa = bd[index];
                // When FBBLL.IsCheckUploadFileDelete returns false, the section is kept and a
                // warning is shown.
                if (FBBLL.IsCheckUploadFileDelete(bdfa.Bjbh, bdfa.Bdbh))
                {
                    // A new section is simply dropped from fbfa_listBD. A saved one is queued in
                    // delbd, and bdcount shrinks so index - bdcount stays aligned for the rows
                    // that remain.
                    if (bdfa.Fbbh == "" || bdfa.Fbbh == null)
                        fbfa_listBD.RemoveAt(index- bdcount);
                    else
                    {
                        delbd.Add(bdfa.Id);
                        bdcount--;
                    }
                    isDelete = true;
                    bd.RemoveAt(index);
                    // An unsaved section's attachments are deleted right away; a saved one keeps
                    // them until the plan is saved (FBBLL.SaveFBFA). After this line bd and the
                    // list view no longer agree until BindDeltelBD redraws the list from bd.
                    if (bdfa.Fbbh == "" || bdfa.Fbbh == null)
                        FBBLL.DeleteUploadFile(bdfa.Bjbh, bdfa.Bdbh);
                    // Returning true makes btnDelete_Click redraw the list from bd.
                    return true;
                }
                else
                {
                    UCGUIHelper.MessageToUserWarning("已发公告标段不能删除。");
                    return isDelete;
                }
               
            }
            catch (Exception ex)
            {
                if (!isDelete)
                {
                    UCGUIHelper.MessageToUser("删除失败！");
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 审核标段
        /// </summary>
        private bool editState()
        {
            try
            {
                int index = livBD.SelectedItems[0].Index;
                DMNFBFA_List bdfa = bd[index];

                // Toggles approval: "1" goes back to "0" and anything else becomes "1", each after
                // a confirmation. It returns true even when the user cancels.
                if (bdfa.State == "1")
                {
                    if (UCGUIHelper.MessageQuestion("您确定取消审核？", "消息") == DialogResult.OK)
                    {
                       updateBdState("0", bdfa, index);
                    }
                }
                else
                {
                    if (UCGUIHelper.MessageQuestion("您确定审核这条数据？", "消息") == DialogResult.OK)
                    {
                        updateBdState("1", bdfa, index);
                    }
                  
                }
                return true;
               
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// True only when the selected row's section has State "1". With no selection it warns and
        /// returns false.
        /// </summary>
        private bool IsAuditingBD()
        {
            if (livBD.SelectedItems.Count == 0)
            {
                UCGUIHelper.MessageToUser("请先选择标段！", MessageBoxIcon.Warning);
                return false;
            }
            int index = livBD.SelectedIndices[0];
            DMNFBFA_List bd_fba = bd[index];
            if (bd_fba.State != null )
            {
                if (bd_fba.State == "1")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same check as isBDNull: warns and returns false when no row is selected.
        /// </summary>
        public bool SelectBD()
        {
            if (livBD.SelectedItems.Count == 0)
            {
                UCGUIHelper.MessageToUserWarning("请先选择标段！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断操作
        /// </summary>
        public bool isBDNull()
        {
            if (livBD.SelectedItems.Count == 0)
            { 
                UCGUIHelper.MessageToUserWarning("请先选择标段！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 更新标段状态
        /// </summary>
        /// <param name="state">状态字符串</param>
        /// <param name="ediltfbfa">状态实体对象</param>
        /// <param name="iSelIndex">实体对象状态</param>
        public void updateBdState(string state,DMNFBFA_List ediltfbfa,int iSelIndex)
        {
            // A missing row for this Id means the section exists only in memory. Its state is then
            // changed in fbfa_listBD and bd alone; otherwise it is stamped with user data and
            // written through FBBLL.UpdateState.
            string strSqlState = "select bjbh from fbfa_list where id=@id ";
            DataTable dtState = CommonSrv.ExecuteQuery(strSqlState, new Pair[1] { new Pair("id", ediltfbfa.Id) });
            string bjbh = dtState != null && dtState.Rows.Count > 0 ? Convert.ToString(dtState.Rows[0][0]) : "";
            if (string.IsNullOrEmpty(bjbh))
            {
                ediltfbfa.State =state ;
                // Relies on the row being a new section, whose place in fbfa_listBD is iSelIndex -
                // bdcount.
                fbfa_listBD[iSelIndex-bdcount] = ediltfbfa;
                SetItemValue(iSelIndex, ediltfbfa);
                bd[iSelIndex] = ediltfbfa;
            }
            else
            {
                ediltfbfa.State = state;
                GetUserInfo(ediltfbfa);
                FBBLL.UpdateState(ediltfbfa);
                bd[iSelIndex] = ediltfbfa;
                SetItemValue(iSelIndex, ediltfbfa);
            }
             
        }
        /// <summary>
        ///判断标段是否审核通过
        /// </summary>
        /// <returns>返回是否通过字符串</returns>
        public string isAuditBDState(List<IIdentifiedBase> ibd)
        {
            // Returns "" when every listed section whose Bdbh matches a row is shown as 已审.
            // Otherwise it joins the unapproved Bdbh values with "、"; for example, B2 and B3
            // unapproved give "B2、B3". Sections with no matching row are not reported.
            string isOk="";
            if (ibd == null || ibd.Count <= 0)
                return "没有标段不能进行下一步！";
            // Each element is cast to DMNZBGG_BD by the foreach.
            foreach (DMNZBGG_BD bgBd in ibd)
            {
                for (int i = 0; i < livBD.Items.Count; i++)
                {
                    string yesOrNo = livBD.Items[i].SubItems[7].Text;
                    if (bgBd.Bdbh == livBD.Items[i].SubItems[0].Text)
                    {
                        if (yesOrNo == "已审") 
                            continue;
                        else
                        {
                            if (isOk == "")
                                isOk =isOk+bgBd.Bdbh +"";
                            else
                                isOk = isOk+"、"+ bgBd.Bdbh ;
                        }
                    }

                }
            }
            return isOk;
        }
    
        /// <summary>
        /// 清空标段
        /// </summary>
        public void ClearBD()
        {
            bd.Clear();
            fbfa_listBD.Clear();
            livBD.Items.Clear();
            delbd.Clear();
        }
        /// <summary>
        /// 绑定初始化项目名称项目地址等信息
        /// </summary>
        public DMNBJ Bind(string bjbh)
        {
            // Reads Rows[0], so the project table must hold at least one row for this Bjbh. When
            // several rows convert, this.bj ends as the last one; when none do, it keeps its
            // earlier value.
            DataTable dtBJ = BaseBLL.Find("bj", "bjbh", bjbh);
            string ucFGWWH = dtBJ.Rows[0]["pzwh"].ToString();
            string ucXMdz = dtBJ.Rows[0]["gcdd"].ToString();
            IList<IIdentifiedBase> liBj = CommonSrv.DataTable2DMNList(dtBJ, typeof(DMNBJ));
            foreach (DMNBJ bj in liBj)
            {
                this.bj = bj;
            }
            return this.bj;
        }
        /// <summary>
        /// Compares section numbers without their first and last characters; for example, A01B and
        /// C01D count as the same. Each Bdbh needs at least two characters.
        /// </summary>
        public bool IsExistBD(DMNFBFA_List fbbd)
        {
            foreach (DMNFBFA_List fbfaBD in bd)
            {
                if (fbfaBD.Bdbh.Substring(1, fbfaBD.Bdbh.Length - 2) == fbbd.Bdbh.Substring(1, fbbd.Bdbh.Length - 2))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Looks up sections stored under this plan's PK as fbbh and moves any new section with the
        /// same middle number up by one. It returns false in every case.
        /// </summary>
        public bool DBIsExistBD()
        {
            string sql = "select * from FBFA_List where fbbh=@fbbh ";
            IList<IIdentifiedBase> ilfbfaList = CommonSrv.DataTable2DMNList(CommonSrv.ExecuteQuery(sql, new Pair[1] { new Pair("fbbh", PK) }), typeof(DMNFBFA_List));
            foreach (DMNFBFA_List fbfaBD in ilfbfaList)
            {             
                for (int i = 0; i < fbfa_listBD.Count; i++)
                {
                    DMNFBFA_List fbbd = fbfa_listBD[i];
                    if (fbfaBD.Bdbh.Substring(1, fbfaBD.Bdbh.Length - 2) == fbbd.Bdbh.Substring(1, fbbd.Bdbh.Length - 2))
                    {
                        fbbd.Bdbh = getBDBH(fbbd.Bdbh);
                        fbfa_listBD[i] = fbbd;
                    }
                }
            }
            return false;
        }
        public string getBDBH(string bdbh)
        {
            // The middle part must parse as an integer. Numbers under 10 are padded to two digits:
            // A01B gives A02B, A09B gives A10B, and A10B gives A11B.
            int num = int.Parse(bdbh.Substring(1, bdbh.Length - 2));
            if (num + 1 < 10)
                return bdbh.Substring(0, 1) + "0" + (num + 1) + bdbh.Substring(bdbh.Length - 1);
            else
                return bdbh.Substring(0, 1) + (num + 1) + bdbh.Substring(bdbh.Length - 1);
        }
        /// <summary>
        /// 重写验证
        /// </summary>
        public override bool Validate()
        {
            // Both date texts are normalised before the base validation runs.
            ucLastUpdateTime.Text = NORTAVEL.DMN.BaseBLL.FormatDateTimeByStringResultString(ucLastUpdateTime.Text);
            ucCreatDate.Text = NORTAVEL.DMN.BaseBLL.FormatDateTimeByStringResultString(ucCreatDate.Text);
            return base.Validate();
        }
        /// <summary>
        /// 得到操作着信息
        /// </summary>
        public void GetUserInfo(object dmnbase)
        {
            // Expects a DMNFBFA; any other object makes fBFA null. Add also copies creation user
            // and date, and NextStep sets JBR to the login name.
            DMNFBFA fBFA=dmnbase as DMNFBFA;
            IDMNUserBase user = GetUserlog.GetUserInfo();
            fBFA.Loginid = user.Loginid;
            fBFA.Loginname = user.Loginname;
            fBFA.LastUpdateTime = user.LastUpdateDateTime;
            if (Action == LZDataAction.Add)
            {
                fBFA.CreateUser = user.CreateUser;
                fBFA.Createdate = user.Createdate;
            }
            else if (Action == LZDataAction.NextStep)
                fBFA.JBR = user.Loginname;
            fBFA.Operater = user.Operater;
        }
        /// <summary>
        /// Overload for sections, which receives only login and operator data.
        /// </summary>
        public void GetUserInfo(DMNFBFA_List fbfaUser)
        {
            IDMNUserBase user = GetUserlog.GetUserInfo();
            fbfaUser.Loginid = user.Loginid;
            fbfaUser.Loginname = user.Loginname;
            fbfaUser.Operater = user.Operater;
        }
        /// <summary>
        /// Each read creates a new UserLog, and the setter discards its value.
        /// </summary>
        public UserLog GetUserlog
        {
            get
            {
                return new UserLog();
            }
            set
            {
            }
        }
        public static double htzje = 0;
    }
}

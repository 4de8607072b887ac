/*
 * Edits the tender file together with its bill of quantities, Q&A files and audit notes. DoSave
 * first uploads the four file fields in turn and replaces each local path with the server result.
 * It then saves the record, the upload records and the deposit deadline. SetBd maps a section id
 * onto this form's PK and FK. Both InitLogicData and the non-workflow LoadData path call it.
 * DoNewClick reopens the form under a fresh GUID so that LoadData takes its new-file branch for
 * the next section that still lacks a tender file.
 */
using System.Collections.Generic;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Forms;
using NORTAVEL.DMN;
using NORTAVEL.Forms.Controls;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标文件（含工程量清单、答疑文件和审核意见）：UCEditZBWJ2 加上底部工具栏。
    /// 保存时先上传选中的本地文件（地址换成远程地址），再保存招标文件、上传文件记录和保证金截止时间。
    /// </summary>
    public class FormEditZBWJ2 : FormEditExBase
    {
        protected UCEditZBWJ2 uCEditZBWJ1;

        public FormEditZBWJ2()
        {
            InitializeComponent();
            EditList.Add(uCEditZBWJ1);
            uCEditZBWJ1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
        }

        private void InitializeComponent()
        {
            uCEditZBWJ1 = new UCEditZBWJ2();
            SuspendLayout();
            uCEditZBWJ1.AutoScroll = true;
            uCEditZBWJ1.Dock = System.Windows.Forms.DockStyle.Fill;
            uCEditZBWJ1.Name = "uCEditZBWJ1";
            ClientSize = new System.Drawing.Size(822, 613);
            Controls.Add(uCEditZBWJ1);
            Name = "FormEditZBWJ2";
            TabText = "招标文件";
            Text = "招标文件";
            Title = "招标文件";
            ToolTipText = "招标文件";
            Controls.SetChildIndex(uCEditZBWJ1, 0);
            Controls.SetChildIndex(pnlBottom, 0);
            ResumeLayout(false);
        }

        protected override bool DoSave()
        {
            try
            {
                // The wait indicator is closed in finally, so it also goes away on an early return
                // or an exception during upload.
                FormWait.StartWait();
                // Uploads run in field order and stop at the first failure. Files that were
                // already uploaded keep their new remote text.
                if (!Upload(uCEditZBWJ1.ucWjdz) || !Upload(uCEditZBWJ1.ucWjdzDy) || !Upload(uCEditZBWJ1.ucGclqd) || !Upload(uCEditZBWJ1.ucGclqdDy))
                    return false;
            }
            finally
            {
                FormWait.EndWait();
            }
            // Each later step runs only if the one before it succeeded, so the deposit deadline is
            // never saved without the tender file.
            return base.DoSave() && uCEditZBWJ1.SaveUploadFile() && uCEditZBWJ1.SaveJNBZJ();
        }

        /// <summary>上传本地文件（含 \ 的路径或本机上的文件），成功后换成远程地址；结果不是地址时放入 Message</summary>
        private bool Upload(UCDataItem item)
        {
            string localFile = item.Text.Trim();
            // A value that is not a local file, such as an address that is already remote or an
            // empty box, needs no upload.
            if (!BaseBLL.IsLocalFile(localFile))
                return true;
            string result = BaseBLL.UploadFile(localFile, "tbwj");
            // A result containing "_" counts as success, and the text box is left unchanged. This
            // check comes first, so a result holding both "_" and "|" also takes this branch.
            if (result.LastIndexOf("_") != -1)
                return true;
            if (result.LastIndexOf("|") != -1)
            {
                // The first character of the result is dropped; for example, "|abc" becomes "abc".
                item.Text = result.Substring(1);
                return true;
            }
            Message = result;
            return false;
        }

        /// <summary>流程中提交的招标文件保持未审状态，由审核步骤审定</summary>
        protected override bool DoAudit()
        {
            if (!WorkModeIsWorkFlow)
                return base.DoAudit();
            // Outside a workflow the base audit runs as usual; inside one, the submitted tender
            // file is forced to state "0".
            DMNZBWJ obj = uCEditZBWJ1.GetData() as DMNZBWJ;
            obj.State = "0";
            return base.DoAudit(obj);
        }

        /// <summary>流程中打开时，招标文件为该流程（标段）未完成的记录</summary>
        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);
            // In a workflow the message id is the section id, so the tender file is found through
            // the section.
            SetBd(messageId);
        }

        /// <summary>标段 bdId 的招标文件：PK 为其编号，还没有时为公告编号，FK（编辑面板的也是）为标段编号，按此新建</summary>
        private void SetBd(string bdId)
        {
            // When the list is non-empty it must hold at least two entries: PK is taken from the
            // first and FK from the second. When it is empty, PK and FK are left as they were.
            List<string> result = BaseBLL.GetFlowinitDatePK("zbwj", bdId, "id");
            if (result.Count > 0)
            {
                PK = result[0];
                FK = result[1];
                uCEditZBWJ1.FK = FK;
            }
        }

        /// <summary>
        /// 新增（ZBWJ2NewCommand，FK 为所选的公告）时为该公告要编制招标文件的标段；
        /// 流程模式（WorkFlow）下招标文件可直接编辑，标段还没有招标文件时为添加
        /// </summary>
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            // This branch is for a new tender file opened from a notice: the form is not in
            // workflow mode, FK holds the notice id, and id matches no zbwj row.
            if (!WorkModeIsWorkFlow && !string.IsNullOrEmpty(FK) && string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("zbwj", "id", "id", id)))
            {
                uCEditZBWJ1.AddInit();
                SetBd(ZBWJBLL.GetZbwjBdId(FK));
                // id becomes whatever PK SetBd left. That is either the section's existing tender
                // file or, if none exists, the notice id to build a new one from.
                id = PK;
            }
            base.LoadData(id, saction, pkBindMode);
            // In workflow mode, or when nothing was loaded, the panel becomes editable: Edit if a
            // record exists, otherwise Add.
            if (WorkMode == AppWorkMode.WorkFlow || !uCEditZBWJ1.HasData)
                uCEditZBWJ1.Action = uCEditZBWJ1.HasData ? LZDataAction.Edit : LZDataAction.Add;
        }

        /// <summary>新增：与 新增招标文件（ZBWJ2NewCommand）相同，为所看公告还没有招标文件的标段；每个标段都有时只作说明</summary>
        protected override void DoNewClick()
        {
            // With a tender file loaded, the notice id is read from its ggbh; without one, PK
            // already holds the notice id.
            string ggbh = uCEditZBWJ1.HasData ? BaseBLL.ExecuteScalarStr("zbwj", "ggbh", "id", PK) : PK;
            if (!ZBWJBLL.HasBdWithoutZbwj(ggbh))
            {
                UCGUIHelper.MessageToUser("公告的每个标段都已有招标文件！");
                return;
            }
            FK = ggbh;
            // A fresh GUID never matches an existing zbwj row, so LoadData takes its new-file
            // branch with FK as the notice.
            LoadDataPK(NORTAVEL.SRV.CommonSrv.GetID(), OperateTypeDefiniens.View);
        }

        /// <summary>办理人：登录用户</summary>
        public string OperaterId
        {
            get { return RightInfo.UserId; }
        }

        /// <summary>暂存后的通知：与 FormEditYdkbsj 相同，不另发消息</summary>
        public void SendMessage()
        {
        }
    }
}

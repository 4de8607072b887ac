/*
 * Provides the commands behind the Flow screens. List commands open one shared FormFindFlow,
 * filtered by State or not, and view and new commands open one shared FormEditFlow after a right
 * check. Delete commands remove ZBGG rows directly or through a stored procedure, and the Do
 * commands pass save, delete and audit on to the edit form held in Data. Each form lives in a
 * static field, so every command of a family reuses the same window until it is disposed. Each
 * Instance getter resets the per-command state before returning the window.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.Core;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public class FlowAllCommand : Base.Forms.BaseFormRightDisplayCommand
    {
        public FlowAllCommand()
        {

        }
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        /// <summary>
        /// 单实例
        /// </summary>
        protected static NORTAVEL.Forms.FormFindFlow m_instance = null;
        /// <summary>
        /// 页面实例
        /// </summary>
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                // Builds the form again when it was never built or has been closed (IsDisposed),
                // so a closed window is never shown a second time.
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new NORTAVEL.Forms.FormFindFlow();

                }
                // Installs FlowViewCommand as the row-view command only when the current one is
                // not already of that type, so a matching command is kept across calls.
                if (m_instance.ViewCommand as FlowViewCommand == null)
                {
                    m_instance.ViewCommand = new FlowViewCommand();
                }

                // Clears filters on every call, and the subclasses add their State filter after
                // this. A filter from an earlier open therefore never carries over: opening
                // FlowWshCommand (State 0) and then FlowAllCommand leaves the list unfiltered.
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/AddZBGG";
                // Records which command class opened the shared form. All three list commands
                // share it, so this always holds the most recent one.
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
        }
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("用户模块_列表权限", "查询招标公告", "查看", "查看");

    }

    public class FlowWshCommand : FlowAllCommand
    {
    
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                // Goes through the base getter first, so the form is created, rewired and its
                // filters cleared, and only then limits it to State "0". m_instance is
                // FlowAllCommand's static, so this assignment affects all the list commands.
                m_instance = base.Instance as NORTAVEL.Forms.FormFindFlow;
                m_instance.AddWhereList.Add(new JALNENIA.FindEntity("State", "0"));
                return m_instance;
            }
        }
    }
    public class FlowYshCommand : FlowAllCommand
    {
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                m_instance = base.Instance as NORTAVEL.Forms.FormFindFlow;
                // Follows the same sequence as FlowWshCommand, but filters on State "1".
                m_instance.AddWhereList.Add(new JALNENIA.FindEntity("State", "1"));
                return m_instance;
            }
        }

    }

    public class FlowViewCommand : Base.Forms.BaseFormRightDisplayCommand
    {
      
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        /// <summary>
        /// Shared by FlowViewCommand, FlowNewCommandEdit and FlowNewCommand, so view and new open
        /// the same edit window. It is a separate static from the list command's field of the same
        /// name.
        /// </summary>
        protected static NORTAVEL.Forms.FormEditFlow m_instance = null;
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new NORTAVEL.Forms.FormEditFlow();
                }
                return m_instance;
            }
        }
        /// <summary>
        /// Returns silently unless the owner is an IListBase and the form is an IFormEdit. HasRight
        /// returns an empty string to allow the action, or otherwise the text shown as an error.
        /// </summary>
        public override void Run()
        {
            Base.IListBase query = this.Owner as Base.IListBase;
            Base.IFormEdit formEdit = this.Instance as Base.IFormEdit;
            if (formEdit == null || query == null) return;
            string msg = formEdit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == msg)
            {
                formEdit.Owner = this.Owner as Base.Forms.FormDoc;
                string id = query.SelectedPK;
                // The form is initialised, tagged with this command's rights and shown before any
                // data is loaded; LoadDataPK and UpdateData then fill it.
                formEdit.InitData();
                formEdit.CurrentModule = RightInfo;
                formEdit.ShowDoc();
                // 操作记录按流程编号：公告的流程编号是其 messageid，发包方案的流程编号即其编号
                string messageId = NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbgg", "messageid", "id", id);
                // ExecuteScalarStr is called with table zbgg, column messageid, key column id and
                // the selected key. When it yields null or empty, the selected key itself is
                // loaded instead.
                formEdit.LoadDataPK(string.IsNullOrEmpty(messageId) ? id : messageId);
                formEdit.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(msg);
            }

        }

        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("用户模块_模块操作", "查看招标公告", "查看", "查看");
    }

    public class FlowNewCommandEdit : FlowViewCommand
    {
        /// <summary>
        /// Loads the selected key directly, with no messageid lookup. It does nothing when
        /// SelectedPK is the empty string, and shows no message in that case.
        /// </summary>
        public override void Run()
        {
            Base.IListBase query = this.Owner as Base.IListBase;
            Base.IFormEdit formEdit = this.Instance as Base.IFormEdit;
            if (formEdit == null || query == null) return;
            string msg = formEdit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == msg)
            {
                string id = query.SelectedPK;
                formEdit.Owner = this.Owner as Base.Forms.FormDoc;
                if (id != "")
                {

                    formEdit.InitData();
                    formEdit.CurrentModule = RightInfo;


                    formEdit.ShowDoc();
                    // WorkMode is set after ShowDoc but before LoadDataPK, so the load runs in
                    // View mode.
                    formEdit.WorkMode = JALNENIA.AppWorkMode.View;
                    formEdit.LoadDataPK(id);
                    formEdit.UpdateData();
                }

            }
            else
            {
                UCGUIHelper.MessageToUserError(msg);
            }
        }
    }
    public class FlowNewCommand : FlowViewCommand
    {
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override Base.RightInfo RightInfo
        {
            // Replaces the inherited right, so the check in Run and CurrentModule use the add
            // right instead of the view right.
            get { return rightInfo; }
        }

        public override void Run()
        {
            Base.IListBase query = this.Owner as Base.IListBase;
            Base.IFormEdit formEdit = this.Instance as Base.IFormEdit;
            if (formEdit == null || query == null) return;
            string msg = formEdit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            
            if ("" == msg)
            {
                string id = query.SelectedPK;
                formEdit.Owner = this.Owner as Base.Forms.FormDoc;
                // Sets Add mode on the shared edit form that this.Instance just returned. It is
                // set before the id check, so the form stays in Add mode even when the user is
                // asked to pick a row.
                FlowViewCommand.m_instance.WorkMode = JALNENIA.AppWorkMode.Add;

                if (id != "")
                {
                    formEdit.InitData();
                    formEdit.CurrentModule = RightInfo;

                    formEdit.ShowDoc();
                    // No new id is generated here; the selected row's key is passed together with
                    // the "Add" flag.
                    formEdit.LoadDataPK(id, "Add");
                    formEdit.UpdateData();
                }
                else
                    UCGUIHelper.MessageToUser("请选择数据！");
            }
            else
            {
                UCGUIHelper.MessageToUserError(msg);
            }
        }
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("用户模块_模块操作", "新增招标公告", "添加", "添加");
    }

    public class FlowListDelCommand : Base.Forms.BaseFormRightListDelCommand
    {
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        /// <summary>
        /// A null id becomes empty, and each single quote is doubled so the value stays inside one
        /// SQL literal, e.g. a'b becomes a''b. Returns true only when ExecuteNonQuery reports a
        /// count above zero.
        /// </summary>
        protected override bool DoDelete(string id)
        {
            string sql = string.Format(@"delete from {0} where Id = '{1}'", "ZBGG", (id ?? "").Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(sql);
            int ret = SRV.CommonSrv.ExecuteNonQuery(sqls);
            return ret > 0;
        }
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("用户模块_模块操作", "删除招标公告", "删除", "删除");
    }

    public class FlowListByGGBHDelCommand : Base.Forms.BaseFormRightListDelCommand
    {
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        protected override bool DoDelete(string ggbh)
        {
            // Deletion by ggbh goes through dbo.dt_zbgg_del2 with the same quoting. Success is a
            // positive count from ExecuteNonQuery, so it rests on what the procedure reports.
            string sql = string.Format("exec dbo.dt_zbgg_del2 '{0}' ", (ggbh ?? "").Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(sql);
            int ret = SRV.CommonSrv.ExecuteNonQuery(sqls);
            return ret > 0;
        }
        /// <summary>
        /// Uses the same right as FlowListDelCommand, so one right covers both delete paths.
        /// </summary>
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("用户模块_模块操作", "删除招标公告", "删除", "删除");
    }


    public class FlowDoSaveCommand : JALNENIA.LZCommand
    {
        /// <summary>
        /// Forwards to the edit form carried in Data. The three Do commands differ only in which
        /// FormEditFlow method they call.
        /// </summary>
        public override void Run()
        {
            if (Data == null) return;
            FormEditFlow temp = Data as FormEditFlow;
            temp.DoSaveCommand();
        }
    }
    public class FlowDoDeleteCommand : JALNENIA.LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            FormEditFlow temp = Data as FormEditFlow;
            temp.DoDeleteCommand();
        }
    }

    public class FlowDoAuditCommand : JALNENIA.LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            FormEditFlow temp = Data as FormEditFlow;
            temp.DoAuditCommand();
        }
    }

}

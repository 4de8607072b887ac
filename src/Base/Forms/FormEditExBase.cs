/*
 * Edit form that hosts edit panels above a bottom button bar; the first panel's record is saved,
 * deleted and audited through BaseBLL. Loading runs InitData once and then LoadData. In workflow
 * mode LoadData first fetches the message and the node the current user may handle, and replaces
 * the buttons with toolbar actions from Workbench.MenuFile. It then either prepares every panel
 * for adding or binds each one by id. The Do*Command methods run through RunCommand, so exceptions
 * become Message and are shown when AutoShowMessage is set. The rule that a form only handles the
 * step it was opened for is kept in btnCommit.Enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using JALNENIA;
using LZTools.Dal;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.SRV;

namespace Base.Forms
{
    /// <summary>
    /// 编辑窗体：EditList 中的编辑面板加上底部工具栏。
    /// 第一个编辑面板（FirstEdit）的数据由默认的 DoSave/DoDelete/DoAudit 通过 BaseBLL 保存、删除、审核。
    /// </summary>
    public class FormEditExBase : FormDoc, IFormEdit
    {
        protected Panel pnlBottom;
        protected Button btnNew, btnEdit, btnSave, btnDel, btnAudit, btnReAdd, btnRollback, btnTempSave, btnCommit, btnGetBack, btnHistory, btnPrint, btnCancel;
        /// <summary>
        /// Holds the workflow message id and node code. It stays null outside workflow mode until
        /// InitLogicData or the WFData setter fills it.
        /// </summary>
        protected WorkFlowData _wfData;
        /// <summary>流程的状态和当前节点（InitLogicData 取得）</summary>
        protected WorkFlowNodeData _nodeData;
        private readonly List<UCEditBase> editList = new List<UCEditBase>();
        /// <summary>
        /// Makes InitData run panel initialisation and KeepAddValues only on its first call.
        /// </summary>
        private bool editsInited;
        /// <summary>由待办打开时所办步骤的流程消息编号</summary>
        private string flowMessageId;
        /// <summary>由待办打开时所办步骤的节点</summary>
        private string flowNodeCode;

        public FormEditExBase()
        {
            pnlBottom = new Panel();
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Size = new Size(800, 44);
            btnNew = AddButton("btnNew", "新增", delegate { DoNewClick(); });
            btnEdit = AddButton("btnEdit", "编辑", delegate { DoEditClick(); });
            btnSave = AddButton("btnSave", "保存", delegate { DoSaveClick(); });
            btnDel = AddButton("btnDel", "删除", delegate { DoDelClick(); });
            btnAudit = AddButton("btnAudit", "审定", delegate { DoAuditClick(); });
            btnReAdd = AddButton("btnReAdd", "继续添加", delegate { DoNewClick(); });
            btnRollback = AddButton("btnRollback", "退回", delegate { RunCommand(BackHistory); });
            btnTempSave = AddButton("btnTempSave", "暂存", delegate { TemporarilySaveCommand(); });
            btnCommit = AddButton("btnCommit", "提交", delegate { DoSaveCommand(); });
            btnGetBack = AddButton("btnGetBack", "撤回", delegate { DoRetakeCommand(); });
            btnHistory = AddButton("btnHistory", "历史", delegate { DoHistoryClick(); });
            btnPrint = AddButton("btnPrint", "打印", delegate { DoPrintClick(); });
            btnCancel = AddButton("btnCancel", "关闭", delegate { Close(); });
            // These start hidden but keep their slots, so Print and Close sit after a gap unless a
            // subclass shows them.
            foreach (Button b in new Button[] { btnReAdd, btnRollback, btnTempSave, btnCommit, btnGetBack, btnHistory })
                b.Visible = false;
            Controls.Add(pnlBottom);
            AutoShowMessage = true;
            Message = "";
        }

        private Button AddButton(string name, string text, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Size = new Size(75, 28);
            // Buttons are placed left to right by creation order, 80 px apart; for example, the
            // fourth button added (Count 3) lands at x = 8 + 3 * 80 = 248.
            b.Location = new Point(8 + pnlBottom.Controls.Count * 80, 8);
            b.Click += click;
            pnlBottom.Controls.Add(b);
            return b;
        }

        #region 属性

        public AppWorkMode WorkMode { get; set; }

        public bool WorkModeIsWorkFlow
        {
            get { return WorkMode == AppWorkMode.WorkFlow || WorkMode == AppWorkMode.WorkFlowView; }
        }

        /// <summary>打开时没有主键则直接进入添加状态</summary>
        public bool AutoAddMode { get; set; }

        /// <summary>Do*Command 执行后是否显示 Message</summary>
        public bool AutoShowMessage { get; set; }

        /// <summary>最近一次保存、删除、审核的结果说明</summary>
        public string Message { get; set; }

        public string State
        {
            // Reflects the first panel's state, or "0" when there are no panels.
            get { return editList.Count > 0 ? editList[0].State : "0"; }
        }

        public List<UCEditBase> EditList
        {
            get { return editList; }
        }

        public IUCEditBase FirstEdit
        {
            get { return editList.Count > 0 ? editList[0] : null; }
        }

        protected bool IsShowBatn
        {
            get { return pnlBottom.Visible; }
        }

        #endregion

        #region 加载

        /// <summary>初始化所有编辑面板（各面板的 InitData：下拉框、默认日期、附件类型），只做一次；其后的值为面板添加时的初值</summary>
        public override void InitData()
        {
            if (editsInited)
                return;
            editsInited = true;
            foreach (UCEditBase edit in editList)
            {
                // InitData is found by reflection on the concrete panel type; a panel with no
                // public parameterless InitData is skipped.
                MethodInfo m = edit.GetType().GetMethod("InitData", Type.EmptyTypes);
                if (m != null)
                    m.Invoke(edit, null);
                // The values just set become the panel's defaults for a later add.
                edit.KeepAddValues();
            }
        }

        public void LoadDataPK(string id)
        {
            // The Add and New work modes open in add mode; every other mode opens for viewing.
            LoadDataPK(id, WorkMode == AppWorkMode.Add || WorkMode == AppWorkMode.New ? OperateTypeDefiniens.Add : OperateTypeDefiniens.View);
        }

        /// <summary>按主键加载；mode 为 add/view（不分大小写）</summary>
        public void LoadDataPK(string id, string mode)
        {
            // After the first call this InitData returns at once, so repeated loads keep the
            // existing panel setup.
            InitData();
            LoadData(id, mode, true);
        }

        /// <summary>
        /// 加载所有编辑面板：添加时设主键（或外键）并初始化，否则按 id 绑定数据；工作流模式下先取流程数据
        /// </summary>
        protected virtual void LoadData(string id, string saction, bool pkBindMode)
        {
            // The id is stored as PK or FK depending on pkBindMode, and is read back from there
            // below.
            if (pkBindMode)
                PK = id;
            else
                FK = id;
            if (WorkModeIsWorkFlow)
            {
                // A message id given by LoadFlowStep wins; otherwise GetWorkflowMsgId derives one
                // from id.
                InitLogicData(flowMessageId ?? GetWorkflowMsgId(id, pkBindMode));
                AddFlowActions();
                // 窗体只办打开它的步骤：该步骤已办或不由本人的角色办理时不能提交
                btnCommit.Enabled = _wfData.NodeCode != null;
            }
            // For example, with AutoAddMode set and an empty id, the panels open for adding even
            // when saction is view.
            bool add = string.Equals(saction, OperateTypeDefiniens.Add, StringComparison.OrdinalIgnoreCase)
                || (AutoAddMode && string.IsNullOrEmpty(id));
            // 流程数据可以确定记录（InitLogicData 由流程消息找到记录的主键）
            id = pkBindMode ? PK : FK;
            foreach (UCEditBase edit in editList)
            {
                // Only the first panel takes the form's binding mode; the other panels keep their
                // own.
                if (edit == FirstEdit)
                    edit.PKBindMode = pkBindMode;
                if (add)
                {
                    // The key goes to PK or FK by the panel's own binding mode. AddInit then
                    // resets the panel, which is marked as holding no stored data.
                    if (edit.PKBindMode)
                        edit.PK = id;
                    else
                        edit.FK = id;
                    edit.AddInit();
                    edit.HasData = false;
                    edit.Action = LZDataAction.Add;
                }
                else
                {
                    // BindData(string) is called by reflection; a panel without it keeps its
                    // values but is still switched to view.
                    Invoke(edit, "BindData", id);
                    edit.Action = LZDataAction.View;
                }
            }
            // The toolbar follows the first panel's action, or None when no panels exist.
            ChangeToolbarStates(FirstEdit == null ? LZDataAction.None : FirstEdit.Action);
            // 隐藏的按钮在 Mono 中仍留着焦点，接受空格和回车：焦点移到显示着的（所在的选项卡页已选中的）第一个编辑面板
            if (pnlBottom.Controls.ContainsKey("btnFlow0"))
                ActiveControl = (Control)editList.FirstOrDefault(e => e.Visible) ?? (Control)FirstEdit;
        }

        /// <summary>流程消息的编号：默认即业务记录的主键</summary>
        protected virtual string GetWorkflowMsgId(string id, bool pkBindMode)
        {
            return id;
        }

        /// <summary>取流程数据：消息编号和本人的角色办理的当前节点（由待办打开时只取所办的步骤）</summary>
        protected virtual void InitLogicData(string messageId)
        {
            _wfData = new WorkFlowData();
            _wfData.MessageId = messageId;
            // Because of the coalesce, a null flowNodeCode matches any node of this message for
            // this user, while a node from a to-do restricts the match to that node.
            System.Data.DataTable node = CommonSrv.ExecuteQuery("select nodecode from v_wf_todo where messageid = @messageid and userid = @userid and nodecode = coalesce(@nodecode, nodecode)",
                new Pair[] { new Pair("@messageid", messageId), new Pair("@userid", RightInfo.UserId), new Pair("@nodecode", flowNodeCode) });
            // A null NodeCode means the user has no open step on this message; LoadData disables
            // commit from that.
            _wfData.NodeCode = node.Rows.Count > 0 ? node.Rows[0][0].ToString() : null;
            System.Data.DataTable message = CommonSrv.ExecuteQuery("select status from Messages where id = @messageid",
                new Pair[] { new Pair("@messageid", messageId) });
            _nodeData = new WorkFlowNodeData();
            // The status is 0 when the message row is missing.
            _nodeData.MessageStatus = message.Rows.Count > 0 ? Convert.ToInt32(message.Rows[0][0]) : 0;
            _nodeData.Current = new WorkFlowNode();
            // Current.Status is 2 when the user has an open step and -1 otherwise.
            _nodeData.Current.Status = _wfData.NodeCode == null ? -1 : 2;
        }

        private static void Invoke(object target, string method, string arg)
        {
            // Only a public overload taking one string is called; otherwise the call is silently
            // skipped.
            MethodInfo m = target.GetType().GetMethod(method, new Type[] { typeof(string) });
            if (m != null)
                m.Invoke(target, new object[] { arg });
        }

        #endregion

        #region 工具栏

        protected void FirstEdit_ActionChanged(object sender, LZDataAction action)
        {
            ChangeToolbarStates(action);
        }

        /// <summary>按编辑动作设置按钮：编辑中只能保存，浏览时可编辑、删除、审定（已审定时为解审）</summary>
        protected virtual void ChangeToolbarStates(LZDataAction action)
        {
            // While adding, editing or new, only Save is enabled. Otherwise New is enabled, and
            // Edit, Delete and Audit also need stored data.
            bool editing = action == LZDataAction.Add || action == LZDataAction.Edit || action == LZDataAction.New;
            bool hasData = FirstEdit != null && FirstEdit.HasData;
            btnNew.Enabled = !editing;
            btnSave.Enabled = editing;
            btnEdit.Enabled = !editing && hasData;
            btnDel.Enabled = !editing && hasData;
            btnAudit.Enabled = !editing && hasData;
            // DoAuditClick branches on this text: an empty State or "0" shows 审定, and any other
            // value shows 解审.
            btnAudit.Text = string.IsNullOrEmpty(State) || State == "0" ? "审定" : "解审";
            btnPrint.Enabled = hasData;
        }

        protected void DisableAllToolButton()
        {
            // Close is the only button left usable.
            foreach (Control c in pnlBottom.Controls)
                if (c is Button && c != btnCancel)
                    c.Enabled = false;
        }

        protected virtual void DoNewClick()
        {
            // A fresh id from CommonSrv reloads every panel in add mode.
            LoadDataPK(CommonSrv.GetID(), OperateTypeDefiniens.Add);
        }

        protected virtual void DoEditClick()
        {
            foreach (UCEditBase edit in editList)
                edit.Action = LZDataAction.Edit;
        }

        /// <summary>保存成功后所有编辑面板回到浏览状态</summary>
        protected virtual void DoSaveClick()
        {
            // A failed validation or save returns false and leaves the panels editable.
            if (DoSaveCommand())
                foreach (UCEditBase edit in editList)
                    edit.Action = LZDataAction.View;
        }

        protected virtual void DoDelClick()
        {
            // The form deletes only after confirmation, and closes only when the deletion
            // succeeded.
            if (UCGUIHelper.MessageDelete("删除以后无法恢复，您确定要删除吗？") == DialogResult.OK && DoDeleteCommand())
                Close();
        }

        /// <summary>审定；按钮为"解审"时撤销审定，状态回到"0"</summary>
        protected virtual void DoAuditClick()
        {
            if (btnAudit.Text == "解审")
                RunCommand(() => SetAuditState(FirstEdit.GetData(), "0", "解审"));
            else
                DoAuditCommand();
        }

        protected virtual void DoPrintClick()
        {
        }

        /// <summary>历史：本记录流程的操作记录，与 流程 → 查看流程 同一窗体</summary>
        protected virtual void DoHistoryClick()
        {
            FormEditFlow history = new FormEditFlow();
            history.InitData();
            history.ShowDoc();
            // In workflow the history is keyed by the message id; otherwise it is keyed by the
            // record's PK.
            history.LoadDataPK(_wfData == null ? PK : _wfData.MessageId);
        }

        #endregion

        #region 保存、删除、审核

        /// <summary>校验所有编辑面板，不通过时把提示放入 Message</summary>
        protected virtual bool DoValidate()
        {
            StringBuilder msg = new StringBuilder();
            foreach (UCEditBase edit in editList)
            {
                // Clearing first stops messages from earlier attempts from piling up.
                edit.ValidateMsg.Length = 0;
                if (!edit.Validate())
                    msg.Append(edit.ValidateMsg);
            }
            // An empty Message after the loop means every panel passed.
            Message = msg.ToString();
            return msg.Length == 0;
        }

        /// <summary>保存第一个编辑面板的数据：没有数据时插入，否则更新</summary>
        protected virtual bool DoSave()
        {
            // Validation is repeated here, so a direct call to DoSave also validates.
            if (!DoValidate())
                return false;
            IIdentifiedBase dmn = FirstEdit.GetData();
            // HasData false means the record is not stored yet, so it is inserted; otherwise it is
            // updated.
            bool insert = !FirstEdit.HasData;
            if (!(insert ? BaseBLL.Save(dmn) : BaseBLL.Update(dmn)))
            {
                Message = "保存失败！";
                return false;
            }
            UCEditBase edit = editList[0];
            // The saved id becomes both the panel's and the form's PK, so the next save updates
            // instead of inserting.
            edit.PK = dmn.Id;
            edit.HasData = true;
            PK = dmn.Id;
            edit.Action = LZDataAction.View;
            ChangeToolbarStates(edit.Action);
            Message = "保存成功！";
            return true;
        }

        protected virtual bool DoDelete()
        {
            return IsDataAndDeleteDate();
        }

        protected virtual bool DoAudit()
        {
            if (!DoValidate())
                return false;
            return DoAudit(FirstEdit.GetData());
        }

        /// <summary>审核：状态置为"1"后更新</summary>
        protected virtual bool DoAudit(IIdentifiedBase dmn)
        {
            return SetAuditState(dmn, "1", "审核");
        }

        private bool SetAuditState(IIdentifiedBase dmn, string state, string action)
        {
            // The state is written through whichever audit interface the record implements.
            if (dmn is IDMNBase)
                ((IDMNBase)dmn).State = state;
            else if (dmn is IDMNAudit)
                ((IDMNAudit)dmn).State = state;
            // 记录不保存状态（如 DMNCfsp）时没有审核功能，什么也不改（FormEditMGGZ.DoAudit）
            if (state != (dmn is IDMNBase ? ((IDMNBase)dmn).State : dmn is IDMNAudit ? ((IDMNAudit)dmn).State : null))
            {
                Message = "本模块没有审核功能！";
                return true;
            }
            // The record is persisted with the new state; on failure, Message names the action,
            // for example 审核失败！.
            if (!BaseBLL.Update(dmn))
            {
                Message = action + "失败！";
                return false;
            }
            if (editList.Count > 0)
            {
                // The first panel's State drives the audit button text, so the toolbar is
                // refreshed right after.
                editList[0].State = state;
                ChangeToolbarStates(editList[0].Action);
            }
            Message = action + "成功！";
            return true;
        }

        /// <summary>有数据时删除第一个编辑面板的记录</summary>
        protected bool IsDataAndDeleteDate()
        {
            // Nothing is deleted when there is no panel or its record was never stored.
            if (FirstEdit == null || !FirstEdit.HasData)
            {
                Message = "没有可删除的数据！";
                return false;
            }
            if (!BaseBLL.Delete(FirstEdit.GetData()))
            {
                Message = "删除失败！";
                return false;
            }
            // The panel is marked empty, so the toolbar and later saves treat the record as gone.
            editList[0].HasData = false;
            // 在待办打开的步骤中删除的记录，其流程随之删除
            if (flowMessageId != null)
                ZBGGBLL.DeleteMessage(flowMessageId);
            Message = "删除成功！";
            return true;
        }

        /// <summary>已审核的数据不能删除，否则删除</summary>
        protected bool IsAduitAndDeleteData()
        {
            // "1" is the state that DoAudit writes.
            if (State == "1")
            {
                Message = "已审核的数据不能删除！";
                return false;
            }
            return IsDataAndDeleteDate();
        }

        protected void DoAuditStateChanged(object sender, AuditEventArgs e)
        {
            if (editList.Count > 0)
                editList[0].State = e.State;
            ChangeToolbarStates(FirstEdit == null ? LZDataAction.None : FirstEdit.Action);
        }

        /// <summary>执行操作；异常记入 Message，AutoShowMessage 时显示 Message</summary>
        private bool RunCommand(Func<bool> action)
        {
            bool ok;
            // Message is cleared first, so only this run's outcome is shown.
            Message = "";
            try
            {
                ok = action();
            }
            catch (Exception ex)
            {
                // 由反射调用的面板方法抛出的异常显示其本身的说明
                Message = (ex is TargetInvocationException ? ex.InnerException : ex).Message;
                ok = false;
            }
            // An empty Message is never shown, not even after a failure.
            if (AutoShowMessage && !string.IsNullOrEmpty(Message))
            {
                if (ok)
                    UCGUIHelper.MessageToUser(Message);
                else
                    UCGUIHelper.MessageToUserError(Message);
            }
            return ok;
        }

        /// <summary>保存：先校验所有编辑面板，通过后执行窗体的 DoSave</summary>
        public bool DoSaveCommand()
        {
            // DoSave runs only when every panel passes validation.
            return RunCommand(() => DoValidate() && DoSave());
        }

        /// <summary>暂存：与保存相同，窗体用自己的标志区分</summary>
        public bool TemporarilySaveCommand()
        {
            return RunCommand(() => DoValidate() && DoSave());
        }

        public bool DoDeleteCommand()
        {
            return RunCommand(DoDelete);
        }

        public bool DoAuditCommand()
        {
            return RunCommand(DoAudit);
        }

        public virtual bool DoRetakeCommand()
        {
            return RunCommand(DoRetake);
        }

        public virtual bool DoRetake()
        {
            return RetaKe();
        }

        /// <summary>撤回：本人办理的上一步骤重新成为当前步骤（下一步骤尚未办理时）</summary>
        public bool RetaKe()
        {
            return FlowStep("撤回", "select wf_retake(@messageid, @userid)");
        }

        /// <summary>退回：流程回到上一步骤，记入退回历史</summary>
        protected bool BackHistory()
        {
            return FlowStep("退回", "select wf_back(@messageid, @nodecode, @userid, '')");
        }

        /// <summary>提交：当前步骤办结，下一步骤成为当前步骤（最后一步办结后流程结束），记入流程历史</summary>
        public bool CommitFlowStep()
        {
            return FlowStep("提交", "select wf_commit(@messageid, @nodecode, @userid, '')");
        }

        private bool FlowStep(string action, string sql)
        {
            // A record without a workflow message cannot take a flow step.
            if (_wfData == null || string.IsNullOrEmpty(_wfData.MessageId))
            {
                Message = "当前数据不在流程中，不能" + action + "！";
                return false;
            }
            // The function's first result cell is read as a count, and any positive value counts
            // as done. A null NodeCode is sent as an empty string.
            bool done = Convert.ToInt32(CommonSrv.ExecuteQuery(sql, new Pair[] { new Pair("@messageid", _wfData.MessageId),
                new Pair("@nodecode", _wfData.NodeCode ?? ""), new Pair("@userid", RightInfo.UserId) }).Rows[0][0]) > 0;
            Message = done ? action + "成功！" : "没有可" + action + "的步骤！";
            // 窗体只办打开它的步骤：提交、退回后该步骤已办，不能再提交；撤回使本人办过的步骤重新可以提交
            if (done)
                btnCommit.Enabled = action == "撤回";
            if (done && action == "撤回")
                InitLogicData(_wfData.MessageId);
            return done;
        }

        /// <summary>以流程方式打开消息 messageId 的步骤 nodeCode（缺省为当前步骤），记录为 dataId</summary>
        public void LoadFlowStep(string dataId, string messageId, string nodeCode = null)
        {
            // The WorkFlow mode and both flow fields must be set before loading; LoadData and
            // InitLogicData read them to pick the step.
            WorkMode = AppWorkMode.WorkFlow;
            flowMessageId = messageId;
            flowNodeCode = nodeCode;
            LoadDataPK(dataId, OperateTypeDefiniens.View);
            InitLogicData(messageId);
            // 在审核模式下做审核工作的窗体（工具栏的 workmode），是当前步骤时以该模式打开；工具栏和提交已按流程方式设好
            XElement toolbar = Workbench.MenuFile.Elements("toolbar").FirstOrDefault(t => (string)t.Attribute("window") == GetType().Name);
            if (toolbar != null && toolbar.Attribute("workmode") != null && _wfData.NodeCode != null)
                WorkMode = (AppWorkMode)Enum.Parse(typeof(AppWorkMode), (string)toolbar.Attribute("workmode"));
        }

        /// <summary>按下步骤的提交按钮（FormEditZBGGAudit 由列表代替待办办理复审）；返回步骤是否由此办结</summary>
        public bool PassStep()
        {
            // For example, if commit is enabled before the click and disabled after, this click
            // closed the step and the method returns true. If it was already disabled, the result
            // is false.
            bool open = btnCommit.Enabled;
            btnCommit.PerformClick();
            return open && !btnCommit.Enabled;
        }

        /// <summary>
        /// 流程工具栏：Workbench.menu.xml 中本窗体类（或其最近的有工具栏的基类）的 toolbar 命令，以本窗体为 Data 执行；pass 的命令成功后流程进入下一步骤
        /// </summary>
        private void AddFlowActions()
        {
            // Flow buttons are added only once; later loads reuse them.
            if (pnlBottom.Controls.ContainsKey("btnFlow0"))
                return;
            // 没有自己的工具栏的窗体用其基类的
            Type window = GetType();
            // The loop walks up the base types until one has a toolbar entry, stopping at
            // FormEditExBase.
            while (window != typeof(FormEditExBase) && !Workbench.MenuFile.Elements("toolbar").Any(t => (string)t.Attribute("window") == window.Name))
                window = window.BaseType;
            List<XElement> actions = Workbench.MenuFile.Elements("toolbar").Where(t => (string)t.Attribute("window") == window.Name).Elements("action").ToList();
            // When actions exist, every existing button except Close is hidden, and the flow
            // buttons take their place.
            if (actions.Count > 0)
                foreach (Control c in pnlBottom.Controls)
                    c.Visible = c == btnCancel;
            for (int i = 0; i < actions.Count; i++)
            {
                // The class attribute names a type in this assembly; GetType with true throws when
                // that type is missing.
                LZCommand command = (LZCommand)Activator.CreateInstance(typeof(FormEditExBase).Assembly.GetType((string)actions[i].Attribute("class"), true));
                // An absent pass attribute counts as false.
                bool pass = (bool?)actions[i].Attribute("pass") ?? false;
                Button b = AddButton("btnFlow" + i, (string)actions[i].Attribute("caption"), delegate
                {
                    // 命令可能为标段发起流程而换掉 WFData：提交的是窗体打开时的步骤
                    WorkFlowData step = _wfData;
                    command.Data = this;
                    command.Run();
                    // The command reports success by setting Data to true; any other value stops
                    // before the commit.
                    if (!pass || !true.Equals(command.Data))
                        return;
                    _wfData = step;
                    bool committed = CommitFlowStep();
                    if (AutoShowMessage && committed)
                        UCGUIHelper.MessageToUser(Message);
                    else if (AutoShowMessage)
                        UCGUIHelper.MessageToUserError(Message);
                });
                // Flow buttons are placed by their own index from the left edge, over the hidden
                // buttons' slots, and Close is moved after the last one.
                b.Location = new Point(8 + i * 80, 8);
                // 步骤的提交按钮（窗体按它是否可用设置其余按钮）；前一个提交按钮随它可用或不可用
                if (pass)
                {
                    // Each pass button becomes btnCommit, and the earlier commit button mirrors
                    // its Enabled. Setting btnCommit.Enabled therefore cascades down the chain to
                    // the original commit button.
                    Button previous = btnCommit;
                    b.EnabledChanged += delegate { previous.Enabled = b.Enabled; };
                    btnCommit = b;
                }
                btnCancel.Location = new Point(8 + (i + 1) * 80, 8);
            }
            // 步骤的保存、暂存、删除、退回随其提交按钮可用或不可用：已办的步骤不再改动
            Button commit = btnCommit;
            // Flow buttons captioned 保存, 暂存, 删除 or 退回 follow the last pass button's Enabled state.
            if (actions.Any(a => (bool?)a.Attribute("pass") ?? false))
                foreach (Control c in pnlBottom.Controls)
                    if (c.Name.StartsWith("btnFlow") && (c.Text == "保存" || c.Text == "暂存" || c.Text == "删除" || c.Text == "退回"))
                        commit.EnabledChanged += delegate { c.Enabled = commit.Enabled; };
        }

        #region 流程

        /// <summary>流程中的删除是删除记录（true）还是退回上一步（false）</summary>
        public bool isDelete = false;

        /// <summary>要发起的流程：TemplateId 模板、MessageId 新流程的编号、UserId 发起人</summary>
        public WorkFlowData WFData
        {
            // This setter only writes; the value replaces the workflow data later read by
            // CreateWorkflow, FlowStep and DoHistoryClick.
            set { _wfData = value; }
        }

        /// <summary>按 WFData 由模板发起流程，第一个节点为当前节点；返回发起的流程数（0 为失败）</summary>
        protected int CreateWorkflow()
        {
            // The return value is the row count reported by ExecuteNonQuery for the stored
            // procedure.
            return CommonSrv.ExecuteNonQuery("exec dbo.dt_workflow_new @messageid, @templateid, @userid",
                new Pair[] { new Pair("@messageid", _wfData.MessageId), new Pair("@templateid", _wfData.TemplateId), new Pair("@userid", _wfData.UserId) });
        }

        /// <summary>第一个编辑面板的数据</summary>
        protected IIdentifiedBase GetData()
        {
            return FirstEdit.GetData();
        }

        /// <summary>解除本公告锁定的项目负责人</summary>
        protected void DeleteLockXmfzr()
        {
            // Only rows still in state '1' for this PK as ggbh are released, and the current
            // user's name is recorded on them.
            CommonSrv.ExecuteNonQuery("update lock_xmjl set state = '0', operater = @operater where ggbh = @ggbh and state = '1'",
                new Pair[] { new Pair("@operater", RightInfo.UserName), new Pair("@ggbh", PK) });
        }

        #endregion

        public virtual JALNENIA.DMN.DMNLog GetLog(string opera)
        {
            // Returns null unless a subclass builds a log entry.
            return null;
        }

        #endregion
    }
}

/*
 * Shared contracts and values for data objects and forms. It defines identity and state
 * interfaces, the edit-action and work-mode enumerations, workflow data holders, and the
 * search-result event type raised by the find panels.
 */
using System;
using System.Data;

namespace JALNENIA
{
    /// <summary>
    /// 有主键的对象
    /// </summary>
    public interface IIdentifiedBase
    {
        string Id { get; set; }
    }

    /// <summary>
    /// 模型对象
    /// </summary>
    public interface IDMNBase : IIdentifiedBase
    {
        string State { get; set; }
    }

    public interface IModel
    {
    }

    /// <summary>
    /// 可审核的对象，State为"1"表示已审核
    /// </summary>
    public interface IDMNAudit
    {
        string State { get; set; }
    }

    public interface IDMNAddtion
    {
    }

    /// <summary>
    /// 记录操作人信息的对象
    /// </summary>
    public interface IDMNOperate
    {
        string Operater { get; set; }
        string Loginid { get; set; }
        string Loginname { get; set; }
    }

    /// <summary>
    /// 编辑数据的动作
    /// </summary>
    public enum LZDataAction
    {
        /// <summary>
        /// Add, Edit and New are the actions UCEditBase treats as editing; the others make its
        /// panel read-only.
        /// </summary>
        None, Add, Edit, Save, New, Browse, View, NextStep, Start, Delete, Exit, OperateState, _为备案,
        /// <summary>
        /// An alias sharing Add's value, so comparisons with Add also match it.
        /// </summary>
        _添加 = Add
    }

    /// <summary>
    /// 编辑数据的动作（旧接口）
    /// </summary>
    public enum DataAction
    {
        None, Add, Edit, Update, Delete
    }

    public delegate void DataActionChangedHandler(object sender, LZDataAction action);

    /// <summary>
    /// 窗体的工作模式
    /// </summary>
    public enum AppWorkMode
    {
        Normal, View, Show, Add, New, Modify, IsEdit, Audit, System, WorkFlow, WorkFlowView, UseSelfData, 单一工作模式,
        /// <summary>
        /// Each of these names is an alias for an existing member and compares equal to it. For
        /// example, query and view both equal View, and AW_EDIT equals IsEdit.
        /// </summary>
        view = View, add = Add, create = New, query = View, AW_EDIT = IsEdit
    }

    /// <summary>
    /// 操作类型
    /// </summary>
    public static class OperateTypeDefiniens
    {
        /// <summary>
        /// Lower-case operation strings; they are plain constants, not AppWorkMode members.
        /// </summary>
        public const string Add = "add";
        public const string View = "view";
    }

    /// <summary>
    /// 工作流数据：消息（流程实例）和当前节点
    /// </summary>
    public class WorkFlowData
    {
        public string MessageId { get; set; }
        public string NodeCode { get; set; }
        /// <summary>发起流程时：模板的编号和发起人</summary>
        public string TemplateId { get; set; }
        public string UserId { get; set; }
    }

    /// <summary>
    /// 流程节点数据：流程（消息）的状态（1 办理中，2 已办结）和当前节点
    /// </summary>
    public class WorkFlowNodeData
    {
        public int MessageStatus { get; set; }
        public WorkFlowNode Current { get; set; }
    }

    /// <summary>
    /// 流程节点：状态 0 未到、1 已办、2 当前
    /// </summary>
    public class WorkFlowNode
    {
        public int Status { get; set; }
    }

    /// <summary>
    /// 查询结果
    /// </summary>
    public class FoundEventArgs : EventArgs
    {
        public FoundEventArgs(DataTable found)
        {
            // The table is fixed here; the property has no public setter, and listeners read the
            // result through it.
            Found = found;
        }

        public DataTable Found { get; private set; }
    }

    public delegate void FoundChangedHandler(object sender, FoundEventArgs e);
}

/*
 * Opens the contracting-plan form as a workflow step. The flow's message id is used directly as
 * the plan key, and the project comes from the plan's bjbh. Inside a workflow, Delete rolls the
 * flow back instead of deleting the plan.
 */
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 发包方案流程窗口（提交、审核）：FormEditFBFA 以流程方式打开，流程消息编号即发包方案编号（fbfa.id），
    /// 报建由方案的报建编号带出。资格后审的发包方案确认见 FormWorkFlowFBFAWszb。
    /// </summary>
    public class FormWorkFlowFBFA : FormEditFBFA
    {
        public FormWorkFlowFBFA()
        {
            Name = "FormWorkFlowFBFA";
        }

        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);
            PK = messageId;
            // FK is the project id read from the plan row; if no fbfa row exists for this id, FK
            // is left null.
            FK = BaseBLL.ExecuteScalarStr("fbfa", "bjbh", "id", messageId);
        }

        /// <summary>流程中的删除是退回上一步，不删除记录</summary>
        protected override bool DoDelete()
        {
            if (WorkModeIsWorkFlow)
                return BackHistory();
            return base.DoDelete();
        }
    }
}

/*
 * Opens the post-qualification notice as a workflow first-audit step, where Delete either rolls
 * the flow back or deletes the notice. Outside a workflow the parent's delete applies unchanged.
 */
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告（资格后审）初审：流程中的退回（DoDelete）删除未审的公告（isDelete）或回到上一步骤
    /// </summary>
    public class FormEditZBGGFirstAuditWszb : FormEditZBGGWszb
    {
        public FormEditZBGGFirstAuditWszb()
        {
            Name = "FormEditZBGGFirstAuditWszb";
            TabText = Text = Title = ToolTipText = "招标公告（标段列表）";
        }

        protected override bool DoDelete()
        {
            if (!WorkModeIsWorkFlow)
                return base.DoDelete();
            // With isDelete false the flow returns to the previous step and the notice record is
            // kept.
            if (!isDelete)
                return BackHistory();
            if (BaseBLL.ExecuteScalarStr("zbgg", "State", "id", PK) == "1")
            {
                Message = "已审的数据不能删除！";
                return false;
            }
            // In workflow mode _wfData must be set; its message id goes to DeleteZBGG so the flow
            // is removed with the notice.
            return ZBGGBLL.DeleteZBGG(PK, _wfData.MessageId);
        }
    }
}

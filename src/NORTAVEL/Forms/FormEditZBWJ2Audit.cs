/*
 * Runs the final audit of a tender file. Unlike the parent, this audit saves the panel data
 * without forcing state "0", and it checks validation first. In a workflow, Delete only steps the
 * flow back. Otherwise deletion goes through IsAduitAndDeleteData.
 */
namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标文件定稿审核：审核即审定（状态"1"）；流程中的退回回到上一步骤，已审的招标文件不能删除
    /// </summary>
    public class FormEditZBWJ2Audit : FormEditZBWJ2
    {
        public FormEditZBWJ2Audit()
        {
            Name = "FormEditZBWJ2Audit";
        }

        protected override bool DoAudit()
        {
            if (!DoValidate())
                return false;
            // The data is passed as the panel returns it, so the parent's reset of State to "0" is
            // skipped here.
            return DoAudit(uCEditZBWJ1.GetData());
        }

        protected override bool DoDelete()
        {
            // A workflow delete without isDelete goes back one step and never touches the record.
            if (WorkModeIsWorkFlow && !isDelete)
                return BackHistory();
            return IsAduitAndDeleteData();
        }
    }
}

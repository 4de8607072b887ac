/*
 * Holds the workflow-id lookup and delete logic shared by the bidding-notice edit forms.
 * GetWorkflowMsgId prefers the message id stored on the zbgg row and otherwise borrows FK from the
 * owning list. DoDelete refuses when the first edit panel is empty or the notice is audited, and
 * otherwise deletes the notice through ZBGGBLL together with its workflow message.
 */
using Base;
using Base.Forms;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告窗体（FormEditZBGG、FormEditZBGGWszb、FormEditYQZB）共用的流程编号和删除；编辑面板为 EditList 的第一个
    /// </summary>
    public class FormEditZBGGBase : FormEditExBase
    {
        /// <summary>公告的流程编号；新公告用列表为它发起的流程（列表的 FK）</summary>
        protected override string GetWorkflowMsgId(string id, bool pkBindMode)
        {
            // A notice that was already saved carries its own messageid; a null or empty result
            // means the notice is new.
            string messageId = BaseBLL.ExecuteScalarStr("zbgg", "messageid", "id", id);
            if (!string.IsNullOrEmpty(messageId))
                return messageId;
            // FK is copied from the owning list only when the form's own FK is empty, so an FK set
            // by the caller wins.
            if (string.IsNullOrEmpty(FK) && Owner is IListBase)
                FK = ((IListBase)Owner).FK;
            return FK;
        }

        /// <summary>删除未审核的公告及其标段和流程（dt_zbgg_del2）</summary>
        protected override bool DoDelete()
        {
            if (!FirstEdit.HasData)
            {
                Message = "没有可删除的数据！";
                return false;
            }
            // State "1" counts as audited; any other value, including null for a missing row, lets
            // the delete go on.
            if (BaseBLL.ExecuteScalarStr("zbgg", "State", "id", PK) == "1")
            {
                Message = "已审的数据不能删除！";
                return false;
            }
            // Outside a workflow _wfData is null, and an empty message id is passed instead.
            if (!ZBGGBLL.DeleteZBGG(PK, _wfData == null ? "" : _wfData.MessageId))
            {
                Message = "删除失败！";
                return false;
            }
            // Marking the panel empty lets the toolbar and any later delete see that nothing is
            // left to delete.
            EditList[0].HasData = false;
            Message = "删除成功！";
            return true;
        }
    }
}

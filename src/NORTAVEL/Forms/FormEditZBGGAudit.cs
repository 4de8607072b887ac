/*
 * Re-reviews a tender notice (招标公告) in one of two ways. When the runtime type is exactly this
 * class, the form was opened from a list. Saving and approving are then handed to the window of
 * the notice's current 复审 step, found in the user's to-do view, and this form only shows the
 * stored notice. Otherwise saving first settles the notice number and the lot codes. Approving
 * then passes the notice, and for each lot without a workflow it starts one from a shared
 * template, writes the lot's registration row and sets the workflow title.
 */
using System.Data;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Dal;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告复审：保存时给公告编号（没有时生成，有时经 dt_CheckZBGGBH 核对）和标段编码；
    /// 审核（发布）时公告置为已审，每个标段按 GetMessageId 的模板发起流程（流程编号即标段 id），
    /// 生成报名登记（TBBM_Click）并写流程标题。
    /// 由列表打开时（本窗体不是流程的步骤）只在公告的当前步骤是复审且由用户的角色办理时保存、审核（解审也是），都由该步骤的窗体按公告的种类校验和办理，与待办相同。
    /// </summary>
    public class FormEditZBGGAudit : FormEditZBGG
    {
        public FormEditZBGGAudit()
        {
            Name = "FormEditZBGGAudit";
            // The chained assignment gives the tab, caption, title and tooltip the same text.
            TabText = Text = Title = ToolTipText = "招标公告(复审)";
        }

        private bool FromList
        {
            // This compares the exact type rather than using "is", so any subclass, such as a step
            // form of the workflow, gets false and runs the full save and audit logic below.
            get { return GetType() == typeof(FormEditZBGGAudit); }
        }

        /// <summary>公告当前的复审步骤（用户的待办中的一行）；不在复审或不由用户的角色办理时为 null</summary>
        private DataRow ReviewStep()
        {
            // The lookup is filtered by this notice's key, the current user and the node name, so
            // a notice sitting in another step, or a step the user's role cannot handle, yields no
            // row.
            DataTable todo = SRV.CommonSrv.ExecuteQuery("select formname, messageid, nodecode from v_wf_todo where dataid = @id and userid = @userid and nodename = '复审'",
                new Pair[] { new Pair("@id", PK), new Pair("@userid", RightInfo.UserId) });
            // The message is set here so that callers only need to return false when they get
            // null.
            if (todo.Rows.Count == 0)
                Message = "公告不在复审步骤，或您的角色不能办理复审！";
            // If several rows match, only the first one is used.
            return todo.Rows.Count > 0 ? todo.Rows[0] : null;
        }

        /// <summary>打开公告的复审步骤的窗体；不在复审或不由用户的角色办理时为 null</summary>
        private FormEditExBase ReviewWindow()
        {
            DataRow step = ReviewStep();
            // The step window is opened with the form name, message id and node code taken from
            // the same to-do row, keyed by this notice's PK.
            return step == null ? null : FormToDo.OpenStep(step["formname"].ToString(), PK, step["messageid"].ToString(), step["nodecode"].ToString());
        }

        /// <summary>由列表打开时字段只显示已存的公告：保存、审核都由复审步骤的窗体按已存的公告办理，本窗体的字段不取</summary>
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            base.LoadData(id, saction, pkBindMode);
            if (FromList)
                ucEditZBGG1.Action = LZDataAction.View;
        }

        /// <summary>由列表打开时编辑只让保存可用，字段仍只显示已存的公告</summary>
        protected override void DoEditClick()
        {
            if (FromList)
                ChangeToolbarStates(LZDataAction.Edit);
            else
                base.DoEditClick();
        }

        /// <summary>由列表打开时由复审步骤的窗体校验（按公告的种类），本窗体的面板不校验</summary>
        protected override bool DoValidate()
        {
            return FromList || base.DoValidate();
        }

        /// <summary>由列表打开时解审与审定相同，只经复审步骤办理：公告不在复审时不改动</summary>
        protected override void DoAuditClick()
        {
            if (FromList)
                DoAuditCommand();
            else
                base.DoAuditClick();
        }

        protected override bool DoSave()
        {
            if (FromList)
            {
                // 由复审步骤的窗体暂存：公告按其种类的字段保存，本窗体没有的字段不变；未保存时该窗体留着，显示要填的项
                FormEditExBase review = ReviewWindow();
                if (review == null)
                    return false;
                // Automatic messages are turned off during the temporary save so its result text
                // can be copied into this form's Message, and they are turned back on afterwards.
                review.AutoShowMessage = false;
                bool saved = review.TemporarilySaveCommand();
                Message = review.Message;
                review.AutoShowMessage = true;
                if (saved)
                {
                    review.Close();
                    // After the step window closes, the saved notice is shown again and the
                    // toolbar is reset to the panel's action, which LoadData set to View.
                    ShowDoc();
                    ChangeToolbarStates(ucEditZBGG1.Action);
                }
                return saved;
            }
            string ggbh = ucEditZBGG1.ucggbh.Text;
            // An empty number is generated from the child contracting mode (Childfbfs). A number
            // that already exists is checked against this notice's PK, and the check can return a
            // different number.
            ucEditZBGG1.ucggbh.Text = string.IsNullOrEmpty(ggbh) ? ZBGGBLL.GetGGBH2(ucEditZBGG1.Childfbfs)
                : ZBGGBLL.CheckGGBH(PK, ggbh, ucEditZBGG1.Childfbfs);
            // The number can still be empty after generating or checking. Saving stops here so
            // that no notice is stored without one.
            if (string.IsNullOrEmpty(ucEditZBGG1.ucggbh.Text))
            {
                Message = "公告编号生成失败！";
                return false;
            }
            // The lot codes are bound only after the notice number is final.
            ucEditZBGG1.BindBDBM();
            return base.DoSave();
        }

        protected override bool DoAudit()
        {
            if (FromList)
            {
                // 在复审步骤的窗体中按其提交按钮：公告按其种类复审并发布，步骤办结（记入流程历史）；结果由该窗体显示
                FormEditExBase review = ReviewWindow();
                if (review == null)
                    return false;
                // The step window inherits this form's message setting, so it shows results the
                // same way this form would.
                review.AutoShowMessage = AutoShowMessage;
                return review.PassStep();
            }
            DMNZBGG zbgg = (DMNZBGG)GetData();
            // The notice itself is passed first. If that fails, no workflow or registration row is
            // created.
            if (!DoAudit(zbgg))
                return false;
            WorkFlowData wf = new WorkFlowData();
            wf.TemplateId = GetMessageId();
            wf.UserId = RightInfo.UserId;
            foreach (DMNZBGG_BD bd in ucEditZBGG1.BDlist)
            {
                // 已发起流程的标段不再发起
                if (!string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("Messages", "id", "id", bd.Id)))
                    continue;
                wf.MessageId = bd.Id;
                WFData = wf;
                // The first lot whose workflow cannot be created ends the loop with false. Lots
                // handled before it keep their workflows and registration rows.
                if (CreateWorkflow() <= 0)
                {
                    Message = "流程发起失败！";
                    return false;
                }
                // For example, 公告编号 "A01" and 标段编号 "002" give the registration id "A01002".
                TBBM_Click(bd.Ggbh, bd.Bdbh, zbgg.Xmmc, bd.Id, bd.Bjbh);
                ZBGGBLL.UpdateMessageTitle(bd.Id, bd.Ggbh, bd.Bdbm);
            }
            return true;
        }

        /// <summary>标段流程的模板：Messages 中 IsTemplate 为 "4"（招标文件(公开招标)）的行</summary>
        public virtual string GetMessageId()
        {
            // Returns the id from the first matching row. A subclass can override this to start
            // lots from another template.
            return BaseBLL.ExecuteScalarStr("Messages", "id", "IsTemplate", "4");
        }

        /// <summary>标段的报名登记表（tbbm），编号为公告加标段编号；已有时更新</summary>
        public virtual void TBBM_Click(string ggbh, string bdbh, string xmmc, string messageid, string bjbh)
        {
            DMNTBBM tbbm = new DMNTBBM();
            tbbm.Id = ggbh + bdbh;
            tbbm.Ggbh = ggbh;
            tbbm.Bdbh = bdbh;
            tbbm.Xmmc = xmmc;
            tbbm.Xmbh = bjbh;
            tbbm.State = tbbm.State_rwfs = tbbm.State_zbjg = tbbm.State_zgsc = "0";
            // An existing row with the same id is updated instead of duplicated, so approving the
            // notice again resets the four state fields to "0".
            if (string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("tbbm", "id", "id", tbbm.Id)))
                BaseBLL.Save(tbbm);
            else
                BaseBLL.Update(tbbm);
        }
    }
}

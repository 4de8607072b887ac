/*
 * Workflow-step version of the notice re-review for the 网上招标 base form. Loading fills in a missing
 * notice number and binds the lot codes. Saving checks or generates the number before writing the
 * notice and its lots in a single call, and then saves its 开标 data. Approving in edit mode passes
 * the notice with State "0", logs the action, and for each lot without a workflow starts one from
 * a template, writes the lot's registration row and list row, and sets the workflow title. Retake,
 * delete and workflow-id lookup go through the notice row in table zbgg.
 */
using System;
using System.Windows.Forms;
using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.DMN.ViewModel;
using BL.KB;
using NORTAVEL.SRV;
using NORTAVEL.SRV.ZBTB;
using NORTAVEL.UIHelper;
using JALNENIA;
using JALNENIA.DMN;
using LZ.WorkFlow;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGAuditWszb : FormEditZBGGWszb
    {
        public bool firstAduit = false;
        public bool lastAduit = false;

        #region 构造函数

        public FormEditZBGGAuditWszb()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

	public FormEditZBGGAuditWszb(string id)
        {
            InitializeComponent();
            // The key is set on FirstEdit rather than on the form itself.
            FirstEdit.PK = id;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The designer code only resizes and moves inherited controls and sets the captions. It
        /// adds no new controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucEditZBGG1
            // 
            this.ucEditZBGG1.Size = new System.Drawing.Size(917, 731);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(446, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(917, 44);
            // 
            // FormEditZBGGAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(917, 779);
            this.Name = "FormEditZBGGAudit";
            this.TabText = "招标公告(复审)";
            this.Text = "招标公告(复审)";
            this.Title = "招标公告(复审)";
            this.ToolTipText = "招标公告(复审)";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            base.LoadData(id, saction, pkBindMode);
            // Runs after the base load so the panel already holds the stored number. A new notice
            // gets a number as soon as it is opened.
            BindGGBH();
            // The lot-code field is locked because the codes are derived from the notice number by
            // BindBDBM.
            this.ucEditZBGG1.isBDBMEnable = false;
        }
        public void BindGGBH()
        {
            // A number that already exists is kept as it is. Only an empty one is generated.
            if (string.IsNullOrEmpty(this.ucEditZBGG1.ucggbh.Text))
            {
                this.ucEditZBGG1.ucggbh.Text = ZBGGBLL.GetGGBH2(this.ucEditZBGG1.Childfbfs);
            }
            // The lot codes are rebound only when a number exists, which covers the case where
            // generation returned an empty string.
            if (!string.IsNullOrEmpty(this.ucEditZBGG1.ucggbh.Text)) this.ucEditZBGG1.BindBDBM();
        }
        #region 数据存取
        protected override bool DoSave()
        {
            try
            {
                DMNZBGG dmn = this.ucEditZBGG1.GetData() as DMNZBGG;
                if (string.IsNullOrEmpty(dmn.Ggbh))
                {
                    BindGGBH();
                }
                else
                {
                    this.ucEditZBGG1.ucggbh.Text = ZBGGBLL.CheckGGBH(dmn.Id, dmn.Ggbh, this.ucEditZBGG1.Childfbfs);
                    // The lot codes are rebound only when the check changed the number. Otherwise
                    // the lot codes already on screen stay.
                    if (this.ucEditZBGG1.ucggbh.Text != dmn.Ggbh) this.ucEditZBGG1.BindBDBM();
                }
                // The panel text is the single source for the number here. It is copied back into
                // the entity before the empty check and the save.
                dmn.Ggbh = this.ucEditZBGG1.ucggbh.Text;
                if (string.IsNullOrEmpty(dmn.Ggbh))
                {
                    this.Message = "公告编号生成失败！";
                    return false;
                }
                // The notice and its lot list are written together. SaveKbsj runs only when that
                // write succeeds.
                if (ZBGGBLL.UpdaateZBGG(dmn, this.ucEditZBGG1.BDlist))
                {
                    this.DialogResult = DialogResult.OK;
                    this.ucEditZBGG1.HasData = true;
                    this.ucEditZBGG1.PK = dmn.Id;
                    this.SaveKbsj(dmn, this.ucEditZBGG1.BDlist);
                    this.Message = "保存成功！";
                    return true;
                }
                else this.Message = "保存出错！";
            }
            catch (Exception e)
            {
                // Any exception is turned into a message and the method returns false, so callers
                // see a failed save instead of an exception.
                this.Message = "保存出错！" + e.Message;
            }
            return false;
        }
        #endregion

        #region 工作流
        public override bool DoRetakeCommand()
        {
            DMNZBGG dmn = this.ucEditZBGG1.GetData() as DMNZBGG;
            // The notice is set back to State "1" with its number cleared. This calls base.DoAudit
            // directly, so the DoAudit(IIdentifiedBase) override in this class is not run.
            dmn.State = "1";
            dmn.Ggbh = "";
            if (ZBGGBLL.Retake(dmn.MessageId)) return base.DoAudit(dmn);
            else return false;
        }

        #region 删除操作

        protected override bool DoDelete()
        {
            if (this.isDelete)
            {
                // The state is read from the database, not from the form. Only a row whose stored
                // State is "1" blocks deletion, and any other value, including a missing row, is
                // deleted.
                if (BaseBLL.ExecuteScalarStr("zbgg", "State", "id", this.PK) != "1")
                {
                    return ZBGGBLL.DeleteZBGG(this.PK, this._wfData.MessageId);
                }
                else
                {
                    this.Message = "已审的数据不能删除！";
                    return false;
                }
            }
            else return this.IsAduitAndDeleteData();
        }
        #endregion


        protected override bool DoAudit(IIdentifiedBase dmn)
        {
            DMNZBGG d = dmn as DMNZBGG;
            // The number is cleared before every call that goes through this override.
            d.Ggbh = "";
            return base.DoAudit(d);
        }
        protected override bool DoAudit()
        {
            // Only edit mode creates the lot workflows. Every other mode falls through to the base
            // approval.
            if (this.WorkMode == AppWorkMode.AW_EDIT)
            {
                DMNZBGG dmn = this.GetData() as DMNZBGG;
                dmn.State = "0";//流程发起
                // base.DoAudit(dmn) is a non-virtual call to the base implementation, so the
                // override above that clears Ggbh is skipped and the notice keeps its number.
                if (base.DoAudit(dmn))
                {
                    //记录日志
                    ZBTB_LOG.recordLog("ZBGG审核", "DoAudit()", dmn.Id + " 审核 " + dmn.State, Base.RightManager.RightInfo.UserName + "\t");

                    WorkFlowData wf=new WorkFlowData();
                    wf.TemplateId = this.GetMessageId();
                    wf.UserId = this.RightInfo.UserId;
                    // One workflow is created per lot, with the lot id as the message id, all from
                    // the same template; the first failure stops the loop and returns false, and
                    // lots started before it are left as they are; a lot whose workflow already
                    // exists (复审 again after a 退回 from 发包方案确认) is skipped.
                    foreach (DMNZBGG_BD bd in this.ucEditZBGG1.BDlist)
                    {
                        if (!string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("Messages", "id", "id", bd.Id)))
                            continue;
                        wf.MessageId = bd.Id;
                        this.WFData = wf;
                        int result = this.CreateWorkflow();
                        if (result > 0)
                        {
                            // The registration rows and the workflow title are written only after
                            // the lot's workflow has been created.
                            TBBM_Click(bd.Ggbh, bd.Bdbh, dmn.Xmmc, bd.Id, bd.Bjbh);
                            ZBGGBLL.UpdateMessageTitle(bd.Id, bd.Ggbh, bd.Bdbm);
                        }
                        else
                        {
                            // On failure the warning is shown to the user directly, and
                            // this.Message is not set.
                            UCGUIHelper.MessageToUserWarning("流程发起失败！");
                            return false;
                        }

                    }
                    return true;
                }
                else return false;
            }
            else return base.DoAudit();
        }
        public virtual string GetMessageId()
        {
            // Returns the id of the first matching template row. Subclasses can override it to
            // start lots from another template.
            return BaseBLL.ExecuteScalarStr("Messages", "id", "IsTemplate", "14");

        }
        #endregion

        protected override string GetWorkflowMsgId(string id,bool pkBindMode)
        {
            // The workflow id is read from the notice row with this id. pkBindMode does not change
            // the lookup.
            string messageId = BaseBLL.ExecuteScalarStr("zbgg", "messageId", "id", id);
            return messageId;
        }

        #region 初始化窗体

        // 初始化流程表单数据。
        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);

            DMNZBGG d = new DMNZBGG();
            d.Id = BaseBLL.ExecuteScalarStr("zbgg", "id", "messageid", messageId);
            // If no notice row is linked to the message, loading gives null, and the form gets a
            // new key for a notice that does not exist yet.
            d = CommonSrv.LoadEntity(d) as DMNZBGG;
            if (d == null)
            {
                this.PK = CommonSrv.GetID();
            }
            else this.PK = d.Id;
        }
        #endregion // 初始化窗体

        public virtual void TBBM_Click(string ggbh, string bdbh, string xmmc, string messageid, string bjbh)
        {
            DMNTBBM dmn = new DMNTBBM();
            dmn.Id = ggbh + bdbh;
            dmn.Ggbh = ggbh;
            dmn.Bdbh = bdbh;
            dmn.Xmmc = xmmc;
            dmn.State = "0";
            dmn.State_rwfs = "0";
            dmn.State_zbjg = "0";
            dmn.State_zgsc = "0";
            dmn.Xmbh = bjbh;
            dmn.Fxzzdj = "FXZZDJ";
            dmn.Bmdd = "报名地点";
            dmn.SFTJCL = "1";
            dmn.Xmjlzzdj = "项目负责人资质等级";
            dmn.ZBDWYJ = "招标单位意见";
            dmn.Zbrmc = "zbrmc";
            dmn.Zxzzdj = "Zxzzdj";
            dmn.Zzlbfx = "Zzlbfx";
            dmn.Zzlbzx = "Zzlbfx";
            try
            {
                // If the insert throws, for example because a row with this id (公告编号 followed by
                // 标段编号) already exists, the same object is written as an update. The exception is
                // not shown.
                BaseBLL.Save(dmn);
            }
            catch(Exception e)
            {
                BaseBLL.Update(dmn);
            }

            DMNTBBM_List d = new DMNTBBM_List();
            d.Bdbh = bdbh;
            d.Ggbh = ggbh;
            d.Id = CommonSrv.GetID();
            d.Bmbh = CommonSrv.ExecuteScalarStr("select  dbo.f_getbmbh(getdate()) ");
            d.State = "0";
            d.State_rwfs = "0";
            d.State_zbjg = "0";
            d.State_zgsc = "0";
            d.Xmbh = bjbh;
            d.Bmdd = "报名地点";
            d.BMFS = "报名方式";
            d.Bmsj = DateTime.Parse("1999-1-1");
            d.BSCR = "被授权人";
            d.BSCRDH = "被授权人电话";
            d.Qybh = "110092";
            d.Qymc = "示例营造商行";
            d.Qyzz = "企业资质";
            d.Qyzzdj = "企业资质等级";
            d.Qyzzzh = "企业资质证号";
            d.SFTJCL = "1";
            d.Xmjlbh = "项目负责人编号";
            d.Xmjlxm = "项目负责人姓名";
            d.Xmjlzzdj = "项目负责人资质等级";
            d.Xmjlzzzsh = "项目负责人证书号";
            d.ZBDWYJ = "招标单位意见";
            try
            {
                // bmd refers to the same object as d. The Id, Bmbh and company fields are replaced
                // just before the only save, so each call writes one list row.
                DMNTBBM_List bmd = d;
                bmd.Id = CommonSrv.GetID();
                bmd.Bmbh = CommonSrv.ExecuteScalarStr("select  dbo.f_getbmbh(getdate()) ");
                bmd.Qymc = "样板施工集团";
                 bmd.Qybh = "DS1483";
                BaseBLL.Save(bmd);

            }
            catch (Exception e)
            {
                // A failed list-row save is shown to the user and not rethrown, so the calling
                // loop goes on to the next lot.
                UCGUIHelper.MessageToUser(e.Message);
            }

        }
    }
}

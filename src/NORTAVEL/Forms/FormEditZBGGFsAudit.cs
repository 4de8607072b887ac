/*
 * Runs the review stage of a tender announcement on top of FormEditZBGG: it assigns or checks the
 * announcement number, saves the announcement with its section list, and starts one workflow per
 * section on approval. BindGGBH fills an empty number through ZBGGBLL.GetGGBH2 and rebinds section
 * codes. DoSave reuses BindGGBH, or asks ZBGGBLL.CheckGGBH to confirm an existing number.
 * DoAudit() audits through the base form first, then starts a workflow for each section that has
 * no Messages row and seeds sign-up records through TBBM_Click. Several save, delete and audit
 * paths call CommFun.BdUpdateTrigger on the section list.
 */
using Base;
using Base.Forms;
using JALNENIA;
using System;
using System.Data;
using System.Windows.Forms;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
   
    public class FormEditZBGGFsAudit: FormEditZBGG
    {
        private System.ComponentModel.IContainer components = null;
        public bool firstAduit = false;
        public bool lastAduit = false;

        public FormEditZBGGFsAudit()
        {
            InitializeComponent();
        }

        public FormEditZBGGFsAudit(string id)
        {
            InitializeComponent();
            FirstEdit.PK = id;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region 基本方法重写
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

        /// <summary>
        /// The base load runs first so that ucEditZBGG1 holds the record before BindGGBH reads its
        /// number box; isBDBMEnable is then set to false.
        /// </summary>
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            base.LoadData(id, saction, pkBindMode);
            BindGGBH();
            this.ucEditZBGG1.isBDBMEnable = false;
        }


        /// <summary>
        /// 绑定公告编号
        /// </summary>
        public void BindGGBH()
        {

            // A number is generated only when the box is empty, so reloading a record that already
            // has a number keeps it. GetGGBH2 is given the control's Childfbfs value.
            if (string.IsNullOrEmpty(this.ucEditZBGG1.ucggbh.Text))
            {
                this.ucEditZBGG1.ucggbh.Text = ZBGGBLL.GetGGBH2(this.ucEditZBGG1.Childfbfs);

            }

            // Section codes are rebound only when a number exists, including one just generated;
            // if GetGGBH2 returned empty, the sections are left as they are.
            if (!string.IsNullOrEmpty(this.ucEditZBGG1.ucggbh.Text))
                this.ucEditZBGG1.BindBDBM();

        }

        /// <summary>
        /// Settles the announcement number before saving and fails with a message if no number
        /// results. On success it sets DialogResult to OK, HasData to true and the control's PK,
        /// then returns true. Any exception is caught and its text is appended to the error
        /// message.
        /// </summary>
        protected override bool DoSave()
        {
            try
            {

                DMNZBGG e =(DMNZBGG) this.ucEditZBGG1.GetData() ;
                if (string.IsNullOrEmpty(e.Ggbh) )
                {
                    BindGGBH();
                }
                else
                {
                    this.ucEditZBGG1.ucggbh.Text = ZBGGBLL.CheckGGBH(e.Id, e.Ggbh, ucEditZBGG1.Childfbfs);
                    // When CheckGGBH returns a different number, the section codes are rebound to
                    // match it.
                    if (this.ucEditZBGG1.ucggbh.Text != e.Ggbh) ucEditZBGG1.BindBDBM(); ;
                }

                // The number is copied back from the text box because BindGGBH and CheckGGBH write
                // there, not into e; an empty Ggbh therefore becomes the generated value here.
                e.Ggbh = this.ucEditZBGG1.ucggbh.Text;
                if (string.IsNullOrEmpty(e.Ggbh))
                {
                    Message = "公告编号生成失败！";
                    return false;
                }

                // UpdaateZBGG receives both the announcement and the control's section list; a
                // false result falls through to the generic save-error message.
                if (ZBGGBLL.UpdaateZBGG(e, this.ucEditZBGG1.BDlist))
                {
                    this.DialogResult = DialogResult.OK;
                    this.ucEditZBGG1.HasData = true;
                    ucEditZBGG1.PK = e.Id;
                    CommFun.BdUpdateTrigger(ucEditZBGG1.BDlist);
                    Message = "保存成功！";
                    return true;
                }
                Message = "保存出错！";
            }
            catch (Exception e)
            {
                Message = "保存出错！"+e.Message;
            }

            return false;
        }

        /// <summary>
        /// Clears the number and sets State to "1" on the current data. The base audit runs only if
        /// ZBGGBLL.Retake accepts the MessageId; a rejected retake returns false without auditing.
        /// </summary>
        public override bool DoRetakeCommand()
        {
            DMNZBGG dmn = (DMNZBGG)this.ucEditZBGG1.GetData();
            dmn.State = "1";
            dmn.Ggbh = "";
            if (ZBGGBLL.Retake(dmn.MessageId))
                return base.DoAudit(dmn);
            else
                return false;
        }

        /// <summary>
        /// With isDelete set, deletion is refused when the zbgg row's State in the database equals
        /// "1". Otherwise the trigger runs before DeleteZBGG removes the record using the
        /// workflow's MessageId. Without isDelete, IsAduitAndDeleteData decides the result.
        /// </summary>
        protected override bool DoDelete()
        {
            if(isDelete){
                if (BaseBLL.ExecuteScalarStr("zbgg", "State", "id",this.PK ) != "1")
                {
                    CommFun.BdUpdateTrigger(ucEditZBGG1.BDlist);
                    return ZBGGBLL.DeleteZBGG(this.PK, _wfData.MessageId);
                }
                else
                {
                    this.Message = "已审的数据不能删除！";
                    return false;
                }
            }

           return IsAduitAndDeleteData();
        }

        protected override bool DoAudit(JALNENIA.IIdentifiedBase dmn)
        {
            DMNZBGG zbgg = dmn as DMNZBGG;
            // The announcement number is blanked before the base audit, so the audited record
            // carries an empty Ggbh.
            zbgg.Ggbh = "";
            CommFun.BdUpdateTrigger(ucEditZBGG1.BDlist);
            return base.DoAudit(zbgg);
        }

        /// <summary>
        /// Audits the current data with State "1". Logging and workflow creation happen only after
        /// the base audit succeeds, so a failed audit returns false with nothing logged.
        /// </summary>
        protected override bool DoAudit()
        {
            DMNZBGG model = (DMNZBGG)GetData();
            model.State = "1";

            if (base.DoAudit(model))
            {
               
                ZBTB_LOG.recordLog("ZBGG审核", "DoAudit()", model.Id + " 审核 " + model.State, Base.RightManager.RightInfo.UserName + "\t");
                // One WorkFlowData is reused for every section: TemplateId and UserId stay fixed,
                // while MessageId is set to each section's Id before CreateWorkflow.
                WorkFlowData wfdata = new WorkFlowData();
                wfdata.TemplateId = GetMessageId();
                wfdata.UserId = this.RightInfo.UserId;
                
                foreach (DMNZBGG_BD bd in this.ucEditZBGG1.BDlist)
                {
                    string safeId = bd.Id == null ? null : bd.Id.Replace("'", "''");
                    string sql = string.Format("select id from Messages where id='{0}'", safeId);
                    // A section whose Id already exists in Messages is skipped, so running the
                    // audit again does not start a second workflow for that section.
                    if (string.IsNullOrEmpty(CommonSrv.ExecuteScalarStr(sql)))
                    {
                        wfdata.MessageId = bd.Id;
                        this.WFData = wfdata;
                        int message = CreateWorkflow();
                        // A result of zero or less stops the loop with a warning and returns
                        // false. Sections handled earlier keep their workflows, and the final
                        // trigger call is not reached.
                        if (message > 0)
                        {
                            TBBM_Click(bd.Ggbh, bd.Bdbh, model.Xmmc, bd.Id, bd.Bjbh);
                            ZBGGBLL.UpdateMessageTitle( bd.Id, bd.Ggbh, bd.Bdbm);

                        }
                        else
                        {
                            UCGUIHelper.MessageToUserWarning("流程发起失败！");
                            return false;
                        }
                    }
                }
                CommFun.BdUpdateTrigger(ucEditZBGG1.BDlist);
                return true;
            }
            return false;
        }


        #endregion

        /// <summary>
        /// Returns the Messages id whose IsTemplate column equals "4"; because the method is
        /// virtual, a subclass can supply a different template id.
        /// </summary>
        public virtual string GetMessageId()
        {
            return BaseBLL.ExecuteScalarStr("Messages", "id", "IsTemplate", "4");
        }

        /// <summary>
        /// Ignores pkBindMode and reads the messageId stored on the zbgg row with this id.
        /// </summary>
        protected override string GetWorkflowMsgId(string id, bool pkBindMode)
        {
            string messageId = BaseBLL.ExecuteScalarStr("zbgg", "messageId", "id", id);
            return messageId;
        }

        /// <summary>
        /// Maps a workflow message back to its announcement. When the loaded entity is null, a
        /// fresh ID from CommonSrv.GetID becomes the PK; otherwise the found Id is used.
        /// </summary>
        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);
            DMNZBGG yz = new DMNZBGG();
            yz.Id = BaseBLL.ExecuteScalarStr("zbgg", "id", "messageid", messageId);
            yz = CommonSrv.LoadEntity(yz) as DMNZBGG;
            if (yz == null)
            {
                this.PK = CommonSrv.GetID();
            }
            else
                this.PK = yz.Id;
        
        }

        /// <summary>
        /// Writes one DMNTBBM per section, keyed by the announcement number followed by the section
        /// number: ggbh "G01" and bdbh "B2" give Id "G01B2". It then adds a DMNTBBM_List row under
        /// the same pair.
        /// </summary>
        public virtual void TBBM_Click(string ggbh, string bdbh, string xmmc, string messageid, string bjbh)
        {
            DMNTBBM tbbm = new DMNTBBM();
            tbbm.Id = ggbh + bdbh;
                tbbm.Ggbh = ggbh;
                tbbm.Bdbh = bdbh;
                tbbm.Xmmc = xmmc;
                tbbm.State = "0";
                tbbm.State_rwfs = "0";
                tbbm.State_zbjg = "0";
                tbbm.State_zgsc = "0";
                tbbm.Xmbh = bjbh;
                tbbm.Fxzzdj = "FXZZDJ";
                tbbm.Bmdd = "报名地点";
                tbbm.SFTJCL = "1";
                tbbm.Xmjlzzdj = "项目负责人资质等级";
                tbbm.ZBDWYJ = "招标单位意见";
                tbbm.Zbrmc = "zbrmc";
                tbbm.Zxzzdj="Zxzzdj";
                tbbm.Zzlbfx="Zzlbfx";
                tbbm.Zzlbzx = "Zzlbfx";
                // Save is tried first and any exception falls back to Update, so a repeated call
                // for the same ggbh and bdbh updates the record instead of failing.
                try
                {
                    BaseBLL.Save(tbbm);
                }
                catch (Exception ex)
                {
                    BaseBLL.Update(tbbm);
                }

                DMNTBBM_List tbbmini = new DMNTBBM_List();
                tbbmini.Bdbh = bdbh;
                tbbmini.Ggbh = ggbh;
                tbbmini.Id = CommonSrv.GetID();
                tbbmini.Bmbh = CommonSrv.ExecuteScalarStr("select  dbo.f_getbmbh(getdate()) ");
                tbbmini.State = "0";
                tbbmini.State_rwfs = "0";
                tbbmini.State_zbjg = "0";
                tbbmini.State_zgsc = "0";
                tbbmini.Xmbh = bjbh;
                tbbmini.Bmdd = "报名地点";
                tbbmini.BMFS = "报名方式";
                tbbmini.Bmsj = DateTime.Parse("1999-1-1");
                tbbmini.BSCR = "被授权人";
                tbbmini.BSCRDH = "被授权人电话";
                tbbmini.Qybh = "110092";
                tbbmini.Qymc = "测试企业甲";
                tbbmini.Qyzz = "企业资质";
                tbbmini.Qyzzdj = "企业资质等级";
                tbbmini.Qyzzzh = "企业资质证号";
                tbbmini.SFTJCL = "1";
                tbbmini.Xmjlbh = "项目负责人编号";
                tbbmini.Xmjlxm = "项目负责人姓名";
                tbbmini.Xmjlzzdj = "项目负责人资质等级";
                tbbmini.Xmjlzzzsh = "项目负责人证书号";
                tbbmini.ZBDWYJ = "招标单位意见";
                try
                {

                    // The row passed to Save is tbbmini2, with its own new Id and Bmbh. A failure
                    // here is shown to the user instead of being thrown, so the audit loop
                    // continues.
                    DMNTBBM_List tbbmini2 = tbbmini;
                    tbbmini2.Id = CommonSrv.GetID();
                    tbbmini2.Bmbh = CommonSrv.ExecuteScalarStr("select  dbo.f_getbmbh(getdate()) ");
                    tbbmini2.Qymc = "测试企业乙";
                    tbbmini2.Qybh = "DS1483";
                    BaseBLL.Save(tbbmini2);
                }
                catch (Exception ex)
                {
                    UCGUIHelper.MessageToUser(ex.Message);
                }
        }
    }
}

/*
 * A WinForms editor for the review stage of an invited-tender announcement, built on FormEditYQZB,
 * with the form data held in the UCEditYQZB1 control and keyed by PK. Loading fills in an
 * announcement number and rebinds the section list. Saving checks or assigns that number, updates
 * the announcement with its sections (BDlist), then writes the registration detail rows kept in
 * the control. In audit mode, approving writes registration rows and a header row for every
 * section and starts one workflow per section. Deleting, retaking and workflow-id lookup all read
 * the zbgg table by id or messageid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORTAVEL.Forms
{
    public class FormEditYQZBAudit : FormEditYQZB
    {
        /// <summary>
        /// 创建窗体
        /// </summary>
        public FormEditYQZBAudit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 创建项目内窗体
        /// </summary>
        public FormEditYQZBAudit(string id)
        {
            this.InitializeComponent();                            
            // Setting the PK on FirstEdit ties the form to an existing announcement row before any
            // data is loaded.
            this.FirstEdit.PK = id;
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public bool firstAduit = false;
        public bool lastAduit = false;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // UCEditYQZB1
            // 
            this.UCEditYQZB1.Size = new System.Drawing.Size(917, 702);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(395, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(917, 44);
            // 
            // FormEditYQZBAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(917, 750);
            this.Name = "FormEditYQZBAudit";
            this.TabText = "招标公告(复审)";
            this.Text = "招标公告(复审)";
            this.Title = "招标公告(复审)";
            this.ToolTipText = "招标公告(复审)";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private void ucEditZBGG1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds the announcement number after the base load, then turns off isBDBMEnable on the
        /// control.
        /// </summary>
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            base.LoadData(id, saction, pkBindMode);
            BindGGBH();
            UCEditYQZB1.isBDBMEnable = false;
        }

        /// <summary>
        /// A number is generated only when the box is empty, so a loaded number is kept. BindBDBM
        /// runs whenever a number ends up present, whether it was loaded or just generated.
        /// </summary>
        public void BindGGBH()
        {
            if (string.IsNullOrEmpty(UCEditYQZB1.ucggbh.Text))
            {
                UCEditYQZB1.ucggbh.Text = NORTAVEL.DMN.ZBGGBLL.GetGGBH2(UCEditYQZB1.Childfbfs);
            }
            if(!string.IsNullOrEmpty(UCEditYQZB1.ucggbh.Text)) UCEditYQZB1.BindBDBM();
        }

        /// <summary>
        /// 保存公告
        /// </summary>
        protected override bool DoSave()
        {
            // All failures, thrown or returned, end as false with Message set, so the caller can
            // show the reason.
            try
            {
                JALNENIA.DMN.DMNZBGG dmnzbgg = UCEditYQZB1.GetData() as JALNENIA.DMN.DMNZBGG;

                // An empty number is generated fresh. A present one is passed to CheckGGBH, and
                // whatever it returns replaces the text. When that differs from the stored number,
                // the section codes are rebound so they follow the new number.
                if (string.IsNullOrEmpty(dmnzbgg.Ggbh))
                {
                    BindGGBH();
                }
                else
                {
                    UCEditYQZB1.ucggbh.Text = NORTAVEL.DMN.ZBGGBLL.CheckGGBH(dmnzbgg.Id, dmnzbgg.Ggbh, UCEditYQZB1.Childfbfs);
                    if (UCEditYQZB1.ucggbh.Text != dmnzbgg.Ggbh)
                        UCEditYQZB1.BindBDBM();
                }
                dmnzbgg.Ggbh = UCEditYQZB1.ucggbh.Text;

                // Generation can still produce nothing; saving stops here so no row is written
                // without a number.
                if (string.IsNullOrEmpty(dmnzbgg.Ggbh))
                {
                    Message = "公告编号生成失败！";
                    return false;
                }
                // The && short-circuits, so registration rows are saved only after the
                // announcement update succeeds. The announcement Id, not the number, is what
                // SaveTbbm_list stores in each row's Ggbh.
                if (
                    NORTAVEL.DMN.ZBGGBLL.UpdaateZBGG(dmnzbgg, UCEditYQZB1.BDlist)&&
                    SaveTbbm_list(dmnzbgg.Id, UCEditYQZB1.BDlist))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    // Marking HasData and setting PK lets later actions on the control treat the
                    // record as existing.
                    UCEditYQZB1.HasData = true;
                    UCEditYQZB1.PK = dmnzbgg.Id;
                    Message = "保存成功！";
                    return true;
                }
                else
                    Message = "保存出错！";
            }
            catch (Exception ex)
            {
                Message = "保存出错！" + ex.Message;
            }
            return false;
        }
        //重启下一步按钮
        public override bool DoRetakeCommand()
        {
            // State is set to "1" and, only after Retake succeeds for the stored MessageId, the
            // entity goes straight to the base audit, bypassing this class's DoAudit(dmn)
            // override, so Ggbh is not cleared here.
            JALNENIA.DMN.DMNZBGG dmn = UCEditYQZB1.GetData() as JALNENIA.DMN.DMNZBGG;
            dmn.State  = "1";
            if (NORTAVEL.DMN.ZBGGBLL.Retake(dmn.MessageId))            
                return base.DoAudit(dmn);
            else
                return false;
        }

        /// <summary>
        /// With isDelete set, the zbgg State column decides. Any value other than "1" deletes the
        /// row together with its workflow message, while "1" is refused with the "already audited"
        /// message. Otherwise the base IsAduitAndDeleteData path runs.
        /// </summary>
        protected override bool DoDelete()
        {
            if (this.isDelete)
            {
                if (NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbgg", "State", "id", this.PK) != "1")
                {
                    return NORTAVEL.DMN.ZBGGBLL.DeleteZBGG(this.PK, _wfData.MessageId);
                }
                else
                {
                    this.Message = "已审的数据不能删除！";
                    return false;
                }
                        
            }
            else
                return IsAduitAndDeleteData();
            
        }
                
        /// <summary>
        /// Clears the announcement number on every entity audited through this override before
        /// handing it to the base audit.
        /// </summary>
        protected override bool  DoAudit(JALNENIA.IIdentifiedBase  dmn)
        {
            JALNENIA.DMN.DMNZBGG zbgg = dmn as JALNENIA.DMN.DMNZBGG; 
            zbgg.Ggbh = "";
            return base.DoAudit(zbgg);
        }

        /// <summary>
        /// 审核发事件
        /// </summary>
        protected override bool DoAudit()
        {
            // Only Audit mode takes the per-section path; any other mode defers to the base. The
            // entity is marked State "0" and audited through base.DoAudit(dmn) directly.
            if (WorkMode == JALNENIA.AppWorkMode.Audit)
            {
                JALNENIA.DMN.DMNZBGG dmn = GetData() as JALNENIA.DMN.DMNZBGG;
                dmn.State = "0";
                if (base.DoAudit(dmn))
                {
                    // One WorkFlowData object is reused for all sections; only its MessageId
                    // changes, set to each section's Id before CreateWorkflow.
                    JALNENIA.WorkFlowData data = new JALNENIA.WorkFlowData();
                    data.TemplateId = GetMessageId();                
                    data.UserId = this.RightInfo.UserId;

                    foreach (JALNENIA.DMN.DMNZBGG_BD item in UCEditYQZB1.BDlist)
                    {
                        // PK is passed as the ggbh argument, so both registration tables are keyed
                        // by the announcement id plus the section number.
                        TBBM_Click(PK, item.Bdbh, dmn.Xmmc, item.Id, dmn.Bjbh);
                        data.MessageId = item.Id;
                        this.WFData = data;
                        int r=CreateWorkflow();
                        // A non-positive result stops the loop with false. Sections handled
                        // earlier keep their registration rows and workflows.
                        if (r > 0)
                        {
                            NORTAVEL.DMN.ZBGGBLL.UpdateMessageTitle(item.Id, item.Ggbh, item.Bdbm); 
                        }
                        else
                        {
                            UCGUIHelper.MessageToUserWarning("流程发起失败！" + item.Id);
                            return false;
                        }
                    }
                    return true;
                }
                else
                    return false;
            }
            else
                return base.DoAudit();
        }

        /// <summary>
        /// Virtual so a derived form can point at a different workflow template. Here it is the id
        /// of the Messages row whose IsTemplate is "7".
        /// </summary>
        public virtual string GetMessageId()
        {
            return NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("Messages", "id", "IsTemplate", "7");
        }

        /// <summary>
        /// pkBindMode is not used; the message id is always read from the zbgg row whose id
        /// matches.
        /// </summary>
        protected override string GetWorkflowMsgId(string id, bool pkBindMode)
        {
            string messageId = NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbgg", "messageId", "id", id);
            return messageId;
        }
        protected override void InitLogicData(string messageId)
        {
            // Resolves PK from the workflow message. If no announcement loads for that messageid,
            // a new id is issued, so the form edits a fresh record instead of failing.
            base.InitLogicData(messageId);
            JALNENIA.DMN.DMNZBGG dmn = new JALNENIA.DMN.DMNZBGG();
            dmn.Id = NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbgg", "id", "messageid", messageId);
            dmn = NORTAVEL.SRV.CommonSrv.LoadEntity(dmn) as JALNENIA.DMN.DMNZBGG;
            if (dmn == null)
            {
                PK = NORTAVEL.SRV.CommonSrv.GetID();
            }
            else
                PK = dmn.Id;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 保存邀请招标给登记表
        /// <summary>
        /// 2012-01-15 添加方法  保存邀请招标给登记表
        /// </summary>
        /// <param name="ggbh">公告编号</param>
        /// <param name="bdbh">标段编号//用于登记表中的项目编号</param>
        /// <param name="xmmc">项目名称</param>
        /// <param name="messageid">市建委核后，生成登记表时需要发到施工方的流程的id 解放项目才有</param>
        public virtual void TBBM_Click(string ggbh, string bdbh, string xmmc,string messageid,string bjbh)
        {
            #region 保存登记表明细

            // Fetches the existing detail rows for this number and section, then restamps each one
            // as an invited-tender registration.
            List<JALNENIA.FindEntity> list = new List<JALNENIA.FindEntity>();
            JALNENIA.FindEntity find = new JALNENIA.FindEntity("Ggbh", ggbh);
            JALNENIA.FindEntity find1 = new JALNENIA.FindEntity("Bdbh", bdbh);
            list.Add(find);
            list.Add(find1);
            string toucao = "";
            string changshi = "";
            IList<JALNENIA.DMN.DMNTBBM_List> listInfo = NORTAVEL.SRV.SRVTBBM_List.GetList(list);
            for (int i = 0; i < listInfo.Count; i++)
            {
                JALNENIA.DMN.DMNTBBM_List info = listInfo[i];
                info.Bdbh = bdbh;
                info.Ggbh = ggbh;
                // The database function is called once per row, so each detail row gets its own
                // Bmbh.
                info.Bmbh = NORTAVEL.SRV.CommonSrv.ExecuteScalarStr("select  dbo.f_getbmbh(getdate()) ");
                info.State = "0";
                info.State_rwfs = "1";
                info.State_zbjg = "0";
                info.State_zgsc = "1";
                info.Xmbh = bjbh;
                info.Bmdd = "邀请招标";
                info.BMFS = "网上投标";
                info.Bmsj = System.DateTime.Now;
                info.BSCR = "邀请招标";
                info.BSCRDH = "邀请招标";
                info.SFTJCL = "0";
                info.ZBDWYJ = "邀请招标";
                info.Operater = RightInfo.UserName;
                // These hold the current user id and name for the header below. They are set only
                // inside the loop, so with no detail rows the header's Loginid and Loginname stay
                // empty.
                changshi = RightInfo.UserId;
                toucao = RightInfo.UserName;
                #region 项目经理加载授权
                string sql = "";
                // A lock record is written for the row's project manager unless the name is a
                // single backslash. Each call saves new lock rows with a fresh Guid, without
                // checking for earlier ones.
                if (info.Xmjlxm != "\\")
                {
                    //主项授权
                    JALNENIA.DMN.DMNLOCK_XMJL lockinfo = new JALNENIA.DMN.DMNLOCK_XMJL();
                    lockinfo.Bdbh = bdbh;
                    lockinfo.Bmbh = info.Bmbh;
                    lockinfo.Createdate = System.DateTime.Now;
                    lockinfo.Dirty = false;
                    lockinfo.Ggbh = ggbh;
                    lockinfo.Id = System.Guid.NewGuid().ToString();
                    lockinfo.Loginid = changshi;
                    lockinfo.Loginname = toucao;
                    lockinfo.Operater = toucao;
                    lockinfo.Qybh = info.Qybh;
                    lockinfo.Rybh = info.Xmjlbh;
                    lockinfo.Ryxm = info.Xmjlxm;
                    lockinfo.Sdsj = System.DateTime.Now;
                    lockinfo.Sdyy = "邀请报名";
                    // The ID number is looked up by company number and manager name from
                    // v_YQZBTbbmXmjl.
                    sql = string.Format("select sfzh from v_YQZBTbbmXmjl where qybh='{0}' and xm='{1}'", SqlText(info.Qybh), SqlText(info.Xmjlxm));
                    lockinfo.Sfzh = NORTAVEL.SRV.CommonSrv.ExecuteScalarStr(sql);
                    lockinfo.State = "1";
                    NORTAVEL.DMN.BaseBLL.Save(lockinfo);
                }
                #endregion
                // Upsert by id: a row whose id is not in tbbm_list gets a newly issued id and is
                // inserted; otherwise it is updated in place.
                string sql2 = string.Format("select id from tbbm_list where id='{0}'", SqlText(info.Id));
                string id = NORTAVEL.SRV.CommonSrv.ExecuteScalarStr(sql2);
                if (string.IsNullOrEmpty(id))
                {
                    info.Id = NORTAVEL.SRV.CommonSrv.GetID();
                    NORTAVEL.DMN.BaseBLL.Save(info);
                }
                else
                    NORTAVEL.DMN.BaseBLL.Update(info);
            }
            #endregion
            #region 保存登记表
            JALNENIA.DMN.DMNTBBM tbbm = new JALNENIA.DMN.DMNTBBM();
            tbbm.Ggbh = ggbh;
            tbbm.Bdbh = bdbh;
            tbbm.Xmmc = xmmc;
            tbbm.State = "0";
            tbbm.State_rwfs = "0";
            tbbm.State_zbjg = "0";
            tbbm.State_zgsc = "0";
            tbbm.Xmbh = bjbh;
            tbbm.Fxzzdj = "辅项资质等级";
            tbbm.Bmdd = "报名地点";
            tbbm.SFTJCL = "0";
            tbbm.Xmjlzzdj = "项目负责人资质等级";
            tbbm.ZBDWYJ = "邀请招标";
            tbbm.Zbrmc =UCEditYQZB1.Zbdwmc;
            tbbm.Zxzzdj = "主项资质等级";
            tbbm.Zzlbfx = "资质类别主项";
            tbbm.Zzlbzx = "资质类别辅项";
            tbbm.Createdate = System.DateTime.Now;
            tbbm.CreateUser = RightInfo.UserName;
            tbbm.Operater = RightInfo.UserName;
            tbbm.Loginid = changshi;
            tbbm.Loginname = toucao;
            // The header id is the number followed by the section number, e.g. "G01" and "B2" give
            // "G01B2". Each pair therefore has one header, and a repeat call updates it.
            tbbm.Id = ggbh + bdbh;
            string sql3 = string.Format("select id from tbbm where id='{0}'", SqlText(tbbm.Id));
            string id1 = NORTAVEL.SRV.CommonSrv.ExecuteScalarStr(sql3);
            if (string.IsNullOrEmpty(id1))
            {
                tbbm.Id = ggbh + bdbh;
                NORTAVEL.DMN.BaseBLL.Save(tbbm);
            }
            else
                NORTAVEL.DMN.BaseBLL.Update(tbbm);
            #endregion
        }
        #endregion

        #region 特殊的保存投标登记信息主表方法
        /// <summary>
        /// An empty Tbbm_list returns true without touching the database. With rows present and no
        /// sections, it returns false.
        /// </summary>
        public bool SaveTbbm_list(string ggbh,IList<JALNENIA.DMN.DMNZBGG_BD> bdbh)
        {
            bool result = false;
            if (UCEditYQZB1.Tbbm_list.Count>0)
            {
                // For every section, the rows in _DelList are deleted again, and every detail row
                // is saved with that section's Bdbh. With two sections, each row is written twice
                // and keeps the second section's number.
                for (int j = 0; j < bdbh.Count; j++)
                {
                    IList<JALNENIA.DMN.DMNTBBM_List> list = UCEditYQZB1.Tbbm_list;
                    IList<string> listDel = UCEditYQZB1._DelList;
                    for (int k = 0; k < listDel.Count; k++)
                    {
                        string sql2 = string.Format("delete from tbbm_list where id='{0}' ", SqlText(listDel[k].ToString()));
                        NORTAVEL.SRV.CommonSrv.ExecuteNonQuery(sql2);
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        JALNENIA.DMN.DMNTBBM_List info = list[i];
                        info.Ggbh = ggbh;
                        info.Bdbh = bdbh[j].Bdbh;

                        // Each save overwrites result, so only the last write decides the return
                        // value.
                        if (NORTAVEL.SRV.CommFun.GetHaveData("tbbm_list", info.Id))
                            result = NORTAVEL.SRV.CommonSrv.Update(info);
                        else
                            result = NORTAVEL.SRV.CommonSrv.Save(info);
                    }

                }
            }
            else
            {
                result = true;
            }           
            return result;
        }

        #endregion
    }
}

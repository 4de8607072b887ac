using System;

namespace NORTAVEL.Forms
{
    public class FormEditZBGGTSAudit : FormEditZBGGAudit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormEditZBGGTSAudit()
        {
            InitializeComponent();
        }

        /// <summary>修改用</summary>
        public FormEditZBGGTSAudit(string id)
        {
            InitializeComponent();
            this.FirstEdit.PK = id;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucEditZBGG1
            // 
            this.ucEditZBGG1.Size = new System.Drawing.Size(917, 737);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(381, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(917, 44);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(849, 0);
            // 
            // FormEditZBGGTSAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(917, 785);
            this.Name = "FormEditZBGGAudit（复审）";
            this.TabText = "招标公告（复审）";
            this.Text = "招标公告（复审）";
            this.Title = "招标公告(复审)";
            this.ToolTipText = "招标公告（复审）";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public override string GetMessageId()
        {
            return NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("Messages", "id", "IsTemplate", "16");
        }

        protected override bool DoAudit()
        {
            if (WorkMode == JALNENIA.AppWorkMode.UseSelfData)
            {
                var data = GetData() as JALNENIA.DMN.DMNZBGG;
                data.State = "0";
                if (base.DoAudit(data))
                {
                    try
                    {
                        NORTAVEL.DMN.ZBTB_LOG.recordLog("ZBGG审核", "DoAudit()", data.Id + " 审核 " + data.State, Base.RightManager.RightInfo.UserName + "\t");
                        JALNENIA.WorkFlowData wfd = new JALNENIA.WorkFlowData();
                        wfd.TemplateId = GetMessageId();
                        wfd.UserId = this.RightInfo.UserId;

                        foreach (var zbgg_bd in ucEditZBGG1.BDlist)
                        {
                            wfd.MessageId = zbgg_bd.Id;
                            this.WFData = wfd;
                            int ret = CreateWorkflow();
                            if (ret > 0)
                            {
                                TBBM_Click(zbgg_bd.Ggbh, zbgg_bd.Bdbh, data.Xmmc, zbgg_bd.Id, zbgg_bd.Bjbh);//标书编码的生成
                                NORTAVEL.DMN.ZBGGBLL.UpdateMessageTitle(zbgg_bd.Id, zbgg_bd.Ggbh, zbgg_bd.Bdbm);//增加message的title生成
                            }
                            else
                            {
                                UCGUIHelper.MessageToUserWarning("流程发起失败！");
                                return false;
                            }

                        }
                        return true;
                    }
                    catch (Exception ex)
                    {
                        NORTAVEL.UIHelper.WriteLogs.WriteApplicationLog(ex.ToString());
                        data.State = "1";
                        data.Ggbh = "";
                        base.DoAudit(data);
                        return false;
                    }
                }
                else
                    return false;
            }
            else
                return base.DoAudit();
        }
        /// <param name="ggbh">公告编号</param>
        /// <param name="bdbh">标段编号</param>
        /// <param name="xmmc">项目名称</param>
        /// <param name="messageid">标段id</param>
        /// <param name="bjbh">id</param>
        public override void TBBM_Click(string ggbh, string bdbh, string xmmc, string messageid, string bjbh)
        {
            JALNENIA.DMN.DMNTBBM tbbm = new JALNENIA.DMN.DMNTBBM();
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
            tbbm.Zxzzdj = "Zxzzdj";
            tbbm.Zzlbfx = "Zzlbfx";
            tbbm.Zzlbzx = "Zzlbfx";

            try
            {
                NORTAVEL.DMN.BaseBLL.Save(tbbm);//标书编制默认值
            }
            catch (Exception)
            {
                NORTAVEL.DMN.BaseBLL.Update(tbbm);
            }

        }
    }
}

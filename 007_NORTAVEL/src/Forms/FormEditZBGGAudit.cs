using JALNENIA;
using JALNENIA.DMN;
using LZTools.Dal;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告复审：保存时给公告编号（没有时生成，有时经 dt_CheckZBGGBH 核对）和标段编码；
    /// 审核（发布）时公告置为已审，每个标段按 GetMessageId 的模板发起流程（流程编号即标段 id），
    /// 生成报名登记（TBBM_Click）并写流程标题；公告自己的流程随之办结。
    /// </summary>
    public class FormEditZBGGAudit : FormEditZBGG
    {
        public FormEditZBGGAudit()
        {
            Name = "FormEditZBGGAudit";
            TabText = Text = Title = ToolTipText = "招标公告(复审)";
        }

        protected override bool DoSave()
        {
            string ggbh = ucEditZBGG1.ucggbh.Text;
            ucEditZBGG1.ucggbh.Text = string.IsNullOrEmpty(ggbh) ? ZBGGBLL.GetGGBH2(ucEditZBGG1.Childfbfs)
                : ZBGGBLL.CheckGGBH(PK, ggbh, ucEditZBGG1.Childfbfs);
            if (string.IsNullOrEmpty(ucEditZBGG1.ucggbh.Text))
            {
                Message = "公告编号生成失败！";
                return false;
            }
            ucEditZBGG1.BindBDBM();
            return base.DoSave();
        }

        protected override bool DoAudit()
        {
            DMNZBGG zbgg = (DMNZBGG)GetData();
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
                if (CreateWorkflow() <= 0)
                {
                    Message = "流程发起失败！";
                    return false;
                }
                TBBM_Click(bd.Ggbh, bd.Bdbh, zbgg.Xmmc, bd.Id, bd.Bjbh);
                ZBGGBLL.UpdateMessageTitle(bd.Id, bd.Ggbh, bd.Bdbm);
            }
            // 由列表审核时公告自己的流程随之办结，与复审通过后相同：其余步骤由审核人办完；由本窗体派生的复审窗口所办的步骤由其提交按钮提交
            Pair[] p = { new Pair("@messageid", zbgg.MessageId), new Pair("@window", GetType().Name + ":%"), new Pair("@userid", RightInfo.UserId) };
            SRV.CommonSrv.ExecuteNonQuery("update nodes set status = 1, handledby = @userid, handledate = localtimestamp(3) where messageid = @messageid and status <> 1 and handleraddress not like @window; "
                + "update messages set status = 2 where id = @messageid and not exists (select 1 from nodes where messageid = @messageid and status <> 1)", p);
            return true;
        }

        /// <summary>标段流程的模板：Messages 中 IsTemplate 为 "4"（招标文件(公开招标)）的行</summary>
        public virtual string GetMessageId()
        {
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
            if (string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("tbbm", "id", "id", tbbm.Id)))
                BaseBLL.Save(tbbm);
            else
                BaseBLL.Update(tbbm);
        }
    }
}

/*
 * Edits a post-qualification bidding notice in a single BiddingNoticeEditor panel. LoadData
 * decides between add and edit: an id with no zbgg row is treated as a project id, so a fresh
 * notice is started under a new GUID. DoSave inserts or updates the notice with its sections and
 * then calls SaveKbsj. SaveKbsj copies the opening date, time and room into each section's
 * tender-file row. After that DoSave stores the uploads and switches the panel back to view mode.
 */
using System;
using System.Collections.Generic;
using Base;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Dal;
using NORTAVEL.DMN;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告（资格后审）：BiddingNoticeEditor（公告标记 IsWszb=1，用 _Wszb 视图和 FormEditBDWszb）加上底部工具栏。
    /// 添加、保存、删除与 FormEditZBGG 相同。
    /// </summary>
    public class FormEditZBGGWszb : FormEditZBGGBase
    {
        /// <summary>
        /// The only edit panel, so it is both EditList[0] and FirstEdit for the base class.
        /// </summary>
        protected BiddingNoticeEditor ucEditZBGG1;

        public FormEditZBGGWszb()
        {
            InitializeComponent();
            // The panel must be in EditList before any load, because the base delete and save
            // logic reach it through EditList[0].
            EditList.Add(ucEditZBGG1);
            ucEditZBGG1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
        }

        private void InitializeComponent()
        {
            ucEditZBGG1 = new BiddingNoticeEditor();
            SuspendLayout();
            ucEditZBGG1.Location = new System.Drawing.Point(0, 0);
            ucEditZBGG1.Name = "ucEditZBGG1";
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(917, 779);
            Controls.Add(ucEditZBGG1);
            Name = "FormEditZBGGWszb";
            TabText = "招标公告(资格后审)";
            Text = "招标公告(资格后审)";
            Title = "招标公告(资格后审)";
            ToolTipText = "招标公告(资格后审)";
            Controls.SetChildIndex(ucEditZBGG1, 0);
            Controls.SetChildIndex(pnlBottom, 0);
            ResumeLayout(false);
        }

        /// <summary>
        /// id 为公告编号（zbgg.id）时浏览或编辑该公告；没有这条公告时 id 是报建编号，按添加打开：
        /// 带出报建资料和可发布的标段。流程模式（WorkFlow）下浏览的公告可直接编辑。
        /// </summary>
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            // Add mode applies when the caller asks for Add (case-insensitive) or when no zbgg row
            // has this id. For example, opening with a project id and "View" still ends in Add
            // mode.
            bool add = string.Equals(saction, OperateTypeDefiniens.Add, StringComparison.OrdinalIgnoreCase)
                || string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("zbgg", "id", "id", id));
            if (add)
            {
                ucEditZBGG1.RestoreAddValues();    // 先不留上一条公告的值，再带出报建
                // The incoming id is given to the panel as its PK before BindDataNull, and the
                // form then loads under a fresh GUID instead.
                ucEditZBGG1.PK = id;
                ucEditZBGG1.isUploadYswj.Clear();
                ucEditZBGG1.BindDataNull();
                id = SRV.CommonSrv.GetID();     // 报建编号只带出项目，新公告有自己的主键
            }
            // When add is true, Add is forced even if the caller passed another action.
            base.LoadData(id, add ? OperateTypeDefiniens.Add : saction, pkBindMode);
            // In workflow mode an existing notice opens straight into Edit instead of View.
            if (!add && WorkMode == AppWorkMode.WorkFlow)
                ucEditZBGG1.Action = LZDataAction.Edit;
        }

        /// <summary>保存公告和标段：新公告保存选中的标段，已有公告更新已保存的标段（同一窗口中未选的标段仍不保存）；然后保存附件</summary>
        protected override bool DoSave()
        {
            DMNZBGG zbgg = (DMNZBGG)ucEditZBGG1.GetData();
            // The workflow's message id is filled in only when the notice has none, so an id that
            // was already stored is never replaced.
            if (string.IsNullOrEmpty(zbgg.MessageId) && _wfData != null)
                zbgg.MessageId = _wfData.MessageId;
            bool insert = !ucEditZBGG1.HasData;
            // For an update, only sections whose id already exists in zbgg_bd are passed. For
            // example, if 3 sections are listed and 2 were saved before, the update receives those
            // 2.
            IList<DMNZBGG_BD> bds = insert ? ucEditZBGG1.getCheckBD() : ucEditZBGG1.BDlist.FindAll(bd => CommFun.GetHaveData("zbgg_bd", bd.Id));
            if (!(insert ? ZBGGBLL.SaveZBGG(zbgg, bds) : ZBGGBLL.UpdaateZBGG(zbgg, bds)))
            {
                Message = "保存失败！";
                return false;
            }
            // Recording the saved id on the panel and the form turns the next save into an update
            // instead of a second insert.
            ucEditZBGG1.PK = zbgg.Id;
            ucEditZBGG1.HasData = true;
            PK = zbgg.Id;
            // SaveKbsj runs after the notice is saved, because the tender-file rows it writes need
            // zbgg.Id.
            SaveKbsj(zbgg, bds);
            ucEditZBGG1.SaveUploadFile();
            ucEditZBGG1.Action = LZDataAction.View;
            ChangeToolbarStates(ucEditZBGG1.Action);
            Message = "保存成功！";
            return true;
        }

        /// <summary>开标日期、时间和开标室存入公告各标段的招标文件（zbwj，标段还没有时新建），以后各步骤由此读回</summary>
        protected void SaveKbsj(DMNZBGG zbgg, IList<DMNZBGG_BD> bds)
        {
            DateTime kbrq;
            // If Kbrq cannot be parsed, kbrq stays DateTime.MinValue and that value is written.
            DateTime.TryParse(ucEditZBGG1.Kbrq, out kbrq);
            foreach (DMNZBGG_BD bd in bds)
            {
                Pair[] p = { new Pair("@ggbh", zbgg.Id), new Pair("@bdbh", bd.Bdbh), new Pair("@kbrq", kbrq), new Pair("@kbsj", ucEditZBGG1.Kbsj), new Pair("@kbs", ucEditZBGG1.Kbs) };
                // An existing tender-file row for this notice and section is updated in place;
                // only when no row was affected is a new one inserted.
                if (CommonSrv.ExecuteNonQuery("update zbwj set kbrq = @kbrq, kbsj = @kbsj, kbs = @kbs where ggbh = @ggbh and bdbh = @bdbh", p) > 0)
                    continue;
                DMNZBWJ zbwj = new DMNZBWJ();
                // A new tender-file row gets its own GUID key and is tied to the notice by Ggbh
                // and to the section by Bdbh and Bjbh.
                zbwj.Id = CommonSrv.GetID();
                zbwj.Ggbh = zbgg.Id;
                zbwj.Bdbh = bd.Bdbh;
                zbwj.Bjbh = bd.Bjbh;
                zbwj.Xmmc = zbgg.Xmmc;
                zbwj.Kbrq = kbrq;
                zbwj.Kbsj = ucEditZBGG1.Kbsj;
                zbwj.Kbs = ucEditZBGG1.Kbs;
                zbwj.Dysj = CommFun.GetNotNUllTime(zbwj.Dysj);     // 答疑时间与 新增招标文件 的相同，招标文件的窗体才能读回
                BaseBLL.Save(zbwj);
            }
        }
    }
}

/*
 * Open-tender notice form built on FormEditZBGGBase around UCEditZBGG. The constructor registers
 * the panel in EditList and forwards its action changes so the toolbar follows it. LoadData picks
 * add or open mode. DoSave writes the notice and its sections, then uploads the attachments, then
 * switches to view mode.
 */
using System;
using System.Collections.Generic;
using Base;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using NORTAVEL.Forms.Controls;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告：UCEditZBGG 加上底部工具栏。
    /// 没有公告的报建（列表中无公告编号的行）按添加打开，公告与选中的标段一起保存（ZBGGBLL.SaveZBGG），
    /// 流程编号取列表为它发起的流程；已有公告连同标段更新（ZBGGBLL.UpdaateZBGG）。
    /// </summary>
    public class FormEditZBGG : FormEditZBGGBase
    {
        protected UCEditZBGG ucEditZBGG1;

        public FormEditZBGG()
        {
            InitializeComponent();
            EditList.Add(ucEditZBGG1);
            ucEditZBGG1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
        }

        private void InitializeComponent()
        {
            ucEditZBGG1 = new UCEditZBGG();
            SuspendLayout();
            ucEditZBGG1.Location = new System.Drawing.Point(0, 0);
            ucEditZBGG1.Name = "ucEditZBGG1";
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(917, 779);
            Controls.Add(ucEditZBGG1);
            Name = "FormEditZBGG";
            TabText = "招标公告";
            Text = "招标公告";
            Title = "招标公告";
            ToolTipText = "招标公告";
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
            // Add mode applies when the caller asks for Add or when no zbgg row has this id; in
            // that case the id is a filing number.
            bool add = string.Equals(saction, OperateTypeDefiniens.Add, StringComparison.OrdinalIgnoreCase)
                || string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("zbgg", "id", "id", id));
            if (add)
            {
                ucEditZBGG1.RestoreAddValues();    // 先不留上一条公告的值，再带出报建
                ucEditZBGG1.PK = id;
                ucEditZBGG1.isUploadYswj.Clear();
                ucEditZBGG1.BindDataNull();
                // The panel is reset and the filing number bound before id is replaced, because
                // from here on id is the new notice's generated key.
                id = SRV.CommonSrv.GetID();     // 报建编号只带出项目，新公告有自己的主键
            }
            base.LoadData(id, add ? OperateTypeDefiniens.Add : saction, pkBindMode);
            // Only WorkFlow opens an existing notice for editing; other modes keep the base
            // behaviour.
            if (!add && WorkMode == AppWorkMode.WorkFlow)
                ucEditZBGG1.Action = LZDataAction.Edit;
        }

        /// <summary>保存公告和标段：新公告保存选中的标段，已有公告更新已保存的标段（同一窗口中未选的标段仍不保存）；然后保存附件</summary>
        protected override bool DoSave()
        {
            DMNZBGG zbgg = (DMNZBGG)ucEditZBGG1.GetData();
            // Without workflow data an empty message id stays empty.
            if (string.IsNullOrEmpty(zbgg.MessageId) && _wfData != null)
                zbgg.MessageId = _wfData.MessageId;
            bool insert = !ucEditZBGG1.HasData;
            // A new notice saves the checked sections. An existing one updates only sections
            // already in zbgg_bd.
            IList<DMNZBGG_BD> bds = insert ? ucEditZBGG1.getCheckBD() : ucEditZBGG1.BDlist.FindAll(bd => SRV.CommFun.GetHaveData("zbgg_bd", bd.Id));
            if (!(insert ? ZBGGBLL.SaveZBGG(zbgg, bds) : ZBGGBLL.UpdaateZBGG(zbgg, bds)))
            {
                Message = "保存失败！";
                return false;
            }
            // PK and HasData are set on both the panel and the form, so a later save takes the
            // update path.
            ucEditZBGG1.PK = zbgg.Id;
            ucEditZBGG1.HasData = true;
            PK = zbgg.Id;
            // Attachments are uploaded only after the notice and its sections have been saved.
            ucEditZBGG1.SaveUploadFile();
            ucEditZBGG1.Action = LZDataAction.View;
            ChangeToolbarStates(ucEditZBGG1.Action);
            Message = "保存成功！";
            return true;
        }
    }
}

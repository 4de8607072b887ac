/*
 * Invitation-tender notice form that hosts UCEditYQZB in the base notice form and overrides
 * loading and saving. LoadData chooses between add and open by looking the id up in zbgg. In add
 * mode it binds the id into the panel as a filing number and then gives the notice a fresh key.
 * DoSave writes the notice and its sections through ZBGGBLL, then syncs the invited companies in
 * tbbm_list, and finally switches the panel and toolbar to view mode.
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
    /// 招标公告（邀请招标）：UCEditYQZB 加上底部工具栏。添加、保存、删除与 FormEditZBGG 相同，
    /// 另外保存邀请的企业（tbbm_list）；列表按 Modify 打开时可直接编辑。
    /// </summary>
    public class FormEditYQZB : FormEditZBGGBase
    {
        protected UCEditYQZB UCEditYQZB1;

        public FormEditYQZB()
        {
            UCEditYQZB1 = new UCEditYQZB();
            SuspendLayout();
            UCEditYQZB1.Location = new System.Drawing.Point(0, 0);
            UCEditYQZB1.Name = "UCEditYQZB1";
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(917, 750);
            Controls.Add(UCEditYQZB1);
            Name = "FormEditYQZB";
            TabText = Text = Title = ToolTipText = "招标公告(邀请招标)";
            Controls.SetChildIndex(UCEditYQZB1, 0);
            Controls.SetChildIndex(pnlBottom, 0);
            ResumeLayout(false);
            EditList.Add(UCEditYQZB1);
            // The panel is registered in EditList and its action changes are forwarded, so the
            // toolbar follows the panel.
            UCEditYQZB1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
        }

        /// <summary>id 为公告编号时浏览或编辑该公告；没有这条公告时 id 是报建编号，按添加打开</summary>
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            // Add mode applies when the caller asks for Add or when no zbgg row has this id. For
            // example, a list row with no notice number yields an id that finds nothing, so it
            // opens for adding.
            bool add = string.Equals(saction, OperateTypeDefiniens.Add, StringComparison.OrdinalIgnoreCase)
                || string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("zbgg", "id", "id", id));
            if (add)
            {
                UCEditYQZB1.RestoreAddValues();    // 先不留上一条公告的值，再带出报建
                UCEditYQZB1.PK = id;
                UCEditYQZB1.isUploadYswj.Clear();
                UCEditYQZB1.BindDataNull();
                id = CommonSrv.GetID();     // 报建编号只带出项目，新公告有自己的主键
            }
            // Whenever add is true the base receives Add, even if the caller asked to view.
            base.LoadData(id, add ? OperateTypeDefiniens.Add : saction, pkBindMode);
            // Both Modify and WorkFlow open an existing notice directly for editing.
            if (!add && (WorkMode == AppWorkMode.WorkFlow || WorkMode == AppWorkMode.Modify))
                UCEditYQZB1.Action = LZDataAction.Edit;
        }

        /// <summary>保存公告和标段（新公告保存选中的标段，流程为列表发起的流程 FK），然后保存邀请的企业</summary>
        protected override bool DoSave()
        {
            DMNZBGG zbgg = (DMNZBGG)UCEditYQZB1.GetData();
            // An existing message id is kept. Otherwise the workflow's id is used, and without
            // workflow data the form's FK is used.
            if (string.IsNullOrEmpty(zbgg.MessageId))
                zbgg.MessageId = _wfData != null ? _wfData.MessageId : FK;
            bool insert = !UCEditYQZB1.HasData;
            // A new notice saves the checked sections. An existing notice updates only sections
            // already in zbgg_bd, so sections left unchecked at first save stay unsaved.
            IList<DMNZBGG_BD> bds = insert ? UCEditYQZB1.getCheckBD() : UCEditYQZB1.BDlist.FindAll(bd => CommFun.GetHaveData("zbgg_bd", bd.Id));
            if (!(insert ? ZBGGBLL.SaveZBGG(zbgg, bds) : ZBGGBLL.UpdaateZBGG(zbgg, bds)))
            {
                Message = "保存失败！";
                return false;
            }
            // The invited companies are saved only after the notice saves. They go under the last
            // section in the list, or "" when there are no sections.
            SaveInvited(zbgg.Id, bds.Count > 0 ? bds[bds.Count - 1].Bdbh : "");
            UCEditYQZB1.PK = zbgg.Id;
            UCEditYQZB1.HasData = true;
            PK = zbgg.Id;
            UCEditYQZB1.Action = LZDataAction.View;
            ChangeToolbarStates(UCEditYQZB1.Action);
            Message = "保存成功！";
            return true;
        }

        /// <summary>邀请的企业：删除移出的，其余记在公告和最后一个标段下（控件按公告最大的标段号读回）</summary>
        private void SaveInvited(string ggbh, string bdbh)
        {
            // Removed companies are deleted by id one at a time. The list is cleared afterwards,
            // so a second save does not repeat the deletes.
            foreach (string id in UCEditYQZB1._DelList)
                CommonSrv.ExecuteNonQuery("delete from tbbm_list where id = @id", new Pair[] { new Pair("@id", id) });
            UCEditYQZB1._DelList.Clear();
            foreach (DMNTBBM_List info in UCEditYQZB1.Tbbm_list)
            {
                info.Ggbh = ggbh;
                info.Bdbh = bdbh;
                // An existence check by id decides between update and insert, so saving twice does
                // not add duplicate rows.
                if (CommFun.GetHaveData("tbbm_list", info.Id))
                    CommonSrv.Update(info);
                else
                    CommonSrv.Save(info);
            }
        }
    }
}

/*
 * Commands for this module's 招标公告 lists and viewer. The two list commands reuse the search form
 * from TFZBGGAllCommand and add one State filter before returning it: "0" for unaudited notices
 * and "1" for audited ones. The view command opens one shared FormEditBidNoticeEarthwork for the
 * row selected in the owning list. It opens read-only or editable depending on which list view the
 * command came from.
 */
using Base.Forms;
using Base;
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 未审核招标公告命令
    /// </summary>
    public class TFZBGGWshCommand :TFZBGGAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                // Writing the form back into the static field held by TFZBGGAllCommand keeps every
                // command of this family pointing at the same form.
                TFZBGGAllCommand.m_instance = base.Instance as FormFindZBGG;
                TFZBGGAllCommand.m_instance.AddWhereList.Add(new FindEntity("State", "0", FindEntityAction.Equal));
                return TFZBGGAllCommand.m_instance;
            }
        }
    }
    /// <summary>
    /// 审核通过招标公告命令
    /// </summary>
    public class TFZBGGYshCommand :TFZBGGAllCommand 
    {
        protected override DockContent Instance
        {
            get
            {
                TFZBGGAllCommand.m_instance = base.Instance as FormFindZBGG;
                TFZBGGAllCommand.m_instance.AddWhereList.Add(new FindEntity("State", "1", FindEntityAction.Equal));
                return TFZBGGAllCommand.m_instance;
            }
        }
    }
    public class TFZBGGViewCommand : BaseFormRightDisplayCommand
    {
        #region 成员变量
        protected static FormEditBidNoticeEarthwork m_instance = null;

        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_竞争性招标", "查看招标公告", "1", "查看");

        #endregion

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new FormEditBidNoticeEarthwork();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            // The owner must be a list and the instance an edit form; otherwise the command does
            // nothing.
            IListBase listbase = this.Owner as IListBase;
            IFormEdit formedit = this.Instance as IFormEdit;
            if (formedit == null || listbase == null) return;
            // HasRight returns an empty string when the right is granted; otherwise it returns a
            // message, which is shown to the user.
            string RightInfos = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == RightInfos)
            {
                // m_instance is not null here because reading Instance above created it. Example:
                // FindName "v_zbgg_tfzb_yes" opens the form in WorkFlowView, which cannot be
                // edited; any other name opens it in WorkFlow.
                if (listbase.FindName == "v_zbgg_tfzb_ok" || listbase.FindName == "v_zbgg_tfzb_yes")                                          
                   m_instance.WorkMode = AppWorkMode.WorkFlowView;//设置为不可编辑
                else
                    m_instance.WorkMode = AppWorkMode.WorkFlow;//设置为 可以编辑

                //设置显示处理类
                formedit.Owner = (this.Owner as FormDoc);
                //获得项目编号
                string pk = listbase.SelectedPK;
                formedit.FK = listbase.FK;
                formedit.InitData();
                formedit.CurrentModule = RightInfo;
                formedit.ShowDoc();
                //数据加载
                formedit.LoadDataPK(pk, "view");
                formedit.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(RightInfos);
            }
        }
    }
}

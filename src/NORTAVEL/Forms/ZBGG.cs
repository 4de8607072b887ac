/*
 * Viewer commands for public-tender notices and competitive-tender notices. Each keeps one static
 * edit form, recreated only when it is null or disposed. Run follows the same sequence in both:
 * check the view right, pick WorkFlowView or WorkFlow from the owning list's FindName, and bind
 * owner and FK. It then initialises and shows the form, loads the selected row in "view" mode and
 * refreshes it.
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
    /// 招标公告查看命令 
    /// </summary>
    public class ZBGGViewCommand : BaseFormRightDisplayCommand
    {
        #region 成员变量
        /// <summary>
        /// Protected, so the subclasses in ZBGGNewCommandEdit and ZBGGNewCommand set WorkMode on
        /// this same shared form.
        /// </summary>
        protected static FormEditZBGG m_instance = null;
       
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_公开招标", "查看招标公告", "1", "查看");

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
                    m_instance = new FormEditZBGG();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            // Returns quietly when the owner is not an IListBase or the instance is not an
            // IFormEdit.
            IListBase listbase = this.Owner as IListBase;
            IFormEdit formedit = this.Instance as IFormEdit;
            if (formedit == null || listbase == null) return;

            // HasRight yields an empty string when access is granted; otherwise the returned text
            // is shown as an error.
            string RightInfos = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == RightInfos)
            {
                // Example: FindName "v_zbgg_ok2" gives WorkFlowView, which is read-only; a name
                // such as "v_zbgg" gives WorkFlow, which is editable.
                if (listbase.FindName == "v_zbgg_ok2" || listbase.FindName == "v_zbgg_yes2")
                      m_instance.WorkMode = AppWorkMode.WorkFlowView;//设置为不可编辑                       
                else
                      m_instance.WorkMode = AppWorkMode.WorkFlow;//设置为 可以编辑

                //设置显示处理类
                formedit.Owner = (this.Owner as FormDoc);
                //获得项目编号
                string pk = listbase.SelectedPK;
                // FK is copied from the list before InitData runs; loading by pk and UpdateData
                // come only after ShowDoc.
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

    /// <summary>
    ///竞争性谈判招标公告查看命令 
    /// </summary>
    public class JZXFBZBGGViewCommand : BaseFormRightDisplayCommand
    {
        #region 成员变量
        /// <summary>
        /// This static field is separate from the one in ZBGGViewCommand, so the two commands hold
        /// different form instances.
        /// </summary>
        protected static FormEditCompetitiveTenderNotice m_instance = null;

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
                    m_instance = new FormEditCompetitiveTenderNotice();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase listbase = this.Owner as IListBase;
            IFormEdit formedit = this.Instance as IFormEdit;
            if (formedit == null || listbase == null) return;
            string RightInfos = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == RightInfos)
            {
                // The read-only views for this form are v_zbgg_jzxzb_ok and v_zbgg_jzxzb_yes; all
                // others open it editable in WorkFlow mode.
                if (listbase.FindName == "v_zbgg_jzxzb_ok" || listbase.FindName == "v_zbgg_jzxzb_yes")
                       m_instance.WorkMode = AppWorkMode.WorkFlowView;//设置为不可编辑
                else
                       m_instance.WorkMode = AppWorkMode.WorkFlow;//设置为 可以编辑

                //设置显示处理类
                formedit.Owner = (this.Owner as FormDoc);
                //获得项目编号
                string pk = listbase.SelectedPK;
                formedit.FK = listbase.FK;
                formedit.InitData();
                formedit.CurrentModule =RightInfo;
                formedit.ShowDoc();
                //数据加载
                formedit.LoadDataPK(pk,"view");
                formedit.UpdateData();
            
            }
            else
            {
                UCGUIHelper.MessageToUserError(RightInfos);
            }
          
        }
     
    }
}

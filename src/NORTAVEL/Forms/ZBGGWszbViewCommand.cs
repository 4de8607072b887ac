/*
 * Viewer command for notices inside a 委托招标文件. It keeps one static FormEditZBGGWszb, separate from
 * the other viewers' forms, and recreates it only when it is null or disposed. On Run it checks
 * the view right, chooses the work mode from the list name and binds owner and FK. It then shows
 * the form and loads the selected row in "view" mode.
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
    /// 委托招标文件中的招标公告查看命令
    /// </summary>
    public class ZBGGWszbViewCommand : BaseFormRightDisplayCommand
    {
        #region 成员变量
        protected static FormEditZBGGWszb m_instance = null;
       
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
                    m_instance = new FormEditZBGGWszb();
                   
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase listbase = this.Owner as IListBase;
            IFormEdit formedit = this.Instance as IFormEdit;
            // Both casts must succeed; otherwise Run returns without a message.
            if (formedit == null || listbase==null) return;

            string RightInfos = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            // An empty string from HasRight means access is allowed; any other text is shown as
            // the error.
            if ("" == RightInfos)
            {
                // Example: FindName "v_zbgg_yes2_Wszb" opens the form read-only in WorkFlowView;
                // any other list opens it editable in WorkFlow.
                if (listbase.FindName == "v_zbgg_ok2_Wszb" || listbase.FindName == "v_zbgg_yes2_Wszb")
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

/*
 * Entry commands for 特殊工程招标 notices. TSZBGGAllCommand prepares one static FormFindZBGG that its
 * two subclasses share through the protected static field. Every read of Instance resets the
 * form's title, view command, filters and workflow settings, and the subclasses then add a State
 * filter of "0" or "1". The view command opens a shared FormEditZBGGTSGC for the selected row,
 * choosing a read-only or editable mode from the list view name.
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
    /// 特殊工程招标公告明细的入口
    /// </summary>
    public class TSZBGGAllCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindZBGG m_instance = null;

        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_竞争性招标", "查询招标公告", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindZBGG();
                m_instance.Title = "招标公告(特殊工程招标)";
                // An existing TSZBGGViewCommand is kept; any other view command is replaced.
                if (m_instance.ViewCommand as TSZBGGViewCommand == null)
                    m_instance.ViewCommand = new TSZBGGViewCommand();
                // Clearing first matters because the form is shared: without it, State filters
                // added by the subclasses would pile up across calls.
                m_instance.AddWhereList.Clear();
                m_instance.ZbggType = "公开招标";
                m_instance.Childfbfs = "特殊工程招标";
                m_instance.WorkFlowTemplate = "15";
                // CompanyCode is read again from Base.RightManager.RightInfo.Data on each call
                // rather than fixed when the form is created.
                m_instance.CompanyCode = Base.RightManager.RightInfo.Data.CompanyCode;
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/AddZBGG";
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
           
        }
    }
    public class TSZBGGWshCommand :TSZBGGAllCommand {
        protected override DockContent Instance {
            get {
                TSZBGGAllCommand.m_instance = base.Instance as FormFindZBGG;
                // Example: the base getter has just cleared AddWhereList, so after this line it
                // holds exactly one entry, State = "0".
                TSZBGGAllCommand.m_instance.AddWhereList.Add(new FindEntity("State", "0", FindEntityAction.Equal));
                return TSZBGGAllCommand.m_instance;
            }
        }
    }
    public class TSZBGGYshCommand : TSZBGGAllCommand {
        protected override DockContent Instance {
            get {
                TSZBGGAllCommand.m_instance = base.Instance as FormFindZBGG;
                // Same as the unaudited command but with State = "1"; both write the form back to
                // the shared static field.
                TSZBGGAllCommand.m_instance.AddWhereList.Add(new FindEntity("State", "1", FindEntityAction.Equal));
                return TSZBGGAllCommand.m_instance;
            }
        }
    }
    public class TSZBGGViewCommand : BaseFormRightDisplayCommand
    {
        #region 成员变量
        protected static FormEditZBGGTSGC m_instance = null;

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
                    m_instance = new FormEditZBGGTSGC();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase listbase = this.Owner as IListBase;
            IFormEdit formedit = this.Instance as IFormEdit;
            if (formedit == null || listbase == null) return;
            // An empty string from HasRight means the right is granted; any other text is the
            // refusal shown at the end.
            string RightInfos = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == RightInfos)
            {
                // m_instance was created by the Instance read above. Lists named v_zbgg_tsgc_ok or
                // v_zbgg_tsgc_yes open the form read-only; every other list opens it editable.
                if (listbase.FindName == "v_zbgg_tsgc_ok" || listbase.FindName == "v_zbgg_tsgc_yes")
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

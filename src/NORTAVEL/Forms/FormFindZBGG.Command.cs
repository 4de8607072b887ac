/*
 * Menu commands that open a shared tender-notice search form and set it up for one tendering mode
 * before it is shown. Each of the four root classes owns a static FormFindZBGG and creates it
 * again when it is missing or disposed. On every Instance read it also resets the title, view
 * command, where list, mode fields and CompanyCode. Derived commands first take that configured
 * form from base.Instance and then add one State equality condition, 0 or 1, to AddWhereList.
 * Because the reset clears AddWhereList, switching between commands of one family replaces the
 * State filter rather than stacking it.
 */
using System.Windows.Forms;
using LZTools.Forms;
using LZTools.Forms.Grid;
using NORTAVEL;
using JALNENIA;
using NORTAVEL.DMN;
using Base.Forms;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;

using ICSharpCode.Core;
using Base;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.Forms
{
    public class ZBGGAllCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Static and protected, so ZBGGWshCommand and ZBGGYshCommand read and write this same
        /// field. Each of the other root classes declares its own field, which gives one form per
        /// family.
        /// </summary>
        protected static FormFindZBGG m_instance = null;
        protected override DockContent Instance
        {
            get
            {
                // IsDisposed covers a form the user has closed: the reference is still non-null,
                // but the form is built again.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindZBGG();

                m_instance.Title = "招标公告(公开招标)";
                // The view command is replaced only when the current one is not a ZBGGViewCommand,
                // so a form reused within this family keeps its existing view command object.
                if (m_instance.ViewCommand as ZBGGViewCommand == null)
                    m_instance.ViewCommand = new ZBGGViewCommand();
                // Cleared on each read so that a filter added by a derived command on an earlier
                // open stops applying. For example, opening ZBGGWshCommand after ZBGGYshCommand
                // leaves only State = 0.
                m_instance.AddWhereList.Clear();
                m_instance.ZbggType = "公开招标";
                m_instance.Childfbfs = "公开招标";
                m_instance.WorkFlowTemplate = "2";

                // Read again on every access, so the form follows the company of the current login
                // rather than the one it had when it was created.
                m_instance.CompanyCode = Base.RightManager.RightInfo.Data.CompanyCode;
                m_instance.CommandId = this.GetType().FullName;

                return m_instance;
            }

        }


        /// <summary>
        /// Created once per class and returned by RightInfo for every instance of the command.
        /// </summary>
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_公开招标", "查询招标公告", "1", "查看");
		protected override RightInfo RightInfo
		{
			get { return rightInfo; }
		}

    }


    public class ZBGGWshCommand : ZBGGAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                // The base getter must run first so that the list is cleared before this filter is
                // added; adding the condition before the base call would lose it.
                m_instance = base.Instance as FormFindZBGG;
                m_instance.AddWhereList.Add(new FindEntity("State", "0", FindEntityAction.Equal));

                return m_instance;
            }
        }
    }

    public class ZBGGYshCommand : ZBGGAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGG;
                m_instance.AddWhereList.Add(new FindEntity("State", "1", FindEntityAction.Equal));

                return m_instance;
            }
        }
    }






    /// <summary>
    /// 公开招标资格后审
    /// </summary>
    public class ZBGGWszbAllCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindZBGG m_instance = null;
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindZBGG();

                m_instance.Title = "招标公告(资格后审)";
                if (m_instance.ViewCommand as ZBGGWszbViewCommand == null)
                    m_instance.ViewCommand = new ZBGGWszbViewCommand();
                m_instance.AddWhereList.Clear();
                m_instance.ZbggType = "公开招标";
                m_instance.Childfbfs = "公开招标";
                m_instance.WorkFlowTemplate = "12";
                // Only this family sets IsWszb. Because it has its own static field, the other
                // families build separate forms.
                m_instance.IsWszb = "1";

                m_instance.CompanyCode = Base.RightManager.RightInfo.Data.CompanyCode;
                m_instance.CommandId = this.GetType().FullName;

                return m_instance;
            }

        }


        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_公开招标", "查询招标公告", "1", "查看");
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

    }


    /// <summary>
    /// 公开招标资格后审未审核
    /// </summary>
    public class PostQualTenderNoticeUnreviewedCommand : ZBGGWszbAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGG;
                m_instance.AddWhereList.Add(new FindEntity("State", "0", FindEntityAction.Equal));

                return m_instance;
            }
        }
    }

    /// <summary>
    /// 公开招标资格后审已审核
    /// </summary>
    public class ZBGGWszbYshCommand : ZBGGWszbAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGG;
                m_instance.AddWhereList.Add(new FindEntity("State", "1", FindEntityAction.Equal));

                return m_instance;
            }
        }
    }






    /// <summary>
    /// 竞争性招标
    /// </summary>
    public class JZXFBZBGGAllCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindZBGG m_instance = null;
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindZBGG();

                m_instance.Title = "招标公告(竞争性招标)";
                if (m_instance.ViewCommand as JZXFBZBGGViewCommand == null)
                    m_instance.ViewCommand = new JZXFBZBGGViewCommand();
                m_instance.AddWhereList.Clear();
                m_instance.ZbggType = "竞争性招标";
                m_instance.Childfbfs = "竞争性招标";
                m_instance.WorkFlowTemplate = "3";

                m_instance.CompanyCode = Base.RightManager.RightInfo.Data.CompanyCode;
                // GridMenuPath is set in this family and in the earth-works family, but not in the
                // two open-tendering families.
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/AddZBGG";
                m_instance.CommandId = this.GetType().FullName;

                return m_instance;
            }

        }


        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_竞争性招标", "查询招标公告", "1", "查看");
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

    }


    /// <summary>
    /// Filters the competitive-tender form to State equal to 0; the sibling class below uses 1.
    /// </summary>
    public class CompetitiveTenderNoticeUnreviewedCommand : JZXFBZBGGAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGG;
                m_instance.AddWhereList.Add(new FindEntity("State", "0", FindEntityAction.Equal));

                return m_instance;
            }
        }
    }

    public class CompetitiveTenderNoticeReviewedCommand : JZXFBZBGGAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGG;
                m_instance.AddWhereList.Add(new FindEntity("State", "1", FindEntityAction.Equal));

                return m_instance;
            }
        }
    }




    /// <summary>
    /// 土方招投标
    /// </summary>
    public class TFZBGGAllCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindZBGG m_instance = null;
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindZBGG();

                m_instance.Title = "招标公告(土方工程招标)";
                if (m_instance.ViewCommand as TFZBGGViewCommand == null)
                    m_instance.ViewCommand = new TFZBGGViewCommand();
                m_instance.AddWhereList.Clear();
                m_instance.ZbggType = "公开招标";
                // ZbggType stays open tendering while Childfbfs and the title mark earth-works
                // tendering, so the two fields can differ.
                m_instance.Childfbfs = "土方工程招标";
                m_instance.WorkFlowTemplate = "9";

                m_instance.CompanyCode = Base.RightManager.RightInfo.Data.CompanyCode;
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/AddZBGG";
                m_instance.CommandId = this.GetType().FullName;

                return m_instance;
            }

        }


        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_竞争性招标", "查询招标公告", "1", "查看");
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

    }
}

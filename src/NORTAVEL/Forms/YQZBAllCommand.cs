/*
 * Opens the invited-tender announcement search window as one shared FormFindZBGG, guarded by a
 * single view right. Each read of Instance reconfigures that window with its title, view command,
 * popup menu path, type, company and workflow template. Subclasses can add filters after calling
 * this getter.
 */
using ICSharpCode.Core;
using Base;
using Base.Forms;
using JALNENIA;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 邀请招标公告查询对话框，只对一个RightInfo开启。
    /// </summary>
    public class YQZBAllCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Static, so this command and every subclass share one search window; it is rebuilt only
        /// when it is null or disposed.
        /// </summary>
        protected static FormFindZBGG m_instance = null;

        protected override RightInfo RightInfo { get { return rightInfo; } }
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_邀请招标", "查询招标公告", "1", "查看");

        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed) m_instance = new FormFindZBGG();
                m_instance.Title = @"招标公告(邀请招标)";
                // A new YQZBViewCommand is set only when the current view command is not already
                // one, so an existing one is kept.
                if (m_instance.ViewCommand as YQZBViewCommand == null)
                    m_instance.ViewCommand = new YQZBViewCommand();
                // Cleared on every read so that filters added by YQZBWshCommand or YQZBYshCommand
                // during an earlier open do not pile up.
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/AddYQZB";
                m_instance.ZbggType = "邀请招标";
                m_instance.Childfbfs = "邀请招标";
                m_instance.CompanyCode = Base.RightManager.RightInfo.Data.CompanyCode;
                m_instance.WorkFlowTemplate = "6";
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
        }


    }
}

/*
 * Command that opens the announcement search list. Instance keeps one FormFindZBGGAdult in a
 * static field shared by this class and its subclasses, and recreates it after disposal.
 */
using NORTAVEL.Forms;
using JALNENIA;
using NORTAVEL.DMN;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;
using Base.Forms;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 查看所有需要资料
    /// </summary>
    public class ZBGGAuditAllCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindZBGGAdult m_instance = null;

        private static RightInfo rightInfo = new BaseRightInfo("用户模块_列表权限", "查询招标公告", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindZBGGAdult();
                // A new ZBGGAuditViewCommand is installed whenever the current view command is not
                // a ZBGGAuditAllCommand.
                if ((m_instance.ViewCommand as ZBGGAuditAllCommand) == null)
                    m_instance.ViewCommand = new ZBGGAuditViewCommand();
                // Filters are cleared on every access, so subclasses start from an empty list
                // before adding their own. CommandId takes the runtime class name, so a subclass
                // reports its own name.
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/ZBGGAudit";
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
        }
    }

}

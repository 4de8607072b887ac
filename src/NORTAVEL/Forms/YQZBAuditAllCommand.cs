/*
 * Command that opens the announcement search list without an extra filter, checked against its own
 * list-view right. Instance keeps one FormFindZBGGAdult in a static field shared by every object
 * of this class and recreates it once it is disposed. On each access it clears the extra filters
 * and resets the grid menu path and the command id.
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
    public class YQZBAuditAllCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindZBGGAdult m_instance = null;

        private static RightInfo rightInfo = new BaseRightInfo("用户模块_列表权限", "查询招标公告", "查看", "查看");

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
                if ((m_instance.ViewCommand as ZBGGAuditAllCommand) == null)
                    m_instance.ViewCommand = new ZBGGAuditViewCommand();
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/ZBGGAudit";
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
        }
    }

}

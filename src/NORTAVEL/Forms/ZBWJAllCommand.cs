/*
 * Provides the menu command that shows the tender-file search window. Only one FormFindZBWJ
 * instance is kept, and it is rebuilt after it has been closed. Each time the window is shown, its
 * view command, grid menu path and command id are reapplied, and leftover extra filters are
 * cleared.
 */
using Base;
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标文件查询
    /// </summary>
    public class ZBWJAllCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Shared by every command instance, so all menu entries reuse the same open window.
        /// </summary>
        protected static FormFindZBWJ m_instance = null;

        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标文件", "查看招标文件", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                // A closed form is disposed, so a new one is created instead of showing a dead
                // window.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindZBWJ();
                // Any other view command is replaced, so opening a row always uses
                // ZBWJ2ViewCommand.
                if (m_instance.ViewCommand as ZBWJ2ViewCommand == null)
                    m_instance.ViewCommand = new ZBWJ2ViewCommand();
                // Clearing here drops filters added by an earlier caller before the window is
                // shown again.
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/ZBWJ";
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
        }
    }
}

/*
 * Supplies the docked window for one statistics view, together with the right that guards it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class DLJGYJJFCommand : BaseFormRightDisplayCommand
    {
        protected static DLJGYJJFForm m_instance = null;

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_代理机构业绩和记分情况", "查询统计", "1", "查看");

        public DLJGYJJFCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // The form lives in a static field shared by every command object. It is rebuilt
                // only when missing or disposed, and its title is reset on each access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new DLJGYJJFForm();
                m_instance.Title = "代理机构业绩和记分情况";
                return m_instance;
            }
        }
    }
}

/*
 * Supplies the docked window for the return statistics view, together with the right that guards
 * it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class FindBackHistoryCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindBackHistory m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_退回情况统计", "查询统计", "1", "查看");

        public FindBackHistoryCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // The static form is shared by all command objects. A disposed form is replaced by
                // a new one; otherwise the open window is reused, and its title is reset each
                // time.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindBackHistory();
                m_instance.Title = "退回情况统计";
                return m_instance;
            }
        }
    }
}

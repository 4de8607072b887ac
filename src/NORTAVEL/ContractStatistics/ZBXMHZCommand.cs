/*
 * Supplies the docked window for the winning-project summary, together with the right that guards
 * it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class ZBXMHZCommand : BaseFormRightDisplayCommand
    {
        protected static ZBXMHZForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_中标项目汇总", "查询统计", "1", "查看");

        public ZBXMHZCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // The static form is shared by all command objects. It is recreated once disposed,
                // otherwise reused, and its title is rewritten on each access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new ZBXMHZForm();
                m_instance.Title = "中标项目汇总";
                return m_instance;
            }
        }
    }
}

/*
 * Supplies a docked BidMonthlyComparisonForm, together with the right that guards access to it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class ZTBQKZYDBCommand : BaseFormRightDisplayCommand
    {
        protected static BidMonthlyComparisonForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_招投标情况逐月对比", "查询统计", "1", "查看");

        public ZTBQKZYDBCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // The form sits in a static field shared across command objects. It is recreated
                // only when null or disposed, and every access reapplies the title.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new BidMonthlyComparisonForm();
                m_instance.Title = "招投标情况逐月对比";
                return m_instance;
            }
        }
    }
}

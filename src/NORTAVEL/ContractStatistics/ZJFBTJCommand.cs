/*
 * Supplies a docked DirectAwardStatisticsForm, together with the right that guards access to it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class ZJFBTJCommand : BaseFormRightDisplayCommand
    {
        protected static DirectAwardStatisticsForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_直接发包统计", "查询统计", "1", "查看");

        public ZJFBTJCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // One form lives in a static field across command objects. It is built anew only
                // when null or disposed, and the title is reset on each access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new DirectAwardStatisticsForm();
                m_instance.Title = "直接发包统计";
                return m_instance;
            }
        }
    }
}

/*
 * Supplies the docked window for the bidding summary view, together with the right that guards it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class ZTBQKHZCommand : BaseFormRightDisplayCommand
    {
        protected static ZTBQKHZForm m_instance = null;

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_招投标情况汇总", "查询统计", "1", "查看");

        public ZTBQKHZCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // The static form is reused by every command object. A new one is made only when
                // none exists or the previous one was disposed, and the title is set each time.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new ZTBQKHZForm();
                m_instance.Title = "招投标情况汇总";
                return m_instance;
            }
        }
    }
}

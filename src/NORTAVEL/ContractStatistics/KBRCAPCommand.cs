/*
 * Supplies the docked window for the opening schedule view, together with the right that guards
 * it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class KBRCAPCommand : BaseFormRightDisplayCommand
    {
        protected static KBRCAPForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_开标日程安排", "查询统计", "1", "查看");

        public KBRCAPCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // The static form is reused across command objects. A new one is built only when
                // none exists or the last was disposed, and the title is reapplied each time.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new KBRCAPForm();
                m_instance.Title = "开标日程安排";
                return m_instance;
            }
        }
    }
}

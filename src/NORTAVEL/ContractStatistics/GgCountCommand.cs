/*
 * Supplies a docked GgCountForm guarded by a right. The right's name is the same string
 * KbtjAllCommand uses, while the window title differs.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class GgCountCommand : BaseFormRightDisplayCommand
    {
        protected static GgCountForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_开标统计", "查询统计", "1", "查看");

        public GgCountCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // One static form serves all command objects. It is recreated only when it is null
                // or disposed, and its title is set on every access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new GgCountForm();
                m_instance.Title = "公告统计";
                return m_instance;
            }
        }
    }
}

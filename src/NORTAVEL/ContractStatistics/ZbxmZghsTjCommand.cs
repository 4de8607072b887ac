/*
 * Supplies the docked window for the post-qualification winning-project statistics, together with
 * the right that guards it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class ZbxmZghsTjCommand : BaseFormRightDisplayCommand
    {
        protected static ZbxmZghsTjForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_资格后审中标项目统计", "查询统计", "1", "查看");

        public ZbxmZghsTjCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // The static form is shared by every command object. A new one is created when
                // none exists or the previous was disposed, and the title is set each access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new ZbxmZghsTjForm();
                m_instance.Title = "资格后审中标项目统计";
                return m_instance;
            }
        }
    }
}

/*
 * Supplies the docked KbtjAllForm, guarded by the same right name that GgCountCommand uses.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class KbtjAllCommand : BaseFormRightDisplayCommand
    {
        protected static KbtjAllForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_开标统计", "查询统计", "1", "查看");

        public KbtjAllCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // One form is kept in a static field and replaced only when it is null or
                // disposed. Every access sets its title again.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new KbtjAllForm();
                m_instance.Title = "开标统计";
                return m_instance;
            }
        }
    }
}

/*
 * Supplies a docked BidWonProjectLedgerForm, together with the right that guards access to it.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;

namespace NORTAVEL.ContractStatistics
{
    public class ZTBZBXMTZCommand : BaseFormRightDisplayCommand
    {
        protected static BidWonProjectLedgerForm m_instance = null;
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo = new BaseRightInfo("查询统计_招投标中标项目台帐", "查询统计", "1", "查看");

        public ZTBZBXMTZCommand()
            : base()
        {
        }

        protected override DockContent Instance
        {
            get
            {
                // One static form serves all command objects. It is rebuilt only after disposal or
                // on first use, and the title is reset on every access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new BidWonProjectLedgerForm();
                m_instance.Title = "招投标中标项目台帐";
                return m_instance;
            }
        }
    }
}

/*
 * Places a statistics find control in a docked search form and connects it to the form's result
 * grid. Each command class pairs a permission record with one docked form that is created on first
 * use and reused until it is disposed.
 */
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using Base;
using LZTools;

namespace NORTAVEL.ContractStatistics
{
    public partial class StatisticsForm : Base.Forms.FormFindBase
    {
        UCStatisticsFindBase ucStatisticsFindBase;

        public StatisticsForm()
        {
            InitializeComponent();

            // InitializeComponent creates the find control, so the result grid can only be handed
            // to it after that call.
            ucStatisticsFindBase.DGV = dgResult;
        }
    }

    public class StatisticsCommand : Base.Forms.BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Static, so every command object of this type shares the same open form.
        /// </summary>
        protected static StatisticsForm m_instance = null;

        /// <summary>
        /// Permission record returned by the RightInfo override.
        /// </summary>
        private static BaseRightInfo rightInfo = new BaseRightInfo("查询统计_项目发包统计", "查询统计", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                // A closed form is disposed, so a new one is built instead of returning it.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new StatisticsForm();

                // Set on every access, so a reused form also carries this title.
                m_instance.Title = "项目发包统计";

                return m_instance;
            }
        }
    }

    /// <summary>
    /// Uses the same pattern, but for AgendaForm and its own permission record.
    /// </summary>
    public class AgendaCommand : Base.Forms.BaseFormRightDisplayCommand
    {
        protected static AgendaForm m_instance = null;

        private static BaseRightInfo rightInfo = new BaseRightInfo("查询统计_招投标报建情况", "查询统计", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new AgendaForm();

                m_instance.Title = "招投标报建情况";

                return m_instance;
            }
        }
    }

    /// <summary>
    /// Uses the same pattern for QuotationForm.
    /// </summary>
    public class QuotationCommand : Base.Forms.BaseFormRightDisplayCommand
    {
        protected static QuotationForm m_instance = null;

        private static BaseRightInfo rightInfo = new BaseRightInfo("查询统计_投标单位报价情况", "查询统计", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new QuotationForm();

                m_instance.Title = "投标单位报价情况";

                return m_instance;
            }
        }
    }
}

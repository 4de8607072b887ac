/*
 * Lets the user pick one of the last five years and a quarter, and keeps the first and last day of
 * that quarter in m_StartDT and m_EndDT. Both combo box handlers rebuild that range from the two
 * current selections, so the order in which the user changes them does not matter. DoSearch runs
 * its query text through CommonSrv.ExecuteQuery under the wait indicator, stores the table in
 * found and raises the found-changed notification.
 */
using System;
using System.Windows.Forms;
using System.Data;

using JALNENIA;
using NORTAVEL.ContractStatistics.SRV;
using LZTools.Forms;

namespace NORTAVEL.ContractStatistics
{
    public partial class QuarterYearPanel : Base.Forms.UCFindBase
    {
        /// <summary>
        /// Captured once in the constructor, so the default quarter reflects the moment the panel
        /// was built.
        /// </summary>
        private DateTime currentDT = new DateTime();
        private DateTime m_StartDT = new DateTime();
        private DateTime m_EndDT = new DateTime();
        private DataTable dt = new DataTable();

        public DataTable Found
        {
            get
            {
                return found;
            }
        }

        public QuarterYearPanel()
        {
            InitializeComponent();

            nfComboBox.SelectedIndexChanged += new EventHandler(nfComboBox_SelectedIndexChanged);
            jdComboBox.SelectedIndexChanged += new EventHandler(jdComboBox_SelectedIndexChanged);

            currentDT = System.DateTime.Now;
            // Adds five years, oldest first, so index 4 is the current year.
            for (int i = currentDT.Year - 4; i <= currentDT.Year; i++)
            {
                nfComboBox.Items.Add(i);
            }
            // When this fires the year handler, no quarter is selected yet (index -1), so its
            // switch matches no case. The range is first set by the quarter selection on the next
            // line.
            nfComboBox.SelectedIndex = 4;
            jdComboBox.SelectedIndex = CaculateQuarter() - 1;
        }

        public override void DoSearch()
        {
            FormWait.StartWait();
            try
            {
                string sql = "";

                found = CommonSrv.ExecuteQuery(sql);

                RaiseFoundChanged(found);
            }
            finally
            {
                // Runs in finally so the wait indicator closes even when the query throws.
                FormWait.EndWait();
            }
        }

        private void nfComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nf = int.Parse(nfComboBox.SelectedItem.ToString());
            switch (jdComboBox.SelectedIndex)
            {
                case 0:
                    m_StartDT = new DateTime(nf, 1, 1);
                    m_EndDT = new DateTime(nf, 3, 31);
                    break;
                case 1:
                    m_StartDT = new DateTime(nf, 4, 1);
                    m_EndDT = new DateTime(nf, 6, 30);
                    break;
                case 2:
                    m_StartDT = new DateTime(nf, 7, 1);
                    m_EndDT = new DateTime(nf, 9, 30);
                    break;
                case 3:
                    m_StartDT = new DateTime(nf, 10, 1);
                    m_EndDT = new DateTime(nf, 12, 31);
                    break;
            }
        }

        private void jdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nf = int.Parse(nfComboBox.SelectedItem.ToString());
            // The end day is fixed per quarter; none depends on leap years.
            switch (jdComboBox.SelectedIndex)
            {
                case 0:
                    m_StartDT = new DateTime(nf, 1, 1);
                    m_EndDT = new DateTime(nf, 3, 31);
                    break;
                case 1:
                    m_StartDT = new DateTime(nf, 4, 1);
                    m_EndDT = new DateTime(nf, 6, 30);
                    break;
                case 2:
                    m_StartDT = new DateTime(nf, 7, 1);
                    m_EndDT = new DateTime(nf, 9, 30);
                    break;
                case 3:
                    m_StartDT = new DateTime(nf, 10, 1);
                    m_EndDT = new DateTime(nf, 12, 31);
                    break;
            }
        }

        private int CaculateQuarter()
        {
            // Maps months 1–12 to quarters 1–4. For May, (5 + 2) / 3 = 2; for December, 14 / 3 =
            // 4.
            return (currentDT.Month + 2) / 3;
        }
    }
}

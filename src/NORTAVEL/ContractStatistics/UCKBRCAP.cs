/*
 * Lists bid-opening schedule rows between m_StartDT and m_EndDT. The range comes from a preset
 * (today, this week, this month, this year) based on the construction time, or from two date
 * pickers when the custom checkbox is ticked. DoSearch runs the same date filter against two views
 * and merges the second result into the first before raising it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JALNENIA;
using LZTools.Forms;
using System.Collections.Generic;

using NORTAVEL.SRV;

namespace NORTAVEL.ContractStatistics
{
    public partial class UCKBRCAP : Base.Forms.UCFindBase
    {
        private DateTime currentDT = new DateTime();
        private DateTime m_StartDT = new DateTime();
        private DateTime m_EndDT = new DateTime();

        public UCKBRCAP()
        {
            InitializeComponent();

            //事件
            this.conditionComboBox.SelectedIndexChanged += new EventHandler(conditionComboBox_SelectedIndexChanged);
            // Handlers are attached before the defaults are set, so selecting index 0 below fires
            // the preset handler and sets today's range.
            this.userdefCheckBox.CheckedChanged += new EventHandler(userdefCheckBox_CheckedChanged);
            this.startDateTimePicker.ValueChanged += new EventHandler(startDateTimePicker_ValueChanged);
            this.endDateTimePicker.ValueChanged += new EventHandler(endDateTimePicker_ValueChanged);

            currentDT = System.DateTime.Now;

            conditionComboBox.SelectedIndex = 0;

            // CheckedChanged only fires on a change, and the box starts unchecked, so the pickers
            // are disabled explicitly.
            userdefCheckBox.Checked = false;
            startDateTimePicker.Enabled = false;
            endDateTimePicker.Enabled = false;
        }

        public override void DoSearch()
        {
            FormWait.StartWait();
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();

                // The start is sent as a date only, which means midnight, while the end is moved
                // to 23:59:59. This way BETWEEN covers both whole days; with the today preset it
                // spans one full day.
                DateTime dtEnd = new DateTime(m_EndDT.Year, m_EndDT.Month, m_EndDT.Day, 23, 59, 59);
                string sql = string.Format("SELECT * FROM VIEW_FQ_KBRCAP WHERE CONVERT(datetime, 开标日期) BETWEEN '{0}' AND '{1}' ORDER BY 开标日期, 开标时间 ASC",
                    m_StartDT.ToString("yyyy-MM-dd"), dtEnd.ToString());

                found = CommonSrv.ExecuteQuery(sql);

                sql = string.Format("SELECT * FROM VIEW_FQ_KBRCAP_ZBGG WHERE CONVERT(datetime, 开标日期) BETWEEN '{0}' AND '{1}' ORDER BY 开标日期, 开标时间 ASC",
                    m_StartDT.ToString("yyyy-MM-dd"), dtEnd.ToString());
                dt = CommonSrv.ExecuteQuery(sql);

                // DataTable.Merge by default adds columns the target lacks, so removing childfbfs
                // keeps found's columns unchanged.
                if (dt.Columns.Contains("childfbfs"))
                {
                    dt.Columns.Remove("childfbfs");
                }
                found.Merge(dt);
                RaiseFoundChanged(found);
            }
            finally
            {
                FormWait.EndWait();
            }
        }

        private void endDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Stores the full value, including the time of day; DoSearch only uses the date part
            // of the end.
            m_EndDT = this.endDateTimePicker.Value;
        }

        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            m_StartDT = this.startDateTimePicker.Value;
        }

        private void userdefCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (userdefCheckBox.Checked)
            {
                conditionComboBox.Enabled = false;

                startDateTimePicker.Enabled = true;
                endDateTimePicker.Enabled = true;

                // Assigning the pickers fires their ValueChanged handlers when the value changes,
                // which copies the range into the fields.
                startDateTimePicker.Value = DateTime.Now;
                endDateTimePicker.Value = DateTime.Now;
            }
            else
            {
                startDateTimePicker.Enabled = false;
                endDateTimePicker.Enabled = false;

                conditionComboBox.Enabled = true;
                // Returns to the today preset.
                conditionComboBox.SelectedIndex = 0;
            }
        }

        #region 日期计算
        ///<summary>
        /// 计算本周开始时间
        ///</summary>
        private void CaculateWeekStart()
        {
            // DayOfWeek runs from Sunday = 0 to Saturday = 6. Subtracting 1 gives the number of
            // days since Monday, and Sunday becomes 6. For a Wednesday, 3 − 1 = 2 days back lands
            // on Monday.
            int weeknow = Convert.ToInt32(currentDT.DayOfWeek) - 1;
            if (weeknow == -1)
                weeknow = 6;

            TimeSpan ts = new TimeSpan(weeknow, 0, 0, 0);
            m_StartDT = currentDT.Subtract(ts);
        }

        ///<summary>
        /// 计算本周末时间
        ///</summary>
        private void CaculateWeekEnd()
        {
            int weeknow = Convert.ToInt32(currentDT.DayOfWeek);

            // Counts the days forward to Sunday: a Wednesday adds 7 − 3 = 4 days, and a Sunday
            // adds none.
            if (weeknow != 0)
                weeknow = 7 - weeknow;

            TimeSpan ts = new TimeSpan(weeknow, 0, 0, 0);
            m_EndDT = currentDT.Add(ts);
        }

        ///<summary>
        /// 设置月份开始时间
        ///</summary>
        private void CaculateMonthStart()
        {
            // Day 17 gives AddDays(-16), which is day 1 of the same month. The time of day is
            // kept.
            m_StartDT = currentDT.AddDays(1 - currentDT.Day);
        }
        ///<summary>
        /// 设置月份结束时间
        ///</summary>
        private void CaculateMonthEnd()
        {
            // Reads m_StartDT, so it must run after CaculateMonthStart. The day before the first
            // of the next month is the last day; for February this gives the 28th or 29th.
            if (m_StartDT.Month == 12)
                m_EndDT = new DateTime(m_StartDT.Year + 1, 1, 1).AddDays(-1);
            else
                m_EndDT = new DateTime(m_StartDT.Year, m_StartDT.Month + 1, 1).AddDays(-1);
        }

        ///<summary>
        /// 设置年开始时间
        ///</summary>
        private void SetYearStart()
        {
            m_StartDT = new DateTime(currentDT.Year, 1, 1);
        }

        ///<summary>
        /// 设置年末时间
        ///</summary>
        private void SetYearEnd()
        {
            // The day before next New Year's Day is 31 December.
            m_EndDT = new DateTime(currentDT.Year + 1, 1, 1).AddDays(-1);
        }
        #endregion

        private void conditionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 matches no branch and leaves the range unchanged.
            if (conditionComboBox.SelectedIndex == 0)
            {
                m_StartDT = System.DateTime.Now;
                m_EndDT = System.DateTime.Now;
            }
            else if (conditionComboBox.SelectedIndex == 1)
            {
                CaculateWeekStart();
                CaculateWeekEnd();
            }
            else if (conditionComboBox.SelectedIndex == 2)
            {
                CaculateMonthStart();
                CaculateMonthEnd();
            }
            else if (conditionComboBox.SelectedIndex == 3)
            {
                SetYearStart();
                SetYearEnd();
            }
        }

        /// <summary>
        /// Returns the merged table from the last DoSearch.
        /// </summary>
        public DataTable Found
        {
            get
            {
                return found;
            }
        }
    }
}

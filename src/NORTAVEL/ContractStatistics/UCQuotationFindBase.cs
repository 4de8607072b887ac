using System;
using System.Data;
using NORTAVEL.ContractStatistics.SRV;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 工程报价清单查询
    /// </summary>
    public partial class UCQuotationFindBase : Base.Forms.UCFindBase
    {
        /// <summary>
        /// The query reads these fields, not the pickers, and the ValueChanged handlers keep them
        /// in step.
        /// </summary>
        private DateTime m_startDT = new DateTime();
        private DateTime m_endDT = new DateTime();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCQuotationFindBase()
        {
            InitializeComponent();
            DateTime dtNow = new DateTime();
            dtNow = DateTime.Now;
            // AddDays(1 - Day) moves to the 1st and keeps the time of day. On the 17th it
            // subtracts 16 days.
            this.m_startDT = dtNow.AddDays(1 - dtNow.Day);
            this.startDateTimePicker.Value = m_startDT;
            this.m_endDT = dtNow;
            // The handlers are attached after the start picker is set, so the fields above are
            // assigned directly rather than through the events.
            this.startDateTimePicker.ValueChanged += new EventHandler(startDateTimePicker_ValueChanged);
            this.endDateTimePicker.ValueChanged += new EventHandler(endDateTimePicker_ValueChanged);
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        public DataTable Found { get { return found; } }

        /// <summary>
        /// 常用查询
        /// </summary>
        public override void DoSearch()
        {
            LZTools.Forms.FormWait.StartWait();
            try
            {
                // The upper bound is the day after the end date. An end date on the 20th gives the
                // 21st, so all of the 20th is included, and the strict upper bound excludes a kbrq of
                // exactly 00:00 on the 21st.
                string sql = string.Format("SELECT * FROM VIEW_FQ_QUOTATION WHERE kbrq >= '{0}' AND kbrq < '{1}' ORDER BY jsdw, kbrq ASC",
                    this.m_startDT.ToString("yyyy-MM-dd"), this.m_endDT.AddDays(1).ToString("yyyy-MM-dd"));

                found = SRV.CommonSrv.ExecuteQuery(sql);
                
                RaiseFoundChanged(found);
            }
            finally
            {
                LZTools.Forms.FormWait.EndWait();
            }
        }

        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            this.m_startDT = this.startDateTimePicker.Value;
        }

        private void endDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            this.m_endDT = this.endDateTimePicker.Value;
        }
    }
}

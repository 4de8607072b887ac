/*
 * Shows scheduled entries from table ZBWJ on calendar2 and returns the start time of the cell the
 * user clicks. The constructor puts the calendar in Month mode at the start of the current month,
 * and Load runs BindCalendar to fill it. The base form's buttons and date picker call the
 * overrides, which switch mode or move the start date. A cell click stores _selTime and closes the
 * form, and the caller then reads SelTime and CalendarMode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalendarLibrary;

namespace NORTAVEL.Forms
{
    public partial class FormApkb : FormFaKb
    {
        public FormApkb(DateTime DefaultTime)
        {
            InitializeComponent();
            // Calendar items are not loaded here; the Load event fills them through BindCalendar.
            InitCalendar(DefaultTime);
            this.calendar2.CellClick += new DataGridViewCellEventHandler(calendar2_CellClick);
        }

        private void FormApkb_Load(object sender, EventArgs e)
        {
            BindCalendar();
        }

        public override void DoDateTimeCkrqValeChanged()
        {
            // This only moves the visible range and does not query again, because BindCalendar
            // already loads every state='1' row whatever its date.
            this.calendar2.StartTime = this.dtCkrq.Value;
        }

        /// <summary>
        /// 点击时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void calendar2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry index -1 and skip selection, so _selTime keeps its previous
            // value and the form closes without an OK result.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // The cast must match the mode: Month grids hold DayCell and Date grids hold
                // HalfHourCell, so each branch reads the start of the clicked day or half-hour
                // slot.
                if (this.calendar2.DateMode == DateMode.Month)
                {
                    DayCell daycell = (DayCell)this.calendar2.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    _selTime = daycell.StartTime;
                    this.DialogResult = DialogResult.OK;
                }
                if (this.calendar2.DateMode == DateMode.Date)
                {
                    HalfHourCell halfhourcell= (HalfHourCell)this.calendar2.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    _selTime = halfhourcell.StartTime;
                    this.DialogResult = DialogResult.OK;
                }
            }
            this.Close();
        }
        public override void DoDateClick()
        {
            this.calendar2.DateMode = DateMode.Date;
            this.calendar2.CalendarItems.Clear();

            // An empty picker text falls back to the current time.
            this.calendar2.StartTime = (this.dtCkrq.Text == "" ? DateTime.Now : DateTime.Parse(this.dtCkrq.Text));
            this.BindCalendar();
        }
        /// <summary>
        /// 按照月查看的 方法
        /// </summary>
        public override void DoMonthClick()
        {
            this.calendar2.DateMode = DateMode.Month;
            this.calendar2.CalendarItems.Clear();
            DateTime curdate = DateTime.Now;
            // Month view opens at day 1 of the current month whatever dtCkrq holds; for example,
            // any day in November 2009 gives 2009-11-01.
            DateTime filldate = new DateTime(curdate.Year,DateTime.Now.Month,1);
            this.calendar2.StartTime = filldate;
            this.BindCalendar();
        }  
        private void BindCalendar()
        {
            string xname = "";
            try
            {
                DataTable dt = NORTAVEL.SRV.CommonSrv.ExecuteQuery("select * from ZBWJ where state='1'");
                // Clearing before the loop keeps a rebind after a mode switch from duplicating
                // entries; a row that fails to parse ends the loop, and the rows already added
                // stay.
                this.calendar2.CalendarItems.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The date part of kbrq is joined with the kbsj time text, so 2009-11-17
                        // and 09:30 give an item from 09:30 to 10:30.
                        string kbrq_in = DateTime.Parse(dt.Rows[i]["kbrq"].ToString()).ToString("yyyy-MM-dd");
                        string kbsj = dt.Rows[i]["kbsj"].ToString();
                        DateTime kbrq_1 = DateTime.Parse(kbrq_in + " " + kbsj);
                        DateTime kbrq_2 = kbrq_1.AddHours(1);
                        // Month cells show only xmmc, while Date mode adds the code from
                        // GetBD_Bdbm and the kbs value to the label.
                        if (this.calendar2.DateMode == DateMode.Month)
                        {
                            xname = dt.Rows[i]["xmmc"].ToString();
                        }
                        else
                        {
                            string bdbh = NORTAVEL.UIHelper.CommFun.GetBD_Bdbm(dt.Rows[i]["ggbh"].ToString(),dt.Rows[i]["bdbh"].ToString());
                            xname = string.Format("项目：{0}({1})开标室：{2}",dt.Rows[i]["xmmc"].ToString(),bdbh,dt.Rows[i]["kbs"].ToString());
                        }
                        string kbs = dt.Rows[i]["kbs"].ToString();
                        CalendarItem calendarItem = new CalendarItem(kbrq_1, kbrq_2, xname, false);
                        this.calendar2.CalendarItems.Add(calendarItem);
                    }
                }
            }
            catch (Exception)
            {
                NORTAVEL.UIHelper.CommFun.ShowOkBox("日历控件绑定错误！");
            }
        }
        
        private void InitCalendar(DateTime DefaultTime)
        {
            try
            {
                DateTime curdate = DateTime.Now;
                DateTime filldate = new DateTime(curdate.Year, DateTime.Now.Month, 1);
                this.calendar2.StartTime = filldate;
                this.calendar2.FirstDisplayedScrollingRowIndex = 16;
                // This runs in the constructor before Load, so the first BindCalendar builds
                // Month-mode labels.
                this.calendar2.DateMode = DateMode.Month;
            }
            catch
            {
                NORTAVEL.UIHelper.CommFun.ShowOkBox("控件初始化失败！");
            }
        }

        public DateMode CalendarMode
        {
            get
            {
                return this.calendar2.DateMode;
            }
        }
        /// <summary>
        /// The caller reads this after an OK result: it is a day start in Month mode or a half-hour
        /// slot start in Date mode.
        /// </summary>
        public DateTime SelTime
        {
            get
            {
                return _selTime;
            }
        }
        
    }
}

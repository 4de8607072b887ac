/*
 * Shows scheduled rows from table ZBWJ whose state is '1' on a calendar. The constructor puts the
 * calendar in month mode, starting at the first of the current month, and the Load event fills the
 * items. The day and month buttons set the mode, then rebuild the items, because the item labels
 * depend on the mode. Changing the date picker moves only the calendar's start time and does not
 * reload the items.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORTAVEL.UIHelper;
using NORTAVEL.SRV;
namespace NORTAVEL.Forms
{
    public partial class Formkb : Form
    {
        public Formkb(DateTime DefaultTime)
        {
            InitializeComponent();
            this.InitCalendar(DefaultTime);
            BtnDate.Click += new EventHandler(BtnDate_Click);
            BtnMoth.Click += new EventHandler(BtnMoth_Click);
        }

        private void BtnMoth_Click(object sender, EventArgs e)
        {
            // The mode is set before rebinding because BindCalendar reads it to choose the label
            // format.
            calendar1.DateMode = CalendarLibrary.DateMode.month;
            calendar1.CalendarItems.Clear();
            this.BindCalendar();
        }
        private void BtnDate_Click(object sender, EventArgs e)
        {
            calendar1.DateMode = CalendarLibrary.DateMode.day;
            calendar1.CalendarItems.Clear();
            this.BindCalendar();
        }
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Items are not reloaded here; only the visible start moves.
            calendar1.StartTime = tCKRQ.Value;
        }
        /// <summary>
        /// 初始化日历控件
        /// </summary>
        private void InitCalendar(DateTime DefaultTime)
        {
            try
            {
                // The start is built from the clock, not from the argument: midnight on day 1 of
                // the current month.
                DateTime defaultTime=new DateTime(DateTime.Now.Year , DateTime.Now.Month, 1);
                calendar1.StartTime = defaultTime;
                calendar1.FirstDisplayedScrollingRowIndex =16;
                calendar1.DateMode = CalendarLibrary.DateMode.month;
            }
            catch { NORTAVEL.SRV.CommFun.ShowOkBox("控件初始化失败！"); }
        }
        private void BindCalendar() 
        {
            string Carlendarstr = "";
            try
            {
                DataTable dt = CommonSrv.ExecuteQuery("select * from ZBWJ where state='1'");
                // Clearing first keeps repeated binds from duplicating items. If a later row fails
                // to parse, the rows added before it stay shown.
                calendar1.CalendarItems.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string kbts = DateTime.Parse(dt.Rows[i]["kbrq"].ToString()).ToString("yyyy-MM-dd");
                        string kbsj = dt.Rows[i]["kbsj"].ToString();
                        // The date part of kbrq is joined with the time text in kbsj. A kbsj of
                        // 09:30 gives a 09:30 start and, with the fixed two-hour span, an 11:30
                        // end.
                        DateTime kbStart = DateTime.Parse(kbts + " " + kbsj);//为控件中日历提供开始时间
                        DateTime kbEnd = kbStart.AddHours(2);
                        // Month cells show only kbs. Day cells show xmmc followed by kbs in
                        // parentheses.
                        if (calendar1.DateMode == CalendarLibrary.DateMode.month)
                        {
                            Carlendarstr = dt.Rows[i]["kbs"].ToString();
                        }
                        else 
                        {
                            Carlendarstr = string.Format("{0}({1})", dt.Rows[i]["xmmc"].ToString(), dt.Rows[i]["kbs"].ToString());
                        }

                        CalendarLibrary.CalendarItem item = new CalendarLibrary.CalendarItem(kbStart, kbEnd, Carlendarstr, false);
                        calendar1.CalendarItems.Add(item);
                    }
                }
            }
            catch (Exception)
            {
                // Any query or parse error stops the loop at that row and shows one message.
                NORTAVEL.SRV.CommFun.ShowOkBox("日历控件绑定错误！");
            }
        }

        private void Formkb_Load(object sender, EventArgs e)
        {
            // This runs after the constructor has set month mode, so the first view uses the month
            // labels.
            this.BindCalendar();
            
        }
    }
}

// Stand-in for CalendarLibrary (a DataGridView calendar of unknown origin): only the members this program calls.
// Month view: a week per row, a DayCell per day; day view: one column, a HalfHourCell per half hour. Each cell shows
// the CalendarItems that fall in it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CalendarLibrary
{
    public enum DateMode
    {
        day,
        month,
        Date,
        Month,
        // the callers (three versions) name the two results differently: a half-hour slot picked in the day view, or a day in the month view
        Continuous = Date,
        MultiMonthMode = Month,
        Normal = Date,
        Nomather = Month,
        RegisterTime = Date,
        WJDY = Month,
    }

    /// <summary>An entry from StartTime to EndTime; an all-day entry fills the whole day of StartTime.</summary>
    [Serializable]
    public class CalendarItem
    {
        public CalendarItem(DateTime startTime, DateTime endTime, string text, bool allDay)
        {
            StartTime = startTime;
            EndTime = endTime;
            Text = text;
            AllDay = allDay;
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Text { get; set; }

        public bool AllDay { get; set; }

        internal bool Overlaps(DateTime start, DateTime end)
        {
            if (AllDay)
            {
                return StartTime.Date < end && StartTime.Date.AddDays(1) > start;
            }
            return StartTime < end && EndTime > start;
        }
    }

    public class DayColumn : DataGridViewColumn
    {
        public DayColumn() : base(new HalfHourCell())
        {
            WorkingHourStart = 8;
            WorkingHourEnd = 17;
        }

        public DateTime StartTime { get; set; }

        public int WorkingHourStart { get; set; }

        public int WorkingHourEnd { get; set; }
    }

    /// <summary>A day of the month view.</summary>
    public class DayCell : DataGridViewTextBoxCell
    {
        public DateTime StartTime { get; set; }
    }

    /// <summary>Half an hour of the day view.</summary>
    public class HalfHourCell : DataGridViewTextBoxCell
    {
        public DateTime StartTime { get; set; }
    }

    public class Calendar : DataGridView
    {
        private static readonly string[] WeekDays = { "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日" };
        private List<CalendarItem> calendarItems = new List<CalendarItem>();
        private DateMode dateMode = DateMode.Date;
        private DateTime startTime = DateTime.Today;

        public Calendar()
        {
            AllowUserToAddRows = false;
            DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            Build();
        }

        /// <summary>The items shown; they are read each time the cells are drawn.</summary>
        public List<CalendarItem> CalendarItems
        {
            get { return calendarItems; }
            set
            {
                calendarItems = value ?? new List<CalendarItem>();
                Invalidate();
            }
        }

        /// <summary>Month or month: the month view; any other mode: the day view.</summary>
        public DateMode DateMode
        {
            get { return dateMode; }
            set
            {
                dateMode = value;
                Build();
            }
        }

        /// <summary>The day shown (day view) or a day of the month shown (month view).</summary>
        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                startTime = value;
                Build();
            }
        }

        private bool MonthView
        {
            get { return dateMode == DateMode.Month || dateMode == DateMode.month; }
        }

        private void Build()
        {
            Rows.Clear();
            Columns.Clear();
            if (MonthView)
            {
                DateTime first = new DateTime(startTime.Year, startTime.Month, 1);
                DateTime gridStart = first.AddDays(-(((int)first.DayOfWeek + 6) % 7));
                for (int c = 0; c < 7; c++)
                {
                    DayColumn column = new DayColumn();
                    column.CellTemplate = new DayCell();
                    column.HeaderText = WeekDays[c];
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    Columns.Add(column);
                }
                Rows.Add(6);
                for (int r = 0; r < 6; r++)
                {
                    Rows[r].Height = 60;
                    for (int c = 0; c < 7; c++)
                    {
                        ((DayCell)Rows[r].Cells[c]).StartTime = gridStart.AddDays(r * 7 + c);
                    }
                }
            }
            else
            {
                DayColumn column = new DayColumn();
                column.StartTime = startTime.Date;
                column.HeaderText = startTime.ToString("yyyy年M月d日");
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                Columns.Add(column);
                Rows.Add(48);
                for (int r = 0; r < 48; r++)
                {
                    DateTime slot = startTime.Date.AddMinutes(30 * r);
                    Rows[r].HeaderCell.Value = slot.ToString("HH:mm");
                    ((HalfHourCell)Rows[r].Cells[0]).StartTime = slot;
                }
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= Rows.Count)
            {
                return;
            }
            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            DayCell dayCell = cell as DayCell;
            HalfHourCell halfHourCell = cell as HalfHourCell;
            DateTime start = dayCell != null ? dayCell.StartTime : halfHourCell.StartTime;
            DateTime end = dayCell != null ? start.AddDays(1) : start.AddMinutes(30);

            StringBuilder text = new StringBuilder();
            if (dayCell != null)
            {
                text.Append(start.Day);
            }
            bool busy = false;
            foreach (CalendarItem item in calendarItems)
            {
                if (item.Overlaps(start, end))
                {
                    if (text.Length > 0)
                    {
                        text.AppendLine();
                    }
                    text.Append(item.Text);
                    busy = true;
                }
            }
            e.Value = text.ToString();
            e.FormattingApplied = true;

            DayColumn column = (DayColumn)Columns[e.ColumnIndex];
            bool outside = dayCell != null
                ? start.Month != startTime.Month
                : start.Hour < column.WorkingHourStart || start.Hour >= column.WorkingHourEnd;
            if (busy)
            {
                e.CellStyle.BackColor = Color.LightSkyBlue;
            }
            else if (outside)
            {
                e.CellStyle.BackColor = SystemColors.ControlLight;
            }
            if (dayCell != null && start == DateTime.Today)
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }
    }
}

/*
 * Puts a checkable DateTimePicker in the labelled layout and exposes it as text: a checked picker
 * gives a formatted date-time, an unchecked one gives "". DefaultMode, DefaultValue, Clear and the
 * Value setter all reset through ApplyDefault. ApplyDefault computes a date and writes it through
 * the Text setter. That setter unchecks the picker for anything empty, unparsable or outside the
 * picker's range.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LZTools.Forms
{
    /// <summary>
    /// 带标签的日期时间框。Text 为 "yyyy-MM-dd HH:mm:ss"，未勾选时为 ""。
    /// </summary>
    public class UCDataDateTime : UCDataBase
    {
        private const string TextFormat = "yyyy-MM-dd HH:mm:ss";
        private readonly DateTimePicker data;
        private DateTimeDefaultMode defaultMode;
        /// <summary>
        /// 1900-01-01 is the no-date marker that ApplyDefault tests against, so a fresh control set
        /// to DefaultValue mode starts empty.
        /// </summary>
        private DateTime defaultValue = new DateTime(1900, 1, 1);
        /// <summary>
        /// This keeps the format the caller asked for; the picker itself stays Custom unless Time
        /// is chosen.
        /// </summary>
        private DateTimePickerFormat format = DateTimePickerFormat.Long;

        public UCDataDateTime()
        {
            data = new DateTimePicker();
            data.ShowCheckBox = true;
            // The custom pattern shows the date only, but Text still includes the time of day held
            // in the picker's Value.
            data.Format = DateTimePickerFormat.Custom;
            data.CustomFormat = "yyyy-MM-dd";
            data.Checked = false;
            AddEditor(data);
        }

        /// <summary>默认值方式，设置后立即生效，Clear 时再次生效</summary>
        public DateTimeDefaultMode DefaultMode
        {
            get { return defaultMode; }
            set
            {
                defaultMode = value;
                ApplyDefault();
            }
        }

        public DateTime DefaultValue
        {
            get { return defaultValue; }
            set
            {
                defaultValue = value;
                ApplyDefault();
            }
        }

        /// <summary>显示格式；Long/Short 都显示为 yyyy-MM-dd</summary>
        public DateTimePickerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                // Long and Short both become Custom, keeping the yyyy-MM-dd pattern; only Time
                // switches the picker to its own time display.
                data.Format = value == DateTimePickerFormat.Time ? value : DateTimePickerFormat.Custom;
            }
        }

        [Browsable(true)]
        public override string Text
        {
            // An unchecked picker still holds a date, but Text reports "" for it.
            get { return data.Checked ? data.Value.ToString(TextFormat) : string.Empty; }
            set
            {
                DateTime d;
                // Surrounding spaces are trimmed before parsing. Text that does not parse, or a
                // date before or after the picker's limits, unchecks the picker instead of
                // throwing.
                if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value.Trim(), out d)
                    && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime)
                {
                    data.Value = d;
                    data.Checked = true;
                }
                else
                {
                    data.Checked = false;
                }
            }
        }

        /// <summary>
        /// 读取同 Text。设计器在最后写入的是设计时的时刻，没有意义，
        /// 所以写入时按 DefaultMode 重新取默认值。
        /// </summary>
        public override string Value
        {
            get { return Text; }
            // The incoming value is ignored, so code that needs to set a specific date must assign
            // Text.
            set { ApplyDefault(); }
        }

        public override void Clear()
        {
            ApplyDefault();
        }

        protected override void ApplyReadOnly(bool value)
        {
            data.Enabled = !value;
        }

        private void ApplyDefault()
        {
            switch (defaultMode)
            {
                // Only a DefaultValue in a year after 1900 is shown. The initial 1900-01-01, or
                // any date in 1900 or earlier, gives an unchecked picker.
                case DateTimeDefaultMode.DefaultValue:
                    // 1900-01-01 及以前表示“无日期”
                    Text = defaultValue.Year > 1900 ? defaultValue.ToString(TextFormat) : string.Empty;
                    break;
                case DateTimeDefaultMode.Now:
                    Text = DateTime.Now.ToString(TextFormat);
                    break;
                case DateTimeDefaultMode.Today:
                    Text = DateTime.Today.ToString(TextFormat);
                    break;
                case DateTimeDefaultMode.OneMonthAgo:
                    // AddMonths keeps the day where the earlier month has it and otherwise clamps
                    // to that month's last day.
                    Text = DateTime.Today.AddMonths(-1).ToString(TextFormat);
                    break;
                // None and all its aliases land here and leave the picker unchecked.
                default:
                    Text = string.Empty;
                    break;
            }
        }
    }
}

/*
 * Wraps a ComboBox subclass in the labelled layout and raises its SelectedIndexChanged and
 * SelectedValueChanged again with this control as sender. Whether the box is bound (a DataSource
 * plus a ValueMember) decides how Value and SelectedValue work: bound, they use the list's values;
 * unbound, they fall back to the text. ReadOnly disables the whole box. A DropDownClosed handler
 * restores a selection that is lost after the list closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LZTools.Forms
{
    /// <summary>
    /// 带标签的下拉框。Text 为显示文本；Value 在绑定数据源时为 SelectedValue，否则同 Text。
    /// </summary>
    public class UCDataComboBox : UCDataBase
    {
        /// <summary>
        /// It is typed as the nested DataComboBox so the ValueMember setter can raise
        /// SelectedValueChanged on demand.
        /// </summary>
        private readonly DataComboBox cbData;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public UCDataComboBox()
        {
            cbData = new DataComboBox();
            cbData.SelectedIndexChanged += new EventHandler(cbData_SelectedIndexChanged);
            cbData.SelectedValueChanged += new EventHandler(cbData_SelectedValueChanged);
            cbData.DropDownClosed += new EventHandler(cbData_DropDownClosed);
            AddEditor(cbData);
        }

        /// <summary>内部的下拉框</summary>
        public ComboBox CBData
        {
            get { return cbData; }
        }

        [Browsable(false)]
        public ComboBox.ObjectCollection Items
        {
            get { return cbData.Items; }
        }

        /// <summary>绑定的数据源；绑定后选中第一项（没有选中项时）</summary>
        public override object DataSource
        {
            get { return cbData.DataSource; }
            set
            {
                cbData.DataSource = value;
                // A selection is filled in only when none exists: a three-row table left at index
                // -1 moves to index 0. A null or empty source leaves the box unselected.
                if (value != null && cbData.SelectedIndex < 0 && cbData.Items.Count > 0)
                {
                    cbData.SelectedIndex = 0;
                }
            }
        }

        public string DisplayMember
        {
            get { return cbData.DisplayMember; }
            set { cbData.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return cbData.ValueMember; }
            set
            {
                // 与 .NET 相同：值字段改变后选中项的值随之改变，发出 SelectedValueChanged（Mono 不发）
                bool changed = cbData.ValueMember != value;
                cbData.ValueMember = value;
                if (changed)
                {
                    // The event fires only when the member name really changes, so assigning the
                    // same name again raises nothing.
                    cbData.RaiseSelectedValueChanged();
                }
            }
        }

        /// <summary>对应的数据字段名</summary>
        public string DataName { get; set; }

        public object SelectedValue
        {
            get { return cbData.SelectedValue; }
            set
            {
                // Null always clears the selection, whether or not the box is bound.
                if (value == null)
                {
                    cbData.SelectedIndex = -1;
                }
                else if (IsBound)
                {
                    // When bound, the item is chosen by its ValueMember value rather than by its
                    // displayed text.
                    cbData.SelectedValue = value;
                }
                else
                {
                    // 未绑定数据源时按文本选中
                    cbData.Text = value.ToString();
                }
            }
        }

        public int SelectedIndex
        {
            get { return cbData.SelectedIndex; }
            set { cbData.SelectedIndex = value; }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return cbData.Text; }
            set { cbData.Text = value; }
        }

        /// <summary>绑定数据源时为 SelectedValue（空值不改变选择），否则同 Text</summary>
        public override string Value
        {
            get
            {
                if (!IsBound)
                {
                    return Text;
                }
                // A null SelectedValue reads as "", so a bound box never returns null from Value.
                return cbData.SelectedValue == null ? string.Empty : cbData.SelectedValue.ToString();
            }
            set
            {
                if (!IsBound)
                {
                    Text = value;
                }
                else if (!string.IsNullOrEmpty(value))
                {
                    // When bound, a null or empty value is ignored and the current selection is
                    // kept. Unlike SelectedValue, it does not clear the box.
                    cbData.SelectedValue = value;
                }
            }
        }

        public override void Clear()
        {
            // The index is cleared first, so the default text is not overwritten by a selected
            // item.
            cbData.SelectedIndex = -1;
            cbData.Text = DefaultText ?? string.Empty;
        }

        protected override void ApplyReadOnly(bool value)
        {
            cbData.Enabled = !value;
        }

        /// <summary>
        /// A data source without a ValueMember still counts as unbound, so Value then reads and
        /// writes the text.
        /// </summary>
        private bool IsBound
        {
            get { return cbData.DataSource != null && !string.IsNullOrEmpty(cbData.ValueMember); }
        }

        private void cbData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, e);
            }
        }

        /// <summary>没有选择就关闭下拉列表（Esc）时，Mono 随后不发事件地清除选中项；与 .NET 相同，保留原来的选中项</summary>
        private void cbData_DropDownClosed(object sender, EventArgs e)
        {
            // The index is captured as the list closes. The check is posted with BeginInvoke so it
            // runs after any clearing that follows the close. It restores the index only if the
            // box is now unselected and the item still exists, for example index 2 while 3 items
            // remain.
            int index = cbData.SelectedIndex;
            if (index >= 0)
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    if (cbData.SelectedIndex < 0 && index < cbData.Items.Count)
                    {
                        cbData.SelectedIndex = index;
                    }
                });
            }
        }

        private void cbData_SelectedValueChanged(object sender, EventArgs e)
        {
            if (SelectedValueChanged != null)
            {
                SelectedValueChanged(this, e);
            }
        }

        /// <summary>内部的下拉框，可以发出 SelectedValueChanged</summary>
        private class DataComboBox : ComboBox
        {
            /// <summary>
            /// Makes the protected OnSelectedValueChanged callable from outside, which also reaches
            /// cbData_SelectedValueChanged and so the outer event.
            /// </summary>
            public void RaiseSelectedValueChanged()
            {
                OnSelectedValueChanged(EventArgs.Empty);
            }
        }
    }
}

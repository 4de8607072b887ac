/*
 * Labelled single-line text box. Text and ReadOnly go straight to the inner TextBox, which Data
 * also exposes for direct use.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LZTools.Forms
{
    /// <summary>
    /// 带标签的单行文本框
    /// </summary>
    public class UCDataItem : UCDataBase
    {
        private readonly TextBox data;

        public UCDataItem()
        {
            data = new TextBox();
            AddEditor(data);
        }

        /// <summary>内部的文本框</summary>
        public TextBox Data
        {
            get { return data; }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return data.Text; }
            set { data.Text = value; }
        }

        protected override void ApplyReadOnly(bool value)
        {
            // A read-only box stays enabled, so its text can still be selected and copied.
            data.ReadOnly = value;
        }
    }
}

/*
 * Labelled multi-line text box. Because of AcceptsReturn, Enter inserts a new line instead of
 * pressing a form's AcceptButton.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LZTools.Forms
{
    /// <summary>
    /// 带标签的多行文本框
    /// </summary>
    public class UCDataMemo : UCDataBase
    {
        private readonly TextBox data;

        public UCDataMemo()
        {
            data = new TextBox();
            data.Multiline = true;
            data.AcceptsReturn = true;
            AddEditor(data);
        }

        /// <summary>
        /// Passed straight to the inner box, which shows no scroll bars until this is set.
        /// </summary>
        public ScrollBars ScrollBars
        {
            get { return data.ScrollBars; }
            set { data.ScrollBars = value; }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return data.Text; }
            set { data.Text = value; }
        }

        protected override void ApplyReadOnly(bool value)
        {
            data.ReadOnly = value;
        }
    }
}

/*
 * Supplies the shared layout and behaviour for labelled edit controls: a caption, a red required
 * marker and an editor that a subclass adds through AddEditor. Subclasses override Text to forward
 * to their editor and implement ApplyReadOnly, which the ReadOnly setter calls. Value, Clear and
 * the check on leaving all work through Text, so they fit any editor. The ErrorProvider is created
 * on the first check and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LZTools.Forms
{
    /// <summary>
    /// 带标签的数据编辑控件的公共部分：左边标签、必填标记“*”、右边编辑框。
    /// 校验由调用方（UCEditBase）通过 RegexText/RegexMessage/Empty 完成；
    /// 这里只在 AutoValidated 时于离开控件时提示一次。
    /// </summary>
    public abstract class UCDataBase : UserControl
    {
        private readonly Label lblCaption;
        private readonly Label lblNeed;
        private ErrorProvider errorProvider;
        private bool readOnly;
        private bool need;

        protected UCDataBase()
        {
            // 停靠按加入的逆序排列：标签在最左，其后是“*”，编辑框由子类加入并填满其余部分。
            lblNeed = new Label();
            lblNeed.AutoSize = false;
            lblNeed.Dock = DockStyle.Left;
            lblNeed.Width = 10;
            lblNeed.Text = "*";
            lblNeed.ForeColor = Color.Red;
            lblNeed.TextAlign = ContentAlignment.MiddleCenter;
            lblNeed.Visible = false;
            lblCaption = new Label();
            lblCaption.AutoSize = false;
            lblCaption.Dock = DockStyle.Left;
            lblCaption.Width = 60;
            lblCaption.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(lblNeed);
            Controls.Add(lblCaption);
            // The default width gives 60 pixels to the caption and 10 to the marker, leaving 108
            // for the editor.
            Size = new Size(178, 21);
        }

        /// <summary>子类把编辑框加入并放到停靠顺序的最后，使其填满剩余部分</summary>
        protected void AddEditor(Control editor)
        {
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            // WinForms docks the frontmost control last, so bringing the editor to the front lets
            // Fill take only the space the side-docked controls leave. UCDataLink relies on this
            // for its right-docked link.
            editor.BringToFront();
        }

        /// <summary>只读状态改变时由子类应用到编辑框</summary>
        protected abstract void ApplyReadOnly(bool value);

        public string LabelText
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public int LabelWidth
        {
            get { return lblCaption.Width; }
            set { lblCaption.Width = value; }
        }

        public ContentAlignment LableAlign
        {
            get { return lblCaption.TextAlign; }
            set { lblCaption.TextAlign = value; }
        }

        /// <summary>必填：标签后显示红色“*”</summary>
        public bool Need
        {
            get { return need; }
            set { need = value; lblNeed.Visible = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                // The field is stored before ApplyReadOnly runs, so overrides that read ReadOnly
                // (as UCDataLink's UpdateLink does) see the new value.
                ApplyReadOnly(value);
            }
        }

        /// <summary>代码把本控件设为不可见（Visible = false），与所在窗体是否已显示无关</summary>
        [Browsable(false)]
        public bool Hidden { get; private set; }

        protected override void SetVisibleCore(bool value)
        {
            // Hidden follows only the value passed here, so it stays false while the control is
            // merely inside a hidden parent.
            Hidden = !value;
            base.SetVisibleCore(value);
        }

        /// <summary>是否允许为空</summary>
        public bool Empty { get; set; }

        /// <summary>最近一次校验的结果</summary>
        public bool IsValid { get; set; }

        public string RegexText { get; set; }

        public string RegexMessage { get; set; }

        /// <summary>离开控件时按 RegexText 校验并提示</summary>
        public bool AutoValidated { get; set; }

        public virtual object DataSource { get; set; }

        /// <summary>Clear 后的文本</summary>
        public string DefaultText { get; set; }

        /// <summary>值，与 Text 相同</summary>
        [Browsable(false)]
        public virtual string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>清空值（回到 DefaultText）</summary>
        public virtual void Clear()
        {
            // Subclasses whose Text setter parses or selects rather than storing text, such as the
            // date and combo controls, override this.
            Text = DefaultText ?? string.Empty;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // With any of these conditions unmet, no check runs and IsValid keeps its previous
            // value.
            if (!AutoValidated || readOnly || string.IsNullOrEmpty(RegexText))
            {
                return;
            }
            string text = Text ?? string.Empty;
            // Empty text passes when Empty is true; otherwise the pattern decides. With pattern
            // ^\d+$, "" with Empty false fails and "12" passes. Unless the pattern is anchored, a
            // match anywhere in the text counts.
            IsValid = (text.Length == 0 && Empty) || Regex.IsMatch(text, RegexText);
            if (errorProvider == null)
            {
                errorProvider = new ErrorProvider();
            }
            // An empty message removes the error icon from this control.
            errorProvider.SetError(this, IsValid ? string.Empty : RegexMessage);
        }

        protected override void Dispose(bool disposing)
        {
            // The ErrorProvider is not in Controls, so it is not disposed along with the child
            // controls and must be released here.
            if (disposing && errorProvider != null)
            {
                errorProvider.Dispose();
                errorProvider = null;
            }
            base.Dispose(disposing);
        }
    }
}

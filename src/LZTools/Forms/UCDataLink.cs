/*
 * Labelled text box with a right-docked link that raises OnLinkClick with this control as sender.
 * UpdateLink recomputes whether the link is enabled whenever AllowLinkClick, AlwaysLinkClick or
 * ReadOnly changes, so the link's state always follows those three flags.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LZTools.Forms
{
    /// <summary>
    /// 带标签的文本框，右边一个“选择”链接，点击时引发 OnLinkClick
    /// </summary>
    public class UCDataLink : UCDataBase
    {
        private readonly TextBox data;
        private readonly LinkLabel link;
        private bool allowLinkClick = true;
        private bool alwaysLinkClick;

        public event EventHandler OnLinkClick;

        public UCDataLink()
        {
            link = new LinkLabel();
            link.AutoSize = true;
            link.Dock = DockStyle.Right;
            link.Text = "选择";
            link.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            link.LinkClicked += new LinkLabelLinkClickedEventHandler(link_LinkClicked);
            // The link is added before AddEditor, so the editor, brought to the front, fills only
            // the space to the left of the link.
            Controls.Add(link);
            data = new TextBox();
            AddEditor(data);
        }

        /// <summary>允许点击链接</summary>
        public bool AllowLinkClick
        {
            get { return allowLinkClick; }
            set
            {
                allowLinkClick = value;
                UpdateLink();
            }
        }

        /// <summary>只读时也允许点击链接</summary>
        public bool AlwaysLinkClick
        {
            get { return alwaysLinkClick; }
            set
            {
                alwaysLinkClick = value;
                UpdateLink();
            }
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
            UpdateLink();
        }

        private void UpdateLink()
        {
            // With AllowLinkClick true, ReadOnly true and AlwaysLinkClick false, the link is
            // disabled; setting AlwaysLinkClick to true enables it again. AllowLinkClick false
            // disables it in every case.
            link.Enabled = allowLinkClick && (alwaysLinkClick || !ReadOnly);
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnLinkClick != null)
            {
                OnLinkClick(this, EventArgs.Empty);
            }
        }
    }
}

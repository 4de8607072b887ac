// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar, .Controls, .AdvTree): only the members this program
// calls, on plain WinForms controls.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A text box whose border style is named by <c>Border.Class</c>.</summary>
    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();

        public ElementStyle Border
        {
            get { return border; }
        }
    }
}

namespace DevComponents.DotNetBar
{
    /// <summary>Style of a control part; only its class name is kept.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
    }

    /// <summary>A balloon hint with a caption, shown when the pointer rests on a control.</summary>
    public class BalloonTip : System.ComponentModel.Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public BalloonTip()
        {
            toolTip.IsBalloon = true;
        }

        public void SetBalloonCaption(Control control, string caption)
        {
            toolTip.ToolTipTitle = caption;
        }

        public void SetBalloonText(Control control, string text)
        {
            toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.AdvTree
{
    // The program imports this namespace but uses nothing from it.
    internal static class NamespaceAnchor_AdvTree
    {
    }
}

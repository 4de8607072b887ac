// Stand-in for a DockPanelSuite theme (the ThemeVS20xx packages of WeifenLuo.WinFormsUI.Docking): DockPanelSuite 3.1.1
// holds no public theme and refuses to show a DockContent until DockPanel.Theme is set. Plain tabs and captions only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// The smallest working theme: set <c>dockPanel.Theme = new PlainTheme()</c> before showing any content.
    /// </summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            Skin = new DockPanelSkin();
            ColorPalette = new DockPanelColorPalette(new PaletteFactory());
            PaintingService = new Painting();
            ToolStripRenderer = new ToolStripProfessionalRenderer();
            Factory factory = new Factory();
            Extender.DockPaneStripFactory = factory;
            Extender.DockPaneCaptionFactory = factory;
            Extender.AutoHideStripFactory = factory;
            Extender.AutoHideWindowFactory = factory;
            Extender.DockPaneSplitterControlFactory = factory;
            Extender.WindowSplitterControlFactory = factory;
            Extender.DockWindowFactory = factory;
            Extender.DockOutlineFactory = factory;
            Extender.DockIndicatorFactory = factory;
            Extender.PaneIndicatorFactory = factory;
            Extender.PanelIndicatorFactory = factory;
        }

        private class PaletteFactory : IPaletteFactory
        {
            public void Initialize(DockPanelColorPalette palette)
            {
                palette.MainWindowActive.Background = SystemColors.AppWorkspace;
                palette.TabSelectedActive.Background = SystemColors.Window;
                palette.TabSelectedActive.Text = SystemColors.WindowText;
                palette.TabSelectedInactive.Background = SystemColors.Control;
                palette.TabSelectedInactive.Text = SystemColors.ControlText;
                palette.TabUnselected.Background = SystemColors.ControlDark;
                palette.TabUnselected.Text = SystemColors.ControlText;
                palette.ToolWindowCaptionActive.Background = SystemColors.ActiveCaption;
                palette.ToolWindowCaptionActive.Text = SystemColors.ActiveCaptionText;
                palette.ToolWindowCaptionInactive.Background = SystemColors.InactiveCaption;
                palette.ToolWindowCaptionInactive.Text = SystemColors.InactiveCaptionText;
                palette.ToolWindowBorder = SystemColors.ControlDark;
            }
        }

        private class Painting : IPaintingService
        {
            private readonly Dictionary<string, Pen> pens = new Dictionary<string, Pen>();
            private readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

            public Pen GetPen(Color color, int thickness)
            {
                string key = color.ToArgb() + "/" + thickness;
                Pen pen;
                if (!pens.TryGetValue(key, out pen))
                {
                    pen = new Pen(color, thickness);
                    pens.Add(key, pen);
                }
                return pen;
            }

            public SolidBrush GetBrush(Color color)
            {
                SolidBrush brush;
                if (!brushes.TryGetValue(color, out brush))
                {
                    brush = new SolidBrush(color);
                    brushes.Add(color, brush);
                }
                return brush;
            }

            public void CleanUp()
            {
                foreach (Pen pen in pens.Values)
                {
                    pen.Dispose();
                }
                foreach (SolidBrush brush in brushes.Values)
                {
                    brush.Dispose();
                }
                pens.Clear();
                brushes.Clear();
            }
        }

        private class Factory : DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory,
            DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
            {
                return new Strip(pane);
            }

            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
            {
                return new Caption(pane);
            }

            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                return new AutoHideStrip(panel);
            }

            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel)
            {
                return new DockPanel.AutoHideWindowControl(panel);
            }

            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane)
            {
                return new DockPane.SplitterControlBase(pane);
            }

            public SplitterBase CreateSplitterControl(ISplitterHost host)
            {
                return new SplitterBase();
            }

            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState)
            {
                return new Window(dockPanel, dockState);
            }

            public DockOutlineBase CreateDockOutline()
            {
                return new Outline();
            }

            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler)
            {
                return new DockPanel.DockDragHandler.DockIndicator(dockDragHandler);
            }

            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme)
            {
                return new PaneIndicator();
            }

            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme)
            {
                return new PanelIndicator(style);
            }
        }

        private class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState)
            {
            }
        }

        /// <summary>Drag outline: nothing is drawn while a window is dragged.</summary>
        private class Outline : DockOutlineBase
        {
            /// <summary>
            /// Both handlers do nothing, so a drag shows no outline and only the indicators mark
            /// the target. The library's own themes show a shaded preview of where the window will
            /// dock.
            /// </summary>
            protected override void OnShow()
            {
            }

            protected override void OnClose()
            {
            }
        }

        /// <summary>Drop target at an edge of the dock panel while a window is dragged: a square with a bar on that side.</summary>
        private class PanelIndicator : Control, DockPanel.IPanelIndicator
        {
            private readonly DockStyle dockStyle;
            private DockStyle status = DockStyle.None;

            public PanelIndicator(DockStyle dockStyle)
            {
                this.dockStyle = dockStyle;
                Size = new Size(Cell, Cell);
            }

            public DockStyle Status
            {
                get { return status; }
                set { status = value; Invalidate(); }
            }

            public DockStyle HitTest(Point pt)
            {
                return Visible && ClientRectangle.Contains(PointToClient(pt)) ? dockStyle : DockStyle.None;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                DrawTarget(e.Graphics, ClientRectangle, dockStyle, status == dockStyle);
            }
        }

        /// <summary>Drop target over a pane: a cross of five squares (top, left, fill, right, bottom).</summary>
        private class PaneIndicator : Control, DockPanel.IPaneIndicator
        {
            private static readonly DockStyle[] Styles = { DockStyle.Top, DockStyle.Left, DockStyle.Fill, DockStyle.Right, DockStyle.Bottom };
            private static readonly Point[] Cells = { new Point(1, 0), new Point(0, 1), new Point(1, 1), new Point(2, 1), new Point(1, 2) };
            private DockStyle status = DockStyle.None;

            public PaneIndicator()
            {
                Size = new Size(Cell * 3, Cell * 3);
                Region = new Region(DisplayingGraphicsPath);
            }

            public DockStyle Status
            {
                get { return status; }
                set { status = value; Invalidate(); }
            }

            public GraphicsPath DisplayingGraphicsPath
            {
                get
                {
                    GraphicsPath path = new GraphicsPath();
                    foreach (Point cell in Cells)
                    {
                        path.AddRectangle(new Rectangle(cell.X * Cell, cell.Y * Cell, Cell, Cell));
                    }
                    return path;
                }
            }

            public DockStyle HitTest(Point pt)
            {
                if (!Visible)
                {
                    return DockStyle.None;
                }
                Point p = PointToClient(pt);
                for (int i = 0; i < Cells.Length; i++)
                {
                    if (new Rectangle(Cells[i].X * Cell, Cells[i].Y * Cell, Cell, Cell).Contains(p))
                    {
                        return Styles[i];
                    }
                }
                return DockStyle.None;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                for (int i = 0; i < Cells.Length; i++)
                {
                    DrawTarget(e.Graphics, new Rectangle(Cells[i].X * Cell, Cells[i].Y * Cell, Cell, Cell), Styles[i], status == Styles[i]);
                }
            }
        }

        private const int Cell = 28;

        private static void DrawTarget(Graphics g, Rectangle r, DockStyle style, bool hot)
        {
            g.FillRectangle(hot ? SystemBrushes.Highlight : SystemBrushes.Window, r);
            g.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            Rectangle bar = new Rectangle(r.X + 5, r.Y + 5, r.Width - 10, r.Height - 10);
            switch (style)
            {
                case DockStyle.Top: bar.Height = 6; break;
                case DockStyle.Bottom: bar.Y = bar.Bottom - 6; bar.Height = 6; break;
                case DockStyle.Left: bar.Width = 6; break;
                case DockStyle.Right: bar.X = bar.Right - 6; bar.Width = 6; break;
            }
            g.FillRectangle(SystemBrushes.ControlDark, bar);
        }

        /// <summary>Tool-window caption: the pane's caption text on a caption-coloured bar.</summary>
        private class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override int MeasureHeight()
            {
                return Font.Height + 6;
            }

            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            /// <summary>
            /// Paints only the caption text. It has none of the close, auto-hide or options buttons
            /// that the library's theme captions carry.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                bool active = DockPane.IsActivated;
                e.Graphics.Clear(active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, new Rectangle(4, 0, Width - 8, Height),
                    active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>Tabs of a pane, left to right, each with its text and a close mark; narrowed when they do not fit.</summary>
        private class Strip : DockPaneStripBase
        {
            private const int CloseSize = 14;
            private readonly ToolTip toolTip = new ToolTip();
            private int toolTipTab = -1;

            public Strip(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                    ControlStyles.AllPaintingInWmPaint, true);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    toolTip.Dispose();
                }
                base.Dispose(disposing);
            }

            protected override int MeasureHeight()
            {
                return Font.Height + 10;
            }

            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            /// <summary>
            /// Only repaints and never scrolls, whereas the library's strips bring the tab into
            /// view. Here Layout narrows all tabs to fit instead.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content)
            {
                Invalidate();
            }

            private Rectangle[] Layout()
            {
                Rectangle[] bounds = new Rectangle[Tabs.Count];
                int[] widths = new int[Tabs.Count];
                int total = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    widths[i] = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + CloseSize + 14;
                    total += widths[i];
                }
                int room = Width - 4;
                int x = 2;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    // When the natural widths add up to more than the room, each tab gets a
                    // proportional share, but at least 38 pixels. For example, widths 100 and 300
                    // with room 200 give 100*200/400 = 50 and 300*200/400 = 150. The 38-pixel
                    // floor can push the total past the room again, so the last tabs may run off
                    // the strip.
                    int w = total > room && total > 0 ? Math.Max(CloseSize + 24, widths[i] * room / total) : widths[i];
                    bounds[i] = new Rectangle(x, 2, w, Height - 2);
                    x += w;
                }
                return bounds;
            }

            private static Rectangle CloseBounds(Rectangle tab)
            {
                return new Rectangle(tab.Right - CloseSize - 4, tab.Top + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int i = Tabs.IndexOf(tab);
                return i < 0 ? Rectangle.Empty : Layout()[i];
            }

            protected override int HitTest(Point point)
            {
                Rectangle[] bounds = Layout();
                for (int i = 0; i < bounds.Length; i++)
                {
                    if (bounds[i].Contains(point))
                    {
                        return i;
                    }
                }
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                Rectangle tab = index >= 0 && index < Tabs.Count ? Layout()[index] : ClientRectangle;
                path.AddRectangle(RectangleToScreen(tab));
                return path;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                g.Clear(SystemColors.Control);
                Rectangle[] bounds = Layout();
                for (int i = 0; i < bounds.Length; i++)
                {
                    bool active = Tabs[i].Content == DockPane.ActiveContent;
                    Rectangle r = bounds[i];
                    g.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(g, Tabs[i].Content.DockHandler.TabText, Font,
                        new Rectangle(r.X + 6, r.Y, r.Width - CloseSize - 12, r.Height), SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    Rectangle c = CloseBounds(r);
                    c.Inflate(-3, -3);
                    g.DrawLine(SystemPens.ControlDarkDark, c.Left, c.Top, c.Right, c.Bottom);
                    g.DrawLine(SystemPens.ControlDarkDark, c.Left, c.Bottom, c.Right, c.Top);
                }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                int i = HitTest(e.Location);
                if (e.Button == MouseButtons.Left && i >= 0 && CloseBounds(Layout()[i]).Contains(e.Location))
                {
                    TryCloseTab(i);
                }
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                int i = HitTest(e.Location);
                if (i != toolTipTab)
                {
                    toolTipTab = i;
                    toolTip.SetToolTip(this, i >= 0 ? Tabs[i].Content.DockHandler.ToolTipText : null);
                }
            }
        }

        /// <summary>Auto-hide strip: the program hides no window, so it holds no tabs and stays hidden (it spans the
        /// whole dock panel, and Mono does not clip it to its region, so shown it would cover the docked windows).</summary>
        private class AutoHideStrip : AutoHideStripBase
        {
            public AutoHideStrip(DockPanel panel) : base(panel)
            {
                Visible = false;
            }

            protected override void SetVisibleCore(bool value)
            {
                // Every request to show is turned into hiding, so the strip stays hidden even when
                // DockPanel asks for it. The library's strips show the tabs of auto-hidden
                // windows.
                base.SetVisibleCore(false);
            }

            protected override int MeasureHeight()
            {
                return Font.Height + 8;
            }

            protected override IDockContent HitTest(Point point)
            {
                return null;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return Rectangle.Empty;
            }
        }
    }
}

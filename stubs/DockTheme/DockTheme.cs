// Stand-in for DockPanelSuite's VS2015 Blue/Dark/Light themes and its gray VS2005 theme (the library's own before 3.0; their
// packages are not served here): one plain theme on
// DockPanelSuite's ThemeBase, in four colours, that lets docked windows and documents show: a caption with the
// window's title, a strip of tabs, splitters that resize, auto-hide tabs; drag indicators are plain outlines.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2015BlueTheme : PlainTheme { public VS2015BlueTheme() : base(Color.FromArgb(41, 57, 85), Color.FromArgb(77, 96, 130), Color.FromArgb(255, 242, 157), Color.White) { } }
    public class VS2015DarkTheme : PlainTheme { public VS2015DarkTheme() : base(Color.FromArgb(45, 45, 48), Color.FromArgb(63, 63, 70), Color.FromArgb(0, 122, 204), Color.Gainsboro) { } }
    public class VS2005Theme : PlainTheme { public VS2005Theme() : base(SystemColors.Control, Color.FromArgb(204, 204, 204), Color.White, Color.Black) { } }
    public class VS2015LightTheme : PlainTheme { public VS2015LightTheme() : base(Color.FromArgb(238, 238, 242), Color.FromArgb(204, 206, 219), Color.FromArgb(0, 122, 204), Color.Black) { } }

    public class PlainTheme : ThemeBase
    {
        internal Color Back { get; } internal Color Tab { get; } internal Color Active { get; } internal Color Fore { get; }

        public PlainTheme(Color back, Color tab, Color active, Color fore)
        {
            Back = back; Tab = tab; Active = active; Fore = fore;
            ColorPalette = new DockPanelColorPalette(new Palette(back));
            Measures.DockPadding = 2;
            Extender.DockPaneCaptionFactory = new Factory(this);
            Extender.DockPaneStripFactory = new Factory(this);
            Extender.AutoHideStripFactory = new Factory(this);
            Extender.AutoHideWindowFactory = new Factory(this);
            Extender.DockPaneSplitterControlFactory = new Factory(this);
            Extender.WindowSplitterControlFactory = new Factory(this);
            Extender.DockWindowFactory = new Factory(this);
            Extender.PaneIndicatorFactory = new Factory(this);
            Extender.PanelIndicatorFactory = new Factory(this);
            Extender.DockOutlineFactory = new Factory(this);
            Extender.DockIndicatorFactory = new Factory(this);
        }

        class Palette : IPaletteFactory
        {
            readonly Color back;
            public Palette(Color back) { this.back = back; }
            public void Initialize(DockPanelColorPalette palette) { palette.MainWindowActive.Background = back; }
        }

        class Factory : DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IAutoHideStripFactory,
            DockPanelExtender.IAutoHideWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory,
            DockPanelExtender.IDockWindowFactory, DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory,
            DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IDockIndicatorFactory
        {
            readonly PlainTheme t;
            public Factory(PlainTheme t) { this.t = t; }
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new Caption(pane, t);
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new Strip(pane, t);
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) => new AutoHideStrip(panel, t);
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) => new DockPanel.AutoHideWindowControl(panel);
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) => new DockPane.SplitterControlBase(pane);
            public SplitterBase CreateSplitterControl(ISplitterHost host) => new Splitter(host);
            public DockWindow CreateDockWindow(DockPanel panel, DockState state) => new Window(panel, state);
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) => new Indicator();
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) => new Indicator { Status = style };
            public DockOutlineBase CreateDockOutline() => new Outline();
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) => new DockPanel.DockDragHandler.DockIndicator(handler);
        }

        class Window : DockWindow { public Window(DockPanel panel, DockState state) : base(panel, state) { } }

        class Splitter : SplitterBase
        {
            readonly ISplitterHost host;
            public Splitter(ISplitterHost host) { this.host = host; BackColor = SystemColors.ControlDark; }
            protected override int SplitterSize => 4;
            protected override void StartDrag() { host.DockPanel.BeginDrag(host, host.DragControl.RectangleToScreen(Bounds)); }
        }

        // The pane's title bar: the active content's text on the theme's colour.
        class Caption : DockPaneCaptionBase
        {
            readonly PlainTheme t;
            public Caption(DockPane pane, PlainTheme t) : base(pane) { this.t = t; SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
            protected override int MeasureHeight() => Font.Height + 6;
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(DockPane.IsActivated ? t.Active : t.Tab);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, new Rectangle(4, 3, Width - 8, Height - 4),
                    DockPane.IsActivated && t.Active.GetBrightness() > 0.5 ? Color.Black : t.Fore, TextFormatFlags.EndEllipsis);
            }
            protected override void OnRefreshChanges() => Invalidate();
        }

        // The row of tabs: one per content, the active one highlighted; a click activates its content.
        class Strip : DockPaneStripBase
        {
            readonly PlainTheme t;
            public Strip(DockPane pane, PlainTheme t) : base(pane) { this.t = t; SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
            protected override int MeasureHeight() => Appearance == DockPane.AppearanceStyle.ToolWindow && Tabs.Count <= 1 ? 0 : Font.Height + 8;
            protected override void EnsureTabVisible(IDockContent content) { }
            void Arrange()
            {
                using (var g = CreateGraphics())
                {
                    int x = 2;
                    for (int i = 0; i < Tabs.Count; i++)
                    {
                        int w = TextRenderer.MeasureText(g, Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 14;
                        Tabs[i].Rectangle = new Rectangle(x, 1, w, Height - 1); x += w + 1;
                    }
                }
            }
            protected override int HitTest(Point point)
            {
                Arrange();
                for (int i = 0; i < Tabs.Count; i++) if (Tabs[i].Rectangle.Value.Contains(point)) return i;
                return -1;
            }
            protected override Rectangle GetTabBounds(Tab tab) { Arrange(); return tab.Rectangle ?? Rectangle.Empty; }
            public override GraphicsPath GetOutline(int index)
            {
                var p = new GraphicsPath(); p.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index]))); return p;
            }
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(t.Back);
                Arrange();
                for (int i = 0; i < Tabs.Count; i++)
                {
                    var r = Tabs[i].Rectangle.Value;
                    bool active = Tabs[i].Content == DockPane.ActiveContent;
                    using (var b = new SolidBrush(active ? t.Active : t.Tab)) e.Graphics.FillRectangle(b, r);
                    TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, Font, r,
                        active && t.Active.GetBrightness() > 0.5 ? Color.Black : t.Fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                }
            }
            protected override void OnRefreshChanges() => Invalidate();
        }

        // The tabs of auto-hidden windows along the panel's edges.
        class AutoHideStrip : AutoHideStripBase
        {
            readonly PlainTheme t;
            public AutoHideStrip(DockPanel panel, PlainTheme t) : base(panel) { this.t = t; BackColor = t.Back; }
            protected override int MeasureHeight() => Font.Height + 6;
            // It spans the whole panel and cuts itself to the edges with a Region, which Mono does not apply to
            // child windows: kept behind the docked windows instead, so only its edges show.
            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                if (Parent != null && Parent.Controls.GetChildIndex(this) != Parent.Controls.Count - 1) SendToBack();
            }
            Rectangle Bounds(DockState state, int index, int count)
            {
                var r = GetTabStripRectangle(state);
                if (count == 0) return Rectangle.Empty;
                bool vertical = state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
                return vertical ? new Rectangle(r.X, r.Y + index * 100, r.Width, 98) : new Rectangle(r.X + index * 100, r.Y, 98, r.Height);
            }
            System.Collections.Generic.IEnumerable<Tuple<IDockContent, Rectangle>> All()
            {
                foreach (var state in new[] { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide })
                {
                    int i = 0, n = 0;
                    foreach (Pane pane in GetPanes(state)) foreach (Tab tab in pane.AutoHideTabs) n++;
                    foreach (Pane pane in GetPanes(state)) foreach (Tab tab in pane.AutoHideTabs) yield return Tuple.Create(tab.Content, Bounds(state, i++, n));
                }
            }
            protected override IDockContent HitTest(Point point)
            {
                foreach (var x in All()) if (x.Item2.Contains(point)) return x.Item1;
                return null;
            }
            protected override Rectangle GetTabBounds(Tab tab)
            {
                foreach (var x in All()) if (x.Item1 == tab.Content) return x.Item2;
                return Rectangle.Empty;
            }
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(t.Back);
                foreach (var x in All())
                {
                    using (var b = new SolidBrush(t.Tab)) e.Graphics.FillRectangle(b, x.Item2);
                    var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                    if (x.Item2.Height > x.Item2.Width) f.FormatFlags = StringFormatFlags.DirectionVertical;
                    using (var b = new SolidBrush(t.Fore)) e.Graphics.DrawString(x.Item1.DockHandler.TabText, Font, b, x.Item2, f);
                }
            }
        }

        class Indicator : DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
        {
            public Point Location { get; set; }
            public bool Visible { get; set; }
            public int Left => Location.X;
            public int Top => Location.Y;
            public int Right => Left + Width;
            public int Bottom => Top + Height;
            public int Width => 32;
            public int Height => 32;
            public Rectangle ClientRectangle => new Rectangle(0, 0, Width, Height);
            public Rectangle Bounds => new Rectangle(Location, new Size(Width, Height));
            public GraphicsPath DisplayingGraphicsPath { get { var p = new GraphicsPath(); p.AddRectangle(ClientRectangle); return p; } }
            public DockStyle Status { get; set; }
            public DockStyle HitTest(Point pt) => Bounds.Contains(pt) ? Status : DockStyle.None;
        }

        // The outline shown while a window is dragged: a translucent form over the target.
        class Outline : DockOutlineBase
        {
            readonly Form form = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, Opacity = 0.4, BackColor = SystemColors.ActiveCaption, StartPosition = FormStartPosition.Manual };
            protected override void OnShow()
            {
                if (FloatWindowBounds != Rectangle.Empty && DockTo == null) form.Bounds = FloatWindowBounds;
                else if (DockTo is Control c) form.Bounds = c.RectangleToScreen(c.ClientRectangle);
                form.Show();
            }
            protected override void OnClose() => form.Hide();
        }
    }
}

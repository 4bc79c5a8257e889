// Stand-in for the Office-style Ribbon control library (not served here): a plain ribbon that draws its tabs, their
// panels and items, selects a tab on click and raises the items' Click (and CheckedChanged) and the MouseUp of the panel
// and item under the pointer as the real one does.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle { Office_2007, Office_2010, Office_2013 }
    public enum RibbonTheme { Normal, Blue, Green, Purple, JellyBelly, Halloween }
    public enum RibbonElementSizeMode { None, DropDown, Overflow, Compact, Medium, Large }
    public enum RibbonArrowDirection { Up, Down, Right, Left }

    public class RibbonList<T> : List<T>
    {
        internal Ribbon Owner;
        public new void Add(T item) { base.Add(item); Owner?.Invalidate(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); Owner?.Invalidate(); }
        public new void Insert(int index, T item) { base.Insert(index, item); Owner?.Invalidate(); }
        public new bool Remove(T item) { bool r = base.Remove(item); Owner?.Invalidate(); return r; }
        public new void RemoveRange(int index, int count) { base.RemoveRange(index, count); Owner?.Invalidate(); }
        public new void Clear() { base.Clear(); Owner?.Invalidate(); }
    }

    public class RibbonQuickAccessToolbar { public bool DropDownButtonVisible { get; set; } public bool Enabled { get; set; } public bool Visible { get; set; } }
    public class RibbonOrbDropDown : Control { public int BorderRoundness { get; set; } }

    /// <summary>
    /// The ribbon's colour table: a theme file's Name=R,G,B lines (QualeRio's Style\&lt;mode&gt;.ini). The ribbons paint their
    /// tab strip with RibbonBackground, their panels with PanelBackground and their texts with Text, when the table holds them.
    /// </summary>
    public static class ColorTable
    {
        public static readonly Dictionary<string, Color> Colors = new Dictionary<string, Color>();
        internal static event EventHandler Changed;

        public static void ReadThemeIniFile(string text)
        {
            Colors.Clear();
            foreach (string line in text.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0) continue;
                string[] rgb = line.Substring(eq + 1).Trim().Split(',');
                if (rgb.Length != 3) continue;
                Colors[line.Substring(0, eq).Trim()] = Color.FromArgb(int.Parse(rgb[0]), int.Parse(rgb[1]), int.Parse(rgb[2]));
            }
            Changed?.Invoke(null, EventArgs.Empty);
        }

        internal static Color Get(string name, Color otherwise) => Colors.TryGetValue(name, out Color c) ? c : otherwise;
    }

    public class Ribbon : Control
    {
        const int TabH = 24, CaptionH = 16;
        public RibbonList<RibbonTab> Tabs { get; } = new RibbonList<RibbonTab>();
        public RibbonTab ActiveTab { get; set; }
        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public Image OrbImage { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public string OrbText { get; set; }
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; } = new RibbonQuickAccessToolbar();
        public Font RibbonTabFont { get; set; }
        public int TabSpacing { get; set; } = 4;
        public Padding TabsMargin { get; set; }
        public RibbonTheme ThemeColor { get; set; }
        public int PanelCaptionHeight { get; set; } = CaptionH;
        public event EventHandler OrbClicked;
        public event EventHandler ActiveTabChanged;

        public Ribbon()
        {
            Tabs.Owner = this;
            Dock = DockStyle.Top;
            DoubleBuffered = true;
            ColorTable.Changed += (s, e) => Invalidate();
        }

        // Lays out the visible tabs along the top and the active tab's visible panels and items below.
        void Arrange(Graphics g)
        {
            int x = 60;
            foreach (var tab in Tabs)
            {
                tab.Owner = this; tab.Panels.Owner = this;
                if (!tab.Visible) { tab.Bounds = Rectangle.Empty; continue; }
                int w = (int)g.MeasureString(tab.Text ?? "", RibbonTabFont ?? Font).Width + 16;
                tab.Bounds = new Rectangle(x, 2, w, TabH - 2); x += w + TabSpacing;
            }
            if (ActiveTab == null || !ActiveTab.Visible) ActiveTab = Tabs.Find(t => t.Visible);
            if (ActiveTab == null) return;
            int px = 4;
            foreach (var pnl in ActiveTab.Panels)
            {
                pnl.Owner = this; pnl.Items.Owner = this;
                if (!pnl.Visible) { pnl.Bounds = Rectangle.Empty; continue; }
                int ix = px + 4;
                foreach (var item in pnl.Items)
                {
                    item.Owner = this;
                    if (!item.Visible) { item.Bounds = Rectangle.Empty; continue; }
                    int w = Math.Max(44, (int)g.MeasureString(item.Text ?? "", Font).Width + 8);
                    item.Bounds = new Rectangle(ix, TabH + 4, w, Height - TabH - CaptionH - 10); ix += w + 2;
                }
                int pw = Math.Max(ix - px + 2, (int)g.MeasureString(pnl.Text ?? "", Font).Width + 12);
                pnl.Bounds = new Rectangle(px, TabH + 2, pw, Height - TabH - 4); px += pw + 4;
            }
        }

        IEnumerable<RibbonItem> Items()
        {
            if (ActiveTab == null) yield break;
            foreach (var pnl in ActiveTab.Panels) if (pnl.Visible) foreach (var item in pnl.Items) if (item.Visible) yield return item;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            Arrange(g);
            Color back = ColorTable.Get("RibbonBackground", BackColor);
            var fore = back.GetBrightness() < 0.5 ? Brushes.White : Brushes.Black;
            using (var pen = new Pen(Color.Gray))
            using (var backBrush = new SolidBrush(back))
            using (var panelBrush = new SolidBrush(ColorTable.Get("PanelBackground", SystemColors.Control)))
            using (var textBrush = new SolidBrush(ColorTable.Get("Text", Color.Black)))
            {
                g.FillRectangle(backBrush, 0, 0, Width, TabH);
                if (!string.IsNullOrEmpty(OrbText)) g.DrawString(OrbText, RibbonTabFont ?? Font, fore, 8, 5);
                foreach (var tab in Tabs)
                {
                    if (!tab.Visible) continue;
                    if (tab == ActiveTab) { g.FillRectangle(panelBrush, tab.Bounds); g.DrawString(tab.Text, RibbonTabFont ?? Font, textBrush, tab.Bounds.X + 8, tab.Bounds.Y + 3); }
                    else g.DrawString(tab.Text, RibbonTabFont ?? Font, fore, tab.Bounds.X + 8, tab.Bounds.Y + 3);
                }
                g.FillRectangle(panelBrush, 0, TabH, Width, Height - TabH);
                if (ActiveTab == null) return;
                var center = new StringFormat { Alignment = StringAlignment.Center };
                foreach (var pnl in ActiveTab.Panels)
                {
                    if (!pnl.Visible) continue;
                    g.DrawRectangle(pen, pnl.Bounds);
                    g.DrawString(pnl.Text, Font, Brushes.DimGray, new RectangleF(pnl.Bounds.X, pnl.Bounds.Bottom - CaptionH, pnl.Bounds.Width, CaptionH), center);
                }
                foreach (var item in Items())
                {
                    var r = item.Bounds;
                    var b = item as RibbonButton;
                    if (b != null && b.Checked) g.FillRectangle(Brushes.LightSteelBlue, r);
                    if (item is RibbonCheckBox cb) g.DrawString(cb.Checked ? "[x]" : "[ ]", Font, Brushes.Black, new RectangleF(r.X, r.Y + 8, r.Width, 16), center);
                    else g.DrawRectangle(Pens.Silver, r);
                    if (item.Image != null) g.DrawImage(item.Image, r.X + (r.Width - 32) / 2, r.Y + 4, 32, 32);
                    g.DrawString(item.Text, Font, item.Enabled ? textBrush : Brushes.Gray, new RectangleF(r.X, r.Y + 40, r.Width, r.Height - 40), center);
                }
            }
        }

        RibbonItem At(Point p) { foreach (var i in Items()) if (i.Bounds.Contains(p)) return i; return null; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y < TabH)
            {
                if (e.X < 56) { OrbClicked?.Invoke(this, e); return; }
                var tab = Tabs.Find(t => t.Visible && t.Bounds.Contains(e.Location));
                if (tab != null && tab != ActiveTab) { ActiveTab = tab; ActiveTabChanged?.Invoke(this, e); Invalidate(); }
                return;
            }
            At(e.Location)?.RaiseMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ActiveTab?.Panels.Find(p => p.Visible && p.Bounds.Contains(e.Location))?.RaiseMouseUp(e);
            var item = At(e.Location);
            if (item == null) return;
            item.RaiseMouseUp(e);
            if (e.Button == MouseButtons.Left && item.Enabled) item.PerformClick();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (ActiveTab == null) return;
            foreach (var pnl in ActiveTab.Panels)
                if (pnl.Visible && pnl.Bounds.Contains(e.Location)) pnl.RaiseMouseEnter(e);
            if (e.Y < TabH) Tabs.Find(t => t.Visible && t.Bounds.Contains(e.Location))?.RaiseMouseEnter(e);
        }
    }

    public abstract class RibbonPart : Component
    {
        internal Ribbon Owner;
        internal Rectangle Bounds { get; set; }
        string text; bool visible = true, enabled = true;
        public string Text { get { return text; } set { text = value; Owner?.Invalidate(); } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.Invalidate(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Owner?.Invalidate(); } }
        public object Tag { get; set; }
        public event MouseEventHandler MouseEnter;
        public event MouseEventHandler MouseUp;
        internal void RaiseMouseEnter(MouseEventArgs e) => MouseEnter?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
    }

    public class RibbonTab : RibbonPart { public RibbonList<RibbonPanel> Panels { get; } = new RibbonList<RibbonPanel>(); }

    public class RibbonPanel : RibbonPart
    {
        public RibbonList<RibbonItem> Items { get; } = new RibbonList<RibbonItem>();
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
    }

    public class RibbonItem : RibbonPart
    {
        public enum RibbonItemTextAlignment { Left, Center, Right }
        Image image; bool isChecked;
        public Image Image { get { return image; } set { image = value; Owner?.Invalidate(); } }
        public Image SmallImage { get; set; }
        public string Name { get; set; } = "";
        public string Value { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool CheckOnClick { get; set; }
        /// <summary>Items of the ribbon sharing a group name check like radio buttons.</summary>
        public string CheckedGroup { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }
        public RibbonElementSizeMode MinSizeMode { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; Owner?.Invalidate(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler Click;
        public event EventHandler CheckedChanged;
        public event EventHandler MouseHover;
        public event MouseEventHandler MouseDown;
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        // A click toggles Checked first when CheckOnClick is set, then raises Click.
        public void PerformClick()
        {
            if (CheckOnClick && !string.IsNullOrEmpty(CheckedGroup))
            {
                if (Owner != null)
                    foreach (var t in Owner.Tabs)
                        foreach (var p in t.Panels)
                            foreach (var i in p.Items)
                                if (i != this && i.CheckedGroup == CheckedGroup) i.Checked = false;
                Checked = true;
            }
            else if (CheckOnClick) Checked = !Checked;
            Click?.Invoke(this, EventArgs.Empty);
        }
        public virtual void OnClick(EventArgs e) { PerformClick(); }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() { }
        public RibbonButton(string text) { Text = text; }
        public RibbonList<RibbonItem> DropDownItems { get; } = new RibbonList<RibbonItem>();
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        public Size DropDownArrowSize { get; set; }
    }

    public class RibbonCheckBox : RibbonItem { }
    public class RibbonLabel : RibbonItem { public int LabelWidth { get; set; } }
    public class RibbonTextBox : RibbonItem { public string TextBoxText { get; set; } public int TextBoxWidth { get; set; } }
    public class RibbonItemGroup : RibbonItem { public RibbonList<RibbonItem> Items { get; } = new RibbonList<RibbonItem>(); }
    public class RibbonColorChooser : RibbonButton
    {
        public Color Color { get; set; }
        public int ImageColorHeight { get; set; }
        public int SmallImageColorHeight { get; set; }
    }
}

// Stand-in for the code-editor control library (WelredexEditor with its Place/Range/Style types, hints, tool tips and the
// autocomplete menu; not served here): a plain rich text box that keeps the same text model of lines and places,
// passes typed text through OnTextChanging, writes text in a style's colour, shows hints and tool tips under the caret
// and a drop-down of matching words while typing. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WelredexControl
{
    public enum WordWrapMode { WordWrapControlWidth, WordWrapPreferredWidth, CharWrapControlWidth, CharWrapPreferredWidth, Custom }

    public enum BracketsHighlightStrategy { Strategy1, Strategy2 }

    /// <summary>Colours of the editor's service marks (folding, markers).</summary>
    [Serializable]
    public class ServiceColors
    {
        public Color CollapseMarkerForeColor { get; set; } = Color.Silver;
        public Color CollapseMarkerBackColor { get; set; } = Color.White;
        public Color CollapseMarkerBorderColor { get; set; } = Color.Silver;
        public Color ExpandMarkerForeColor { get; set; } = Color.Red;
        public Color ExpandMarkerBackColor { get; set; } = Color.White;
        public Color ExpandMarkerBorderColor { get; set; } = Color.Silver;
    }

    /// <summary>A place in the text: character iChar of line iLine.</summary>
    public struct Place : IEquatable<Place>
    {
        public int iChar;
        public int iLine;

        public Place(int iChar, int iLine) { this.iChar = iChar; this.iLine = iLine; }

        public static Place Empty { get { return new Place(0, 0); } }
        public int LineIndex { get { return iLine; } }

        public bool Equals(Place other) { return iChar == other.iChar && iLine == other.iLine; }
        public override bool Equals(object obj) { return obj is Place && Equals((Place)obj); }
        public override int GetHashCode() { return iChar ^ (iLine << 16); }
        public override string ToString() { return "(" + iChar + "," + iLine + ")"; }

        static int Compare(Place a, Place b) { return a.iLine != b.iLine ? a.iLine.CompareTo(b.iLine) : a.iChar.CompareTo(b.iChar); }
        public static bool operator ==(Place a, Place b) { return a.Equals(b); }
        public static bool operator !=(Place a, Place b) { return !a.Equals(b); }
        public static bool operator <(Place a, Place b) { return Compare(a, b) < 0; }
        public static bool operator >(Place a, Place b) { return Compare(a, b) > 0; }
        public static bool operator <=(Place a, Place b) { return Compare(a, b) <= 0; }
        public static bool operator >=(Place a, Place b) { return Compare(a, b) >= 0; }
    }

    /// <summary>The text between two places of an editor. The editor's Selection moves the caret when its ends are set.</summary>
    public partial class Range
    {
        readonly WelredexEditor tb;
        readonly bool isSelection;
        Place start, end;

        public Range(WelredexEditor tb, Place start, Place end) : this(tb, start, end, false) { }
        public Range(WelredexEditor tb, int iStartChar, int iStartLine, int iEndChar, int iEndLine)
            : this(tb, new Place(iStartChar, iStartLine), new Place(iEndChar, iEndLine), false) { }

        internal Range(WelredexEditor tb, Place start, Place end, bool isSelection)
        {
            this.tb = tb; this.start = start; this.end = end; this.isSelection = isSelection;
        }

        public Place Start { get { return start; } set { start = value; if (isSelection) tb.SelectPlaces(start, end); } }
        public Place End { get { return end; } set { end = value; if (isSelection) tb.SelectPlaces(start, end); } }
        public bool IsEmpty { get { return start == end; } }

        public string Text
        {
            get
            {
                int a = tb.PlaceToPosition(start), b = tb.PlaceToPosition(end);
                if (b < a) { int t = a; a = b; b = t; }
                string text = tb.Text;
                a = Math.Min(a, text.Length); b = Math.Min(b, text.Length);
                return text.Substring(a, b - a);
            }
        }

        public Range Clone() { return new Range(tb, start, end); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public abstract class Style { }

    /// <summary>Text written in a colour (and font style).</summary>
    public class TextStyle : Style
    {
        public Brush ForeBrush { get; set; }
        public Brush BackgroundBrush { get; set; }
        public FontStyle FontStyle { get; set; }

        public TextStyle(Brush foreBrush, Brush backgroundBrush, FontStyle fontStyle)
        {
            ForeBrush = foreBrush; BackgroundBrush = backgroundBrush; FontStyle = fontStyle;
        }
    }

    /// <summary>A background mark behind text (AppendText paints the text's background with the brush's colour).</summary>
    public class MarkerStyle : Style
    {
        public Brush BackgroundBrush { get; set; }
        public MarkerStyle(Brush backgroundBrush) { BackgroundBrush = backgroundBrush; }
    }

    /// <summary>The vertical scroll position of an editor, counted in lines.</summary>
    public class EditorScroll
    {
        readonly WelredexEditor tb;
        internal EditorScroll(WelredexEditor tb) { this.tb = tb; }
        public int Maximum { get { return Math.Max(0, tb.LinesCount - 1); } }
        public int Minimum { get { return 0; } }
        public int Value
        {
            get { return tb.IsHandleCreated ? tb.GetLineFromCharIndex(tb.GetCharIndexFromPosition(new Point(1, 1))) : 0; }
            set { tb.ScrollToLine(value); }
        }
    }

    /// <summary>The text store of an editor; CurrentTB is the editor writing to it.</summary>
    public class TextSource
    {
        public WelredexEditor CurrentTB { get; set; }
    }

    /// <summary>The panel a hint is shown in; BoldIndex bolds that comma-separated argument of the hint's text.</summary>
    public class UnfocusablePanel : Panel
    {
        int boldIndex = -1;
        internal Control inner;

        public int BoldIndex
        {
            get { return boldIndex; }
            set { boldIndex = value; ApplyBold(); }
        }

        internal void ApplyBold()
        {
            RichTextBox rtb = inner as RichTextBox;
            if (rtb == null) return;
            string text = rtb.Text;
            rtb.SelectAll();
            rtb.SelectionFont = new Font(rtb.Font, FontStyle.Regular);
            int open = text.IndexOf('(');
            if (open < 0 || boldIndex < 0) return;
            int from = open + 1, arg = 0;
            for (int i = from; i <= text.Length; i++)
            {
                if (i == text.Length || text[i] == ',' || text[i] == ')')
                {
                    if (arg == boldIndex)
                    {
                        rtb.Select(from, i - from);
                        rtb.SelectionFont = new Font(rtb.Font, FontStyle.Bold);
                        break;
                    }
                    arg++;
                    from = i + 1;
                    if (i < text.Length && text[i] == ')') break;
                }
            }
            rtb.Select(0, 0);
        }
    }

    /// <summary>A hint shown under a range of the text, holding a control of its own.</summary>
    public class Hint
    {
        public Range Range { get; private set; }
        public Control InnerControl { get; private set; }
        public UnfocusablePanel HostPanel { get; private set; }
        public bool Inline { get; private set; }
        public bool Dock { get; private set; }

        public Hint(Range range, Control innerControl, bool inline, bool dock)
        {
            Range = range; InnerControl = innerControl; Inline = inline; Dock = dock;
            HostPanel = new UnfocusablePanel { inner = innerControl, Size = innerControl.Size, BorderStyle = BorderStyle.FixedSingle };
            innerControl.Location = Point.Empty;
            HostPanel.Controls.Add(innerControl);
        }

        public string Text
        {
            get { return InnerControl.Text; }
            set { InnerControl.Text = value; HostPanel.ApplyBold(); }
        }
    }

    /// <summary>The hints shown in an editor: adding one shows it under its range, clearing removes them.</summary>
    public class Hints : IEnumerable<Hint>
    {
        readonly WelredexEditor tb;
        readonly List<Hint> items = new List<Hint>();

        internal Hints(WelredexEditor tb) { this.tb = tb; }

        public int Count { get { return items.Count; } }

        public void Add(Hint hint)
        {
            items.Add(hint);
            tb.ShowHint(hint);
        }

        public void Clear()
        {
            foreach (Hint hint in items) tb.Controls.Remove(hint.HostPanel);
            items.Clear();
        }

        public IEnumerator<Hint> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Data the editor's owner keeps in its Tag: the autocomplete menu.</summary>
    public class TbInfo
    {
        public AutocompleteMenu popupMenu;
    }

    public class ToolTipNeededEventArgs : EventArgs
    {
        public ToolTipNeededEventArgs(Place place, string hoveredWord) { Place = place; HoveredWord = hoveredWord; }
        public Place Place { get; private set; }
        public string HoveredWord { get; private set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipText { get; set; }
    }

    /// <summary>A word the autocomplete menu offers.</summary>
    public class AutocompleteItem
    {
        public AutocompleteItem(string text) { Text = text; }
        public string Text { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Text; }
    }

    /// <summary>The list the autocomplete menu shows.</summary>
    public class AutocompleteListView : ListBox
    {
        internal List<AutocompleteItem> all = new List<AutocompleteItem>();
        public ImageList ImageList { get; set; }
        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> items) { all = items.ToList(); }
    }

    /// <summary>
    /// Drops down, under the caret, the words starting with the word being typed; Up/Down choose, Enter/Tab or a double
    /// click put the rest of the word in, Escape closes.
    /// </summary>
    public class AutocompleteMenu
    {
        readonly WelredexEditor tb;
        public AutocompleteListView Items { get; private set; } = new AutocompleteListView { Visible = false, TabStop = false };
        public int AppearInterval { get; set; } = 500;
        public bool AllowTabKey { get; set; }
        public bool Visible { get { return Items.Visible; } }

        public AutocompleteMenu(WelredexEditor tb)
        {
            this.tb = tb;
            Items.IntegralHeight = false;
            Items.DoubleClick += (s, e) => Choose();
            tb.Controls.Add(Items);
            tb.TextChanged += (s, e) => { if (tb.Tag is TbInfo && (tb.Tag as TbInfo).popupMenu == this && tb.Focused) Update(); };
            tb.KeyDown += OnKeyDown;
            tb.LostFocus += (s, e) => { if (!Items.Focused) Close(); };
        }

        string Fragment()
        {
            string text = tb.Text;
            int pos = Math.Min(tb.SelectionStart, text.Length), from = pos;
            while (from > 0 && (char.IsLetterOrDigit(text[from - 1]) || text[from - 1] == '_')) from--;
            return text.Substring(from, pos - from);
        }

        void Update()
        {
            string fragment = Fragment();
            List<AutocompleteItem> found = fragment.Length == 0 ? new List<AutocompleteItem>()
                : Items.all.Where(x => x.Text.StartsWith(fragment, StringComparison.OrdinalIgnoreCase) && x.Text.Length > fragment.Length).ToList();
            if (found.Count == 0) { Close(); return; }
            Items.BeginUpdate();
            Items.Items.Clear();
            foreach (AutocompleteItem item in found) Items.Items.Add(item);
            Items.EndUpdate();
            Items.SelectedIndex = 0;
            int height = Math.Min(Items.MaximumSize.Height > 0 ? Items.MaximumSize.Height : 300, found.Count * Items.ItemHeight + 4);
            Items.Size = new Size(Items.Width > 0 ? Items.Width : 220, height);
            if (!Items.Visible)
            {
                Point caret = tb.GetPositionFromCharIndex(Math.Max(0, tb.SelectionStart - 1));
                Items.Location = new Point(Math.Max(0, caret.X), caret.Y + tb.Font.Height + 2);
                Items.Visible = true;
                Items.BringToFront();
            }
        }

        void Close() { Items.Visible = false; }

        void Choose()
        {
            AutocompleteItem item = Items.SelectedItem as AutocompleteItem;
            if (item != null)
            {
                string fragment = Fragment();
                tb.InsertText(item.Text.Substring(fragment.Length));
            }
            Close();
            tb.Focus();
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (!Visible) return;
            switch (e.KeyCode)
            {
                case Keys.Up: if (Items.SelectedIndex > 0) Items.SelectedIndex--; break;
                case Keys.Down: if (Items.SelectedIndex < Items.Items.Count - 1) Items.SelectedIndex++; break;
                case Keys.Enter: Choose(); break;
                case Keys.Tab: if (!AllowTabKey) return; Choose(); break;
                case Keys.Escape: Close(); break;
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }

    /// <summary>
    /// The code editor: a rich text box seen as lines of places. Typed text goes through OnTextChanging (which may
    /// change or drop it) before it is put in; AppendText writes in a style's colour; hints show under their range and
    /// ToolTipNeeded is asked for the word under the mouse after ToolTipDelay.
    /// </summary>
    public partial class WelredexEditor : RichTextBox, ISupportInitialize
    {
        readonly ToolTip toolTip = new ToolTip();
        readonly Timer toolTipTimer = new Timer();
        Point lastMouse;

        public WelredexEditor()
        {
            Multiline = true;
            DetectUrls = false;
            HideSelection = false;
            TextSource = new TextSource { CurrentTB = this };
            Hints = new Hints(this);
            toolTipTimer.Tick += (s, e) => { toolTipTimer.Stop(); AskToolTip(); };
        }

        // Settings of the editor's look; kept as set.
        public bool AllowMacroRecording { get; set; }
        public bool AutoCompleteBrackets { get; set; }
        public char[] AutoCompleteBracketsList { get; set; }
        public bool AutoIndent { get; set; }
        public bool AutoIndentChars { get; set; }
        public string AutoIndentCharsPatterns { get; set; }
        public bool AutoIndentExistingLines { get; set; }
        public Size AutoScrollMinSize { get; set; }
        public Brush BackBrush { get; set; }
        public Color BookmarkColor { get; set; }
        public BracketsHighlightStrategy BracketsHighlightStrategy { get; set; }
        public Color CaretColor { get; set; }
        public int CharHeight { get; set; } = 14;
        public int CharWidth { get; set; } = 7;
        public Color DisabledColor { get; set; }
        public Color FoldingIndicatorColor { get; set; }
        public bool HighlightFoldingIndicator { get; set; }
        public bool IsReplaceMode { get; set; }
        public Color LineNumberColor { get; set; }
        public Color PaddingBackColor { get; set; }
        public Padding Paddings { get; set; }
        public int PreferredLineWidth { get; set; }
        public int SelectedLine { get; set; } = -1;
        /// <summary>The colour of the selection mark (not the colour of selected text).</summary>
        public new Color SelectionColor { get; set; }
        public bool SelectionHighlightingForLineBreaksEnabled { get; set; }
        ServiceColors serviceColors = new ServiceColors();
        public ServiceColors ServiceColors { get { return serviceColors; } set { serviceColors = value ?? new ServiceColors(); } }
        public bool ShowLineNumbers { get; set; }
        public bool ShowScrollBars { get { return ScrollBars != RichTextBoxScrollBars.None; } set { ScrollBars = value ? RichTextBoxScrollBars.Both : RichTextBoxScrollBars.None; } }
        public int ToolTipDelay { get; set; } = 500;
        public bool WordWrapAutoIndent { get; set; }
        public WordWrapMode WordWrapMode { get; set; }
        public int Zoom { get { return (int)Math.Round(ZoomFactor * 100); } set { if (value > 0) ZoomFactor = value / 100f; } }

        public TextSource TextSource { get; private set; }
        public Hints Hints { get; private set; }

        public event EventHandler<ToolTipNeededEventArgs> ToolTipNeeded;
        /// <summary>Raised when the editor scrolls.</summary>
        public event EventHandler VisibleRangeChanged;

        EditorScroll verticalScroll;
        public EditorScroll VerticalScroll { get { return verticalScroll ?? (verticalScroll = new EditorScroll(this)); } }
        public int LinesCount { get { return TextLines().Length; } }
        public void UpdateScrollbars() { }

        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            VisibleRangeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Scrolls so that the line is at the top (the caret and selection stay).</summary>
        internal void ScrollToLine(int line)
        {
            if (!IsHandleCreated) return;
            int selStart = SelectionStart, selLength = SelectionLength;
            Select(TextLength, 0);
            ScrollToCaret();
            Select(PlaceToPosition(new Place(0, Math.Max(0, line))), 0);
            ScrollToCaret();
            Select(selStart, selLength);
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }

        // --- places ---
        string[] TextLines() { return Text.Split('\n'); }

        public int PlaceToPosition(Place place)
        {
            string[] lines = TextLines();
            int pos = 0;
            for (int i = 0; i < place.iLine && i < lines.Length; i++) pos += lines[i].Length + 1;
            int line = Math.Min(place.iLine, lines.Length - 1);
            return Math.Min(pos + Math.Min(place.iChar, lines[Math.Max(line, 0)].Length), Text.Length);
        }

        public Place PositionToPlace(int pos)
        {
            string[] lines = TextLines();
            int line = 0;
            while (line < lines.Length - 1 && pos > lines[line].Length) { pos -= lines[line].Length + 1; line++; }
            return new Place(Math.Min(pos, lines[line].Length), line);
        }

        internal void SelectPlaces(Place start, Place end)
        {
            int a = PlaceToPosition(start), b = PlaceToPosition(end);
            Select(Math.Min(a, b), Math.Abs(b - a));
        }

        /// <summary>The whole text.</summary>
        public Range Range
        {
            get { string[] lines = TextLines(); return new Range(this, Place.Empty, new Place(lines[lines.Length - 1].Length, lines.Length - 1)); }
        }

        public Range Selection
        {
            get { return new Range(this, PositionToPlace(SelectionStart), PositionToPlace(SelectionStart + SelectionLength), true); }
            set { SelectPlaces(value.Start, value.End); }
        }

        /// <summary>The text's lines as the editor keeps them; removing a range of them removes those lines from the text.</summary>
        public LineInfoList LineInfos { get { return new LineInfoList(this); } }

        public class LineInfoList
        {
            readonly WelredexEditor tb;
            internal LineInfoList(WelredexEditor tb) { this.tb = tb; }
            public int Count { get { return tb.TextLines().Length; } }
            public void RemoveRange(int index, int count)
            {
                var lines = tb.TextLines().ToList();
                if (index >= lines.Count) return;
                lines.RemoveRange(index, Math.Min(count, lines.Count - index));
                tb.Text = string.Join("\n", lines);
            }
        }

        // --- editing ---
        public void GoEnd()
        {
            Select(TextLength, 0);
            ScrollToCaret();
        }

        public void AppendText(string text, Style style)
        {
            Select(TextLength, 0);
            TextStyle textStyle = style as TextStyle;
            SolidBrush brush = textStyle == null ? null : textStyle.ForeBrush as SolidBrush;
            base.SelectionColor = brush != null ? brush.Color : ForeColor;
            SolidBrush mark = (style as MarkerStyle)?.BackgroundBrush as SolidBrush;
            if (mark != null)
            {
                // A translucent mark is blended over the editor's background.
                Color c = mark.Color, b = BackColor;
                int a = c.A;
                SelectionBackColor = Color.FromArgb((c.R * a + b.R * (255 - a)) / 255, (c.G * a + b.G * (255 - a)) / 255, (c.B * a + b.B * (255 - a)) / 255);
            }
            SelectedText = text.Replace("\r\n", "\n");
            base.SelectionColor = ForeColor;
            if (mark != null) SelectionBackColor = BackColor;
        }

        public new virtual void Clear() { base.Clear(); }

        public void ClearSelected() { SelectedText = string.Empty; }

        /// <summary>Pastes the clipboard's plain text where the selection is.</summary>
        public new void Paste() { if (Clipboard.ContainsText()) SelectedText = Clipboard.GetText().Replace("\r\n", "\n"); }

        public void ClearHints() { Hints.Clear(); }

        /// <summary>Puts text in at the caret as typed text: OnTextChanging first.</summary>
        public void InsertText(string text)
        {
            OnTextChanging(ref text);
            if (!string.IsNullOrEmpty(text)) SelectedText = text;
        }

        /// <summary>Called with each piece of typed text before it is put in ("\b" for a backspace, "\n" for Enter).</summary>
        public virtual void OnTextChanging(ref string text) { }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string text = e.KeyChar == '\r' ? "\n" : e.KeyChar.ToString();
            if (char.IsControl(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\n' && e.KeyChar != '\b' && e.KeyChar != '\t') { base.OnKeyPress(e); return; }
            OnTextChanging(ref text);
            e.Handled = true;
            if (string.IsNullOrEmpty(text)) return;
            if (text == "\b")
            {
                if (SelectionLength == 0 && SelectionStart > 0) Select(SelectionStart - 1, 1);
                SelectedText = string.Empty;
            }
            else
                SelectedText = text;
        }

        // --- hints and tool tips ---
        internal void ShowHint(Hint hint)
        {
            Point at = GetPositionFromCharIndex(PlaceToPosition(hint.Range.Start));
            hint.HostPanel.Location = new Point(Math.Max(0, at.X), at.Y + Font.Height + 2);
            Controls.Add(hint.HostPanel);
            hint.HostPanel.BringToFront();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Location == lastMouse) return;
            lastMouse = e.Location;
            toolTip.Hide(this);
            toolTipTimer.Stop();
            if (ToolTipNeeded == null) return;
            toolTipTimer.Interval = Math.Max(1, ToolTipDelay);
            toolTipTimer.Start();
        }

        void AskToolTip()
        {
            int pos = GetCharIndexFromPosition(lastMouse);
            string text = Text;
            if (pos < 0 || pos >= text.Length) return;
            int from = pos, to = pos;
            while (from > 0 && (char.IsLetterOrDigit(text[from - 1]) || text[from - 1] == '_')) from--;
            while (to < text.Length && (char.IsLetterOrDigit(text[to]) || text[to] == '_')) to++;
            if (to <= from) return;
            var args = new ToolTipNeededEventArgs(PositionToPlace(pos), text.Substring(from, to - from));
            ToolTipNeeded?.Invoke(this, args);
            if (string.IsNullOrEmpty(args.ToolTipText)) return;
            toolTip.ToolTipTitle = args.ToolTipTitle ?? string.Empty;
            toolTip.Show(args.ToolTipText, this, lastMouse.X, lastMouse.Y + Font.Height + 4, 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { toolTipTimer.Dispose(); toolTip.Dispose(); }
            base.Dispose(disposing);
        }
    }
}

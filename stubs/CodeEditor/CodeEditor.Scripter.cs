// Stand-in for the code-editor control library (WelredexEditor), the part the Scripter's document windows use: the
// document's language and changed flag, line visits for back/forward navigation, bookmarks, break points (told as each is
// added or removed) and the running line, line prefixes (comment/uncomment), keyboard macros, hot keys, the
// find/replace/go-to dialogs and printing. There is no code folding in a plain text box: the folding calls leave the text
// as it is. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WelredexControl
{
    public enum Language { Custom, CSharp, VB, HTML, XML, SQL, PHP, JS, Lua, GCode }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(Range changedRange) { ChangedRange = changedRange; }
        public Range ChangedRange { get; private set; }
    }

    public delegate void SelectedLineChangedHandler(int line);
    public delegate void BreakPointChangedHandler(int lineIndex);

    public class PrintDialogSettings
    {
        public string Title { get; set; }
        public string Header { get; set; }
        public string Footer { get; set; }
        public bool ShowPrintDialog { get; set; } = true;
    }

    /// <summary>A line's state: when the caret was last on it.</summary>
    public class Line
    {
        public DateTime LastVisit { get; set; }
    }

    public class Bookmark
    {
        public WelredexEditor TB { get; private set; }
        public int LineIndex { get; private set; }
        public Bookmark(WelredexEditor tb, int lineIndex) { TB = tb; LineIndex = lineIndex; }
        public void DoVisible() { TB.Navigate(LineIndex); }
    }

    public class Bookmarks : List<Bookmark> { }

    /// <summary>The lines a run stops at.</summary>
    public class BreakPoints : SortedSet<int>
    {
        public List<int> GetDebugPoints() { return this.ToList(); }
    }

    /// <summary>The line a run is at (-1: none); it is shown selected.</summary>
    public class DebugStep
    {
        readonly WelredexEditor tb;
        int lineIndex = -1;
        internal DebugStep(WelredexEditor tb) { this.tb = tb; }
        public int LineIndex
        {
            get { return lineIndex; }
            set { lineIndex = value; if (value >= 0 && value < tb.LinesCount) tb.Navigate(value); }
        }
    }

    /// <summary>Records the text typed while IsRecording and types it again on ExecuteMacros.</summary>
    public class MacrosManager
    {
        readonly WelredexEditor tb;
        readonly List<string> typed = new List<string>();
        bool isRecording;
        internal MacrosManager(WelredexEditor tb) { this.tb = tb; }
        public bool IsRecording
        {
            get { return isRecording; }
            set { if (value && !isRecording) typed.Clear(); isRecording = value; }
        }
        internal void Record(string text) { if (isRecording) typed.Add(text); }
        public void ExecuteMacros() { foreach (string text in typed.ToList()) tb.InsertText(text); }
    }

    /// <summary>Keys and the name of the editor command each runs.</summary>
    public class HotkeysMapping : Dictionary<Keys, string>
    {
        public HotkeysMapping() { }
        public HotkeysMapping(IDictionary<Keys, string> items) : base(items) { }
    }

    /// <summary>One hit of a "find all".</summary>
    public class FindResult
    {
        public WelredexEditor TB;
        public int LineIndex;
        public string LineText;
    }

    /// <summary>The find (and replace) dialog of an editor; "Find all" keeps the hits in Results and tells FindAllPerformed.</summary>
    public class FindForm : Form
    {
        public static event EventHandler FindAllPerformed;
        public static List<FindResult> Results = new List<FindResult>();

        readonly WelredexEditor tb;
        public TextBox tbFind = new TextBox { Dock = DockStyle.Top };
        public TextBox tbReplace = new TextBox { Dock = DockStyle.Top };

        public FindForm(WelredexEditor tb, bool replace)
        {
            this.tb = tb;
            Text = replace ? "Replace" : "Find";
            Size = new Size(360, replace ? 150 : 120);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            var next = new Button { Text = "Find next" };
            next.Click += (s, e) => FindNext(tbFind.Text);
            var all = new Button { Text = "Find all" };
            all.Click += (s, e) => FindAll(tbFind.Text);
            buttons.Controls.AddRange(new Control[] { next, all });
            if (replace)
            {
                var rep = new Button { Text = "Replace all" };
                rep.Click += (s, e) => ReplaceAll(tbFind.Text, tbReplace.Text);
                buttons.Controls.Add(rep);
                Controls.Add(tbReplace);
            }
            Controls.Add(tbFind);
            Controls.Add(buttons);
        }

        public bool FindNext(string pattern)
        {
            if (string.IsNullOrEmpty(pattern)) return false;
            int at = tb.Text.IndexOf(pattern, tb.SelectionStart + tb.SelectionLength, StringComparison.OrdinalIgnoreCase);
            if (at < 0) at = tb.Text.IndexOf(pattern, StringComparison.OrdinalIgnoreCase);
            if (at < 0) return false;
            tb.Select(at, pattern.Length);
            tb.ScrollToCaret();
            return true;
        }

        public void FindAll(string pattern)
        {
            Results = string.IsNullOrEmpty(pattern) ? new List<FindResult>() : tb.Lines.Select((l, i) => new FindResult { TB = tb, LineIndex = i, LineText = l })
                .Where(r => r.LineText.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            FindAllPerformed?.Invoke(this, EventArgs.Empty);
        }

        public void ReplaceAll(string pattern, string replacement)
        {
            if (string.IsNullOrEmpty(pattern)) return;
            tb.SelectAll();
            tb.SelectedText = Regex.Replace(tb.Text, Regex.Escape(pattern), (replacement ?? string.Empty).Replace("$", "$$"), RegexOptions.IgnoreCase);
        }
    }

    public partial class Range
    {
        /// <summary>Widens the range to whole lines.</summary>
        public void Expand()
        {
            Place a = start <= end ? start : end, b = start <= end ? end : start;
            start = new Place(0, a.iLine);
            end = new Place(tb.Lines.Length > b.iLine ? tb.Lines[b.iLine].Length : 0, b.iLine);
            if (isSelection) tb.SelectPlaces(start, end);
        }

        public void SelectAll() { start = Place.Empty; end = tb.Range.End; if (isSelection) tb.SelectPlaces(start, end); }

        /// <summary>Protects the range's text from editing (or frees it).</summary>
        public bool ReadOnly
        {
            get { return tb.SelectionProtected; }
            set { tb.SelectPlaces(start, end); tb.SelectionProtected = value; }
        }
    }

    public partial class WelredexEditor
    {
        readonly Dictionary<int, DateTime> visits = new Dictionary<int, DateTime>();
        int lastLine = -1, lastLength;
        bool isChanged;
        Timer delay;
        MacrosManager macros;
        DebugStep debugStep0;

        public Language Language { get; set; }
        /// <summary>The document window the editor is in.</summary>
        public Form ParentForm { get { return FindForm(); } }
        public bool ShowFoldingLines { get; set; }
        public Color CurrentLineColor { get; set; }
        public Bookmarks Bookmarks { get; } = new Bookmarks();
        public BreakPoints BreakPoints { get; } = new BreakPoints();
        public DebugStep debugStep { get { return debugStep0 ?? (debugStep0 = new DebugStep(this)); } }
        public MacrosManager MacrosManager { get { return macros ?? (macros = new MacrosManager(this)); } }
        public HotkeysMapping HotkeysMapping { get; set; } = new HotkeysMapping { { Keys.Control | Keys.F, "ShowFindDialog" }, { Keys.Control | Keys.H, "ShowReplaceDialog" }, { Keys.Control | Keys.G, "ShowGoToDialog" } };

        public event EventHandler IsDocChanged;
        public event EventHandler RedoUndoStateChanged;
        public event SelectedLineChangedHandler SelectedLineChanged;
        public event EventHandler<TextChangedEventArgs> TextChangedDelayed;
        public event BreakPointChangedHandler BreakPointAdded;
        public event BreakPointChangedHandler BreakPointRemoved;

        /// <summary>The text differs from what was last loaded or saved.</summary>
        public bool IsChanged
        {
            get { return isChanged; }
            set { if (isChanged == value) return; isChanged = value; IsDocChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool UndoEnabled { get { return CanUndo; } }
        public bool RedoEnabled { get { return CanRedo; } }

        public Line this[int line] { get { DateTime t; visits.TryGetValue(line, out t); return new Line { LastVisit = t }; } }

        int CaretLine { get { return GetLineFromCharIndex(SelectionStart); } }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            int line = CaretLine;
            visits[line] = DateTime.Now;
            if (line != lastLine) { lastLine = line; SelectedLineChanged?.Invoke(line); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // typed text (the text grew before the caret) goes to a recording macro
            int grown = TextLength - lastLength;
            lastLength = TextLength;
            if (grown > 0 && SelectionStart >= grown) MacrosManager.Record(Text.Substring(SelectionStart - grown, grown));
            IsChanged = true;
            RedoUndoStateChanged?.Invoke(this, EventArgs.Empty);
            if (delay == null)
            {
                delay = new Timer { Interval = 100 };
                delay.Tick += (s, a) => { delay.Stop(); TextChangedDelayed?.Invoke(this, new TextChangedEventArgs(Range)); };
            }
            delay.Stop();
            delay.Start();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            string command;
            if (HotkeysMapping != null && HotkeysMapping.TryGetValue(e.KeyData, out command))
            {
                var method = GetType().GetMethod(command, Type.EmptyTypes);
                if (method != null) { method.Invoke(this, null); e.Handled = e.SuppressKeyPress = true; return; }
            }
            base.OnKeyDown(e);
        }


        /// <summary>Puts the caret at the start of the line and shows it.</summary>
        public void Navigate(int line)
        {
            Select(PlaceToPosition(new Place(0, Math.Max(0, line))), 0);
            ScrollToCaret();
        }

        public void DoSelectionVisible() { ScrollToCaret(); }

        public void BookmarkLine(int line) { if (!Bookmarks.Exists(x => x.LineIndex == line)) Bookmarks.Add(new Bookmark(this, line)); Invalidate(); }
        public void UnbookmarkLine(int line) { Bookmarks.RemoveAll(x => x.LineIndex == line); Invalidate(); }

        /// <summary>Toggles a break point on the caret line and tells it.</summary>
        public void AddBreakPoint()
        {
            int line = CaretLine;
            if (BreakPoints.Remove(line)) BreakPointRemoved?.Invoke(line);
            else { BreakPoints.Add(line); BreakPointAdded?.Invoke(line); }
            Invalidate();
        }

        // No folding in a plain text box.
        public void CollapseAllFoldingBlocks() { }
        public void ExpandAllFoldingBlocks() { }
        public void CollapseBlock(int fromLine, int toLine) { }
        public void BeginAutoUndo() { }
        public void EndAutoUndo() { }

        /// <summary>Puts the prefix before each line of the selection.</summary>
        public void InsertLinePrefix(string prefix) { EditSelectedLines(l => prefix + l); }

        /// <summary>Takes the prefix (after any indent) off each line of the selection that has it.</summary>
        public void RemoveLinePrefix(string prefix)
        {
            EditSelectedLines(l => { int i = l.Length - l.TrimStart().Length; return l.Substring(i).StartsWith(prefix) ? l.Remove(i, prefix.Length) : l; });
        }

        /// <summary>Indents the selected lines by their brace depth (4 spaces a level).</summary>
        public void DoAutoIndent()
        {
            int depth = 0;
            for (int i = 0; i < Math.Min(CaretLineOf(SelectionStart), Lines.Length); i++) depth += Lines[i].Count(c => c == '{') - Lines[i].Count(c => c == '}');
            EditSelectedLines(l =>
            {
                string t = l.Trim();
                int d = Math.Max(0, t.StartsWith("}") ? depth - 1 : depth);
                depth += t.Count(c => c == '{') - t.Count(c => c == '}');
                return t.Length == 0 ? t : new string(' ', 4 * d) + t;
            });
        }

        int CaretLineOf(int pos) { return GetLineFromCharIndex(pos); }

        void EditSelectedLines(Func<string, string> edit)
        {
            string[] lines = Text.Split('\n');
            int a = CaretLineOf(SelectionStart), b = CaretLineOf(SelectionStart + SelectionLength);
            for (int i = a; i <= b && i < lines.Length; i++) lines[i] = edit(lines[i]);
            int from = PlaceToPosition(new Place(0, a)), to = PlaceToPosition(new Place(int.MaxValue, b));
            Select(from, to - from);
            SelectedText = string.Join("\n", lines, a, Math.Min(b, lines.Length - 1) - a + 1);
            Select(from, PlaceToPosition(new Place(int.MaxValue, b)) - from);
        }

        public void ShowFindDialog() { new WelredexControl.FindForm(this, false).Show(FindForm()); }
        public void ShowReplaceDialog() { new WelredexControl.FindForm(this, true).Show(FindForm()); }

        /// <summary>Asks for a line number (from 1) and goes to it.</summary>
        public void ShowGoToDialog()
        {
            using (var f = new Form { Text = "Go to line", Size = new Size(240, 100), FormBorderStyle = FormBorderStyle.FixedToolWindow })
            {
                var box = new NumericUpDown { Dock = DockStyle.Top, Minimum = 1, Maximum = Math.Max(1, LinesCount) };
                box.Value = Math.Min(box.Maximum, CaretLine + 1);
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                f.Controls.Add(box); f.Controls.Add(ok); f.AcceptButton = ok;
                if (f.ShowDialog(FindForm()) == DialogResult.OK) Navigate((int)box.Value - 1);
            }
        }

        /// <summary>Prints the text, the title at the top of each page.</summary>
        public void Print(PrintDialogSettings settings)
        {
            string[] lines = Lines;
            int next = 0;
            using (var doc = new PrintDocument { DocumentName = settings.Title })
            {
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics);
                    e.Graphics.DrawString(settings.Title ?? string.Empty, Font, Brushes.Black, e.MarginBounds.Left, y);
                    for (y += 2 * h; next < lines.Length && y + h < e.MarginBounds.Bottom; y += h)
                        e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < lines.Length;
                };
                if (settings.ShowPrintDialog)
                    using (var dlg = new PrintDialog { Document = doc })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                doc.Print();
            }
        }
    }
}

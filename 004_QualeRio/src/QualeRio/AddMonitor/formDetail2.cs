/*
 * Shows a log in a dockable window, refilled from the shared DllLogData store when the logger form
 * raises its load, clear or dump events, and appended live from watcher chunks. Those chunks are
 * also split into complete lines and queued into logList. A search bar below the log finds the
 * next or previous match with RichTextBox.Find and paints every match; "Search All" lists the
 * matching logList entries, and clicking one of them scrolls to that line in the log and bolds it.
 * The search handlers share the fields start, prvSelectedStart, isFindAll and topLine/bottomLine,
 * and the last two are only current after NumberOfVisibleLines has been read.
 */
using ElvaVia;

using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.AddMonitor
{
    #region Form Class 선언

    public partial class formDetail2 : DockContent
    {
        private formDllLogger pf;        
        public SplitContainer scLog;
        private SplitContainer scSearch;
        private TableLayoutPanel tlpSearchBox;
        private ComboBox cbxSearch;
        private Button btnSearchNext;
        private Button btnSearchPrv;
        private Button btnSearchAll;
        private TableLayoutPanel tlpFindAll;
        private RichTextBox rtbSearchAll;
        private Label lblFindAll;
        private Button btnFindAllClose;
        public RichTextBox rtbLog;

        /// <summary>
        /// Search text last read from cbxSearch; FindNext, btnSearchPrv_Click and
        /// btnSearchAll_Click refresh it before each use.
        /// </summary>
        string searchString = string.Empty;
        /// <summary>
        /// Line in rtbLog that the last click in the find-all list made bold, or -1 before any
        /// click; that line is set back to regular on the next click.
        /// </summary>
        int prvSelectedLine = -1;
        /// <summary>
        /// Holds the unfinished tail of a line between LogFileChanged calls.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        string tempLog = string.Empty;
        int endIndex = 0;
        string serverName = string.Empty;
        string tempMessage = string.Empty;
        /// <summary>
        /// Where the next forward search starts: just past the last hit, 0 after the search text
        /// changes, or the caret after a click in the log.
        /// </summary>
        int start = 0;
        int indexOfSearchText = 0; //마지막 찾은 문자열 위치.
        /// <summary>
        /// Start of the previous hit or bolded line, so it can be recolored when the selection
        /// moves on.
        /// </summary>
        int prvSelectedStart = 0;
        /// <summary>
        /// True once every occurrence is painted LightSteelBlue, so btnSearch_Click does not
        /// repaint them all; cleared when the search text changes.
        /// </summary>
        bool isFindAll = false;
        /// <summary>
        /// Filled only as a side effect of NumberOfVisibleLines; topLine and bottomLine bound the
        /// visible lines for the scroll checks.
        /// </summary>
        int topIndex = 0;
        int bottomIndex = 0;
        int topLine = 0;
        int bottomLine = 0;

        public delegate void SetTextDelegate(string text);
        #endregion

        public formDetail2(formDllLogger pf)
        {
            this.pf = pf;
            InitializeComponent();
            // The search area starts hidden.
            scLog.Panel2Collapsed = true;
            pf.FileLoaded += UpdateLoadData;
            pf.Cleared += Clear;
            pf.Dumped += Dumped;            
        }

        /// <summary>
        /// Clears the box at once, then posts back from a worker task; the join of list runs inside
        /// the posted lambda, so it runs on the UI thread.
        /// </summary>
        public void UpdateLoadData(object sender, EventArgs e)
        {
            rtbLog.Clear();
            Task.Factory.StartNew(() =>
            {
                rtbLog.BeginInvoke(new Action(() => rtbLog.Text = string.Join(Environment.NewLine, LazySingleTone<DllLogData>.t.list)));
            });
        }

        public void Clear(object sender, EventArgs e)
        {
            rtbLog.Clear();
        }

        /// <summary>
        /// The entries are joined with no separator because LogFileChanged queues each entry with
        /// its own "\r\n".
        /// </summary>
        public void Dumped(object sender, EventArgs e)
        {
            var s = string.Join(string.Empty, LazySingleTone<DllLogData>.t.logList);
            UpdateLog(s);
        }

        /// <summary>
        /// Appends the raw chunk with a blocking Invoke when called off the UI thread, so the call
        /// returns after the text is shown.
        /// </summary>
        private void LogFileChanged(LogWatcherEventArgs e)
        {            
            if (rtbLog.InvokeRequired)
                rtbLog.Invoke(new Action(() => rtbLog.AppendText(e.Contents)));
            else
                rtbLog.AppendText(e.Contents);

            if (pf.btnAutoScroll.Checked)
            {
                if (rtbLog.InvokeRequired) rtbLog.Invoke(new Action(rtbLog.ScrollToCaret));
                else rtbLog.ScrollToCaret();
            }

            // Splits incoming chunks into complete lines for logList, keeping any unfinished tail
            // in sb. Each line up to a "\r\n" is queued; the unfinished rest waits in sb. For
            // example, with sb "ab" and Contents "c\r\nde", the entry "abc\r\n" is queued and sb
            // keeps "de".
            if (e.Contents.Contains("\r\n"))
            {
                // The +2 keeps the CRLF in the queued entry. The while loop below queues any
                // further full lines in the same chunk: with an empty sb and "a\r\nb\r\nc", this
                // branch queues "a\r\n", the loop queues "b\r\n", and sb keeps "c".
                endIndex = e.Contents.IndexOf("\r\n") + 2;

                sb.Append(e.Contents.Substring(0, endIndex));
                LazySingleTone<DllLogData>.t.logList.Enqueue(sb.ToString());
                sb.Clear();
                sb.Append(e.Contents.Substring(endIndex, e.Contents.Length - endIndex));
            }
            else
            {
                sb.Append(e.Contents);
            }
            while (sb.ToString().Contains("\r\n"))
            {
                tempLog = sb.ToString();
                endIndex = tempLog.IndexOf("\r\n") + 2;

                LazySingleTone<DllLogData>.t.logList.Enqueue(tempLog.Substring(0, endIndex));
                sb.Clear();
                sb.Append(tempLog.Substring(endIndex, tempLog.Length - endIndex));
            }
        }

        public void Watcher_Changed(object sender, LogWatcherEventArgs e)
        {
            // Chunks are shown and queued only while LogLevel is above 0.
            if (pf.LogLevel > 0) LogFileChanged(e);         
        }

        public void UpdateLog(string log)
        {
            // BeginInvoke posts the text without waiting, so a background caller is not blocked.
            if (rtbLog.InvokeRequired)
                rtbLog.BeginInvoke(new SetTextDelegate(UpdateText), log);
            else
                UpdateText(log);
        }

        private void UpdateText(string message)
        {
            if (string.IsNullOrEmpty(message)) return;

            tempMessage = string.Copy(message);

            if (rtbLog.Lines.Count() > AppSetup.t.Data.Log.BufferSize)
            {
                rtbLog.SelectionStart = 0;
                rtbLog.SelectionLength = rtbLog.GetFirstCharIndexFromLine(100);
                rtbLog.SelectedText = string.Empty;
            }

            rtbLog.SuspendLayout();
            rtbLog.AppendText(tempMessage);

            if (pf.btnAutoScroll.Checked) rtbLog.ScrollToCaret();

            rtbLog.ResumeLayout();
        }

        private void formLogView_Detail_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a forward search.
            if (e.KeyCode == Keys.Return) FindNext();
        }

        public void AddLog(string str)
        {
            // Each entry gets a "\r\n"; nothing happens while rtbLog is null.
            if (rtbLog != null)
            {
                if (rtbLog.InvokeRequired)
                    rtbLog.BeginInvoke(new Action(() => rtbLog.AppendText(str + "\r\n")));
                else
                    rtbLog.AppendText(str + "\r\n");
            }
        }

        public void UpdateLatestLog()
        {
            // Replaces all text on the calling thread, joining the logList entries with
            // Environment.NewLine.
            rtbLog.Text = string.Join(Environment.NewLine, LazySingleTone<DllLogData>.t.logList);
        }

        #region SearchWindow Event
        private void btnFindAllClose_Click(object sender, EventArgs e)
        {
            // Leaves 33 pixels for the lower pane, about the height of the 27-pixel search bar
            // row.
            scLog.SplitterDistance = scLog.Height - 33;
        }

        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            // An empty log has nothing to search.
            if (rtbLog.TextLength == 0) return;
            scSearch.Panel2Collapsed = false;
            // Gives the lower pane 210 pixels. The logList hits are listed first, then the matches
            // in rtbLog are painted.
            scLog.SplitterDistance = scLog.Height - 210;
            rtbSearchAll.Clear();
            searchString = cbxSearch.Text;
            lblFindAll.Text = string.Format($"Finding...");
            AddSearcahText();
            FindAllTextOnDisplay();
            isFindAll = true;
        }

        public void FindAllTextOnDisplay()
        {
            // The escape makes the text match literally, so "a.b" matches only "a.b" and not
            // "axb".
            Regex reg = new Regex(Regex.Escape(searchString));
            MatchCollection matches = reg.Matches(rtbLog.Text);//정규식 표현을 사용해서 일치하는 문자열 반환

            if (matches.Count > 0)//일치하는 문자열이 있으면
            {
                foreach (Match m in matches)
                {
                    rtbLog.Select(m.Index, m.Length);//선택한 문자열의 자리를 0, 2이면 총2글자를 처음부터 선택함. Select(5, 3)이면 5번자리부터 3글자 선택
                    rtbLog.SelectionBackColor = Color.LightSteelBlue;
                }
            }
            isFindAll = true;
        }

        private void AddSearcahText()
        {
            // Where is deferred, so Count() filters logList again; the count is of matching
            // entries, not of occurrences, and Contains is case-sensitive.
            var list = LazySingleTone<DllLogData>.t.logList.Where(x => x.Contains(searchString));
            rtbSearchAll.AppendText(string.Join(Environment.NewLine, list));
            lblFindAll.Text = string.Format($"Find result - {list.Count()} hits");
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            FindNext();
        }

        public void FindNext()
        {
            int findIndex = -1;
            searchString = cbxSearch.Text;
            // An empty box leaves findIndex at -1. On a miss, the previous hit is selected and
            // colored again, so it stays visible.
            if (searchString.Length > 0)
                findIndex = FindMyText(searchString.Trim(), start, rtbLog.Text.Length, RichTextBoxFinds.None);

            if (findIndex != -1)
            {
                btnSearch_Click(findIndex);
            }
            else
            {
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = Color.White;
                rtbLog.SelectionBackColor = Color.SteelBlue;
            }
        }

        private void btnSearchPrv_Click(object sender, EventArgs e)
        {
            int findIndex = -1;
            searchString = cbxSearch.Text;
            // A caret at 0 is moved to the end, so the reverse search covers the whole text.
            // Otherwise it finds the last match before the caret, which after a hit is the start
            // of that hit.
            if(rtbLog.SelectionStart == 0) rtbLog.SelectionStart = rtbLog.TextLength;
            if (searchString.Length > 0)
                findIndex = FindMyText(searchString.Trim(), 0, rtbLog.SelectionStart, RichTextBoxFinds.Reverse);

            if (findIndex != -1)
            {
                btnSearch_Click(findIndex);
            }
            else
            {
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = Color.White;
                rtbLog.SelectionBackColor = Color.SteelBlue;
            }
        }

        public void btnSearch_Click(int startIndex)
        {
            if(startIndex < 0) return;
            var length = searchString.Length;
            int lineIndex = rtbLog.GetLineFromCharIndex(startIndex);
            var numberOfLines = NumberOfVisibleLines;

            if (lineIndex < topLine || lineIndex > bottomLine)
            {
                int newIndex = 0;
                int newLine = lineIndex - (numberOfLines / 3);
                newLine = newLine > 0 ? newLine : 0;
                if (newLine < rtbLog.Lines.Length)
                {
                    newIndex = rtbLog.GetFirstCharIndexFromLine(newLine);
                    rtbLog.Select(newIndex, 0);
                    rtbLog.ScrollToCaret();
                    rtbLog.Select(startIndex, length);
                }
            }

            // On the first hit every match is painted; after that only the previous hit goes back
            // to the light color before the current one turns SteelBlue.
            if(!isFindAll) FindAllTextOnDisplay();
            else
            {
                rtbLog.Select(prvSelectedStart, length);
                rtbLog.SelectionBackColor = Color.LightSteelBlue;
                rtbLog.SelectionColor = Color.White;
            }

            rtbLog.Select(startIndex, length);
            rtbLog.SelectionColor = Color.White;
            rtbLog.SelectionBackColor = Color.SteelBlue;
            start = startIndex + length;
            prvSelectedStart = startIndex;
        }

        public int NumberOfVisibleLines
        {
            get
            {
                topIndex = rtbLog.GetCharIndexFromPosition(new Point(1, 1));
                bottomIndex = rtbLog.GetCharIndexFromPosition(new Point(1, rtbLog.Height - 1));
                topLine = rtbLog.GetLineFromCharIndex(topIndex);
                bottomLine = rtbLog.GetLineFromCharIndex(bottomIndex);

                return bottomLine - topLine + 1;
            }
        }

        public int FindMyText(string txtToSearch, int searchStart, int searchEnd, RichTextBoxFinds direction)
        {
            // Returns -1 for a negative start or for an end not past the start; an end of -1 is
            // passed on to Find.
            if (searchStart < 0) return -1;
            if ((searchEnd <= searchStart && searchEnd != -1)) return -1;

            indexOfSearchText = rtbLog.Find(txtToSearch, searchStart, searchEnd, direction);
            if (indexOfSearchText != -1) return indexOfSearchText;
            else return -1;
        }

        //comboBox 수정시 텍스트 관련 초기화
        private void cbxSearch_TextChanged(object sender, EventArgs e)
        {
            start = 0;
            indexOfSearchText = 0; //마지막 찾은 문자열 위치.
            // Paints the whole text black on white, which removes both kinds of highlight.
            rtbLog.SelectAll();
            rtbLog.SelectionColor = Color.Black;
            rtbLog.SelectionBackColor = Color.White;
            rtbLog.DeselectAll();
            isFindAll = false;
        }

        //log Box 클릭 할 시 all find 선택 초기화
        private void rtbLog_MouseClick(object sender, MouseEventArgs e)
        {
            // The caret becomes the new forward-search origin. On a plain click with no selection,
            // the span at indexOfSearchText is recolored black on white for the current text
            // length, and the caret is put back.
            start = rtbLog.SelectionStart;
            if (rtbLog.SelectedText.Length == 0)
            {
                if (indexOfSearchText >= 0 && cbxSearch.Text.Length >= 0)
                {
                    rtbLog.Select(indexOfSearchText, cbxSearch.Text.Length);
                    rtbLog.SelectionColor = Color.Black;
                    rtbLog.SelectionBackColor = Color.White;
                }
                rtbLog.Select(start, 0);
            }
            indexOfSearchText = start;
        }

        private void rtbSearchAll_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the previous bolded line back to regular, finds the clicked entry's text in
            // rtbLog with a search from the start, so duplicate lines always resolve to the first
            // copy, then scrolls as btnSearch_Click does and bolds the whole line. The stopwatch
            // only writes timings to Debug output.
            Stopwatch stopwatch = Stopwatch.StartNew();

            if (rtbSearchAll.Lines.Count() == 0) return;

            int lineIndex = -1;
            // Checked against the current line count because the log may have become shorter since
            // that line was bolded.
            if (prvSelectedLine != -1 && prvSelectedLine < rtbLog.Lines.Length)
            {
                rtbLog.Select(prvSelectedStart, rtbLog.Lines[prvSelectedLine].Length);
                rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Regular);
            }

            Debug.WriteLine($"searchTime 0: {stopwatch.ElapsedMilliseconds}");

            lineIndex = rtbSearchAll.GetLineFromCharIndex(rtbSearchAll.SelectionStart);
            var Lines = rtbSearchAll.Lines[lineIndex];

            Debug.WriteLine($"searchTime 1: {stopwatch.ElapsedMilliseconds}");

            // A blank list line, such as a trailing one, is ignored.
            if (string.IsNullOrEmpty(Lines)) return;
            int findIndex = rtbLog.Find(Lines, RichTextBoxFinds.None);            
            if (findIndex < 0) return;
            rtbLog.Select(findIndex, 1);


            Debug.WriteLine($"searchTime 2: {stopwatch.ElapsedMilliseconds}");
            
            lineIndex = rtbLog.GetLineFromCharIndex(findIndex);
            var numberOfLines = NumberOfVisibleLines;

            // Widens the selection from the matched character to the whole line, from its first
            // character for its full length.
            findIndex = rtbLog.GetFirstCharIndexFromLine(lineIndex);
            var length = rtbLog.Lines[lineIndex].Length;
            Debug.WriteLine($"searchTime 3: {stopwatch.ElapsedMilliseconds}");

            if (lineIndex < topLine || lineIndex > bottomLine)
            {
                int newLine = lineIndex - (numberOfLines / 3);
                newLine = newLine > 0 ? newLine : 0;
                if (newLine < rtbLog.Lines.Length)
                {
                    int newIndex = rtbLog.GetFirstCharIndexFromLine(newLine);
                    rtbLog.Select(newIndex, 0);
                    rtbLog.ScrollToCaret();
                }
            }

            Debug.WriteLine($"searchTime 4: {stopwatch.ElapsedMilliseconds}");

            rtbLog.Select(findIndex, length);
            rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Bold);
            prvSelectedLine = lineIndex;
            prvSelectedStart = findIndex;
            Debug.WriteLine($"searchTime : {stopwatch.ElapsedMilliseconds}");
        }        
        #endregion

        private void formDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}

/*
 * Shows log text in a form that is embedded in its owner form (not top-level, docked to fill) and
 * offers a search bar with next, previous and find-all. Watcher chunks are appended to rtbLog as
 * they arrive and are also cut into whole lines that are queued on the owner's logList. Find-all
 * lists matching queued lines in rtbSearchAll and tints every match in rtbLog. The search handlers
 * share several fields: start, prvSelectedStart, isFindAll, and the visible-line bounds that
 * NumberOfVisibleLines refreshes as a side effect of being read.
 */
using WelredexControl;
using ElvaVia;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace QualeRio.AddMonitor
{
    public partial class formLogViewDetail : Form
    {
        /// <summary>
        /// Owner form; it supplies the logList queue that lines are pushed to and searched, and the
        /// LogOnEnd flag that UpdateText checks.
        /// </summary>
        private formReadDll pf;

        private delegate void LogFileChangedCallBack(LogWatcherEventArgs e);

        /// <summary>
        /// Bound to LogFileChanged in the constructor so Watcher_Changed can marshal events onto
        /// the UI thread.
        /// </summary>
        private LogFileChangedCallBack wacherCB;
        private bool isSearchBoxShow = false;
        private string searchString = string.Empty;
        /// <summary>
        /// Line in rtbLog that the last result click made bold, or -1 when there is none; it is set
        /// back to regular on the next result click.
        /// </summary>
        private int prvSelectedLine = -1;
        string tempLog = string.Empty;
        int endIndex = 0;
        /// <summary>
        /// Holds the unfinished tail of a line between watcher chunks until its "\r\n" arrives.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        string serverName = string.Empty;
        string tempMessage = string.Empty;
        /// <summary>
        /// Character index where the next forward search begins; it moves past each hit, is reset
        /// to 0 when the search text changes, and is set to the caret on a mouse click.
        /// </summary>
        int start = 0;
        int indexOfSearchText = 0;
        int prvSelectedStart = 0;
        /// <summary>
        /// True once every match of the current search text has been tinted, so later hits only
        /// re-tint the previous match instead of rescanning.
        /// </summary>
        bool isFindAll = false;
        /// <summary>
        /// These four are written only by the NumberOfVisibleLines getter; topLine and bottomLine
        /// hold stale values until that property is read.
        /// </summary>
        int topIndex = 0;
        int bottomIndex = 0;
        int topLine = 0;
        int bottomLine = 0;
        public formLogViewDetail(formReadDll pf)
        {
            TopLevel = false;
            Dock = DockStyle.Fill;
            this.pf = pf;
            InitializeComponent();
            wacherCB = new LogFileChangedCallBack(LogFileChanged);
            scLog.Panel2Collapsed = true;
        }

        public bool IsSearchBoxShow
        {
            get
            {
                return this.isSearchBoxShow;
            }
            set
            {
                if (isSearchBoxShow != value)
                {
                    isSearchBoxShow = value;
                    scLog.Panel2Collapsed = !isSearchBoxShow;
                    // Leaves 33 pixels at the bottom for the search bar, which pushes the find-all
                    // results panel out of view.
                    scLog.SplitterDistance = scLog.Height - 33;
                }
            }
        }

        void LogFileChanged(LogWatcherEventArgs e)
        {        
            // The raw chunk is shown at once, even when it ends partway through a line; only the
            // queue waits for whole lines.
            rtbLog.AppendText(e.Contents);
            rtbLog.ScrollToCaret();
            // A chunk ends a queued entry at each "\r\n", with the break included, and
            // anything buffered in sb goes in front of the first. For example, sb "ab" and chunk "cd\r\nef"
            // enqueue "abcd\r\n" and leave "ef" buffered.
            if (e.Contents.Contains("\r\n"))
            {
                endIndex = e.Contents.IndexOf("\r\n") + 2;
                sb.Append(e.Contents.Substring(0, endIndex));
                pf.logList.Enqueue(sb.ToString());
                sb.Clear();
                sb.Append(e.Contents.Substring(endIndex, e.Contents.Length - endIndex));
            }
            else
            {
                sb.Append(e.Contents);
            }
            // Drains any further complete lines from the buffer. For example, chunk "a\r\nb\r\nc"
            // enqueues "a\r\n" above, then this loop enqueues "b\r\n" and leaves "c" buffered.
            while (sb.ToString().Contains("\r\n"))
            {
                tempLog = sb.ToString();
                endIndex = tempLog.IndexOf("\r\n") + 2;
                pf.logList.Enqueue(tempLog.Substring(0, endIndex));
                sb.Clear();
                sb.Append(tempLog.Substring(endIndex, tempLog.Length - endIndex));
            }
        }

        public void Watcher_Changed(object sender, LogWatcherEventArgs e)
        {
            try
            {
                // Invoke blocks the watcher's thread until the UI thread has appended and queued
                // the chunk. Any exception is logged under the form's Text.
                if (rtbLog.InvokeRequired)
                    this.Invoke(wacherCB, e);
                else
                    LogFileChanged(e);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, $"Watcher_Changed", ex));
            }
        }

        public delegate void SetTextDelegate(string text);

        /// <summary>
        /// Unlike Watcher_Changed, this posts with BeginInvoke and returns without waiting.
        /// </summary>
        public void UpdateLog(string log)
        {
            if (this.rtbLog.InvokeRequired)
                this.rtbLog.BeginInvoke(new SetTextDelegate(UpdateText), new object[] { log });
            else
                UpdateText(log);
        }

        public delegate void NewMessageDelegate(string NewMessage);


        private void UpdateText(string message)
        {
            if (string.IsNullOrEmpty(message))
                return;

            tempMessage = string.Copy(message);
            if (rtbLog.Lines.Count() > AppSetup.t.Data.Log.BufferSize)
            {
                rtbLog.SelectionStart = 0;
                rtbLog.SelectionLength = rtbLog.GetFirstCharIndexFromLine(100);
                rtbLog.SelectedText = string.Empty;
            }
            // The trim above still runs when LogOnEnd is true; only the append and scroll are
            // skipped.
            if (!pf.LogOnEnd)
            {
                rtbLog.SuspendLayout();
                rtbLog.AppendText(tempMessage);
                rtbLog.ScrollToCaret();
                rtbLog.ResumeLayout();
            }
        }

        public void SearchBoxClear()
        {
            rtbSearchAll.Clear();
            sb.Clear();
        }

        public void Dump()
        {

        }

        public void AddLog(string str)
        {
            if (rtbLog != null)
            {
                // Runs synchronously on the UI thread and adds a line break after the text.
                rtbLog.Invoke(new Action(() =>
                    {
                        rtbLog.AppendText(str);
                        rtbLog.AppendText("\r\n");
                    }));
            }
        }

        public void UpdateLatestLog(object obj)
        {
            try
            {
                using (var item = pf.logList.GetEnumerator())
                {
                    while (item.MoveNext())
                    {
                        var t = item.Current;
                        // Each queued line becomes its own asynchronous append, posted in the
                        // order the lines are enumerated. Any exception thrown while enumerating
                        // is logged.
                        rtbLog.BeginInvoke(new Action(() => rtbLog.AppendText(t)));
                    }
                }
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo(this.Text, "UpdateLatestLog", e));
            }
        }

        public void ShowSearchBox()
        {
            if (!IsSearchBoxShow)
                IsSearchBoxShow = true;
            if (scLog.Panel2Collapsed) scLog.Panel2Collapsed = false;
            // Each call adds another empty entry to the combo box list.
            cbxSearch.Items.Add(string.Empty);
        }

        private void btnFindAllClose_Click(object sender, EventArgs e)
        {
            // Moves the splitter back to 33 pixels from the bottom, which hides the results but
            // leaves the search bar.
            scLog.SplitterDistance = scLog.Height - 33;
        }

        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            if (rtbLog.TextLength == 0) return;
            scSearch.Panel2Collapsed = false;
            // Gives 210 pixels to the search bar plus the results list.
            scLog.SplitterDistance = scLog.Height - 210;
            rtbSearchAll.Clear();
            searchString = cbxSearch.Text;
            lblFindAll.Text = string.Format($"Finding...");

            // Read only for its side effect of refreshing topLine and bottomLine; the count itself
            // is not used.
            var lineCnt = NumberOfVisibleLines;
            Thread.Sleep(10);
            // Results come from the queued lines in pf.logList, not from rtbLog, so text that
            // reaches rtbLog only through UpdateText or AddLog is not listed.
            AddSearcahText();
            Thread.Sleep(0);
            FindAllTextOnDisplay();
            isFindAll = true;
        }

        public void FindAllTextOnDisplay()
        {
            // Regex.Escape makes the pattern literal, and the match is case-sensitive.
            Regex regEx = new Regex(Regex.Escape(searchString));
            MatchCollection matchCol = regEx.Matches(rtbLog.Text);
            if (matchCol.Count > 0)
            {
                foreach (Match match in matchCol)
                {
                    rtbLog.Select(match.Index, match.Length);
                    rtbLog.SelectionBackColor = Color.LightSteelBlue;
                }
            }
            isFindAll = true;
        }

        void AddSearcahText()
        {
            var hitCnt = 0;
            foreach (var line in pf.logList)
            {
                if (line.Contains(searchString))
                {
                    rtbSearchAll.AppendText(string.Format($"{line}\r\n"));
                    hitCnt++;
                }
            }
            lblFindAll.Text = string.Format($"Find result - {hitCnt} hits");
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            FindNext();
        }

        public void FindNext()
        {
            int index = -1;
            searchString = cbxSearch.Text;
            // When the search text is empty, index stays -1 and control goes to the no-match
            // branch.
            if (searchString.Length > 0)
                index = FindMyText(searchString.Trim(), start, rtbLog.Text.Length, RichTextBoxFinds.None);

            if (index != -1)
                btnSearch_Click(index);
            else
            {
                // When no further hit is found, the last match is coloured again so the current
                // position stays visible.
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = Color.White;
                rtbLog.SelectionBackColor = Color.SteelBlue;
            }
        }


        private void btnSearchPrv_Click(object sender, EventArgs e)
        {
            int index = -1;
            searchString = cbxSearch.Text;
            // A caret at position 0 wraps the reverse search so it starts from the end of the
            // text.
            if (rtbLog.SelectionStart == 0)
                rtbLog.SelectionStart = rtbLog.TextLength;

            if (searchString.Length > 0)
                index = FindMyText(searchString.Trim(), 0, rtbLog.SelectionStart, RichTextBoxFinds.Reverse);
            if (index != -1)
                btnSearch_Click(index);
            else
            {
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = Color.White;
                rtbLog.SelectionBackColor = Color.SteelBlue;
            }
        }

        public void btnSearch_Click(int startIndex)
        {
            if (startIndex < 0) return;
            int index = searchString.Length;
            int line = rtbLog.GetLineFromCharIndex(startIndex);
            int lineCnt = NumberOfVisibleLines;

            if (line < topLine || line > bottomLine)
            {
                int firstChar = 0;
                int scrollLine = line - (lineCnt / 3);
                scrollLine = scrollLine > 0 ? scrollLine : 0;

                if (scrollLine < rtbLog.Lines.Length)
                {
                    firstChar = rtbLog.GetFirstCharIndexFromLine(scrollLine);
                    rtbLog.Select(firstChar, 0);
                    rtbLog.ScrollToCaret();
                    rtbLog.Select(startIndex, index);
                }
            }
            // The first hit after the text changes tints every match. Later hits return the
            // previous current match from dark to light blue.
            if (!isFindAll)
                FindAllTextOnDisplay();
            else
            {
                rtbLog.Select(prvSelectedStart, index);
                rtbLog.SelectionBackColor = Color.LightSteelBlue;
                rtbLog.SelectionColor = Color.White;
            }
            rtbLog.Select(startIndex, index);
            rtbLog.SelectionColor = Color.White;
            rtbLog.SelectionBackColor = Color.SteelBlue;
            // The next forward search starts just past this match. For example, a hit at 120 with
            // 5 characters gives a start of 125.
            start = startIndex + index;
            prvSelectedStart = startIndex;
        }

        public int NumberOfVisibleLines
        {
            get
            {
                // Converts the characters under the top-left and bottom-left pixels into line
                // numbers and keeps them in fields.
                topIndex = rtbLog.GetCharIndexFromPosition(new Point(1, 1));
                bottomIndex = rtbLog.GetCharIndexFromPosition(new Point(1, rtbLog.Height - 1));
                topLine = rtbLog.GetLineFromCharIndex(topIndex);
                bottomLine = rtbLog.GetLineFromCharIndex(bottomIndex);

                return (bottomLine - topLine) + 1;
            }
        }

        public int FindMyText(string txtToSearch, int searchStart, int searchEnd, RichTextBoxFinds direction)
        {
            if (searchStart >= 0)
            {
                // An end of -1 means search to the end of the text. An empty or inverted range
                // returns -1 without searching, and any search result is also stored in
                // indexOfSearchText.
                if (searchEnd > searchStart || searchEnd == -1)
                {
                    indexOfSearchText = rtbLog.Find(txtToSearch, searchStart, searchEnd, direction);
                    if (indexOfSearchText != -1)
                        return indexOfSearchText;
                }
            }
            return (-1);
        }

        private void cbxSearch_TextChanged(object sender, EventArgs e)
        {
            // Resets the search position and the find-all flag, and paints the whole log black on
            // white to remove earlier highlights.
            start = 0;
            indexOfSearchText = 0;
            rtbLog.SelectAll();
            rtbLog.SelectionColor = Color.Black;
            rtbLog.SelectionBackColor = Color.White;
            rtbLog.DeselectAll();
            isFindAll = false;
        }

        private void rtbLog_MouseClick(object sender, MouseEventArgs e)
        {
            // The click position becomes both the next search start and the range that a later
            // click will clear. With no selection, the text at the previous position is
            // un-highlighted and the caret is put back.
            start = rtbLog.SelectionStart;
            if (rtbLog.SelectedText.Length == 0)
            {
                if (indexOfSearchText >= 0 && !(cbxSearch.Text.Length < 0))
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
            int selectedLine = -1;
            string searcahString = string.Empty;

            if (rtbSearchAll.Lines.Count() == 0) return;
            // Returns the previously bolded line to regular before a new one is chosen.
            if (prvSelectedLine != -1 && prvSelectedLine < rtbLog.Lines.Length)
            {
                rtbLog.Select(prvSelectedStart, rtbLog.Lines[prvSelectedLine].Length);
                rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Regular);
            }
            selectedLine = rtbSearchAll.GetLineFromCharIndex(rtbSearchAll.SelectionStart);
            searcahString = rtbSearchAll.Lines[selectedLine];
            if (string.IsNullOrEmpty(searcahString))
                return;
            // Find returns the first occurrence, so a result line that appears more than once
            // always leads to the earliest copy.
            int index = rtbLog.Find(searcahString, RichTextBoxFinds.None);
            if (index < 0) return;
            rtbLog.Select(index, 1);
            selectedLine = rtbLog.GetLineFromCharIndex(index);
            int lineCnt = NumberOfVisibleLines;

            index = rtbLog.GetFirstCharIndexFromLine(selectedLine);
            var sentenceLength = rtbLog.Lines[selectedLine].Length;

            if (selectedLine < topLine || selectedLine > bottomLine)
            {
                int firstChar = 0;
                int scrollLine = selectedLine - (lineCnt / 3);
                scrollLine = scrollLine > 0 ? scrollLine : 0;

                if (scrollLine < rtbLog.Lines.Length)
                {
                    firstChar = rtbLog.GetFirstCharIndexFromLine(scrollLine);
                    rtbLog.Select(firstChar, 0);
                    rtbLog.ScrollToCaret();
                }
            }
            // The whole line containing the match is made bold, starting from the line's first
            // character rather than from the match.
            rtbLog.Select(index, sentenceLength);
            rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Bold);

            prvSelectedLine = selectedLine;
            prvSelectedStart = index;
        }

    }
}

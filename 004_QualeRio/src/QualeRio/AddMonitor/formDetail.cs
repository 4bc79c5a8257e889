/*
 * Shows the detail log text in a dockable editor and keeps it in step with the parent logger form
 * pf. Whole loads, clears and dumps arrive as pf events. Watcher_Changed takes raw text chunks
 * from a watcher, appends them to the editor, and cuts them into complete "\r\n"-ended entries
 * queued on the shared DllLogData singleton. Dumped later writes that queue back through
 * UpdateLog, which trims old text once the configured buffer size is passed.
 */
using WelredexControl;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ElvaVia;
using System.Threading.Tasks;
using log4net;

namespace QualeRio.AddMonitor
{
    public partial class formDetail : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        formDllLogger pf;
        /// <summary>
        /// Holds the text after the last line break of earlier chunks until a later chunk completes
        /// that entry.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        string tempLog = string.Empty;
        int endIndex = 0;
        string tempMessage = string.Empty;

        public formDetail(formDllLogger pf)
        {
            this.pf = pf;
            InitializeComponent();
            SetEditor();

            // Each subscription here is removed in formDetail_FormClosing, so adding one here
            // means removing it there too.
            pf.FileLoaded += UpdateLoadData;
            pf.Cleared += Clear;
            pf.Dumped += Dumped;
            WelredexControl.FindForm.FindAllPerformed += FindAll;
            WelredexSys.deviceNumberChangeEvent += LogViewClear;
        }

        void SetEditor()
        {
            rtbLog.CurrentLineColor = Color.Gray;
        }

        /// <summary>
        /// When a find-all runs and pf's search button is off, this clicks the button. Off the UI
        /// thread the click is posted through rbMenu.
        /// </summary>
        void FindAll(object sender, EventArgs e)
        {
            if (!pf.btnSearch.Checked)
            {
                if (pf.rbMenu.InvokeRequired)
                    pf.rbMenu.BeginInvoke(new Action(() => pf.btnSearch.PerformClick()));
                else
                    pf.btnSearch.PerformClick();
            }
        }

        void LogViewClear(object sender, EventArgs e)
        {
            if (rtbLog.InvokeRequired)
                rtbLog.BeginInvoke(new Action(() => rtbLog.Clear()));
            else
                rtbLog.Clear();
        }

        public void UpdateLoadData(object sender, EventArgs e)
        {
            // The task only posts work back to the editor thread, so the join and the text swap
            // run on the UI thread. BeginUpdate and EndUpdate wrap the single assignment.
            Task.Factory.StartNew(new Action(() =>
            {
                rtbLog.BeginInvoke(new Action(() =>
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    string result = String.Join(Environment.NewLine, LazySingleTone<DllLogData>.t.list);
                    rtbLog.BeginUpdate();
                    rtbLog.Text = result;
                    rtbLog.EndUpdate();

                    Debug.WriteLine($"Load:{sw.ElapsedMilliseconds}");
                }));
            }));
        }

        public void Clear(object sender, EventArgs e)
        {
            rtbLog.Clear();
        }

        public void Dumped(object sender, EventArgs e)
        {
            // Only the detail log type shows dumps here. For any other type this view is left as
            // it is.
            if (pf.logger.LogType != (int)Item.LogType.DETAIL)
                return;

            // Entries queued by Watcher_Changed already end with "\r\n", so they are joined with
            // no separator.
            string result = String.Join(string.Empty, LazySingleTone<DllLogData>.t.logList);
            UpdateLog(result);
        }

        public void Watcher_Changed(object sender, LogWatcherEventArgs e)
        {
            // A level of zero means the chunk is neither shown nor queued.
            if (pf.LogLevel == 0)
                return;

            // Invoke, not BeginInvoke, so the text is already in the editor when the scroll below
            // runs.
            if (rtbLog.InvokeRequired)
                rtbLog.Invoke(new Action(() => rtbLog.AppendText(e.Contents)));
            else
                rtbLog.AppendText(e.Contents);

            // on the editor's thread, as the text above: the watcher raises this on its own thread
            if (pf.btnAutoScroll.Checked)
                rtbLog.Invoke(new Action(rtbLog.GoEnd));

            // Each "\r\n" in a chunk closes an entry; the unfinished tail stays in sb. The +2 keeps
            // the break in the entry: sb "ab" plus chunk "c\r\nde" queues "abc\r\n" and leaves
            // "de".
            if (e.Contents.Contains("\r\n"))
            {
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
            // The block above takes only the first break of a chunk, and this loop takes the rest.
            // For the chunk "a\r\nb\r\nc", sb holds "b\r\nc" after the block; the loop queues
            // "b\r\n" and leaves "c".
            while (sb.ToString().Contains("\r\n"))
            {
                tempLog = sb.ToString();
                endIndex = tempLog.IndexOf("\r\n") + 2;
                LazySingleTone<DllLogData>.t.logList.Enqueue(tempLog.Substring(0, endIndex));

                sb.Clear();
                sb.Append(tempLog.Substring(endIndex, tempLog.Length - endIndex));  //잘려지고 남은 문자 삽입
            }
        }

        public void UpdateLog(string log)
        {
            if (rtbLog.InvokeRequired)
                rtbLog.BeginInvoke(new Action(() => RichTextBoxControl(log)));
            else
                RichTextBoxControl(log);
        }

        void RichTextBoxControl(string log)
        {
            if (string.IsNullOrEmpty(log))
                return;

            tempMessage = string.Copy(log);        //CrossThread문제로 log Copy해야 오류 없음

            // Once the editor holds more lines than the configured buffer size, a block at the
            // start of the text is selected and deleted before the new text is appended.
            if (rtbLog.Lines.Count() > AppSetup.t.Data.Log.BufferSize)
            {
                rtbLog.Selection = new Range(rtbLog, 0, 0, 0, 100);
                rtbLog.ClearSelected();
            }

            rtbLog.SuspendLayout();
            rtbLog.AppendText(tempMessage);
            if (pf.btnAutoScroll.Checked)
                rtbLog.GoEnd();
            rtbLog.ResumeLayout();
        }

        public void AddLog(string str)
        {
            if (rtbLog != null)
            {
                if (rtbLog.InvokeRequired)
                    rtbLog.BeginInvoke(new Action(() => rtbLog.AppendText(str + "\r\n")));
                else
                    rtbLog.AppendText(str + "\r\n");
            }
        }

        /// <summary>
        /// Sets the editor text with no thread check, so it must be called on the UI thread.
        /// </summary>
        public void UpdateLatestLog()
        {
            rtbLog.Text = String.Join(Environment.NewLine, LazySingleTone<DllLogData>.t.logList);
        }

        private void formDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            pf.FileLoaded -= UpdateLoadData;
            pf.Cleared -= Clear;
            pf.Dumped -= Dumped;
            WelredexControl.FindForm.FindAllPerformed -= FindAll;
            WelredexSys.deviceNumberChangeEvent -= LogViewClear;
        }
    }
}

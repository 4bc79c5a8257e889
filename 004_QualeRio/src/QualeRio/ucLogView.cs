/*
 * Shows log entries from two sources in one list view: events raised through LogWritter and
 * entries from the ElvaVia library log. The constructor first drains library entries queued before
 * the view existed, then subscribes to both sources; the designer's Dispose unsubscribes them.
 * Every entry is marshalled onto the list view's UI thread, and the oldest row is dropped once
 * more than 1000 rows exist. A library entry is skipped when its sender repeats its last nonzero
 * error code. The search box turns a typed error code into a new error entry.
 */
using ElvaVia;
using ElvaVia.CMM;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QualeRio
{
    public partial class ucLogView : UserControl
    {
        /// <summary>
        /// Static and shared, so each new instance replaces it; both AddLog overloads add nothing
        /// while it is null.
        /// </summary>
        public static LogWritter log;

        /// <summary>
        /// Last value parsed from the search box; a failed parse leaves it 0.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// Last nonzero error code seen per library sender, used to drop repeats of the same code.
        /// </summary>
        Dictionary<string, int> dicError = new Dictionary<string, int>();
        public ucLogView()
        {
            InitializeComponent();

            // Must be assigned before Init, because drained entries pass through AddLog, which
            // discards them while log is null.
            log = new LogWritter();
            Init();
            log.CurLogLevel = AppSetup.t.Data.Log.LogLevel;
            // Setting SelectedIndex raises SelectedIndexChanged, which writes the same value back
            // to log; the combo box has six items, so a stored level outside 0 to 5 throws here.
            cbxLogLevel.SelectedIndex = log.CurLogLevel;
            LogWritter.OnOccurredLogHandler += AddLog;

            ElvaVia.Log.LogAdded += AddLibLog;

            f.SetMouseHoverEvent(this, this.Name);
        }

        private void Init()
        {
            // If another thread empties the queue first, TryDequeue yields null, and AddLibLog
            // ignores null.
            while (ElvaVia.Log.LogQ.Count > 0)
            {
                ElvaVia.LogInfo l;

                ElvaVia.Log.LogQ.TryDequeue(out l);
                AddLibLog(l);
            }
        }

        private void LogView_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogWritter.OnOccurredLogHandler -= AddLog;
        }

        public void AddLog(object sender, LogEventArgs e)
        {

            // Invoke blocks the logging thread until the row has been added on the UI thread.
            if (lvLogView.InvokeRequired)
                lvLogView.Invoke(new Action(() => AddLog(e)));
            else
                AddLog(e);
        }

        public void AddLibLog(ElvaVia.LogInfo e)
        {
            if (e == null)
                return;

            if (lvLogView.InvokeRequired)
                lvLogView.Invoke(new Action(() => AddLog(e)));
            else
                AddLog(e);
        }

        private void AddLog(LogEventArgs e)
        {
            if (log != null)
            {
                // A row is removed only when the count is already over 1000, so the list holds at
                // most 1001 rows.
                if (this.lvLogView.Items.Count > 1000)
                    this.lvLogView.Items.RemoveAt(0);

                var item = new ListViewItem(DateTime.Now.ToString("HH:mm:ss.fff"));
                item.SubItems.Add(e.LogAxis == null ? "" : e.LogAxis);
                item.SubItems.Add(e.ErrorCode == null ? "" : e.ErrorCode);
                item.SubItems.Add(e.Command == null ? "" : e.Command);
                item.SubItems.Add(e.LogMessage);

                this.lvLogView.Items.Add(item);
                this.lvLogView.Items[lvLogView.Items.Count - 1].EnsureVisible();
            }
        }

        private void AddLog(ElvaVia.LogInfo info)
        {
            if (log != null)
            {
                // The file write comes before the repeat check, so repeated error codes still
                // reach the file.
                if (AppSetup.t.Data.Log.WriteToFile)
                    WriteLogToFile(info);

                // Example: sender X logs -5 and it is shown; another -5 from X is dropped; -7 is
                // shown and stored. Code 0 is always shown and leaves the stored code unchanged.
                if (info.errorCode != 0)
                {
                    if (!dicError.ContainsKey(info.sender))
                        dicError.Add(info.sender, info.errorCode);
                    else
                    {
                        if (dicError[info.sender] == info.errorCode)
                            return;

                        dicError[info.sender] = info.errorCode;
                    }
                }

                if (this.lvLogView.Items.Count > 1000)
                    this.lvLogView.Items.RemoveAt(0);

                var item = new ListViewItem(info.time);
                item.SubItems.Add(info.sender);
                item.SubItems.Add(info.errorCode.ToString());
                item.SubItems.Add(info.title);
                item.SubItems.Add(info.errorString + " " + info.details);

                this.lvLogView.Items.Add(item);
                this.lvLogView.Items[lvLogView.Items.Count - 1].EnsureVisible();
            }
        }

        private void WriteLogToFile(ElvaVia.LogInfo e)
        {
            try
            {
                FileLog.proc.Info(string.Format("{0} {1} {2}", e.sender, e.title, e.details));

                // Only negative codes add a separate error line.
                if (e.errorCode < 0)
                    FileLog.proc.Error(string.Format("{0} {1}", e.errorCode, e.errorString));

            }
            catch (System.IO.IOException ex)
            {
                FileLog.proc.Info("LogView_AddLog", ex);
            }
            catch (Exception ex)
            {
                FileLog.proc.Info("LogView_AddLog", ex);
            }
        }

        private void cbxLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.CurLogLevel = cbxLogLevel.SelectedIndex;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lvLogView.Items.Clear();
        }

        private void btnErrorFind_Click(object sender, EventArgs e)
        {
            try
            {
                Int32.TryParse(this.tbxErrorCode.Text, out errorCode);
                short axis = 0, reason = 0;
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.PCI_Pulse:
                        // For this device type a positive code is split into axis and reason by
                        // the native parsers; zero or negative codes are logged unchanged. Device
                        // types not listed log nothing.
                        if (errorCode > 0)
                        {
                            axis = SafeNativeMethods.cmmErrParseAxis(errorCode);
                            reason = SafeNativeMethods.cmmErrParseReason(errorCode);
                            log.Add(axis.ToString(), "Command", "", reason, LogLevel.ERROR);
                        }
                        else
                        {
                            log.Add("-", "Command", "", errorCode, LogLevel.ERROR);
                        }
                        break;
                    case DevType.NetworkAxis:
                    case DevType.NetworkModule:
                    case DevType.PCIe_Pulse_Async:
                    case DevType.Common_IO:
                        log.Add("-", "Command", "", errorCode, LogLevel.ERROR);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The failure goes to the library log, whose LogAdded event brings it back into
                // this view.
                if (WelredexSys.Device == null)
                    ElvaVia.Log.Add(new LogInfo("Device", "Nothing", ex));
                else
                    ElvaVia.Log.Add(new LogInfo(WelredexSys.Device.Name, "GetErrorCode", ex));
            }
        }

        private void ucLogView_Resize(object sender, EventArgs e)
        {
            // The Info column takes the remaining width: at 736 wide with columns of 100, 80, 60
            // and 120, it gets 736 - 360 - 30 = 346.
            lvLogView.Columns[4].Width = this.Width - lvLogView.Columns[0].Width
                    - lvLogView.Columns[1].Width
                    - lvLogView.Columns[2].Width
                    - lvLogView.Columns[3].Width - 30;
        }

        private void tbxErrorCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyChar == (char)Keys.Return)
                this.btnErrorFind.PerformClick();
        }
    }
}

/*
 * Controls a motion library's debug logging for the current device and shows captured log lines in
 * a detail viewer and a simple viewer, each hosted in its own tab. The constructor builds the
 * viewers, then UpdateDevice loads settings from the device or the library's configuration ini
 * file. Toggling the Start checkbox sets IsStart, whose setter calls LoggingStart or LoggingStop;
 * these branch on device type. For EtherCAT log type 2, a pipe server pushes each line into
 * tempLogList and logList, and a thread-pool worker (UpdateLogOnViewer) drains tempLogList into
 * the viewers. Type 3 keeps the log in device memory, which Dump writes to a file and reads back;
 * a UI timer refreshes the status-strip counters throughout.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using ElvaVia;
using ElvaVia.EtherCAT;

namespace QualeRio.AddMonitor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formReadDll : DockContent
    {
        #region Properties

        /// <summary>
        /// Set first in FormClosing. LoggingStop_Ecat then skips the dump prompt and the device
        /// log-level reset, and chkStart_CheckedChanged skips the automatic reload.
        /// </summary>
        public bool IsClosing { get; set; } = false;
        /// <summary>
        /// Keep-running flag for the drain worker. Unchecking Start clears it, which ends both of
        /// UpdateLogOnViewer's loops. LoggingStart_Ecat and Clear set it again before a worker is
        /// queued.
        /// </summary>
        public bool IsUpdateLogOnViewRun { get; set; } = false;

        /// <summary>
        /// Holds dirPath and filePath for every log file this form creates; it is disposed in
        /// Dispose.
        /// </summary>
        public Logger logInfo;
        public Info_Dev Device = null;
        /// <summary>
        /// Holds every received or dumped line, with capacity BufferSize. LoggingStart, Clear and
        /// Dump each replace it, and Clear leaves it null while logging is stopped.
        /// </summary>
        public MyQueue<string> logList;

        /// <summary>
        /// The pipe handler fills this queue and UpdateLogOnViewer empties it; its Count is shown
        /// in lblBuffer.
        /// </summary>
        public MyQueue<string> tempLogList;  // 1차 Buffer

        /// <summary>
        /// Set once in the constructor. It is true only for an EtherCAT device whose
        /// supportDevFunction includes MemoryLog.
        /// </summary>
        public bool IsMemLogging { get; set; }
        public bool LogOnEnd { get; set; }

        /// <summary>
        /// Shared by-ref error output of the native calls; each call overwrites it.
        /// </summary>
        Int32 errorCode = 0;

        /// <summary>
        /// Index from cbxLogType, where 3 means Memory. The setter ignores repeated values and
        /// shows the memory-size label and box only for type 3. Writing the logType field directly
        /// skips this visibility update.
        /// </summary>
        public Int32 LogType
        {
            get { return logType; }
            set
            {
                if (logType == value)
                    return;

                logType = value;
                lblMemSize.Visible = logType == 3;
                tbxMemSize.Visible = logType == 3;
            }
        }

        /// <summary>
        /// Index into cbxLogLevel, from 0 (disable) to 4 (all functions). Clear truncates the Pulse
        /// watch file only when the level is 2.
        /// </summary>
        public Int32 LogLevel = 2;
        Int32 logType = 2;

        /// <summary>
        /// Read from and written back to the ErrLogType key of the ini.
        /// </summary>
        public Int32 ErrorLogType = 0;
        /// <summary>
        /// Computed as 1,024,000 × FileSize each time Start is checked; FileSize 5 gives 5,120,000.
        /// </summary>
        Int32 logFileSize = 0;

        /// <summary>
        /// Date-suffixed file that LogWatcher follows for Pulse log type 2. Clear truncates it and
        /// LoggingStop_Pulse deletes it.
        /// </summary>
        String tempFilePath = String.Empty;

        /// <summary>
        /// Because repeated values are ignored, LoggingStart and LoggingStop run once per
        /// transition. FormClosing sets this to false before unchecking chkStart, so the handler's
        /// later IsStart = false does nothing.
        /// </summary>
        public Boolean IsStart
        {
            get { return isStart; }
            set
            {
                if (isStart == value)
                    return;

                isStart = value;
                if (isStart) LoggingStart(); else LoggingStop();
            }
        }
        Boolean isStart = false;

        /// <summary>
        /// LoggingStart_Ecat rewrites the ini while this is false. The local of the same name in
        /// UpdateDevice does not touch this field.
        /// </summary>
        Boolean isUpdate = false;
        // Drain workers running (UpdateLogOnViewer); Clear starts one only when none is.
        int drainCount = 0;
        /// <summary>
        /// Shown in lblWrittenLine. The pipe handler sets it from logList.Count, and the type-3
        /// polling task fills it from the device's memory-log status.
        /// </summary>
        UInt64 logCount = 0;

        #endregion Properties

        #region Form

        /// <summary>
        /// A new instance is created each time chkFunctionList is checked and closed when it is
        /// unchecked.
        /// </summary>
        formFunctionList formFunctionList;

        formLogViewDetail textViewer;
        formLogViewSimple simpleViewer;

        /// <summary>
        /// Kept in fields so FormClosing can unsubscribe the same delegate instances it subscribed.
        /// </summary>
        EventHandler timer_Start;
        EventHandler timer_Stop;

        /// <summary>
        /// Used only for Pulse devices at log type 2.
        /// </summary>
        LogWatcher logWatcher;
        /// <summary>
        /// Used only for EtherCAT log type 2; the field is nulled when logging stops.
        /// </summary>
        PipeServer pipeServer;
        
        public formReadDll()
        {
            InitializeComponent();

            // Without a device, all controls are disabled and construction ends, leaving logInfo
            // and both viewers null.
            if (WelredexSys.Device == null)
            {
                ControlEnable.Enable(Controls, false);
                return;
            }

            IsMemLogging = WelredexSys.Device.DeviceType.Equals(DevType.EtherCAT) && WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.MemoryLog);

            this.Device = WelredexSys.Device;
            this.logInfo = new Logger();

            // Detail
            textViewer = new formLogViewDetail(this);
            textViewer.Show();
            tabDetail.Controls.Add(textViewer);

            // Simple
            simpleViewer = new formLogViewSimple(this);
            simpleViewer.Show();
            tabSimple.Controls.Add(simpleViewer);

            // UpdateDevice can check chkStart, which starts logging and uses logInfo and
            // textViewer, so both are created above before it runs.
            UpdateDevice(null, null);
            // The designer starts with Setup checked; unchecking it here fires
            // chkSetup_CheckedChanged, which collapses the setup panel and sets the splitter to
            // 70.
            chkSetup.Checked = false;

            timer_Start = (s, ea) => t_Update.Start();
            timer_Stop = (s, ea) => t_Update.Stop();

            EventManager.T.TimerStartEvent += timer_Start;
            EventManager.T.TimerStopEvent += timer_Stop;

            WelredexSys.deviceNumberChangeEvent += new EventHandler(DeviceIndexChangeEvent);

            lblTotalLine.Text = AppSetup.t.Data.Log.BufferSize.ToString();
        }

        /// <summary>
        /// With isOnlyVewer true, only the display controls are emptied. Otherwise the method also
        /// drops buffered lines, rebuilds logList while started, makes sure a drain worker exists
        /// for a running type-2 capture, resets the written-line label, and truncates the Pulse
        /// watch file.
        /// </summary>
        public void Clear(Boolean isOnlyVewer = false)
        {
            textViewer.rtbLog.Clear();
            simpleViewer.lvwLog.Items.Clear();

            if (isOnlyVewer)
                return;

            // Memory Log
            if (logList != null)
                logList = null;

            simpleViewer.simpleLogList.Clear();

            if (IsStart)
            {
                // While stopped, logList stays null after Clear; LoggingStart or Dump creates a
                // new one.
                logList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);

                // While a LogViewer capture (type 2) keeps running, Clear ends up with a running
                // drain worker, because the new tempLogList needs a consumer.
                if (LogType == 2 && chkStart.Checked)
                {
                    IsUpdateLogOnViewRun = true;
                    tempLogList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);

                    // If no worker is running (0 becomes 1), a new worker is queued. If one is
                    // still running, no new one starts; the existing worker reads the tempLogList
                    // field on each pass, so it picks up the replacement queue.
                    if (Interlocked.CompareExchange(ref drainCount, 1, 0) == 0)
                        ThreadPool.QueueUserWorkItem(UpdateLogOnViewer);
                }
            }

            textViewer.SearchBoxClear();

            // While started, UpdateState overwrites this label from logCount on the next timer
            // tick.
            lblWrittenLine.Text = "0";
            // File Log
            if (LogLevel == 2)
            {
                if (Device.DeviceType != DevType.EtherCAT)
                {
                    // If the watched file does not exist yet, Clear returns here and also skips
                    // resetting the watcher.
                    if (!File.Exists(tempFilePath))
                        return;

                    using (FileStream fs = new FileStream(tempFilePath, FileMode.Open))
                    {
                        // The file is truncated in place, not deleted, so LogWatcher keeps its
                        // path; ClearStreamPosition then resets its read position.
                        fs.SetLength(0);
                    }

                    logWatcher.ClearStreamPosition();
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Each pass moves at most 11 lines (i runs from 0 to 10)
        /// with a 1 ms sleep after each, then waits 10 ms. Every time the method exits, it
        /// decrements drainCount.
        /// </summary>
        private void UpdateLogOnViewer(Object obj)
        {
            Int32 queueCount = 0;
            Int32 i = 0;
            String message = string.Empty;
            // Backlog limit of 90% of BufferSize; for example, 10000 gives 9000.
            Int32 maxQueueCount = (Int32)(AppSetup.t.Data.Log.BufferSize * 0.9);
            try
            {
                while (tempLogList != null && IsUpdateLogOnViewRun)
                {
                    queueCount = tempLogList.Count;

                    // When the backlog passes the limit, "Queue Full" is logged and the paced loop
                    // ends. The second loop below then drains the backlog without pacing.
                    if(queueCount > maxQueueCount)
                    {
                        ElvaVia.Log.Add(new LogInfo(this.Text, "UpdateLogOnViewer", "Queue Full"));
                        break;
                    }

                    i = 0;

                    while (tempLogList != null && tempLogList.Count > 0)
                    {
                        if (i > 10)
                        {
                            break;
                        }

                        tempLogList.TryDequeue(out message);

                        textViewer.UpdateLog(message);
                        simpleViewer.AddLog(message, true);

                        ++i;
                        Thread.Sleep(1);
                    }

                    Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new LogInfo(this.Text, "UpdateLogOnViewer", ex));
            }

            // Only does work when the first loop ended while the run flag was still set, which
            // happens after a queue-full break or an exception. After Stop, the remaining lines
            // are left in the queue.
            try
            {
                while (tempLogList != null && tempLogList.Count > 0)
                {
                    if (!IsUpdateLogOnViewRun)
                    {
                        break;
                    }

                    tempLogList.TryDequeue(out message);

                    textViewer.UpdateLog(message);
                    simpleViewer.AddLog(message, true);

                    Thread.Sleep(0);
                }
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new LogInfo(this.Text, "UpdateLogOnViewer", ex));
            }

            // Pairs with the increment in LoggingStart_Ecat or the CompareExchange in Clear, which
            // lets Clear start a fresh worker later.
            Interlocked.Decrement(ref drainCount);
        }

        /// <summary>
        /// Ctrl+F opens the detail viewer's search box, and Enter moves to the next match.
        /// </summary>
        private void formLogView_Detail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
                textViewer.ShowSearchBox();

            if (e.KeyCode == Keys.Return)
                textViewer.FindNext();
        }

        private void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            // Unchecking Start first runs the normal stop path before the form closes.
            if (chkStart.Checked)
                chkStart.Checked = false;

            this.Close();
        }

        /// <summary>
        /// Loads device-specific paths and settings and syncs the two combo boxes. For EtherCAT it
        /// first checks whether device logging is already active. If not, the settings come from
        /// the ini; if it is active and memory logging is supported, the settings are read from the
        /// device and capture starts at once.
        /// </summary>
        private void UpdateDevice(object sender, EventArgs e)
        {
            if (chkStart.Checked)
                chkStart.Checked = false;

            logInfo.dirPath = string.Format("{0}\\Logs", Application.StartupPath);
            switch (Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    tbxPath.Text = string.Format("{0}\\Logs", Application.StartupPath);

                    logInfo.filePath = string.Format("{0}\\Logs\\log_{1}.txt", Application.StartupPath, DateTime.Now.ToString("HHmmss"));
                    tbxMemSize.Enabled = false;
                    break;
                case DevType.EtherCAT:                
                    tbxPath.Text = string.Format("{0}\\Logs", Application.StartupPath);

                    UInt64 bufSize = 0;
                    UInt64 logCount = 0;

                    LogLevel = SafeNativeMethods.ecDlog_GetLogLevel(ref errorCode);

                    Boolean isUpdate = false;

                    // Logging counts as active when the memory-log status call succeeds with a
                    // level above 0, or, without memory logging, when the level alone is above 0.
                    if (IsMemLogging)
                        isUpdate = SafeNativeMethods.ecDlog_GetMemoryLogSts(ref bufSize, ref logCount, ref errorCode) && LogLevel > 0;
                    else
                        isUpdate = SafeNativeMethods.ecDlog_GetLogLevel(ref errorCode) > 0;

                    if (!isUpdate)
                    {
                        string path = @"C:\Windows\TelmeTroLibCfg.ini";

                        // The default ini is written only when the file is missing; {0} takes the
                        // current filePath and {1} the buffer size.
                        if (!File.Exists(path))
                        {
                            string contents = string.Format(
@"
[DEBUG LOGGING]
LogType=3
LogLevel=2
LogFilePath={0}
ErrLogType=0
Exclude=
[MEMORY LOG OPTIONS]
MemorySize(KB)={1}
[LIB_TUNES]
DC_Setup_Delay=4000
EmbeddedMode=1		; 0:PCI, 1:Embedded
SimulationMode=0	; 0:Disable, 1:Enable

[CONTROL_MSG_COMM]
LOCAL_IP =  192.168.1.253
DAEMON_IP = 192.168.1.253
DAEMON_PORT_L = 55000
DAEMON_PORT_M = 5000
RX_TIMEOUT_L = 3000
RX_TIMEOUT_M = 2000
COMM_RETRY_NUM = 0

[IO_MSG_COMM]
MASTER_IP = 192.168.1.100	; IP Address of a Start Device
IN_PORT = 35040
OUT_PORT = 35041
",
logInfo.filePath, // Start Logging
AppSetup.t.Data.Log.BufferSize);

                            using (StreamWriter SW = File.AppendText(path))
                            {
                                SW.Write(contents);
                            }
                        }

                        Ini ini = new Ini(path);
                        // 로그 파일 경로
                        logInfo.filePath = ini.GetIniValue("DEBUG LOGGING", "LogFilePath");

                        // If LogType cannot be parsed, it falls back to 2 (LogViewer).
                        Int32 temp = 0;
                        if (!Int32.TryParse(ini.GetIniValue("DEBUG LOGGING", "LogType"), out temp))
                            temp = 2;

                        LogType = temp;

                        // 로그 레벨
                        temp = 0;
                        // The level key in the ini is reset to 0. The in-memory LogLevel read from
                        // the device is left unchanged.
                        ini.SetIniValue("DEBUG LOGGING", "LogLevel", "0");

                        // Log 시 에러 내용 추가
                        Int32.TryParse(ini.GetIniValue("DEBUG LOGGING", "ErrLogType"), out ErrorLogType);

                        // 로그 저장 MemSize
                        if (Int32.TryParse(ini.GetIniValue("MEMORY LOG OPTIONS", "MemorySize(KB)"), out temp))
                            AppSetup.t.Data.Log.BufferSize = temp;

                        // A memory size of 0 from the ini becomes 10000.
                        if (AppSetup.t.Data.Log.BufferSize == 0)
                            AppSetup.t.Data.Log.BufferSize = 10000;
                    }
                    else
                    {
                        if (IsMemLogging)
                        {
                            LogType = 3;

                            LogLevel = SafeNativeMethods.ecDlog_GetLogLevel(ref errorCode);

                            if (cbxLogLevel.SelectedIndex != LogLevel && LogLevel < cbxLogLevel.Items.Count)
                                cbxLogLevel.SelectedIndex = LogLevel;

                            // Writes the field directly, so the LogType setter's visibility update
                            // is skipped here.
                            logType = SafeNativeMethods.ecDlog_GetLogType(ref errorCode);

                            if (cbxLogType.SelectedIndex != logType && logType < cbxLogType.Items.Count)
                                cbxLogType.SelectedIndex = logType;

                            UInt32 logSize = SafeNativeMethods.ecDlog_GetLogMemSize(ref errorCode);

                            AppSetup.t.Data.Log.BufferSize = (Int32)(logSize);
                            // Fires chkStart_CheckedChanged, which sets IsStart and calls
                            // LoggingStart.
                            chkStart.Checked = true;
                        }
                    }

                    tbxMemSize.Enabled = true;
                    tbxMemSize.Text = AppSetup.t.Data.Log.BufferSize.ToString();
                    break;
                   
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    tbxPath.Text = Environment.SystemDirectory;

                    // Produces the file name log_<yyMMdd>_<HHmmss>.txt under the startup Logs
                    // folder.
                    logInfo.filePath = string.Format("{0}\\Logs\\log_{1}_{2}.txt", Application.StartupPath, DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));
                    tbxMemSize.Enabled = false;
                    break;
            }
            // Indexes outside the combo's item range are skipped. Setting SelectedIndex fires the
            // change handlers, which write LogLevel and LogType back.
            if (LogLevel < cbxLogLevel.Items.Count)
                cbxLogLevel.SelectedIndex = LogLevel;

            if (LogType < cbxLogType.Items.Count)
                cbxLogType.SelectedIndex = LogType;

            // Overwrites the tbxPath value that each branch set above, so the box always ends up
            // showing filePath.
            tbxPath.Text = logInfo.filePath;
        }

        private void formReadDll_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsClosing = true;
            IsStart = false;

            if (chkStart.Checked)
                chkStart.Checked = false;

            #region Delegate

            // A new delegate built for the same target and method compares equal, so this removes
            // the subscription added in the constructor.
            WelredexSys.deviceNumberChangeEvent -= new EventHandler(DeviceIndexChangeEvent);

            EventManager.T.TimerStartEvent -= timer_Start;
            EventManager.T.TimerStopEvent -= timer_Stop;

            #endregion Delegate
        }

        private void cbxLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            LogLevel = cbxLogLevel.SelectedIndex;
        }

        /// <summary>
        /// Falls back to the startup folder if dirPath is missing. After the user picks a folder, a
        /// timestamped file name is built for the device type; Pulse devices use the time only.
        /// </summary>
        private void btnFilePath_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(logInfo.dirPath))
                logInfo.dirPath = Application.StartupPath;

            FolderBrowserDialog fbDialog = new FolderBrowserDialog();
            fbDialog.SelectedPath = logInfo.dirPath;

            if (fbDialog.ShowDialog(this) != DialogResult.OK)
                return;

            logInfo.dirPath = fbDialog.SelectedPath;
            switch (Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    logInfo.filePath = string.Format("{0}\\log_{1}.txt", logInfo.dirPath, DateTime.Now.ToString("HHmmss"));
                    break;
                case DevType.EtherCAT:
                    logInfo.filePath = string.Format("{0}\\log_{1}_{2}.txt", logInfo.dirPath, DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));
                    break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    logInfo.filePath = string.Format("{0}\\log_{1}_{2}.txt", logInfo.dirPath, DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));
                    break;
            }
            tbxPath.Text = logInfo.filePath;
        }

        /// <summary>
        /// Checking Start collapses the setup area. Unchecking stops the drain worker and, if
        /// chkLatest is checked and the type is not 3, clears the views and reloads the latest log
        /// on a pool thread. IsStart is assigned last, so Clear still sees the old started state.
        /// </summary>
        private void chkStart_CheckedChanged(object sender, EventArgs e)
        {
            chkStart.Text = chkStart.Checked ? "Stop" : "Start";
            if (chkStart.Checked)
            {
                scMenu.Panel2Collapsed = true;
                scLogView.SplitterDistance = 70;

                logFileSize = 1024000 * AppSetup.t.Data.Log.FileSize;
            }
            else
            {
                IsUpdateLogOnViewRun = false;
                if (chkSetup.Checked)
                {
                    scMenu.Panel2Collapsed = false;
                    scLogView.SplitterDistance = 202;
                }

                // 로그 자동 업데이트
                if (!IsClosing &&
                    chkLatest.Checked &&
                    LogType != 3)
                {
                    Clear();

                    ThreadPool.QueueUserWorkItem(textViewer.UpdateLatestLog);
                }
            }

            IsStart = chkStart.Checked;
            BtnChange(chkStart);
        }

        /// <summary>
        /// ETHERCAT devices use the index as-is. NEMO and NODE devices map index 0 to 1 and every
        /// other index to 8. Any other device property leaves LogType unchanged.
        /// </summary>
        private void cbxLogType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Device.DeviceProperty)
            {
                case DeviceProperty.ETHERCAT:
                    LogType = cbxLogType.SelectedIndex;
                    break;
                case DeviceProperty.NEMO:
                case DeviceProperty.NODE:
                    LogType = cbxLogType.SelectedIndex == 0 ? 1 : 8;
                    break;
            }
        }

        private void chkSetup_CheckedChanged(object sender, EventArgs e)
        {
            scMenu.Panel2Collapsed = !chkSetup.Checked;
            // The splitter is 202 with the setup panel shown and 70 without it.
            scLogView.SplitterDistance = chkSetup.Checked ? 202 : 70;

            // Hiding the setup panel also closes the function list.
            if (!chkSetup.Checked) chkFunctionList.Checked = false;

            BtnChange(chkSetup);
        }

        private void BtnChange(CheckBox chk)
        {
            chk.BackColor = chk.Checked ? Color.SlateGray : Color.White;
            chk.ForeColor = chk.Checked ? Color.White : Color.Black;
        }

        private void chkSearchBox_CheckedChanged(object sender, EventArgs e)
        {
            textViewer.IsSearchBoxShow = chkSearchBox.Checked;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Acts only for EtherCAT devices. Type 2 dumps the simple viewer's list, and type 3 dumps
        /// device memory through Dump.
        /// </summary>
        private void btnDump_Click(object sender, EventArgs e)
        {
            switch(Device.DeviceType)
            {
                case DevType.EtherCAT:
                    if (LogType == 2)
                        simpleViewer.Dump();
                    else if (LogType == 3)
                        this.Dump();
                    break;
            }
        }

        private void tbxMemSize_TextChanged(object sender, EventArgs e)
        {
            Int32 temp = 0;

            // Text that is not a number, including empty text, sets BufferSize to 20000; "512"
            // sets it to 512.
            if (!Int32.TryParse(tbxMemSize.Text, out temp))
                AppSetup.t.Data.Log.BufferSize = 20000;
            else
                AppSetup.t.Data.Log.BufferSize = temp;
        }

        private void chkFunctionList_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFunctionList.Checked)
            {
                formFunctionList = new formFunctionList();                
                formFunctionList.Show();

                // The list is placed in the lower panel and brought in front of the log tabs.
                scLogView.Panel2.Controls.Add(formFunctionList);
                formFunctionList.BringToFront();
            }
            else
                formFunctionList.Close();
        }

        private void chkLatest_CheckedChanged(object sender, EventArgs e)
        {
            LogOnEnd = chkLatest.Checked;
        }

        #endregion Form

        #region Logging

        /// <summary>
        /// Replaces logList with a queue of the current BufferSize and creates dirPath if needed,
        /// then dispatches by device type.
        /// </summary>
        public void LoggingStart()
        {
            logList = null;
            logList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);

            lblTotalLine.Text = AppSetup.t.Data.Log.BufferSize.ToString();

            DirectoryInfo di = new DirectoryInfo(logInfo.dirPath);
            if (!di.Exists) Directory.CreateDirectory(logInfo.dirPath);
            
            switch (Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    LoggingStart_Pulse();
                    break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    LoggingStart_NEMO();
                    break;
                case DevType.EtherCAT:
                    LoggingStart_Ecat();
                    break;
            }
        }

        private void LoggingStart_Pulse()
        {
            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmDlogSetup(LogLevel, logInfo.filePath);

            ElvaVia.Log.Add(new LogInfo(this.Text, "cmmDlogSetup", string.Format("LogLevel : {0}. FilePath : {1}", LogLevel, logInfo.filePath), errorCode, ElvaVia.LogLevel.CMD));

            if (LogType == 2)
            {
                // Every ".txt" in filePath is removed and _<yyMMdd>.txt is appended, so
                // log_101500.txt becomes log_101500_<yyMMdd>.txt. The file is created empty if
                // missing, so LogWatcher has a file to follow.
                tempFilePath = string.Format("{0}_{1}.txt", logInfo.filePath.Replace(".txt", ""), DateTime.Now.ToString("yyMMdd"));
                if (!File.Exists(tempFilePath))
                {
                    FileStream fs = File.Create(tempFilePath);
                    fs.Close();
                }

                logWatcher = new LogWatcher(tempFilePath);
                logWatcher.TextChanged += new LogWatcher.LogWatcherEventHandler(textViewer.Watcher_Changed);
            }
        }
        /// <summary>
        /// Rewrites the ini, then pushes level, type and memory size to the device. Type 2 starts a
        /// pipe capture plus a drain worker; type 3 starts polling the device's memory-log count.
        /// </summary>
        private void LoggingStart_Ecat()
        {
            if (!isUpdate)
                UpdateEcatConfig();

            SafeNativeMethods.ecDlog_SetLogLevel(LogLevel, ref errorCode);
            SafeNativeMethods.ecDlog_SetLogType(LogType, ref errorCode);
            SafeNativeMethods.ecDlog_SetLogMemSize(AppSetup.t.Data.Log.BufferSize, ref errorCode);

            UInt64 bufSize = 0;
            switch (LogType)
            {
                case 2: // Logviewer
                    Thread.Sleep(100); // 통신 동기화 테스트 확인위해
                    pipeServer = new PipeServer();
                    tempLogList = null;
                    tempLogList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);

                    IsUpdateLogOnViewRun = true;
                    lblBufferTitle.Text = "Buffer";
                    // drainCount is raised before the worker is queued, so a Clear that runs
                    // immediately sees a worker and does not queue a second one.
                    Interlocked.Increment(ref drainCount);
                    ThreadPool.QueueUserWorkItem(UpdateLogOnViewer);

                    // The handler is attached before Listen, so messages arriving right after
                    // listening starts reach the queues.
                    pipeServer.PipeMessage += new DelegateMessage(PipesMessageHandler_Viewer);
                    pipeServer.Listen();
                    break;
                case 3: // in memory
                    textViewer.rtbLog.Clear();
                    bufSize = 0;

                    if (IsMemLogging)
                    {
                        SafeNativeMethods.ecDlog_GetMemoryLogSts(ref bufSize, ref logCount, ref errorCode);
                        UInt32 memSize = SafeNativeMethods.ecDlog_GetLogMemSize(ref errorCode);

                        // A memory size of 0 from the device becomes 100000. The total label shows
                        // BufferSize × 1024; for example, 100 gives 102400.
                        AppSetup.t.Data.Log.BufferSize = (Int32)(memSize == 0 ? 100000 : memSize);
                        lblTotalLine.Text = (AppSetup.t.Data.Log.BufferSize * 1024).ToString();

                        // 로그 카운트
                        Task.Factory.StartNew(() =>
                        {
                            while (IsStart)
                            {
                                SafeNativeMethods.ecDlog_GetMemoryLogSts(ref bufSize, ref logCount, ref errorCode);
                                Thread.Sleep(10);
                            }
                        });
                    }
                    break;
            }
        }
        /// <summary>
        /// Does nothing if the ini file is missing. Otherwise it gives logInfo a new timestamped
        /// filePath under dirPath and writes the current settings into the ini.
        /// </summary>
        private void UpdateEcatConfig()
        {
            string path = @"C:\Windows\TelmeTroLibCfg.ini";

            if (!File.Exists(path))
                return;

            Ini ini = new Ini(path);
            // Log 파일 경로
            logInfo.filePath = string.Format("{0}\\log_{1}_{2}.txt", logInfo.dirPath, DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));
            ini.SetIniValue("DEBUG LOGGING", "LogFilePath", logInfo.filePath);

            // LogType
            ini.SetIniValue("DEBUG LOGGING", "LogType", LogType.ToString());

            // LogLevel
            ini.SetIniValue("DEBUG LOGGING", "LogLevel", LogLevel.ToString());

            // LogErrType
            ini.SetIniValue("DEBUG LOGGING", "ErrLogType", ErrorLogType.ToString());

            // MemorySize
            ini.SetIniValue("MEMORY LOG OPTIONS", "MemorySize(KB)", AppSetup.t.Data.Log.BufferSize.ToString());
        }

        private void LoggingStart_NEMO()
        {

        }

        /// <summary>
        /// Level 0 turns off logging in the library. For type 2, the watcher is detached and
        /// disposed and the watched file is deleted.
        /// </summary>
        private void LoggingStop_Pulse()
        {
            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmDlogSetup(0, logInfo.filePath);
            ElvaVia.Log.Add(new LogInfo(this.Text, "cmmDlogSetup", string.Format("level : 0. FilePath : {0}", logInfo.filePath), errorCode, ElvaVia.LogLevel.CMD));

            if (LogType == 2)
            {
                if (logWatcher != null)
                {
                    logWatcher.TextChanged -= new LogWatcher.LogWatcherEventHandler(textViewer.Watcher_Changed);
                    logWatcher.Dispose();
                }

                if (File.Exists(tempFilePath))
                    File.Delete(tempFilePath);
            }
        }
        private void LoggingStop_Ecat()
        {
            // When memory logging at type 3 still holds lines and the form is not closing, the
            // user is asked to dump them before logging stops.
            if (IsMemLogging && LogType == 3 && !IsClosing)
            {
                UInt64 bufSize = 0;
                UInt64 logCount = 0;

                SafeNativeMethods.ecDlog_GetMemoryLogSts(ref bufSize, ref logCount, ref errorCode);
                if (logCount != 0)
                    if (MessageBox.Show("Not dumped yet, Do you want dump it?", "Warning", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        Dump(); // 덤프후 자동갱신
            }

            // The device log level is reset only when the form is not closing.
            if (!IsClosing)
            {
                SafeNativeMethods.ecDlog_SetLogLevel(0, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(this.Text, "ecDlog_SetLogLevel", "logLevel : ecDLOG_LEVEL_DISALBE", errorCode, ElvaVia.LogLevel.CMD));
            }

            if (LogType == 2)
            {
                Thread.Sleep(1);
                // The handler is removed before Dispose, so no message reaches the queues during
                // teardown.
                if (pipeServer != null)
                {
                    pipeServer.PipeMessage -= new DelegateMessage(PipesMessageHandler_Viewer);
                    pipeServer.Dispose();
                }

                Thread.Sleep(5);
                pipeServer = null;
            }
        }

        /// <summary>
        /// RTEX, MLink2, MLink3 and SSCNET3 devices need no stop step.
        /// </summary>
        public void LoggingStop()
        {
            switch (Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    LoggingStop_Pulse();
                    break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    break;
                case DevType.EtherCAT:
                    LoggingStop_Ecat();
                    break;
            }
        }

        /// <summary>
        /// Creates an empty timestamped file and asks the device to dump its memory log into it.
        /// After a 10 ms wait, if the file exists, it resets logList and both viewers and reads the
        /// file back on a task.
        /// </summary>
        public void Dump()
        {
            logInfo.filePath = string.Format("{0}\\log_{1}_{2}.txt", logInfo.dirPath, DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));

            if (!File.Exists(logInfo.filePath))
            {
                FileStream fs = File.Create(logInfo.filePath);
                fs.Close();
            }

            SafeNativeMethods.ecDlog_DumpMemoryLog2(logInfo.filePath.ToCharArray(), ref errorCode);

            Thread.Sleep(10);

            if (!File.Exists(logInfo.filePath))
            {
                ElvaVia.Log.Add(new LogInfo(this.Text, "Dump", "The file was not created.", ElvaVia.LogLevel.ERROR));
                return;
            }

            logList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);

            textViewer.rtbLog.Clear();
            simpleViewer.simpleLogList.Clear();

            Task.Factory.StartNew(() =>
            {
                // The dump is read as EUC-KR text. Each line goes to logList and both viewers,
                // then the simple viewer's Dump runs after the last line.
                using (StreamReader sr = new StreamReader(logInfo.filePath, Encoding.GetEncoding("euc-kr")))
                {
                    while (!sr.EndOfStream)
                    {
                        string message = sr.ReadLine();
                        logList.Enqueue(message);
                        textViewer.AddLog(message);
                        simpleViewer.AddLog(message, false);
                    }
                }

                simpleViewer.Dump();
            });
        }

        /// <summary>
        /// Called from the pipe server with one line per message. A null queue raises
        /// NullReferenceException, which clears the pipeServer reference.
        /// </summary>
        void PipesMessageHandler_Viewer(string message)
        {
            try
            {
                tempLogList.Enqueue(message);
                logList.Enqueue(message);
                logCount = (UInt64)logList.Count;
            }
            catch (NullReferenceException)
            {
                pipeServer = null;
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new LogInfo(this.Text, "PipesMessageHandler_Viewer", ex));
            }
        }

        #endregion Logging

        #region Status Strip

        /// <summary>
        /// The designer enables this timer at 50 ms; EventManager events can start and stop it.
        /// Labels refresh only while logging is started.
        /// </summary>
        private void t_Update_Tick(object sender, EventArgs e)
        {
            if (IsStart) UpdateState();
        }

        private void UpdateState()
        {
            // The status strip shows the tempLogList count against BufferSize, and logCount as the
            // written lines.
            lblBufferFull.Text = AppSetup.t.Data.Log.BufferSize.ToString();
            if (tempLogList != null)
                lblBuffer.Text = tempLogList.Count.ToString();

            lblWrittenLine.Text = logCount.ToString();
        }

        #endregion Status Strip
    }
}

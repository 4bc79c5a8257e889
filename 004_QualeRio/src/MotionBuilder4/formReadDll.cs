/*
 * Turns on a motion device's native debug logging and shows, searches and stores the lines it
 * produces in a dockable window. Checking chkStart sets up the current device type's logging
 * calls. For the PCI_Pulse device in viewer mode, a LogWatcher reads a temp file. For EtherCAT in
 * viewer or console mode, a PipeServer receives messages. Both paths append to rtbLog and to the
 * bounded logList, which is replayed on stop and scanned by Search All. Setup mode swaps the log
 * view for two lists that build excludeList; UpdateEcatConfig writes it to the library INI and
 * UpdateDevice reads it back. Unchecking chkStart, closing the form and a device change all stop
 * logging through the same chkStart_CheckedChanged handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using WeifenLuo.WinFormsUI.Docking;
using MotionBuilder4.Properties;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formReadDll : DockContent
    {
        /// <summary>
        /// Created only in chkStart_CheckedChanged for a PCI_Pulse device in viewer mode, and torn
        /// down (with its temp file deleted) when logging stops.
        /// </summary>
        private LogWatcher logWatcher = null;
        /// <summary>
        /// Exists only while EtherCAT logging runs in viewer or console mode; it is set to null on
        /// stop, or by PipesMessageHandler when a NullReferenceException is caught.
        /// </summary>
        private Shared004.PipeServer pipeServer = null;
        public delegate void NewMessageDelegate(string NewMessage);
        public delegate void SetTextDelegate(string text);
        public ManualResetEvent pauseEvent = new ManualResetEvent(false);
        /// <summary>
        /// Target log file. UpdateDevice derives it from the device and the current time,
        /// btnFilePath can replace it, and PipesMessageHandler swaps it for a new name when the
        /// file grows past logFileSize.
        /// </summary>
        private string filePath = string.Empty;
        /// <summary>
        /// Temp file watched in PCI_Pulse viewer mode; built from filePath at start, truncated by
        /// btnClear_Click and deleted on stop.
        /// </summary>
        private string tempFilePath = string.Empty;
        private string tempLog = string.Empty;
        /// <summary>
        /// Length up to and including the first CRLF in the chunk Watcher_Changed is handling; a
        /// field only so the UI-thread lambda can share it.
        /// </summary>
        private int endIndex = 0;
        /// <summary>
        /// Carries the unfinished tail of the text received so far between Watcher_Changed calls,
        /// so a line split across two reads is queued once it is complete.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private string DirPath = $@"{Application.StartupPath}\Logs";
        private string serverName = String.Empty;
        /// <summary>
        /// Replaced with a new queue on every start and on Clear while running, and set to null on
        /// close. Its Limit is AppSetup.logBufferSize.
        /// </summary>
        private FixedSizedQueue<string> logList;
        /// <summary>
        /// Last measured size of filePath in bytes, compared against logFileSize before each write.
        /// </summary>
        private long fileSize = 0;
        /// <summary>
        /// Position of the first "\n" in the message AddLog is writing.
        /// </summary>
        private int index = 0;
        private int errorCode = 0;
        /// <summary>
        /// Holds the cbxLogLevel index, which is passed straight to the native log-level calls. The
        /// default of 2 selects "Level 2 : Only Command Function".
        /// </summary>
        private int logLevel = 2;
        /// <summary>
        /// Log mode sent to the device. UpdateDevice falls back to 2 when the EtherCAT INI value
        /// can't be parsed. The combo's fourth entry is stored here as LOG_VIEWER together with
        /// AppSetup.isLogViewerToFile.
        /// </summary>
        private int logType = 2;
        /// <summary>
        /// Read from the EtherCAT INI and written back unchanged by UpdateEcatConfig; nothing in
        /// this form edits it.
        /// </summary>
        private int errorLogType = 0;
        /// <summary>
        /// File-size limit in bytes, set at start as 1024000 times AppSetup.logFileSize; for
        /// example, a setting of 5 gives 5,120,000 bytes.
        /// </summary>
        private int logFileSize = 0;
        /// <summary>
        /// Function names excluded from EtherCAT logging. It is loaded from the INI "Exclude" key,
        /// rebuilt by btnOk_Click from the right-hand list, and saved by UpdateEcatConfig.
        /// </summary>
        private List<string> excludeList = new List<string>();
        #region FindTapVariables

        /// <summary>
        /// Text of the last search; FindAllTextOnDisplay and btnSearch_Click use its length as the
        /// length of each match.
        /// </summary>
        private string searchString = string.Empty;
        private string tempString = string.Empty;
        /// <summary>
        /// Offset where the next forward search begins: just past the last match, or the caret
        /// position after a click in rtbLog.
        /// </summary>
        private int start = 0;
        /// <summary>
        /// Offset of the current match, or the start of the line last bolded from the results list,
        /// so it can be re-coloured or un-bolded on the next step.
        /// </summary>
        private int prvSelectedStart = 0;
        /// <summary>
        /// Line in rtbLog last bolded by rtbSearchAll_MouseClick; -1 means none yet.
        /// </summary>
        private int prvSelectedLine = -1;
        /// <summary>
        /// Offset of the last Find hit, or of the last click in rtbLog; rtbLog_MouseClick resets
        /// colours at this offset.
        /// </summary>
        private int indexOfSearchText = 0;
        /// <summary>
        /// Becomes true once every match has been shaded, so btnSearch_Click only re-shades the
        /// previous match instead of rescanning. Editing the search text clears it.
        /// </summary>
        private bool isFindAll = false;
        Stopwatch sw = new Stopwatch();
        private int topIndex = 0;
        private int bottomIndex = 0;
        /// <summary>
        /// topLine and bottomLine are refreshed only as a side effect of reading
        /// NumberOfVisibleLines, so callers must read that property before comparing a line against
        /// them.
        /// </summary>
        private int topLine = 0;
        private int bottomLine = 0;
        #endregion
        private bool isSetupMode = false; 
        /// <summary>
        /// Switches scMain between the log view (Panel1) and the function exclude editor (Panel2);
        /// exactly one of the two panels is visible at a time.
        /// </summary>
        public bool IsSetupMode {
            get { return isSetupMode; }
            set
            {
                isSetupMode = value;
                scMain.Panel1Collapsed = isSetupMode;
                scMain.Panel2Collapsed = !isSetupMode;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public formReadDll()
        {
            // Order matters: UpdateDevice reads controls created here and sets the combo
            // selections, which fire their change handlers.
            InitializeComponent();
            Device.deviceNumberChangeEvent += DeviceNumberChangeEvent;
            IsSetupMode = false;
            UpdateDevice(null, null);
            // The designer creates chkSetup checked, so unchecking it here raises
            // chkSetup_CheckedChanged, which collapses the setup row and sets the splitter
            // distance to 70.
            chkSetup.Checked = false;
            // The search area starts hidden; Ctrl+F or the Search button opens it.
            scLog.Panel2Collapsed = true;
            lblTotalLine.Text = AppSetup.logBufferSize.ToString();
        }

        /// <summary>
        /// Device이 변경 됐을 때 발생되는 이벤트 처리 함수
        /// </summary>
        private void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            // Unchecking fires chkStart_CheckedChanged, which turns native logging off before the
            // form closes.
            if (chkStart.Checked) chkStart.Checked = false;
            Close();
        }

        /// <summary>
        /// Device나 설정이 변경됐을 떄 log 경로를 변경
        /// </summary>
        private void UpdateDevice(object sender, EventArgs e)
        {
            // Runs only while the log view is showing. If logging is running, it is stopped first,
            // so the device's logging is disabled before paths and modes change.
            if (!IsSetupMode)
            {
                if (chkStart.Checked) chkStart.Checked = false;
                switch (Device.CurrentDevice.deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // The folder set here is overwritten by the full file path at the end of
                        // this method, but not for EtherCAT when the INI file is missing.
                        edtPath.Text = $@"{Application.StartupPath}\Logs";
                        filePath = $@"{Application.StartupPath}\Logs\Log_{DateTime.Now.ToString("HHmm")}.txt";
                        break;
                    case d.DevType.EtherCAT:
                        edtPath.Text = $@"{Application.StartupPath}\Logs";
                        filePath = $@"{Application.StartupPath}\Logs\Log_{DateTime.Now.ToString("yyMMdd")}_{DateTime.Now.ToString("HHmm")}_0.txt";
                        var configFile = @"C:\Windows\TelmeTroLibCfg.ini";
                        // Without the INI file the method returns here, skipping the combo updates
                        // and the edtPath assignment below.
                        if (!File.Exists(configFile)) return;
                        var ini = new ProjectInfoByIni(configFile);
                        if (!int.TryParse(ini.GetIniValue("DEBUG LOGGING", "LogType"), out logType)) logType = 2;
                        // LogLevel is forced to 0 in the INI so the library stays quiet until
                        // UpdateEcatConfig writes the chosen level at start.
                        ini.SetIniValue("DEBUG LOGGING", "LogLevel", "0");
                        int.TryParse(ini.GetIniValue("DEBUG LOGGING", "ErrLogType"), out errorLogType);
                        // Comma-split with empty entries dropped, so the trailing comma
                        // UpdateEcatConfig writes is harmless; for example, "A,B," gives A and B.
                        var value = ini.GetIniValue("DEBUG LOGGING", "Exclude").Split(',');
                        excludeList.Clear();
                        foreach (var func in value)
                        {
                            if (!string.IsNullOrEmpty(func))
                                excludeList.Add(func);
                        }
                        break;
                    case d.DevType.RTEX:
                    case d.DevType.MLink2:
                    case d.DevType.MLink3:
                    case d.DevType.SSCNET3:
                        edtPath.Text = Environment.SystemDirectory;
                        filePath = $@"{Application.StartupPath}\Logs\Log_{DateTime.Now.ToString("yyMMdd")}_{DateTime.Now.ToString("HHmm")}_0.txt";
                        break;
                }
                // Setting SelectedIndex raises cmbLogLevel_SelectedIndexChanged, which stores the
                // same value back into logLevel.
                if (logLevel < cbxLogLevel.Items.Count) cbxLogLevel.SelectedIndex = logLevel;
                if (logType < cbxLogType.Items.Count)
                {
                    // The combo's fourth entry stands for LOG_VIEWER plus the to-file flag, so the
                    // stored flag picks which of the two viewer entries to show. Setting the index
                    // then runs cbxLogType_SelectedIndexChanged, which derives logType again.
                    if (logType == (int) d_NEMO.LogMode.LOG_VIEWER)
                        cbxLogType.SelectedIndex = AppSetup.isLogViewerToFile ? (int)d_NEMO.LogMode.LOG_VIEWER_FILE : (int)d_NEMO.LogMode.LOG_VIEWER;
                    else
                        cbxLogType.SelectedIndex = logType;
                }
                edtPath.Text = filePath;
            }
        }

        /// <summary>
        /// Dll Log 창이 닫히는 이벤트
        /// </summary>
        private void formReadDll_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribing from the static device event first stops it from keeping this closed
            // form alive or calling Close on it again.
            Device.deviceNumberChangeEvent -= DeviceNumberChangeEvent;
            if (chkStart.Checked) chkStart.Checked = false;
            if (logList != null) logList = null;
            if(excludeList != null) excludeList = null;

            // Persists the viewer-to-file choice as "1" or "0" under the Form section of the
            // project's InitialData.ini.
            var ini = new ProjectInfoByIni($@"{Application.StartupPath}\ProjectData\InitialData.ini");
            ini.SetIniValue("Form", "IsLogViewerToFile", AppSetup.isLogViewerToFile ? "1" : "0");
        }

        /// <summary>
        /// LogLevel Combobox의 선택에 따라 변경 되는 이벤트
        /// </summary>
        private void cmbLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Taken at start by the native calls and by UpdateEcatConfig; a change while logging
            // runs only takes effect on the next start.
            logLevel = cbxLogLevel.SelectedIndex;
        }

        /// <summary>
        /// Log 파일의 경로를 선택하는 이벤트
        /// </summary>
        private void btnFilePath_Click(object sender, EventArgs e)
        {
            // Only filePath changes here; edtPath keeps showing the old path until UpdateDevice
            // runs again.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "txt File|*.txt";
            saveFileDialog.FileName = $"Log_{DateTime.Today.ToString("yyMMdd")}_{DateTime.Now.ToString("HHmm")}.txt";
            saveFileDialog.InitialDirectory = $@"{Application.StartupPath}\Logs";
            saveFileDialog.Title = "Save The log File to txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = saveFileDialog.FileName.ToString();
            }
        }

        /// <summary>
        /// DLL Log Start/Stop Checkbox의 체크 상태 변경에 따라 발생되는 이벤트
        /// </summary>
        private void chkStart_CheckedChanged(object sender, EventArgs e)
        {
            // The same handler serves start and stop; the first block sets up the UI, the second
            // calls the device, and the third sets up or tears down the receiver for the chosen
            // logType.
            chkStart.Text = chkStart.Checked ? "Stop" : "Start";
            if (chkStart.Checked)
            {
                // A fresh queue on every start discards the lines kept from the previous run.
                logList = null;
                logList = new FixedSizedQueue<string>();
                logList.Limit = AppSetup.logBufferSize;
                lblTotalLine.Text = AppSetup.logBufferSize.ToString();
                scMenu.Panel2Collapsed = true;
                // 70 matches the height of the menu row alone, leaving the rest of the window to
                // the log.
                scLogView.SplitterDistance = 70;
                logFileSize = 1024000 * AppSetup.logFileSize;            }
            else
            {
                if (chkSetup.Checked)
                {
                    scMenu.Panel2Collapsed = false;
                    // 182 is the menu row plus the setup panel, the layout the designer starts
                    // with.
                    scLogView.SplitterDistance = 182;
                }
                if (chkLatest.Checked)
                {
                    rtbLog.Clear();
                    // Replays the buffered lines on a pool thread; UpdateLatestLog marshals each
                    // append back to the UI thread.
                    ThreadPool.QueueUserWorkItem(UpdateLatestLog);
                }
            }

            BtnChange(chkStart);
            DirectoryInfo directory;
            if (chkStart.Checked)
            {
                directory = new DirectoryInfo(DirPath);
                // The Logs folder must exist before the native library or AddLog writes into it.
                if(!directory.Exists) Directory.CreateDirectory(DirPath);
                switch (Device.CurrentDevice.deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmDlogSetup(logLevel, filePath);
                        ucLogView.sLog.Add("-", "cmmDlogSetup", $"logLevel = {logLevel}. filePath = {filePath}", errorCode, 1);
                        if (logType == (int) d_NEMO.LogMode.LOG_VIEWER)
                        {
                            // The temp path is filePath without ".txt" plus a date suffix; for
                            // example, Log_1432.txt becomes Log_1432_yyMMdd.txt with today's date
                            // filled in.
                            tempFilePath = $"{filePath.Replace(".txt", "")}_{DateTime.Now.ToString("yyMMdd")}.txt";
                            
                            if (!File.Exists(tempFilePath))
                            {
                                // An empty file is created so the LogWatcher has something to open
                                // before the library writes anything.
                                FileStream fs = File.Create(tempFilePath);
                                fs.Close();
                            }
                            logWatcher = new LogWatcher(tempFilePath);
                            logWatcher.TextChanged += Watcher_Changed;
                        }
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetLogLevel(logLevel);
                        ucLogView.sLog.Add("-", "GnSetLogLevel", $"logLevel = {logLevel} : {(d_NEMO.LogLevel) logLevel}", errorCode, 1);
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.sLog.Add("-", "GnSetLogMode", $"logMode = {logType} : {(d_NEMO.LogMode) logType}", errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetLogLevel(logLevel);
                        ucLogView.sLog.Add("-", "GnSetLogLevel", $"logLevel = {logLevel} : {(d_NEMO.LogLevel) logLevel}", errorCode, 1);
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.sLog.Add("-", "GnSetLogMode", $"logMode = {logType} : {(d_NEMO.LogMode) logType}", errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetLogLevel(logLevel);
                        ucLogView.sLog.Add("-", "GnSetLogLevel", $"logLevel = {logLevel} : {(d_NEMO.LogLevel) logLevel}", errorCode, 1);
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.sLog.Add("-", "GnSetLogMode", $"logMode = {logType} : {(d_NEMO.LogMode) logType}", errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetLogLevel(logLevel);
                        ucLogView.sLog.Add("-", "GnSetLogLevel", $"logLevel = {logLevel} : {(d_NEMO.LogLevel) logLevel}", errorCode, 1);
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.sLog.Add("-", "GnSetLogMode", $"logMode = {logType} : {(d_NEMO.LogMode) logType}", errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT takes its settings through the INI file rather than direct
                        // calls; UpdateEcatConfig writes path, mode, level and exclude list.
                        UpdateEcatConfig();
                        break;
                }
            }
            else
            {
                switch (Device.CurrentDevice.deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // The PCI_Pulse device is stopped by calling the same setup call with the
                        // disabled level; the other devices take a disabled log mode instead.
                        errorCode = CMDLL.SafeNativeMethods.cmmDlogSetup((int)d_NEMO.LogLevel.LOG_LEVEL_DISABLE, filePath);
                        ucLogView.sLog.Add("-", "cmmDlogSetup", "level = 0", errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetLogMode((int)d_NEMO.LogMode.LOG_DISABLE);
                        ucLogView.sLog.Add("-", "GnSetLogMode", "logMode = LOG_DISABLE", errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetLogMode((int)d_NEMO.LogMode.LOG_DISABLE);
                        ucLogView.sLog.Add("-", "GnSetLogMode", "logMode = LOG_DISABLE", errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetLogMode((int)d_NEMO.LogMode.LOG_DISABLE);
                        ucLogView.sLog.Add("-", "GnSetLogMode", "logMode = LOG_DISABLE", errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetLogMode((int)d_NEMO.LogMode.LOG_DISABLE);
                        ucLogView.sLog.Add("-", "GnSetLogMode", "logMode = LOG_DISABLE", errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecDlog_SetLogLevel(0, ref errorCode);
                        ucLogView.sLog.Add("-", "ecDlog_SetLogLevel", "logLevel = ecDLOG_LEVEL_DISALBE", errorCode, 1);
                        break;
                }
            }

            // logType must not change between start and stop, because this same switch decides
            // both what to create and what to tear down.
            switch (logType)
            {
                case (int)d_NEMO.LogMode.LOG_DISABLE:
                    break;
                case (int)d_NEMO.LogMode.LOG_VIEWER:
                case (int) d_NEMO.LogMode.LOG_CONSOLE:
                    if (Device.CurrentDevice.deviceType == d.DevType.EtherCAT)
                    {
                        if (chkStart.Checked)
                        {
                            // The PipeServer's second argument is a callback that reports its
                            // internal messages to the application log under "DLL Log".
                            pipeServer = new Shared004.PipeServer(Device.CurrentMotion.deviceProperty == d.DeviceProperty.ETHERCAT, (where, message) => ucLogView.sLog.Add("DLL Log", where, message, 100, 0));
                            pipeServer.PipeMessage += PipesMessageHandler;
                            pipeServer.Listen();
                        }
                        else
                        {
                            pipeServer.PipeMessage -= PipesMessageHandler;
                            pipeServer.Dispose();
                            pipeServer = null;
                        }
                    }
                    else
                    {
                        // Non-EtherCAT devices only need teardown here; the watcher was already
                        // created in the device switch above.
                        if (!chkStart.Checked && logWatcher != null)
                        {
                            logWatcher.TextChanged -= Watcher_Changed;
                            logWatcher.Stream.Close();
                            logWatcher.Reader.Close();
                            logWatcher.Dispose();
                            logWatcher = null;
                            // Deleting the temp file only after the stream and reader are closed
                            // keeps the file from still being open.
                            File.Delete(tempFilePath);
                        }
                    }
                    
                    break;
                case (int)d_NEMO.LogMode.LOG_FILE:
                    break;
            }
        }

        private void UpdateLatestLog(object obj)
        {
            try
            {
                // Each line is appended through a separate Invoke because this runs on a
                // thread-pool thread and rtbLog belongs to the UI thread.
                foreach (var str in logList)
                {
                    rtbLog.Invoke(new Action(() => rtbLog.AppendText(str)));
                }
            }
            catch (Exception e)
            {
                ucLogView.sLog.Add("DLL Log", "UpdateLatestLog", e.Message, 100, 0);
            }
        }

        /// <summary>
        /// DLL Log창에 Log 내용을 출력하는 이벤트
        /// </summary>
        private void Watcher_Changed(object sender, LogWatcherEventArgs e)
        {
            try
            {
                // LogWatcher may raise this off the UI thread; both branches append and scroll the
                // text, then move complete lines into logList.
                if (rtbLog.InvokeRequired)
                {
                    rtbLog.BeginInvoke(new Action(() =>
                    {
                        rtbLog.AppendText(e.Contents);
                        rtbLog.ScrollToCaret();
                        // Only the text up to the first CRLF is queued, together with any earlier
                        // tail; for example, with sb = "ab" and contents "c\r\nde", "abc\r\n" is
                        // queued and sb becomes "de".
                        if (e.Contents.Contains("\r\n"))
                        {
                            endIndex = e.Contents.IndexOf("\r\n") + 2;
                            sb.Append(e.Contents.Substring(0, endIndex));
                            logList.Enqueue(sb.ToString());
                            sb.Clear();
                            sb.Append(e.Contents.Substring(endIndex, e.Contents.Length - endIndex));
                        }
                        else
                        {
                            // No CRLF in this chunk: the text is buffered, and if the buffered
                            // text now holds a line ending, the first line is queued and the rest
                            // kept.
                            sb.Append(e.Contents);
                            if (sb.ToString().Contains("\r\n"))
                            {
                                tempLog = sb.ToString();
                                endIndex = tempLog.IndexOf("\r\n") + 2;
                                logList.Enqueue(tempLog.Substring(0, endIndex));
                                sb.Clear();
                                sb.Append(tempLog.Substring(endIndex, tempLog.Length - endIndex));
                            }
                        }
                    }));
                }
                else
                {
                    rtbLog.AppendText(e.Contents);
                    rtbLog.ScrollToCaret();
                    if (e.Contents.Contains("\r\n"))
                    {
                        endIndex = e.Contents.IndexOf("\r\n") + 2;
                        sb.Append(e.Contents.Substring(0, endIndex));
                        logList.Enqueue(sb.ToString());
                        sb.Clear();
                        sb.Append(e.Contents.Substring(endIndex, e.Contents.Length - endIndex));
                    }
                    else sb.Append(e.Contents);
                }
                // Updates the written-line counter beside the fixed total (the buffer size) under
                // the log.
                lblWrittenLine.BeginInvoke(new Action(() => lblWrittenLine.Text = logList.Count.ToString()));
            }
            catch (Exception exception)
            {
                ucLogView.sLog.Add("DLL Log", "Watcher_Changed", exception.Message, 100, 0);
            }
        }
        /// <summary>
        /// Log File에 로그 내용을 append 하는 함수
        /// </summary>
        /// <param name="str">Log 내용</param>
        private void AddLog(string str)
        {
            try
            {
                // The file is opened and closed for every message, so a renamed filePath is picked
                // up on the next call.
                using (StreamWriter w = File.AppendText(filePath))
                {
                    // Only the text before the first "\n" is written, followed by WriteLine's own
                    // line ending; for example, "a\nb" writes the line "a".
                    if (str.Contains("\n"))
                    {
                        index = str.IndexOf("\n");
                        w.WriteLine(str.Substring(0, index));
                    }
                    else w.WriteLine(str);
                }
            }
            catch (Exception e)
            {
                ucLogView.sLog.Add("DLL Log", "AddLog", e.Message.ToString(), 100, 0);
                ucLogView.sLog.Add("DLL Log", "StackTrace", e.StackTrace.ToString(), 100, 0);
            }
        }

        private void updateText(string message)
        {
            #region Buffer Clear
            // Once rtbLog holds more lines than the buffer size, the first 100 lines are cut in
            // one step rather than one line per message.
            if (rtbLog.Lines.Count() > AppSetup.logBufferSize)
            {
                rtbLog.SelectionStart = 0;
                rtbLog.SelectionLength = rtbLog.GetFirstCharIndexFromLine(100);
                rtbLog.SelectedText = string.Empty;
            }
            #endregion
            // With chkLatest checked, nothing is shown live; messages only go into logList and
            // appear when logging stops.
            if (!chkLatest.Checked)
            {
                rtbLog.SuspendLayout();
                rtbLog.AppendText(message);
                rtbLog.ScrollToCaret();
                rtbLog.ResumeLayout();
            }
        }

        private void PipesMessageHandler(string message)
        {
            try
            {
                if (rtbLog.InvokeRequired)
                {
                    // BeginInvoke queues the UI update and returns at once, so the file write and
                    // queueing below go on without waiting for the display.
                    rtbLog.BeginInvoke(new SetTextDelegate(updateText), new object[] { message });
                }
                else
                {
                    updateText(message);
                }
                #region LogFileSave
                if (AppSetup.isLogViewerToFile)
                {
                    var fi = new FileInfo(filePath);
                    fileSize = fi.Exists ? fi.Length : 0;
                    // Rollover: a new name is built for the current minute with suffix _0, then _1
                    // to _4 are tried in turn. For example, if _0 and _1 exist, the loop stops at
                    // _2. If _0 to _3 all exist, _4 is used without checking.
                    if (fileSize > logFileSize)
                    {
                        filePath = $@"{Application.StartupPath}\Logs\Log_{DateTime.Now.ToString("yyMMdd")}_{DateTime.Now.ToString("HHmm")}_0.txt";
                        for (int i = 1; i < 5; i++)
                        {
                            fi = new FileInfo(filePath);
                            if (fi.Exists)
                                filePath = $@"{Application.StartupPath}\Logs\Log_{DateTime.Now.ToString("yyMMdd")}_{DateTime.Now.ToString("HHmm")}_{i}.txt";
                            else
                            {
                                break;
                            }
                        }
                    }
                    AddLog(message);
                }
                #endregion
                logList.Enqueue(message);
                lblWrittenLine.BeginInvoke(new Action(()=> lblWrittenLine.Text = logList.Count.ToString()));
                Thread.Sleep(0);
            }
            catch (NullReferenceException)
            {
                // Drops the server reference on a NullReferenceException, such as when logList was
                // cleared by closing while messages still arrive.
                pipeServer = null;
            }
            catch (Exception e)
            {
                ucLogView.sLog.Add("DLL Log", "Add log", e.Message, 100, 0);
            }
        }

        /// <summary>
        /// logType이 변경되면 발생되는 이벤트
        /// </summary>
        private void cbxLogType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On EtherCAT, the combo's fourth entry becomes LOG_VIEWER with the to-file flag; any
            // other index is used as the mode itself. NEMO and NODE devices map index 0 to mode 1
            // and any other index to mode 8.
            switch (Device.CurrentMotion.deviceProperty)
            {
                case d.DeviceProperty.ETHERCAT:
                    if (cbxLogType.SelectedIndex == (int) d_NEMO.LogMode.LOG_VIEWER_FILE)
                    {
                        logType = (int)d_NEMO.LogMode.LOG_VIEWER;
                        AppSetup.isLogViewerToFile = true;
                    }
                    else
                    {
                        AppSetup.isLogViewerToFile = false;
                        logType = cbxLogType.SelectedIndex;
                    }
                    break;
                case d.DeviceProperty.NEMO:
                case d.DeviceProperty.NODE:
                    logType = cbxLogType.SelectedIndex == 0
                        ? 1
                        : 8;
                    break;
            }
        }

        /// <summary>
        /// Log 설정을 ini 파일에 저장 해 주는 함수
        /// </summary>
        private void UpdateEcatConfig()
        {
            var configFile = @"C:\Windows\TelmeTroLibCfg.ini";
            if (!File.Exists(configFile)) return;
            var ini = new ProjectInfoByIni(configFile);
            ini.SetIniValue("DEBUG LOGGING", "LogFilePath", filePath);
            ini.SetIniValue("DEBUG LOGGING", "LogType", logType.ToString());
            ini.SetIniValue("DEBUG LOGGING", "LogLevel", logLevel.ToString());
            ini.SetIniValue("DEBUG LOGGING", "ErrLogType", errorLogType.ToString());
            // Each name gets a trailing comma; for example, A and B give "A,B,", which
            // UpdateDevice splits back into A and B.
            var value = new StringBuilder();
            foreach (var func in excludeList)
                value.AppendFormat($"{func},");
            ini.SetIniValue("DEBUG LOGGING", "Exclude", value.ToString());
        }

        /// <summary>
        /// Function List Form에 Log Function List를 Update하는 함수
        /// </summary>
        private void UpdateFunctionList()
        {
            lvwFunctionList.Items.Clear();
            lvwIncludeList.Items.Clear();
            // Lists every public method of the EtherCAT native-method class by reflection and puts
            // excluded names on the right and the rest on the left.
            var members = typeof(TelmeTro.SafeNativeMethods).GetMethods();
            if (members == null) return;
            int cbIndex = 0;
            int index = 0;
            foreach (var member in members)
            {
                if (!excludeList.Contains(member.Name))
                {
                    cbIndex = lvwFunctionList.Items.Count;
                    // One counter numbers both lists, so the numbers follow reflection order
                    // across the two lists; for example, if the second method is excluded, the
                    // left list reads 000, 002 and so on.
                    lvwFunctionList.Items.Add($"{index++:000}");
                    lvwFunctionList.Items[cbIndex].SubItems.Add(member.Name);
                }
                else
                {
                    cbIndex = lvwIncludeList.Items.Count;
                    lvwIncludeList.Items.Add($"{index++:000}");
                    lvwIncludeList.Items[cbIndex].SubItems.Add(member.Name);
                }
            }
            // Drops the last four entries of the left list by position; four is the number of
            // public instance methods every type inherits from object.
            for (int i = 0; i < 4; i++) lvwFunctionList.Items.RemoveAt(lvwFunctionList.Items.Count - 1);
        }

        /// <summary>
        /// Log 발생 함수 선택하는 form으로 전환 하는 버튼
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            IsSetupMode = true;
            // The lists are rebuilt from excludeList each time the editor opens, so unsaved moves
            // from a cancelled edit are not kept.
            UpdateFunctionList();
        }

        /// <summary>
        /// Dll Log Tab의 Split상태 하면부에 있는 OK 버튼
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            IsSetupMode = false;
            // The right-hand list becomes the new exclude list; the name is taken from the second
            // column because the first holds only the number.
            excludeList.Clear();
            foreach (ListViewItem item in lvwIncludeList.Items)
                excludeList.Add(item.SubItems[1].Text);
        }

        /// <summary>
        /// Dll Log Tab의 Split상태 하면부 Function List 에서 선택 된 Function을 Include List로 이동(>)
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Each selected item is detached before being re-added, because a ListViewItem can
            // belong to only one list at a time.
            foreach (ListViewItem item in lvwFunctionList.SelectedItems)
            {
                item.Remove();
                lvwIncludeList.Items.Add(item);
            }
            // Setting Sorting sorts the items by their text, which is the number column.
            lvwIncludeList.Sorting = SortOrder.Ascending;
        }

        /// <summary>
        /// Dll Log Tab의 Split상태 하면부 Function List의 Function을 Include List로 이동(>>)
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // The lists are rebuilt from reflection rather than moved item by item, so every name
            // is numbered again from 000 in one list.
            lvwFunctionList.Items.Clear();
            lvwIncludeList.Items.Clear();
            var members = typeof(TelmeTro.SafeNativeMethods).GetMethods();
            if (members == null) return;
            int index = 0;
            foreach (var member in members)
            {
                index = lvwIncludeList.Items.Count;
                lvwIncludeList.Items.Add($"{index:000}");
                lvwIncludeList.Items[index].SubItems.Add(member.Name);
            }
            // Removes the last four entries by position, the same step as in UpdateFunctionList.
            for (int i = 0; i < 4; i++) lvwIncludeList.Items.RemoveAt(lvwIncludeList.Items.Count - 1);
        }

        /// <summary>
        /// Dll Log Tab의 Split상태 하면부 Include List 에서 선택 된 Function을 Function List로 이동(<)
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Mirror of btnAdd_Click: each selected item is detached from the exclude list and
            // re-added to the function list.
            foreach (ListViewItem item in lvwIncludeList.SelectedItems)
            {
                item.Remove();
                lvwFunctionList.Items.Add(item);
            }
            lvwFunctionList.Sorting = SortOrder.Ascending;
        }

        /// <summary>
        /// Dll Log Tab의 Split상태 하면부 Include List의 Function을 Function List로 이동(<<)
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            // Rebuilds the left list in full, the mirror of btnAddAll_Click, leaving the exclude
            // list empty.
            lvwFunctionList.Items.Clear();
            lvwIncludeList.Items.Clear();
            var members = typeof(TelmeTro.SafeNativeMethods).GetMethods();
            if (members == null) return;
            int index = 0;
            foreach (var member in members)
            {
                index = lvwFunctionList.Items.Count;
                lvwFunctionList.Items.Add($"{index:000}");
                lvwFunctionList.Items[index].SubItems.Add(member.Name);
            }
            for (int i = 0; i < 4; i++) lvwFunctionList.Items.RemoveAt(lvwFunctionList.Items.Count - 1);
        }

        /// <summary>
        /// Dll Log Tab의 설정창을 보여주는 Button
        /// </summary>
        private void chkSetup_CheckedChanged(object sender, EventArgs e)
        {
            scMenu.Panel2Collapsed = !chkSetup.Checked;
            // 182 shows the menu row plus the setup panel; 70 shows the menu row alone.
            scLogView.SplitterDistance = chkSetup.Checked ? 182 : 70;
            BtnChange(chkSetup);
        }

        /// <summary>
        /// Dll Log Tab의 버튼 Style을 바꿔줌.
        /// </summary>
        private void BtnChange(CheckBox chk)
        {
            chk.BackColor = chk.Checked ? Color.SlateGray : Color.White;
            chk.ForeColor = chk.Checked ? Color.White : Color.Black;
        }

        private void btnFindAllClose_Click(object sender, EventArgs e)
        {
            // Height minus 33 leaves only the search bar row (27 px) and the splitter visible; for
            // example, a 349 px scLog gets a splitter at 316.
            scLog.SplitterDistance = scLog.Height - 33;
        }

        private void formReadDll_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts work only while the log view is showing, not the function list editor.
            if (!scMain.Panel2Collapsed) return;
            if (e.Control && e.KeyCode == Keys.F)
            {
                if (!chkSearchBox.Checked) chkSearchBox.Checked = true;
                if (scLog.Panel2Collapsed)
                {
                    scLog.Panel2Collapsed = false;
                    // The added blank item gives the search combo a fresh empty entry on each
                    // Ctrl+F.
                    cbxSearch.Items.Add(string.Empty);
                }
                else
                {
                    cbxSearch.Items.Add(string.Empty);
                }
            }
            // Enter repeats a forward search from where the last match ended.
            if (e.KeyCode == Keys.Enter) btnSearchNext.PerformClick();
        }

        /// <summary>
        /// DLL Log Tab의 Split상태 하면부 Find All 버튼 함수
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            // Searching an empty log would do nothing useful, so the result panel stays closed.
            if (rtbLog.TextLength == 0) return; //Log가 없으면 return

            scSearch.Panel2Collapsed = false;

            // Opens the results area to about 210 px tall above the bottom of scLog.
            scLog.SplitterDistance = scLog.Height - 210;
            rtbSearchAll.Clear();
            searchString = cbxSearch.Text;
            lblFindAll.Text = "Finding...";
            // Reading the property refreshes topLine and bottomLine as a side effect; the number
            // itself is not used.
            var numLines = NumberOfVisibleLines;
            Thread.Sleep(10);
            // Results come from logList, not from rtbLog, so lines already trimmed from the
            // display can still be listed while the buffer holds them.
            AddSearcahText();
            Thread.Sleep(0);
            FindAllTextOnDisplay();
            isFindAll = true;
        }

        /// <summary>
        /// RichTextBox rtbLog에서 검색 Text와 일치하는 모든 Text의 배경색을 표시 하는 함수
        /// </summary>
        public void FindAllTextOnDisplay()
        {
            // The escaped pattern matches the search text literally. Every hit gets a light
            // background, and the last hit is left selected.
            Regex regex = new Regex(Regex.Escape(searchString));
            MatchCollection replacements = regex.Matches(rtbLog.Text);
            if (replacements.Count > 0)
            {
                foreach (Match match in replacements)
                {
                    rtbLog.Select(match.Index, match.Length);
                    rtbLog.SelectionBackColor = Color.LightSteelBlue;
                }
            }
            isFindAll = true;
        }

        /// <summary>
        /// RichTextBox rtbLog에서 검색 Text를 가지고 있는 모든 Text를 Rtb Search에 출력.
        /// </summary>
        private void AddSearcahText()
        {
            int findCount = 0;
            foreach (string str in logList)
            {
                // The search is case-sensitive and matches substrings; each stored line that
                // contains the text is listed once, however many times it matches.
                if (str.Contains(searchString))
                {
                    rtbSearchAll.AppendText($"{str}{Environment.NewLine}");
                    findCount++;
                }
            }
            lblFindAll.Text = $"Find result - {findCount} hits";
        }

        /// <summary>
        /// 텍스트창 확장(CTRL+F)
        /// </summary>
        private void chkSearchBox_CheckedChanged(object sender, EventArgs e)
        {
            scLog.Panel2Collapsed= !chkSearchBox.Checked;
            scLog.SplitterDistance = scLog.Height - 33;
        }

        /// <summary>
        /// DLL Log Tab의 Split상태 하면부 Search 버튼 함수
        /// </summary>
        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            int index = -1;
            searchString = cbxSearch.Text;
            // The search runs from start, just past the previous match, to the end of the text;
            // the trimmed text is searched, but the untrimmed length is used for highlighting.
            if (searchString.Length > 0)
                index = FindMyText(searchString.Trim(), start, rtbLog.Text.Length, RichTextBoxFinds.None);

            if (index != -1)
            {
                btnSearch_Click(index);
            }
            else
            {
                // On a miss the previous match is highlighted again, so the last hit stays marked
                // at the end of the log.
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = Color.White;
                rtbLog.SelectionBackColor = Color.SteelBlue;
            }
        }

        /// <summary>
        /// DLL Log Tab의 Split상태 하면부 Prv Search 버튼 함수
        /// </summary>
        private void btnSearchPrv_Click(object sender, EventArgs e)
        {
            int index = -1;
            searchString = cbxSearch.Text;
            // A caret at 0 wraps the backward search to the end of the text.
            if (rtbLog.SelectionStart == 0) rtbLog.SelectionStart = rtbLog.TextLength;

            if (searchString.Length > 0)
                index = FindMyText(searchString.Trim(), 0, rtbLog.SelectionStart, RichTextBoxFinds.Reverse);

            if (index != -1)
            {
                btnSearch_Click(index);
            }
            else
            {
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = Color.White;
                rtbLog.SelectionBackColor = Color.SteelBlue;
            }
        }

        /// <summary>
        /// DLL Log Tab의 Split상태 하면부 Search, PrvSearch 버튼 함수
        /// </summary>
        public void btnSearch_Click(int startIndex)
        {
            if (startIndex < 0)
                return;
            // This local is the match length and shadows the endIndex field used by
            // Watcher_Changed.
            int endIndex = searchString.Length;
            int index = rtbLog.GetLineFromCharIndex(startIndex);
            int numLines = NumberOfVisibleLines;
            if (index < topLine || index > bottomLine)
            {
                int st = 0;
                int newTopLine = index - (numLines / 3);
                newTopLine = newTopLine > 0 ? newTopLine : 0;
                if (newTopLine < rtbLog.Lines.Length)
                {
                    st = rtbLog.GetFirstCharIndexFromLine(newTopLine);
                    rtbLog.Select(st, 0);
                    rtbLog.ScrollToCaret();
                    rtbLog.Select(startIndex, endIndex);
                }
            }

            // On the first step every match is shaded; after that, only the previous current match
            // goes back to the light shade.
            if (!isFindAll) FindAllTextOnDisplay();
            else
            {
                rtbLog.Select(prvSelectedStart, endIndex);
                rtbLog.SelectionBackColor = Color.LightSteelBlue;
                rtbLog.SelectionColor = Color.White;
            }
            rtbLog.Select(startIndex, endIndex);
            rtbLog.SelectionColor = Color.White;
            rtbLog.SelectionBackColor = Color.SteelBlue;
            // The next forward search begins just past this match, and prvSelectedStart remembers
            // it for re-colouring.
            start = startIndex + endIndex;
            prvSelectedStart = startIndex;
        }

        /// <summary>
        /// rtbLog에 표시되는 Line의 개수를 알려주는 함수.
        /// </summary>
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

        /// <summary>
        /// 검색어를 RichTextBox rtbLog에서 Search 해서 그 위치를 알려주는 함수
        /// </summary>
        public int FindMyText(string txtToSearch, int searchStart, int searchEnd, RichTextBoxFinds direction)
        {
            // Returns -1 when the range is empty or reversed; for example, a forward search from
            // the end of the text has start equal to end. Otherwise it returns the offset Find
            // reports.
            if (searchStart >= 0)
            {
                if (searchEnd > searchStart || searchEnd == -1)
                {
                    indexOfSearchText = rtbLog.Find(txtToSearch, searchStart, searchEnd, direction);
                    if (indexOfSearchText != -1)
                        return indexOfSearchText;
                }
            }

            return -1;
        }

        private void cbxSearch_TextChanged(object sender, EventArgs e)
        {
            // New search text restarts from the top of the log and removes all earlier
            // highlighting, so the next step shades all matches again.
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
            // A click moves the search origin to the caret, so the next forward search continues
            // from where the user clicked.
            start = rtbLog.SelectionStart;
            if (rtbLog.SelectedText.Length == 0)
            {
                // With no selection, the text at the previous search or click offset is reset to
                // black on white, over the length of the current search text.
                if (indexOfSearchText >= 0 && cbxSearch.Text.Length >=0)
                {
                    rtbLog.Select(indexOfSearchText, cbxSearch.Text.Length);
                    rtbLog.SelectionColor = Color.Black;
                    rtbLog.SelectionBackColor = Color.White;
                }
                rtbLog.Select(start,0);
            }
            indexOfSearchText = start;
        }

        /// <summary>
        /// DLL Log Tab의 Split상태 하면부 CLS 버튼 함수
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
            // The buffer is re-created only while logging runs, because the receivers keep
            // enqueueing into logList; when stopped it stays null until the next start.
            if (logList != null) logList = null;
            if (chkStart.Checked)
            {
                logList = new FixedSizedQueue<string>();
                logList.Limit = AppSetup.logBufferSize;
            }
            rtbSearchAll.Clear();
            // Clearing the carried partial line keeps a half-line from before the clear from being
            // joined to new text.
            sb.Clear();
            lblWrittenLine.Text = "0";
            if (logType == (int)d_NEMO.LogMode.LOG_VIEWER)
            {
                if (Device.CurrentDevice.deviceType != d.DevType.EtherCAT)
                {
                    if (!File.Exists(tempFilePath)) return;
                    using (FileStream fs = new FileStream(tempFilePath, FileMode.Open))
                    {
                        // The temp file is cut to zero length, then ClearStreamPosition is called
                        // on the watcher reading that same file; both steps go together.
                        fs.SetLength(0);
                    }

                    logWatcher.ClearStreamPosition();
                }
            }
        }

        private void rtbSearchAll_MouseClick(object sender, MouseEventArgs e)
        {
            if (rtbSearchAll.Lines.Count() == 0)
                return;
            int mouseIndex = -1;

            if (prvSelectedLine != -1 && prvSelectedLine < rtbLog.Lines.Length)
            {
                // Un-bolds the line bolded by the previous click, using the stored line start and
                // that line's current length.
                rtbLog.Select(prvSelectedStart, rtbLog.Lines[prvSelectedLine].Length);
                rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Regular);
            }
            mouseIndex = rtbSearchAll.GetLineFromCharIndex(rtbSearchAll.SelectionStart);
            string str = rtbSearchAll.Lines[mouseIndex];
            if(string.IsNullOrEmpty(str)) return;
            // The search starts from the top of rtbLog, so duplicate lines always lead to the
            // first one.
            var index = rtbLog.Find(str, RichTextBoxFinds.None);
            if (index < 0) return;
            rtbLog.Select(index, 1);

            mouseIndex = rtbLog.GetLineFromCharIndex(index);
            int numLines = NumberOfVisibleLines;
            index = rtbLog.GetFirstCharIndexFromLine(mouseIndex);
            int len = rtbLog.Lines[mouseIndex].Length;

            // If the found line is off screen, the view scrolls so it sits about a third of the
            // way down, the same rule as btnSearch_Click.
            if (mouseIndex < topLine || mouseIndex > bottomLine)
            {//if target line is not displayed, scroll
                int st = 0;
                int newTopLine = mouseIndex - (numLines / 3);
                newTopLine = newTopLine > 0 ? newTopLine : 0;
                if (newTopLine < rtbLog.Lines.Length)
                {
                    st = rtbLog.GetFirstCharIndexFromLine(newTopLine);
                    rtbLog.Select(st, 0);
                    rtbLog.ScrollToCaret();
                }
            }

            rtbLog.Select(index, len);
            // The whole target line is bolded, and its line number and start offset are saved so
            // the next click can un-bold it.
            rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Bold);

            prvSelectedLine = mouseIndex;
            prvSelectedStart = index;
        }
    }
}

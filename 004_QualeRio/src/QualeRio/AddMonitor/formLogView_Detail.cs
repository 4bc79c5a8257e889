/*
 * Hosts live device log output inside a parent form and adds a search bar over it. IsStart drives
 * LoggingStart and LoggingStop, which branch on pf.Device.DeviceType: PCI_Pulse logs to a dated
 * file that a LogWatcher tails into rtbLog. EtherCAT viewer mode receives lines from a PipeServer
 * into logList and tempLogList, and a thread-pool pump (UpdateLogOnViewer) drains tempLogList onto
 * the UI thread through updateText. EtherCAT memory mode polls the native line count and fills the
 * view later through Dump. logList holds the lines that Search All scans, and pumpCount together
 * with pf.IsUpdateLogOnViewRun decides whether a pump is running or should stop.
 */
using ElvaVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;

namespace QualeRio.AddMonitor
{
    public partial class formLogView_Detail : Form
    {
        /// <summary>
        /// Parent form that supplies the device, log level and type, log paths and the run flags;
        /// almost every method reads it, so it must be set before logging starts.
        /// </summary>
        formReadDll pf;
        /// <summary>
        /// Created only when PCI_Pulse logging starts in viewer mode; Clear and LoggingStop_Pulse
        /// use it afterwards.
        /// </summary>
        LogWatcher logWatcher;
        /// <summary>
        /// Exists only while EtherCAT viewer logging runs; it is nulled on stop, or when the
        /// message handler hits a null queue.
        /// </summary>
        PipeServer pipeServer;
        public delegate void NewMessageDelegate(string NewMessage);
        public delegate void SetTextDelegate(string text);
        /// <summary>
        /// Signature used to marshal LogFileChanged onto the UI thread through Invoke.
        /// </summary>
        private delegate void LogFileChangedCallBack(LogWatcherEventArgs e);
        /// <summary>
        /// Backing field for IsStart; assign the property, not this field, so the start and stop
        /// work actually runs.
        /// </summary>
        private bool isStart = false;

        private string searchString = string.Empty;
        /// <summary>
        /// Line in rtbLog last made bold from the hit list, or -1 when no line has been bolded yet.
        /// </summary>
        int prvSelectedLine = -1;
        private bool isSearchBoxShow = false;
        /// <summary>
        /// Shared out-parameter and result slot for the native logging calls; each call overwrites
        /// it.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// Dated file that the watcher tails in PCI_Pulse viewer mode; Clear truncates it and
        /// LoggingStop_Pulse deletes it.
        /// </summary>
        string tempFilePath = string.Empty;

        private LogFileChangedCallBack wacherCB;
        /// <summary>
        /// While this is false, every EtherCAT start rewrites the driver's INI settings first.
        /// </summary>
        bool isUpdate = false;
        /// <summary>
        /// Count of running UpdateLogOnViewer workers; it is raised before a worker is queued and
        /// lowered as that worker exits.
        /// </summary>
        int pumpCount = 0;
        /// <summary>
        /// Bounded store of received lines, sized by BufferSize; Search All scans it and the
        /// written-line label shows its count.
        /// </summary>
        public MyQueue<string> logList;
        /// <summary>
        /// Hand-off queue from the pipe handler to the viewer pump; setting it to null makes the
        /// pump loops end.
        /// </summary>
        public MyQueue<string> tempLogList;

        string tempLog = string.Empty;
        int endIndex = 0;
        /// <summary>
        /// Holds the unfinished tail of a line between LogFileChanged calls until its CRLF arrives.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        string tempMessage = string.Empty;

        public formLogView_Detail(formReadDll pf)
        {
            // TopLevel must be false so the form can be placed inside another control and fill it.
            TopLevel = false;
            this.Dock = DockStyle.Fill;
            this.pf = pf;
            InitializeComponent();

            this.wacherCB = new LogFileChangedCallBack(this.LogFileChanged);
            
            // The search area starts hidden and opens through IsSearchBoxShow or Ctrl+F.
            scLog.Panel2Collapsed = true;
            lblTotalLine.Text = AppSetup.t.Data.Log.BufferSize.ToString();
        }

        /// <summary>
        /// Setting the same value again does nothing, so a repeated true does not run LoggingStart
        /// a second time.
        /// </summary>
        public bool IsStart
        {
            get { return isStart; }
            set
            {
                if (isStart == value)
                    return;

                isStart = value;

                if (isStart)
                    LoggingStart();
                else
                    LoggingStop();
            }
        }

        /// <summary>
        /// Setting true opens panel 2 and moves the splitter so that only about 33 pixels stay
        /// below it, enough for the 27-pixel search row; a 700-pixel form puts the splitter at 667.
        /// </summary>
        public bool IsSearchBoxShow
        {
            get { return isSearchBoxShow; }
            set
            {
                if (isSearchBoxShow == value)
                    return;

                isSearchBoxShow = value;

                scLog.Panel2Collapsed = !isSearchBoxShow;
                scLog.SplitterDistance = scLog.Height - 33;
            }
        }

        /// <summary>
        /// With the default argument only the view is cleared. Passing false also resets the
        /// buffers and, while running, gives the viewer pump a fresh tempLogList, starting the
        /// pump only if none is running.
        /// </summary>
        public void Clear(bool isOnlyVewer = true)
        {
            rtbLog.Clear();

            if (isOnlyVewer)
                return;

            // The old queue is always dropped; a new one is made only while logging runs, so after
            // a stopped Clear logList is null.
            if (logList != null)
                logList = null;
            
            if (IsStart)
            {
                logList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);

                if (pf.LogType == (int)LogMode.LOG_TYPE_VIEWER)
                {
                    pf.IsUpdateLogOnViewRun = true;
                    tempLogList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);
                    lblBuffefFull.Text = AppSetup.t.Data.Log.BufferSize.ToString();

                    // The swap from 0 to 1 starts a pump only if none exists; a pump that is
                    // already running reads the new tempLogList field on its next pass.
                    if (System.Threading.Interlocked.CompareExchange(ref pumpCount, 1, 0) == 0)
                        System.Threading.ThreadPool.QueueUserWorkItem(UpdateLogOnViewer);
                }
            }

            rtbSearchAll.Clear();
            sb.Clear();

            lblWrittenLine.Text = "0";
            // When pf.LogLevel equals the viewer constant and the device isn't EtherCAT, the
            // tailed file is cut to zero length and the watcher is told to reset its position, so
            // old text does not come back.
            if (pf.LogLevel == (int)LogMode.LOG_TYPE_VIEWER)
            {
                if (pf.Device.DeviceType != DevType.EtherCAT)
                {
                    if (File.Exists(tempFilePath))
                    {
                        using (FileStream fw = new FileStream(tempFilePath, FileMode.Open))
                        {
                            fw.SetLength(0);
                        }
                        logWatcher.ClearStreamPosition();
                    }
                }
            }
        }

        /// <summary>
        /// Each start replaces logList, so lines from the previous run are no longer searchable;
        /// device types not listed do nothing beyond creating the directory.
        /// </summary>
        public void LoggingStart()
        {
            logList = null;

            logList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);
            lblTotalLine.Text = AppSetup.t.Data.Log.BufferSize.ToString();


            // The log directory must exist before the native logger or the temp file writes into
            // it.
            var di = new DirectoryInfo(pf.logInfo.dirPath);
            if (!di.Exists)
                Directory.CreateDirectory(pf.logInfo.dirPath);

            switch (pf.Device.DeviceType)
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
                default:
                    break;
            }
        }

        void LoggingStart_Pulse()
        {
            // The library receives the level and the file path; its result code is written to the
            // application log instead of being checked.
            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmDlogSetup(pf.LogLevel, pf.logInfo.filePath);
            Log.Add(new LogInfo(this.Text, "cmmDlogSetup", string.Format("LogLevel : {0}. FilePath : {1}", pf.LogLevel, pf.logInfo.filePath), errorCode, LogLevel.CMD));
            if (pf.LogType == (int)LogMode.LOG_TYPE_VIEWER)
            {
                // Every ".txt" is removed before the date is added, so "C:\logs\a.txt" becomes
                // "C:\logs\a_yyMMdd.txt" with today's date filled in.
                tempFilePath = string.Format("{0}_{1}.txt", pf.logInfo.filePath.Replace(".txt", ""), DateTime.Now.ToString("yyMMdd"));
                if (!File.Exists(tempFilePath))
                {
                    // An empty file is created so that the watcher has something to open before
                    // the library writes to it.
                    FileStream fs = File.Create(tempFilePath);
                    fs.Close();
                }
                logWatcher = new LogWatcher(tempFilePath);
                logWatcher.TextChanged += Watcher_Changed;
            }
            
        }
        void LoggingStart_Ecat()
        {
            // Refreshes the INI file and pf.logInfo.filePath before the native logger is
            // configured.
            if (!isUpdate)
                UpdateEcatConfig();

            switch (pf.LogType)
            {
                case (int)LogMode.LOG_TYPE_VIEWER:
                    ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_SetLogLevel(pf.LogLevel, ref errorCode);
                    ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_SetLogType(pf.LogType, ref errorCode);
                    ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_SetLogMemSize(AppSetup.t.Data.Log.BufferSize, ref errorCode);
                    
                    // Short pause after the native settings change and before the pipe server is
                    // created.
                    System.Threading.Thread.Sleep(100);
                    pipeServer = new PipeServer();
                    
                    tempLogList = null;
                    tempLogList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);

                    rtbLog.Clear();
                    pf.IsUpdateLogOnViewRun = true;
                    lblBuffefFull.Text = AppSetup.t.Data.Log.BufferSize.ToString();
                    lblBufferName.Text = "Buffer";

                    // Unlike Clear, this raises the counter without checking it, so a start that
                    // follows a Clear may run a second pump on the same queue.
                    System.Threading.Interlocked.Increment(ref pumpCount);
                    System.Threading.ThreadPool.QueueUserWorkItem(UpdateLogOnViewer, null);

                    // The handler is attached before Listen so the first messages already have
                    // somewhere to go.
                    pipeServer.PipeMessage += new DelegateMessage(this.PipesMessageHandler_Viewer);
                    pipeServer.Listen();
                    break;
                case (int)LogMode.LOG_TYPE_MEMORY:
                    rtbLog.Clear();

                    ulong bufSize = 0;
                    ulong logCount = 0;
                    if (pf.IsMemLogging)
                    {
                        ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_GetMemoryLogSts(ref bufSize, ref logCount, ref errorCode);
                        uint memSize = ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_GetLogMemSize(ref errorCode);

                        // A reported size of 0 falls back to 100000; the value is stored back into
                        // the shared BufferSize setting.
                        if (memSize == 0)
                            AppSetup.t.Data.Log.BufferSize = 100000;
                        else
                            AppSetup.t.Data.Log.BufferSize = (int)memSize;

                        // The label shows the size times 1024, so a size of 100000 is shown as
                        // 102400000.
                        lblTotalLine.Text = (AppSetup.t.Data.Log.BufferSize * 1024).ToString();

                        // Polls the native line count every 10 ms for as long as IsStart stays
                        // true; the label is set through Invoke because this runs off the UI
                        // thread.
                        Task.Factory.StartNew(() =>
                        {
                            while (IsStart)
                            {
                                ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_GetMemoryLogSts(ref bufSize, ref logCount, ref errorCode);
                                if (lblWrittenLine.InvokeRequired)
                                    lblWrittenLine.Invoke((Action)(() => lblWrittenLine.Text = logCount.ToString()));
                                else
                                    lblWrittenLine.Text = logCount.ToString();

                                System.Threading.Thread.Sleep(10);
                            }
                        });
                    }
                    break;
                default:
                    break;
            }
        }

        void LoggingStart_NEMO()
        {
            // These device types only need the level and the mode passed through; no viewer
            // pipeline is built for them.
            WelredexSys.Device.GnSetLogLevel(pf.LogLevel);
            WelredexSys.Device.GnSetLogMode(pf.LogType);
        }

        void LoggingStop_Pulse()
        {
            // Calling setup with level 0 and the same path turns PCI_Pulse logging off.
            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmDlogSetup(0, pf.logInfo.filePath);
            Log.Add(new LogInfo(this.Text, "cmmDlogSetup", string.Format("level : 0. FilePath : {0}", pf.logInfo.filePath), errorCode, LogLevel.CMD));

            if (pf.LogType == (int)LogMode.LOG_TYPE_VIEWER)
            {
                if (logWatcher != null)
                {
                    // Detach before Dispose so that no watcher event arrives after the temp file
                    // is deleted.
                    logWatcher.TextChanged -= new LogWatcher.LogWatcherEventHandler(Watcher_Changed);
                    logWatcher.Dispose();
                }

                if (File.Exists(tempFilePath))
                    File.Delete(tempFilePath);
            }
        }
        void LoggingStop_Ecat()
        {
            // Asks about a dump only for memory logging with unread lines, and never while the
            // parent is closing.
            if (pf.IsMemLogging && pf.LogType == (int)LogMode.LOG_TYPE_MEMORY && !pf.IsClosing)
            {
                ulong bufSize = 0;
                ulong logCount = 0;

                ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_GetMemoryLogSts(ref bufSize, ref logCount, ref errorCode);
                if (logCount != 0)
                {
                    if (MessageBox.Show("Not dumped yet, Do you want dump it?", "Warning", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        Dump();
                }
            }

            if (!pf.IsClosing)
            {
                ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_SetLogLevel((int)LogLevel.ecDLOG_LEVEL_DISALBE, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecDlog_SetLogLevel",
                                  "logLevel : ecDLOG_LEVEL_DISALBE", errorCode, LogLevel.CMD));
            }

            if (pf.LogType == (int)LogMode.LOG_TYPE_VIEWER)
            {
                // The short sleeps around disposal come before pipeServer is cleared.
                System.Threading.Thread.Sleep(1);
                if (pipeServer != null)
                {
                    pipeServer.PipeMessage -= new DelegateMessage(this.PipesMessageHandler_Viewer);
                    pipeServer.Dispose();
                }
                System.Threading.Thread.Sleep(5);
                pipeServer = null;
            }
        }

        /// <summary>
        /// Stop counterpart of LoggingStart, chosen by the same device switch; NEMO-family devices
        /// get the no-log mode.
        /// </summary>
        public void LoggingStop()
        {
            switch (pf.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    LoggingStop_Pulse();
                    break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    WelredexSys.Device.GnSetLogMode((int)LogType.LOG_TYPE_NOLOG);
                    break;
                case DevType.EtherCAT:
                    LoggingStop_Ecat();
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Has the thread-pool callback signature and posts each stored line to rtbLog with
        /// BeginInvoke; if logList is null, foreach throws and the exception goes to the
        /// application log.
        /// </summary>
        public void UpdateLatestLog(object obj)
        {
            try
            {
                foreach (var v in logList)
                {
                    rtbLog.BeginInvoke((Action)(() => rtbLog.AppendText(v)));
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "UpdateLatestLog", ex));
            }
        }

        //LogWatcher 이벤트 Delegate 에서 사용하는 Method (모니터에 실시간 갱신)
        private void LogFileChanged(LogWatcherEventArgs e)
        {
            // The whole chunk is shown at once; only the queue waits for complete lines.
            rtbLog.AppendText(e.Contents);
            rtbLog.ScrollToCaret();

            // Splits only at the first CRLF: with sb holding "ab" and a chunk of "c\r\nd",
            // "abc\r\n" is queued and "d" stays in sb. A chunk of "x\r\ny\r\n" queues "x\r\n" and
            // leaves "y\r\n" waiting.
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
                // A chunk without CRLF is added to the tail; if the tail now contains one, the
                // text up to and including it is queued.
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
        }

        //LogWatcher 이벤트 처리 (모니터에 실시간 갱신)
        private void Watcher_Changed(object sender, LogWatcherEventArgs e)
        {
            try
            {
                if (rtbLog.InvokeRequired)
                    this.Invoke(this.wacherCB, new object[] { e });
                else
                    LogFileChanged(e);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "Watcher_Changed", ex));
            }
        }
        
        /// <summary>
        /// Runs on the UI thread through BeginInvoke from the pump; empty or null messages are
        /// skipped.
        /// </summary>
        private void updateText(string message)
        {
            if (string.IsNullOrEmpty(message))
                return;

            tempMessage = String.Copy(message);

            // Log Line이 BufferSize를 넘으면 앞부분의 100줄을 삭제함.
            if (rtbLog.Lines.Count() > AppSetup.t.Data.Log.BufferSize)
            {
                rtbLog.SelectionStart = 0;
                rtbLog.SelectionLength = rtbLog.GetFirstCharIndexFromLine(100);
                rtbLog.SelectedText = string.Empty;
            }

            // While pf.LogOnEnd is true, messages are trimmed from the view but not appended; they
            // stay only in logList.
            if (!pf.LogOnEnd)
            {
                rtbLog.SuspendLayout();
                // User Log를 입력함.
                rtbLog.AppendText(tempMessage);
                rtbLog.ScrollToCaret();
                rtbLog.ResumeLayout();
            }
        }
        /// <summary>
        /// Runs on the pipe server's thread: each message goes into both queues, and the count
        /// label is updated with BeginInvoke.
        /// </summary>
        private void PipesMessageHandler_Viewer(string message)
        {
            try
            {
                tempLogList.Enqueue(message);
                logList.Enqueue(message);

                lblWrittenLine.BeginInvoke((Action)(() => lblWrittenLine.Text = logList.Count.ToString()));
            }
            catch (System.NullReferenceException)
            {
                // A null queue, for example after Dispose cleared them, drops the server reference
                // rather than rethrowing.
                pipeServer = null;
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "PipesMessageHandler_Viewer", ex));
            }
        }

        private void formLogView_Detail_KeyDown(object sender, KeyEventArgs e)
        {
            KeyAction(sender, e);
        }

        /// <summary>
        /// Public so that a host form can forward its key presses here; Ctrl+F opens the search
        /// area and adds a blank entry to the combo list.
        /// </summary>
        public void KeyAction(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                if (!IsSearchBoxShow)
                    IsSearchBoxShow = true;

                if (scLog.Panel2Collapsed)
                {
                    scLog.Panel2Collapsed = false;
                    cbxSearch.Items.Add(string.Empty);
                }
                else
                {
                    cbxSearch.Items.Add(string.Empty);
                }
            }

            // Enter always runs a forward search, whatever control has focus.
            if (e.KeyCode == Keys.Return)
                btnSearchNext.PerformClick();
        }
        
        /// <summary>
        /// Thread-pool loop that moves lines from tempLogList to rtbLog while
        /// pf.IsUpdateLogOnViewRun stays true and the queue exists.
        /// </summary>
        private void UpdateLogOnViewer(object obj)
        {
            int count = 0;
            int i = 0;
            string text = string.Empty;
            // The pump stops once the backlog passes 90% of the buffer: BufferSize 10000 gives a
            // limit of 9000 lines.
            int queueFull = (int)(AppSetup.t.Data.Log.BufferSize * 0.9);
            try
            {
                while (tempLogList != null && pf.IsUpdateLogOnViewRun)
                {
                    count = tempLogList.Count;

                    if (lblBuffer.InvokeRequired)
                    {
                        // The check inside the lambda skips the label once the parent has stopped
                        // the viewer, because the label may already be disposed.
                        lblBuffer.BeginInvoke((Action)(() =>
                        {
                            //Form Closing이고 이미 dispose 되면 NULL
                            if (pf.IsUpdateLogOnViewRun)
                                lblBuffer.Text = count.ToString();
                        }));
                    }
                    else
                    {
                        lblBuffer.Text = count.ToString();
                    }

                    if (count > queueFull)
                    {
                        Log.Add(new LogInfo(this.Text, "UpdateLogOnViewer", "Queue Full"));
                        break;
                    }

                    i = 0;
                    while (tempLogList != null && tempLogList.Count > 0)
                    {
                        // The check runs before each dequeue with i starting at 0, so each pass
                        // moves at most 11 lines and then sleeps 10 ms.
                        if (i > 10)
                        {
                            break;
                        }
                    
                        tempLogList.TryDequeue(out text);

                        if (rtbLog.InvokeRequired)
                            rtbLog.BeginInvoke(new SetTextDelegate(updateText), text);
                        else
                            updateText(text);

                        i++;

                        System.Threading.Thread.Sleep(1);
                    }

                    System.Threading.Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "UpdateLogOnViewer", ex));
            }

            // After the main loop ends, whether by stop, Queue Full or an exception, whatever is
            // left is flushed for as long as the run flag stays true.
            try
            {
                //Viewer Stop
                while (tempLogList != null && tempLogList.Count > 0)
                {
                    if (!pf.IsUpdateLogOnViewRun)
                        break;

                    tempLogList.TryDequeue(out text);

                    if (rtbLog.InvokeRequired)
                        rtbLog.BeginInvoke(new SetTextDelegate(updateText), text);
                    else
                        updateText(text);

                    lblBuffer.BeginInvoke((Action)(() => lblBuffer.Text = tempLogList.Count.ToString()));
                
                    System.Threading.Thread.Sleep(0);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "UpdateLogOnViewer", ex));
            }

            // Lowering the count lets the next Clear start a fresh pump.
            System.Threading.Interlocked.Decrement(ref pumpCount);
        }

        /// <summary>
        /// Only when the driver's INI file exists: it gets a new time-stamped log path, the log
        /// type, the level, the error-log type and the memory size in KB.
        /// </summary>
        private void UpdateEcatConfig()
        {
            string targetConfigFile = @"C:\Windows\TelmeTroLibCfg.ini";
            if (File.Exists(targetConfigFile) == false)
                return;

            Ini ini = new Ini(targetConfigFile);

            // The path looks like dirPath\log_yyMMdd_HHmmss.txt, and the same value is stored back
            // in pf.logInfo.filePath.
            pf.logInfo.filePath = string.Format("{0}\\log_{1}_{2}.txt", pf.logInfo.dirPath, DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));
            ini.SetIniValue("DEBUG LOGGING", "LogFilePath", pf.logInfo.filePath);
            ini.SetIniValue("DEBUG LOGGING", "pf.LogType", pf.LogType.ToString());
            ini.SetIniValue("DEBUG LOGGING", "LogLevel", pf.LogLevel.ToString());
            ini.SetIniValue("DEBUG LOGGING", "ErrLogType", pf.ErrorLogType.ToString());
            ini.SetIniValue("MEMORY LOG OPTIONS", "MemorySize(KB)", AppSetup.t.Data.Log.BufferSize.ToString());
        }

        private void btnFindAllClose_Click(object sender, EventArgs e)
        {
            // Shrinks the result area back to the 33-pixel search row; the result panel itself
            // stays expanded.
            scLog.SplitterDistance = scLog.Height - 33;
        }
        #region Search Box 관련 이벤트
        /// <summary>
        /// Does nothing when rtbLog is empty; otherwise it opens the result panel with about 210
        /// pixels below the splitter.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            if (rtbLog.TextLength == 0)
                return;

            scSearch.Panel2Collapsed = false;
            scLog.SplitterDistance = scLog.Height - 210;

            rtbSearchAll.Clear();
            searchString = cbxSearch.Text;

            lblFindAll.Text = "Finding...";
            // Called for its side effect of refreshing topLine and bottomLine; the returned count
            // itself is not used here.
            int lineCnt = NumberOfVisibleLines;
            System.Threading.Thread.Sleep(10);

            // Hits are listed from logList and highlighted in rtbLog, so the list and the
            // highlights can differ once the view has been trimmed or cleared.
            AddSearcahText();
            System.Threading.Thread.Sleep(0);

            FindAllTextOnDisplay();

            isFindAll = true;
        }

        public void FindAllTextOnDisplay()
        {
            // Escaping makes the search literal and case-sensitive; every match gets a light blue
            // background.
            var regex = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(searchString));
            var matches = regex.Matches(rtbLog.Text);
            if (matches.Count > 0)
            {
                foreach (System.Text.RegularExpressions.Match match in matches)
                {
                    rtbLog.Select(match.Index, match.Length);
                    rtbLog.SelectionBackColor = Color.LightSteelBlue;
                }
            }

            isFindAll = true;
        }

        /// <summary>
        /// Adds each stored line containing searchString to the result box and shows how many
        /// matched.
        /// </summary>
        void AddSearcahText()
        {
            int i = 0;
            foreach (var v in logList)
            {
                if (v.Contains(searchString))
                {
                    rtbSearchAll.AppendText(string.Format("{0}\r\n", v));
                    i++;
                }
            }

            lblFindAll.Text = string.Format("Find result - {0} hits", i);
        }

        /// <summary>
        /// Searches forward from start, the position just after the last hit, to the end of the
        /// text, using the trimmed search text.
        /// </summary>
        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            int searchedStartIndex = -1;
            searchString = cbxSearch.Text;
            if (searchString.Length > 0)
                searchedStartIndex = FindMyText(searchString.Trim(), start, rtbLog.Text.Length, RichTextBoxFinds.None);

            if (searchedStartIndex != -1)
            {
                btnSearch_Click(searchedStartIndex);
            }
            else
            {
                // When nothing more is found, the previous hit is selected again and painted as
                // the current hit.
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = System.Drawing.Color.White;
                rtbLog.SelectionBackColor = System.Drawing.Color.SteelBlue;
            }
        }

        private void btnSearchPrv_Click(object sender, EventArgs e)
        {
            int searchedStartIndex = -1;
            searchString = cbxSearch.Text;

            // A caret at position 0 is moved to the end, so a backward search then starts from the
            // bottom.
            if (rtbLog.SelectionStart == 0) 
                rtbLog.SelectionStart = rtbLog.TextLength;

            if (searchString.Length > 0)
                searchedStartIndex = FindMyText(searchString.Trim(), 0, rtbLog.SelectionStart, RichTextBoxFinds.Reverse);

            if (searchedStartIndex != -1)
            {
                btnSearch_Click(searchedStartIndex);
            }
            else
            {
                rtbLog.Select(prvSelectedStart, searchString.Length);
                rtbLog.SelectionColor = System.Drawing.Color.White;
                rtbLog.SelectionBackColor = System.Drawing.Color.SteelBlue;
            }
        }
        
        /// <summary>
        /// Shows the hit at startIndex as current and advances start so that the next forward
        /// search begins after it.
        /// </summary>
        public void btnSearch_Click(int startIndex)
        {
            if (startIndex < 0)
                return;

            int lineCnt = NumberOfVisibleLines;
            int searchStrLength = searchString.Length;
            int currSelectedLine = rtbLog.GetLineFromCharIndex(startIndex);
            if (currSelectedLine < topLine || currSelectedLine > bottomLine)
            {
                int middleIndex = 0;
                int middleLineIndex = currSelectedLine - lineCnt / 3;
                middleLineIndex = (middleLineIndex > 0) ? middleLineIndex : 0; //다른 click에서 완전히떨어진경우 맨앞이 MIN

                if (middleLineIndex < rtbLog.Lines.Length)
                {
                    middleIndex = rtbLog.GetFirstCharIndexFromLine(middleLineIndex);

                    rtbLog.Select(middleIndex, 0);
                    rtbLog.ScrollToCaret();

                    rtbLog.Select(startIndex, searchStrLength);
                }
            }

            // The first hit after a text change highlights every match; later hits repaint the
            // previous hit light blue.
            if (!isFindAll)
            {
                FindAllTextOnDisplay();
            }
            else
            {
                rtbLog.Select(prvSelectedStart, searchStrLength);
                rtbLog.SelectionBackColor = Color.LightSteelBlue;
                rtbLog.SelectionColor = System.Drawing.Color.White;
            }

            rtbLog.Select(startIndex, searchStrLength);
            rtbLog.SelectionColor = System.Drawing.Color.White;
            rtbLog.SelectionBackColor = System.Drawing.Color.SteelBlue;

            // The length comes from the untrimmed searchString, while the Find calls used the
            // trimmed text.
            start = startIndex + searchStrLength;
            prvSelectedStart = startIndex;
        }

        /// <summary>
        /// Besides returning the count, it refreshes topIndex, topLine and bottomLine for its
        /// callers; a top line of 40 and a bottom line of 69 give 30.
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
        /// Searches only a valid range: searchStart must be 0 or more, and searchEnd either greater
        /// than it or -1 for the rest of the text. Any other range returns -1 without searching.
        /// </summary>
        public int FindMyText(string txtToSearch, int searchStart, int searchEnd, RichTextBoxFinds direction)
        {
            if (searchStart >= 0 && (searchEnd > searchStart || searchEnd == -1))
            {
                indexOfSearchText = rtbLog.Find(txtToSearch, searchStart, searchEnd, direction);
                if (indexOfSearchText != -1)
                    return indexOfSearchText;
            }

            return -1;
        }

        /// <summary>
        /// Search state shared by the handlers: the next forward start, the last hit or caret
        /// position, the previous hit, and whether all matches are painted.
        /// </summary>
        int start = 0;
        int indexOfSearchText = 0;
        int prvSelectedStart = 0;
        bool isFindAll = false;
        /// <summary>
        /// Any edit to the search text repaints the whole log black on white and resets the search
        /// state, so the next search starts from the top.
        /// </summary>
        private void cbxSearch_TextChanged(object sender, EventArgs e)
        {
            start = 0;
            indexOfSearchText = 0;
            rtbLog.SelectAll();
            rtbLog.SelectionColor = System.Drawing.Color.Black;
            rtbLog.SelectionBackColor = System.Drawing.Color.White;
            rtbLog.DeselectAll();
            isFindAll = false;
        }

        /// <summary>
        /// Moves the next search start to the caret; a plain click without a selection also
        /// repaints the word at indexOfSearchText back to normal.
        /// </summary>
        private void rtbLog_MouseClick(object sender, MouseEventArgs e)
        {
            start = rtbLog.SelectionStart;

            if (rtbLog.SelectedText.Length == 0)
            {
                //Find Next Partial Select 되면 이전에 선택됥 Word 해제
                if (indexOfSearchText >= 0 && cbxSearch.Text.Length >= 0)
                {
                    rtbLog.Select(indexOfSearchText, this.cbxSearch.Text.Length);
                    rtbLog.SelectionColor = System.Drawing.Color.Black;
                    rtbLog.SelectionBackColor = System.Drawing.Color.White;
                }

                rtbLog.Select(start, 0);
            }

            indexOfSearchText = start;
        }
        
        /// <summary>
        /// Cache of the visible range, filled by NumberOfVisibleLines and read by the scrolling
        /// code.
        /// </summary>
        int topIndex = 0;
        int bottomIndex = 0;
        int topLine = 0;
        int bottomLine = 0;
        #endregion

        #region SEARCH RESULT

        /// <summary>
        /// Jumps from a clicked result line to that line in rtbLog and makes it bold after
        /// restoring the previously bolded line.
        /// </summary>
        private void rtbSearchAll_MouseClick(object sender, MouseEventArgs e)
        {
            if (rtbSearchAll.Lines.Count() == 0)
                return;

            int currSelectedLine = -1;

            // 색 원상복귀
            if (prvSelectedLine != -1 && prvSelectedLine < rtbLog.Lines.Length)
            {
                rtbLog.Select(prvSelectedStart, rtbLog.Lines[prvSelectedLine].Length);
                rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Regular);
            }

            currSelectedLine = rtbSearchAll.GetLineFromCharIndex(rtbSearchAll.SelectionStart);
            string selectedLine = rtbSearchAll.Lines[currSelectedLine];
            if (string.IsNullOrEmpty(selectedLine))
                return;

            // The first matching occurrence in rtbLog is used, so for duplicate lines the earliest
            // copy is the one selected.
            int currSelectStart = rtbLog.Find(selectedLine, RichTextBoxFinds.None);
            if (currSelectStart < 0)
                return;
            rtbLog.Select(currSelectStart, 1);

            currSelectedLine = rtbLog.GetLineFromCharIndex(currSelectStart);
            int lineCnt = NumberOfVisibleLines;
            // The selection is widened from the match to the whole line that contains it.
            currSelectStart = rtbLog.GetFirstCharIndexFromLine(currSelectedLine);
            int selectLength = rtbLog.Lines[currSelectedLine].Length;

            #region Scroll Up - Down (Page)
            if (currSelectedLine < topLine || currSelectedLine > bottomLine)
            {
                int middleIndex = 0;
                int middleLineIndex = currSelectedLine - lineCnt / 3;
                middleLineIndex = (middleLineIndex > 0) ? middleLineIndex : 0; //다른 click에서 완전히떨어진경우 맨앞이 MIN

                if (middleLineIndex < rtbLog.Lines.Length)
                {
                    middleIndex = rtbLog.GetFirstCharIndexFromLine(middleLineIndex);

                    rtbLog.Select(middleIndex, 0);
                    rtbLog.ScrollToCaret();
                }
            }

            rtbLog.Select(currSelectStart, selectLength);
            rtbLog.SelectionFont = new Font(rtbLog.Font, FontStyle.Bold);

            prvSelectedLine = currSelectedLine;
            prvSelectedStart = currSelectStart;

            #endregion
        }
        #endregion

        /// <summary>
        /// Asks the EtherCAT library to dump its memory log into a new time-stamped file, then
        /// loads that file into logList and the view.
        /// </summary>
        public void Dump()
        {
            pf.logInfo.filePath = string.Format("{0}\\log_{1}_{2}.txt", pf.logInfo.dirPath, DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));
            if (!File.Exists(pf.logInfo.filePath))
            {
                FileStream fs = File.Create(pf.logInfo.filePath);
                fs.Close();
            }

            char[] charArray = pf.logInfo.filePath.ToCharArray();

            // The path is passed as a char array; the 10 ms pause comes before checking that the
            // file exists.
            ElvaVia.EtherCAT.SafeNativeMethods.ecDlog_DumpMemoryLog2(charArray, ref errorCode);
            System.Threading.Thread.Sleep(10);

            if (!File.Exists(pf.logInfo.filePath))
            {
                Log.Add(new LogInfo(this.Text, "Dump", "The file was not created.", LogLevel.ERROR));
                return;
            }

            // Only a dump that produced a file replaces the stored lines and clears the view.
            logList = new MyQueue<string>(AppSetup.t.Data.Log.BufferSize);
            rtbLog.Clear();

            Task.Factory.StartNew(() =>
            {
                // The file is read on a background task using the euc-kr encoding; Invoke blocks
                // for each line, so lines reach rtbLog in file order.
                using (StreamReader sr = new StreamReader(pf.logInfo.filePath, Encoding.GetEncoding("euc-kr")))
                {
                    string logLine;
                    while (!sr.EndOfStream)
                    {
                        logLine = sr.ReadLine();       // read line 이 들어간 String
                        logList.Enqueue(logLine);

                        if (rtbLog != null)
                        {
                            rtbLog.Invoke((Action)(() =>
                            {
                                rtbLog.AppendText(logLine);
                                rtbLog.AppendText("\r\n");
                            }));
                        }
                    }


                    string readText = sr.ReadToEnd();
                }
            });
        }

        //Cancel or Close
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only when disposing and components is set; clearing tempLogList also
            // makes any running pump leave its loops.
            if (disposing && (components != null))
            {
                components.Dispose();

                if (pipeServer != null)
                    pipeServer.Dispose();

                if (logList != null)
                    logList = null;

                if (tempLogList != null)
                    tempLogList = null;
            }
            
            base.Dispose(disposing);
        }
    }
}

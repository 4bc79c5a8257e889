/*
 * Holds log rows and a shared log buffer, plus two loggers that switch a native motion library's
 * debug logging between its modes for a logger form. DllLogData.t is shared state: its logList
 * queue receives lines from the EtherCAT pipe, and its logCount is updated by the memory-log
 * poller. Each logger keeps the form's logInfo.filePath in step with the file the library writes.
 * Each logger subscribes to a form event in its constructor and unsubscribes in Dispose.
 * InitLogInfo must run before the logger is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElvaVia;
using CMM = ElvaVia.CMM;
using SafeNativeMethods = ElvaVia.EtherCAT.SafeNativeMethods;
using Label = System.Windows.Forms.Label;

namespace QualeRio.AddMonitor
{
    public class SimpleLog
    {
        [Browsable(false)]
        public bool visible { get; set; } = true;

        public SimpleLog(int index)
        {
            Index = index;
        }

        [Browsable(false)]
        public int Index { get; set; }
        public string Time { get; set; }
        public string Cmd { get; set; }
        public string Func { get; set; }
        [Browsable(false)]
        public bool isExit { get; set; }
        [Browsable(false)]
        public bool isError { get; set; }
        public int ErrorCode { get; set; }
        public string NetID { get; set; }
        public string AxisID { get; set; }
        public string Param { get; set; }
    }

    /// <summary>
    /// Shared through the singleton instance t, so both loggers and the form work on the same lists
    /// and queue.
    /// </summary>
    public class DllLogData : LazySingleTone<DllLogData>
    {
        public ulong logCount;

        public List<SimpleLog> simpleLogList = new List<SimpleLog>();
        public List<SimpleLog> filterList = new List<SimpleLog>();
        public List<string> netList = new List<string>();
        public List<string> list = new List<string>();
        public Dictionary<string, List<string>> axisList = new Dictionary<string, List<string>>();
        /// <summary>
        /// Capacity comes from the log buffer size at the time the queue is created; a later change
        /// to BufferSize only applies once the queue is rebuilt.
        /// </summary>
        public MyQueue<string> logList = new MyQueue<string>((int) AppSetup.t.Data.Log.BufferSize);

        /// <summary>
        /// Returns false without touching list when the file is absent; otherwise the whole file is
        /// read into a new list, replacing the old one.
        /// </summary>
        public bool Load(string filePath)
        {
            if (!File.Exists(filePath)) return false;

            var lines = File.ReadLines(filePath);
            list = new List<string>(lines);
            return true;
        }

        /// <summary>
        /// netList and axisList are left as they are; the queue is replaced rather than cleared, so
        /// it picks up the current BufferSize.
        /// </summary>
        public void Clear()
        {
            simpleLogList.Clear();
            filterList.Clear();
            list.Clear();
            logList = new MyQueue<string>((int) AppSetup.t.Data.Log.BufferSize);
        }
    }

    public class DllLogger_Pulse : IDllLogger
    {
        public LogWatcher logWatcher;

        private string filePathForWatcher;

        private readonly formDllLogger pf;
        private int errorCode ;
        private int logType ;

        public DllLogger_Pulse(formDllLogger pf)
        {
            this.pf = pf;
            pf.Cleared += Clear;
        }

        /// <summary>
        /// The getter always asks the native library rather than caching; the setter falls back to
        /// a fresh timestamped path when the form has none.
        /// </summary>
        public int LogLevel
        {
            get
            {
                var logLevel = 0;
                ElvaVia.CMM.SafeNativeMethods.cmmDlogGetCurLevel(ref logLevel);
                return logLevel;
            }
            set
            {
                if (string.IsNullOrEmpty(pf.logInfo.filePath))
                    pf.logInfo.filePath = GetFilePath;

                ElvaVia.CMM.SafeNativeMethods.cmmDlogSetup(value, pf.logInfo.filePath);
                pf.SetLevelButton();
            }
        }

        public int LogType
        {
            get { return logType; }
            set
            {
                // Only 0 (file) and 2 (watcher) are accepted; any other value is ignored and
                // leaves the current mode running.
                if (value != 0 && value != 2) return;

                logType = value;

                if (logType == 0) //file
                {
                    pf.logInfo.filePath = GetFilePath;
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmDlogSetup(LogLevel, pf.logInfo.filePath);
                    Log.Add(new LogInfo("LogType", "cmmDlogSetup",
                        string.Format("LogLevel : {0}. FilePath : {1}", pf.LogLevel, pf.logInfo.filePath), errorCode,
                        ElvaVia.LogLevel.CMD));
                    // File mode tears down any watcher and its daily file after pointing the
                    // library at the new file.
                    Stop();
                }
                else if (logType == 2) //watcher
                    WatcherStart();
                else
                    Stop();
            }
        }

        /// <summary>
        /// The handler is detached before disposal so the form stops receiving changes, then the
        /// watched file is removed.
        /// </summary>
        public void Stop()
        {
            if (logWatcher != null)
            {
                logWatcher.TextChanged -= pf.textViewer.Watcher_Changed;
                logWatcher.Dispose();
            }

            if (File.Exists(filePathForWatcher)) File.Delete(filePathForWatcher);
        }

        private void WatcherStart()
        {
            pf.logInfo.filePath = GetFilePath;
            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmDlogSetup(LogLevel, pf.logInfo.filePath);

            // Strips ".txt" and appends the day stamp, so dirPath\log_142530.txt becomes
            // dirPath\log_142530_ followed by yyMMdd and ".txt".
            filePathForWatcher = string.Format("{0}_{1:yyMMdd}.txt", pf.logInfo.filePath.Replace(".txt", ""),
                DateTime.Now);

            // The file is created empty when absent, so the watcher has an existing file to open.
            if (!File.Exists(filePathForWatcher))
            {
                var fs = File.Create(filePathForWatcher);
                fs.Close();
            }

            logWatcher = new LogWatcher(filePathForWatcher);
            logWatcher.TextChanged += pf.textViewer.Watcher_Changed;
        }

        public string GetFilePath
        {
            get => string.Format("{0}\\log_{1:HHmmss}.txt", pf.logInfo.dirPath, DateTime.Now);
        }

        /// <summary>
        /// Empties the watched file in place, then resets the watcher's stream position to match
        /// the now empty file.
        /// </summary>
        public void Clear(object sender, EventArgs e)
        {
            if (pf.LogLevel == 2)
            {
                if (!File.Exists(filePathForWatcher)) return;

                using (var fs = new FileStream(filePathForWatcher, FileMode.Open))
                {
                    fs.SetLength(0);
                }

                logWatcher.ClearStreamPosition();
            }
        }

        public void Dump(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the library's current level into the form, then setting LogType to 2 starts the
        /// file watcher.
        /// </summary>
        public void InitLogInfo()
        {
            var curLevel = 0;

            pf.logInfo.filePath = GetFilePath;
            ElvaVia.CMM.SafeNativeMethods.cmmDlogGetCurLevel(ref curLevel);

            pf.LogLevel = curLevel;

            LogType = 2;
        }


        public void Dispose()
        {
            pf.Cleared -= Clear;

            logWatcher?.Dispose();
        }
    }

    public class DllLogger_EtherCAT : IDllLogger
    {
        // the library's settings file in the Windows folder (C:\Windows on Windows)
        private string sysFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "TelmeTroLibCfg.ini");

        private string appFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                     @"\COMIZOA\TelmeTroLibCfg.ini";

        /// <summary>
        /// Receives the status from every native ecDlog call; it is overwritten each time and not
        /// checked here.
        /// </summary>
        private int errorCode ;
        private int logType;
        private int logLevel;
        /// <summary>
        /// Written to the settings file as ErrLogType; InitLogInfo reloads it from the file, and it
        /// stays 0 when the value does not parse.
        /// </summary>
        private int ErrorLogType = 0;

        private readonly formDllLogger pf;
        private Shared004.PipeServer pipeServer;

        public bool IsMemoryLogSupport;
        private ulong memSize;

        public DllLogger_EtherCAT(formDllLogger pf)
        {
            this.pf = pf;
            pf.Dumped += Dump;
        }

        /// <summary>
        /// LogType is set before LogLevel, so its setter runs the end and start steps for the mode
        /// first; the level is forced to 0 unless memory logging (type 3) is active.
        /// </summary>
        private void Init()
        {
            logLevel = SafeNativeMethods.ecDlog_GetLogLevel(ref errorCode);
            LogType = SafeNativeMethods.ecDlog_GetLogType(ref errorCode);

            if (LogType != 3) logLevel = 0;
            LogLevel = logLevel;

            MemSize = SafeNativeMethods.ecDlog_GetLogMemSize(ref errorCode);
        }

        public int LogLevel
        {
            get { return logLevel; }
            set
            {
                // Each change is pushed to the library, saved to both settings files and shown on
                // the form.
                logLevel = value;
                SafeNativeMethods.ecDlog_SetLogLevel(value, ref errorCode);
                UpdateEcatConfig();
                pf.SetLevelButton();
            }
        }

        public int LogType
        {
            get { return logType; }
            set
            {
                // The old mode is shut down using the previous value before it is overwritten;
                // setting the same value, such as 2 again, ends and restarts that mode.
                switch (logType)
                {
                    case 2:
                        EndViewerLog();
                        break;
                    case 3:
                        EndMemoryLog();
                        break;
                }

                logType = value;

                SafeNativeMethods.ecDlog_SetLogType(value, ref errorCode);
                UpdateEcatConfig();

                switch (logType)
                {
                    case 2:
                        StartViewerLog();
                        break;
                    case 3:
                        StartMemoryLog();
                        break;
                }
            }
        }

        public ulong MemSize
        {
            get { return memSize; }

            set
            {
                memSize = value;
                // The value is narrowed to uint for the settings and to int for the native call,
                // so sizes above those ranges are truncated.
                AppSetup.t.Data.Log.BufferSize = (uint) value;
                SafeNativeMethods.ecDlog_SetLogMemSize((int) AppSetup.t.Data.Log.BufferSize, ref errorCode);
            }
        }


        private void EndViewerLog()
        {
            if (pipeServer != null)
            {
                // Unsubscribing before disposal keeps late pipe messages out of a server that is
                // being torn down.
                pipeServer.PipeMessage -= PipesMessageHandler_Viewer;
                pipeServer.Dispose();
            }

            Thread.Sleep(5);
            pipeServer = null;
        }

        private void EndMemoryLog()
        {
            ulong cursorPos = 0;
            // A nonzero logCount means the memory log still holds entries. Dump runs while logType
            // is still 3, because the setter has not yet assigned the new value, so the LogType
            // check in Dump passes.
            SafeNativeMethods.ecDlog_GetMemoryLogSts(ref cursorPos, ref DllLogData.t.logCount, ref errorCode);

            if (DllLogData.t.logCount != 0)
                if (MessageBox.Show(@"Not dumped yet, Do you want dump it?", @"Warning", MessageBoxButtons.OKCancel) ==
                    DialogResult.OK)
                    Dump(null, null);
        }

        public void StartViewerLog()
        {
            if (pipeServer == null)
            {
                // Pipe errors are routed to the application log. A fresh queue replaces any lines
                // left from an earlier session.
                pipeServer = new Shared004.PipeServer(true, (where, message) => Log.Add(new LogInfo("DLL Log", where, message, ElvaVia.LogLevel.ERROR)));
                DllLogData.t.logList = new MyQueue<string>((int) AppSetup.t.Data.Log.BufferSize);
                // The handler is attached before Listen so that no early message is missed.
                pipeServer.PipeMessage += PipesMessageHandler_Viewer;
                pipeServer.Listen();
            }
        }

        public void StartMemoryLog()
        {
            pf.Clear();
            var size = SafeNativeMethods.ecDlog_GetLogMemSize(ref errorCode);
            // A reported size of 0 falls back to 100000 for the buffer.
            AppSetup.t.Data.Log.BufferSize = size == 0 ? 100000 : size;
            Task.Factory.StartNew(() =>
            {
                ulong cursorPos = 0;

                // Polls every 10 ms and keeps logCount current. The loop ends when LogType leaves
                // 3, or it throws when the form's token is cancelled.
                while (LogType == 3)
                {
                    pf.cts.Token.ThrowIfCancellationRequested();

                    SafeNativeMethods.ecDlog_GetMemoryLogSts(ref cursorPos, ref DllLogData.t.logCount, ref errorCode);

                    Thread.Sleep(10);
                }
                    
            });
        }


        private void UpdateEcatConfig()
        {
            Ini ini = new Ini(sysFilePath);
            // Each call produces a new timestamped path, so the form's file path changes with
            // every level or type change.
            pf.logInfo.filePath = GetFilePath;
            ini.SetIniValue("DEBUG LOGGING", "LogFilePath", pf.logInfo.filePath);
            ini.SetIniValue("DEBUG LOGGING", "LogType", LogType.ToString());
            ini.SetIniValue("DEBUG LOGGING", "LogLevel", LogLevel.ToString());
            ini.SetIniValue("DEBUG LOGGING", "ErrLogType", ErrorLogType.ToString());
            ini.SetIniValue("MEMORY LOG OPTIONS", "MemorySize(KB)", AppSetup.t.Data.Log.BufferSize.ToString());
            // The Windows-folder file is the one edited; the application-data copy is overwritten
            // to match it.
            File.Copy(sysFilePath, appFilePath, true);
        }

        private void PipesMessageHandler_Viewer(string message)
        {
            try
            {
                // NUL characters are removed so that padding in pipe messages does not reach the
                // viewer.
                var str = message.Replace("\0", "");
                DllLogData.t.logList.Enqueue(str);
            }
            catch (NullReferenceException)
            {
                // A null reference here drops the server reference, so a later StartViewerLog
                // builds a new one.
                pipeServer = null;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("PipesMessageHandler_Viewer", "PipesMessageHandler_Viewer", e));
            }
        }

        public void InitLogInfo()
        {
            // Both settings files are created from the template only when missing; CreateDirectory
            // does nothing if the folder already exists.
            if (!File.Exists(sysFilePath)) MakeNewLib(sysFilePath);

            Directory.CreateDirectory(Path.GetDirectoryName(appFilePath));
            if (!File.Exists(appFilePath)) MakeNewLib(appFilePath);


            IsMemoryLogSupport = WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.MemoryLog);

            Init();

            Ini ini = new Ini(sysFilePath);
            // Init has already rewritten this file through UpdateEcatConfig, so the path read back
            // is the one written last.
            pf.logInfo.filePath = ini.GetIniValue("DEBUG LOGGING", "LogFilePath");
            int.TryParse(ini.GetIniValue("DEBUG LOGGING", "ErrLogType"), out ErrorLogType);

            uint size;
            if (uint.TryParse(ini.GetIniValue("MEMORY LOG OPTIONS", "MemorySize(KB)"), out size))
                AppSetup.t.Data.Log.BufferSize = size;

            // A stored size of 0 falls back to 10000.
            if (AppSetup.t.Data.Log.BufferSize == 0) AppSetup.t.Data.Log.BufferSize = 10000;
        }

        private void MakeNewLib(string fileName)
        {
            // Template settings with the current timestamped log path and buffer size filled into
            // the two placeholders.
            var Str = string.Format(@"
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
", GetFilePath, AppSetup.t.Data.Log.BufferSize);

            // AppendText creates the file, because callers only reach here when the file does not
            // exist.
            using (var sw =
                File.AppendText(fileName))
            {
                sw.Write(Str);
            }
        }

        public void Dump(object sender, EventArgs e)
        {
            // Only memory logging (type 3) has anything to dump; other modes return at once.
            if (LogType != 3) return;

            pf.logInfo.filePath = GetFilePath;

            // An empty file is created first so the path exists before the library dumps into it.
            if (!System.IO.File.Exists(pf.logInfo.filePath))
            {
                var sr = System.IO.File.Create(pf.logInfo.filePath);
                sr.Close();
            }


            // The path is passed as a character array to the native dump call.
            SafeNativeMethods.ecDlog_DumpMemoryLog2(pf.logInfo.filePath.ToCharArray(), ref errorCode);

            if (!File.Exists(pf.logInfo.filePath))
                Log.Add(new LogInfo("Dump", "Dump", "The file was not created.", ElvaVia.LogLevel.ERROR));
        }

        public void Dispose()
        {
            pf.Dumped -= Dump;
            pipeServer?.Dispose();
        }

        public string GetFilePath
        {
            // A path such as dirPath\ECat_ followed by yyMMdd, "_142530" and ".log", with
            // DateTime.Now read separately for the date part and the time part.
            get => string.Format("{0}\\ECat_{1:yyMMdd}_{2:HHmmss}.log", pf.logInfo.dirPath, DateTime.Now,
                DateTime.Now);
        }
    }
}

/*
 * Samples CPU and memory figures through Windows performance counters and shows them in a docked
 * form, with a per-core view, a total, available memory, and one CPU row and one memory row for
 * each running process that has loaded a device platform DLL. Load queues Init on the thread pool.
 * Init builds the counters and then, on the UI thread, fills the list, starts the usage timer and
 * starts the elapsed-time and delay-check loops. coreList and the rows of lvwItem share one index
 * layout, so each counter feeds the row at the same position. The isClosing and isLoadComplete
 * flags connect these threads to the closing handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QualeRio.Properties;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;
using log4net;
using System.Runtime.InteropServices;
using DateTime = System.DateTime;
using Environment = System.Environment;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;

namespace QualeRio.Tool
{
    [ComVisible(false)]
    public partial class formPC : DockContent
    {
        #region Class

        /// <summary>
        /// Object shown in the property grid. Every value is kept as text and parsed in
        /// pgSetup_PropertyValueChanged, which picks the setting by its DisplayName.
        /// </summary>
        private class PcMonitorSetup
        {
            [Category("CPU Usage")]
            [DisplayName("Threshold")]
            [Description("CPU 부하율의 문턱값을 설정합니다.\r\n" +
                         "부하율이 이 값을 넘을 경우 카운트됩니다.")]
            public string CpuThreshold { get; set; }

            [Category("CPU Usage")]
            [DisplayName("Delay Threshold")]
            [Description("Delay 발생시 Logging 기준을 ms로 설정합니다.\r\n" +
                         "설정된 값 이상의 Delay가 발생할 경우 Logging 됩니다.")]
            public string DelayThreshold { get; set; }

            [Category("Form")]
            [DisplayName("Update Interval")]
            [Description("Timer의 업데이트 주기를 설정합니다.")]
            public string UpdateInterval { get; set; }
        }

        /// <summary>
        /// One PerformanceCounter plus running statistics for it. The info array holds category,
        /// counter and instance, in that order.
        /// </summary>
        private class CoreInfo : IDisposable
        {
            private bool disposed;
            private string[] info;
            public PerformanceCounter pc;

            /// <summary>
            /// False for the memory counters, so the ThreshCount column of those rows is never
            /// written.
            /// </summary>
            public bool isThreshold = true;
            public int usage = 0;
            public int usage_Max = 0;
            public long usage_Avg = 0;

            /// <summary>
            /// A sample counts against the threshold only when it is strictly above it: 61 counts,
            /// 60 does not.
            /// </summary>
            public int usageThreshold = 60;
            public int usageThresholdCount = 0;

            private int count = 0;

            public CoreInfo(string[] info, bool isThreshold = true)
            {
                // The counter is opened here, so a missing category or counter throws from the
                // constructor; Init catches InvalidOperationException for that case.
                pc = new PerformanceCounter(info[0], info[1], info[2]);
                this.info = info;
                this.isThreshold = isThreshold;
            }
            ~CoreInfo()
            {
                Dispose(false);
            }
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            /// <summary>
            /// The finalizer path passes false and does not touch pc; only an explicit Dispose
            /// releases the counter.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (disposed) return;
                if (disposing)
                {
                    pc.Dispose();
                    info = null;
                }
                disposed = true;
            }

            /// <summary>
            /// Keeps an integer running mean. The old mean is multiplied back to a sum, the new
            /// sample is added, and the total is divided by the new count. For example, a mean of
            /// 40 over 2 samples plus a sample of 70 gives (80 + 70) / 3 = 50.
            /// </summary>
            public void GetUsage()
            {
                usage = (int)pc.NextValue();

                usage_Avg *= count;

                if (usage > usage_Max) usage_Max = usage;
                if (usage > usageThreshold) usageThresholdCount++;

                count++;

                usage_Avg = (usage_Avg + usage) / count;
            }

            /// <summary>
            /// usage_Avg is not cleared here. Because count is 0, the next GetUsage multiplies it
            /// by 0, so the mean restarts from that sample.
            /// </summary>
            public void Reset()
            {
                usageThresholdCount = 0;
                usage_Max = 0;
                count = 0;
            }
        }

        /// <summary>
        /// Works out process and whole-system CPU load from GetSystemTimes and the process
        /// processor time, comparing each call with the previous one.
        /// </summary>
        private class CpuUsage
        {
            public float usage = 0;
            public float usage_Max = 0;
            public float usage_Avg = 0;

            public int usageThresholdCount = 0;

            public float usage_P = 0;
            public float usage_Max_P = 0;
            public float usage_Avg_P = 0;

            public int usageThresholdCount_P = 0;

            private int count = 0;
            private Process process = Process.GetCurrentProcess();

            private int usageThreshold = 60;

            /// <summary>
            /// Previous raw readings. Each call compares against these, so the first call only
            /// records a baseline.
            /// </summary>
            private FILETIME prevSysKernel;
            private FILETIME prevSysUser;
            private FILETIME prevSysIdle;
            private TimeSpan prevProcTotal;
            private ulong sysKernelDiff = 0;
            private ulong sysUserDiff = 0;
            private ulong sysIdleDiff = 0;
            private ulong sysTotal = 0;
            private long kernelTotal = 0;
            private long procTotal = 0;

            public CpuUsage()
            {
                prevProcTotal = TimeSpan.MinValue;
            }

            /// <summary>
            /// On the first call prevProcTotal is still MinValue. The difference block is skipped
            /// and the call returns 0, but that zero still enters the max, threshold and average
            /// statistics.
            /// </summary>
            public float GetUsage()
            {
                usage_P = 0;
                usage = 0;

                TimeSpan procTime = process.TotalProcessorTime;
                FILETIME sysIdle, sysKernel, sysUser;
                if (!WinAPI.SafeNativeMethods.GetSystemTimes(out sysIdle, out sysKernel, out sysUser))
                {
                    return 0;
                }

                if (prevProcTotal != TimeSpan.MinValue)
                {
                    // GetSystemTimes kernel time includes idle time. Subtracting the idle delta
                    // below leaves only the busy kernel time.
                    sysKernelDiff = SubtractTimes(sysKernel, prevSysKernel);
                    sysUserDiff = SubtractTimes(sysUser, prevSysUser);
                    sysIdleDiff = SubtractTimes(sysIdle, prevSysIdle);

                    sysTotal = sysKernelDiff + sysUserDiff;
                    kernelTotal = (long)(sysKernelDiff - sysIdleDiff);
                    if (kernelTotal < 0)
                    {
                        kernelTotal = 0;
                    }
                    // Share of busy time. For example, kernel 600, idle 400 and user 200 give busy
                    // kernel 200 and a total of 800, so (200 + 200) * 100 / 800 = 50.
                    usage_P = (float)((ulong)(kernelTotal + (long)sysUserDiff) * 100.0 / (sysTotal));
                  
                    // TimeSpan ticks and FILETIME values are both in 100 ns units, so this delta
                    // can be divided directly by the system total.
                    procTotal = procTime.Ticks - prevProcTotal.Ticks;
                    
                    if (sysTotal != 0)
                    {
                        // The system total covers all processors, so this is the process share of
                        // the whole machine: 80 ticks out of 800 gives 10.
                        usage = (short)(100.0 * procTotal / sysTotal);
                    }
                }

                prevProcTotal = procTime;
                prevSysKernel = sysKernel;
                prevSysUser = sysUser;
                prevSysIdle = sysIdle;

                // Same running-mean step as in CoreInfo.GetUsage, this time in float.
                usage_Avg *= count;

                if (usage > usage_Max) usage_Max = usage;
                if (usage > usageThreshold) usageThresholdCount++;

                usage_Avg_P *= count;
                if (usage_P > usage_Max_P) usage_Max_P = usage_P;
                if (usage_P > usageThreshold) usageThresholdCount_P++;

                count++;

                usage_Avg = (usage_Avg + usage) / count;

                return usage;
            }

            public void Reset()
            {
                usageThresholdCount = 0;
                usage_Max = 0;
                count = 0;
            }

            /// <summary>
            /// Joins the two 32-bit halves into one 64-bit tick count. The low word is cast to uint
            /// so a negative int does not sign-extend into the high bits.
            /// </summary>
            private ulong SubtractTimes(FILETIME a, FILETIME b)
            {
                var ta = ((ulong)a.dwHighDateTime << 32) | (uint)a.dwLowDateTime;
                var tb = ((ulong)b.dwHighDateTime << 32) | (uint)b.dwLowDateTime;
                return ta - tb;
            }
        }

        #endregion


        /// <summary>
        /// The numeric values must match the TabIndex of btnTrace (0), btnSetup (1) and btnLog (2),
        /// because ModeChange casts the TabIndex to this enum.
        /// </summary>
        public enum Mode
        {
            Trace = 0,
            Setup,
            Log
        }

        private PcMonitorSetup pgParam;

        /// <summary>
        /// Layout: cores 0 to coreCount-1, then the _Total counter, then available memory, then,
        /// from index onward, a CPU counter and a private working set counter for each entry in
        /// appList.
        /// </summary>
        private List<CoreInfo> coreList = new List<CoreInfo>();
        private List<string> appList = new List<string>();

        private const int    CPU_THRESHOLD   = 60;
        private const int    UPDATE_INTERVAL = 1000; // ms
        private const int    DELAY_THRESHOLD = 10; // ms

        private int coreCount = 0;
        private bool isLoadComplete = false;
        private bool isClosing  = false;

        private int delayThreshold = DELAY_THRESHOLD;

        private int updateInterval = UPDATE_INTERVAL;
        /// <summary>
        /// Also sets the usage timer. A value of zero or less makes the Timer.Interval setter
        /// throw.
        /// </summary>
        public int UpdateInterval
        {
            set
            {
                updateInterval = value;
                t_Usage.Interval = updateInterval;
            }
            get { return updateInterval; }
        }

        private Stopwatch sw = new Stopwatch();

        private Mode formMode = Mode.Trace;

        public formPC()
        {
            InitializeComponent();
            pgSetup.SetParent(this);
        }

        /// <summary>
        /// Trace shows only the usage list. Setup and Log show the right-hand split and choose
        /// between the property grid and the delay log inside it.
        /// </summary>
        public Mode FormMode
        {
            set
            {
                formMode = value;

                switch (formMode)
                {
                    case Mode.Trace:
                        scMain.Panel1Collapsed = false;
                        scMain.Panel2Collapsed = true;
                        break;
                    case Mode.Setup:
                        scMain.Panel1Collapsed = true;
                        scMain.Panel2Collapsed = false;
                        scSetupLog.Panel1Collapsed = false;
                        scSetupLog.Panel2Collapsed = true;
                        break;
                    case Mode.Log:
                        scMain.Panel1Collapsed = true;
                        scMain.Panel2Collapsed = false;
                        scSetupLog.Panel1Collapsed = true;
                        scSetupLog.Panel2Collapsed = false;
                        break;
                }
            }
            get { return formMode; }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so each control change is marshalled with BeginInvoke or
        /// Invoke.
        /// </summary>
        private void Init(object obj)
        {
            try
            {
                coreList.Clear();
                
                // The elapsed-time stopwatch starts here. btnClear restarts it, and UpdateTime
                // shows it.
                sw.Start();
                
                coreCount = Environment.ProcessorCount;

                pgbUpdate.BeginInvoke(new Action(() => pgbUpdate.Value = 30));

                // First process row: the core rows, plus one row for the total and one for memory.
                index = coreCount + 2;

                for (int i = 0; i < coreCount; i++)
                {
                    coreList.Add(new CoreInfo(new[] { "Processor", "% Processor Time", i.ToString() },true));
                    pgbUpdate.BeginInvoke(new Action(() => pgbUpdate.Value = 30 + (60/coreCount * i)));
                }
                coreList.Add(new CoreInfo(new[] { "Processor", "% Processor Time", "_Total" },true));
                coreList.Add(new CoreInfo(new[] { "Memory", "Available MBytes", ""},false));

                // If closing began while the counters were being opened, this still marks loading
                // done so the closing handler stops waiting.
                if (isClosing)
                {
                    isLoadComplete = true;
                    return;
                }
            }
            catch (InvalidOperationException)
            {
                Log.Add(new LogInfo(Text, "Init", "레지스트리를 확인할 수 없습니다. 성능카운터가 손상된 경우 발생할 수 있습니다. ( cmd > lodctr /R)"));
                isLoadComplete = true;
                btnClose.BeginInvoke(new Action(() => btnClose.Enabled = true));
                return;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "Init", ex));
                isLoadComplete = true;
                btnClose.BeginInvoke(new Action(() => btnClose.Enabled = true));
                return;
            }


            // Processes are listed once here and checked later for device platform DLLs. Names are
            // upper-cased so that each DLL appears once in dllList.
            var processlist = Process.GetProcesses();

            List<string> dllList = new List<string>();

            foreach (var dev in WelredexSys.Devices)
                if (!dllList.Contains(dev.platform.DLL.ToUpper()))
                    dllList.Add(dev.platform.DLL.ToUpper());

            var lvwGroup = new ListViewGroup();


            var modules = new Modules();

            // Everything below runs on the UI thread. It builds the groups and rows in the same
            // order as coreList, scans the processes and starts the sampling.
            lvwItem.BeginInvoke(new Action(() =>
            {
                try
                {
                    if (isClosing)
                    {
                        isLoadComplete = true;
                        return;
                    }
                    lvwItem.Items.Clear();
                    var lvwCpu = new ListViewGroup("CPU Usage");

                    lvwItem.Groups.Add(lvwCpu);

                    for (int i = 0; i < coreCount; i++)
                        lvwItem.Items.Add(new ListViewItem(new[] { i.ToString(),string.Format("Core {0}",i), coreList[i].usage.ToString(), "0" ,"0" ,"0" ,"0"}, lvwCpu));

                    lvwItem.Items.Add(new ListViewItem(new[] { coreCount.ToString(), "Total", "0" , "0" ,"0" ,"0" ,"0"}, lvwCpu));

                    var lvwMemory = new ListViewGroup("Memory Usage");
                    lvwItem.Groups.Add(lvwMemory);
                    // The memory row has "-" in the last three columns. Its CoreInfo has
                    // isThreshold false, so the tick handler leaves the ThreshCount cell alone.
                    lvwItem.Items.Add(new ListViewItem(new[] { "0", "Available (MB)", "0", "0" , "-" , "-" , "-"}, lvwMemory));

                    if (isClosing)
                    {
                        isLoadComplete = true;
                        return;
                    }

                    pgbUpdate.BeginInvoke(new Action(() => pgbUpdate.Value = 95));

                    bool isExist = false;
                    appList.Clear();
                    foreach (var process in processlist)
                    {
                        var moduleList = modules.CollectModules(process);
                        // isExist ensures that a process matching several DLLs still gets only one
                        // group, two rows and two counters.
                        isExist = false;
                        foreach (var dll in dllList)
                        {
                            if (moduleList.Exists(
                                x => x.ModuleName.ContainsEx(dll)))
                            {
                                if (!isExist)
                                {
                                    if (isClosing)
                                    {
                                        isLoadComplete = true;
                                        return;
                                    }
                                    lvwGroup = new ListViewGroup(process.ProcessName);
                                    lvwItem.Groups.Add(lvwGroup);

                                    isExist = true;

                                    appList.Add(process.ProcessName);

                                    lvwItem.Items.Add(new ListViewItem(new[] { "0", "CPU", "0", "0" , "0" , "-" }, lvwGroup));
                                    lvwItem.Items.Add(new ListViewItem(new[] { "1", "Memory (MB)", "0", "0" , "0" , "-" }, lvwGroup));

                                    // Process counters are opened by process name. The CPU figure
                                    // is later divided by coreCount and the working set is shifted
                                    // down to megabytes.
                                    coreList.Add(new CoreInfo(new[] { "Process", "% Processor Time", process.ProcessName },true));
                                    coreList.Add(new CoreInfo(new[] { "Process", "Working Set - Private", process.ProcessName },false));

                                    isExist = true;
                                }
                            }
                        }
                    }

                    if (Modules.accessErrorCount != 0)
                        Log.Add(new LogInfo(Text, "Find Module", string.Format("Inaccessible Module Count : {0}", Modules.accessErrorCount)));

                    processlist = null;
                    dllList = null;

                    // Setting the property again applies the current interval to t_Usage before
                    // the timer starts.
                    UpdateInterval = updateInterval;
                    t_Usage.Start();

                    // UpdateTime runs only while t_Usage is enabled, so it must be queued after
                    // Start.
                    ThreadPool.QueueUserWorkItem(UpdateTime);
                    ThreadPool.QueueUserWorkItem(CheckDelay);

                    btnClose.BeginInvoke(new Action(() => btnClose.Enabled = true));

                    pgbUpdate.BeginInvoke(new Action(() => pgbUpdate.Visible = false));

                    isLoadComplete = true;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(Text, "Init", ex));
                    isLoadComplete = true;
                    btnClose.BeginInvoke(new Action(() => btnClose.Enabled = true));
                    return;
                }
                // Takes a first sample of every counter and writes it into the Start column.
                // Cores, total and memory come first, followed by the process pairs from index
                // onward.
                for (int i = 0; i < coreCount + 2; i++)
                {
                    coreList[i].GetUsage();
                    lvwItem.Items[i].SubItems[2].Text = coreList[i].usage.ToString();
                }
                for (int i = 0; i < appList.Count * 2; i += 2)
                {
                    coreList[index + i].GetUsage();
                    coreList[index + i + 1].GetUsage();
                    lvwItem.Items[index + i].SubItems[2].Text = (coreList[index + i].usage / coreCount).ToString();
                    // Shifting right by 20 divides bytes by 1,048,576, so 52,428,800 bytes shows
                    // as 50 MB.
                    lvwItem.Items[index + i + 1].SubItems[2].Text = string.Format("{0}", coreList[index + i + 1].usage >> 20);
                }
            }
            ));

            // Copies the saved setting into the check box. A change in Checked raises
            // CheckedChanged, which can turn file logging on.
            if (chkLogToFile.InvokeRequired)
                chkLogToFile.Invoke(new Action(() => chkLogToFile.Checked = AppSetup.t.monitor.CheckSystemResource));
            else
                chkLogToFile.Checked = AppSetup.t.monitor.CheckSystemResource;
        }

        string filePath = string.Empty;

        /// <summary>
        /// Opens a new log file named after the current time and writes a header row with one CPU
        /// column and one MEM column for each tracked process. It then starts t_logging.
        /// </summary>
        private void InitLogging()
        {
            filePath = string.Format("{0}\\Logs\\System_{1:yyMMdd_HHmmss}.txt",Application.StartupPath , System.DateTime.Now);

            try
            {
                var stringBuilder = new StringBuilder();

                stringBuilder.AppendFormat("{0,10}", f.GetDateTime());
                stringBuilder.AppendFormat("{0,10}", "CPU");
                stringBuilder.AppendFormat("{0,10}", "MEMORY");

                for (int i = 0; i < appList.Count * 2; i += 2)
                {
                    stringBuilder.AppendFormat("{0,20}", appList[i / 2] + "(CPU)");
                    stringBuilder.AppendFormat("{0,20}", appList[i / 2] + "(MEM)");
                }

                // File.AppendText creates the file if it does not exist. This local writer named
                // sw hides the Stopwatch field of the same name.
                using (StreamWriter sw = File.AppendText(filePath))
                {
                    sw.WriteLine(stringBuilder.ToString());
                }

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "Logging", ex));
            }
            // The setting is in seconds and UPDATE_INTERVAL is 1000 ms, so a setting of 60 gives
            // 60000 ms.
            t_logging.Interval = AppSetup.t.monitor.SystemResourceLogInterval * UPDATE_INTERVAL;
            t_logging.Start();
        }

        /// <summary>
        /// Writes one row with the latest samples taken by t_Usage_Tick; no new reading is made
        /// here. Total CPU and available memory come from the two counters that follow the cores.
        /// </summary>
        private void t_logging_Tick(object sender, EventArgs e)
        {
            try
            {
                var stringBuilder = new StringBuilder();
                stringBuilder.AppendFormat("{0,10}", f.GetDateTime());
                stringBuilder.AppendFormat("{0,10}", coreList[coreCount].usage);
                stringBuilder.AppendFormat("{0,10}", coreList[coreCount + 1].usage);

                for (int i = 0; i < appList.Count * 2; i += 2)
                {
                    // Process CPU from the counter is summed across cores, so it is divided by
                    // coreCount: 200 on 4 cores is written as 50.
                    stringBuilder.AppendFormat("{0,20}", coreList[index + i].usage / coreCount);
                    stringBuilder.AppendFormat("{0,20}", coreList[index + i + 1].usage >> 20);
                }

                using (StreamWriter sw = File.AppendText(filePath))
                {
                    sw.WriteLine(stringBuilder.ToString());
                }

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "Logging", ex));
            }
        }

        private bool isLogging = false;
        private int index = 0;

        /// <summary>
        /// Writing the value it already holds does nothing. Turning logging on always starts a new
        /// file, and turning it off only stops the timer.
        /// </summary>
        public bool IsLogging
        {
            get { return isLogging; }
            set
            {
                if (isLogging == value) return;
                isLogging = value;
                if (isLogging) InitLogging();
                else t_logging.Stop();
            }
        }

        Stopwatch dc = new Stopwatch();
        long delay = 0;
        int logIndex = 0;
        /// <summary>
        /// Background loop that sleeps about 1 ms and times each pass. A pass longer than
        /// delayThreshold ms adds a row to the delay log. It ends when isClosing is set.
        /// </summary>
        private void CheckDelay(object obj)
        {
            dc.Start();
            while (!isClosing)
            {
                delay = dc.ElapsedMilliseconds;
                if (delay > delayThreshold)
                {
                    // The row text reads the shared delay field when the UI thread runs the
                    // delegate.
                    lvwLog.BeginInvoke(new Action((
                        ) =>
                        {
                            try
                            {
                                if (isClosing) return;

                                // The current item count is the index the new row will have.
                                logIndex = lvwLog.Items.Count;

                                lvwLog.Items.Add(logIndex.ToString());
                                lvwLog.Items[logIndex].SubItems.Add(System.DateTime.Now.ToString("hh:mm:ss.fff"));
                                lvwLog.Items[logIndex].SubItems.Add(string.Format("Delay : {0}", delay));
                                lvwLog.Items[logIndex].Selected = true;
                                lvwLog.Items[logIndex].EnsureVisible();
                            }
                            catch (Exception ex)
                            {
                                Log.Add(new LogInfo(Text, "Delay Check", ex));
                                // A failure while adding a row sets isClosing, which also stops
                                // this loop and the other closing checks.
                                isClosing = true;
                            }
                        }));
                }
                // The stopwatch restarts after every pass, so each check measures only one sleep
                // and loop.
                dc.Restart();
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Handles all three mode buttons. The button's TabIndex picks the Mode, so changing a
        /// TabIndex changes which view it opens.
        /// </summary>
        private void ModeChange(object sender, EventArgs e)
        {
            var btn = sender as Button;

            FormMode = (Mode)btn.TabIndex;
        }

        /// <summary>
        /// Stops both timers and sets isClosing so the background loops end. It then waits one
        /// second plus up to four more seconds, checked once a second, for Init to set
        /// isLoadComplete.
        /// </summary>
        private void formPC_FormClosing(object sender, FormClosingEventArgs e)
        {
            t_Usage.Stop();
            t_logging.Stop();
            isClosing = true;
            Thread.Sleep(UPDATE_INTERVAL);

            int count = 0;
            while (!isLoadComplete)
            {
                Thread.Sleep(UPDATE_INTERVAL);
                count++;
                if (count > 3)
                {
                    break;
                }
            }

            // After this the lists are null, so any code still running that uses them will throw.
            appList = null;
            coreList = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Restarts the elapsed time and resets the max, threshold count and sample count of every
        /// counter.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            sw.Restart();
            coreList.ForEach(x => x.Reset());
        }

        /// <summary>
        /// Posts the elapsed time about once a second while t_Usage is enabled. Only the Hours
        /// component is shown, so 25 hours reads as 01:00:00.
        /// </summary>
        private void UpdateTime(object obj)
        {
            while (t_Usage.Enabled)
            {
                lblElapsedTime.BeginInvoke(new Action(() =>
               {
                   var ts = sw.Elapsed;
                   lblElapsedTime.Text = string.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
               }
                    ));
                Thread.Sleep(UPDATE_INTERVAL);
            }
        }

        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (e.OldValue == e.ChangedItem.Value) return;
            
            var val = e.ChangedItem.Value.ToString();
            if (val == null) return;

            // The labels are the DisplayName values of PcMonitorSetup. Renaming one there stops
            // its case here from matching.
            switch (e.ChangedItem.Label)
            {
                case "Threshold":
                    int intThreshold;
                    // Text that does not parse falls back to the default of 60. The new threshold
                    // applies only to the per-core counters, not to the total or the process
                    // counters.
                    if (!int.TryParse(val, out intThreshold)) intThreshold = CPU_THRESHOLD;

                    for (int i = 0; i < coreCount; i++)
                        coreList[i].usageThreshold = intThreshold;

                    break;

                case "Update Interval":
                    int interval;
                    if (!int.TryParse(val, out interval)) interval = UPDATE_INTERVAL;

                    UpdateInterval = interval;
                    break;
                case "Delay Threshold":
                    // TryParse writes 0 on failure, so the default is assigned again afterwards.
                    if (!int.TryParse(val, out delayThreshold)) delayThreshold = DELAY_THRESHOLD;
                    break;
            }
        }

        private void formPC_Load(object sender, EventArgs e)
        {
            // Makes the Info column take the form width left after the No and Time columns, less
            // 36 pixels.
            lvwLog.Columns[2].Width = Width - lvwLog.Columns[0].Width - lvwLog.Columns[1].Width - 36;

            // Opening the counters and scanning processes happens off the UI thread. The Close
            // button stays disabled until Init enables it.
            ThreadPool.QueueUserWorkItem(Init);

            pgParam = new PcMonitorSetup();

            pgParam.CpuThreshold = CPU_THRESHOLD.ToString();
            pgParam.UpdateInterval = UPDATE_INTERVAL.ToString();
            pgParam.DelayThreshold = DELAY_THRESHOLD.ToString();

            pgSetup.SelectedObject = pgParam;

            FormMode = Mode.Trace;
        }

        /// <summary>
        /// Runs on the UI thread at each UpdateInterval. Every counter is sampled in every mode, so
        /// the statistics keep building, but the cells are written only in Trace mode.
        /// </summary>
        private void t_Usage_Tick(object sender, EventArgs e)
        {
            try
            {
                for (var i = 0; i < coreCount + 2; i++)
                {
                    coreList[i].GetUsage();

                    switch (FormMode)
                    {
                        case Mode.Trace:
                            lvwItem.Items[i].SubItems[3].Text = coreList[i].usage.ToString();
                            lvwItem.Items[i].SubItems[4].Text = coreList[i].usage_Max.ToString();
                            lvwItem.Items[i].SubItems[5].Text = coreList[i].usage_Avg.ToString();
                            // Columns 3 to 6 are Usage, Max, Average and ThreshCount. Rows whose
                            // counter has isThreshold false keep "-" in the last column.
                            if (coreList[i].isThreshold) lvwItem.Items[i].SubItems[6].Text = coreList[i].usageThresholdCount.ToString();
                            break;
                    }
                }

                for (var i = 0; i < appList.Count * 2; i+=2)
                {
                    coreList[index + i].GetUsage();
                    coreList[index + i + 1].GetUsage();

                    switch (FormMode)
                    {
                        case Mode.Trace:
                            lvwItem.Items[index + i].SubItems[3].Text = (coreList[index +i].usage / coreCount).ToString();
                            lvwItem.Items[index + i].SubItems[4].Text = (coreList[index +i].usage_Max / coreCount).ToString();
                            lvwItem.Items[index + i].SubItems[5].Text = (coreList[index +i].usage_Avg / coreCount).ToString();

                            lvwItem.Items[index + i + 1].SubItems[3].Text = string.Format("{0}",coreList[index + i + 1].usage >> 20);
                            lvwItem.Items[index + i + 1].SubItems[4].Text = string.Format("{0}",coreList[index + i + 1].usage_Max >> 20);
                            lvwItem.Items[index + i + 1].SubItems[5].Text = string.Format("{0}",coreList[index + i + 1].usage_Avg >> 20);
                            break;
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                Log.Add(new LogInfo(Text, "Get PC Usage", "UnauthorizedAccessException"));
                // Stopping the timer on any failure also ends the UpdateTime loop, which checks
                // t_Usage.Enabled.
                t_Usage.Stop();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "Get PC Usage", ex));
                t_Usage.Stop();
            }
        }

        private void btnLogClear_Click(object sender, EventArgs e)
        {
            lvwLog.Items.Clear();
        }


        private void chkLogToFile_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is also written back to the saved setting, so Init restores it next time.
            IsLogging = chkLogToFile.Checked;
            AppSetup.t.monitor.CheckSystemResource = IsLogging; 
        }
    }
}

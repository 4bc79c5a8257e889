/*
 * Reads hardware registers for the checked axes and checked registers, and either shows them live
 * in a list view or buffers timestamped rows for writing to text files. In monitor mode,
 * MotitorLogStart builds the columns, rows and registerList_prv, then each t_Register tick reads
 * every register/axis pair and rewrites only the cells whose value changed. In file mode,
 * FileLogStart sets isFileLogging and queues two thread-pool workers. UpdateLog appends rows to
 * logInfo.logList or logList2, depending on onTemp. LoggingCheck flips onTemp when the active list
 * nears bufSize and queues WriteLogsToFile to flush the full list. Clearing isFileLogging, through
 * Stop or closing the form, ends both loops, and LoggingCheck then queues one last flush.
 */
using WelredexControl;
using ElvaVia;
using SafeNativeMethods = ElvaVia.CMM.SafeNativeMethods;
using static ElvaVia.CMM.SafeNativeMethods;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using static ElvaVia.Axes;
using QualeRio.d;
namespace QualeRio.AddMonitor {
    [ComVisible(false)]
    public partial class formReadRegister : DockContent {
        #region Fields
        /// <summary>
        /// IDs of the checked axes in tree order; list-view column j+2 and registerList_prv column
        /// j both refer to axisList[j].
        /// </summary>
        private List<int> axisList = new List<int>();
        /// <summary>
        /// Register numbers parsed from the Name of each checked leaf node; in monitor mode,
        /// list-view row i shows registerList[i].
        /// </summary>
        private List<int> registerList = new List<int>();
        /// <summary>
        /// Last value shown per [register, axis]. A new array is all zeros, matching the "0" text
        /// each cell starts with, so a cell is rewritten only when a read differs from what is
        /// displayed.
        /// </summary>
        private int[,] registerList_prv;
        /// <summary>
        /// Single field that every register read writes into, both from the timer and from the
        /// UpdateLog worker.
        /// </summary>
        int regValue = 0;
        /// <summary>
        /// Holds the return code of the most recent read made in UpdateLog.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// Loop condition for UpdateLog and LoggingCheck. FileLogStart sets it; Stop and
        /// FormClosing clear it.
        /// </summary>
        private bool isFileLogging = false;
        /// <summary>
        /// Selects the buffer UpdateLog fills: false means logInfo.logList, true means logList2.
        /// Only LoggingCheck changes it.
        /// </summary>
        bool onTemp = false;
        /// <summary>
        /// Created anew by each FileLogStart; holds both row buffers, the log directory and the
        /// current file path.
        /// </summary>
        private Logger logInfo;
        /// <summary>
        /// Milliseconds UpdateLog sleeps between rows; parsed from tbxUpdateInterval in
        /// FileLogStart.
        /// </summary>
        int interval = 0;
        /// <summary>
        /// Row count per buffer; with 50000, LoggingCheck switches buffers once the active one
        /// exceeds 49980 rows.
        /// </summary>
        int bufSize = 50000;
        /// <summary>
        /// Kept as fields so the exact delegate instances can be unsubscribed in FormClosing.
        /// </summary>
        EventHandler timer_Start;
        EventHandler timer_Stop ;
        #endregion
        public formReadRegister() {
            InitializeComponent();
            // Each subscription here is paired with an unsubscribe in
            // formReadRegister_FormClosing.
            WelredexSys.deviceNumberChangeEvent += UpdateForm;
            this.SetMouseHoverEvent(this.Name);
            timer_Start = (s, ea) => t_Register.Start();
            timer_Stop = (s, ea) => t_Register.Stop();
            EventManager.T.TimerStartEvent += timer_Start;
            EventManager.T.TimerStopEvent+= timer_Stop;
        }

        #region MainForm Events Handler
        private void formReadRegister_Load(object sender, EventArgs e) {
            chkSetup.Checked = false;
            scMenu.Panel2Collapsed = true;
            // Writing the text raises tbxFileSize_TextChanged, which parses it back into bufSize.
            tbxFileSize.Text = bufSize.ToString();
            UpdateForm(null, null);
        }

        private void formReadRegister_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                WelredexSys.deviceNumberChangeEvent -= UpdateForm;
                EventManager.T.TimerStartEvent -= timer_Start;
                EventManager.T.TimerStopEvent -= timer_Stop;
                // The worker loops exit after finishing their current pass; LoggingCheck then
                // still queues a final flush.
                isFileLogging = false;
                if(t_Register != null)
                    t_Register.Stop();
                System.Threading.Thread.Sleep(10);
            }
            catch (Exception ex) {                
                ElvaVia.Log.Add(new LogInfo(Text, "formReadregister_FormClosing", ex));
            }
        }
        #endregion

        #region Form Method
        /// <summary>
        /// Rebuilds the axis tree under one root node named from the device type and index; with no
        /// device, or a device type other than PCI_Pulse, it logs an error, disables the controls
        /// and leaves the tree untouched.
        /// </summary>
        public void UpdateForm(object sender, EventArgs e) {
            try {
                if (WelredexSys.Device == null) {
                    Log.Add(new LogInfo("Register Monitor", "UpdateForm", "Device is nothing.", LogLevel.ERROR));
                    ControlEnable.Enable(Controls, false);
                    return;
                }
                if (WelredexSys.Device.DeviceType != DevType.PCI_Pulse) {
                    Log.Add(new LogInfo("Register Monitor", "UpdateForm", "Unsupported Function", LogLevel.ERROR));
                    ControlEnable.Enable(Controls, false);
                    return;
                }

                tvwAxisList.Nodes.Clear();

                tvwAxisList.Nodes.Add($"{WelredexSys.Device.DeviceType}_{WelredexSys.Device.Index}");
                if (WelredexSys.Motion.AxisCount != 0) {
                    foreach (Info_Axis axis in WelredexSys.Motion.axisList) {
                        tvwAxisList.Nodes[0].Nodes.Add(axis.AxisName);
                        // Relies on each axis's axisIndex equalling its position among the nodes
                        // added so far; otherwise another node gets the tag, or an index error is
                        // caught below.
                        tvwAxisList.Nodes[0].Nodes[axis.info.axisIndex].Tag = axis;
                    }
                    // Pre-checks the node of the currently selected Axis.
                    tvwAxisList.Nodes[0].Nodes[Axis.info.axisIndex].Checked = true;
                    tvwAxisList.ExpandAll();
                    tvwAxisList.Refresh();
                    tvwRegister.ExpandAll();
                    tvwRegister.Refresh();

                }
            }
            catch (Exception ex) {
                Log.Add(new LogInfo(this.Text, "UpdateForm", ex));
            }
        }

        public void tvwAxisList_NodeMoseClick(object sender , TreeNodeMouseClickEventArgs e) {

        }
        #endregion

        #region Controls Events Handler
        private void chkStart_CheckedChanged(object sender, EventArgs e) {
            try {
                // Starting uses whichever Log Type radio is selected; unchecking stops the timer
                // and clears isFileLogging, which ends the file-mode loops.
                if (chkStart.Checked) {
                    if (rdoMonitor.Checked)
                        MotitorLogStart();
                    else
                        FileLogStart();
                    chkStart.Text = "Start";
                    chkStart.BackColor = Color.SlateGray;
                    chkStart.ForeColor = Color.White;
                }
                else {
                    t_Register.Enabled = false;
                    isFileLogging = false;
                    chkStart.Text = "Stop";
                    chkStart.BackColor = Color.White;
                    chkStart.ForeColor = Color.SlateGray;
                }
            }
            catch (Exception ex) {
                Log.Add(new LogInfo(this.Text, "chkStart_CheckedChanged", ex));
            }

        }

        private void MotitorLogStart() {
            try {
                axisList.Clear();
                registerList.Clear();
                // Columns are rebuilt as a hidden zero-width first column, then Register, then one
                // column per checked axis.
                lvwItem.Columns.Clear();
                lvwItem.Items.Clear();
                lvwItem.Columns.Add("", 0);
                lvwItem.Columns.Add("Register", 80, HorizontalAlignment.Center);
                foreach (TreeNode nodeAxis in tvwAxisList.Nodes[0].Nodes) {
                    if (nodeAxis.Parent == null) continue;
                    if (!nodeAxis.Checked) continue;
                    lvwItem.Columns.Add(nodeAxis.Text, 80, HorizontalAlignment.Center);
                    axisList.Add((nodeAxis.Tag as Info_Axis).ID);
                }

                // Only second-level nodes are visited; the top-level "Part" nodes group registers
                // and are never read.
                for (int i = 0; i < tvwRegister.Nodes.Count; ++i) {
                    foreach (TreeNode nodeRegisiter in tvwRegister.Nodes[i].Nodes) {
                        if (nodeRegisiter.Parent == null) continue;
                        if (!nodeRegisiter.Checked) continue;
                        ListViewItem item = new ListViewItem(string.Empty);
                        item.SubItems.Add(nodeRegisiter.Text);
                        registerList.Add(Convert.ToInt32(nodeRegisiter.Name));
                        // Adds one "0" cell per checked axis, so each row has 2 + axisList.Count
                        // subitems, matching the j + 2 index used in t_Register_Tick.
                        for (int j = 0; j < tvwAxisList.Nodes[0].Nodes.Count; ++j) {
                            if (!tvwAxisList.Nodes[0].Nodes[j].Checked) continue;
                            item.SubItems.Add("0");
                        }
                        lvwItem.Items.Add(item);
                    }
                }
                // For example, 3 checked registers and 2 checked axes give a 3×2 array.
                registerList_prv = new int[registerList.Count, axisList.Count];
                t_Register.Start();

            }
            catch (Exception ex) {
                Log.Add(new LogInfo(this.Text, "MotitorLogStart", ex));
            }
        }

        /// <summary>
        /// Sets up the axis columns as in monitor mode but adds no rows, because values go to the
        /// file buffers instead of the list view.
        /// </summary>
        private void FileLogStart() {
            try {
                axisList.Clear();
                lvwItem.Columns.Clear();
                lvwItem.Items.Clear();
                lvwItem.Columns.Add("", 0);
                lvwItem.Columns.Add("Register", 80, HorizontalAlignment.Center);
                foreach (TreeNode nodeAxis in tvwAxisList.Nodes[0].Nodes) {
                    if (nodeAxis.Parent == null) continue;
                    if (!nodeAxis.Checked) continue;
                    lvwItem.Columns.Add(nodeAxis.Text, 80, HorizontalAlignment.Center);
                    axisList.Add((nodeAxis.Tag as Info_Axis).ID);
                }

                registerList.Clear();
                for (int i = 0; i < tvwRegister.Nodes.Count; ++i) {
                    foreach (TreeNode nodeRegisiter in tvwRegister.Nodes[i].Nodes) {
                        if (nodeRegisiter.Checked)
                            registerList.Add(Convert.ToInt32(nodeRegisiter.Name));
                    }
                }


                isFileLogging = true;

                logInfo = new Logger();

                lblBuf1Size.Text = bufSize.ToString();
                lblBuf2Size.Text = bufSize.ToString();

                DirectoryInfo dir = new DirectoryInfo(logInfo.dirPath);
                if (!dir.Exists)
                    Directory.CreateDirectory(logInfo.dirPath);

                // Non-numeric text such as "abc" sets interval to 10 and writes "10" back; that
                // write also raises tbxUpdateInterval_TextChanged, which sets the timer interval.
                if (!int.TryParse(tbxUpdateInterval.Text, out interval)) {
                    interval = 10;
                    tbxUpdateInterval.Text = interval.ToString();
                }
                ThreadPool.QueueUserWorkItem(UpdateLog);
                ThreadPool.QueueUserWorkItem(LoggingCheck);
            }
            catch (Exception ex) {
                Log.Add(new LogInfo(this.Text, "FileLogStart", ex));
            }
        }

        /// <summary>
        /// prvState is the buffer that should be filled and nowState the buffer last switched to.
        /// For example, once logList exceeds bufSize - 20, prvState becomes true. The write is
        /// queued with the old onTemp (false), so logList is flushed, and then onTemp becomes true
        /// so UpdateLog moves to logList2.
        /// </summary>
        private void LoggingCheck(object obj) {
            bool prvState = false;
            bool nowState = false;
            while (isFileLogging) {
                if (!prvState) {
                    if (logInfo.logList.Count > bufSize - 20)
                        prvState = true;
                }
                else {
                    if (logInfo.logList2.Count > bufSize - 20)
                        prvState = false;
                }
                if (prvState == nowState) {
                    Thread.Sleep(10);
                    continue;
                }
                ThreadPool.QueueUserWorkItem(WriteLogsToFile, onTemp);
                nowState = prvState;
                onTemp = prvState;
            }
            // After logging stops, flushes whichever buffer was being filled.
            ThreadPool.QueueUserWorkItem(WriteLogsToFile, onTemp);
        }

        private void WriteLogsToFile(object obj) {
            bool isTemp = (bool)obj;
            StringBuilder sb = new StringBuilder();
            try {
            // Each flush writes to a new file named after the first logged axis and the current
            // time. With no axis checked, axisList[0] throws, and the error is caught and logged
            // below.
            logInfo.filePath = string.Format("{0}\\Logs\\Register_Axis_{1}_{2}_{3}.txt",
                    Application.StartupPath, axisList[0], DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("HHmmss"));
            // Returns before any file is opened when the chosen buffer is empty.
            List<string> usingList = isTemp ? logInfo.logList2 : logInfo.logList;
                if (usingList.Count == 0) return;
                using (StreamWriter sw = File.AppendText(logInfo.filePath)) {
                    sb.Append("Logging Axis : ");
                    foreach (int i in axisList)
                        sb.AppendFormat("{0}, ", i);
                    // Removes the trailing ", " left by the loop.
                    sb.Remove(sb.Length - 2, 2);
                    sw.WriteLine(sb.ToString());
                    sb.Clear();
                    // Header columns follow the same axis-then-register order as the UpdateLog
                    // rows, each written as the axis number padded to two digits, an underscore
                    // and the register's enum name.
                    sb.AppendFormat("{0,16}", "Time");
                    foreach (var axis in axisList) {
                        foreach (var reg in registerList)
                            sb.AppendFormat("{0, 5:00}_{1,-10}", axis, (TMCRegister)reg);
                    }
                    sw.WriteLine(sb.ToString());
                    usingList.ForEach(log => sw.WriteLine(log));
                }
                usingList.Clear();
            }
            catch (Exception ex) {
                Log.Add(new LogInfo(this.Text, "WriteLogsToFile", ex));
            }
            // lblBuf1 shows the logList2 count and lblBuf2 the logList count, so the label of the
            // buffer just flushed is reset.
            Label lbl = isTemp ? lblBuf1 : lblBuf2;
            try {
                lbl.BeginInvoke((Action)(() => lbl.Text = "0"));
            }
            catch (InvalidOperationException) {
                // The form may already be closed, so there is no label left to update.
            }
        }






        /// <summary>
        /// Each pass builds one row: a timestamp, then one 15-character value per axis × register
        /// pair. "hh" is the 12-hour clock.
        /// </summary>
        private void UpdateLog(object obj) {
            StringBuilder sb = new StringBuilder();
            // Read once, so changing Decimal/Hexa Decimal during logging does not affect rows
            // until logging restarts.
            bool isHex = rdoHex.Checked;
            while (isFileLogging) {
                try {
                    sb.Clear();
                    DateTime time = DateTime.Now;
                    sb.AppendFormat("[ {0}:{1:000} ]",
                        time.ToString("hh:mm:ss"),
                        time.Millisecond);
                    foreach (var axis in axisList) {
                        foreach (var reg in registerList) {
                            errorCode = SafeNativeMethods.cmmAdvReadRegister(axis, reg, ref regValue);
                            Log.Add(new LogInfo(this.Text, "cmmAdvReadRegister", string.Format("Axis : {0}. RegisterNo : {1} ({2}). RegisterVal : {3}.", axis, reg, (TMCRegister)reg, regValue), errorCode, LogLevel.ALL));
                            if (isHex)
                                sb.AppendFormat("{0, 15:X}", regValue);
                            else
                                sb.AppendFormat("{0, 15}", regValue);
                        }
                    }
                    // Label updates go through BeginInvoke because this loop runs on a pool
                    // thread.
                    if (!onTemp) {
                        logInfo.logList.Add(sb.ToString());
                        lblBuf2.BeginInvoke((Action)(() => lblBuf2.Text = logInfo.logList.Count.ToString()));
                    }
                    else {
                        logInfo.logList2.Add(sb.ToString());
                        lblBuf1.BeginInvoke((Action)(() => lblBuf1.Text = logInfo.logList2.Count.ToString()));
                    }
                }
                catch (Exception ex) {
                    Log.Add(new LogInfo(this.Text, "UpdateLog", ex));
                    try {
                        // Unchecking Start on the UI thread clears isFileLogging, so one failed
                        // read ends logging.
                        chkStart.BeginInvoke((Action)(() => chkStart.Checked = false));
                    }
                    catch (InvalidOperationException) {
                        // The form may already be closed; closing has cleared isFileLogging.
                    }
                }
                // For example, 100 ms gives at most about ten rows per second, fewer when the
                // reads take time.
                Thread.Sleep(interval);
            }
        }



        private void t_Register_Tick(object sender, EventArgs e) {
            // The REGISTER bit stays set only while this tick reads; finally clears it even when a
            // read throws.
            App.runningState |= RunningState.REGISTER;
            try {
                for (int i = 0; i < registerList.Count; i++) {
                    for (int j = 0; j < axisList.Count; j++) {
                        SafeNativeMethods.cmmAdvReadRegister(axisList[j], registerList[i], ref regValue);
                        Log.Add(new LogInfo(this.Text, "cmmAdvReadRegister", string.Format("Axis : {0}. RegisterNo : {1} ({2}). RegisterVal : {3}.", axisList[j], registerList[i], (TMCRegister)registerList[i], regValue), errorCode, LogLevel.CMD));
                        // Writing only changed values keeps list-view redraws down on every tick.
                        if (regValue != registerList_prv[i, j]) {
                            lvwItem.Items[i].SubItems[j + 2].Text = regValue.ToString();
                            registerList_prv[i, j] = regValue;
                        }
                    }
                }
            }
            catch (Exception ex) {
                Log.Add(new LogInfo(this.Text, "t_Register_Tick", ex));

                // Unchecking Start runs its handler, which disables the timer so the failure does
                // not repeat.
                chkStart.Checked = false;
            }
            finally {
                App.runningState &= ~RunningState.REGISTER;
            }
        }

        private void chkExpand_CheckedChanged(object sender, EventArgs e) {
            // Expand collapses the left menu so the list view fills the form.
            scMain.Panel1Collapsed = chkExpand.Checked;
        }
        private void scMain_Panel2_MouseUp(object sender, MouseEventArgs e) {
            cmsExpandCancel.Show(this.GetLocation(cmsExpandCancel));

        }

        /// <summary>
        /// Restores the left menu by unchecking Expand, which runs chkExpand_CheckedChanged.
        /// </summary>
        private void normalViewToolStripMenuItem_Click(object sender, EventArgs e) {
            chkExpand.Checked = false;
        }

        /// <summary>
        /// Empty text gives a 10 ms timer interval. Text that is not a number, or a value of 0 or
        /// less, throws; the exception is caught and logged.
        /// </summary>
        private void tbxUpdateInterval_TextChanged(object sender, EventArgs e) {
            try {
                if (tbxUpdateInterval.Text.Length == 0)
                    t_Register.Interval = 10;
                else
                    t_Register.Interval = Convert.ToInt32(tbxUpdateInterval.Text);
                tbxUpdateInterval.Text = tbxUpdateInterval.Text.Length == 0 ?
                    "10" : t_Register.Interval.ToString();
            }
            catch (Exception ex) {
                Log.Add(new LogInfo(this.Text, "tbxUpdateInterval_TextChanged", ex));
            }
        }

        /// <summary>
        /// Shared by both text boxes to open the on-screen keypad.
        /// </summary>
        private void tbxUpdateInterval_Click(object sender, EventArgs e) {
            KeyPad.Show(sender, null);
        }

        private void chkSetup_CheckedChanged(object sender, EventArgs e) {
            // A SplitContainer cannot have both panels collapsed, so collapsing one panel shows
            // the other and Setup swaps the tree lists with the settings.
            if (chkSetup.Checked)
                scMenu.Panel1Collapsed = true;
            else 
                scMenu.Panel2Collapsed = true;
        }

        private void tbxFileSize_TextChanged(object sender , EventArgs e) {
            // Invalid text resets bufSize to 50000 and rewrites the box. LoggingCheck reads
            // bufSize on every pass, so a change during logging moves the switch point at once.
            if (!int.TryParse(tbxFileSize.Text, out bufSize)) {
                bufSize = 50000;
                tbxFileSize.Text = bufSize.ToString();
            }
        }
        #endregion
    }
}

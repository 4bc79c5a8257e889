/*
 * Transfers firmware to and from the current device through a docked form, with two separate paths
 * chosen by the device property. For NEMO, a loaded .dat file is packed into 32-bit little-endian
 * words. A BackgroundWorker then sends a start frame, 1024-word data or verify frames and an end
 * frame, sets FWU_BIT back to 0, resets the device and polls its boot flag and system state, each
 * with a 10-second limit. For ETHERCAT, a worker makes one blocking native download or upload call
 * while a 10 ms UI timer copies its status into the title, state label and progress bar. The mode
 * field must be set before RunWorkerAsync, because the worker, the tick handler and both
 * completion handlers branch on it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;

namespace MotionBuilder4
{
    /// <summary>
    /// Firmware Updater Form
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formFirmUp : DockContent
    {
        #region Members
        // NEMO Members
        private const int FLASH_SECTOR_LEN = 35;
        /// <summary>
        /// Word count passed to AdvFwDnFrameVerify for a full verify frame. A shorter tail frame
        /// passes this value minus DATA_FIELD_MAX_SIZE plus the tail length.
        /// </summary>
        private const int FWUPDATEFRAME_DWSIZE = 1027;
        private const int START_SECT_IDX = 0;
        private const int FLS_SYS_SECT_IDX = 33;
        private const int	NUM_OF_BLOCKS_IN_SECTOR =16;
        /// <summary>
        /// Used as the bit index for AdvFwSetFwuBit and also as the argument of the second ResetFW
        /// call, so that call receives 0.
        /// </summary>
        private const int	FWU_BIT = 0;
        private const int	FWUA_BIT = 1;
        
        /// <summary>
        /// Each frame type code is written into frame[0] and also passed as the first argument of
        /// the frame call. Start and end frames carry three words.
        /// </summary>
        private const int	FRAMETYPE_START	=40961; //0xA001
        private const int	FRAMETYPE_DATA = 40976; //0xA010
        private const int	FRAMETYPE_END =41216; //0xA100
        private const int	FRAMETYPE_VERIFY  =20496; //0x5010
        private const int	START_FRAME_SIZE   = 3;
        /// <summary>
        /// Word count passed to AdvFwDnFrame for a full data frame during download or erase. The
        /// tail frame instead passes 4 plus its own data length.
        /// </summary>
        private const int	DATA_FRAME_SIZE = 1028;
        /// <summary>
        /// Number of 32-bit file words carried by one block. It is also written into frame[2] as
        /// the data length of every full block.
        /// </summary>
        private const int	DATA_FIELD_MAX_SIZE = 1024;
        private const int	END_FRAME_SIZE  = 3;
        /// <summary>
        /// Length of the reused frame array: three header words (type, block index, data length)
        /// followed by up to 1024 data words from index 3.
        /// </summary>
        private const int	ARRAY_FRAME_SIZE  = 1028;
        /// <summary>
        /// Stays null until a file is loaded, and the download, erase and verify handlers do
        /// nothing while it is null. For NEMO it holds the file as packed words. For EtherCAT it is
        /// a one-element array that only records that a file was chosen.
        /// </summary>
        private int[] dataBuffer;
        
        private d.DeviceProperty currentDeviceProperty = d.DeviceProperty.NONE;
        /// <summary>
        /// Shared by the UI-thread handlers and the worker thread. Most device and native calls
        /// overwrite it, and the log entry that follows reports its value.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Word count of the loaded NEMO file, which is the byte length divided by four and rounded
        /// up. It decides the number of full blocks and the size of the tail for download and
        /// verify.
        /// </summary>
        private int SizeofBufferData = 0;
        /// <summary>
        /// Raw bytes of the last loaded NEMO file, trimmed to the count actually read. The end
        /// frame reads bytes 8, 6, 4 and 2 positions from its end, so the file must be at least
        /// eight bytes long.
        /// </summary>
        private byte[] buffer = new byte[800000];
        /// <summary>
        /// Version text built from the file tail. While it is empty, UpdateForm shows "Not Loaded"
        /// in the loaded-version row.
        /// </summary>
        private string loadedVer = string.Empty;
        private string filePath = string.Empty;
        /// <summary>
        /// Destination chosen in the save dialog for an EtherCAT upload. It is read by the native
        /// upload call on the worker thread.
        /// </summary>
        private string filePathToUpload = string.Empty;
        /// <summary>
        /// A new worker is created for each operation. The menu buttons stay disabled until its
        /// completion handler re-enables them.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Selects the branch taken by the worker, the EtherCAT tick handler and both completion
        /// handlers. Its name also appears in log and status text.
        /// </summary>
        private Mode mode = Mode.Download;
        /// <summary>
        /// Timers that were running when a download or upload began. Both completion handlers start
        /// every timer in this list.
        /// </summary>
        private List<Timer> tempTimerList = new List<Timer>();

        // EtherCAT Members
        private TelmeTro.TEcFwuStatus fwuState = new TelmeTro.TEcFwuStatus();
        /// <summary>
        /// The member order matters because the tick handler casts bits 4 to 7 of fwuState.state to
        /// this enum. The values 0 to 3 print as Idle, Downloading, Uploading and Verifying, and
        /// any larger value prints as a number.
        /// </summary>
        private enum FwuPhase { Idle, Downloading, Uploading, Verifying }
        #endregion

        #region Constructor
        public formFirmUp()
        {
            // Hides the progress bar until an operation runs, subscribes to device changes and
            // rebuilds the list for the current device. The designer's three placeholder rows are
            // discarded by UpdateForm.
            this.InitializeComponent();
            this.lvwList.SmallImageList = d.lvwHeight;
            foreach (Control c in tlpMenu.Controls)
                if (c is ProgressBar)
                    c.Visible = false;
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(this.DeviceTypeChangeEvent);
            currentDeviceProperty = Device.CurrentMotion.deviceProperty;
            UpdateForm();
        }
        #endregion

        #region Event
        private void formFirmUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the handler added in the constructor. Removing a newly built delegate works
            // because delegates compare equal by target and method.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);
        }

        private void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            // If the new current device has the same property as the stored one, the list is
            // rebuilt for it. Otherwise the form closes. Exceptions are only logged.
            try
            {
                if ((Device.CurrentDevice.deviceProperty == currentDeviceProperty))
                {
                    currentDeviceProperty = Device.CurrentDevice.deviceProperty;
                    UpdateForm();
                }
                else
                    this.Close();
            }
            catch (Exception Err)
            {
                ucLogView.sLog.Add("formFwUpdater", "deviceTypeChangeEvent", Err.Message.ToString(), 100, 0);
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Title = " Open The Firmware File";
            dlgOpenFile.InitialDirectory = String.Format(@"{0}\DATA\FW", Application.StartupPath);
            // Only the NEMO and ETHERCAT properties have a branch; for any other value no dialog
            // is shown and nothing changes.
            switch (Device.CurrentDevice.deviceProperty)
            {
                case d.DeviceProperty.NEMO:         // NEMO Only
                    dlgOpenFile.Filter = "Firmware data File |*.dat";
                    try
                    {
                        int dataBufferLen = 0;
                        if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                        {
                            // One Read call fills at most 800000 bytes, and the array is then
                            // shrunk to the count returned. Bytes beyond that limit are not
                            // loaded.
                            buffer = new byte[800000];
                            filePath = dlgOpenFile.FileName;
                            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                            {
                                dataBufferLen = fs.Read(buffer, 0, buffer.Length);
                                Array.Resize<byte>(ref buffer, dataBufferLen);
                                System.Text.StringBuilder loadedNum = new System.Text.StringBuilder();
                                // Builds the version from every second byte near the end. For a
                                // 1000-byte file, bytes 992, 994, 996 and 998 are appended as
                                // decimal numbers, each followed by a dot, so the text ends with a
                                // dot. A file under eight bytes gives a negative index. The
                                // exception is then logged before dataBuffer and SizeofBufferData
                                // change.
                                for (int i = 4; i > 0; i--)
                                {
                                    loadedNum.Append(buffer[(dataBufferLen - (i * 2))]);
                                    loadedNum.Append(".");
                                }
                                // Rounds up to whole words. For example, 1001 bytes give 250 full
                                // words plus one partial word, so the count is 251.
                                SizeofBufferData = (dataBufferLen % 4 == 0) ? dataBufferLen / 4 : dataBufferLen / 4 + 1;
                                loadedVer = loadedNum.ToString();
                            }
                            dataBuffer = new int[SizeofBufferData];
                            int temp = 0;
                            // Packs each group of four bytes little-endian, so bytes 01 02 03 04
                            // become 0x04030201. Missing bytes in a partial last group count as
                            // zero. A top byte of 0x80 or more gives a negative int, which becomes
                            // the same bit pattern when it is cast to uint for a frame.
                            for (int i = 0; i < SizeofBufferData; i++)
                            {
                                temp = 0;
                                temp += buffer[i << 2];
                                temp += ((i << 2) + 1 < buffer.Length) ? buffer[(i << 2) + 1] << 8 : 0;
                                temp += ((i << 2) + 2 < buffer.Length) ? buffer[(i << 2) + 2] << 16 : 0;
                                temp += ((i << 2) + 3 < buffer.Length) ? buffer[(i << 2) + 3] << 24 : 0;
                                dataBuffer[i] = temp;
                            }
                            // Row 2 exists because UpdateForm builds three rows for NEMO. Its
                            // value column now shows the version read from the file.
                            lvwList.Items[2].SubItems[2].Text = loadedVer;
                            lblState.Text = "File Load Complete";
                        }
                    }
                    catch (Exception Err)
                    {
                        ucLogView.sLog.Add("Firmware Updater", "btnLoad_Click", Err.Message.ToString(), 100, 0);
                        return;
                    }
                    break;
                case d.DeviceProperty.ETHERCAT:
                    dlgOpenFile.Filter = "Firmware data File |*.bin";
                    try
                    {
                        if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                        {
                            filePath = dlgOpenFile.FileName;
                            // No bytes are read for EtherCAT, because the native download call
                            // opens filePath itself. This one-element array only passes the null
                            // check in btnDown_Click.
                            dataBuffer = new int[1];
                            dataBuffer[0] = 1;
                            lblState.Text = "File Load Complete";
                        }
                    }
                    catch (Exception Err)
                    {
                        ucLogView.sLog.Add("Firmware Updater", "btnLoad_Click", Err.Message.ToString(), 100, 0);
                    }
                    break;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Update the conntrol's text of each item
        /// </summary>
        private void UpdateForm()
        {
            // Rebuilds every row from scratch. Each row starts with an empty first cell under the
            // zero-width first column, so the label and value are sub-items 1 and 2. The load and
            // completion handlers index those positions.
            lvwList.Items.Clear();
            lvwList.Items.Add("");
            lvwList.Items[0].SubItems.Add("Device Type");
            lvwList.Items[0].SubItems.Add(Device.CurrentDevice.deviceType.ToString());
            lvwList.Items.Add("");
            lvwList.Items[1].SubItems.Add("FW Version");
            lvwList.Items[1].SubItems.Add(Device.CurrentDevice.ver_Fw);
            // NEMO adds the loaded-version row and enables erase. ETHERCAT adds file size, file
            // time and download time from the native file info and disables erase. Any other
            // property gets only the first two rows and leaves erase as it was.
            switch (Device.CurrentDevice.deviceProperty)
            {
                case d.DeviceProperty.NEMO:
                    lvwList.Items.Add("");
                    lvwList.Items[2].SubItems.Add("Loaded Version");
                    lvwList.Items[2].SubItems.Add((loadedVer.Length == 0) ? "Not Loaded" : loadedVer);
                    btnErase.Enabled = true;
                    break;
                case d.DeviceProperty.ETHERCAT:
                    TelmeTro.TEcFwuFileInfo fwInfo = new TelmeTro.TEcFwuFileInfo();
                    // fwInfo starts as a default struct and is filled by reference. The rows below
                    // print its fields as returned.
                    TelmeTro.SafeNativeMethods.ecNet_FWUpld_GetFileInfo(Device.CurrentDevice.ID, ref fwInfo, ref errorCode);
                    lvwList.Items.Add("");
                    lvwList.Items[2].SubItems.Add("File Size");
                    lvwList.Items[2].SubItems.Add(fwInfo.FileSize.ToString());
                    lvwList.Items.Add("");
                    lvwList.Items[3].SubItems.Add("File Time");
                    // Fields are printed without zero padding, so hour 9, minute 5 and second 7
                    // appear as 9:5:7.
                    lvwList.Items[3].SubItems.Add(string.Format("{0}/{1}/{2} {3}:{4}:{5}", fwInfo.FileTime.wYear, fwInfo.FileTime.wMonth, fwInfo.FileTime.wDay, fwInfo.FileTime.wHour, fwInfo.FileTime.wMinute, fwInfo.FileTime.wSecond));
                    lvwList.Items.Add("");
                    lvwList.Items[4].SubItems.Add("Download Time");
                    lvwList.Items[4].SubItems.Add(string.Format("{0}/{1}/{2} {3}:{4}:{5}", fwInfo.DnldTime.wYear, fwInfo.DnldTime.wMonth, fwInfo.DnldTime.wDay, fwInfo.DnldTime.wHour, fwInfo.DnldTime.wMinute, fwInfo.DnldTime.wSecond));
                    btnErase.Enabled = false;
                    break;
            }
        }

        #region Download Method
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dataBuffer == null)
                lblState.Text = "Load the file, first";
            else
            {
                // Before starting, this clears v.isMainStateRun, stops every running motion and
                // I/O timer while recording it, and turns off every repeat flag on each motion and
                // axis. It then blocks the UI thread for 100 ms.
                mode = Mode.Download;
                // Stop monitoring.
                v.isMainStateRun = false;

                // Stop timer.
                foreach (Timer t in List.motionTimer)
                {
                    // Only timers running at this moment are added to tempTimerList for the
                    // completion handlers to start again.
                    if (t.Enabled)
                    {
                        tempTimerList.Add(t);
                        t.Stop();
                    }
                }
                foreach (Timer t in List.ioTimer)
                {
                    if (t.Enabled)
                    {
                        tempTimerList.Add(t);
                        t.Stop();
                    }
                }
                // Stop "Repeat" function.
                foreach (DeviceInfo_Motion axis in Device.CurrentDevice.motionList)
                {
                    axis.isRepeatMx = false;
                    axis.isRepeatIxLine = false;
                    axis.isRepeatIxArc = false;
                    foreach (AxisInfo i in axis.axisList)
                        i.isRepeat = false;
                }
                System.Threading.Thread.Sleep(100);

                // Labels are skipped. Every other menu control, including the load button, is
                // disabled until a completion handler re-enables it.
                foreach (Control c in tlpMenu.Controls)
                {
                    if (c is Label) { }
                    else
                        c.Enabled = false;
                }
                worker = new BackgroundWorker();
                worker.WorkerSupportsCancellation = true;

                // NEMO sends the frames itself on the worker and finishes in StateComplete.
                // ETHERCAT starts the 10 ms t_EtherCAT timer first, makes one blocking native call
                // on the worker and finishes in StateComplete_EtherCAT, which stops the timer.
                switch (Device.CurrentDevice.deviceProperty)
                {
                    case d.DeviceProperty.NEMO:
                        worker.DoWork += new DoWorkEventHandler(StateMonitor_Download_NEMO);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.StateComplete);
                        worker.RunWorkerAsync();
                        break;
                    case d.DeviceProperty.ETHERCAT:
                        pgbDown.Visible = true;
                        pgbDown.Maximum = 100;
                        t_EtherCAT.Start();
                        worker.DoWork += new DoWorkEventHandler(StateMonitor_EtherCAT);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.StateComplete_EtherCAT);
                        worker.RunWorkerAsync();
                        break;
                }
            }
        }
        #endregion

        void btnUpload_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdlgSaveFileDialog = new SaveFileDialog();
            sfdlgSaveFileDialog.Filter = "Firmware data File |*.bin";
            sfdlgSaveFileDialog.Title = " Upload To file";
            sfdlgSaveFileDialog.FileName = String.Format(@"Firmware_EtherCAT.bin");
            sfdlgSaveFileDialog.InitialDirectory = String.Format(@"{0}\DATA\FW", Application.StartupPath);
            // mode is set before the dialog opens, so it remains Upload even when the dialog is
            // cancelled.
            mode = Mode.Upload;
            try
            {
                // After the dialog, the same timer, repeat and control shutdown as a download runs
                // before the device type is checked.
                if (sfdlgSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Stop monitoring.
                    v.isMainStateRun = false;
                    // Stop timer.
                    foreach (Timer t in List.motionTimer)
                    {
                        if (t.Enabled)
                        {
                            tempTimerList.Add(t);
                            t.Stop();
                        }
                    }
                    foreach (Timer t in List.ioTimer)
                    {
                        if (t.Enabled)
                        {
                            tempTimerList.Add(t);
                            t.Stop();
                        }
                    }
                    // Stop "Repeat" function.
                    foreach (DeviceInfo_Motion axis in Device.CurrentDevice.motionList)
                    {
                        axis.isRepeatMx = false;
                        axis.isRepeatIxLine = false;
                        axis.isRepeatIxArc = false;
                        foreach (AxisInfo i in axis.axisList)
                            i.isRepeat = false;
                    }
                    System.Threading.Thread.Sleep(100);

                    filePathToUpload = sfdlgSaveFileDialog.FileName;
                    foreach (Control c in tlpMenu.Controls)
                    {
                        if (c is Label) { }
                        else
                            c.Enabled = false;
                    }
                    // Upload is started only for EtherCAT device types. Otherwise the controls
                    // are enabled again and the timers restarted.
                    if (Device.CurrentDevice.deviceType == d.DevType.EtherCAT)
                    {
                        // This branch tests deviceType against d.DevType.EtherCAT, whereas the
                        // other handlers switch on deviceProperty.
                        worker = new BackgroundWorker();
                        worker.WorkerSupportsCancellation = true;
                        worker.DoWork += new DoWorkEventHandler(StateMonitor_EtherCAT);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.StateComplete_EtherCAT);
                        pgbDown.Visible = true;
                        pgbDown.Maximum = 100;
                        t_EtherCAT.Start();
                        worker.RunWorkerAsync();
                    }
                    else
                    {
                        // In this branch every control, labels included, is enabled again, and
                        // every timer in tempTimerList is restarted.
                        foreach (Control c in tlpMenu.Controls)
                            c.Enabled = true;
                        v.isMainStateRun = true;
                        foreach (Timer t in tempTimerList)
                            t.Start();
                    }
                }
            }
            catch (Exception Err)
            {
                ucLogView.sLog.Add(Device.CurrentDevice.name, "Firmware Upload", Err.Message.ToString(), 100, 0);
            }
        }

        private void t_EtherCAT_Tick(object sender, EventArgs e)
        {
            // Reads the status of the running direction into fwuState on every tick. Any other
            // mode leaves fwuState as it was last read.
            switch (mode)
            {
                case Mode.Upload:
                    TelmeTro.SafeNativeMethods.ecNet_FWUpld_GetSts(Device.CurrentDevice.ID, ref fwuState, ref errorCode);
                    break;
                case Mode.Download:
                    TelmeTro.SafeNativeMethods.ecNet_FWDnld_GetSts(Device.CurrentDevice.ID, ref fwuState, ref errorCode);
                    break;
            }
                // For example, state 0x0210 gives (0x0210 >> 4) & 0xF = 1, shown as Downloading.
                // An iProgress of 4550 gives 45, which is shown as a percentage and also set on
                // the bar, whose Maximum is 100.
                lblTitle.Text = string.Format("{0} : {1} %", (FwuPhase)((fwuState.state >> 4) & 0xF), (fwuState.iProgress / 100));
            lblState.Text = string.Format("({0} / {1})", fwuState.doneSize, fwuState.targSize);
            pgbDown.Value = (fwuState.iProgress / 100);
        }

        private void StateComplete_EtherCAT(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the native call returns. Polling stops first so no later
            // tick overwrites the result, then the status is read once more.
            t_EtherCAT.Stop();
            switch (mode)
            {
                case Mode.Upload:
                    TelmeTro.SafeNativeMethods.ecNet_FWUpld_GetSts(Device.CurrentDevice.ID, ref fwuState, ref errorCode);
                    break;
                case Mode.Download:
                    TelmeTro.SafeNativeMethods.ecNet_FWDnld_GetSts(Device.CurrentDevice.ID, ref fwuState, ref errorCode);
                    break;
            }
            lblTitle.Text = string.Empty;
            // Bits 8 to 11 decide the message: 2 shows Complete and 3 shows Complete with Error.
            // Any other value leaves lblState with the last tick's count text. For example, state
            // 0x0310 gives 3, so a download shows "Download Complete with Error".
            if (((fwuState.state >> 8) & 0xF) == 2)
                lblState.Text = string.Format("{0} Complete", mode);
            else if (((fwuState.state >> 8) & 0xF) == 3)
                lblState.Text = string.Format("{0} Complete with Error", mode);
            pgbDown.Visible = false;
            // Every control is enabled here, labels included, and every recorded timer is started
            // again.
            foreach (Control c in this.tlpMenu.Controls)
                c.Enabled = true;
            v.isMainStateRun = true;
            foreach (Timer t in this.tempTimerList)
                t.Start();
        }

        private void StateMonitor_EtherCAT(object sender, DoWorkEventArgs e)
        {
            // One blocking native call per operation. Upload writes the device firmware to
            // filePathToUpload, and download sends filePath with the flag true. A log entry then
            // records the errorCode returned. No controls are touched here, so progress reaches
            // the UI only through t_EtherCAT_Tick.
            switch (mode)
            {
                case Mode.Upload:
                    TelmeTro.SafeNativeMethods.ecNet_FWUpld_Process(Device.CurrentDevice.ID, filePathToUpload, ref errorCode);
                    ucLogView.sLog.Add(Device.CurrentDevice.name, mode.ToString(), filePathToUpload, errorCode, 0);
                    break;
                case Mode.Download:
                    TelmeTro.SafeNativeMethods.ecNet_FWDnld_Process(Device.CurrentDevice.ID, filePath, true, ref errorCode);
                    ucLogView.sLog.Add(Device.CurrentDevice.name, mode.ToString(), filePath, errorCode, 0);
                    break;
            }
        }
        #region NEMO Firmware Update Method
        /// <summary>
        /// Firmware Erase's Event Handler (Only Supported With NEMO)
        /// </summary>
        private void btnErase_Click(object sender, EventArgs e)
        {
            // Erase runs the NEMO download worker with mode Erase, which sends blocks of
            // 0xFFFFFFFF words instead of file data. A loaded file is still required, and in this
            // mode the end frame is still built from the tail bytes of buffer. Unlike download,
            // this leaves timers and repeats running and disables every menu control, labels
            // included. StateComplete still sets v.isMainStateRun and starts whatever
            // tempTimerList holds.
            if (Device.CurrentDevice.deviceProperty != d.DeviceProperty.NEMO)
                return;
            if (dataBuffer == null)
                return;
            else
            {
                worker = new BackgroundWorker();
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(StateMonitor_Download_NEMO);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.StateComplete);
                // mode must be set before RunWorkerAsync because the worker branches on it to
                // choose erase blocks over file data.
                mode = Mode.Erase;
                foreach (Control c in tlpMenu.Controls)
                    c.Enabled = false;
                worker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Firmware Verify's Event Handler (Only Supported With NEMO)
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            // Verify resends the loaded file as verify frames through StateMonitor_Verify. Like
            // erase, it leaves timers and repeats running and disables every menu control.
            if (Device.CurrentDevice.deviceProperty != d.DeviceProperty.NEMO)
                return;
            if (dataBuffer == null)
                return;
            else
            {
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                switch (Device.CurrentDevice.deviceProperty)
                {
                    case d.DeviceProperty.NEMO:
                        worker.DoWork += new DoWorkEventHandler(StateMonitor_Verify);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.StateComplete);
                        break;
                    case d.DeviceProperty.ETHERCAT:
                        break;
                }
                foreach (Control c in tlpMenu.Controls)
                    c.Enabled = false;
                // Set before RunWorkerAsync so that StateComplete names this run as Verify in its
                // log entries.
                mode = Mode.Verify;
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Worker body for NEMO download and erase. It sets FWU_BIT to 1, then sends a start frame,
        /// the data frames and an end frame. Its finally block runs whether or not they succeed: it
        /// sets FWU_BIT to 0, writes boot flag 0, calls ResetFW with 1 then 0 a second apart, then
        /// waits for the boot flag and the system state. Controls are changed only through
        /// BeginInvoke because this runs off the UI thread.
        /// </summary>
        private void StateMonitor_Download_NEMO(object sender, DoWorkEventArgs e)
        {
            int NumberofBlocks = 0;
            int blockCount = 0;
            int Remainder = 0;

            int frame_size;
            // One array is reused for every frame. Start and end frames use only its first three
            // words.
            uint[] frame = new uint[ARRAY_FRAME_SIZE];
            Array.Clear(frame, 0, frame.Length);

            errorCode = Device.CurrentMotion.AdvFwSetFwuBit(FWU_BIT, 1);
            ucLogView.sLog.Add("Firmware Update", "AdvFwSetFwuBit", "FWU_BIT, 1", errorCode, 0);
            lblState.BeginInvoke(new Action(() => lblState.Text = "AdvFwSetFwuBit(isAnswer : 0,  value : 1)"));

            System.Threading.Thread.Sleep(100);
            #region Flash Download
            int step = 1;
            ucLogView.sLog.Add("Firmware Update", "FW Download", "Start", 100, 1);
            try
            {

                uint block = 0;
                // For example, 2500 words give 2 full blocks and a 452-word remainder, so
                // blockCount is 3, while the start frame carries 2. Erase uses a fixed 496 full
                // blocks with no remainder, sending 496 times 1024 words of 0xFFFFFFFF.
                if (mode == Mode.Download)
                {  // Parameter Sequantially
                    NumberofBlocks = SizeofBufferData / DATA_FIELD_MAX_SIZE;
                    Remainder = SizeofBufferData % DATA_FIELD_MAX_SIZE;
                    if (Remainder > 0)
                        blockCount = NumberofBlocks + 1;
                    else
                        blockCount = NumberofBlocks;
                }
                else
                {  // Erase
                    NumberofBlocks = 496;
                    blockCount = NumberofBlocks;
                }
                lblState.BeginInvoke(new Action(() => lblState.Text = "FW Download Start"));
                frame[0] = FRAMETYPE_START;
                // frame[1] carries NumberofBlocks, the count of full blocks, not blockCount.
                frame[1] = (uint)NumberofBlocks;
                frame[2] = 0x5AAA5AAA;
                frame_size = START_FRAME_SIZE;

                errorCode = Device.CurrentMotion.AdvFwDnFrame(FRAMETYPE_START, frame, frame_size);
                ucLogView.sLog.Add("Firmware Update", "AdvFwDnFrame", "FRAMETYPE_START, ", errorCode, 0);
                lblState.BeginInvoke(new Action(() => lblState.Text = "AdvFwDnFrame : FRAMETYPE_START"));
                #region Update progress bar
                // InvokeRequired is true on this worker thread once the bar's handle exists, so
                // the change is queued to the UI thread. Maximum leaves room above the block count
                // for the 10-step increases added after the frames.
                if (pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke(new Action(() =>
                    {
                        pgbDown.Visible = true;
                        pgbDown.Maximum = (NumberofBlocks + 50);
                    }));
                #endregion
                System.Threading.Thread.Sleep(10);

                int index = 0;
                // The length is written once for all full blocks, replacing the start frame's
                // third word. The loop rewrites only the type, the index and the 1024 data words.
                frame[2] = (uint)DATA_FIELD_MAX_SIZE; // DATA Length
                for (block = 0; block < NumberofBlocks; block++)
                {
                    frame[0] = FRAMETYPE_DATA;
                    frame[1] = block;
                    // DATA
                    for (int i = 0; i < DATA_FIELD_MAX_SIZE; i++)
                        frame[i + 3] = (mode == Mode.Download) ? (uint)dataBuffer[index + i] : 0xFFFFFFFF;
                    // index advances 1024 words per block. In erase mode dataBuffer is never read,
                    // so its length does not limit the 496 blocks.
                    index += DATA_FIELD_MAX_SIZE;
                    frame_size = DATA_FRAME_SIZE;

                    errorCode = Device.CurrentMotion.AdvFwDnFrame(FRAMETYPE_DATA, frame, frame_size);
                    ucLogView.sLog.Add("Firmware Update", "AdvFwDnFrame", string.Format("AdvFwDnFrame. block = {0}", block), errorCode, 0);
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrame : DATA_FRAME ({0} / {1}", block, blockCount)));
                    #region Update progress bar
                    if (pgbDown.InvokeRequired)
                        pgbDown.BeginInvoke(new Action(() => pgbDown.Value = step++));
                    #endregion
                    System.Threading.Thread.Sleep(10);
                }
                // The tail frame is cleared first so words after the remainder are zero. block
                // keeps the value NumberofBlocks from the loop exit. The size passed is 4 plus the
                // remainder, so a 452-word tail gives 456.
                if (Remainder > 0)
                {
                    Array.Clear(frame, 0, frame.Length);
                    frame[0] = FRAMETYPE_DATA;
                    frame[1] = block;
                    frame[2] = (uint)Remainder; // DATA Length
                    for (int i = 0; i < Remainder; i++)
                        frame[i + 3] = (uint)dataBuffer[index + i];
                    frame_size = DATA_FRAME_SIZE - DATA_FIELD_MAX_SIZE + Remainder;

                    errorCode = Device.CurrentMotion.AdvFwDnFrame(FRAMETYPE_DATA, frame, frame_size);
                    ucLogView.sLog.Add("Firmware Update", "AdvFwDnFrame", string.Format("AdvFwDnFrame. block = {0}", block), errorCode, 0);
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrame : DATA_FRAME ({0} / {1}", block, blockCount)));
                    #region Update progress bar
                    if (pgbDown.InvokeRequired)
                        pgbDown.BeginInvoke(new Action(() => pgbDown.Value = step++));
                    #endregion
                    System.Threading.Thread.Sleep(10);
                }

                frame[0] = FRAMETYPE_END;
                // Packs two tail bytes per word, the first in bits 0 to 7 and the second in bits
                // 16 to 23. Bytes a at length-8 and b at length-6 give a + (b << 16). These are
                // the same four bytes that form loadedVer.
                frame[1] = (uint)(buffer[buffer.Length - 8] + (buffer[buffer.Length - 6] << 16));
                frame[2] = (uint)(buffer[buffer.Length - 4] + (buffer[buffer.Length - 2] << 16));
                frame_size = END_FRAME_SIZE;

                errorCode = Device.CurrentMotion.AdvFwDnFrame(FRAMETYPE_END, frame, frame_size);
                ucLogView.sLog.Add("Firmware Update", "AdvFwDnFrame", "EndFrame", errorCode, 0);
                lblState.BeginInvoke(new Action(() => lblState.Text = "AdvFwDnFrame : END_FRAME"));
            }
            catch (Exception Err)
            {
                ucLogView.sLog.Add("Firmware Update", "btnStart_Click", Err.Message.ToString(), 100, 0);
                // Any exception in the frame sequence is logged and marks the run cancelled. The
                // finally block still runs the reset sequence afterwards.
                e.Cancel = true;
            }
            finally
            {
                #region Update progress bar
                step += 10;
                if (pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke(new Action(() => this.pgbDown.Value = step));
                #endregion

                Device.CurrentMotion.AdvFwSetFwuBit(FWU_BIT, 0);
                ucLogView.sLog.Add("Firmware Update", "AdvFwSetFwuBit", "FWU_BIT, 0", errorCode, 1);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSetFwuBit (isAnswer : 1, value : 0")));

                // Boot flag 0 is written, then ResetFW(1), a one-second wait and ResetFW(FWU_BIT),
                // which passes 0.
                errorCode = Device.CurrentMotion.AdvFwSetBootFlag(0);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSetBootFlag (value : 0")));

                System.Threading.Thread.Sleep(100);

                errorCode = Device.CurrentMotion.ResetFW(1);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSystemReset (value : 1")));

                System.Threading.Thread.Sleep(1000);

                errorCode = Device.CurrentMotion.ResetFW(FWU_BIT);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSystemReset (value : 0")));

                #region Update progress bar
                step += 10;
                if (pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke(new Action(() => this.pgbDown.Value = step));
                #endregion
                ucLogView.sLog.Add("Firmware Update", "ResetFW", "Complete", 100, 1);

                // state starts at 1, but the loop reads the device before testing. It ends when
                // AdvFwGetBootFlag reports 1, or after more than 10 s of 200 ms polls. A timeout
                // marks the run cancelled and then continues to the system-state wait.
                int state = 1;
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                do
                {
                    errorCode = Device.CurrentMotion.AdvFwGetBootFlag(ref state);
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwGetBootFlag (state : {0}, ElapsedMilliseconds : {1}", state, sw.ElapsedMilliseconds)));
                    if (sw.ElapsedMilliseconds > (10 * 1000))
                    {
                        lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwGetBootFlag TimeOut (10000)")));
                        ucLogView.sLog.Add("Firmware Update", "AdvFwGetBootFlag", "Time Out (10000)", 100, 0);
                        e.Cancel = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(200);
                }
                while (!(state == 1));

                #region Update progress bar
                step += 10;
                if (pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke(new Action(() => this.pgbDown.Value = step));
                #endregion

                sw.Stop();
                // Restart sets the elapsed time back to zero for a fresh 10-second limit. This
                // wait ends once bit 0 of the system state is clear, so state 3 keeps polling and
                // state 2 stops it. On timeout, FWU_BIT is written 0 again.
                sw.Restart();
                do
                {
                    Device.CurrentMotion.AdvFwGetSystemState(ref state);
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwGetSystemState (state : {0}, ElapsedMilliseconds : {1})", state, sw.ElapsedMilliseconds)));
                    if (sw.ElapsedMilliseconds > (10 * 1000))
                    {
                        Device.CurrentMotion.AdvFwSetFwuBit(FWU_BIT, 0);
                        lblState.BeginInvoke(new Action(() => lblState.Text = "AdvFwGetSystemState TimeOut & AdvFwSetFwuBit (isAnswer : 1, value : 0)"));
                        ucLogView.sLog.Add("Firmware Update", "AdvFwGetSystemState", "Time Out (10000)", 100, 0);
                        e.Cancel = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                while ((state & 0x1) != 0);

                // "Complete" is shown after a timeout as well. The failure is reported only
                // through e.Cancel and the log entry StateComplete writes.
                lblState.BeginInvoke(new Action(() => lblState.Text = "Complete"));
                if (pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke(new Action(() => this.pgbDown.Value = this.pgbDown.Maximum));
                System.Threading.Thread.Sleep(100);
                if (pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke(new Action(() => this.pgbDown.Visible = false));
                sw.Stop();
            }
            #endregion
        }

        private void StateMonitor_Verify(object sender, DoWorkEventArgs e)
        {
            // Worker body for NEMO verify, using the same block and tail split as a download. Each
            // block goes as a FRAMETYPE_VERIFY frame through AdvFwDnFrameVerify. Exceptions in the
            // frame sequence are only logged, not marked as cancelled, so StateComplete logs them
            // as complete unless a later wait times out.
            int NumberofBlocks = SizeofBufferData / DATA_FIELD_MAX_SIZE;
            int blockCount;
            int Remainder = SizeofBufferData % DATA_FIELD_MAX_SIZE;
            if (Remainder > 0)
                blockCount = NumberofBlocks + 1;
            else
                blockCount = NumberofBlocks;
            uint[] frame = new uint[ARRAY_FRAME_SIZE];
            Array.Clear(frame, 0, frame.Length);
            errorCode = Device.CurrentMotion.AdvFwSetFwuBit(FWU_BIT, 1);
            // lblTitle.BeginInvoke only chooses the UI thread; the lambda itself clears lblState.
            lblTitle.BeginInvoke(new Action(() => lblState.Text = string.Empty));
            lblState.BeginInvoke(new Action(() => lblState.Text = "AdvFwSetFwuBit (isAnswer : 1, value = 1"));
            ucLogView.sLog.Add("Firmware Verify", "AdvFwSetFwuBit", "FWU_BIT, 1", errorCode, 0);
            // Waits one second after setting the bit, where the download waits 100 ms.
            System.Threading.Thread.Sleep(1000);
            try
            {
                uint block = 0;
                int step = 1;
                ucLogView.sLog.Add("Firmware Verify", "FW Verify", "Start", 100, 1);
                frame[0] = FRAMETYPE_START;
                frame[1] = (uint)NumberofBlocks;
                frame[2] = 0x5AAA5AAA;
                errorCode = Device.CurrentMotion.AdvFwDnFrame(FRAMETYPE_START, frame, START_FRAME_SIZE);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrame (FRAMETYPE_START")));
                ucLogView.sLog.Add("Firmware Verify", "FW Download", "Start", 100, 1);
                #region Update progress bar
                if (pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke(new Action(() =>
                        {
                            pgbDown.Visible = true;
                            // Maximum is the full-block count plus 3. Each full block and the tail
                            // each advance the bar by one, starting from 1.
                            pgbDown.Maximum = NumberofBlocks + 3;
                        }));
                #endregion
                System.Threading.Thread.Sleep(10);
                int index = 0;
                // Type and length are set once. Each full block then overwrites the index and all
                // 1024 data words.
                frame[0] = FRAMETYPE_VERIFY;
                frame[2] = DATA_FIELD_MAX_SIZE;
                for (block = 0; block < NumberofBlocks; block++)
                {
                    frame[1] = block;
                    for (int i = 0; i < DATA_FIELD_MAX_SIZE; i++)
                        frame[i + 3] = (uint)dataBuffer[index + i];
                    index += DATA_FIELD_MAX_SIZE;

                    // Full verify frames pass 1027 words, and a non-zero result adds the error
                    // code to the status text.
                    errorCode = Device.CurrentMotion.AdvFwDnFrameVerify(FRAMETYPE_VERIFY, frame, FWUPDATEFRAME_DWSIZE);
                    ucLogView.sLog.Add("Firmware Verify", "AdvFwDnFrameVerify", string.Format("AdvFwDnFrameVerify. block = {0}", block), errorCode, 0);
                    if (errorCode != 0)
                    {
                        lblTitle.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrameVerify : Verify_FRAME ({0} / {1} . ErrorCode = {2}", block, blockCount, errorCode)));
                    }
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrameVerify : Verify_FRAME ({0} / {1}", block, blockCount)));
                    #region Update progress bar
                    if (pgbDown.InvokeRequired)
                        pgbDown.BeginInvoke(new Action(() => this.pgbDown.Value = step++));
                    #endregion
                    System.Threading.Thread.Sleep(10);
                }
                if (Remainder > 0)
                {
                    Array.Clear(frame, 0, frame.Length);
                    frame[0] = FRAMETYPE_VERIFY;
                    frame[1] = block;
                    frame[2] = (uint)Remainder; // DATA Length
                    for (int i = 0; i < Remainder; i++)
                        frame[i + 3] = (uint)dataBuffer[index + i];

                    // For example, a 452-word tail passes 1027 - 1024 + 452 = 455 words.
                    errorCode = Device.CurrentMotion.AdvFwDnFrameVerify(FRAMETYPE_VERIFY, frame, FWUPDATEFRAME_DWSIZE - DATA_FIELD_MAX_SIZE + Remainder);
                    if (errorCode != 0)
                    {
                        lblTitle.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrameVerify : Verify_FRAME ({0} / {1} . ErrorCode = {2}", block, blockCount, errorCode)));
                    }
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrameVerify : DATA_FRAME ({0} / {1}", block, blockCount)));                    ucLogView.sLog.Add("Firmware Verify", "AdvFwDnFrameVerify", string.Format("AdvFwDnFrameVerify. block = {0}", block), errorCode, 0);
                    #region Update progress bar
                    if (pgbDown.InvokeRequired)
                        pgbDown.BeginInvoke(new Action(() => this.pgbDown.Value = step++));
                    #endregion
                }
                // The end frame goes through AdvFwDnFrame, not the verify call, with the same
                // packed tail bytes as a download.
                frame[0] = FRAMETYPE_END;
                frame[1] = (uint)(buffer[buffer.Length - 8] + (buffer[buffer.Length - 6] << 16));
                frame[2] = (uint)(buffer[buffer.Length - 4] + (buffer[buffer.Length - 2] << 16));
                errorCode = Device.CurrentMotion.AdvFwDnFrame(FRAMETYPE_END, frame, END_FRAME_SIZE);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwDnFrame (FRAMETYPE_END")));
                ucLogView.sLog.Add("Firmware Verify", "AdvFwDnFrame", "EndFrame", errorCode, 0);
            }
            catch (Exception Err)
            {
                ucLogView.sLog.Add("Firmware Update", "btnStart_Click", Err.Message.ToString(), 100, 0);
            }
            finally
            {
                // Same reset sequence as the download: FWU_BIT 0, boot flag 0, ResetFW(1), one
                // second, then ResetFW(0).
                Device.CurrentMotion.AdvFwSetFwuBit(FWU_BIT, 0);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSetFwuBit (isAnswer : 1, value = {0})", 0)));
                ucLogView.sLog.Add("Firmware Update", "AdvFwSetFwuBit", "FWU_BIT, 0", errorCode, 1);

                errorCode = Device.CurrentMotion.AdvFwSetBootFlag(0);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSetBootFlag (0)")));

                System.Threading.Thread.Sleep(100);

                errorCode = Device.CurrentMotion.ResetFW(1);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSystemReset (value : 1")));
                System.Threading.Thread.Sleep(1000);
                errorCode = Device.CurrentMotion.ResetFW(FWU_BIT);
                lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwSystemReset (value : 0")));

                ucLogView.sLog.Add("Firmware Update", "ResetFW", "Complete", 100, 1);

                int state = 1;
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                // Polls the boot flag every 100 ms, where the download polls every 200 ms, with
                // the same 10-second limit and cancel on timeout.
                do
                {
                    errorCode = Device.CurrentMotion.AdvFwGetBootFlag(ref state);
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwGetBootFlag (state : {0}, ElapsedMilliseconds : {1}", state, sw.ElapsedMilliseconds)));
                    if (sw.ElapsedMilliseconds > (10 * 1000))
                    {
                        ucLogView.sLog.Add("Firmware Update", "AdvFwGetBootFlag", "Time Out (10000)", 100, 0);
                        lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwGetBootFlag TimeOut (10000)")));
                        e.Cancel = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                while (!(state == 1));
                sw.Stop();
                sw.Restart();
                do
                {
                    Device.CurrentMotion.AdvFwGetSystemState(ref state);
                    lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwGetSystemState (state : {0}, ElapsedMilliseconds :{1}", state, sw.ElapsedMilliseconds)));
                    if (sw.ElapsedMilliseconds > (10 * 1000))
                    {
                        errorCode = Device.CurrentMotion.AdvFwSetFwuBit(FWU_BIT, 0);
                        lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("AdvFwGetSystemState TimeOut (10000). AdvFwSetFwuBit({0}), errorCode = {1} ", FWU_BIT, errorCode)));
                        ucLogView.sLog.Add("Firmware Update", "AdvFwGetSystemState", "Time Out (10000)", 100, 0);
                        e.Cancel = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                while ((state & 0x1) != 0);
                sw.Stop();
                lblState.BeginInvoke(new Action(() => lblState.Text = "Complete"));
            }
        }
        #endregion

        /// <summary>
        /// State Complete Handling Event
        /// </summary>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion for NEMO download, erase and verify. e.Cancelled reflects e.Cancel set by
            // the worker, and e.Error reflects an exception that escaped DoWork. Only a successful
            // Download copies loadedVer into the FW Version row, so the list shows the new version
            // without asking the device again.
            if (e.Cancelled)
                ucLogView.sLog.Add(string.Format("Firmware {0}", mode.ToString()), "Cancelled", 100, 0);
            else if (e.Error != null)
                ucLogView.sLog.Add(string.Format("Firmware {0}", mode.ToString()), "Cancelled by error", e.Error.Message.ToString(), 100, 0);
            else
            {
                ucLogView.sLog.Add(string.Format("Firmware {0}", mode.ToString()), "Complete", 100, 1);
                switch (mode)
                {
                    case Mode.Download:
                        lvwList.Items[1].SubItems[2].Text = loadedVer;
                        break;
                }
            }
            // Whatever the outcome, the bar is cleared and hidden, v.isMainStateRun is set, every
            // recorded timer is started and every menu control is enabled.
            pgbDown.Value = 0;
            pgbDown.Visible = false;
            v.isMainStateRun = true;
            foreach (Timer t in tempTimerList)
            {
                t.Start();
            }
            foreach (Control c in tlpMenu.Controls)
                c.Enabled = true;
        }

        /// <summary>
        /// Mode Code
        /// </summary>
        private enum Mode
        {
            /// <summary>
            /// Member names reach status and log text through ToString, for example "Download
            /// Complete" and "Firmware Verify", so renaming a member changes those texts.
            /// </summary>
            NONE = 0,
            Download = 1,
            Verify = 2,
            Erase = 3,
            Upload = 4,
        }
        #endregion
    }
}

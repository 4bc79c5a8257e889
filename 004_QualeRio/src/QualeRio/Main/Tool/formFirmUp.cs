/*
 * Loads a firmware image and drives update, verify, erase and upload of device firmware, with a
 * separate path for each device family. For NEMO devices a loaded file is packed into 32-bit words
 * and sent by a BackgroundWorker as start, data and end frames, after which the device is reset
 * and polled until it reports it has booted; progress goes to the bar and messages to the state
 * label. For EtherCAT devices the worker makes a blocking native call per checked device while a
 * 10 ms timer polls native status into the labels and bar. The mode field, the checked device list
 * and the current device index are shared between the click handlers, the worker and the timer, so
 * a handler must set them before starting the worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using QualeRio.Properties;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Main.Tool
{
    /// <summary>
    /// Firmware Update & Download Form
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formFirmUp : DockContent
    {
        /// <summary>
        /// Raw bytes of the loaded file; the last 8 bytes hold the version words that btnLoad_Click
        /// and the end frames read.
        /// </summary>
        byte[] buffer;
        /// <summary>
        /// File contents packed as little-endian 32-bit words, one per 4 bytes. For EtherCAT it is
        /// only a one-element marker, so the null checks in the click handlers mean "a file was
        /// chosen".
        /// </summary>
        int[] dataBuffer;

        /// <summary>
        /// Created anew for each operation, so handlers attached for one run are never left on the
        /// next.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// Device family seen when the form opened; a change to another family closes the form.
        /// </summary>
        DeviceProperty currentDeviceProperty = DeviceProperty.NONE;

        /// <summary>
        /// Shared by the UI-thread handlers and the worker methods; each native or motion call
        /// overwrites it.
        /// </summary>
        int errorCode = 0;

        const int FLASH_SECTOR_LEN = 35;
        const int FWUPDATEFRAME_DWSIZE = 1027;
        const int START_SECT_IDX = 0;
        const int FLS_SYS_SECT_IDX = 33;
        const int NUM_OF_BLOCKS_IN_SECTOR = 16;
        const int FWU_BIT = 0;
        const int FWUA_BIT = 1;
        const int FRAMETYPE_START = 0xA001;
        const int FRAMETYPE_DATA = 0xA010;
        const int FRAMETYPE_END = 0xA100;
        const int FRAMETYPE_VERIFY = 0x5010;
        const int START_FRAME_SIZE = 3;
        const int DATA_FRAME_SIZE = 1028;
        const int DATA_FIELD_MAX_SIZE = 1024;
        const int END_FRAME_SIZE = 3;
        const int ARRAY_FRAME_SIZE = 1028;
        /// <summary>
        /// Word count of the loaded file, with a partial trailing word rounded up; the frame loops
        /// split it into 1024-word blocks.
        /// </summary>
        int SizeofBufferData = 0;
        /// <summary>
        /// Version text built from the file's last 8 bytes; empty until a file is loaded, which
        /// UpdateInfo shows as "Not Loaded".
        /// </summary>
        string loadedVer = string.Empty;
        string filePath = string.Empty;
        /// <summary>
        /// Target path for EtherCAT upload, set from the save dialog before the worker starts.
        /// </summary>
        string filePathToUpload = string.Empty;

        /// <summary>
        /// Selects what the shared worker methods and the timer do; it must be set before
        /// RunWorkerAsync.
        /// </summary>
        enum Mode
        {
            NONE, Download, Verify, Erase, Upload
        }
        /// <summary>
        /// Names read from bits 4-7 of the native status word in the timer; 0 to 3 map to these
        /// names, and any other value is printed as a number.
        /// </summary>
        enum FwuPhase
        {
            Idle, Downloading, Uploading, Verifying
        }

        /// <summary>
        /// Device index into devIdList that the timer polls and the EtherCAT worker is processing.
        /// </summary>
        Mode mode = Mode.Download;
        int currentDevIndex = 0;
        /// <summary>
        /// Network IDs of the checked device nodes, rebuilt by each download or upload click.
        /// </summary>
        List<int> devIdList = new List<int>();
        /// <summary>
        /// Filled by the native status calls in the timer and the EtherCAT completion handler.
        /// </summary>
        SafeNativeMethods.TEcFwuStatus fwuState=new SafeNativeMethods.TEcFwuStatus();

        /// <summary>
        /// Constructor
        /// </summary>
        public formFirmUp()
        {
            // InitializeComponent
            InitializeComponent();
            // With no current device every menu button is disabled and nothing is subscribed, so
            // the handlers that read WelredexSys.Device cannot be clicked.
            if (WelredexSys.Device == null)
            {
                Log.Add(new LogInfo("FirmUp", "Initialize", "Device is nothing", LogLevel.ERROR));

                foreach (Button b in tlpMenu.Controls.OfType<Button>()) b.Enabled = false;
            }
            else
            {
                // Only the progress bar is disabled here; it is shown and hidden by the worker
                // paths.
                foreach (ProgressBar pgb in tlpMenu.Controls.OfType<ProgressBar>()) pgb.Enabled = false;

                currentDeviceProperty = WelredexSys.Device.DeviceProperty;
                // Subscribed only in this branch and removed in FormClosing, so a closed form
                // stops receiving device changes.
                WelredexSys.deviceNumberChangeEvent += DeviceTypeChangeEvent;
                UpdateForm();
            }
        }
        /// <summary>
        /// Unsubscribes so the static event no longer calls into this closed form.
        /// </summary>
        private void formFirmUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            WelredexSys.deviceNumberChangeEvent -= DeviceTypeChangeEvent;
        }
        /// <summary>
        /// Refreshes the tree and list while the device family stays the same; if it changes, the
        /// form is closed.
        /// </summary>
        private void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            try
            {
                if (WelredexSys.Device.DeviceProperty == currentDeviceProperty)
                {
                    currentDeviceProperty = WelredexSys.Device.DeviceProperty;
                    UpdateForm();
                }
                else Close();
            }
            catch (Exception ex)
            {
                // Any exception here, for example when no device is set, is only logged.
                Log.Add(new LogInfo(Text, "DeviceTypeChangeEvent", ex));
            }
        }
        #region EVENT - button, listview
        /// <summary>
        /// Load Firmware from file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The dialog starts in DATA\FW under the application folder.
            dlgOpenFile.Title = " Open The Firmware File";
            dlgOpenFile.InitialDirectory = string.Format("{0}\\DATA\\FW", Application.StartupPath);

            // Each device family reads the file differently; other families fall through and do
            // nothing.
            switch (WelredexSys.Device.DeviceProperty)
            {
                case DeviceProperty.NEMO:
                    dlgOpenFile.Filter = "Firmware data File |*.dat |Firmware bin File|*.bin";

                    try
                    {
                        int readBytes = 0;
                        if (dlgOpenFile.ShowDialog() != DialogResult.OK) return;
                        filePath = dlgOpenFile.FileName;

                        FileInfo fi = new FileInfo(filePath);
                        // The length is cast to int, so the whole file is read into one array.
                        int fileSize = (int)fi.Length;

                        buffer = new byte[fileSize];

                        using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                        {
                            readBytes = fs.Read(buffer, 0, fileSize);

                            // Trims the buffer to the bytes actually read, so later offsets from
                            // the end use the real data length.
                            Array.Resize<byte>(ref buffer, readBytes);

                            StringBuilder sb = new StringBuilder();
                            int temp = 0;
                            for (int i = 4; i > 0; i--)
                            {
                                temp = buffer[readBytes - i * 2] + (buffer[readBytes - i * 2 + 1] << 8);
                                sb.AppendFormat("{0}.", temp);
                            }
                            // Removes the trailing dot left by the loop.
                            sb.Remove(sb.Length - 1, 1);

                            // Rounds up to whole words: 4096 bytes give 1024 words, 4097 bytes
                            // give 1025.
                            SizeofBufferData = readBytes % 4 == 0 ? readBytes / 4 : (readBytes / 4) +1;

                            loadedVer = sb.ToString();
                        }

                        dataBuffer = new int[SizeofBufferData];

                        // Packs each 4 bytes little-endian into one int, and bytes past the end
                        // count as zero. With 5 bytes {1,2,3,4,5}, word 0 is 0x04030201 and word 1
                        // is 5. The trailing version bytes are packed and sent along with the
                        // rest.
                        int pData = 0;
                        for (int i = 0; i < SizeofBufferData; i++)
                        {
                            pData = 0;
                            pData += buffer[i << 2];
                            pData += ((i << 2) + 1 < buffer.Length) ? buffer[(i << 2) + 1] << 8 : 0;
                            pData += ((i << 2) + 2 < buffer.Length) ? buffer[(i << 2) + 2] << 16 : 0;
                            pData += ((i << 2) + 3 < buffer.Length) ? buffer[(i << 2) + 3] << 24 : 0;

                            dataBuffer[i] = pData;
                        }

                        // Writes to row 2, the "Loaded Version" row that UpdateInfo adds for NEMO
                        // devices; the row order must stay as UpdateInfo builds it.
                        lvwItem.Items[2].SubItems[2].Text = loadedVer;
                        lblState.Text = "File Load Complete";
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo(Text, "btnLoad_Click", ex));
                    }
                    break;
                case DeviceProperty.ETHERCAT:
                    // For EtherCAT only the path is kept; the native download reads the file
                    // itself.
                    dlgOpenFile.Filter = "Firmware data File |*.bin";
                    try
                    {
                        if (dlgOpenFile.ShowDialog() != DialogResult.OK) return;
                        filePath = dlgOpenFile.FileName;
                   
                        // A one-element array so the null check in btnDown_Click passes; its
                        // content is not sent.
                        dataBuffer = new int[1];
                        dataBuffer[0] = 1;

                        lblState.Text = "File Load Complete";
                        
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo(Text, "btnLoad_Click", ex));
                    }
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the device tree: one root named after the current device type, with a checked
        /// child per device of that type. Each child's Tag holds the device, which the download and
        /// upload handlers read for its ID.
        /// </summary>
        private void UpdateForm()
        {
            tvwDevice.Nodes.Clear();
            if (WelredexSys.Device == null) return;
            tvwDevice.Nodes.Add(WelredexSys.Device.DeviceType.ToString());

            foreach(var dev in WelredexSys.Devices)
            {
                if (dev.DeviceType == WelredexSys.Device.DeviceType)
                {
                    TreeNode n = new TreeNode(){ Text = dev.Name, Tag = dev, Checked=true };
                    tvwDevice.Nodes[0].Nodes.Add(n);                    
                }
                tvwDevice.ExpandAll();
            }
            //Update Device Information
            UpdateInfo(WelredexSys.Device.ID);
        }
        /// <summary>
        /// Rebuilds the info list. The first column is zero width, so each row begins with an empty
        /// string and the visible text sits in subitems 1 and 2. Type and FW version always come
        /// from the current device; deviceID is only used for the EtherCAT file query.
        /// </summary>
        private void UpdateInfo(int deviceID=0)
        {
            lvwItem.Items.Clear();

            ListViewItem item = new ListViewItem("");
            item.SubItems.Add("Device Type");
            item.SubItems.Add(WelredexSys.Device.DeviceType.ToString());
            lvwItem.Items.Add(item);

            item = new ListViewItem("");
            item.SubItems.Add("FW Version");
            // Row 1; StateComplete writes the loaded version here after a successful NEMO
            // download.
            item.SubItems.Add(WelredexSys.Device.ver_Fw);
            lvwItem.Items.Add(item);

            switch (WelredexSys.Device.DeviceProperty)
            {
                case DeviceProperty.NEMO:
                    item = new ListViewItem("");
                    item.SubItems.Add("Loaded Version");
                    item.SubItems.Add(loadedVer.Length == 0 ? "Not Loaded" : loadedVer );
                    lvwItem.Items.Add(item);
                    // Erase only works for NEMO, so the button is enabled only for that family.
                    btnErase.Enabled = true;
                    break;
                case DeviceProperty.ETHERCAT:
                    SafeNativeMethods.TEcFwuFileInfo info;
                    info = new SafeNativeMethods.TEcFwuFileInfo();

                    // Asks the native layer for file info stored on that device; the error code is
                    // not checked, so on failure the rows show whatever the struct holds.
                    SafeNativeMethods.ecNet_FWUpld_GetFileInfo(deviceID, ref info, ref errorCode);

                    item = new ListViewItem("");
                    item.SubItems.Add("File Size");
                    item.SubItems.Add(info.FileSize.ToString());
                    lvwItem.Items.Add(item);
                    
                    item = new ListViewItem("");
                    item.SubItems.Add("File Time");
                    // Fields are printed without zero padding, for example "2020/3/7 9:5:0".
                    item.SubItems.Add(string.Format("{0}/{1}/{2} {3}:{4}:{5}", info.FileTime.wYear, info.FileTime.wMonth, info.FileTime.wDay, info.FileTime.wHour, info.FileTime.wMinute, info.FileTime.wSecond));
                    lvwItem.Items.Add(item);

                    item = new ListViewItem("");
                    item.SubItems.Add("Download Time");
                    item.SubItems.Add(string.Format("{0}/{1}/{2} {3}:{4}:{5}", info.DnldTime.wYear, info.DnldTime.wMonth, info.DnldTime.wDay, info.DnldTime.wHour, info.DnldTime.wMinute, info.DnldTime.wSecond));
                    lvwItem.Items.Add(item);
                    
                    btnErase.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Download firmware to device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // dataBuffer is set only by btnLoad_Click, so a download needs a loaded file first.
            if (dataBuffer == null)
            {
                lblState.Text = "Load the file, first";
                return;
            }

            mode = Mode.Download;
            // Marks the app as busy until a completion handler clears it.
            AppState.IsLoading = true;
            // Clears the repeat, run and step flags and each axis's repeat flag, then pauses 100
            // ms before any update work starts.
            if (WelredexSys.Device.HasMotion)
            {
                //Stop running (You can not update while the device is running.)
                AppState.isRun &= ~AppState.RunningState.Repeat;
                AppState.isRun &= ~AppState.RunningState.Run;
                AppState.isRun &= ~AppState.RunningState.Step;
                WelredexSys.Device.Motion.axisList.ForEach(x => x.isRepeat = false);
            }
            System.Threading.Thread.Sleep(100);

            devIdList.Clear();
            // Collects the IDs of checked child nodes; unchecked devices are skipped.
            foreach (var node in tvwDevice.Nodes[0].Nodes.OfType<TreeNode>()) if (node.Checked) devIdList.Add((node.Tag as Info_Dev).ID);

            // Disables every menu control so no second operation can start while this worker runs;
            // the completion handlers enable them again.
            foreach (Control ctrl in tlpMenu.Controls) ctrl.Enabled = false;
                       
            //Create backgroundworker
            worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };

            // Use Thread for each device type
            switch (WelredexSys.Device.DeviceProperty)
            {
                #region NEMO
                // NEMO reports progress through the worker; StateComplete resets the UI when it
                // ends.
                case DeviceProperty.NEMO:
                    //Connect backgroundworker and methods
                    worker.DoWork += StateMonitor_Download_NEMO;
                    worker.ProgressChanged += StateProgress;
                    worker.RunWorkerCompleted += StateComplete;

                    //Start Download
                    worker.RunWorkerAsync();
                    break;
                #endregion
                #region EtherCAT
                case DeviceProperty.ETHERCAT:
                        // The EtherCAT worker does not report progress; the 10 ms timer polls
                        // native status into the bar, which runs 0 to 100.
                        pgbDown.Visible = true;
                        pgbDown.Maximum = 100;

                        t_EtherCAT.Start();

                        worker.DoWork += StateMonitor_EtherCAT;
                        worker.RunWorkerCompleted += StateComplete_EtherCAT;

                        worker.RunWorkerAsync();
               
                        break;
                #endregion
                #region
                // Other families get no download; the controls disabled above are enabled again.
                case DeviceProperty.Fun:
                case DeviceProperty.SOLO:
                case DeviceProperty.DPM:
                case DeviceProperty.NONE:
                default:
                    foreach (Control ctrl in tlpMenu.Controls) ctrl.Enabled = true;
                    return;
                #endregion
            }
        }

        /// <summary>
        /// Saves the firmware of the first checked EtherCAT device to a file chosen by the user.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Firmware data File |*.bin";
            dlg.Title = " Upload To file";

            dlg.FileName = "Firmware_EtherCAT.bin";
            dlg.InitialDirectory = string.Format("{0}\\DATA\\FW", Application.StartupPath);
            
            // Set before the dialog, so a cancelled dialog still leaves the mode as Upload.
            mode = Mode.Upload;
            try
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                AppState.IsLoading = true;
                if (WelredexSys.Device.HasMotion)
                {
                    //Stop running (You can not update while the device is running.)
                    AppState.isRun &= ~AppState.RunningState.Repeat;
                    AppState.isRun &= ~AppState.RunningState.Run;
                    AppState.isRun &= ~AppState.RunningState.Step;
                    WelredexSys.Device.Motion.axisList.ForEach(x => x.isRepeat = false);
                }
                System.Threading.Thread.Sleep(100);

                filePathToUpload = dlg.FileName;
                //Target nodes
                devIdList.Clear();
                // Upload uses only index 0, the first checked device, because
                // StateMonitor_EtherCAT does not advance it in Upload mode.
                currentDevIndex = 0;
                foreach (var node in tvwDevice.Nodes[0].Nodes.OfType<TreeNode>()) if (node.Checked) devIdList.Add((node.Tag as Info_Dev).ID);

                foreach (Control ctrl in tlpMenu.Controls) ctrl.Enabled = false;

                // Gated on the device type, not the device property as the other handlers are.
                if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                {
                    worker = new BackgroundWorker() { WorkerSupportsCancellation = true };
                    //Connect backgroundworker and methods
                    worker.DoWork += StateMonitor_EtherCAT;
                    worker.RunWorkerCompleted += StateComplete_EtherCAT;

                    pgbDown.Visible = true;
                    pgbDown.Maximum = 100;

                    t_EtherCAT.Start();
                    //Start Upload
                    worker.RunWorkerAsync();
                }
                else
                {
                    // Non-EtherCAT types do nothing, and the busy state is undone at once.
                    foreach (Control ctrl in tlpMenu.Controls) ctrl.Enabled = true;
                    AppState.IsLoading = false;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "Firmware Upload", ex));
            }
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread while an EtherCAT job runs, polling the device at
        /// currentDevIndex. Bits 4-7 of state give the phase, and iProgress divided by 100 is used
        /// as percent: 4570 shows as 45.
        /// </summary>
        private void t_EtherCAT_Tick(object sender, EventArgs e)
        {
            switch (mode)
            {
                case Mode.Upload:
                    // Erase and Verify modes poll nothing, so the labels show the last status held
                    // in fwuState.
                    SafeNativeMethods.ecNet_FWUpld_GetSts(devIdList[currentDevIndex], ref fwuState, ref errorCode);
                    break;
                case Mode.Download:
                    SafeNativeMethods.ecNet_FWDnld_GetSts(devIdList[currentDevIndex], ref fwuState, ref errorCode);
                    break;
            }

            lblTitle.Text = string.Format("{0} / {1} ({2} : {3}) %", currentDevIndex + 1, devIdList.Count, (FwuPhase)((fwuState.state >> 4) & 0x0f), fwuState.iProgress / 100);
            lblState.Text = string.Format("({0} / {1})", fwuState.doneSize, fwuState.targSize);
            pgbDown.Value = fwuState.iProgress / 100;
        }

        /// <summary>
        /// Stops the timer first so it no longer overwrites the labels, then reads the final status
        /// once. Bits 8-11 of state give the result: 2 shows "Complete", 3 shows "Complete with
        /// Error", and any other value leaves the last status text.
        /// </summary>
        private void StateComplete_EtherCAT(object sender, RunWorkerCompletedEventArgs e)
        {
            t_EtherCAT.Stop();

            switch (mode)
            {
                case Mode.Upload:
                    SafeNativeMethods.ecNet_FWUpld_GetSts(devIdList[currentDevIndex], ref fwuState, ref errorCode);
                    break;
                case Mode.Download:
                    SafeNativeMethods.ecNet_FWDnld_GetSts(devIdList[currentDevIndex], ref fwuState, ref errorCode);
                    break;
            }
            lblTitle.Text = string.Empty;
            if (((fwuState.state >> 8) & 0x0f) == 0x02) lblState.Text = string.Format("{0} Complete", mode);
            else if (((fwuState.state >> 8) & 0x0f) == 0x03) lblState.Text = string.Format("{0} Complete with Error", mode);

            pgbDown.Visible = false;
            // Enables the controls again and clears the busy flag that the click handler set.
            foreach (Control ctrl in tlpMenu.Controls) ctrl.Enabled = true;

            AppState.IsLoading = false;
        }
       /// <summary>
       /// Runs on the worker thread and blocks in each native call until it returns; the timer
       /// reads currentDevIndex meanwhile to show which device is in work.
       /// </summary>
       private void StateMonitor_EtherCAT(object sender, DoWorkEventArgs e)
        {
            switch (mode)
            {
                case Mode.Upload:
                    // Upload goes to one device, the one at currentDevIndex, which btnUpload_Click
                    // set to 0.
                    SafeNativeMethods.ecNet_FWUpld_Process(devIdList[currentDevIndex], filePathToUpload, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecNet_FWUpld_Process", string.Format("NetID : {0}. FilePath : {1}", devIdList[currentDevIndex], filePathToUpload), errorCode));
                    return;
                case Mode.Download:
                    break;
                default:
                    return;
            }

            // Download goes through each checked ID in order, moving currentDevIndex on after each
            // call but not past the last index, so the timer then polls the next device. With
            // three IDs the index goes 0, 1, 2, 2.
            currentDevIndex = 0;
            foreach (int NetID in devIdList)
            {
                SafeNativeMethods.ecNet_FWDnld_Process(NetID, filePath, true, ref errorCode);
                // Errors are logged per device and the loop goes on to the next one.
                Log.Add(new LogInfo(Text, "ecNet_FWDnld_Process", string.Format("NetID : {0}. FilePath : {1}", NetID, filePath), errorCode));
                if (currentDevIndex < devIdList.Count - 1) currentDevIndex++;
            }
        }
  
        /// <summary>
        /// Erase FW memory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnErase_Click(object sender, EventArgs e)
        {
            // Erase runs only for NEMO and only after a file is loaded, because the end frame is
            // built from the file's last bytes.
            if (WelredexSys.Device.DeviceProperty != DeviceProperty.NEMO) return;
            if (dataBuffer == null) return;
            
            worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            // Erase uses the download worker; in Erase mode it sends fixed blocks of all-ones
            // words instead of file data.
            worker.DoWork += StateMonitor_Download_NEMO;
            worker.ProgressChanged += StateProgress;
            worker.RunWorkerCompleted += StateComplete;
            // Must be set before RunWorkerAsync because the worker reads mode to choose the block
            // count and data.
            mode = Mode.Erase;

            foreach (Control b in tlpMenu.Controls) b.Enabled = false;
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Firmware Verify
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            // Only NEMO gets past this guard, so the NEMO case below is the one that attaches
            // handlers.
            if (WelredexSys.Device.DeviceProperty != DeviceProperty.NEMO) return;
            if (dataBuffer == null) return;

            worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            switch (WelredexSys.Device.DeviceProperty)
            {
                #region NEMO
                case DeviceProperty.NEMO:
                    worker.DoWork += StateMonitor_Verify;
                    worker.ProgressChanged += StateProgress;
                    worker.RunWorkerCompleted += StateComplete;
                    break;
                #endregion
                #region EtherCAT
                case DeviceProperty.ETHERCAT:

                    // Devices of EtherCAT do not use verify. These Firmware already verified.
                    break;
                #endregion
            }

            foreach (Control b in tlpMenu.Controls) b.Enabled = false;
            // The mode is not read by the verify worker; StateComplete uses it for log text.
            mode = Mode.Verify;
            worker.RunWorkerAsync();
        }
        #endregion
        #region Update Firmware souces
        /// <summary>
        /// Runs on the worker thread for Download and Erase. First a handshake: the FWU bit is
        /// cleared and read back until it is 0, then set and read back until it is 1, each within 1
        /// second. A failed handshake cancels and returns before the try, so the reset sequence in
        /// finally is not run.
        /// </summary>
        private void StateMonitor_Download_NEMO(object sender, DoWorkEventArgs e)
        {
            int NumberofBlocks = 0;
            int numberofRemainBytes = 0;

            uint[] VR = new uint[DATA_FRAME_SIZE];
            Array.Clear(VR, 0, VR.Length);

            Stopwatch timeCounter = new Stopwatch();

            // A failed write cancels at once; the completion handler logs it as cancelled.
            errorCode = WelredexSys.Motion.AdvFwSetFwuBit(0, 0);
            Log.Add(new LogInfo(Text, "AdvFwSetFwuBit", "FWU_BIT, 0", errorCode));
            if (errorCode != 0)
            {
                e.Cancel = true;
                return;
            }

            timeCounter.Start();
            bool flag = false;
            int state = -1;
            // Polls without delay; a read error breaks out with flag still false, which cancels
            // below.
            while (timeCounter.ElapsedMilliseconds < 1000 && !flag)
            {
                errorCode = WelredexSys.Motion.AdvFwGetFwuBit(0, ref state);
                if (errorCode != 0)
                {
                    break;
                }
                flag = state == 0 ? true : false;

            }
            if (flag == false) { e.Cancel = true; return; }
            //***** NOTE!! Every update frames are transferred after FWU bit is set to ON.


            errorCode = WelredexSys.Motion.AdvFwSetFwuBit(0, 1);
            Log.Add(new LogInfo(Text, "AdvFwSetFwuBit", "FWU_BIT, 1", errorCode));
            UpdateMessage("AdvFwSetFwuBit(isAnswer : 0,  value : 1)");            
            if (errorCode != 0)
            {
                e.Cancel = true;
                return;
            }
            timeCounter.Restart();
            flag = false;
            state = -1;
            while (timeCounter.ElapsedMilliseconds < 1000 && !flag)
            {
                errorCode = WelredexSys.Motion.AdvFwGetFwuBit(0, ref state);
                if (errorCode != 0)
                {
                    break;
                }
                flag = state == 1;
            }
            if (flag == false) { e.Cancel = true; return; }

            // Firmware Update Start
            System.Threading.Thread.Sleep(100);
            // Counts frames sent, starting at 1; StateProgress uses it directly as the bar value,
            // not as a percent.
            int progressValue = 1;
            try
            {
                uint i;
                //Start
                NumberofBlocks = mode == Mode.Download ? SizeofBufferData / DATA_FIELD_MAX_SIZE : 0x01f0; //496
                numberofRemainBytes = mode == Mode.Download ? SizeofBufferData % DATA_FIELD_MAX_SIZE : 0;

                // Used only in the progress messages; the start frame gets only the full-block
                // count.
                int totalBlocks = numberofRemainBytes == 0 ? NumberofBlocks : NumberofBlocks + 1;

                Log.Add(new LogInfo(Text, "FW Download", "Start"));
                UpdateMessage("FW Download Start");

                // Start frame: type, full-block count and a fixed marker word, 3 words long.
                VR[0] = (uint)FRAMETYPE_START;
                VR[1] = (uint)NumberofBlocks;
                VR[2] = (uint)0x5AAA5AAA;
                errorCode = WelredexSys.Motion.AdvFwDnFrame(FRAMETYPE_START, VR, START_FRAME_SIZE);
                Log.Add(new LogInfo(Text, "AdvFwDnFrame", "FRAMETYPE_START", errorCode));
                UpdateMessage("AdvFwDnFrame : FRAMETYPE_START");
                // Sets the bar's maximum 50 above the block count to leave room for the three +10
                // steps after the frames. BeginInvoke because the bar belongs to the UI thread.
                if(pgbDown.InvokeRequired) pgbDown.BeginInvoke((Action)(()=>  { pgbDown.Visible = true;                    pgbDown.Maximum = NumberofBlocks + 50; }));
                
                System.Threading.Thread.Sleep(10);

                int dataIndex = 0;

                // Word 2 holds the data length, 1024 for every full block, and stays set through
                // the loop.
                VR[2] = 1024;// 0x00000400;
                // Transfer firmware data
                for (i = 0; i < NumberofBlocks; i++)
                {
                    VR[0] = (uint)FRAMETYPE_DATA;
                    VR[1] = i;
                    // Words 3 onward carry 1024 data words from dataIndex, or all bits set in
                    // Erase mode.
                    for (int z = 0; z < DATA_FIELD_MAX_SIZE; z++) VR[z+3] = (uint)(mode == Mode.Download ? dataBuffer[dataIndex + z] : -1);
                    
                    dataIndex += DATA_FIELD_MAX_SIZE;

                    // Errors are logged per block but do not stop the loop; each block is still
                    // sent.
                    errorCode = WelredexSys.Motion.AdvFwDnFrame(FRAMETYPE_DATA, VR, DATA_FRAME_SIZE);
                    Log.Add(new LogInfo(Text, "AdvFwDnFrame", string.Format("block = {0}", i), errorCode));
                    UpdateMessage(string.Format("AdvFwDnFrame : DATA_FRAME ({0} / {1}", i, totalBlocks));
                    worker.ReportProgress(progressValue++, null);
                    System.Threading.Thread.Sleep(10);
                }

                //remaining data, if exist
                if (numberofRemainBytes > 0)
                {
                    // Clears the whole frame so no data words from the last full block stay behind
                    // the shorter tail.
                    Array.Clear(VR, 0, VR.Length); //Because,  VR[2] has already been assigned by 0x00000400; 

                    VR[0] = (uint)FRAMETYPE_DATA;
                    VR[1] = i;
                    VR[2] = (uint)numberofRemainBytes;
                    for (int x = 0; x < numberofRemainBytes; x++) VR[x+3] = (uint)dataBuffer[dataIndex + x];
                    
                    // Frame length shrinks with the tail: 452 words left give 1028 - 1024 + 452 =
                    // 456.
                    errorCode = WelredexSys.Motion.AdvFwDnFrame(FRAMETYPE_DATA, VR, DATA_FRAME_SIZE - DATA_FIELD_MAX_SIZE + numberofRemainBytes);
                    Log.Add(new LogInfo(Text, "AdvFwDnFrame", string.Format("block = {0}", i), errorCode));
                    UpdateMessage(string.Format("AdvFwDnFrame : DATA_FRAME ({0} / {1}", i, totalBlocks));
                    worker.ReportProgress(progressValue++, null);
                    System.Threading.Thread.Sleep(10);
                }

                //End
                VR[0] = (uint)FRAMETYPE_END;
                // End frame: word 1 puts the byte at length-8 in the low half and the byte at
                // length-6 in the high half, and word 2 does the same with the bytes at length-4
                // and length-2. These are bytes of the file's version words.
                VR[1] = buffer[buffer.Length - 8] + ((uint)buffer[buffer.Length - 6] << 16);
                VR[2] = buffer[buffer.Length - 4] + ((uint)buffer[buffer.Length - 2] << 16);
                errorCode = WelredexSys.Motion.AdvFwDnFrame(FRAMETYPE_END, VR, END_FRAME_SIZE);
                Log.Add(new LogInfo(Text, "AdvFwDnFrame", "EndFrame", errorCode));
                UpdateMessage("AdvFwDnFrame : END_FRAME");
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnStart_Click", ex));
                e.Cancel = true;
            }
            finally
            {
                // Runs after the frames whether or not they threw: clears the FWU bit, clears the
                // boot flag, pulses ResetFW to 1 for 1 second, then waits for the device to come
                // back.
                progressValue += 10;
                worker.ReportProgress(progressValue, null);

                WelredexSys.Motion.AdvFwSetFwuBit(0, 0);
                Log.Add(new LogInfo(Text, "AdvFwSetFwuBit", "FWU_BIT, 0", errorCode));
                UpdateMessage("AdvFwSetFwuBit (isAnswer : 1, value : 0");
                WelredexSys.Motion.AdvFwSetBootFlag(0);
                UpdateMessage("AdvFwSetBootFlag (value : 0");
                System.Threading.Thread.Sleep(100);
                WelredexSys.Motion.ResetFW(1);
                UpdateMessage("AdvFwSetBootFlag (value : 1");
                System.Threading.Thread.Sleep(1000);
                WelredexSys.Motion.ResetFW(0);
                UpdateMessage("AdvFwSetBootFlag (value : 0");
                progressValue += 10;
                worker.ReportProgress(progressValue, null);
                
                Log.Add(new LogInfo(Text, "ResetFW", "Complete"));

                int bootStatus = 0;

                timeCounter.Restart();
                flag = false;

                // Polls the boot flag every 100 ms for up to 10 seconds until it reads 1; a
                // timeout cancels the run but the next wait still runs.
                while (timeCounter.ElapsedMilliseconds < 10000)
                {
                    errorCode = WelredexSys.Motion.AdvFwGetBootFlag(ref bootStatus);
                    UpdateMessage(string.Format("AdvFwGetBootFlag (state : {0}, ElapsedMilliseconds : {1}",bootStatus, timeCounter.ElapsedMilliseconds));
                    if (bootStatus == 1)
                    {
                        flag = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }

                if (flag == false)
                {
                    UpdateMessage(string.Format("AdvFwGetBootFlag TimeOut (10000)"));
                    Log.Add(new LogInfo(Text, "AdvFwGetBootFlag", "Time Out (10000)"));
                    e.Cancel = true;
                }

                progressValue +=10;
                worker.ReportProgress(progressValue, null);

                timeCounter.Restart();
                flag = false ;
                // Then waits up to 10 seconds for bit 0 of the system state to clear; on timeout
                // the FWU bit is cleared again and the run is cancelled.
                while (timeCounter.ElapsedMilliseconds < 10000)
                {
                    WelredexSys.Motion.AdvFwGetSystemState(ref bootStatus);
                    UpdateMessage(string.Format("AdvFwGetSystemState (state : {0}, ElapsedMilliseconds : {1})", bootStatus, timeCounter.ElapsedMilliseconds));
                    if((bootStatus & 1) == 0)
                    {
                        flag = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                if(flag == false)
                {
                    WelredexSys.Motion.AdvFwSetFwuBit(0, 0);
                    UpdateMessage(string.Format("AdvFwGetSystemState TimeOut & AdvFwSetFwuBit (isAnswer : 1, value : 0)"));
                    Log.Add(new LogInfo(Text, "AdvFwGetSystemState", "Time Out (10000)"));
                    e.Cancel = true;
                }
                UpdateMessage("Complete");
                worker.ReportProgress(progressValue, null);
                System.Threading.Thread.Sleep(100);
                // Hides the bar through the UI thread; StateComplete also hides it and resets its
                // value.
                if(pgbDown.InvokeRequired)
                    pgbDown.BeginInvoke((Action)(() => pgbDown.Visible = false));

                timeCounter.Stop();
            }
        }
        /// <summary>
        /// Runs on the UI thread. The value is the frame count plus the +10 steps, not a percent,
        /// so it relies on the maximum that the worker set to stay in range.
        /// </summary>
        private void StateProgress(object sender, ProgressChangedEventArgs e)
        {
            pgbDown.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread the update is queued through lblTitle,
        /// which shares lblState's UI thread, so the text may appear after the worker has moved on.
        /// </summary>
        private void UpdateMessage(string msg)
        {
            if (lblState.InvokeRequired)
                lblTitle.BeginInvoke((Action)(() => lblState.Text = msg));
            else lblState.Text = msg;
        }
        /// <summary>
        /// Sends the loaded file again in verify frames, so the device can check its flash against
        /// it, then resets the device the same way as a download. Unlike the download it has no
        /// read-back handshake: it sets the FWU bit and waits a fixed second.
        /// </summary>
        private void StateMonitor_Verify(object sender, DoWorkEventArgs e)
        {
            int NumberofBlocks = SizeofBufferData / DATA_FIELD_MAX_SIZE;
            int numberofRemainBytes = SizeofBufferData % DATA_FIELD_MAX_SIZE;

            // Same block split as download: 2500 words give 2 full blocks plus a 452-word tail.
            int totalBlocks = (numberofRemainBytes == 0) ? NumberofBlocks : NumberofBlocks + 1;

            uint[] pVR = new uint[DATA_FRAME_SIZE];
            Array.Clear( pVR, 0, pVR.Length );

            errorCode = WelredexSys.Motion.AdvFwSetFwuBit(0, 1);
            // Clears the state label first through BeginInvoke on the UI thread.
            lblTitle.BeginInvoke((Action)(()=> lblState.Text = string.Empty));//it causes delay for UI updates. so, clear the lable 
            UpdateMessage("AdvFwSetFwuBit (isAnswer : 1, value = 1");
            Log.Add(new LogInfo(Text, "AdvFwSetFwuBit", "FWU_BIT, 1", errorCode));
            System.Threading.Thread.Sleep(1000);
           try
            {
                uint i;
                int progressValue = 1;
                Log.Add(new LogInfo(Text, "FW Verify", "Start"));
                // Start frame with the same layout and values as in the download path.
                pVR[0] = 0xA001;
                pVR[1] = (uint)NumberofBlocks;
                pVR[2] = 0x5AAA5AAA;
                errorCode = WelredexSys.Motion.AdvFwDnFrame(FRAMETYPE_START, pVR, 0x3);
                UpdateMessage("AdvFwDnFrame (FRAMETYPE_START");
                Log.Add(new LogInfo(Text, "FW Download", "Start"));
                // Maximum is the block count plus 3, which covers the tail block's extra progress
                // step.
                if(pgbDown.InvokeRequired) pgbDown.BeginInvoke((Action)(()=>  { pgbDown.Visible = true; pgbDown.Maximum = NumberofBlocks + 3; }));
                System.Threading.Thread.Sleep(10);

                int dataIndex = 0;

                // Verify frame type with a 1024-word data length; both stay set for every full
                // block.
                pVR[0] = 0x5010;
                pVR[2] = 0x400;
                for (i = 0; i < NumberofBlocks; i++)
                {
                    pVR[1] = i;
                    for (int p = 0; p < DATA_FIELD_MAX_SIZE; p++) pVR[p + 3] = (uint)dataBuffer[dataIndex + p];

                    dataIndex += DATA_FIELD_MAX_SIZE;

                    // Full frames are 1027 words here, three header words plus 1024 data words.
                    errorCode = WelredexSys.Motion.AdvFwDnFrameVerify(FRAMETYPE_VERIFY, pVR, FWUPDATEFRAME_DWSIZE);

                    Log.Add(new LogInfo(Text, "AdvFwDnFrameVerify", string.Format("block = {0}", i), errorCode));
                    // A non-zero error code is only shown and logged; the next line then
                    // overwrites the message and the loop goes on.
                    if (errorCode != 0) UpdateMessage(string.Format("AdvFwDnFrameVerify : Verify_FRAME ({0} / {1} . ErrorCode = {2}", i, totalBlocks, errorCode));
                    UpdateMessage(string.Format("Verify_FRAME ({0} / {1}", i, totalBlocks));
                    worker.ReportProgress(progressValue++, null);
                    System.Threading.Thread.Sleep(10);
                }

                if (numberofRemainBytes > 0)
                {
                    // Clears the frame so the shorter tail carries no leftover data words.
                    Array.Clear(pVR, 0, pVR.Length);
                    pVR[0] = 0x5010;
                    pVR[1] = i;
                    pVR[2] = (uint)numberofRemainBytes;
                    for (int k = 0; k < numberofRemainBytes; k++) pVR[k + 3] = (uint)dataBuffer[dataIndex + k];

                    // A 452-word tail gives 1027 - 1024 + 452 = 455 words.
                    errorCode = WelredexSys.Motion.AdvFwDnFrameVerify(FRAMETYPE_VERIFY, pVR, FWUPDATEFRAME_DWSIZE - DATA_FIELD_MAX_SIZE + numberofRemainBytes);
                    if (errorCode != 0) UpdateMessage(string.Format("AdvFwDnFrameVerify : Verify_FRAME ({0} / {1} . ErrorCode = {2}", i, totalBlocks, errorCode));
                    UpdateMessage(string.Format("AdvFwDnFrameVerify : DATA_FRAME ({0} / {1}", i, totalBlocks));
                    Log.Add(new LogInfo(Text, "AdvFwDnFrameVerify", string.Format("block = {0}", i), errorCode));
                    worker.ReportProgress(progressValue++, null);
                }

                // End frame built from the file's last bytes, as in the download path.
                pVR[0] = 0xA100;
                pVR[1] = buffer[buffer.Length - 8] + ((uint)buffer[buffer.Length - 6] << 16);
                pVR[2] = buffer[buffer.Length - 4] + ((uint)buffer[buffer.Length - 2] << 16);
                errorCode = WelredexSys.Motion.AdvFwDnFrame(FRAMETYPE_END, pVR, 0x3);
                UpdateMessage("AdvFwDnFrame (FRAMETYPE_END");
                Log.Add(new LogInfo(Text, "AdvFwDnFrame", "EndFrame", errorCode));
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; unlike the download path the run is not marked
                // cancelled here.
                Log.Add(new LogInfo(Text, "btnStart_Click", ex));
            }
            finally
            {
                // Same reset sequence as after a download: clear the FWU bit and boot flag, pulse
                // ResetFW for 1 second, then wait.
                WelredexSys.Motion.AdvFwSetFwuBit(0, 0);
                UpdateMessage("AdvFwSetFwuBit (isAnswer : 1, value = 0)");
                Log.Add(new LogInfo(Text, "AdvFwSetFwuBit", "FWU_BIT, 0", errorCode));
                WelredexSys.Motion.AdvFwSetBootFlag(0);
                UpdateMessage("AdvFwSetBootFlag (0)");
                System.Threading.Thread.Sleep(100);
                WelredexSys.Motion.ResetFW(1);
                UpdateMessage("AdvFwSystemReset (value : 1");
                System.Threading.Thread.Sleep(1000);
                WelredexSys.Motion.ResetFW(0);
                UpdateMessage("AdvFwSystemReset (value : 0");
                Log.Add(new LogInfo(Text, "ResetFW", "Complete"));

                int bootStatus = 1;

                Stopwatch timeCounter = new Stopwatch();
                timeCounter.Start();
                // Reads the boot flag before each check, so its starting value of 1 does not end
                // the loop early. It stops on a reading of 1 or after 10 seconds, which cancels.
                do
                {
                    errorCode = WelredexSys.Motion.AdvFwGetBootFlag(ref bootStatus);
                    UpdateMessage(string.Format("AdvFwGetBootFlag (state : {0}, ElapsedMilliseconds : {1}", bootStatus, timeCounter.ElapsedMilliseconds));
                    if (timeCounter.ElapsedMilliseconds > 10000)
                    {
                        Log.Add(new LogInfo(Text, "AdvFwGetBootFlag", "Time Out (10000)"));
                        UpdateMessage("AdvFwGetBootFlag TimeOut (10000)");
                        e.Cancel = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                } while (bootStatus != 1);

                timeCounter.Stop();
                timeCounter.Restart();
                // Waits for bit 0 of the system state to clear, up to 10 seconds; on timeout it
                // clears the FWU bit and cancels.
                do
                {
                    WelredexSys.Motion.AdvFwGetSystemState(ref bootStatus);
                    UpdateMessage(string.Format("AdvFwGetSystemState (state : {0}, ElapsedMilliseconds :{1}", bootStatus, timeCounter.ElapsedMilliseconds));
                    if (timeCounter.ElapsedMilliseconds > 10000)
                    {
                        errorCode = WelredexSys.Motion.AdvFwSetFwuBit(0, 0);
                        UpdateMessage(string.Format("AdvFwGetSystemState TimeOut (10000). AdvFwSetFwuBit(0), errorCode = {0} ", errorCode));
                        Log.Add(new LogInfo(Text, "AdvFwGetSystemState", "Time Out (10000)"));
                        e.Cancel = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                } while ((bootStatus & 0x01) != 0);
                timeCounter.Stop();
                UpdateMessage("Complete");
            }
        }
        #endregion
        #region Update GUI sources
        /// <summary>
        /// Runs on the UI thread after a NEMO worker ends. It logs cancel, error or success; only a
        /// successful Download copies the loaded version into row 1 of the info list. In all cases
        /// it resets the bar, clears the busy flag and enables the controls.
        /// </summary>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) Log.Add(new LogInfo(Text, mode.ToString(), "Cancelled"));
            else if (e.Error != null) Log.Add(new LogInfo(Text, mode.ToString(), "Cancelled by error : " + e.Error.ToString()));
            else
            {
                Log.Add(new LogInfo(Text, mode.ToString(), "Complete"));
                switch (mode)
                {
                    case Mode.Download:
                        lvwItem.Items[1].SubItems[2].Text = loadedVer;
                        break;
                }
            }

            pgbDown.Value = 0;
            pgbDown.Visible = false;

            AppState.IsLoading = false;
            foreach (Control ctrl in tlpMenu.Controls) ctrl.Enabled = true;
        }
        #endregion
        #region netsting treeview
        /// <summary>
        /// Level 0 is the device-type root, which has no device in its Tag, so only child nodes
        /// update the info list.
        /// </summary>
        private void tvwDevice_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if(e.Node.Level > 0)UpdateInfo((e.Node.Tag as Info_Dev).ID);
        }
        #endregion netsting treeview
    }
}

/*
 * Hosts the EtherCAT configuration window and holds the state shared by its docked sub-views: the
 * selected network index, the current slave, the view mode and the DI/DO mapping lists. The
 * constructor builds and docks the sub-views, creates one ribbon button per network reported by
 * the native library, and restores the last project from ConfigData.cpf if it exists. Tree clicks,
 * network buttons and mode changes all end in UpdateForm, which refreshes only the sub-view for
 * the current mode from AppList.slaveInfoList[net]. The ribbon handlers save or load a .cpf
 * project, download a .cec file to the device and start the background download worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WelredexControl;
using QualeRio.Properties;
using ElvaVia;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Tool
{
    public partial class formConfig_Main : DockContent
    {
        #region private 변수

        /// <summary>
        /// Slave list kept by this form; no code in this part adds to it.
        /// </summary>
        private readonly List<SlaveInfo> registeredSlave = new List<SlaveInfo>();
        private bool isLoadSuccess = false;
        /// <summary>
        /// Folder for XML data, built from the application's startup path when the form is created.
        /// </summary>
        private string dirPath = $@"{Application.StartupPath}\Data\XML";
        private List<ConfigError> deviceConfigError = new List<ConfigError>();
        private List<RibbonButton> modeList = new List<RibbonButton> { };
        /// <summary>
        /// Public base logical address for input process data; any other class can change it.
        /// </summary>
        public ushort ecINPDO_BASE_LOGIC_ADDR = 10000;
        private int errorCode = 0;
        private int pBuf = 0;
        #endregion private 변수

        #region pubic 변수

        /// <summary>
        /// Index of the selected network and of the outer list in AppList.slaveInfoList. It starts
        /// at the device ID and changes when a network button is clicked.
        /// </summary>
        public int net = 0;
        /// <summary>
        /// Public flag, initially true; no code in this part reads or changes it.
        /// </summary>
        public bool isReady = true;

        private int scannedCount = 0;
        public bool isSupportMisConnect = false;
        private bool isSupportDcDelay = false;
        /// <summary>
        /// Current view mode. UpdateForm uses it to pick which sub-view to refresh, and tree clicks
        /// skip the refresh while it is Topology.
        /// </summary>
        public ConfigMode mode = ConfigMode.Topology;
        private ConfigMode prvMode = ConfigMode.NONE;

        #endregion pubic 변수

        #region ImageList

        /// <summary>
        /// Image lists for the slave trees. Only imgList_prod is attached here, to both tvwSlave
        /// and tvwSlave_Comp.
        /// </summary>
        private ImageList imgList_vend = new ImageList();
        private ImageList imgList_prod = new ImageList();
        private Dictionary<uint, int> dicImg = new Dictionary<uint, int> { };

        #endregion ImageList

        private SlaveNode masterNode = null;

        private bool hasRedundancy = false;
        /// <summary>
        /// DI and DO slaves of the current network, ordered by their map numbers. InitFromFile
        /// replaces both lists.
        /// </summary>
        public List<SlaveInfo> diList = new List<SlaveInfo>();
        public List<SlaveInfo> doList = new List<SlaveInfo>();
        private bool isSortByAddress = false;
        private bool isTopolChanged = true;
        private List<SlaveInfo> slaveList_prv = null;
        /// <summary>
        /// Result from the scan-error dialog. The download handler reads it to decide whether to go
        /// on when slaves have configuration errors; it starts as Cancel, so the download stops
        /// unless something sets it to OK.
        /// </summary>
        private DialogResult dialogResult = DialogResult.Cancel;

        private bool isChanging = false;

        private int changingIndex = 0;
        public List<SlaveInfo> changedList = new List<SlaveInfo>();
        private List<List<SlaveInfo>> slaveInfoList_Load = new List<List<SlaveInfo>>();
        private List<List<SlaveInfo>> slaveInfoList_Scan = new List<List<SlaveInfo>>();
        private bool isBeckHoffCoupler = false;

        #region Win Form 생성자 & Load 이벤트

        /// <summary>
        /// Builds the window. Any exception is logged and leaves isLoadSuccess false, so the
        /// finally block disables every control and allows only closing.
        /// </summary>
        public formConfig_Main(frmMain pf)
        {
            try
            {
                InitializeComponent();
                // Each tree is linked to the other in both directions, so the main and comparison
                // trees stay paired.
                tvwSlave.AddLinkedTreeView(tvwSlave_Comp);
                tvwSlave_Comp.AddLinkedTreeView(tvwSlave);

                this.pf = pf;
                if (WelredexSys.Device != null) net = WelredexSys.Device.ID;

                // Hides the progress-bar panel until SetButtonOnScan shows it during a scan or
                // download.
                scBar.Panel1Collapsed = true;
                scBar.SplitterDistance = 8;
                lblSlave.ForeColor = Color.White;

                formTopology = new formConfig_Topology(this);
                formNetInfo = new formConfig_NetInfo(this);
                formSlaveInfo = new formConfig_SlaveInfo(this);
                formProcessData = new formConfig_ProcessData(this);
                formSlot = new formConfig_Slot(this);
                formIoMap = new formConfig_IoMap(this);
                // All sub-views get this form as owner so they can read the shared state; only the
                // first six are docked into Panel2.
                formSlaveList = new formConfig_SlaveList(this, Creator.formConfig);
                formModuleChange = new formConfig_ModuleChange(this);
                formError = new formConfig_ScanError(this);
                // Closing the scan-error window also unchecks its ribbon button so the two stay in
                // step.
                formError.FormClosing += (s, ex) => rbBtnScanResult.Checked = false;

                scMain.Panel2.Controls.Add(formTopology);
                scMain.Panel2.Controls.Add(formNetInfo);
                scMain.Panel2.Controls.Add(formSlaveInfo);
                scMain.Panel2.Controls.Add(formProcessData);
                scMain.Panel2.Controls.Add(formSlot);
                scMain.Panel2.Controls.Add(formIoMap);

                tvwSlave.ImageList = imgList_prod;
                tvwSlave_Comp.ImageList = imgList_prod;

                // Asks the native library how many networks exist and adds one radio-style button
                // per network, so a count of 0 gives no network buttons.
                int netNum = SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);

                for (int n = 0; n < netNum; n++) AddNetButton(n);

                // Ribbon buttons that switch between view modes.
                modeList.AddRange(new RibbonButton[] { rbBtnTopology, rbBtnNetInfo, rbBtnSlaveInfo, rbBtnProcessData, rbBtnSlotInfo });

                netInfo = new NetInfo();

                // Restores the saved sort preference and checks exactly one of the address and
                // index sort buttons to match.
                IsSortByAddress = AppSetup.IsSortbyAddress;

                rbBtnAddr.Checked = isSortByAddress;
                rbBtnIndex.Checked = !isSortByAddress;

                rbBtnIsIoMapCustom.Checked = AppSetup.IsIoMapCustom;
                rbBtnIoMapCustom.Visible = AppSetup.IsIoMapCustom;

                // Device-specific setup runs now only if a device is already present; it runs
                // again whenever the device number changes.
                if (WelredexSys.Device != null) InitForm(null, null);

                // Clicking Topology in code selects the starting mode and its sub-view before any
                // saved project is loaded.
                rbBtnTopology.PerformClick();

                WelredexSys.deviceNumberChangeEvent += InitForm;

                string tempFilePath =
                    $@"{Application.StartupPath}\ProjectData\Config\ConfigData.cpf";

                // Loads the last project saved in the default location automatically, so slave
                // data is ready when the window opens.
                if (File.Exists(tempFilePath)) InitFromFile(tempFilePath);

                // Checks the button for the current network only if one exists for that index. For
                // example, a net of 2 with only two buttons leaves none checked.
                if (rbPnlNet.Items.Count > net) rbPnlNet.Items[net].Checked = true;

                isLoadSuccess = true;
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new LogInfo(Text, "formConfing", ex));
            }
            finally
            {
                scCompare.Panel1Collapsed = true;

                if (!isLoadSuccess)
                {
                    ControlEnable.Enable(Controls, false);
                    CloseButton = true;
                }
            }
        }

        /// <summary>
        /// Fills AppList.slaveInfoList from the project file. If deserializing fails, every
        /// network's slave list is cleared instead of being left half-filled.
        /// </summary>
        private void InitFromFile(string filePath)
        {
            if (!Deserialize(filePath, ref AppList.slaveInfoList))
                AppList.slaveInfoList.ForEach(x => x.Clear());

            // When the file holds no list for the current network, DI and DO fall back to empty
            // lists. Otherwise they keep only slaves with a map number above zero; for example,
            // diMapNo values 3, 0 and 1 leave two slaves, ordered 1 then 3.
            var doList = AppList.slaveInfoList.Count > net ? AppList.slaveInfoList[net].FindAll(x => x.doMapNo > 0) : new List<SlaveInfo>();
            var diList = AppList.slaveInfoList.Count > net ? AppList.slaveInfoList[net].FindAll(x => x.diMapNo > 0) : new List<SlaveInfo>();

            this.diList = diList.OrderBy(x => x.diMapNo).ToList();
            this.doList = doList.OrderBy(x => x.doMapNo).ToList();

            // The tree is rebuilt only when the loaded data covers the current network. FMMU setup
            // and the view refresh run either way.
            if (AppList.slaveInfoList.Count > net)
                MakeList(AppList.slaveInfoList[net], tvwSlave);

            SetFmmu(false);

            UpdateForm();
        }

        /// <summary>
        /// Creates the ribbon button for one network. Its icon is the resource named by an
        /// underscore and the number, and the shared CheckedGroup lets only one network be checked
        /// at a time.
        /// </summary>
        public void AddNetButton(int netNo)
        {
            RibbonButton btn = new RibbonButton()
            {
                Image = (Bitmap)Resources.ResourceManager.GetObject($"_{netNo}"),
                MinimumSize = new Size(60, 0),
                Text = $"Net {netNo}",
                TextAlignment = RibbonItem.RibbonItemTextAlignment.Center,
                CheckOnClick = true,
                CheckedGroup = "netNo",
                Tag = netNo,
            };

            // The click reads the network number back from Tag into net, then rebuilds the tree
            // from that network's slave list and refreshes the current view.
            btn.Click += (s, ce) =>
            {
                int.TryParse(btn.Tag.ToString(), out net);
                MakeList(AppList.slaveInfoList[net], tvwSlave);
                UpdateForm();
            };
            rbPnlNet.Items.Add(btn);
        }

        /// <summary>
        /// Device-change handler. It closes the window when the device is not EtherCAT, and
        /// otherwise enables the mis-link and DC-delay buttons only if the device supports those
        /// checks.
        /// </summary>
        private void InitForm(object sender, EventArgs e)
        {
            if (WelredexSys.Device.DeviceType != DevType.EtherCAT) Close();

            isSupportMisConnect = WelredexSys.Device.supportedFunction.HasFlag(SupportedFunction.MisConnectCheck);
            isSupportDcDelay = WelredexSys.Device.supportedFunction.HasFlag(SupportedFunction.DcDelayCheck);

            rbBtnMisLink.Enabled = isSupportMisConnect;
            rbBtnDcDelay.Enabled = isSupportDcDelay;
        }

        /// <summary>
        /// Opens the setup window over a half-transparent black form the size of the primary
        /// screen. Closing the setup window closes the overlay, and if setup throws, the overlay is
        /// closed and the error logged.
        /// </summary>
        private void rbMenu_OrbClicked(object sender, EventArgs e)
        {
            Form frmOpacity = new Form();
            try
            {
                frmOpacity.Size = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                frmOpacity.FormBorderStyle = FormBorderStyle.None;
                frmOpacity.BackColor = Color.Black;
                frmOpacity.Opacity = 0.5;
                frmOpacity.TopMost = false;
                frmOpacity.ShowInTaskbar = false;

                formConfig_Setup = new formConfig_Setup(this)
                {
                    StartPosition = FormStartPosition.CenterScreen,
                    TopMost = true
                };

                formConfig_Setup.FormClosing += (s, ex) => frmOpacity.Close();

                frmOpacity.Show();
                formConfig_Setup.Show();
            }
            catch (Exception ex)
            {
                if (frmOpacity != null) frmOpacity.Close();
                Log.Add(new LogInfo("Main", "rbMenu_OrbClicked", ex));
            }
        }

        #endregion Win Form 생성자 & Load 이벤트

        #region Button

        /// <summary>
        /// Before changing the selection, the node being left is shown in bold red if its slave did
        /// not finish scanning, so incomplete slaves stay marked.
        /// </summary>
        private void tvwSlave_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (prvNode != null && !(prvNode.Tag as SlaveInfo).isScanCompt)
            {
                prvNode.ForeColor = Color.Red;
                prvNode.NodeFont = new Font(Font, FontStyle.Bold);
            }
            curNode = e.Node;

            // Nodes with no SlaveInfo in Tag change curNode but not curSlave, and do not become
            // the previous node.
            if (curNode.Tag == null) return;

            curSlave = curNode.Tag as SlaveInfo;
            // The slot view is enabled only for slaves that have slots.
            rbBtnSlotInfo.Enabled = curSlave.slotInfos.slotList.Count > 0;
            if (mode != ConfigMode.Topology) UpdateForm();
            prvNode = e.Node;
        }

        /// <summary>
        /// Refreshes the sub-view for the current mode. If no slave is selected yet, it picks the
        /// first slave of the current network, and does nothing when that network has no slaves.
        /// </summary>
        public void UpdateForm()
        {
            if (curSlave == null)
            {
                if (AppList.slaveInfoList[net].Count > 0)
                    curSlave = AppList.slaveInfoList[net][0];
                else
                    return;
            }

            rbBtnSlotInfo.Enabled = curSlave.slotInfos.slotList.Count > 0;

            switch (mode)
            {
                case ConfigMode.Topology:
                    formTopology.UpdateForm();
                    break;

                case ConfigMode.NetInfo:
                    formNetInfo.UpdateForm();
                    break;

                case ConfigMode.SlaveInfo:
                    formSlaveInfo.UpdateForm();
                    break;

                case ConfigMode.ProcessData:
                    if (AppList.slaveInfoList != null)
                        formProcessData.UpdateForm();
                    break;

                // Slot mode on a slave with no slots disables the slot button and switches back to
                // Topology by clicking it in code, instead of showing an empty slot view.
                case ConfigMode.SlotInfo:
                    if (curSlave.slotInfos.slotList.Count == 0)
                    {
                        rbBtnSlotInfo.Enabled = false;
                        rbBtnTopology.PerformClick();
                    }
                    else
                    {
                        formSlot.UpdateForm();
                    }

                    break;

                // IO-map mode refreshes the output table and then the input table.
                case ConfigMode.IoMap:
                    if (AppList.slaveInfoList != null)
                    {
                        formIoMap.UpdateDoForm();
                        formIoMap.UpdateDiForm();
                    }
                    break;
            }
        }

        private void rbBtnUpload_Click(object sender, EventArgs e)
        {
            Upload();
        }

        private void Upload()
        {
        }

        /// <summary>
        /// Enables or disables every item on every ribbon panel together; passing true disables
        /// them while work is running. The progress panel is shown or hidden only when isPgbarShow
        /// is true.
        /// </summary>
        private void SetButtonOnScan(bool isStart, bool isPgbarShow = true)
        {
            rbTabMain.Panels.ForEach(p => p.Items.ForEach(b => b.Enabled = !isStart));

            if (isPgbarShow) scBar.Panel1Collapsed = !isStart;
        }

        /// <summary>
        /// Stops the topology and network-info timers and pauses 20 ms before closing the
        /// sub-views, so no timer tick runs while they are closing.
        /// </summary>
        private void formConfig_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (formTopology != null) formTopology.t_Topology.Stop();
            if (formNetInfo != null) formNetInfo.t_Config.Stop();
            System.Threading.Thread.Sleep(20);
            if (formTopology != null) formTopology.Close();
            if (formNetInfo != null) formNetInfo.Close();
            if (formSlaveInfo != null) formSlaveInfo.Close();
            if (formProcessData != null) formProcessData.Close();
            if (formSlot != null) formSlot.Close();

            // Unsubscribes from the device-change event so InitForm is not called after the window
            // has closed.
            WelredexSys.deviceNumberChangeEvent -= InitForm;
            AppState.IsLoading = false;
        }

        /// <summary>
        /// Saves the slave lists of all networks to a .cpf file; cancelling the dialog writes
        /// nothing.
        /// </summary>
        private void rbBtnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "DRAMERIX EtherCAT Configuration File |*.cpf",
                FileName = "ConfigData.cpf",
                InitialDirectory = $@"{Application.StartupPath}\ProjectData",
                Title = "Save The Config Project File",
            };

            if (sfd.ShowDialog() != DialogResult.OK) return;

            string path = sfd.FileName.ToString();

            Serialize(path, AppList.slaveInfoList);
        }

        /// <summary>
        /// The file extension picks the loader. A .cec file is downloaded to the device; a .cpf
        /// file replaces the in-memory slave lists and is then checked for mis-connected slaves.
        /// </summary>
        private void rbBtnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog sfd = new OpenFileDialog()
            {
                Title = " Open The Configuration File",
                InitialDirectory = Environment.SystemDirectory,
                Filter = "DRAMERIX EtherCAT Configuration File |*.cec|DRAMERIX EtherCAT Configuration File |*.cpf",
            };

            if (sfd.ShowDialog() != DialogResult.OK) return;

            string path = sfd.FileName.ToString();

            FileInfo fileInfo = new FileInfo(path);

            if (fileInfo.Extension.Equals(".cec", StringComparison.OrdinalIgnoreCase)) LoadFromECS(path);
            if (fileInfo.Extension.Equals(".cpf", StringComparison.OrdinalIgnoreCase))
            {
                Deserialize(path, ref AppList.slaveInfoList);
                CheckMisConnectedSlaves();
            }
        }

        /// <summary>
        /// Downloads a binary configuration file to the current network. Steps: put the network in
        /// INITIAL state, scan the slaves, check the file against the scan, download, write the
        /// configured addresses to EEPROM, and finally request OP.
        /// </summary>
        private void LoadFromECS(string filePath)
        {
            var alState = SafeNativeMethods.ecNet_GetAlState(net, ref errorCode);

            // If the network is not already INITIAL, it is switched there and given 500 ms before
            // the scan and download.
            if (alState != SafeNativeMethods.EEcAlState.INITIAL)
            {
                SafeNativeMethods.ecNet_SetAlState(net, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);

                Log.Add(new LogInfo("Config", "ecNet_SetAlState", $"netID : {net}, alState : INITIAL", errorCode, LogLevel.CMD));

                System.Threading.Thread.Sleep(500);
            }

            int dIndex = SafeNativeMethods.ecNet_GetDevIdx(net);

            if (!File.Exists(filePath))
            {
                ElvaVia.Log.Add(new LogInfo(Text, "Load", "File not found", LogLevel.INFO));
                return;
            }

            // Scans the network; the count it returns must match the slave count in the file
            // further on.
            uint numSlDetected = SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);

            byte[] bufFromFile = File.ReadAllBytes(filePath);

            // Header values are built here from the current device and network, not read from the
            // file; only DevIdx and LcaNetIdx are used, as download arguments.
            SafeNativeMethods.TCfgFileHeader fileHeader = new SafeNativeMethods.TCfgFileHeader()
            {
                version = new SafeNativeMethods.TCfgFileHeader.Version(),
                info = new SafeNativeMethods.TCfgFileHeader.Info()
            };

            fileHeader.version.Major = 1;
            fileHeader.version.Minor = 2;
            fileHeader.info.DevIdx = (ushort)dIndex;
            fileHeader.info.LcaNetIdx = (ushort)net;

            // File layout: a header, one TEcNetConfig, then the output and input logical-section
            // records, then one TEcSlaveCfg per slave. Reading starts after the header.
            int pos = Marshal.SizeOf(typeof(SafeNativeMethods.TCfgFileHeader));

            int size = Marshal.SizeOf(typeof(SafeNativeMethods.TEcNetConfig));
            // The net configuration is copied from the file bytes into unmanaged memory, converted
            // to a struct, and the memory is freed again.
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.Copy(bufFromFile, pos, ptr, size);
            SafeNativeMethods.TEcNetConfig netConfig = (SafeNativeMethods.TEcNetConfig)Marshal.PtrToStructure(ptr, typeof(SafeNativeMethods.TEcNetConfig));
            Marshal.FreeHGlobal(ptr);

            pos += size;

            // Section records are skipped, not read. For example, with 2 output and 1 input
            // sections, the first slave record starts at header + net config + 3 section sizes.
            for (int i = 0; i < netConfig.NumOutpdoLogSects; i++)
                pos += Marshal.SizeOf(typeof(SafeNativeMethods.TEcLogMemSectCfg));

            for (int i = 0; i < netConfig.NumInpdoLogSects; i++)
                pos += Marshal.SizeOf(typeof(SafeNativeMethods.TEcLogMemSectCfg));

            // A file whose slave count differs from the scanned count is rejected before any
            // download, and only a log entry is written.
            if (netConfig.NumSlaves != numSlDetected)
            {
                Log.Add(new LogInfo(Text, "Load", "Laod된 Slave 수와 Scan된 Slave 수가 다릅니다.", LogLevel.INFO));
                return;
            }

            List<SafeNativeMethods.TEcSlaveCfg> slaveConfig = new List<SafeNativeMethods.TEcSlaveCfg>();

            // Makes the "no scan data" question appear once, not once per slave.
            bool passNoScan = false;

            for (ushort i = 0; i < netConfig.NumSlaves; i++)
            {
                size = Marshal.SizeOf(typeof(SafeNativeMethods.TEcSlaveCfg));
                ptr = Marshal.AllocHGlobal(size);
                Marshal.Copy(bufFromFile, pos, ptr, size);
                SafeNativeMethods.TEcSlaveCfg cfg = (SafeNativeMethods.TEcSlaveCfg)Marshal.PtrToStructure(ptr, typeof(SafeNativeMethods.TEcSlaveCfg));
                slaveConfig.Add(cfg);
                Marshal.FreeHGlobal(ptr);

                string msg = string.Empty;

                // Without scan data, the user is asked once whether to go on without comparing.
                // Otherwise each file slave is compared by position with the scanned slave at the
                // same index on vendor ID and product code, and any mismatch asks the user. Cancel
                // on any question ends the load before downloading.
                if (AppList.slaveInfoList == null && !passNoScan)
                {
                    msg = $"SCAN 이 수행되지 않아 Slave의 정보 비교가 되지 않습니다";
                    ElvaVia.Log.Add(new LogInfo(Text, "Load", msg, LogLevel.INFO));

                    if (MessageBox.Show($"{msg}\r\n 진행하겠습니까?", "Error", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                    passNoScan = true;
                }
                else if (AppList.slaveInfoList != null)
                {
                    if (cfg.VendId != AppList.slaveInfoList[net][i].slaveCfg.VendId)
                    {
                        msg = $"Slave {i} : Laod 된 Slave의 VendID({slaveConfig[i].VendId:X4})와 Scan된 Slave의 VendID({AppList.slaveInfoList[net][i].slaveCfg.VendId:X4}) 가 다릅니다.";
                        ElvaVia.Log.Add(new LogInfo(Text, "Load", msg, LogLevel.INFO));
                        if (MessageBox.Show($"{msg}\r\n 진행하겠습니까?", "Error", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                    }

                    if (cfg.ProdCode != AppList.slaveInfoList[net][i].slaveCfg.ProdCode)
                    {
                        msg = $"Slave {i} : Laod 된 Slave의 ProdCode({slaveConfig[i].ProdCode:X4})와 Scan된 Slave의 ProdCode({AppList.slaveInfoList[net][i].slaveCfg.ProdCode:X4}) 가 다릅니다.";
                        ElvaVia.Log.Add(new LogInfo(Text, "Load", msg, LogLevel.INFO));
                        if (MessageBox.Show($"{msg}\r\n 진행하겠습니까?", "Error", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                    }
                }

                pos += size;
            }

            // The native library downloads the whole file for this device and network; any
            // non-zero error code stops the load before addresses or state change.
            SafeNativeMethods.ecCfgFile_Download(filePath, fileHeader.info.DevIdx, fileHeader.info.LcaNetIdx, ref errorCode);

            ElvaVia.Log.Add(new LogInfo(Text, "ecCfgFile_Download", $"DevIndex = {fileHeader.info.DevIdx}, NetIndex = {fileHeader.info.LcaNetIdx}, Path = {filePath}", errorCode, LogLevel.ERROR));

            ElvaVia.Log.Add(new LogInfo(Text, "Download", errorCode == 0 ? "Success." : "Failed", errorCode, LogLevel.ERROR));
            if (errorCode != 0) return;

            int pAddr = 0;
            int aAddr = 0;

            // Only slaves with FPRWAddrMode 0 are handled. For each one, the EEPROM value is read
            // and, if it differs from the file's PhysAddr, PhysAddr is written there, with one
            // retry if the write fails.
            for (int i = 0; i < slaveConfig.Count; i++)
            {
                if (slaveConfig[i].FPRWAddrMode != 0) continue;
                pAddr = slaveConfig[i].PhysAddr;

                ecSlv_ReadEEPR_A(net, i, 4, 2, ref aAddr, ref errorCode, LogLevel.CMD);

                if (pAddr != aAddr)
                {
                    ecSlv_WriteEEPR_A(net, i, 4, 2, ref pAddr, ref errorCode, LogLevel.CMD);

                    if (errorCode != 0)
                    {
                        ecSlv_WriteEEPR_A(net, i, 4, 2, ref pAddr, ref errorCode, LogLevel.CMD);

                        if (errorCode != 0) Log.Add(new LogInfo(Text, "Download", $"Slave {i} Alias Setup Failed", errorCode, LogLevel.ERROR));
                    }

                    System.Threading.Thread.Sleep(1);

                    // After a write, the EEPROM checksum is renewed, with one retry. If both
                    // attempts fail, the failure is logged and the loop moves on to the next
                    // slave.
                    SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(net, i, ref errorCode);

                    Log.Add(new LogInfo(Text, "ecSlv_RenewCrcOfEEPR_A", $"NetID = {net}. Slave = {slaveConfig[i].PhysAddr}", errorCode, LogLevel.ERROR));

                    if (errorCode != 0)
                    {
                        SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(net, i, ref errorCode);

                        Log.Add(new LogInfo(Text, "ecSlv_RenewCrcOfEEPR_A", $"NetID = {net}. Slave = {slaveConfig[i].PhysAddr}", errorCode, LogLevel.ERROR));

                        if (errorCode != 0)
                        {
                            Log.Add(new LogInfo(Text, "Download", $"Slave {i} RenewCrc Failed", errorCode, LogLevel.ERROR));
                            continue;
                        }
                    }
                }
            }

            // These entries are logged and OP is requested even if some slaves failed their
            // address setup.
            Log.Add(new LogInfo(Text, "Load", $"Alias Setup Success"));

            SafeNativeMethods.ecNet_SetAlState(net, SafeNativeMethods.EEcAlState.OP, ref errorCode);

            Log.Add(new LogInfo(Text, "ecNet_SetAlState", $"Alstate : EEcAlState.OP.", errorCode, LogLevel.CMD));

            Log.Add(new LogInfo(Text, "Load", $"Load Success"));
        }

        /// <summary>
        /// Starts the download on a background worker after checking for errors. A device-level
        /// error opens the scan-error view and stops.
        /// </summary>
        private void rbBtnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsDeviceConifgError())
                {
                    formError.IsOkInVisible = true;
                    rbBtnScanResult.PerformClick();
                    return;
                }

                // Errors on single slaves also open the scan-error view; the download goes on only
                // if dialogResult is OK.
                bool hasConfigError = AppList.slaveInfoList[net].Exists(x => x.configError.Count > 0);

                if (hasConfigError)
                {
                    formError.IsOkInVisible = true;
                    rbBtnScanResult.PerformClick();
                    if (dialogResult != DialogResult.OK) return;
                }

                // Disables the ribbon and shows the progress bar, which starts at 0 of 100; the
                // worker's handlers report progress and finish the run.
                SetButtonOnScan(true, true);

                pgbProcess.Maximum = 100;
                pgbProcess.Value = 0;

                worker_Down = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };

                // The worker supports progress and cancellation. The work, progress and completion
                // handlers are attached before it starts.
                worker_Down.DoWork += StateMonitor_Down;
                worker_Down.ProgressChanged += StateProgress;
                worker_Down.RunWorkerCompleted += StateComplete_Down;

                worker_Down.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "DOWNLOAD", ex));
            }
            finally
            {
            }
        }

        #endregion Button
    }
}

/*
 * Sets up and drives the EtherCAT configuration window. It builds per-network settings and a
 * ribbon button for each EtherCAT device, fills the slave tree views from the shared SlaveManager
 * singleton, and routes ribbon clicks to upload, load, save and download work. The selected
 * network number `net`, the selected slave `curSlave` and `mode` are shared state: net buttons and
 * tree clicks change them, and UpdateForm then refreshes only the child form that belongs to the
 * current mode. ModeChange shows a mode's child form, stops the previous mode's timer, starts the
 * new one's and then calls UpdateForm. Closing the window stops those timers and closes the child
 * forms. If a scan replaced the configuration and no download finished, closing also writes the
 * earlier configuration back to the master.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.EtherCAT
{
    [ComVisible(false)]
    public partial class formConfig_Main : DockContent
    {
        #region User Define Method
        /// <summary>
        /// Rebuilds netInfo from scratch with one entry per EtherCAT device, keyed by device ID,
        /// and adds a ribbon button for each one. An ID that shows up twice in WelredexSys.Devices
        /// would make Dictionary.Add throw partway through.
        /// </summary>
        private void InitNetInfo()
        {
            netInfo = new Dictionary<int, NetInfo>();
            var devList = WelredexSys.Devices.Where(x => x.DeviceType == DevType.EtherCAT);
            foreach (var temp in devList)
            {
                NetInfo _netInfo = new NetInfo();
                // Reads the net configuration the native library holds for this device into the
                // struct. The error code lands in the shared errorCode field, and nothing here
                // checks it.
                SafeNativeMethods.ecCfg_GetNetConfig(temp.ID, ref _netInfo.netConfig, ref errorCode);
                // A zero read back is replaced with defaults, 50000 for the DC shift and 1000 for
                // the cycle time, so a device with no stored configuration still gets usable
                // values.
                if (_netInfo.netConfig.DCShiftMasterSync0 == 0) _netInfo.netConfig.DCShiftMasterSync0 = 50000;
                if (_netInfo.netConfig.CycleTime == 0) _netInfo.netConfig.CycleTime = 1000;
                // The version is taken from the currently selected device, not from `temp`. It is
                // 2 when that device supports AxisRawPDO and 1 otherwise.
                _netInfo.netConfig.Version = (uint)(WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.AxisRawPDO) ? 2 : 1);
                netInfo.Add(temp.ID, _netInfo);
                AddNetButton(temp.ID);
            }
        }

        /// <summary>
        /// Builds the slave tree for the current net only if the manager already holds a list for
        /// it. SetFmmu then runs for every known network before the active view is refreshed.
        /// </summary>
        private void InitFromFile()
        {
            if (LazySingleTone<SlaveManager>.t.DicSlave.ContainsKey(net))
                MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);

            netInfo.Keys.ToList().ForEach(x => SetFmmu(x));
            UpdateForm();
        }

        /// <summary>
        /// Adds one checkable ribbon button per network. The icon is looked up as a resource named
        /// "_" plus the number, so net 2 uses "_2". The Tag carries the number, and the click
        /// handler reads the selected net back from it.
        /// </summary>
        public void AddNetButton(int netNo)
        {
            RibbonButton btn = new RibbonButton() { Image = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject(string.Format("_{0}", netNo)),
                                                    MinimumSize = new Size(60, 0),
                                                    Text = string.Format("Net {0}", netNo),
                                                    TextAlignment = RibbonItem.RibbonItemTextAlignment.Center,
                                                    CheckOnClick = true,
                                                    CheckedGroup = "netNo",
                                                    Tag = netNo, };

            btn.Click += (s, ce) =>
            {
                // If the Tag cannot be parsed, TryParse still writes 0 into `net`, which would
                // select network 0.
                int.TryParse(btn.Tag.ToString(), out net);

                // The slave selection is cleared because it belonged to the old network, so
                // UpdateForm then picks the first slave of the new one. Setting isTopolChanged
                // makes UpdateForm rebuild the topology view with CreateForm and not merely
                // refresh it.
                curSlave = null;
                isTopolChanged = true;

                if (LazySingleTone<SlaveManager>.t.DicSlave.ContainsKey(net))
                    MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);

                UpdateForm();
            };

            rbPnlNet.Items.Add(btn);
        }

        /// <summary>
        /// Handles deviceNumberChangeEvent and also serves as form initialisation. It does nothing
        /// while no device is selected, and it enables the mis-link and DC-delay buttons only when
        /// the selected device reports those functions.
        /// </summary>
        private void InitForm(object sender, EventArgs e)
        {
            // a configurator that closed itself (in its constructor, on a device that is not EtherCAT) stops listening
            if (IsDisposed) { WelredexSys.deviceNumberChangeEvent -= InitForm; return; }
            // Close does not return early, so the support flags below are still set for the
            // non-EtherCAT device on this call.
            if (WelredexSys.Device == null) return;
            if (WelredexSys.Device.DeviceType != DevType.EtherCAT) Close();

            isSupportMisConnect = WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.MisConnectCheck);
            isSupportDcDelay = WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.DcDelayCheck);

            rbBtnMisLink.Enabled = isSupportMisConnect;
            rbBtnDcDelay.Enabled = isSupportDcDelay;
        }
        #endregion

        #region Event
        /// <summary>
        /// Opens the setup dialog over a screen-sized, half-transparent black form that dims
        /// everything behind it. The dimming form closes itself when the dialog starts closing.
        /// </summary>
        private void rbMenu_OrbClicked(object sender, EventArgs e)
        {
            Form overlay = new Form();
            try
            {
                // The overlay covers only the primary screen's bounds. On a multi-monitor setup
                // the other screens stay undimmed.
                overlay.Size = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                overlay.FormBorderStyle = FormBorderStyle.None;
                overlay.BackColor = Color.Black;
                overlay.Opacity = 0.5;
                overlay.TopMost = false;
                overlay.ShowInTaskbar = false;

                formConfig_Setup = new formConfig_Setup(this)
                {
                    StartPosition = FormStartPosition.CenterScreen,
                    TopMost = true,
                };
                // This handler is the only thing that closes the overlay after a successful Show.
                // If it were removed, the dimming form would stay open.
                formConfig_Setup.FormClosing += (s, ex) => overlay.Close();

                overlay.Show();
                formConfig_Setup.Show();
            }
            catch (Exception ex)
            {
                // On failure the overlay is closed so that no dimmed, ownerless form is left on
                // screen. The exception is logged and not rethrown.
                if (overlay != null)
                    overlay.Close();
                Log.Add(new LogInfo("Main", "rbMenu_OrbClicked", ex));
            }
        }

        /// <summary>
        /// Shared click handler for both slave trees, tvwSlave and tvwSlave_Comp. Selecting in one
        /// tree clears the selection in the other, so only one slave is ever current.
        /// </summary>
        private void tvwSlave_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if ((sender as TreeView).Name.Equals("tvwSlave"))
                tvwSlave_Comp.SelectedNode = null;
            else
                tvwSlave.SelectedNode = null;

            // When the user leaves a node whose slave has not finished scanning, that node is
            // marked red and bold so it stays visible as incomplete.
            if (prvNode != null && !(prvNode.Tag as SlaveInfo).isScanCompt)
            {
                prvNode.ForeColor = Color.Red;
                prvNode.NodeFont = new Font(this.Font, FontStyle.Bold);
            }

            curNode = e.Node;

            // A node with no SlaveInfo tag is recorded as curNode but changes nothing else, and
            // prvNode is not updated for it either.
            if (curNode.Tag == null)
                return;

            curSlave = curNode.Tag as SlaveInfo;
            // The Slot Info button is only usable for a slave that has at least one slot entry.
            rbBtnSlotInfo.Enabled = curSlave.slotInfos.slotInfoList != null && curSlave.slotInfos.slotInfoList.Count > 0;


            SlaveChanged?.Invoke(curSlave, null);
            // In Topology mode UpdateForm is skipped here. That view is refreshed by t_Topology,
            // which ModeChange starts when Topology mode is entered.
            if (mode != ConfigMode.Topology)
                UpdateForm();

            prvNode = e.Node;
        }

        /// <summary>
        /// Refreshes the child form of the current mode. Before that, it makes sure the manager has
        /// a slave list for `net` and that some slave is selected.
        /// </summary>
        public void UpdateForm()
        {
            // If the current net has no list, the whole manager is cleared and reseeded with an
            // empty list for each EtherCAT device. This discards the lists of every other network
            // as well. After it, t[net] exists only when `net` is an EtherCAT device ID.
            if (!LazySingleTone<SlaveManager>.t.DicSlave.ContainsKey(net))
            {
                LazySingleTone<SlaveManager>.t.Clear();
                WelredexSys.Devices.Where(x => x.DeviceType == DevType.EtherCAT).ToList().ForEach(x => LazySingleTone<SlaveManager>.t.Add(x.ID, new List<SlaveInfo>()));
            }

            if (curSlave == null)
            {
                // With no selection, the first slave of the network becomes current. An empty list
                // leaves curSlave null.
                if (LazySingleTone<SlaveManager>.t[net].Count > 0)
                    curSlave = LazySingleTone<SlaveManager>.t[net][0];
            }
            else
                rbBtnSlotInfo.Enabled = (curSlave.slotInfos.slotInfoList != null && curSlave.slotInfos.slotInfoList.Count > 0);

            switch (mode)
            {
                case ConfigMode.Topology:
                    // CreateForm runs only once after a network change and not on every refresh.
                    // The flag is cleared right after so that later refreshes only call
                    // UpdateForm.
                    if (isTopolChanged)
                    {
                        formTopology.CreateForm();
                        isTopolChanged = false;
                    }
                    formTopology.UpdateForm();
                    break;
                case ConfigMode.NetInfo:
                    formNetInfo.UpdateForm();
                    break;
                case ConfigMode.SlaveInfo:
                    formSlaveInfo.UpdateForm();
                    break;
                case ConfigMode.ProcessData:
                    if (LazySingleTone<SlaveManager>.t != null)
                        formProcessData.UpdateForm();
                    break;
                case ConfigMode.SlotInfo:

                    // If the selected slave has no slots, Slot Info mode cannot show anything, so
                    // the Topology button is clicked to switch modes through ModeChange.
                    if (rbBtnSlotInfo.Enabled)
                    {
                        formSlot.UpdateForm();
                    }
                    else
                    {
                        rbBtnTopology.PerformClick();
                    }
                    break;
                case ConfigMode.IoMap:
                    if (LazySingleTone<SlaveManager>.t != null)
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

        /// <summary>
        /// Runs LoadXml on a thread-pool thread so the UI stays responsive. The ribbon buttons stay
        /// disabled until the load task completes, and they are re-enabled through BeginInvoke
        /// because ribbon items must be changed on the UI thread.
        /// </summary>
        private void Upload()
        {
            // The slave tree is cleared and rebuilt from the slaves as the master keeps them:
            // LoadXml without a scan leaves the configured slave count as it is.
            SetButtonOnScan(true);
            tvwSlave.Nodes.Clear();
            // Wait blocks only the pool thread. If LoadXml throws, the exception surfaces inside
            // the work item and the BeginInvoke that re-enables the buttons is not reached.
            ThreadPool.QueueUserWorkItem(x => { LoadXml(false).Wait(); BeginInvoke(new Action(() => SetButtonOnScan(false))); });
        }

        /// <summary>
        /// Disables every item on every panel of the main ribbon tab while a scan or load runs and
        /// enables them again afterwards. The progress bar panel is shown or collapsed to match,
        /// unless isPgbarShow is false.
        /// </summary>
        private void SetButtonOnScan(bool isStart, bool isPgbarShow = true)
        {
            rbTabMain.Panels.ForEach(p => p.Items.ForEach(b => b.Enabled = !isStart));
            if (isPgbarShow)
                scBar.Panel1Collapsed = !isStart;
        }

        /// <summary>
        /// Ends the configurator session in order: it restores the pre-scan configuration if
        /// needed, stops the child timers, closes the child forms, and then hands control back by
        /// unsubscribing InitForm, clearing AppState.IsLoading and restarting the event timer.
        /// </summary>
        private void formConfig_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SlaveCount_org above zero means a scan replaced the configuration earlier. Without a
            // finished download, the original slave count and slave lists are put back, and the
            // stored .cec file is downloaded to the master again.
            if (SlaveCount_org > 0 && !isDownloadCompt)
            {
                // restore the configuration stored by Scan
                SafeNativeMethods.ecNet_SetCfgSlaveCount(net, SlaveCount_org, ref errorCode);
                LazySingleTone<SlaveManager>.t.CopyFrom(dicSlave_org);

                int devIdx = SafeNativeMethods.ecNet_GetDevIdx(net);
                int locNetIdx = SafeNativeMethods.ecNet_GetLocNetIdx(net);

                // The file name is built from the device index and the local network index. Device
                // 0, net 1 gives CEcatNetCfg_0_1.cec in the system directory.
                string filePath = string.Format(@"{0}\CEcatNetCfg_{1}_{2}.cec", Environment.SystemDirectory
                                                                              , devIdx, locNetIdx);

                SafeNativeMethods.ecCfgFile_Download(filePath, devIdx, locNetIdx, ref errorCode);
            }

            if (formTopology != null)
                formTopology.t_Topology.Stop();

            if (formNetInfo != null)
                formNetInfo.t_Config.Stop();

            // Gives any timer callback already running a moment to finish after Stop, before its
            // form is closed.
            Thread.Sleep(20);

            if (formTopology != null)
                formTopology.Close();

            if (formNetInfo != null)
                formNetInfo.Close();

            if (formSlaveInfo != null)
                formSlaveInfo.Close();

            if (formProcessData != null)
                formProcessData.Close();

            if (formSlot != null)
                formSlot.Close();

            WelredexSys.deviceNumberChangeEvent -= InitForm;
            AppState.IsLoading = false;
            EventManager.T.TimerStart();
        }

        /// <summary>
        /// Serializes the whole SlaveManager, with every network's slave lists, into a .cpf file
        /// the user chooses. Cancelling the dialog writes nothing.
        /// </summary>
        private void rbBtnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg;
            dlg = new SaveFileDialog();

            dlg.Filter = "DRAMERIX EtherCAT Configuration File |*.cpf";
            dlg.FileName = "ConfigData.cpf";
            dlg.InitialDirectory = string.Format(@"{0}\ProjectData", Application.StartupPath);
            dlg.Title = "Save The Config Project File";

            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string sTempFilename = dlg.FileName.ToString();

            LazySingleTone<SlaveManager>.t.Serialize(sTempFilename);
        }

        /// <summary>
        /// Loads either a native .cec file, which is compared against the scanned slaves, or a
        /// serialized .cpf file, which replaces the manager's contents. The tree and the current
        /// view are then rebuilt for the selected net.
        /// </summary>
        private void rbBtnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = " Open The Configuration File";
            dlg.InitialDirectory = string.Format(@"{0}\Logs\Config", Application.StartupPath);
            dlg.Filter = "DRAMERIX EtherCAT Configuration File |*.cpf" + "|" + "DRAMERIX EtherCAT Configuration File |*.cec";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string filePath = dlg.FileName.ToString();

            FileInfo file = new FileInfo(filePath);
            // The extension test is case-sensitive. A file named with ".CEC" or ".CPF" matches
            // neither branch, and only the tree rebuild below runs.
            if (file.Extension.Equals(".cec"))
                LoadFromECS(filePath);

            if (file.Extension.Equals(".cpf"))
            {
                LazySingleTone<SlaveManager>.t.Deserialize(filePath);
            }

            // t[net] is used directly, which needs the manager to already hold a list for the
            // current network.
            MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);
            UpdateForm();
        }

        /// <summary>
        /// Puts the network into INIT, scans the slaves and reads the .cec file as one binary
        /// image. The image holds a file header, then the net configuration, then the output and
        /// input log-memory section records, then one TEcSlaveCfg per slave. The loop then checks
        /// each slave's vendor and product code against the scanned list, and the user decides for
        /// each mismatch whether to go on.
        /// </summary>
        private void LoadFromECS(string filePath)
        {
            var alState = SafeNativeMethods.ecNet_GetAlState(net, ref errorCode);
            if (alState != SafeNativeMethods.EEcAlState.INITIAL)
            {
                // The 500 ms pause after the INIT request gives the slaves time to change state
                // before the scan below.
                SafeNativeMethods.ecNet_SetAlState(net, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);
                Log.Add(new LogInfo("Config", "ecNet_SetAlState", string.Format("netID : {0}, alState : {1}", net, SafeNativeMethods.EEcAlState.INITIAL), errorCode, LogLevel.CMD));
                Thread.Sleep(500);
            }

            int devIndex = SafeNativeMethods.ecNet_GetDevIdx(net);

            // The file check comes after the state change, so a missing file still leaves the
            // network in INIT.
            if (!File.Exists(filePath))
            {
                Log.Add(new LogInfo(this.Text, "Load", "File not found", LogLevel.INFO));
                return;
            }

            // The scan result holds the number of slaves found. It is compared below with the
            // slave count stored in the file.
            uint retValue = SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);

            byte[] rawNetCfg_temp = File.ReadAllBytes(filePath);

            //File Header Cfg
            SafeNativeMethods.TCfgFileHeader _fileHeader = new SafeNativeMethods.TCfgFileHeader()
                                                               {
                                                                   version = new SafeNativeMethods.TCfgFileHeader.Version(),
                                                                   info = new SafeNativeMethods.TCfgFileHeader.Info()
                                                               };

            _fileHeader.version.Major = 1;
            _fileHeader.version.Minor = 2;
            _fileHeader.info.DevIdx = (ushort)(devIndex);
            _fileHeader.info.LcaNetIdx = (ushort)(net);

            // `_sizeFile` serves as the read offset into the file bytes. It starts just past the
            // header, which is skipped without being parsed.
            int _sizeFile = Marshal.SizeOf(typeof(SafeNativeMethods.TCfgFileHeader));
            int _sizeNetCfg = Marshal.SizeOf(typeof(SafeNativeMethods.TEcNetConfig));

            IntPtr netCfg_DestTemp = Marshal.AllocHGlobal(_sizeNetCfg);
            // Copies exactly one TEcNetConfig worth of bytes from that offset into unmanaged
            // memory so that PtrToStructure can lay the struct out. The file must be at least
            // header plus config long, or Marshal.Copy throws.
            Marshal.Copy(rawNetCfg_temp, _sizeFile, netCfg_DestTemp, _sizeNetCfg);
            SafeNativeMethods.TEcNetConfig netCfg_Temp = (SafeNativeMethods.TEcNetConfig)Marshal.PtrToStructure(netCfg_DestTemp, typeof(SafeNativeMethods.TEcNetConfig));

            Marshal.FreeHGlobal(netCfg_DestTemp);

            // Moves the offset past the net configuration and then past each section record. With
            // header H, config N, two output sections and one input section of S bytes each, the
            // first slave record starts at H + N + 3S.
            _sizeFile += _sizeNetCfg;

            for (int i = 0; i < netCfg_Temp.NumOutpdoLogSects; i++)
                _sizeFile += Marshal.SizeOf(typeof(SafeNativeMethods.TEcLogMemSectCfg));

            for (int i = 0; i < netCfg_Temp.NumInpdoLogSects; i++)
                _sizeFile += Marshal.SizeOf(typeof(SafeNativeMethods.TEcLogMemSectCfg));

            // check the number of slave ( load VS scan )
            if (netCfg_Temp.NumSlaves != retValue)
            {
                Log.Add(new LogInfo(this.Text, "Load", "Laod된 Slave 수와 Scan된 Slave 수가 다릅니다.", LogLevel.INFO));
                return;
            }

            //Slave Config Configuration Load
            List<SafeNativeMethods.TEcSlaveCfg> slaveCfgList_temp = new List<SafeNativeMethods.TEcSlaveCfg>();
            bool isApply = false;
            for (ushort c = 0; c < netCfg_Temp.NumSlaves; c++)
            {
                _sizeNetCfg = Marshal.SizeOf(typeof(SafeNativeMethods.TEcSlaveCfg));

                IntPtr netCfg = Marshal.AllocHGlobal(_sizeNetCfg);
                Marshal.Copy(rawNetCfg_temp, _sizeFile, netCfg, _sizeNetCfg);
                SafeNativeMethods.TEcSlaveCfg slaveCfg_org = (SafeNativeMethods.TEcSlaveCfg)Marshal.PtrToStructure(netCfg, typeof(SafeNativeMethods.TEcSlaveCfg));

                slaveCfgList_temp.Add(slaveCfg_org);

                Marshal.FreeHGlobal(netCfg);

                // With no slave manager there is nothing to compare against. The user is asked
                // once whether to go on, and isApply records that answer.
                if (LazySingleTone<SlaveManager>.t == null && !isApply)
                {
                    string strLogMsg = "SCAN 이 수행되지 않아 Slave의 정보 비교가 되지 않습니다";
                    Log.Add(new LogInfo(this.Text, "Load", strLogMsg, LogLevel.INFO));
                    if (MessageBox.Show(strLogMsg + "\r\n 진행하겠습니까?", "Error", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                    isApply = true;
                }
                else
                {
                    // Vendor and product codes are checked one after the other. Each mismatch is
                    // logged, and the user can cancel, which ends the whole load at that slave.
                    if (slaveCfg_org.VendId != LazySingleTone<SlaveManager>.t[net][c].slaveCfg.VendId)
                    {
                        string strLogMsg = string.Format("Slave {0} : Laod 된 Slave의 VendID({1:X4})와 Scan된 Slave의 VendID({2:X4}) 가 다릅니다.", c, slaveCfgList_temp[c].VendId, LazySingleTone<SlaveManager>.t[net][c].slaveCfg.VendId);
                        Log.Add(new LogInfo(this.Text, "Load", strLogMsg, LogLevel.INFO));
                        if (MessageBox.Show(strLogMsg + "\r\n 진행하겠습니까?", "Error", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            return;
                    }
                    if (slaveCfg_org.ProdCode != LazySingleTone<SlaveManager>.t[net][c].slaveCfg.ProdCode)
                    {
                        string strLogMsg = string.Format("Slave {0} : Laod 된 Slave의 ProdCode({1:X4})와 Scan된 Slave의 ProdCode({2:X4}) 가 다릅니다.", c, slaveCfgList_temp[c].ProdCode, LazySingleTone<SlaveManager>.t[net][c].slaveCfg.ProdCode);
                        Log.Add(new LogInfo(this.Text, "Load", strLogMsg, LogLevel.INFO));
                        if (MessageBox.Show(strLogMsg + "\r\n 진행하겠습니까?", "Error", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            return;
                    }
                }
                _sizeFile += _sizeNetCfg;
            }
        }

        /// <summary>
        /// Runs the pre-download checks in order and stops at the first that fails. It requires
        /// every module to be in INIT, no device configuration error, either no slave configuration
        /// errors or the user's approval of them, and, if change notification is on, confirmation
        /// when a stored configuration file already exists. Only then is RunDownload called.
        /// </summary>
        private void rbBtnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns the modules that are not in INIT. The 2000 passed in is handed to
                // CheckInitState as is.
                List<int> initState = CheckInitState(2000);
                if (initState.Count > 0)
                {
                    string message = "다음 모듈의 AlStatus가 Initial이 아닙니다. 모듈 전원 재투입 후 진행 하시기 바랍니다.\r\n" + string.Join(",", initState);
                    MessageBox.Show(message);
                    return;
                }

                if (IsDeviceConifgError())
                {
                    // A device-level error shows the scan result form with its OK button hidden,
                    // so the download cannot go ahead from there.
                    formError.IsOkInVisible = false;
                    rbBtnScanResult.PerformClick();
                    return;
                }

                bool hasConfigError = LazySingleTone<SlaveManager>.t[net].Exists(x => x.configError.Count > 0);
                if (hasConfigError)
                {
                    // Slave-level errors show the same form with OK visible. The download goes on
                    // only if `dialogResult` is OK after that form has been handled.
                    formError.IsOkInVisible = true;
                    rbBtnScanResult.PerformClick();

                    if (dialogResult != DialogResult.OK)
                        return;
                }

                if (AppSetup.t.platforms.EtherCAT.Config.ChangeNotification)
                {
                    int devIdx = SafeNativeMethods.ecNet_GetDevIdx(net);
                    int locNetIdx = SafeNativeMethods.ecNet_GetLocNetIdx(net);
                    string filePath_refer = string.Format(@"{0}\CEcatNetCfg_{1}_{2}.cec", Environment.SystemDirectory, devIdx, locNetIdx);
                    string filePath_org = string.Format(@"{0}\COMIZOA\\CEcatNetCfg_{1}_{2}.cec", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), devIdx, locNetIdx);

                    // The confirmation appears if either the system-directory file or the per-user
                    // application data file exists for this device and net index pair.
                    if ( File.Exists(filePath_refer) || File.Exists(filePath_org))
                    {
                        formConfig_ChangeNoti frm = new formConfig_ChangeNoti(this);

                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            Log.Add(new LogInfo(this.Text, "DOWNLOAD", "Cancelled"));
                            return;
                        }
                    }
                }
                RunDownload();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "DOWNLOAD", ex));
            }
        }

        /// <summary>
        /// Only slaves with profile 402 are examined. Multi-axis layout is inferred from the Rx
        /// PDOs assigned to sync managers, using the index step between consecutive PDOs as the
        /// per-axis offset.
        /// </summary>
        private void GetMultiAxisInfo(SlaveInfo si)
        {
            if (si.ProfileNo != 402) return;

            // AxisCount always restarts at 1, so a slave that returns early below is treated as
            // single-axis.
            si.slaveCfg.AxisCount = 1;      // initial

            List<SafeNativeMethods.TPdoAttr> RxSm = si.pdoInfo.Rx.ToList().FindAll(rx => rx.IsSm);

            if (RxSm.Count < 2) return;

            // A step smaller than 16 between the first two Rx PDOs counts as one axis, and the
            // method returns.
            if (RxSm[1].Index - RxSm[0].Index < 16) return;

            if (RxSm != null && RxSm.Count > 1)
            {
                si.IsSlaveAxisInfoExist = true;
                si.slaveAxisInfo.IsMultiAxes = 1;

                // For PDOs at 0x1600 and 0x1610 the step is 16. That gives MaxMapIdxOfs 255, Mask
                // 240 (0xF0) and Shift 4, so the axis number sits in the high nibble of the
                // mapping index offset.
                int _pdoMapOffset = RxSm[1].Index - RxSm[0].Index;

                if (_pdoMapOffset == 1)
                {
                    si.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 15;
                    si.slaveAxisInfo.pdoM2Axis.Mask = 15;       
                    si.slaveAxisInfo.pdoM2Axis.Shift = 0;
                }
                else if (_pdoMapOffset ==16)
                {
                    si.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 255;
                    si.slaveAxisInfo.pdoM2Axis.Mask = 240;
                    si.slaveAxisInfo.pdoM2Axis.Shift = 4;
                }

                si.slaveAxisInfo.pdoM2Axis.BaseMapIdxOfs = 0;
                // The SDO offset per axis is the difference between the first entry indexes of the
                // first two PDOs. For entries 0x6040 and 0x6840 it is 0x800.
                si.slaveAxisInfo.SdoIdxOfs = (ushort)(RxSm[1].Entry[0].Index - RxSm[0].Entry[0].Index);

                // Every consecutive pair whose index step equals the first step adds one axis. For
                // 0x1600, 0x1610 and 0x1620 that gives AxisCount 3, and any irregular step is
                // simply not counted.
                for (int i = 0; i < RxSm.Count - 1; i++)
                    if ((RxSm[i + 1].Index - RxSm[i].Index) == _pdoMapOffset)
                        si.slaveCfg.AxisCount++;

                // A slave with slot entries gets 0xF010 as the object to read for the slot scan.
                if (si.slotInfos.slotInfoList != null && si.slotInfos.slotInfoList.Count> 0)
                    si.slaveAxisInfo.SlotScanObject = 0xF010;
            }
        }
        #endregion

        #region Etc
        /// <summary>
        /// Switches the visible child form according to the pressed ribbon button's text, which
        /// must parse to a ConfigMode. isReady stays false for the whole switch, and the finally
        /// block sets it back to true even after an early return or an exception.
        /// </summary>
        private void ModeChange(object sender, EventArgs e)
        {
            try
            {
                isReady = false;

                mode = EnumHelper.ToEnum<ConfigMode>((sender as RibbonButton).Text);
                // Pressing the button of the active mode changes nothing. prvMode is only updated
                // once a switch has succeeded.
                if (mode == prvMode) return;

                // Only Topology and NetInfo have periodic timers, so only those are stopped when
                // their mode is left. The other modes need no teardown.
                switch (prvMode)
                {
                    case ConfigMode.Topology:
                        formTopology.t_Topology.Stop();
                        break;
                    case ConfigMode.NetInfo:
                        formNetInfo.t_Config.Stop();
                        break;
                    case ConfigMode.SlaveInfo:
                        break;
                    case ConfigMode.ProcessData:
                        break;

                }

                switch (mode)
                {
                    case ConfigMode.Topology:
                        formTopology.Show();
                        formTopology.BringToFront();
                        formTopology.t_Topology.Start();

                        break;
                    case ConfigMode.NetInfo:
                        formNetInfo.Show();
                        formNetInfo.BringToFront();
                        formNetInfo.UpdateForm();
                        formNetInfo.t_Config.Start();
                        break;
                    case ConfigMode.SlaveInfo:
                        formSlaveInfo.Show();
                        formSlaveInfo.BringToFront();
                        formSlaveInfo.UpdateForm();
                        break;
                    case ConfigMode.ProcessData:
                        formProcessData.Show();
                        formProcessData.BringToFront();
                        break;
                    case ConfigMode.SlotInfo:
                        formSlot.Show();
                        formSlot.BringToFront();
                        break;
                    case ConfigMode.IoMap:
                        formIoMap.Show();
                        formIoMap.BringToFront();
                        break;
                    case ConfigMode.ESI:
                        formESI.Show();
                        formESI.BringToFront();
                        break;
                }

                // prvMode is recorded before UpdateForm, so the next switch knows which timer to
                // stop.
                prvMode = mode;
                UpdateForm();
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "ModeChange", ex));
            }
            finally
            {
                isReady = true;
            }
        }

        /// <summary>
        /// Rebuilds a slave tree from a slave list and can be called from any thread: every control
        /// change goes through Invoke when needed. The target decides which count label is set.
        /// Scan marks, the parent cursor and the redundancy flag are reset before building, and
        /// NodeCheck runs afterwards.
        /// </summary>
        public void MakeSlaveList(List<SlaveInfo> slaveInfoList, TreeView target)
        {
            if (target.InvokeRequired)
                target.Invoke(new Action(()=> target.Nodes.Clear()));
            else
                target.Nodes.Clear();

            // A null list leaves the tree empty and keeps the labels as they were.
            if (slaveInfoList == null) return;

            if (target == tvwSlave)
            {
                if (lblSlaveCount.InvokeRequired)
                    lblSlaveCount.Invoke(new Action(() => lblSlaveCount.Text = slaveInfoList.Count.ToString()));
                else
                    lblSlaveCount.Text = slaveInfoList.Count.ToString();
            }
            else
            {
                if (lblSlaveCount_Comp.InvokeRequired)
                    lblSlaveCount_Comp.Invoke(new Action(() => lblSlaveCount_Comp.Text = slaveInfoList.Count.ToString()));
                else
                    lblSlaveCount_Comp.Text = slaveInfoList.Count.ToString();
            }

            if (lblSlave.InvokeRequired)
                lblSlave.Invoke(new Action(() => lblSlave.ForeColor = Color.Black));
            else
                lblSlave.ForeColor = Color.Black;

            slaveInfoList.ForEach(x => x.isScaned = false);
            // masterNode is the current parent node for the tree builders. It has to start as null
            // so the first slave becomes a root node.
            masterNode = null;
            // With any redundant slave present, the builders create their nodes unchecked.
            hasRedundancy = slaveInfoList.Exists(x => x.isRedundancy);
            formTopology.GetTopolInfo();

            // Sorting by address builds from SortedSlaveList and ignores the list passed in, which
            // is then only used for the count and the flags above.
            if (IsSortByAddress)
                MakeList_Default(SortedSlaveList, target);
            else
                MakeList_Index(slaveInfoList, target);

            NodeCheck();
        }

        /// <summary>
        /// Forwards to MakeSlaveList on the UI thread. From another thread it uses BeginInvoke, so
        /// it returns before the tree has been built.
        /// </summary>
        public void MakeList(List<SlaveInfo> slaveInfoList, TreeView target)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new Action(()=>MakeSlaveList(slaveInfoList, target)));
            else
                MakeSlaveList(slaveInfoList, target);
        }

        /// <summary>
        /// Builds a nested tree that mirrors the cabling when tree view is on, and otherwise a flat
        /// default list. A stack holds the open hubs and couplers. masterNode is the node that new
        /// slaves are attached to, and each hub's linkCount counts how many of its outgoing
        /// branches have ended. When that count reaches miiCount_LinkedOut the hub is popped and
        /// its parent becomes the attach point again.
        /// </summary>
        public void MakeList_Index(List<SlaveInfo> slaveInfoList, TreeView target)
        {
            try
            {
                if (AppSetup.t.platforms.EtherCAT.Config.IsViewAsTree)
                {
                    Stack<SlaveNode> SlaveStack = new Stack<SlaveNode>();
                    foreach (SlaveInfo si in slaveInfoList)
                    {
                        SlaveNode node = new SlaveNode()
                        {
                            Name = si.ToString(),
                            Text = string.Format("#{0:00}  {1}", si.Index, si),
                            ToolTipText = si.NodeName,
                            Tag = si,
                            ForeColor = Color.Black,
                            Checked = !hasRedundancy,
                            ImageIndex = LazySingleTone<ImageManager>.t[si.ProductCode],
                        };

                        // A slave becomes a root node only when no parent is open. Everything else
                        // is attached under masterNode.
                        if (masterNode == null && SlaveStack.Count == 0)
                        {
                            if (target.InvokeRequired)
                                target.Invoke(new Action(() => target.Nodes.Add(node)));
                            else
                                target.Nodes.Add(node);
                        }
                        else
                        {
                            if (target.InvokeRequired)
                                target.Invoke(new Action(() => masterNode.Nodes.Add(node)));
                            else
                                masterNode.Nodes.Add(node);
                        }

                        // A hub that follows another hub counts as one finished branch of the
                        // current parent.
                        if (si.isHub)
                        {
                            if (si.Index > 0 && slaveInfoList[si.Index - 1].isHub && masterNode != null)
                                masterNode.linkCount += 1;

                            // A hub with linked outgoing ports opens a new level, and the slaves
                            // after it are attached under it.
                            if (si.portInfo.miiCount_LinkedOut > 0)
                            {
                                SlaveStack.Push(node);
                                masterNode = node;
                            }
                            else
                            {
                                // The loop has no increment because each Pop shrinks the stack. It
                                // ends on a break or when the stack is empty.
                                for (int i = 0; i < SlaveStack.Count; )
                                {
                                    if (si.portInfo.miiCount >= 3 && !si.portInfo[0].isMii)
                                    {
                                        if (si.portInfo.miiCount_LinkedOut == node.linkCount)
                                            masterNode = SlaveStack.Pop();
                                        else
                                            break;
                                    }
                                    else
                                        break;
                                }

                                // After unwinding, the attach point becomes the top of the stack,
                                // or the root when nothing is left open.
                                if (SlaveStack.Count == 0)
                                    masterNode = null;
                                else
                                    masterNode = SlaveStack.Peek();
                            }
                        }
                        else if (si.isCoupler)
                        {
                            // A coupler always opens a level, and later slaves nest under it until
                            // a slave marked IsEnd closes it.
                            SlaveStack.Push(node);
                            masterNode = node;
                        }
                        else if (masterNode != null && si.IsEnd)
                        {
                            SlaveInfo preSi = null;
                            if ((masterNode.Tag as SlaveInfo).isCoupler)
                            {
                                preSi = masterNode.Tag as SlaveInfo;

                                masterNode = SlaveStack.Pop();
                                if (SlaveStack.Count == 0)
                                    masterNode = null;
                                else
                                    masterNode = SlaveStack.Peek();

                                if (preSi.isRedundancy && masterNode != null)
                                    masterNode.linkCount += 1;
                            }

                            SlaveInfo lastOutPort = preSi ?? si;
                            if (lastOutPort.IsEnd)
                            {
                                // An ending branch under a hub adds 1 to its linkCount, or 2 if
                                // the branch is redundant. Once the count reaches the hub's linked
                                // outgoing ports, the hub itself is popped.
                                if (masterNode != null && (masterNode.Tag as SlaveInfo).isHub)
                                {
                                    masterNode.linkCount++;
                                    if (lastOutPort.isRedundancy)
                                        masterNode.linkCount += 1;

                                    SlaveInfo curInfo = masterNode.Tag as SlaveInfo;
                                    if (curInfo.portInfo.miiCount_LinkedOut <= masterNode.linkCount)
                                    {
                                        if (lastOutPort.IsEnd)
                                            masterNode = SlaveStack.Pop();
                                    }

                                    // Enclosing hubs whose third port is MII are popped in turn
                                    // while their own branch count is complete.
                                    for (int i = 0; i < SlaveStack.Count; )
                                    {
                                        curInfo = masterNode.Tag as SlaveInfo;
                                        if (curInfo.portInfo[2].isMii)
                                        {
                                            if (curInfo.portInfo.miiCount_LinkedOut == masterNode.linkCount)
                                                masterNode = SlaveStack.Pop();
                                            else
                                                break;
                                        }
                                        else
                                            break;
                                    }

                                    if (SlaveStack.Count == 0)
                                        masterNode = null;
                                    else
                                        masterNode = SlaveStack.Peek();
                                }
                            }
                        }
                        else
                        {
                            // A plain slave right before a hub closes two branches of the current
                            // hub at once, and complete hubs are then unwound as above.
                            if (si.Index < slaveInfoList.Count - 1 && slaveInfoList[si.Index + 1].isHub)
                            {
                                if (SlaveStack.Count > 0)
                                {
                                    if ((masterNode.Tag as SlaveInfo).isHub)
                                    {
                                        masterNode.linkCount += 2;
                                        for (int i = 0; i < SlaveStack.Count; )
                                        {
                                            SlaveInfo curInfo = masterNode.Tag as SlaveInfo;
                                            if (curInfo.portInfo.miiCount_LinkedOut == masterNode.linkCount)
                                                masterNode = SlaveStack.Pop();
                                            else
                                                break;
                                        }

                                        if (SlaveStack.Count == 0)
                                            masterNode = null;
                                        else
                                            masterNode = SlaveStack.Peek();
                                    }
                                }
                            }
                        }
                    }
                    // Expanding all nodes once at the end shows the whole cabling without the user
                    // having to open each level.
                    if (target.InvokeRequired)
                        target.Invoke(new Action(() => target.ExpandAll()));
                    else
                        target.ExpandAll();
                }
                else
                {
                    MakeList_Default(slaveInfoList, target);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building is logged, and the tree is left partly filled.
                Log.Add(new LogInfo(this.Text, "CreatList", ex));
            }
        }
        #endregion
    }
}

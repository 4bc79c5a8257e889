/*
 * Configures an EtherCAT network from a docked form and downloads the resulting configuration to
 * the device. The constructor builds the sub forms, restores saved options and selects the current
 * network, and disables the controls if any step throws. RunDownload hands the work to a
 * BackgroundWorker. StateMonitor_Down writes slave aliases to EEPROM unless the change is virtual,
 * assembles the configuration sections in a fixed order and downloads them. StateComplete_Down,
 * back on the UI thread, rebuilds PDO entry lists, saves the slave data and offers a reload.
 * SetEscdData builds the ESCD structure through InitEscdData and SetEscdSlaveData, which share the
 * escdSlaveIndex and cfgItemCount cursors.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static ElvaVia.EtherCAT.SafeNativeMethods;
using System.Drawing;
using AutoUpdaterDotNET;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using WeifenLuo.WinFormsUI.Docking;
using QualeRio.d;

#pragma warning disable 1591
namespace QualeRio.EtherCAT
{
    public partial class formConfig_Main : DockContent
    {
        #region Member Field(멤버변수)

        private Dictionary<SlaveInfo, List<int>> registFmmu = new Dictionary<SlaveInfo, List<int>>();

        /// <summary>
        /// Index into escd.Slave of the slave being built. SetEscdData resets it to 0 and advances
        /// it once per downloaded slave, and InitEscdData and SetEscdSlaveData write at this
        /// position.
        /// </summary>
        private int escdSlaveIndex = 0;
        /// <summary>
        /// Next free slot in the current slave's Item array. SetEscdData sets it to 0 for each
        /// slave, and SetEscdSlaveData advances it after filling one PDO.
        /// </summary>
        private int cfgItemCount = 0;

        public List<SlaveInfo> diList = new List<SlaveInfo>();
        public List<SlaveInfo> doList = new List<SlaveInfo>();
        public List<SlaveInfo> aiList = new List<SlaveInfo>();
        public List<SlaveInfo> aoList = new List<SlaveInfo>();

        /// <summary>
        /// Set true only as the last step of the constructor's try block; if it stays false, the
        /// finally block disables the form's controls.
        /// </summary>
        private bool isLoadSuccess = false;
        private bool isDownloadCompt = true;
        private List<ConfigError> deviceConfigError = new List<ConfigError>();

        private List<RibbonButton> modeList = new List<RibbonButton>();
        #endregion

        #region Member Property(멤버속성)

        /// <summary>
        /// INPUT 영역 논리적 시작 주소(EtherCAT)
        /// </summary>
        public ushort ecINPDO_BASE_LOGIC_ADDR = 10000;

        #endregion

        #region local field(지역변수)

        /// <summary>
        /// Shared out parameter of the native slave calls. Each call overwrites it, so it is
        /// checked right after the call it belongs to.
        /// </summary>
        private int errorCode = 0;
        private int pBuf = 0;
        /// <summary>
        /// Network ID used as the key into netInfo and SlaveManager; it stays 0 unless a device is
        /// present when the form is built.
        /// </summary>
        public int net = 0;
        public bool isReady = true;
        private int scannedCount = 0;
        private bool isSupportMisConnect = false;
        private bool isSupportDcDelay = false;
        /// <summary>
        /// When true, StateMonitor_Down skips writing aliases.
        /// </summary>
        private bool isVirtualChange = false;

        public ConfigMode mode = ConfigMode.Topology;
        private ConfigMode prvMode = ConfigMode.NONE;
        private SlaveNode masterNode = null;

        private bool hasRedundancy = false;
        private bool isSortByAddress = false;
        /// <summary>
        /// Starts true. Together with the IsDcMeasureOnDownloading setting it decides whether a
        /// download measures DC delay, and whether SetAlias scales its progress to 30 or 60
        /// percent.
        /// </summary>
        private bool isTopolChanged = true;
        private List<SlaveInfo> slaveList_prv = null;
        private DialogResult dialogResult = DialogResult.Cancel;

        private bool isChanging = false;
        private int changingIndex = 0;
        public List<SlaveInfo> changedList = new List<SlaveInfo>();

        #endregion

        private Dictionary<int, List<SlaveInfo>> slaveInfoList_Load = new Dictionary<int, List<SlaveInfo>>();

        private IContainer components = null;
        private uint SlaveCount_org = 0;

        public event EventHandler SlaveChanged;

        public formConfig_Main(frmMain pf)
        {
            try
            {
                // The stopwatch started here is read in the finally block to log how long
                // construction took.
                FileLog.sw.Start();
                InitializeComponent();

                // Each tree view is linked to the other, in both directions.
                tvwSlave.AddLinkedTreeView(tvwSlave_Comp);
                tvwSlave_Comp.AddLinkedTreeView(tvwSlave);

                this.pf = pf;
                InitNetInfo();

                scBar.Panel1Collapsed = true;
                scBar.SplitterDistance = 8;
                lblSlave.ForeColor = Color.White;

                // Sub forms are created before InitForm runs and before the ribbon click below.
                MakeSubForm();

                tvwSlave.ImageList = LazySingleTone<ImageManager>.t.ProdImageList;
                tvwSlave_Comp.ImageList = LazySingleTone<ImageManager>.t.ProdImageList;

                modeList.AddRange(new RibbonButton[] { rbBtnTopology, rbBtnNetInfo, rbBtnSlaveInfo, rbBtnProcessData, rbBtnSlotInfo });

                // The two sort buttons are set as opposites from the saved sort option. The custom
                // IO map button is shown only when that option is on.
                IsSortByAddress = AppSetup.t.platforms.EtherCAT.Config.IsSortbyAddress;
                rbBtnAddr.Checked = isSortByAddress;
                rbBtnIndex.Checked = !isSortByAddress;
                rbBtnIsIoMapCustom.Checked = AppSetup.t.platforms.EtherCAT.Config.IsIoMapCustom;
                rbBtnIoMapCustom.Visible = AppSetup.t.platforms.EtherCAT.Config.IsIoMapCustom;

                // InitForm runs now only if a device exists; the handler added below runs it again
                // whenever the device number changes.
                if (WelredexSys.Device != null) InitForm(null, null);
                rbBtnTopology.PerformClick();

                WelredexSys.deviceNumberChangeEvent += new EventHandler(InitForm);
                InitFromFile();

                if (WelredexSys.Device != null) net = WelredexSys.Device.ID;

                // netIndex is the position of the current device among the EtherCAT devices only,
                // in list order; if it is the second EtherCAT device, index 1 clicks the second
                // net item. A missing device gives -1 and nothing is clicked, and the count check
                // avoids indexing past the panel's items.
                int netIndex = WelredexSys.Devices.Where(x => x.DeviceType == DevType.EtherCAT).ToList().FindIndex(x => x.ID == net);
                if (netIndex >= 0 && rbPnlNet.Items.Count > netIndex) rbPnlNet.Items[netIndex].OnClick(null);

                isLoadSuccess = true;
            }
            catch (Exception e)
            {
                // The exception is logged, not rethrown, so the form is still created with
                // isLoadSuccess false.
                Log.Add(new LogInfo(this.Text, "formConfing", e));
            }
            finally
            {
                scCompare.Panel1Collapsed = true;
                // On failure every control is disabled and the close button is enabled, leaving
                // closing as the only action.
                if (!isLoadSuccess)
                {
                    ControlEnable.Enable(this.Controls, false);
                    CloseButton = true;
                }
                this.Invalidate();
                Debug.WriteLine(string.Format("formConfig_Main end : {0}", FileLog.sw.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// Nine sub forms are created with this form as owner, but only seven are placed in
        /// scMain.Panel2; the module change and scan error forms are not added there.
        /// </summary>
        private void MakeSubForm()
        {
            formTopology = new formConfig_Topology(this);
            formNetInfo = new formConfig_NetInfo(this);
            formSlaveInfo = new formConfig_SlaveInfo(this);
            formProcessData = new formConfig_ProcessData(this);
            formSlot = new formConfig_Slot(this);
            formIoMap = new formConfig_IoMap(this);
            formESI = new formConfig_EsiView(this);
            formModuleChange = new formConfig_ModuleChange(this);
            formError = new formConfig_ScanError(this);
            // Closing the scan error form unchecks its ribbon button, so the button matches the
            // form's state.
            formError.FormClosing += (s, ex) => rbBtnScanResult.Checked = false;

            scMain.Panel2.Controls.Add(formTopology);
            scMain.Panel2.Controls.Add(formNetInfo);
            scMain.Panel2.Controls.Add(formSlaveInfo);
            scMain.Panel2.Controls.Add(formProcessData);
            scMain.Panel2.Controls.Add(formSlot);
            scMain.Panel2.Controls.Add(formIoMap);
            scMain.Panel2.Controls.Add(formESI);
        }

        /// <summary>
        /// Appends one AiChanMap entry per analog input channel of the slave's SM-assigned Tx PDOs.
        /// Entries go at the current network's AiChanMapCnt, which keeps rising across calls and
        /// also gives each entry its GlobalCh. ChAddrOffset and BitAddrOffset are bit counters
        /// added to startAddrOfMap: non-AI PDO sizes go to the first, channel bits to the second.
        /// </summary>
        private void SetAiChMap(SlaveInfo slave, uint startAddrOfMap)
        {
            //가변 크기 맵핑 PDO를 위한 변수 설정
            ushort ChAddrOffset = 0;
            ushort BitAddrOffset = 0;
            foreach (var pdo in slave.pdoInfo.Tx.ToList().Where(p => p.IsSm))
            {
                //Data Object IoType: 1(DO-Control) / 2(DO-Status) / 3(AI)
                if (pdo.IoType == 3)
                {
                    int valueSize = 0;

                    uint FixedStartBit = 0;
                    var entry_All = pdo.Entry.ToList();
                    // The value entry is the first one whose name contains VALUE or AI. FindAll
                    // returns an empty list rather than null, so the count test decides the
                    // branch.
                    var r = entry_All.FindAll(x => !String.IsNullOrEmpty(x.Name) && (x.Name.ContainsEx("VALUE") || x.Name.ContainsEx("AI")));
                    if (r != null && r.Count > 0)
                    {
                        valueSize = r[0].BitLen;
                        // Uses the same match as r, so idx is r[0]'s position and FixedStartBit
                        // counts the bits of the entries before it.
                        int idx = pdo.Entry.ToList().FindIndex(e => !String.IsNullOrEmpty(e.Name) && (e.Name.ContainsEx("VALUE") || e.Name.ContainsEx("AI")));
                        FixedStartBit = (uint)pdo.Entry.Take(idx).Sum(e => e.BitLen);
                    }
                    else
                    {
                        // Without a named value entry the widest entry is taken as the value; Max
                        // throws InvalidOperationException when the PDO has no entries.
                        valueSize = entry_All.Max(x => x.BitLen);
                        int idx = pdo.Entry.ToList().FindIndex(e => e.BitLen == valueSize);
                        FixedStartBit = (uint)pdo.Entry.Take(idx).Sum(e => e.BitLen);
                    }

                    // Channels are 16-bit words rounded up, so a 24-bit PDO gives 2. The PDO
                    // counts as fixed data only when the value is the first entry and there is one
                    // entry per word. Then every 16 bits make a channel; otherwise the whole PDO
                    // is one channel.
                    int channelCount = (pdo.Size >> 4) + (pdo.Size % 16 > 0 ? 1 : 0);
                    bool isFixedData = (FixedStartBit == 0 && channelCount == pdo.Entry.Length);
                    channelCount = isFixedData ? pdo.Size / 16 : 1;

                    // Example: startAddrOfMap 100, both offsets 0, and four 16-bit AI entries in a
                    // 64-bit PDO give four channels at 100, 102, 104 and 106. A PDO of an 8-bit
                    // status and a 16-bit VALUE is not fixed and gives one channel at 101.
                    for (int ch = 0; ch < channelCount; ch++)
                    {
                        // The map array must already have room for this index; chIndex is the
                        // network-wide count, not a per-slave one.
                        ushort chIndex = netInfo[net].chInfo.AiChanMapCnt;
                        netInfo[net].chInfo.AiChanMap[chIndex].StaLogAddr = (ushort)(startAddrOfMap + (ChAddrOffset >> 3) + (BitAddrOffset >> 3) + (FixedStartBit >> 3));
                        BitAddrOffset += (isFixedData) ? (ushort)valueSize : (ushort)entry_All.Sum(x => x.BitLen);
                        netInfo[net].chInfo.AiChanMap[chIndex].StaLogBit = BitAddrOffset & 0x07u;
                        netInfo[net].chInfo.AiChanMap[chIndex].SlvIdx = slave.Index;
                        netInfo[net].chInfo.AiChanMap[chIndex].BitLength = (uint)valueSize;
                        netInfo[net].chInfo.AiChanMap[chIndex].IsSlot = (uint)(slave.IsSlotModule ? 1 : 0);
                        // For slot modules, SlotIndex is this PDO's position in the full Tx list,
                        // which also counts PDOs that are not SM-assigned.
                        netInfo[net].chInfo.AiChanMap[chIndex].SlotIndex = (uint)(slave.IsSlotModule ? slave.pdoInfo.Tx.ToList().IndexOf(pdo) : 0);
                        netInfo[net].chInfo.AiChanMap[chIndex].GlobalCh = (uint)chIndex;
                        netInfo[net].chInfo.AiChanMapCnt++;
                    }
                    // For a fixed PDO, the bits of entries not matched by r are added here; 64
                    // total bits minus 64 matched adds 0.
                    if (isFixedData) ChAddrOffset += (ushort)((entry_All.Sum(x => x.BitLen) - r.Sum(x => x.BitLen)));
                }
                else
                {
                    // A non-AI PDO only shifts the position of later channels by its size.
                    ChAddrOffset += (ushort)pdo.Size;
                }
            }
        }

        #region Event Hander(이벤트 핸들러)

        /// <summary>
        /// Stops the event timer and starts a new BackgroundWorker for the download.
        /// StateComplete_Down restarts the timer only when the user declines the reload after a
        /// success.
        /// </summary>
        private void RunDownload()
        {
            EventManager.T.TimerStop();
            SetButtonOnScan(true, true);

            pgbProcess.Maximum = 100;
            pgbProcess.Value = 0;

            this.worker_Down = new BackgroundWorker();
            this.worker_Down.WorkerReportsProgress = true;
            this.worker_Down.WorkerSupportsCancellation = true;
            this.worker_Down.DoWork += new DoWorkEventHandler(StateMonitor_Down);
            this.worker_Down.ProgressChanged += new ProgressChangedEventHandler(StateProgress);
            this.worker_Down.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete_Down);
            this.worker_Down.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. DC delay is measured only when the topology changed and the
        /// setting asks for it. The RunningState.SX flag is set for the whole run and cleared in
        /// finally, whatever the outcome.
        /// </summary>
        private void StateMonitor_Down(object sender, DoWorkEventArgs e)
        {
            bool isGetDcDelay = (isTopolChanged && AppSetup.t.platforms.EtherCAT.Config.IsDcMeasureOnDownloading);
            try
            {
                v.runningState |= RunningState.SX;

                if (!isVirtualChange) SetAlias(isGetDcDelay);

                byte[] configData = new byte[] { };
                ushort devID = (ushort)ecNet_GetDevIdx(net);
                ushort netID = (ushort)ecNet_GetLocNetIdx(net);
                // The time stamp is the current time as a 12-digit number. It is also stored in
                // SlaveManager, so both hold the same value.
                long timeStamp = long.Parse(string.Format("{0:yyMMddhhmmss}", DateTime.Now));
                // The file name depends only on the device and local network indexes, so each
                // download for the same network reuses the same name in the application data
                // folder.
                string fileName = string.Format("CEcatNetCfg_{0}_{1}.cec", devID, netID);
                string appPath = LazySingleTone<FilePath>.t.AppData + "\\" + fileName;

                LazySingleTone<SlaveManager>.t.timeStamp = timeStamp;

                DownloadAugs a = new DownloadAugs { owner = this, e = e };
                // configData starts empty. a and b are passed by reference through the section
                // steps below, which run in this fixed order and can each change b before the next
                // one reads it.
                DownloadAugs2 b = new DownloadAugs2 { fileName = fileName, timeStamp = timeStamp, appPath = appPath, devID = devID, netID = netID, data = configData };
                SetFileHeader(ref a, ref b);
                SetNetConfig(ref a, ref b);
                SetLogMemCfg(ref a, ref b);
                SetSlaveCfg(ref a, ref b);
                SetChanMap(ref a, ref b);
                // When the ESCD section fails the download stops before writing, but finally
                // still reports 100 percent.
                if (!SetEscdCfg(ref a, ref b)) return;
                // The file of the last download is backed up before it is written anew and
                // downloaded; a failed download ends the worker cancelled.
                FileBackup(ref b);
                if (!RunDownload(ref a, ref b)) return;

                // DC delay is read and changed slaves are reset only after a successful download.
                if (isGetDcDelay) GetDcDelay(true);
                EscResetAll();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "Download", ex));
                // Setting Cancel sends StateComplete_Down into its cancelled branch, so an
                // exception caught here never reaches e.Error.
                e.Cancel = true;
            }
            finally
            {
                worker_Down.ReportProgress(100, null);
                v.runningState &= ~RunningState.SX;
            }
        }

        /// <summary>
        /// Runs after the worker finishes. Cancelled is tested before Error, and only a run with
        /// neither saves and reloads; the scan buttons and AppState.IsLoading are restored in every
        /// case.
        /// </summary>
        private void StateComplete_Down(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Log.Add(new LogInfo(this.Text, "StateComplete", "Config Download Cancelled"));
            }
            else if (e.Error != null)
            {
                Log.Add(new LogInfo(this.Text, "StateComplete", e.Error.Message.ToString()));
            }
            else
            {
                LazySingleTone<SlaveManager>.t.Backup();

                foreach (var slave in LazySingleTone<SlaveManager>.t[net])
                {
                    // 읽어온 Rx, Tx 파일에서 사용하는 어드레스 계산
                    slave.GetPdoEntryList_Rx();
                    if (slave.Is402Profile && !slave.IsRawPdoControl) slave.GetPdoEntryList_Tx402();
                    else slave.GetPdoEntryList_Tx();

                    if (slave.IsSlotModule)
                        SetupButtonBySlot(slave);
                }
                SetNetInfo();

                // Slave data is serialized only after the entry lists and net info are updated.
                LazySingleTone<SlaveManager>.t.Serialize();

                Log.Add(new LogInfo(this.Text, "StateComplete", "Config Download complete", LogLevel.CMD));
                MessageBox.Show("Download Successful,Re-Power the changed module", "Reload", MessageBoxButtons.OK);
                DialogResult ret1 = MessageBox.Show("Download Successful, Do you want to reload the information?", "Reload", MessageBoxButtons.YesNo);

                // Yes closes this form and triggers the parent's device load. No refreshes this
                // form and restarts the event timer.
                if (ret1 == DialogResult.Yes)
                {
                    this.Close();
                    pf.rbBtnDeviceLoad.PerformClick();
                }
                else
                {
                    UpdateForm();
                    EventManager.T.TimerStart();
                }
            }

            SetButtonOnScan(false, true);
            AppState.IsLoading = false;
        }

        /// <summary>
        /// Resets only slaves whose alias SetAlias changed, highest Index first, and only on
        /// devices that support slave reset.
        /// </summary>
        private void EscResetAll()
        {
            if (!WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.SlaveReset)) return;

            var orderedList = LazySingleTone<SlaveManager>.t[net].Where(x => x.isAliasChanged).OrderByDescending(s => s.Index);
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            EEcAlState state = EEcAlState.INITIAL;
            foreach (SlaveInfo si in orderedList)
            {
                si.isResetCompt = false;
                EscReset(si);

                Thread.Sleep(10);
                if (stopwatch.ElapsedMilliseconds < 1000 && state == EEcAlState.DISCONNECTED)
                {
                    Thread.Sleep(10);
                    ecSlv_GetAlState_A(si.netID, si.Index, ref errorCode);
                }
                // isResetCompt is true when this slave's reset and waits took under one second.
                // Timing runs from the previous restart; the first slave is timed from just before
                // the loop.
                si.isResetCompt = stopwatch.ElapsedMilliseconds < 1000;
                stopwatch.Restart();
            }
        }

        #endregion

        #region Private Method(멤버메소드)

        /// <summary>
        /// Download Config 과정의 Alias 셋팅 과정.
        /// </summary>
        /// <param name="isGetDcDelay">Topology가 변경된 상황인가?</param>
        private void SetAlias(bool isGetDcDelay)
        {
            int alias = 0;
            int readBuf = 0;

            // Each slave adds 30/count percent, doubled when no DC delay measurement follows; 10
            // slaves without measurement step by 6 up to 60. With no slaves the division gives
            // infinity, but the loop body never runs.
            double indivCount = 30.0 / LazySingleTone<SlaveManager>.t[net].Count;
            int i = 0;

            foreach (var slave in LazySingleTone<SlaveManager>.t[net])
            {
                int progressValue = (int)(++i * indivCount * (!isGetDcDelay ? 2 : 1));
                worker_Down.ReportProgress(progressValue, null);

                // Slaves not marked for download, with a non-zero FPRWAddrMode, or virtual keep
                // their alias and their isAliasChanged value untouched.
                if (!slave.isDownLoad) continue;

                if (slave.slaveCfg.FPRWAddrMode != 0) continue;
                if (slave.isVirtual) continue;

                // The alias written is the slave's PhysAddr, and the EEPROM is addressed through
                // the negated AutoAddress.
                alias = slave.PhysAddr;
                slave.Alias = alias;

                int addr = (slave.AutoAddress * -1);

                // The same EEPROM location is read here and written below, so isAliasChanged shows
                // whether the stored alias differs.
                EtherCAT_ref.ecSlv_ReadEEPR_A(net, addr, 4, 2, ref readBuf, ref errorCode, LogLevel.CMD);

                slave.isAliasChanged = (alias != readBuf);
                // With IsDownIfAliasChanged on, matching aliases are skipped; with it off, the
                // alias is rewritten even when it matches.
                if (!slave.isAliasChanged && AppSetup.t.platforms.EtherCAT.Config.IsDownIfAliasChanged) continue;

                EtherCAT_ref.ecSlv_WriteEEPR_A(net, addr, 4, 2, ref alias, ref errorCode, LogLevel.CMD);
                // A failed write is logged and the next slave is tried. A failed CRC renewal below
                // instead ends the loop without the success log.
                if (errorCode != 0)
                {
                    Log.Add(new LogInfo(this.Text, "Download", "Download Failed", errorCode, LogLevel.CMD));
                    continue;
                }

                Thread.Sleep(1);
                ecSlv_RenewCrcOfEEPR_A(net, addr, ref errorCode);

                Log.Add(new LogInfo(this.Text, "ecSlv_RenewCrcOfEEPR_A", String.Format("NetID = {0}. Slave = {1}", net, slave.PhysAddr), errorCode, LogLevel.CMD));
                if (errorCode != 0)
                {
                    Log.Add(new LogInfo(this.Text, "Download", "Download Failed", errorCode, LogLevel.CMD));
                    return;
                }
            }

            Log.Add(new LogInfo(this.Text, "Alias Setup", "Success", LogLevel.CMD));
        }

        /// <summary>
        /// Copies the marshalled bytes of addData onto the end of data; a 10-byte array and an
        /// 8-byte struct give 18 bytes, with the struct starting at 10. Array.Resize makes a new
        /// array, so callers must keep the returned one.
        /// </summary>
        private byte[] AddArray(byte[] data, object addData)
        {
            int size = Marshal.SizeOf(addData);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(addData, ptr, false);

            int idx = data.Length;
            Array.Resize<byte>(ref data, idx + size);
            Marshal.Copy(ptr, data, idx, size);
            Marshal.FreeHGlobal(ptr);

            return data;
        }

        /// <summary>
        /// Escd에 쓰일 Escd Struct 설정
        /// </summary>
        /// <param name="escd">Escd Struct</param>
        /// <param name="slave">슬레이브 정보</param>
        private void InitEscdData(ref TEcEscd escd, SlaveInfo slave)
        {
            // Counts SM-assigned Rx and Tx PDOs; GetMultiAxisInfo runs before IsSlaveAxisInfoExist
            // is read.
            int mappingCount = slave.pdoInfo.Rx.ToList().FindAll(x => x.IsSm).Count() + slave.pdoInfo.Tx.ToList().FindAll(x => x.IsSm).Count();

            GetMultiAxisInfo(slave);
            escd.Slave[escdSlaveIndex].numMappingItems = (ushort)mappingCount;
            // Axis info adds one configuration item beyond numMappingItems. 2 Rx and 3 Tx PDOs
            // give numMappingItems 5 but NumSlvCfgItems 6 and six Item slots, of which SetEscdData
            // fills the first five. The axis data itself goes to SlvAxisInfo with DataType 2,
            // beside 0 for Rx and 1 for Tx.
            if (slave.IsSlaveAxisInfoExist)
            {
                mappingCount += 1;
                escd.Slave[escdSlaveIndex].SlvAxisInfo = new TEcEscdSlvAxisInfo() { SlvAxisInfo = new TSlvAxisInfo() };
                escd.Slave[escdSlaveIndex].SlvAxisInfo.SlvAxisInfo = slave.slaveAxisInfo;
                escd.Slave[escdSlaveIndex].SlvAxisInfo.DataType = 2;
                escd.Slave[escdSlaveIndex].SlvAxisInfo.DataSize = (short)Marshal.SizeOf(typeof(TSlvAxisInfo));
            }
            escd.Slave[escdSlaveIndex].Header.NumSlvCfgItems = (short)mappingCount;
            escd.Slave[escdSlaveIndex].Item = new TEcEscdSlvItem[mappingCount];
        }

        /// <summary>
        /// Escd Struct Header 데이터 설정
        /// </summary>
        /// <param name="escd">Escd Struct</param>
        /// <param name="pdo">매핑크기</param>
        /// <param name="dataType">IO데이터 타입</param>
        private void SetEscdSlaveData(ref TEcEscd escd, TPdoAttr pdo, short dataType)
        {
            // Fills Item[cfgItemCount] of the current slave, so InitEscdData must already have
            // created this slave's Item array.
            escd.Slave[escdSlaveIndex].Item[cfgItemCount].DataType = dataType;
            escd.Slave[escdSlaveIndex].Item[cfgItemCount].Data.MapIndex = (short)pdo.Index;
            escd.Slave[escdSlaveIndex].Item[cfgItemCount].Data.NumMapItems = (sbyte)pdo.NumEntry;
            escd.Slave[escdSlaveIndex].Item[cfgItemCount].Data.IsFixedMap = (sbyte)(pdo.Fixed ? 1 : 0);
            escd.Slave[escdSlaveIndex].Item[cfgItemCount].Data.MapData = new int[pdo.NumEntry];

            int index = 0;
            foreach (var entry in pdo.Entry)
            {
                // The first entry adds 4 to the section and sets DataSize to 4, then every entry
                // adds 4 more. Two entries give DataSize 12, and with the addition after the loop
                // SlaveSectSize grows by 16.
                if (index == 0)
                {
                    escd.Slave[escdSlaveIndex].Header.SlaveSectSize += 4;
                    escd.Slave[escdSlaveIndex].Item[cfgItemCount].DataSize = 4;
                }

                escd.Slave[escdSlaveIndex].Item[cfgItemCount].DataSize += 4;
                // Each entry becomes 8 hex digits: 4 for Index, 2 for SubIndex and 2 for BitLen.
                // Index 0x6000, sub 1 and 16 bits give 60000110, which is passed to
                // Func.HexToDecInt32.
                string value = string.Format("{0:X4}{1:X2}{2:X2}", entry.Index, entry.SubIndex, entry.BitLen);
                escd.Slave[escdSlaveIndex].Item[cfgItemCount].Data.MapData[index] = Func.HexToDecInt32(value);

                index++;
            }

            escd.Slave[escdSlaveIndex].Header.SlaveSectSize += escd.Slave[escdSlaveIndex].Item[cfgItemCount].DataSize;
            cfgItemCount++;
        }

        /// <summary>
        /// Escd Struct 설정
        /// </summary>
        /// <returns>Escd Struct</returns>
        private TEcEscd SetEscdData()
        {
            TEcEscd escd = new TEcEscd();
            try
            {
                // Slave is sized by the network's NumSlaves but filled only for slaves marked for
                // download, in list order. escdSlaveIndex is therefore a position among those
                // slaves, not slave.Index.
                escd.Slave = new TEcEscdSlv[netInfo[net].netConfig.NumSlaves];

                // Reset because the field keeps its value from the previous download.
                escdSlaveIndex = 0;

                // 다운로드 할 Slave List
                var slaveList = LazySingleTone<SlaveManager>.t[net].FindAll(x => x.isDownLoad);

                foreach (var slave in slaveList)
                {
                    InitEscdData(ref escd, slave);

                    // cfgItemCount restarts for each slave, and the section starts at 4 bytes, set
                    // after InitEscdData has run.
                    cfgItemCount = 0;
                    escd.Slave[escdSlaveIndex].Header.SlaveSectSize = 4;

                    foreach (var pdo in slave.pdoInfo.Rx.ToList().FindAll(x => x.IsSm)) SetEscdSlaveData(ref escd, pdo, 0);
                    foreach (var pdo in slave.pdoInfo.Tx.ToList().FindAll(x => x.IsSm)) SetEscdSlaveData(ref escd, pdo, 1);

                    // Axis info of this slave adds its struct size to the slave section.
                    if (slave.IsSlaveAxisInfoExist)
                        escd.Slave[escdSlaveIndex].Header.SlaveSectSize += (short)Marshal.SizeOf(typeof(TEcEscdSlvAxisInfo));

                    // Each slave's finished section size is summed into the ESCD total.
                    escd.Header.ESCDSectTotSize += escd.Slave[escdSlaveIndex].Header.SlaveSectSize;
                    escdSlaveIndex++;
                }

                escd.Header.ESCDSectSignature = 0x50321234;
                // The header size is added to the total accumulated in the loop above.
                escd.Header.ESCDSectTotSize += Marshal.SizeOf(typeof(TEcEscdHeader)) - 4;
                // NumSlaves is the network's count, even when fewer slaves were downloaded.
                escd.Header.NumSlaves = netInfo[net].netConfig.NumSlaves;
            }
            catch (Exception ex)
            {
                // A failure is logged and the partly filled struct is returned.
                Log.Add(new LogInfo(this.Text, "SetEscd", ex));
            }

            return escd;
        }

        private void FileBackup()
        {
        }
        #endregion
    }
}

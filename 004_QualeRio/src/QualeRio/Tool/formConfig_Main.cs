/*
 * Builds the logical process-data layout for one network inside a dockable configuration window
 * whose controls and child windows are held as fields. SetFmmu sorts the downloadable slaves into
 * tempSlaveList and runs the output builders in a fixed order (DO, AO, ETC, Servo), each filling
 * one logMemOut section that starts where the earlier ones end; it then runs the input builders,
 * starting with DI. Each builder gives each chosen slave FMMU logical addresses and byte lengths,
 * and the DO, AO and DI builders also add channel-map entries to netInfo.chInfo. registeredSlave
 * is shared within one direction, so a slave already placed is extended rather than placed again.
 * Finally the section counts, PDO lengths and channel-map counts are copied into netInfo.
 */
using WelredexControl;
using QualeRio.EtherCAT;
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Tool
{
    [ComVisible(false)]
    public partial class formConfig_Main : DockContent
    {
        public frmMain pf;

        public formConfig_Topology formTopology;
        private formConfig_NetInfo formNetInfo;
        private formConfig_SlaveInfo formSlaveInfo;
        public formConfig_ProcessData formProcessData;
        private formConfig_Setup formConfig_Setup;
        private formConfig_Slot formSlot;
        private formConfig_IoMap formIoMap;
        private formConfig_SlaveList formSlaveList;
        private formConfig_ModuleChange formModuleChange;
        private formConfig_ScanError formError;

        /// <summary>
        /// Receives everything SetFmmu builds: the logMemOut and logMemIn sections, the channel
        /// maps in chInfo, and the counts in netConfig.
        /// </summary>
        public NetInfo netInfo;

        public TreeNode curNode;
        public SlaveInfo curSlave;
        private TreeNode prvNode;

        private System.ComponentModel.BackgroundWorker worker_Scan;
        private System.ComponentModel.BackgroundWorker worker_Down;
        /// <summary>
        /// Slave order read by every SetFmmu_* builder; SetFmmu fills it before calling them, so
        /// the builders depend on running after that step.
        /// </summary>
        private List<SlaveInfo> tempSlaveList;

        private Ribbon rbMenu;
        private DockPanel dockPanel;
        private RibbonTab rbTabMain;
        private RibbonPanel rbPnl;
        private RibbonButton rbBtnScan;
        private RibbonButton rbBtnDownload;
        private RibbonButton rbBtnUpload;
        private RibbonPanel rbPnlFile;
        private RibbonButton rbBtnSave;
        private RibbonButton rbBtnLoad;
        private RibbonPanel rbPnlNet;
        private SplitContainer scMain;
        private ContextMenuStrip cmsScan;
        private ToolStripMenuItem reScanALLToolStripMenuItem;
        private RibbonTab rbTabAddress;
        private RibbonPanel rbPnlSort;
        private RibbonButton rbBtnIndex;
        private RibbonButton rbBtnAddr;
        private RibbonPanel rbPnlAutoAddress;
        private RibbonCheckBox rbChk401;
        private RibbonCheckBox rbChk402;
        private RibbonCheckBox rbChk5001;
        public RibbonButton rbBtnAutoAddr;
        public MyTreeView tvwSlave;
        private RibbonButton rbBtnSlotInfo;
        private RibbonButton rbBtnProcessData;
        private RibbonButton rbBtnSlaveInfo;
        private RibbonButton rbBtnNetInfo;
        private RibbonButton rbBtnTopology;
        private RibbonPanel rbPnlView;
        private RibbonTab rbTabConfig;
        private RibbonPanel rbPnlControl;
        private ContextMenuStrip cmsApendModule;
        private ToolStripMenuItem appendModuleToolStripMenuItem;
        private ToolStripMenuItem appendModuleAsChildToolStripMenuItem;
        private ToolStripMenuItem removeModuleToolStripMenuItem;
        private TableLayoutPanel tlpList;
        private Label lblSlave;
        private Label lblSlaveCount;
        private RibbonButton rbBtnModuleChange;
        private RibbonPanel rbPnlIoMapCustom;
        private RibbonButton rbBtnIsIoMapCustom;
        private RibbonButton rbBtnIoMapCustom;
        private RibbonPanel rbPnlInit;
        private RibbonButton rbBtnInit;
        private SplitContainer scBar;
        private ProgressBar pgbProcess;
        private RibbonButton rbBtnDcDelay;
        private RibbonPanel rbPnlCheck;
        private RibbonButton rbBtnMisLink;
        private RibbonButton rbBtnScanResult;
        private RibbonButton rbBtnComp;
        private SplitContainer scCompare;
        private TableLayoutPanel tableLayoutPanel1;
        public MyTreeView tvwSlave_Comp;
        private Label lblSlave_Comp;
        private Label lblSlaveCount_Comp;
        private Label lblTreeTitle_Comp;
        private Label lblTreeTitle;
        private RibbonButton rbBtnCecCompare;

        /// <summary>Fmmu 설정</summary>
        /// <param name="isIoMapInit">IoMap 초기화 여부, False면 IoMap을 리스트에서 가져옴</param>
        public void SetFmmu(bool isIoMapInit = true)
        {
            // With no slave list for this network there is nothing to lay out; the method returns
            // before any state is reset, so the earlier netInfo contents stay.
            if (AppList.slaveInfoList[net] == null) return;

            // Cleared before the output pass so that the AO builder's Contains check sees only
            // slaves that DO placed during this same call.
            registeredSlave.Clear();

            // The builders only add onto section lengths and channel-map counts, so they rely on
            // the state this call leaves them.
            netInfo.NetInfoInit();

            if (isIoMapInit)
            {
                // When isIoMapInit is false, diList and doList keep their members and map numbers
                // from an earlier call, and the builders reuse them as they are.
                diList.Clear();
                doList.Clear();
            }

            // 자동주소 정렬인경우 주소 순서대로, 아니면 index순으로
            if (IsSortByAddress)
                tempSlaveList = AppList.slaveInfoList[net].OrderBy(x => x.PhysAddr).ToList();
            else
                tempSlaveList = AppList.slaveInfoList[net].OrderBy(x => x.Index).ToList();

            // 출력
            SetFmmu_DO(isIoMapInit);
            // The output builders must run in this order because each section's StartAddr is
            // derived from the lengths of the sections before it: AO reads section 0, ETC reads
            // sections 0 and 1, and Servo reads sections 0 to 2. OrderBy keeps list order for
            // equal sort keys.
            SetFmmu_AO();
            SetFmmu_ETC_Out();
            SetFmmu_Servo_Out();

            // 입력
            registeredSlave.Clear();
            // The second clear starts input placement with no registered slaves, so a slave placed
            // on the output side is placed afresh for inputs.
            SetFmmu_DI(isIoMapInit);
            SetFmmu_AI();
            SetFmmu_ETC_In();
            SetFmmu_Servo_In();

            // 설정값을 낸드쪽에 설정할 수 있도록 네트워크 정보 구조체에 넣어준다. (스캔 초기에 낸드에 있는 nm_net_config_t와는 다르다.)
            var ltout = netInfo.logMemOut.ToList();
            // Copies of the section arrays, so the List helpers can count and sum them.
            var ltin = netInfo.logMemIn.ToList();

            // Only sections that received data are counted. Example: DO 4 bytes, AO 0, ETC 2 and
            // Servo 8 give 3 output sections.
            netInfo.netConfig.NumOutpdoLogSects = (byte)ltout.FindAll(x => x.Length > 0).Count;
            netInfo.netConfig.NumInpdoLogSects = (byte)ltin.FindAll(x => x.Length > 0).Count;
            // Total bytes over all sections; with the example above, rxPdoLen is 14. Sum returns
            // an int, so the cast to ushort wraps past 65535.
            netInfo.rxPdoLen = (ushort)ltout.Sum(x => x.Length);
            netInfo.txPdoLen = (ushort)ltin.Sum(x => x.Length);

            // 입출력 맵핑을 설정한 정보의 갯수를 맵핑 정보 구조체에 넣어줌
            netInfo.netConfig.NumDoChanMaps = netInfo.chInfo.DoChanMapCnt;
            // These counts are the ones the builders incremented: DO and DI add one per slave that
            // has channel bits, and AO adds one per PDO entry.
            netInfo.netConfig.NumDiChanMaps = netInfo.chInfo.DiChanMapCnt;
            netInfo.netConfig.NumAoChanMaps = netInfo.chInfo.AoChanMapCnt;
            netInfo.netConfig.NumAiChanMaps = netInfo.chInfo.AiChanMapCnt;

            // Trims each channel-map array to the filled entries, so its Length equals the count
            // just stored in netConfig.
            Array.Resize(ref netInfo.chInfo.DiChanMap, netInfo.chInfo.DiChanMapCnt);
            Array.Resize(ref netInfo.chInfo.DoChanMap, netInfo.chInfo.DoChanMapCnt);
            Array.Resize(ref netInfo.chInfo.AiChanMap, netInfo.chInfo.AiChanMapCnt);
            Array.Resize(ref netInfo.chInfo.AoChanMap, netInfo.chInfo.AoChanMapCnt);
        }

        /// <summary>
        /// ProfileNo가 0 이거나 slaveInfo.isDownLoad=false 제외
        /// DO, AO, ETC, SERVO
        /// </summary>
        private void SetFmmu_DO(bool isIoMapInit)
        {
            // Exceptions are logged under this method's name and swallowed, so SetFmmu continues
            // with whatever this section had reached.
            try
            {
                // n is the output section index; DO data always goes to logMemOut[0].
                int n = 0;
                ushort bitOfs = 0;
                int cn = 0;
                // Running global channel number, advanced by each slave's channel count.
                ushort staGlobChan = 0;

                // Set even when no slave qualifies for DO.
                netInfo.logMemOut[n].Type = 1;

                #region IoMap Info 설정
                if (isIoMapInit)
                {
                    doList.Clear();
                    // Map numbers start at 1 and follow tempSlaveList order; for example, three
                    // qualifying slaves get doMapNo 1, 2 and 3.
                    ushort no = 1;
                    foreach (SlaveInfo si in tempSlaveList)
                    {
                        if (!si.isDownLoad) continue;

                        // Profiles 0 and 402 are never DO. Profile 401 needs the DO flag. Profile
                        // 5001 qualifies with either the DO or the DI type, so a DI module of that
                        // profile is placed here too. Any other profile passes every test and is
                        // added.
                        if (si.ProfileNo == 0)
                        {
                            continue;
                        }
                        else if ((si.ProfileNo == 401) && !si.DeviceType_401.HasFlag(DeviceType_401.DO))
                        {
                            continue;
                        }
                        else if (si.ProfileNo == 402)
                        {
                            continue;
                        }
                        else if (si.ProfileNo == 5001 && (si.DeviceType_5001 != DeviceType_5001.DO && si.DeviceType_5001 != DeviceType_5001.DI))
                        {
                            continue;
                        }
                        si.doMapNo = no++;
                        doList.Add(si);
                    }
                }
                #endregion

                // Section length reached after the previous slave, used as the next slave's
                // channel-map start.
                ushort staGlobLine = 0;
                foreach (SlaveInfo si in doList)
                {
                    // Index of the last output FMMU placed for this slave, or -1 until the first
                    // one is placed.
                    int pre = -1;
                   
                    #region FMMU 설정
                    for (int j = 0; j < si.fmmuInfo.num; j++)
                    {
                        // Only FMMU entries of type 2 are laid out in the output pass.
                        if (si.slaveCfg.FMMU[j].Type != 2) continue;

                        // A slave's first FMMU starts at the current end of the section, and later
                        // ones follow directly after the previous one. Example: section start 0
                        // and length 3 put the first FMMU at 3, and if it is 2 bytes long the next
                        // starts at 5.
                        if (pre < 0)
                            si.slaveCfg.FMMU[j].StaLAddr = netInfo.logMemOut[n].StartAddr + netInfo.logMemOut[n].Length;
                        else
                            si.slaveCfg.FMMU[j].StaLAddr = si.slaveCfg.FMMU[pre].StaLAddr + si.slaveCfg.FMMU[pre].Len;

                        si.slaveCfg.FMMU[j].Len = 0;

                        ushort size = 0;
                        // Sums the bit sizes of the Rx PDOs assigned to this FMMU's sync manager;
                        // when usingIoType is non-zero, only PDOs of IoType 2 count.
                        foreach (TPdoAttr pdo in si.pdoInfo.Rx)
                        {
                            if (!pdo.IsSm || pdo.SmIdx != si.fmmuInfo.Attr[j].Sm)
                                continue;
                            if (pdo.usingIoType != 0 && pdo.IoType != 2)
                                continue;

                            size += pdo.Size;
                        }

                        // Converts bits to bytes, rounding up: 12 bits gives 1 byte plus 1 for the
                        // 4 bits left over, so 2 bytes, while 16 bits gives exactly 2.
                        si.slaveCfg.FMMU[j].Len = (ushort)(size >> 3);
                        si.slaveCfg.FMMU[j].Len += (ushort)((size & 0x7) > 0 ? 1 : 0);

                        // The physical start is the start address of the sync manager this FMMU
                        // refers to. If that index is not below smInfo.num, StaPAddr keeps its
                        // previous value.
                        for (int i = 0; i < si.smInfo.num; i++)
                        {
                            if (si.fmmuInfo.Attr[j].Sm == i)
                            {
                                si.slaveCfg.FMMU[j].StaPAddr = si.slaveCfg.SM[i].StaAddr;
                                break;
                            }
                        }

                        pre = j;
                        // Growing the section length moves the start point for the next slave.
                        netInfo.logMemOut[n].Length += si.slaveCfg.FMMU[j].Len;
                    }
                    #endregion

                    bitOfs = 0;
                    // The slot at the current count is written now but kept only if the count is
                    // incremented below; a slave with no channel bits leaves the slot to be
                    // overwritten by the next slave.
                    cn = netInfo.chInfo.DoChanMapCnt;
                    netInfo.chInfo.DoChanMap[cn].SlvIdx = (ushort)(si.Index_Cur);                   

                    // While no entry has been committed, the slot starts at the section start;
                    // later entries use staGlobLine, the section length reached before this slave.
                    if (cn == 0)
                    {
                        netInfo.chInfo.DoChanMap[cn].StaGlobChan = 0;
                        netInfo.chInfo.DoChanMap[cn].StaLogAddr = (ushort)(netInfo.logMemOut[n].StartAddr);
                    }
                    else
                    {
                        netInfo.chInfo.DoChanMap[cn].StaGlobChan = staGlobChan;
                        netInfo.chInfo.DoChanMap[cn].StaLogAddr = staGlobLine;
                    }
                    // Each slave's data starts on a byte boundary, so the first channel is bit 0.
                    netInfo.chInfo.DoChanMap[cn].StaLogBit = 0;

                    // Counts channel bits as the BitLen of every non-zero-index entry in the
                    // qualifying Rx PDOs. Example: two 8-bit entries plus one 8-bit entry with
                    // index 0 give 16.
                    foreach (TPdoAttr pdo in si.pdoInfo.Rx)
                    {
                        if (!pdo.IsSm || (pdo.usingIoType != 0 && pdo.IoType != 2)) continue;

                        foreach (TPdoEntryAttr entry in pdo.Entry)
                        {
                            if (entry.Index > 0)
                                bitOfs += (ushort)(entry.BitLen);
                        }
                    }
                    if (bitOfs > 0)
                    {
                        // A byte cannot hold more than 255, so larger counts are stored as 255. The
                        // running channel number still advances by the full count.
                        netInfo.chInfo.DoChanMap[cn].NumChans = (byte)((bitOfs > 255) ? 255 : bitOfs);
                        // The next slave's first global channel is this one's plus the full count,
                        // for example 0, then 16, then 32.
                        staGlobChan += bitOfs;
                        netInfo.chInfo.DoChanMapCnt++;
                    }

                    staGlobLine = netInfo.logMemOut[n].Length;

                    // Marks the slave as placed so the AO builder extends its FMMUs instead of
                    // placing them again.
                    registeredSlave.Add(si);
                }

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, System.Reflection.MethodBase.GetCurrentMethod().Name, ex));
            }
        }

        private void SetFmmu_AO()
        {
            try
            {
                // Analog outputs go to section 1, whose start equals section 0's length; a 6-byte
                // DO section puts it at 6.
                int n = 1;
                // bitOfs is declared outside the slave loop, so channel bit positions run on
                // across all AO slaves rather than restarting for each one.
                ushort bitOfs = 0;
                int cn = 0;

                netInfo.logMemOut[n].StartAddr = netInfo.logMemOut[0].Length;
                netInfo.logMemOut[n].Type = 3;

                foreach (SlaveInfo si in tempSlaveList)
                {
                    if (!si.isDownLoad) continue;

                    // Same selection rule as DO, but with the AO flag and the 5001 AO or AI types,
                    // and unlisted profiles pass as well. Slaves are taken straight from
                    // tempSlaveList, with no separate list.
                    if (si.ProfileNo == 0)
                    {
                        continue;
                    }
                    else if ((si.ProfileNo == 401) && !si.DeviceType_401.HasFlag(DeviceType_401.AO))
                    {
                        continue;
                    }
                    else if (si.ProfileNo == 402)
                    {
                        continue;
                    }
                    else if (si.ProfileNo == 5001 && (si.DeviceType_5001 != DeviceType_5001.AO && si.DeviceType_5001 != DeviceType_5001.AI))
                    {
                        continue;
                    }
                    int pre = -1;

                    #region FMMU 설정
                    for (int j = 0; j < si.fmmuInfo.num; j++)
                    {
                        if (si.slaveCfg.FMMU[j].Type != 2) continue;

                        ushort size = 0;
                        foreach (TPdoAttr pdo in si.pdoInfo.Rx)
                        {
                            if (!pdo.IsSm || pdo.SmIdx != si.fmmuInfo.Attr[j].Sm)
                                continue;
                            // When usingIoType is non-zero, only PDOs of IoType 4 count toward the
                            // analog bytes.
                            if (pdo.usingIoType != 0 && pdo.IoType != 4)
                                continue;

                            size += pdo.Size;
                        }
                        ushort len = (ushort)(size >> 3);
                        len += (ushort)((size & 0x7) > 0 ? 1 : 0);

                        // A slave the DO builder already placed keeps its FMMU start and physical
                        // address, and only its length grows; a new slave is placed as in DO.
                        if (!registeredSlave.Contains(si))
                        {
                            if (pre < 0)
                                si.slaveCfg.FMMU[j].StaLAddr = netInfo.logMemOut[n].StartAddr + netInfo.logMemOut[n].Length;
                            else
                                si.slaveCfg.FMMU[j].StaLAddr = si.slaveCfg.FMMU[pre].StaLAddr + si.slaveCfg.FMMU[pre].Len;

                            si.slaveCfg.FMMU[j].Len = (ushort)(len);

                            for (int i = 0; i < si.smInfo.num; i++)
                            {
                                if (si.fmmuInfo.Attr[j].Sm == i)
                                {
                                    si.slaveCfg.FMMU[j].StaPAddr = si.slaveCfg.SM[i].StaAddr;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Extends the FMMU that DO sized by the analog bytes.
                            si.slaveCfg.FMMU[j].Len += (ushort)(len);
                        }

                        pre = j;
                        // The section grows by the analog bytes in both cases.
                        netInfo.logMemOut[n].Length += len;
                    }
                    #endregion

                    #region ChandIO Map 설정
                    // Adds one channel entry per PDO entry in the SM-assigned Rx PDOs. A PDO is
                    // skipped only when usingIoType is 1 and IoType is not 4, and entries are not
                    // filtered by index.
                    foreach (TPdoAttr pdo in si.pdoInfo.Rx)
                    {
                        if (!pdo.IsSm) continue;
                        if (pdo.usingIoType == 1 && pdo.IoType != 4) continue;

                        foreach (TPdoEntryAttr entry in pdo.Entry)
                        {
                            cn = netInfo.chInfo.AoChanMapCnt;
                            netInfo.chInfo.AoChanMap[cn].SlvIdx = si.Index_Cur;
                            // Byte and bit position come from the running bit offset: bitOfs 20
                            // gives StartAddr + 2, bit 4.
                            netInfo.chInfo.AoChanMap[cn].StaLogAddr = (ushort)(netInfo.logMemOut[n].StartAddr + (bitOfs >> 3));
                            netInfo.chInfo.AoChanMap[cn].StaLogBit = (byte)(bitOfs & 0x7);
                            netInfo.chInfo.AoChanMap[cn].BitLength = entry.BitLen;

                            // Every entry of a slave gets the scale chosen by that slave's
                            // AioScaleNo, passed to SetAioScale.
                            SetAioScale(ref netInfo.chInfo.AoChanMap[cn], si.AioScaleNo);

                            // Advanced per entry, so the next entry writes the next slot.
                            netInfo.chInfo.AoChanMapCnt++;
                            bitOfs += entry.BitLen;
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, System.Reflection.MethodBase.GetCurrentMethod().Name, ex));
            }
        }

        private void SetFmmu_ETC_Out()
        {
            try
            {
                // Section 2 starts after the lengths of sections 0 and 1 and is marked with Type
                // 15.
                int n = 2;

                netInfo.logMemOut[n].StartAddr = (ushort)(netInfo.logMemOut[0].Length + netInfo.logMemOut[1].Length);
                netInfo.logMemOut[n].Type = 15;

                foreach (SlaveInfo si in tempSlaveList)
                {
                    if (!si.isDownLoad) continue;

                    // Takes what the other output builders leave: profiles 401 and 402 are
                    // skipped, and so are 5001 slaves of the SERVO, AO, AI, DO or DI types.
                    // Profile 0 is not excluded here.
                    if ((si.ProfileNo == 401) || (si.ProfileNo == 402))
                    {
                        continue;
                    }
                    else if (si.ProfileNo == 5001 && (si.DeviceType_5001 == DeviceType_5001.SERVO || si.DeviceType_5001 == DeviceType_5001.AO
                                                      || si.DeviceType_5001 == DeviceType_5001.AI || si.DeviceType_5001 == DeviceType_5001.DO || si.DeviceType_5001 == DeviceType_5001.DI))
                    {
                        continue;
                    }
                    int pre = -1;

                    #region FMMU 설정
                    for (int j = 0; j < si.fmmuInfo.num; j++)
                    {
                        if (si.slaveCfg.FMMU[j].Type != 2) continue;

                        if (pre < 0)
                            si.slaveCfg.FMMU[j].StaLAddr = netInfo.logMemOut[n].StartAddr + netInfo.logMemOut[n].Length;
                        else
                            si.slaveCfg.FMMU[j].StaLAddr = si.slaveCfg.FMMU[pre].StaLAddr + si.slaveCfg.FMMU[pre].Len;

                        si.slaveCfg.FMMU[j].Len = 0;

                        ushort size = 0;
                        foreach (TPdoAttr pdo in si.pdoInfo.Rx)
                        {
                            // Every SM-matching Rx PDO counts, with no IoType filter, and no
                            // channel map is built for this section.
                            if (!pdo.IsSm || pdo.SmIdx != si.fmmuInfo.Attr[j].Sm)
                                continue;

                            size += pdo.Size;
                        }
                        ushort len = (ushort)(size >> 3);
                        len += (ushort)((size & 0x7) > 0 ? 1 : 0);

                        si.slaveCfg.FMMU[j].Len = (ushort)(len);

                        for (int i = 0; i < si.smInfo.num; i++)
                        {
                            if (si.fmmuInfo.Attr[j].Sm == i)
                            {
                                si.slaveCfg.FMMU[j].StaPAddr = si.slaveCfg.SM[i].StaAddr;
                                break;
                            }
                        }

                        pre = j;
                        netInfo.logMemOut[n].Length += si.slaveCfg.FMMU[j].Len;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Logged under a fixed name rather than the reflected method name.
                Log.Add(new LogInfo(this.Text, "SetFmmu_ETC", ex));
            }
        }

        private void SetFmmu_Servo_Out()
        {
            // There is no try/catch here, so an exception reaches the caller of SetFmmu and the
            // input pass does not run.
            int n = 3;

            // Section 3 starts after the lengths of sections 0 to 2, for example 4 + 2 + 6 = 12.
            netInfo.logMemOut[n].StartAddr = (ushort)(netInfo.logMemOut[0].Length + netInfo.logMemOut[1].Length + netInfo.logMemOut[2].Length);
            netInfo.logMemOut[n].Type = 4;

            foreach (SlaveInfo si in tempSlaveList)
            {
                if (!si.isDownLoad) continue;

                // Only profile 402 slaves, which every other output builder skips.
                if (si.ProfileNo != 402)
                {
                    continue;
                }
                int pre = -1;

                for (int j = 0; j < si.fmmuInfo.num; j++)
                {
                    if (si.slaveCfg.FMMU[j].Type != 2) continue;

                    if (pre < 0)
                        si.slaveCfg.FMMU[j].StaLAddr = netInfo.logMemOut[n].StartAddr + netInfo.logMemOut[n].Length;
                    else
                        si.slaveCfg.FMMU[j].StaLAddr = si.slaveCfg.FMMU[pre].StaLAddr + si.slaveCfg.FMMU[pre].Len;

                    si.slaveCfg.FMMU[j].Len = 0;

                    ushort size = 0;
                    // Every SM-matching Rx PDO counts here, with no IoType filter.
                    foreach (TPdoAttr pdo in si.pdoInfo.Rx)
                    {
                        if (!pdo.IsSm || pdo.SmIdx != si.fmmuInfo.Attr[j].Sm)
                            continue;

                        size += pdo.Size;
                    }

                    si.slaveCfg.FMMU[j].Len = (ushort)(size >> 3);
                    si.slaveCfg.FMMU[j].Len += (ushort)((size & 0x7) > 0 ? 1 : 0);

                    for (int i = 0; i < si.smInfo.num; i++)
                    {
                        if (si.fmmuInfo.Attr[j].Sm == i)
                        {
                            si.slaveCfg.FMMU[j].StaPAddr = si.slaveCfg.SM[i].StaAddr;
                            break;
                        }
                    }

                    pre = j;
                    netInfo.logMemOut[n].Length += si.slaveCfg.FMMU[j].Len;
                }
            }
        }

        private void SetFmmu_DI(bool isIoMapInit)
        {
            // Input counterpart of SetFmmu_DO; it also has no try/catch, so an exception
            // propagates out of SetFmmu.
            ushort bitOfs = 0;
            int n = 0, cn = 0;
            ushort staGlobChan = 0;

            // Input section 0 begins at the fixed base ecINPDO_BASE_LOGIC_ADDR rather than at 0,
            // so every FMMU and channel address below is offset by it.
            netInfo.logMemIn[n].StartAddr = ecINPDO_BASE_LOGIC_ADDR;

            #region IoMap Info 설정
            if (isIoMapInit)
            {
                diList.Clear();
                ushort no = 1;
                foreach (SlaveInfo si in tempSlaveList)
                {
                    if (!si.isDownLoad) continue;

                    // Selection mirrors DO: profiles 0 and 402 are skipped, 401 needs the DI or
                    // DiInfo flag, 5001 accepts the DI or DO type, and other profiles pass.
                    if (si.ProfileNo == 0)
                    {
                        continue;
                    }
                    else if (si.ProfileNo == 402)
                    {
                        continue;
                    }
                    else if ((si.ProfileNo == 401) && (!si.DeviceType_401.HasFlag(DeviceType_401.DI) && !si.DeviceType_401.HasFlag(DeviceType_401.DiInfo)))
                    {
                        continue;
                    }
                    else if (si.ProfileNo == 5001 && (si.DeviceType_5001 != DeviceType_5001.DI && si.DeviceType_5001 != DeviceType_5001.DO))
                    {
                        continue;
                    }
                    si.diMapNo = no++;
                    diList.Add(si);
                }
            }
            #endregion

            ushort staGlobLine = 0;

            foreach (SlaveInfo si in diList)
            {
                // Type is set inside the loop, so the section keeps its earlier type when diList
                // is empty.
                netInfo.logMemIn[n].Type = 0;
                int pre = -1;

                #region FMMU 설정
                for (int j = 0; j < si.fmmuInfo.num; j++)
                {
                    // Input FMMU entries are those of type 1, sized from Tx PDOs, counting only
                    // IoType 1 when usingIoType is non-zero.
                    if (si.slaveCfg.FMMU[j].Type != 1) continue;

                    if (pre < 0)
                        si.slaveCfg.FMMU[j].StaLAddr = netInfo.logMemIn[n].StartAddr + netInfo.logMemIn[n].Length;
                    else
                        si.slaveCfg.FMMU[j].StaLAddr = si.slaveCfg.FMMU[pre].StaLAddr + si.slaveCfg.FMMU[pre].Len;

                    si.slaveCfg.FMMU[j].Len = 0;
                    ushort size = 0;
                    foreach(TPdoAttr pdo in si.pdoInfo.Tx)
                    {
                        if (!pdo.IsSm || pdo.SmIdx != si.fmmuInfo.Attr[j].Sm)
                            continue;
                        if (pdo.usingIoType != 0 && pdo.IoType != 1)
                            continue;

                        size += pdo.Size;
                    }                    
                                       
                    si.slaveCfg.FMMU[j].Len = (ushort)(size >> 3);
                    si.slaveCfg.FMMU[j].Len += (ushort)((size & 0x7) > 0 ? 1 : 0);

                    for (int i = 0; i < si.smInfo.num; i++)
                    {
                        if (si.fmmuInfo.Attr[j].Sm == i)
                        {
                            si.slaveCfg.FMMU[j].StaPAddr = si.slaveCfg.SM[i].StaAddr;
                            break;
                        }
                    }

                    pre = j;
                    netInfo.logMemIn[n].Length += si.slaveCfg.FMMU[j].Len;
                }
                #endregion

                #region ChandIO Map 설정
                bitOfs = 0;
                cn = netInfo.chInfo.DiChanMapCnt;
                netInfo.chInfo.DiChanMap[cn].SlvIdx = (ushort)(si.Index_Cur);

                
                if (cn == 0)
                {
                    netInfo.chInfo.DiChanMap[cn].StaGlobChan = 0;
                    netInfo.chInfo.DiChanMap[cn].StaLogAddr = (ushort)(netInfo.logMemIn[n].StartAddr);
                }
                else
                {
                    netInfo.chInfo.DiChanMap[cn].StaGlobChan = staGlobChan;
                    // Later entries add staGlobLine to the section start; with 3 bytes already
                    // placed, the entry starts at the base plus 3.
                    netInfo.chInfo.DiChanMap[cn].StaLogAddr = (ushort)(netInfo.logMemIn[n].StartAddr + staGlobLine);
                }
                netInfo.chInfo.DiChanMap[cn].StaLogBit = 0;

                foreach (TPdoAttr pdo in si.pdoInfo.Tx)
                {
                    if (!pdo.IsSm || (pdo.usingIoType != 0 && pdo.IoType != 1)) continue;

                    foreach (TPdoEntryAttr entry in pdo.Entry)
                    {
                        // Entries with index 0, and every entry of a PDO whose name contains
                        // DEVICE in any letter case, are left out of the channel count.
                        if (entry.Index != 0 && !pdo.Name.ToUpper().Contains("DEVICE"))
                            bitOfs += (ushort)(entry.BitLen);
                    }
                }
                if (bitOfs > 0)
                {
                    // NumChans is a byte, so counts above 255 are stored as 255, while staGlobChan
                    // still advances by the full count.
                    netInfo.chInfo.DiChanMap[cn].NumChans = (byte)((bitOfs > 255) ? 255 : bitOfs);
                    staGlobChan += bitOfs;
                    netInfo.chInfo.DiChanMapCnt++;
                }

                staGlobLine = netInfo.logMemIn[n].Length;
                #endregion

                // Registers the slave for the input builders that follow DI.
                registeredSlave.Add(si);
            }
        }
    }
}

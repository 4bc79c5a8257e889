/*
 * Lays out process-data memory for one network inside a docking configuration form. SetFmmu resets
 * the network's info and each slave's FMMU data, then SetFmmuByType walks the slaves in index or
 * physical-address order. It packs their output FMMUs into the DO, AO, ETC and SERVO sections,
 * then hands slaves with input (Tx) PDOs to SetFmmu_IN in the same way. Each section starts where
 * the highest-starting FMMU of that direction ends, so the order of these calls decides the memory
 * order. A per-slave registry of assigned FMMU indices stops an FMMU from being placed twice when
 * a slave falls into several lists, and SetNetInfo then totals the sections into the network
 * config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;
using static ElvaVia.EtherCAT.SafeNativeMethods;
using ElvaVia;

namespace QualeRio.EtherCAT
{
    public partial class formConfig_Main : DockContent
    {
        /// <summary>
        /// Snapshot of the current network's slaves in the order chosen by IsSortByAddress. It is
        /// rebuilt by each SetFmmuByType call and scanned by both start-address helpers, so every
        /// placement sees the FMMUs assigned earlier in the same pass.
        /// </summary>
        private List<SlaveInfo> SortedSlaveList;
        private Dictionary<int, List<SlaveInfo>> dicSlave_org;
        public frmMain pf;
        public formConfig_Topology formTopology;
        private formConfig_NetInfo formNetInfo;
        private formConfig_SlaveInfo formSlaveInfo;
        public formConfig_ProcessData formProcessData;
        private formConfig_Setup formConfig_Setup;
        private formConfig_Slot formSlot;
        private formConfig_IoMap formIoMap;
        private formConfig_EsiView formESI;
        private formConfig_SlaveList formSlaveList;
        private formConfig_ModuleChange formModuleChange;
        private formConfig_ScanError formError;
        /// <summary>
        /// Keyed by network id; the entry for net must exist before SetFmmu runs, because it is
        /// indexed without a check.
        /// </summary>
        public Dictionary<int, NetInfo> netInfo;	//Map of network information	
        public TreeNode curNode;
        public SlaveInfo curSlave;
        private TreeNode prvNode;
        private System.ComponentModel.BackgroundWorker worker_Scan;
        private System.ComponentModel.BackgroundWorker worker_Down;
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
        private RibbonTab rbTabAddress;
        private RibbonPanel rbPnlSort;
        private RibbonButton rbBtnIndex;
        private RibbonButton rbBtnAddr;
        private RibbonPanel rbPnlAutoAddress;
        private RibbonCheckBox rbChk401;
        private RibbonCheckBox rbChk402;
        private RibbonCheckBox rbChk5001;
        public RibbonButton rbBtnAutoAddr;
        public WelredexControl.MyTreeView tvwSlave;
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
        public WelredexControl.MyTreeView tvwSlave_Comp;
        private Label lblSlave_Comp;
        private Label lblSlaveCount_Comp;
        private Label lblTreeTitle_Comp;
        private Label lblTreeTitle;
        private RibbonButton rbBtnCecCompare;
        public SplitContainer scMain;
        private ToolStripMenuItem escResetToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private RibbonButton rbBtnSearchStart;
        private RibbonTab rbTabConnection;
        private RibbonPanel rbPnldisConnect;
        private RibbonPanel rbPnlMisConnect;
        private RibbonButton rbBtnSearchStop;
        private RibbonButton rbBtnSearchReset;
        private System.Windows.Forms.Timer t_Search;
        private ToolStripMenuItem copyAllFromLeftToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyFromLeftToolStripMenuItem;
        internal RibbonButton rbBtnESI;
        private RibbonButton rbBtnFolder;

        #region Init
        /// <summary>
        /// Does nothing when the slave manager has no entry for the current net. The registry,
        /// network info and per-slave FMMU data are reset first so the layout is built from
        /// scratch. SetNetInfo must come last because it reads the section lengths and channel-map
        /// counts that the layout produced.
        /// </summary>
        public void SetFmmu()
        {
            if (!LazySingleTone<SlaveManager>.t.DicSlave.ContainsKey(net)) return;
            registFmmu.Clear();
            netInfo[net].NetInfoInit();
            LazySingleTone<SlaveManager>.t[net].ForEach(x => x.FmmuInit());
            SetFmmuByType();

            SetNetInfo();
        }
        /// <summary>
        /// Sets the shared net field, which every later helper indexes with, before building the
        /// layout.
        /// </summary>
        public void SetFmmu(int netID)
        {
            net = netID;
            SetFmmu();
        }

        private void SetFmmuByType()
        {
            // OrderBy is stable, so slaves with equal keys keep their manager order.
            SortedSlaveList = LazySingleTone<SlaveManager>.t[net].OrderBy(x => IsSortByAddress ? x.PhysAddr : x.Index).ToList();

            // Profile 402 slaves are kept out of the DO, AO and ETC lists and are placed only in
            // SERVO, and there only when isDownLoad is set. A slave whose Rx PDOs span several
            // types lands in more than one list. Its FMMU goes into the first section that reaches
            // it and is skipped later by the registry check.
            doList = SortedSlaveList.Where(x => x.ProfileNo != 402 && x.pdoInfo.Rx.ToList().Exists(p => p.IsSm && p.IoType == (int)PdoIoType.DO && p.Size > 0)).ToList();
            SetFmmu_OUT("DO", doList);

            aoList = SortedSlaveList.Where(x => x.ProfileNo != 402 && x.pdoInfo.Rx.ToList().Exists(p => p.IsSm && p.IoType == (int)PdoIoType.AO && p.Size > 0)).ToList();
            SetFmmu_OUT("AO", aoList);

            List<SlaveInfo> etcList = SortedSlaveList.Where(x => x.ProfileNo != 402 && x.pdoInfo.Rx.ToList().Exists(p => p.IsSm && p.IoType == (int)PdoIoType.ETC && p.Size > 0)).ToList();
            SetFmmu_OUT("ETC", etcList);

            etcList = SortedSlaveList.Where(x => x.isDownLoad && x.ProfileNo == 402).ToList();
            SetFmmu_OUT("SERVO", etcList);

            // Clearing here makes the duplicate check and the reuse branch in GetStartAddr see
            // only FMMUs registered during the input pass.
            registFmmu.Clear();
            diList = SortedSlaveList.Where(x => x.ProfileNo != 402 && x.pdoInfo.Tx.ToList().Exists(p => p.IsSm && p.IoType == (int)PdoIoType.DI && p.Size > 0)).ToList();
            SetFmmu_IN("DI", diList);

            aiList = SortedSlaveList.Where(x => x.ProfileNo != 402 && x.pdoInfo.Tx.ToList().Exists(p => p.IsSm && p.IoType == (int)PdoIoType.AI && p.Size > 0)).ToList();
            SetFmmu_IN("AI", aiList);

            etcList = SortedSlaveList.Where(x => x.ProfileNo != 402 && x.pdoInfo.Tx.ToList().Exists(p => p.IsSm && p.IoType == (int)PdoIoType.ETC && p.Size > 0)).ToList();
            SetFmmu_IN("ETC", etcList);

            etcList = SortedSlaveList.Where(x => x.isDownLoad && x.ProfileNo == 402).ToList();
            SetFmmu_IN("SERVO", etcList);
        }

        /// <summary>
        /// Only sections with nonzero length are counted. For example, DO 4, AO 0, ETC 2 and SERVO
        /// 8 give three output sections and an rxPdoLen of 14. The casts wrap if the totals exceed
        /// the byte or ushort range.
        /// </summary>
        private void SetNetInfo()
        {
            var logMemOutList = netInfo[net].logMemOut.ToList();
            netInfo[net].netConfig.NumOutpdoLogSects = (byte)logMemOutList.FindAll(x => x.Length > 0).Count;
            netInfo[net].rxPdoLen = (ushort)logMemOutList.Sum(x => x.Length);

            var logMemInList = netInfo[net].logMemIn.ToList();
            netInfo[net].netConfig.NumInpdoLogSects = (byte)logMemInList.FindAll(x => x.Length > 0).Count;
            netInfo[net].txPdoLen = (ushort)logMemInList.Sum(x => x.Length);

            netInfo[net].netConfig.NumDoChanMaps = netInfo[net].chInfo.DoChanMapCnt;
            netInfo[net].netConfig.NumDiChanMaps = netInfo[net].chInfo.DiChanMapCnt;
            netInfo[net].netConfig.NumAoChanMaps = netInfo[net].chInfo.AoChanMapCnt;
            netInfo[net].netConfig.NumAiChanMaps = netInfo[net].chInfo.AiChanMapCnt;
            // Each channel map array is cut or padded with default entries to match its count.
            Array.Resize(ref netInfo[net].chInfo.DiChanMap, (int)netInfo[net].chInfo.DiChanMapCnt);
            Array.Resize(ref netInfo[net].chInfo.DoChanMap, (int)netInfo[net].chInfo.DoChanMapCnt);
            Array.Resize(ref netInfo[net].chInfo.AiChanMap, (int)netInfo[net].chInfo.AiChanMapCnt);
            Array.Resize(ref netInfo[net].chInfo.AoChanMap, (int)netInfo[net].chInfo.AoChanMapCnt);
        }

        /// <summary>
        /// Precondition: fmmuInfo.Attr[fmmuIndex].Sm must be a valid index into slaveCfg.SM. The
        /// index is recorded in registFmmu so later lists skip this FMMU.
        /// </summary>
        private void SetFmmuInfo(SlaveInfo slave, int fmmuIndex, uint startAddr, ushort length)
        {
            slave.slaveCfg.FMMU[fmmuIndex].StaLAddr = startAddr;
            slave.slaveCfg.FMMU[fmmuIndex].Len = length;
            int sm = slave.fmmuInfo.Attr[fmmuIndex].Sm;
            slave.slaveCfg.FMMU[fmmuIndex].StaPAddr = slave.slaveCfg.SM[sm].StaAddr;              // 물리주소(PDO Area Address)
                                                                                                  // Register
            if (!registFmmu.ContainsKey(slave)) registFmmu.Add(slave, new List<int>());
            registFmmu[slave].Add(fmmuIndex);
        }

        /// <summary>
        /// Returns the end of the highest-starting FMMU of the given type over all sorted slaves.
        /// For example, FMMUs at (0,4) and (4,2) give 4 + 2 = 6. If every start is 0 but some
        /// length is set, the largest length is used, so (0,4) and (0,0) give 4. With no FMMU of
        /// that type at all it returns 0, and the result is truncated to ushort.
        /// </summary>
        private ushort GetStartAddrOfModule(TF fmmuType)
        {
            List<Tuple<uint, ushort>> maxVals = new List<Tuple<uint, ushort>>();
            SortedSlaveList.ForEach(x => x.slaveCfg.FMMU.ToList().FindAll(a => a.Type == (byte)fmmuType).ForEach(f => maxVals.Add(new Tuple<uint, ushort>(f.StaLAddr, f.Len))));
            if (maxVals.Count == 0) return 0;

            ushort StartAddr = 0;
            uint maxAddr = maxVals.Max(x => x.Item1);
            // Find picks the first FMMU at maxAddr, so when two share that start, only the first
            // one's length counts.
            if (maxVals.All(x => x.Item1 == 0) && maxVals.Any(x => x.Item2 > 0)) StartAddr = maxVals.Max(x => x.Item2);
            else StartAddr = (ushort)(maxAddr + maxVals.Find(x => x.Item1 == maxAddr).Item2);
            // This floor applies only once some IN FMMU exists, because the empty case has already
            // returned 0.
            if (fmmuType == TF.IN && StartAddr < 0x2710) StartAddr = 0x2710;

            return StartAddr;
        }

        /// <summary>
        /// Uses the same end-of-highest-FMMU rule as GetStartAddrOfModule, recomputed for each
        /// slave so that slave follows those placed before it. A slot module or an
        /// already-registered slave instead reuses the start of its own first FMMU of that type
        /// with nonzero length, so showing up in another section's list does not move it.
        /// </summary>
        private uint GetStartAddr(SlaveInfo slave, TF fmmuType)
        {
            List<Tuple<uint, ushort>> maxVals = new List<Tuple<uint, ushort>>();
            SortedSlaveList.ForEach(x => x.slaveCfg.FMMU.ToList().FindAll(a => a.Type == (byte)fmmuType).ForEach(f => maxVals.Add(new Tuple<uint, ushort>(f.StaLAddr, f.Len))));
            if (maxVals.Count == 0) return 0;

            ushort StartAddr = 0;
            uint maxAddr = maxVals.Max(x => x.Item1);
            if (maxVals.All(x => x.Item1 == 0) && maxVals.Any(x => x.Item2 > 0)) StartAddr = maxVals.Max(x => x.Item2);
            else StartAddr = (ushort)(maxAddr + maxVals.Find(x => x.Item1 == maxAddr).Item2);

            if (slave.IsSlotModule || registFmmu.ContainsKey(slave))
            {
                int idx = slave.slaveCfg.FMMU.ToList().FindIndex(x => x.Type == (byte)fmmuType && x.Len > 0);
                if (idx >= 0) StartAddr = (ushort)slave.slaveCfg.FMMU[idx].StaLAddr;
            }
            if (fmmuType == TF.IN && StartAddr < 0x2710) StartAddr = 0x2710;

            return StartAddr;
        }

        /// <summary>
        /// True only when there are at least two PDOs and not all of them share the first one's
        /// IoType; an empty or single-entry list gives false.
        /// </summary>
        private bool IsMultiFunction(List<TPdoAttr> pdoList)
        {
            return pdoList.Count > 1 && pdoList.Any(x => x.IoType != pdoList[0].IoType);
        }

        private bool IsMultiTx(List<TPdoAttr> pdoList)
        {
            return pdoList.Count > 1 && pdoList.Any(x => x.IoType != pdoList[0].IoType);
        }

        /// <summary>
        /// type must be a name in LMS_OUT, LogSectType and PdoIoType alike, or Enum.Parse throws.
        /// The section start is read before any slave of this call is placed, so the section
        /// follows the ones built by earlier calls.
        /// </summary>
        private void SetFmmu_OUT(string type, List<SlaveInfo> list)
        {
            int lms = (int)Enum.Parse(typeof(LMS_OUT), type);
            netInfo[net].logMemOut[lms].StartAddr = GetStartAddrOfModule(TF.OUT);
            netInfo[net].logMemOut[lms].Type = (byte)(int)Enum.Parse(typeof(LogSectType), type);
            int pdoIoType = (int)Enum.Parse(typeof(PdoIoType), type);

            foreach (var slave in list)
            {
                // fmmuStartAddr is an offset within this slave, so several OUT FMMUs of one slave
                // sit back to back from startAddr.
                uint startAddr = GetStartAddr(slave, TF.OUT);
                uint fmmuStartAddr = 0;

                for (int idx = 0; idx < slave.fmmuInfo.num; idx++)
                {
                    if (slave.slaveCfg.FMMU[idx].Type == (byte)TF.OUT)
                    {
                        // Only PDOs bound to the sync manager that this FMMU maps count toward it.
                        List<TPdoAttr> pdoList = slave.pdoInfo.Rx.ToList().FindAll(pdo => pdo.IsSm && pdo.SmIdx == slave.fmmuInfo.Attr[idx].Sm);
                        int totalByteSize = pdoList.Sum(pdo => pdo.Size);
                        bool isMulti = IsMultiFunction(pdoList);
                        // Slot modules, mixed-type sync managers and 402 slaves add all of that
                        // sync manager's data to the section. Otherwise only PDOs of this
                        // section's type count, while the FMMU itself still spans all the PDOs
                        // through fmmuLen.
                        int Length = (slave.IsSlotModule | isMulti | slave.Is402Profile) ? totalByteSize : pdoList.FindAll(pdo => pdo.IoType == pdoIoType).Sum(pdo => pdo.Size);

                        ushort fmmuLen = totalByteSize.GetByteSize();
                        if (fmmuLen > 0 && !(registFmmu.ContainsKey(slave) && registFmmu[slave].Contains(idx)))         // Fmmu 중복 등록 방지
                        {
                            SetFmmuInfo(slave, idx, startAddr + fmmuStartAddr, fmmuLen);
                            // Length is summed in bits and turned into bytes through GetByteSize,
                            // the same rounding as fmmuLen; 16 bits adds 2 bytes to the section.
                            netInfo[net].logMemOut[lms].Length += Length.GetByteSize();
                            fmmuStartAddr += fmmuLen;
                        }
                    }
                }

                // Channel maps are built here only for DO and AO, not for ETC or SERVO. They take
                // the slave's start address rather than each FMMU's address.
                switch ((LMS_OUT)lms)
                {
                    case LMS_OUT.DO: SetDoChMap(slave, startAddr); break;
                    case LMS_OUT.AO: SetAoChMap(slave, startAddr); break;
                }
            }
        }
        #endregion
    }
}

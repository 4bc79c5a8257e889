/*
 * Builds a binary EtherCAT network configuration for network `net`, writes it to `.cec` files in
 * the system folders and hands it to the native library, then sets slave aliases in EEPROM and
 * switches the network to OP. `CfgDownload` builds the buffer by calling `AddArray` repeatedly, so
 * the order of those calls is the file's byte layout. `SetPdoAssData` fills a slave's `PdoAssData`
 * before that slave's `slaveCfg` is serialized. `UpdateProgress` and `MessageShowUp` let the
 * download run off the UI thread. While a download runs, the `NETCFG` bit in `v.runningState` is
 * set, and `CfgDownload`'s `finally` clears it again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;
using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.EtherCAT.SafeNativeMethods;
using WelredexControl;
using QualeRio.EtherCAT;



namespace QualeRio.Config
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formConfig : DockContent
    {
        public frmMain pf;

        private formConfig_Topology formTopology;
        private formConfig_NetInfo formNetInfo;
        private formConfig_SlaveInfo formSlaveInfo;
        public formConfig_ProcessData formProcessData;
        private formConfig_Slot formSlot;        

        /// <summary>
        /// The order of this list sets the order of slave records in the config buffer, and
        /// `CfgDownload` pairs it by position with `escd.Slave`.
        /// </summary>
        public List<SlaveInfo> slaveInfoList;
        public List<SlaveInfo> slaveInfoList_Addr; // 순서대로 정렬

        public NetInfo netInfo;
        public SlaveInfo curSlave;
        private TreeNode prvNode;

        List<SlaveInfo> tempSlaveList;

        ToolTip ttInfo = new ToolTip();

        public CheckBox chkApplyAll;
        private TableLayoutPanel tlpMain;
        private Button btnClose;
        public MyTreeView tvwSlave;
        private Button btnScan;
        private Button btnDownload;
        private Button btnUpload;
        private Button btnLoad;
        private Button btnSave;
        private ProgressBar pgbScan;
        private Button btnInfo;
        private Button btnProcessData;
        private Button btnSlot;
        private Button btnTopology;
        private CheckBox chkAutoAddrToServo;
        private ProgressBar pgbUpload;
        private Panel pnlMain;
        private Button btnIndex;
        private Button btnAddr;
        private Button btnNetInfo;
        private ProgressBar pgbDown;
        private Label lblMsg;
        private Button btnSetup;
        private ContextMenuStrip cmsScan;
        private ToolStripMenuItem reScanALLToolStripMenuItem;
        private Button btnSlaveChange;
        private ProgressBar pgbCheckChanged;

        #region Ecat Control
#pragma warning disable 168
        /// <summary>
        /// Reports its outcome through `isSuccess`, which is set true only after the OP state
        /// request, and false only when an exception is caught. The early returns for validation,
        /// ESCD or download errors leave it as the caller passed it. The `finally` uses
        /// `BeginInvoke`, so this can run on a worker thread.
        /// </summary>
        void CfgDownload(ref bool isSuccess)
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                Debug.WriteLine("CfgDownLoad In");

                // Each early return in the validation loop clears this bit itself, and the
                // `finally` clears it once more, so the flag never stays set after this method
                // exits.
                v.runningState |= RunningState.NETCFG; // 중복 실행 불가

                int order = 1;

                // 에러점이 아닐 경우만 진행
                foreach (SlaveInfo s in slaveInfoList)
                {
                    // The first failing slave stops the download, and checks run in this order:
                    // duplicated ID, a name containing "UnKnown" (case-sensitive), then `PhysAddr`
                    // 0xCCCC, which is treated as no address.
                    if (s.isDuplicated)
                    {
                        v.runningState &= ~RunningState.NETCFG;
                        MessageShowUp(string.Format("ID Duplicated : {0}", s.NodeName));
                        return;
                    }
                    else if (s.NodeName.Contains("UnKnown"))
                    {
                        v.runningState &= ~RunningState.NETCFG;
                        MessageShowUp(string.Format("Unknown Slave : {0}", s.NodeName));
                        return;
                    }
                    else if (s.PhysAddr == 0xCCCC)
                    {
                        v.runningState &= ~RunningState.NETCFG;
                        MessageShowUp(string.Format("Physical Address is null : {0}", s.NodeName));
                        return;
                    }
                }
                Debug.WriteLine("Dupplicate Check Compt");
                // `order` starts at 1 and each completed stage moves the bar one step.
                UpdateProgress(order++);

                #region Cfg File Header Setup
                TCfgFileHeader header = new TCfgFileHeader()
                {
                    version = new TCfgFileHeader.Version(),
                    info = new TCfgFileHeader.Info()
                };

                header.version.Major = 0x0001;
                header.version.Minor = 0x0002;

                // `DevIdx` depends on `net`: net 0 gives 0, net 1 gives 0 or 1, and net 2 gives 1
                // or 2, the lower value when the device name contains "554". Any other `net`
                // leaves `DevIdx` at 0. If `Find` returns null on net 2, reading `Name` throws and
                // the outer catch logs it.
                if (net == 0)
                    header.info.DevIdx = 0;
                else if (net == 1)
                    header.info.DevIdx = (ushort)(WelredexSys.Device.Name.Contains("554") ? 0 : 1);
                else if (net == 2)
                    header.info.DevIdx = (ushort)(WelredexSys.Devices.Find(x => x.DeviceType == DevType.EtherCAT).Name.Contains("554") ? 1 : 2);

                header.info.LcaNetIdx = (ushort)(net);
                #endregion

                Debug.WriteLine("File Header Check Compt");

                // 생성된 파일 존재 시 삭제 (System32)
                string filePath = string.Format(@"{0}\CEcatNetCfg_{1}_{2}.cec", Environment.SystemDirectory, header.info.DevIdx, header.info.LcaNetIdx);
                // A failed delete is only logged, and the later `FileMode.Create` overwrites any
                // file that is left.
                if (File.Exists(filePath))
                {
                    try
                    {
                        File.Delete(filePath);
                    }
                    catch (Exception e)
                    {
                        ucLogView.log.Add("CfgDownload", "cfg file delete (System32)", e);
                    }
                }

                // 생성된 파일 존재 시 삭제 (SysWOW64)
                string wowFilePath;
                // Only on a 64-bit OS is a second copy kept, under a fixed `C:\Windows\SysWOW64`
                // path.
                if (Environment.Is64BitOperatingSystem)
                {
                    wowFilePath = string.Format(@"C:\Windows\SysWOW64\CEcatNetCfg_{0}_{1}.cec", header.info.DevIdx, header.info.LcaNetIdx);
                    if (File.Exists(wowFilePath))
                    {
                        try
                        {
                            File.Delete(wowFilePath);
                        }
                        catch (Exception e)
                        {
                            ucLogView.log.Add("CfgDownload", "cfg file delete (SysWOWw64)", e);
                        }
                    }
                }

                Debug.WriteLine("File Delete Compt");

                #region "Make Config File"

                // Each `AddArray` returns a new, longer array. The file layout is: header, net
                // config, output then input logical memory sections, slave configs, DI, DO, AI and
                // AO channel maps, the ESCD header, then the per-slave ESCD records.
                byte[] data = new byte[] { };
                data = AddArray(data, header);

                // 자료 구조는 Ecat32.h 참조
                TEcNetConfig n = new TEcNetConfig();
                // The library's current config supplies `Version` and the automatic cycle time.
                // `errorCode` from this call is not checked.
                SafeNativeMethods.ecCfg_GetNetConfig(net, ref n, ref errorCode);

                // `NumSlaves` comes from the list count, so it matches the number of slave records
                // serialized below.
                netInfo.netConfig.NumSlaves = (ushort)slaveInfoList.Count;
                netInfo.netConfig.Version = n.Version; // Hardware
                if (netInfo.netConfig.CycleTime == 0) // Cyctime Auto 설정 시
                    netInfo.netConfig.CycleTime = n.CycleTime;

                data = AddArray(data, netInfo.netConfig);
                UpdateProgress(order++);

                foreach (TEcLogMemSectCfg s in netInfo.logMemOut)
                {
                    TEcLogMemSectCfg logOut = s;
                    if (logOut.Length > 0) // 용량이 0이면 없는 것으로 판단
                        data = AddArray(data, logOut);
                }

                foreach (TEcLogMemSectCfg s in netInfo.logMemIn)
                {
                    TEcLogMemSectCfg logIn = s;
                    if (logIn.Length > 0) // 용량이 0이면 없는 것으로 판단
                        data = AddArray(data, logIn);
                }

                // Slave Information
                foreach (SlaveInfo s in slaveInfoList)
                {
                    // Slaves in FPRW address mode 0 get alias-in-EEPROM settings (mode 1, register
                    // 0x12, size 2). These are the same slaves whose EEPROM alias is written after
                    // the download. The changes stay in `slaveInfoList`.
                    if (s.slaveCfg.FPRWAddrMode == 0)
                    {
                        s.slaveCfg.AliasILMode = 1;
                        s.slaveCfg.AliasILReg = 0x12;
                        s.slaveCfg.AliasILSize = 2;
                    }

                    // Every slave, whatever its mode, carries its `PhysAddr` as the alias value in
                    // its config record.
                    s.slaveCfg.AliasILValue = s.slaveCfg.PhysAddr;
                    data = AddArray(data, s.slaveCfg);
                }

                foreach (TEcDiChanMap c in netInfo.chInfo.DiChanMap)
                    data = AddArray(data, c);

                foreach (TEcDoChanMap c in netInfo.chInfo.DoChanMap)
                    data = AddArray(data, c);

                foreach (TEcAioChanMap s in netInfo.chInfo.AiChanMap)
                {
                    data = AddArray(data, s);
                }

                foreach (TEcAioChanMap s in netInfo.chInfo.AoChanMap)
                {
                    data = AddArray(data, s);
                }
                UpdateProgress(order++);
                Debug.WriteLine("Data Create Compt");


                #region "Escd Information"
                // Escd Create
                TEcEscd escd = new TEcEscd();
                // On failure nothing is written to disk. The `finally` still clears `NETCFG` and
                // re-enables the controls.
                if (!SetEscdData(ref escd))
                {
                    ucLogView.log.Add("Config", "Download", "SetEscdData failed", 110, LogLevel.CMD);
                    return;
                }

                Debug.WriteLine(string.Format("SetESDE Compt. ElapsedTime : {0}", sw.ElapsedMilliseconds));
                data = AddArray(data, escd.Header);
                UpdateProgress(order++);

                int slaveCnt = 0;
                foreach (TEcEscdSlv s in escd.Slave)
                {
                    data = AddArray(data, s.Header);
                    // A slave with no items contributes only its header and no axis info, but
                    // still advances `slaveCnt`.
                    if (s.Item == null) { slaveCnt++; continue; }

                    int mappingItemCount = 0;
                    foreach (TEcEscdSlvItem item in s.Item)
                    {
                        // Stops after `numMappingItems` entries even if `Item` holds more. For
                        // example, an `Item` of 8 entries with `numMappingItems` 3 writes 3.
                        if (mappingItemCount == s.numMappingItems) break;
                        // Each item is written field by field rather than as one struct: type,
                        // size, map index, map item count, fixed flag, then each `MapData` value.
                        data = AddArray(data, item.DataType);
                        data = AddArray(data, item.DataSize);
                        data = AddArray(data, item.Data.MapIndex);
                        data = AddArray(data, item.Data.NumMapItems);
                        data = AddArray(data, item.Data.IsFixedMap);

                        if (item.Data.MapData != null)
                        {
                            foreach (int mapData in item.Data.MapData)
                                data = AddArray(data, mapData);
                        }
                        mappingItemCount++;
                    }

                    // slaveCnt pairs each ESCD slave with slaveInfoList by position, so escd.Slave
                    // must follow the same order as slaveInfoList. A slave with a null Item skips
                    // this step but still advances slaveCnt.
                    if (slaveInfoList[slaveCnt++].IsSlaveAxisInfoExist)
                        data = AddArray(data, s.SlvAxisInfo);
                }
                Debug.WriteLine(string.Format("escd Compt. ElapsedTime : {0}", sw.ElapsedMilliseconds));
                UpdateProgress(order++);
                #endregion

                // Sys32 에 config file 을 생성해준다,
                FileStream fs = new FileStream(filePath, System.IO.FileMode.Create);
                try
                {
                    fs.Write(data, 0, data.Length);
                }
                finally
                {
                    if (fs != null) ((System.IDisposable)fs).Dispose();
                }

                // SysWOW64 에 config file을 생성해준다,
                if (Environment.Is64BitOperatingSystem)
                {
                    // The same buffer goes to the SysWOW64 path, so both copies are
                    // byte-identical.
                    wowFilePath = string.Format(@"C:\Windows\SysWOW64\CEcatNetCfg_{0}_{1}.cec", header.info.DevIdx, header.info.LcaNetIdx);

                    fs = new FileStream(wowFilePath, System.IO.FileMode.Create);
                    try
                    {
                        fs.Write(data, 0, data.Length);
                    }
                    finally
                    {
                        if (fs != null) ((IDisposable)fs).Dispose();
                    }
                }

                #endregion

                Debug.WriteLine("ecCfgFile_Download start");

                // Config File Download
                SafeNativeMethods.ecCfgFile_Download(filePath, header.info.DevIdx, net, ref errorCode);
                ucLogView.log.Add(this.Text, "ecCfgFile_Download", 
                    string.Format("DevIndex = {0}, NetIndex = {1}, Path = {2}", header.info.DevIdx, net, filePath), 
                    errorCode, LogLevel.CMD);

                Debug.WriteLine(string.Format("ecCfgFile_Download end. ElapsedTime : {0}", sw.ElapsedMilliseconds));

                #region "SlaveAlias"

                // Progress jumps to 8 whatever the earlier stages reached: after five stage
                // updates `order` was 6. From here it rises once per written alias and once after
                // the OP request.
                order = 8;
                UpdateProgress(order++);

                ucLogView.log.Add(this.Text, "Download", errorCode == 0 ? "Success." : "Failed", errorCode, LogLevel.ERROR);
                // A non-zero download result skips both the alias setup and the OP state change.
                if (errorCode != 0) return;

                int readVal = 0;
                int alias = 0;

                foreach (SlaveInfo s in slaveInfoList)
                {
                    Debug.WriteLine(string.Format("\t alias setup start : {0}", s.NodeName));



                    // Only FPRW address mode 0 slaves get an EEPROM alias. Others keep whatever
                    // they hold.
                    if (s.slaveCfg.FPRWAddrMode != 0x00)
                        continue;

                    alias = s.PhysAddr;

                    // The location read here (arguments 4 and 2) is the one written below. When it
                    // already holds `PhysAddr`, the write and the following call are skipped.
                    // `readVal` is declared outside the loop and the read's `errorCode` is not
                    // checked.
                    EtherCAT_ref.ecSlv_ReadEEPR_A(net, (int)s.Index, 4, 2, ref readVal, ref errorCode, LogLevel.CMD);
                    if (alias == readVal) continue;

                    // A failed write and a failed `ecSlv_RenewCrcOfEEPR_A` call both stop the loop
                    // with the same message. Slaves before it keep their new alias.
                    EtherCAT_ref.ecSlv_WriteEEPR_A(net, (int)s.Index, 4, 2, ref alias, ref errorCode, LogLevel.CMD);
                    if (errorCode != 0)
                    {
                        ucLogView.log.Add(this.Text, "Download", "Download Failed", errorCode, LogLevel.CMD);
                        MessageShowUp("Alias Setup Failed");
                        return;
                    }

                    // Write Op 후에 Thread.Sleep(1) 추가
                    System.Threading.Thread.Sleep(1);
                    SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(net, (int)s.Index, ref errorCode);
                    ucLogView.log.Add(this.Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID = {0}. Slave = {1}", net, s.PhysAddr), errorCode, LogLevel.CMD);
                    // The bar moves only for slaves whose alias was written, not for skipped ones.
                    UpdateProgress(order++);
                    if (errorCode != 0)
                    {
                        ucLogView.log.Add(this.Text, "Download", "Download Failed", errorCode, LogLevel.CMD);
                        MessageShowUp("Alias Setup Failed");
                        return;
                    }
                    Debug.WriteLine(string.Format("Slave {0} aliase end. ElapsedTime : {1}", s, sw.ElapsedMilliseconds));
                }

                ucLogView.log.Add(this.Text, "Alias Setup", "Success", 110, LogLevel.CMD);

                Debug.WriteLine(string.Format("\t\t AlState change"));
                // The OP request result is only logged. `isSuccess` becomes true even when
                // `errorCode` is non-zero here.
                SafeNativeMethods.ecNet_SetAlState(net, EEcAlState.OP, ref errorCode);
                ucLogView.log.Add(this.Text, "ecNet_SetAlState", "Alstate : EEcAlState.OP.", errorCode, LogLevel.CMD);
                UpdateProgress(order++);
                #endregion

                isSuccess = true;
            }
            catch (Exception e)
            {
                // Any exception, including one from `Find`, the file writes or `AddArray`, ends
                // here and marks failure.
                ucLogView.log.Add(this.Text, "Download", e);
                isSuccess = false;
            }
            finally
            {
                // Runs on every exit, re-enabling all `tlpMain` controls and hiding the download
                // bar. `BeginInvoke` posts these to the UI thread, so they may apply after this
                // method returns.
                foreach (Control con in tlpMain.Controls) con.BeginInvoke(new Action(delegate { con.Enabled = true; }));
                pgbDown.BeginInvoke(new Action(delegate { pgbDown.Visible = false; }));
                v.runningState &= ~RunningState.NETCFG;
            }
        }
        #endregion

        #region Method 

        /// <summary>
        /// Off the UI thread the value is posted and applied later. The value must lie within
        /// `pgbDown`'s `Minimum` and `Maximum`, or setting `Value` throws.
        /// </summary>
        void UpdateProgress(int progress)
        {
            if (pgbDown.InvokeRequired)
                pgbDown.BeginInvoke(new Action(delegate
                {
                    pgbDown.Value = progress;
                }));
            else
                pgbDown.Value = progress;
        }

        /// <summary>
        /// Sets both text and a black background, while `MessageShowDown` only resets the
        /// background to white and leaves the text in place.
        /// </summary>
        void MessageShowUp(string s)
        {
            #region UseInvoke
            if (lblMsg.InvokeRequired)
                lblMsg.BeginInvoke(new Action(delegate
                {
                    lblMsg.BackColor = Color.Black;
                    lblMsg.Text = s;
                }));
            else
            {
                lblMsg.BackColor = Color.Black;
                lblMsg.Text = s;
            }
            #endregion
        }

        void MessageShowDown()
        {
            if (lblMsg.InvokeRequired)
                lblMsg.BeginInvoke(new Action(delegate
                {
                    lblMsg.BackColor = Color.White;
                }));
            else
                lblMsg.BackColor = Color.White;
        }

        #region Calculate PdoAssign
        /// <summary>
        /// For each enabled sync manager of type 0 or 1, gathers the indexes of `Rx` (type 0) or
        /// `Tx` (type 1) PDOs flagged `IsSm` whose `SmIdx` matches that manager's position. It
        /// packs each non-empty group as a record into `slave.slaveCfg.PdoAssData`. Exceptions are
        /// logged and not rethrown, leaving any records written so far.
        /// </summary>
        public void SetPdoAssData(SlaveInfo slave)
        {
            try
            {
                // `AssVal` holds at most 255 indexes, matching the byte-sized `NumAssVals`. A
                // 256th matching PDO would overflow the array and end in the catch.
                TEcPdoAssObj PdoAssObj = new TEcPdoAssObj() { AssVal = new UInt16[255] };
                IntPtr pPdoAssObj = IntPtr.Zero;
                byte SmIdx = 0;
                int mapDataIdx = 0;
                int nextAssOffset = 2;
                // Byte 0 of PdoAssData holds the count of records written below. It is reset first
                // so that calling this method again does not keep adding to the old count.
                slave.slaveCfg.PdoAssData[0] = 0;

                foreach (TSmAttr sm in slave.smInfo.Attr)
                {
                    int assValIdx = 0;
                    // Stays false when no PDO matches, so a manager with no assigned PDOs writes
                    // no record and is not counted in byte 0.
                    bool isEqualSmIdx = false;
                    if (sm.Enable && (sm.Type == 0 || sm.Type == 1))
                    {
                        PdoAssObj.SmIdx = SmIdx;
                        PdoAssObj.NumAssVals = 0;

                        if (sm.Type == 0)
                        {
                            int assCount = 0;
                            foreach (TPdoAttr rx in slave.pdoInfo.Rx)
                            {
                                if (!rx.IsSm) continue;
                                else if (rx.SmIdx != SmIdx) continue;
                                PdoAssObj.AssVal[assValIdx++] = rx.Index;
                                assCount++;
                                isEqualSmIdx = true;
                            }
                            PdoAssObj.NumAssVals = (byte)assCount;
                        }
                        else if (sm.Type == 1)
                        {
                            int assCount = 0;
                            foreach (TPdoAttr tx in slave.pdoInfo.Tx)
                            {
                                if (!tx.IsSm) continue;
                                else if (tx.SmIdx != SmIdx) continue;
                                PdoAssObj.AssVal[assValIdx++] = tx.Index;
                                assCount++;
                                isEqualSmIdx = true;
                            }
                            PdoAssObj.NumAssVals = (byte)assCount;
                        }

                        if (isEqualSmIdx)
                        {
                            // The whole struct is marshalled, then only its leading bytes are
                            // copied into `PdoAssData` at the running offset.
                            int objSize = Marshal.SizeOf(PdoAssObj);
                            pPdoAssObj = Marshal.AllocHGlobal(objSize);
                            Marshal.StructureToPtr(PdoAssObj, pPdoAssObj, false);

                            int offset = nextAssOffset; // SlaveCfg.PdoAssData의 offset
                            // The first assignment written lands at offset 2. Each later one starts
                            // after the previous one, which takes SmIdx (1) + NumAssVals (1) + 2
                            // bytes per entry. For example, a first assignment of 3 entries puts
                            // the second at offset 2 + 1 + 1 + 6 = 10.
                            mapDataIdx++;
                            slave.slaveCfg.PdoAssData[0]++;
                            nextAssOffset += Marshal.SizeOf(PdoAssObj.SmIdx) + Marshal.SizeOf(PdoAssObj.NumAssVals) + (PdoAssObj.NumAssVals * 2);
                            // Copies from the offset up to byte 136, so `PdoAssData` and the
                            // marshalled struct must hold at least that many bytes. For example,
                            // offset 10 copies 126 bytes. The tail past this record is overwritten
                            // by the next record.
                            objSize = 136 - offset;

                            Marshal.Copy(pPdoAssObj, slave.slaveCfg.PdoAssData, offset, objSize);

                            Marshal.FreeHGlobal(pPdoAssObj);
                        }
                    }
                    // Incremented for every manager, including disabled ones and types other than
                    // 0 and 1, so it is the manager's position in `Attr`. PDO `SmIdx` values are
                    // matched against that position.
                    SmIdx++;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(this.Text, "SetPdoAssData", e);
            }
        }

        /// <summary>
        /// Marshals `addData` into temporary unmanaged memory at its unmanaged size and appends
        /// those bytes to a resized copy of `data`. Callers must keep the returned array. For
        /// example, a 40-byte buffer plus a 16-byte struct returns 56 bytes, with the struct at
        /// bytes 40 to 55.
        /// </summary>
        private byte[] AddArray(byte[] data, object addData)
        {
            int dataSize = Marshal.SizeOf(addData);

            IntPtr plData = Marshal.AllocHGlobal(dataSize);

            Marshal.StructureToPtr(addData, plData, false);

            int offset = data.Length;

            // `Array.Resize` allocates a new array and copies the old bytes, so building a buffer
            // of n records copies earlier bytes n times.
            Array.Resize(ref data, offset + dataSize);

            Marshal.Copy(plData, data, offset, dataSize);

            Marshal.FreeHGlobal(plData);
            return data;
        }
        #endregion
        #endregion
    }
}

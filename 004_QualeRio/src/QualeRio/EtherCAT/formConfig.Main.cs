/*
 * Scans the EtherCAT network, rebuilds this network's slave list and builds the binary
 * configuration file that is downloaded to the device. LoadXml forces every slave to INITIAL
 * through CheckInitState, rescans, fills each SlaveInfo from the device and its ESI XML,
 * optionally reads module slots, then refreshes the tree view and form. The Set* methods each
 * append one section to the shared byte buffer in DownloadAugs2.data through AddArray, so the
 * order they are called in sets the file layout. RunDownload writes that buffer to disk and hands
 * the path to ecCfgFile_Download. The fields net, errorCode and pBuf are shared by all these
 * native calls, and a failing step stops the work by setting a.e.Cancel.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using WeifenLuo.WinFormsUI.Docking;

using static ElvaVia.EtherCAT.SafeNativeMethods;
using QualeRio.d;

namespace QualeRio.EtherCAT
{
    public partial class formConfig_Main : DockContent
    {
        /// <summary>
        /// connecting 되지 않은 slave 가 존재하는지 확인하기 위함.
        /// </summary>
        private List<int> CheckInitState(int timeOut = 2000)
        {
            // connecting 되지 않은 slave 를 판단하기 위해 현재 상태를 INITIAL 로 강제 변경
            ecNet_SetAlState(net, EEcAlState.INITIAL, ref errorCode);

            // Rescans after the forced INITIAL request; the returned count bounds both loops
            // below.
            uint scanCount = ecNet_ScanSlaves(net, ref errorCode);
            bool isInitState = false;
            EEcAlState alState;
            List<int> ret = new List<int>();
            Stopwatch sw = Stopwatch.StartNew();
            // Polls roughly every 10 ms until every slave reports INITIAL or 0, or the timeout
            // passes; with the default 2000 ms that is at most about 200 passes.
            while (! isInitState && sw.ElapsedMilliseconds < timeOut)
            {
                // Each pass assumes success, and the first slave in any other state resets the
                // flag and breaks out so the pass is retried.
                isInitState = true;
                for (int i = 0; i < scanCount; i++)
                {
                    alState = ecSlv_GetAlState_A(net, i, ref errorCode);
                    if (alState != EEcAlState.INITIAL && alState != 0)
                    {
                        isInitState = false;
                        break;
                    }
                }
                Thread.Sleep(10);
            }

            // Only after a timeout are states read again; this pass excludes only INITIAL, so a
            // slave reporting 0 here is listed as well.
            if (!isInitState)
            {
                for (int i = 0; i < scanCount; i++)
                {
                    alState = ecSlv_GetAlState_A(net, i, ref errorCode);
                    if (alState != EEcAlState.INITIAL)
                        ret.Add(i);
                }
            }
            // Returns scan positions of slaves that did not settle, or an empty list when all
            // reached INITIAL in time.
            return ret;
        }

        /// <summary>
        /// LCA 네트워크 스캔
        /// </summary>
        private async Task<bool> LoadXml(bool isScan = true)
        {
            // 로딩 중...
            v.runningState |= RunningState.SX;

            // Stays false unless the try block reaches its end with no slave holding a config
            // error.
            bool isSuccess = false;

            // Cleared first so errors from an earlier scan do not carry into this result.
            deviceConfigError.Clear();

            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                // 1. ESI 폴더 확인
                if (!Directory.Exists(FileManager.T.EsiPath))
                {
                    Log.Add(new LogInfo(this.Text, "LoadXML", $"Can not find the XML directory : {FileManager.T.EsiPath}"));
                    // Returning here still runs the finally block, so the tree rebuild, flag
                    // clearing and node selection still happen.
                    return false;
                }


                // 2. 스캔
                // - 전체 슬레이브 초기 상태를 갱신
                List<int> notInitSlaveList = CheckInitState();


                // - slave 개수 확인 및 슬레이브 리스트 초기화
                uint slaveCount = ecNet_ScanSlaves(net, ref errorCode);

                // The slave list for this network is emptied before refilling, so the index check
                // in the loop normally appends.
                LazySingleTone<SlaveManager>.t[net].Clear();


                // slave 연결 상태 검사
                if (slaveCount == 0)
                {
                    Log.Add(new LogInfo("SCAN", "ScanSlaves", $"Scanned Slave Count : 0. Check the connections"));
                    // A zero count returns false; the finally block then rebuilds the tree from
                    // the empty list.
                    return false;
                }
                else
                    Log.Add(new LogInfo("SCAN", "ScanSlaves", $"netID : {net}, Scanned Slave Count : {slaveCount}", LogLevel.CMD));

                // Set config count
                if (isScan)
                {
                    // Only a real scan makes the configured slave count equal the scanned count;
                    // with isScan false the configured count is left as it was.
                    ecNet_SetCfgSlaveCount(net, slaveCount, ref errorCode);
                    Log.Add(new LogInfo("Config", "ecNet_SetCfgSlaveCount", $"netID : {net}, count : {slaveCount}",
                                        errorCode, LogLevel.CMD));
                }

                // Integer division, safe because a zero count returned above; with 4 slaves, 60 /
                // 4 = 15, then 15 / 2 = 7.
                int progress = (int)(60 / slaveCount / 2);

                for (ushort slave = 0; slave < slaveCount; ++slave)
                {
                    // slave 정보 그때그때 생성하고 할당
                    SlaveInfo slaveInfo = new SlaveInfo(slave, (ushort)net, "");
                    // Replaces an entry already at this index, otherwise appends, keeping list
                    // position equal to slave index.
                    if (LazySingleTone<SlaveManager>.t[net].Count > slaveInfo.Index)
                        LazySingleTone<SlaveManager>.t[net][slaveInfo.Index] = slaveInfo;
                    else
                        LazySingleTone<SlaveManager>.t[net].Add(slaveInfo);
                    // Slaves that stayed out of INITIAL get ALSTATE_NOT_INIT, which later makes
                    // isSuccess false.
                    if (notInitSlaveList.Exists(x => x == slave))
                        slaveInfo.AddConfigError(ConfigError.ALSTATE_NOT_INIT);

                    // get slave info
                    GetInfo(slaveInfo);
                }

                // get slot info
                if (AppSetup.t.platforms.EtherCAT.Config.IsDetectModule)
                {
                    // Slot scanning runs only when module detection is enabled and GetInfo left
                    // the slave with at least one slot entry.
                    foreach (SlaveInfo s in LazySingleTone<SlaveManager>.t[net])
                        if(s.slotInfos.slotInfoList.Count > 0)
                            ScanSlots(s);
                }

                SetFmmu();

                // Invoke runs the expansion on the tree view's UI thread.
                tvwSlave.Invoke(new Action(() => tvwSlave.ExpandAll()));

                CheckMisConnectedSlaves();

                // Success means no slave carries any config error, including ALSTATE_NOT_INIT and
                // SLOT_SCAN_FAILED added during this scan.
                isSuccess = !LazySingleTone<SlaveManager>.t[net].Exists((x) => x.configError.Count > 0);
            }
            catch (Exception e)
            {
                // The exception is logged and isSuccess stays false.
                Log.Add(new LogInfo(this.Text, "LoadXml", e));
            }
            finally
            {
                // The tree rebuild runs on a worker task while UpdateForm is queued to the UI
                // thread through BeginInvoke; both run alongside the steps below.
                Task t1 = Task.Run(()=>MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave));
                Task<IAsyncResult> t2 = Task.Run(() => BeginInvoke(new Action(() => UpdateForm())));
                
                // Clears the SX flag set at the start, on every exit path.
                v.runningState &= ~RunningState.SX;
                AppState.IsLoading = false;

                // select first node
                if (LazySingleTone<SlaveManager>.t[net].Count > 0)
                {
                    // The first slave becomes current; the node count is checked because MakeList
                    // may still be filling the tree.
                    curSlave = LazySingleTone<SlaveManager>.t[net][0];
                    tvwSlave.Invoke((Action)(() => {
                        if (tvwSlave.Nodes.Count > 0)
                            tvwSlave.SelectedNode = tvwSlave.Nodes[0];
                    }));
                }

                // Waits for the tree rebuild and the queued form update to be started before the
                // result is returned.
                await Task.WhenAll(new Task[] { t1, t2 });
            }
            return isSuccess;
        }
        /// <summary>
        /// Reads identity data from the slave first and looks it up in the ESI XML only if that
        /// read succeeds; otherwise returns false without touching the XML.
        /// </summary>
        public bool GetInfo(SlaveInfo slaveInfo)
        {
            if (SlaveInfoEx_Data.GetInfoFromSlave(slaveInfo))
                return LazySingleTone<DataManager_XML>.t.GetSlaveInfoFromXML(slaveInfo);
            else
                return false;
        }

        public void ScanSlots(SlaveInfo slaveInfo)
        {
            try
            {
                // The SDO reads need PreOP; if SetPreOP fails nothing is read, but the finally
                // block still runs and can flag the slave.
                if (slaveInfo.SetPreOP())
                {
                    int objIndex = 0xF050;

                    EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, objIndex, 0x00, AppState.isComptAccess, 1,
                        ref pBuf, ref errorCode, LogLevel.CMD);

                    if (errorCode == 0)
                    {
                        // Sub-index 0 was read as 1 byte, so only the low byte of pBuf is taken as
                        // the sub-count.
                        byte subCount = (byte)pBuf;
                        // This sub-count ends the scan without adding slots; the finally block
                        // still runs and flags a non-virtual slave.
                        if (subCount == 204)
                            return;

                        int slotCount = subCount;
                        List<int> lst_moduleIdent = new List<int>();
                        for (int i = 0; i < slotCount; i++)
                        {
                            EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, objIndex, i + 0x01, AppState.isComptAccess, 4,
                                                                ref pBuf, ref errorCode, LogLevel.CMD);
                            // Keeps only positive 4-byte values that differ from the compared
                            // pattern; a failed read is skipped, not retried.
                            if (errorCode == 0 && pBuf > 0 && pBuf != unchecked((int)0xCCCCCCCC))
                                lst_moduleIdent.Add(pBuf);
                        }

                        // module ident 목록을 찾을 수 없기도 하지만, 정확히 찾지 못하기도 한다.
                        // ECAT-2201 의 경우, 3개 슬롯을 갖는 IO 모듈이나, module ident 는 2개만을 갖음.
                        if (lst_moduleIdent.Count == slotCount)
                        {
                            // Slots are added only when every sub-index gave an ident, or added
                            // from the sub-count alone when none did; with 3 sub-entries and 2
                            // idents neither branch runs, isReadInfo stays false and the slave
                            // gets SLOT_SCAN_FAILED.
                            foreach(int id in lst_moduleIdent)
                            {
                                int moduleIdent = id;
                                if (moduleIdent > 0)
                                    slaveInfo.AddSlot(moduleIdent, 0);

                                // Set inside the loop, so it ends true whenever at least one ident
                                // was found.
                                slaveInfo.slotInfos.isReadInfo = true;
                            }
                        }
                        else if(lst_moduleIdent.Count == 0)
                        {
                            // 0xF050 의 subCount 정보를 이용해 슬롯정보를 추가한다.
                            slaveInfo.AddSlot(slotCount, 0);
                        }
                    }
                    else
                        Log.Add(new LogInfo(this.Text, "ScanSlots()", $"SlaveIndex : {slaveInfo.Index}. 0xF050 에서 slot 정보를 확인할 수 없습니다."));
                }
            }
            catch(Exception e)
            {
                Log.Add(new LogInfo(slaveInfo.ToString(), "ScanSlots", e));
            }
            finally
            {
                // SM setup and STM enabling run on every exit, including exceptions and the early
                // return above.
                slaveInfo.SetupSM();
                ecNet_SetEnableSTM(net, true, ref errorCode);
                // Virtual slaves are never flagged, whatever the read result.
                if (!slaveInfo.isVirtual && ! slaveInfo.slotInfos.isReadInfo)
                    slaveInfo.AddConfigError(ConfigError.SLOT_SCAN_FAILED);
            }
        }
        /// <summary>
        /// SlaveIndex 재 정렬.
        /// </summary>
        public void ResetSlaveIndex()
        {
            // Renumbers in list order from 0, so after removing the middle of three slaves the
            // remaining two become 0 and 1.
            ushort order = 0;
            foreach(SlaveInfo s in LazySingleTone<SlaveManager>.t[net])
                s.Index = order++;
        }
        /// <summary>
        /// 각 슬레이브별 고유 ID 생성
        /// </summary>
        private bool SetupAlias(SlaveInfo slaveInfo)
        {
            try
            {
                // Set Alias
                slaveInfo.PhysAddr = slaveInfo.aliasInfo.Value;
                // Keeps the address just assigned as the previous value for later comparison.
                slaveInfo.physAddr_prv = slaveInfo.PhysAddr;

                slaveInfo.slaveCfg.AliasILMode = (uint)slaveInfo.aliasInfo.ILMode;
                slaveInfo.slaveCfg.AliasILSize = (uint)slaveInfo.aliasInfo.ILSize;
                slaveInfo.slaveCfg.AliasILReg = slaveInfo.aliasInfo.ILReg;
                slaveInfo.slaveCfg.AliasILValue = slaveInfo.aliasInfo.Value;

                slaveInfo.Alias = slaveInfo.PhysAddr;
                // The auto-increment address is the negated list index, for example index 3 gives
                // -3.
                slaveInfo.AutoAddress = (short)(-1 * slaveInfo.Index);

                return true;
            }
            catch(Exception e)
            {
                Log.Add(new LogInfo("SCAN", "SetupAlias", $"Failed | {slaveInfo.Index} : {e}"));
                return false;
            }
        }
        /// <summary>
        /// 생성된 파일들 백업
        /// </summary>
        private static void FileBackup(ref DownloadAugs2 a)
        {
            // Both candidate files share one backup name: the file name plus the time stamp,
            // placed in the log folder.
            string ecatFile = $"{LazySingleTone<FilePath>.t.System}\\{a.fileName}";
            string backup = $"{LazySingleTone<FilePath>.t.Log}\\{a.fileName}_{a.timeStamp}";

            // The application path is preferred; the system-folder copy is backed up only when the
            // application file is absent.
            if (File.Exists(a.appPath))
                FileBackupPath(a.appPath, backup);
            else if (File.Exists(ecatFile))
                FileBackupPath(ecatFile, backup);

            // cec file 삭제
            if (Environment.Is64BitOperatingSystem)
            {
                // Only on a 64-bit OS, the .cec file for this device and network is deleted, for
                // example devID 0 and netID 1 name CEcatNetCfg_0_1.cec.
                string cecFile = $@"C:\Windows\SysWOW64\CEcatNetCfg_{a.devID}_{a.netID}.cec";
                if (File.Exists(cecFile))
                    File.Delete(cecFile);
            }
        }
        internal static void FileBackupPath(string src, string dest)
        {
            try
            {
                // Copy then delete acts as a move that leaves the source in place if the copy
                // throws; File.Copy without overwrite throws when the backup name already exists,
                // and that is only logged.
                File.Copy(src, dest);
                File.Delete(src);
            }
            catch(Exception e)
            {
                Log.Add(new LogInfo("RunDownload", $"FileBackup ({src})", e));
            }
        }
        /// <summary>
        /// TCfgFileHeader 데이터 초기화 (write data 설정)
        /// </summary>
        private void SetFileHeader(ref DownloadAugs a, ref DownloadAugs2 b)
        {
            // Header carries format version 1.2, the time stamp from b, device and network
            // indexes, and a 1/0 flag for using the network ID.
            TCfgFileHeader cfgFileHeader = new TCfgFileHeader()
            {
                version = new TCfgFileHeader.Version()
                {
                    Major = 1,
                    Minor = 2
                },
                timeStamp = b.timeStamp,
                info = new TCfgFileHeader.Info()
                {
                    DevIdx = b.devID,
                    LcaNetIdx = b.netID,
                    IsUseNetID = (ushort)(AppSetup.t.platforms.EtherCAT.Config.SetAsNetID ? 1 : 0),
                    NetID = (ushort)net
                }
            };
            b.data = AddArray(b.data, cfgFileHeader);
        }

        /// <summary>
        /// TNetConfig 데이터 초기화 (write data 설정)
        /// </summary>
        private void SetNetConfig(ref DownloadAugs a, ref DownloadAugs2 b)
        {
            // Counts only slaves marked for download, matching the entries SetSlaveCfg writes.
            netInfo[net].netConfig.NumSlaves = (ushort)LazySingleTone<SlaveManager>.t[net].FindAll(x => x.isDownLoad).Count;

            //Target Axis Found
            IEnumerable<SlaveInfo> target = LazySingleTone<SlaveManager>.t[net].Where((x) => x.Is402Profile);
            // Flags are rebuilt from zero; each 402-profile slave sets or clears bit PhysAddr - 1,
            // so PhysAddr 3 controls bit 2 (0x4) and only addresses 1 to 32 map to distinct bits.
            netInfo[net].netConfig.AxisRawInPodReqFlags1 = 0;
            foreach (SlaveInfo s in target)
            {
                if (s.IsRawPdoControl)
                    netInfo[net].netConfig.AxisRawInPodReqFlags1 |= (uint)0x01 << (s.PhysAddr - 1);
                else
                    netInfo[net].netConfig.AxisRawInPodReqFlags1 &= ~((uint)0x01 << (s.PhysAddr - 1));
            }
            
            b.data = AddArray(b.data, netInfo[net].netConfig);
        }

        /// <summary>
        /// TEcLogMemSectCfg 데이터 초기화 (write data 설정)
        /// </summary>
        private void SetLogMemCfg(ref DownloadAugs a, ref DownloadAugs2 b)
        {
            // Only sections with a non-zero length are written, output sections before input
            // sections.
            foreach (TEcLogMemSectCfg t in netInfo[net].logMemOut)
                if (t.Length > 0)
                    b.data = AddArray(b.data, t);

            foreach (TEcLogMemSectCfg t in netInfo[net].logMemIn)
                if (t.Length > 0)
                    b.data = AddArray(b.data, t);
        }

        /// <summary>
        /// TEcSlaveCfg 데이터 초기화 (write data 설정)
        /// </summary>
        private void SetSlaveCfg(ref DownloadAugs a, ref DownloadAugs2 b)
        {
            foreach (SlaveInfo si in LazySingleTone<SlaveManager>.t[net])
            {
                // Skipped slaves keep the written entries in step with NumSlaves.
                if (! si.isDownLoad) continue;

                // Every downloaded slave is written with mode 1, overriding the mode copied in
                // SetupAlias.
                si.slaveCfg.AliasILMode = 1;
                // With FPRWAddrMode 0 the alias is taken from register 18 with size 2 and the
                // physical address as its value.
                if (si.slaveCfg.FPRWAddrMode == 0)
                {
                    si.slaveCfg.AliasILReg = 18;
                    si.slaveCfg.AliasILSize = 2;
                    si.slaveCfg.AliasILValue = si.slaveCfg.PhysAddr;
                }
                b.data = AddArray(b.data, si.slaveCfg);
            }
        }

        /// <summary>
        /// Writes channel maps in a fixed order: digital in, digital out, analog in, analog out.
        /// </summary>
        private void SetChanMap(ref DownloadAugs a, ref DownloadAugs2 b)
        {
            foreach (TEcDioChanMap t in netInfo[net].chInfo.DiChanMap)
                b.data = AddArray(b.data, t);

            foreach (TEcDioChanMap t in netInfo[net].chInfo.DoChanMap)
                b.data = AddArray(b.data, t);

            foreach (TEcAioChanMap t in netInfo[net].chInfo.AiChanMap)
                b.data = AddArray(b.data, t);

            foreach (TEcAioChanMap t in netInfo[net].chInfo.AoChanMap)
                b.data = AddArray(b.data, t);
        }
        /// <summary>
        /// TEcEscd 데이터 초기화 (write data 설정)
        /// </summary>
        private bool SetEscdCfg(ref DownloadAugs a, ref DownloadAugs2 b)
        {
            TEcEscd escdData = SetEscdData();

            // A zero signature marks SetEscdData as failed; the header is still appended, then the
            // work is cancelled and false returned.
            if (escdData.Header.ESCDSectSignature == 0)
            {
                b.data = AddArray(b.data, escdData.Header);
                Log.Add(new LogInfo("Config", "Download", "SetEscdData failed", LogLevel.ERROR));
                a.e.Cancel = true;
                return false;
            }
            else
            {
                b.data = AddArray(b.data, escdData.Header);
                // Counts ESCD slave entries so each can be paired with the download-only slave at
                // the same position; the ESCD list must follow that order.
                int index = 0;
                foreach (TEcEscdSlv slv in escdData.Slave)
                {
                    b.data = AddArray(b.data, slv.Header);
                    // A slave with no items still advances the index but writes no axis info.
                    if (slv.Item == null) { index++; continue; }

                    // Writes at most numMappingItems items; with 8 items and numMappingItems 3,
                    // only the first 3 are written.
                    int itemsCount = 0;
                    foreach (TEcEscdSlvItem item in slv.Item)
                    {
                        TEcEscdSlvItem t = item;

                        // 실제 항목 개수 만큼만 write 하고 끝내기
                        if (itemsCount == slv.numMappingItems) break;

                        // Each item is written as type, size, map index, item count, fixed flag,
                        // then any map data words.
                        b.data = AddArray(b.data, t.DataType);
                        b.data = AddArray(b.data, t.DataSize);

                        b.data = AddArray(b.data, t.Data.MapIndex);
                        b.data = AddArray(b.data, t.Data.NumMapItems);
                        b.data = AddArray(b.data, t.Data.IsFixedMap);

                        // Items without map data contribute only their fixed fields.
                        if (t.Data.MapData != null)
                        {
                            foreach (int x in t.Data.MapData)
                                b.data = AddArray(b.data, x);
                        }
                        itemsCount++;
                    }

                    // Slave Axis Info
                    if (LazySingleTone<SlaveManager>.t[net].FindAll(x => x.isDownLoad)[index++].IsSlaveAxisInfoExist) 
                        b.data = AddArray(b.data, slv.SlvAxisInfo);
                }
                return true;
            }
        }

        /// <summary>
        /// 파일 다운로드
        /// </summary>
        private bool RunDownload(ref DownloadAugs a, ref DownloadAugs2 b)
        {
            // FileMode.Create overwrites any file already at this path.
            using(FileStream fs = new FileStream(b.appPath, FileMode.Create))
                fs.Write(b.data, 0, b.data.Length);

            // Set before the download call, so it is true even when the download fails.
            isDownloadCompt = true;

            // 파일 다운로드    
            ecCfgFile_Download(b.appPath, (int)b.devID, (int)b.netID, ref errorCode);

            Log.Add(new LogInfo(this.Text, "ecCfgFile_Download",
                        $"DevIndex = {b.devID}, NetIndex = {b.netID}, Path = {b.appPath}", errorCode, LogLevel.CMD));

            // End Configuration
            if (errorCode != 0)
            {
                // On a download error the configuration is ended without saving and the work is
                // cancelled; errorCode then holds ecCfg_End's result.
                ecCfg_End(net, false, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecCfg_End",
                            $"netIndex = {b.netID}, isSave = false", errorCode, LogLevel.CMD));
                a.e.Cancel = true;
                return false;
            }
            else
            {
                // errorCode is 0 on this branch, so the message is always Success.
                Log.Add(new LogInfo(this.Text, "Download",
                        errorCode == 0 ? "Success." : "Failed"));
                return true;
            }
        }

        /// <summary>
        /// Rebuilds a slave's data types and object list from its ESI file, then adds those of each
        /// installed slot module found in that file or the referenced module file.
        /// </summary>
        internal static void PropertyChanged(SlaveInfo si)
        {
            // XML 파일에서 불러오기
            XPathDocument xpd = LoadXPathDocument(si.pInfo.filePath);
            XPathNavigator nav = xpd.CreateNavigator();

            // 1. 개별 슬레이브 DATA TYPE 갱신
            si.dataTypeList.Clear();
            // Both lists are cleared first so the reload replaces rather than adds to earlier
            // data.
            si.objectList.Clear();
            XPathNodeIterator dataTypeNodeIter = nav.Select("./Profile/Dictionary/DataTypes/DataType");
            LazySingleTone<DataManager_XML>.t.GetDataTypes_XML(si, dataTypeNodeIter);
            LazySingleTone<DataManager_XML>.t.GetDataTypesArr_XML(si);
            LazySingleTone<DataManager_XML>.t.GetObjectList(si, nav);

            // 2. Virtual Module 목록 갱신
            List<XPathNavigator> modList = nav.Select("/EtherCATInfo/Descriptions/Modules/Module")?.OfType<XPathNavigator>().ToList();

            if (!string.IsNullOrEmpty(si.pInfo.InfoRefFilePath))
            {
                XPathDocument xpd_mod = LoadXPathDocument(si.pInfo.InfoRefFilePath);
                XPathNavigator nav_mod = xpd_mod.CreateNavigator();

                // Modules from the referenced file are appended after those of the main file, so a
                // main-file module wins when both share an ident.
                modList.AddRange(nav_mod.Select("/EtherCATModule/Modules/Module")?.OfType<XPathNavigator>().ToList());
            }


            // 3. Slot Virtual Module 에 해당하는 Data Type / Object 갱신.
            si.slotInfos.slotInfoList.ForEach(slot => 
            {
                int order = 0;
                foreach(var module in slot.installedModule)
                {
                    foreach(XPathNavigator node in modList)
                    {
                        // The ModuleIdent attribute is a hex string parsed to uint for comparison
                        // with the installed module's ident.
                        string hex = node.SelectSingleNode("./Type/@ModuleIdent").Value;
                        uint xmlModuleID = hex.GetUintFromHexString();
                        if(xmlModuleID == module.moduleIdent)
                        {
                            XPathNodeIterator dtl;
                            // Data Type 내역을 갱신한다.
                            dtl = node.Select("./Profile/Dictionary/DataTypes/DataType");
                            if(dtl != null &&  dtl.Count > 0)
                            {
                                try
                                {
                                    LazySingleTone<DataManager_XML>.t.GetDataTypes_XML(si, dtl);
                                    LazySingleTone<DataManager_XML>.t.GetDataTypesArr_XML(si);
                                }
                                catch(Exception e)
                                {
                                    Log.Add(new LogInfo("ESI Manager", "GetDataTypes", e));
                                }
                            }

                            // Object List 를 갱신한다.
                            dtl = node.Select("./Profile/Dictionary/Objects/Object");
                            // order is the module's position in its slot, passed so its objects
                            // can be told apart.
                            if(dtl != null) LazySingleTone<DataManager_XML>.t.GetObjectList_XML(si, dtl, order);

                            // Only the first module node with a matching ident is used.
                            break;
                        }
                    }
                    // Advances even when no node matched, so positions stay tied to the
                    // installed-module list.
                    order++;
                }
            });
        }

        /// <summary>
        /// Ignores DTDs and uses no resolver, so no external entities are fetched; the whole
        /// document is loaded into memory before the reader is disposed.
        /// </summary>
        private static XPathDocument LoadXPathDocument(string path)
        {
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(path, settings))
                return new XPathDocument(reader);
        }

        /// <summary>
        /// Bundles the form with the DoWorkEventArgs whose Cancel flag each step sets on failure.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct DownloadAugs
        {
            public formConfig_Main owner;
            public DoWorkEventArgs e;
        }

        /// <summary>
        /// Passed by ref, so each b.data reassignment from AddArray is seen by the caller and the
        /// next section step.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct DownloadAugs2
        {
            /// <summary>
            /// Used in the system-folder path and the backup name.
            /// </summary>
            public string fileName;
            /// <summary>
            /// Written into the file header and used as the backup name suffix.
            /// </summary>
            public long timeStamp;
            public string appPath;
            public ushort devID;
            public ushort netID;
            /// <summary>
            /// Grows with every section appended and is written whole by RunDownload.
            /// </summary>
            public byte[] data;
        }
    }
}

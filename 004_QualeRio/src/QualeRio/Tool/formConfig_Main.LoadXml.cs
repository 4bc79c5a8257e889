/*
 * Runs a slave scan of one EtherCAT network and builds a SlaveInfo for each scanned slave from its
 * ESI XML file. LoadXml drives the scan on the worker behind worker_Scan, reporting progress. It
 * first forces every configured slave to INIT through CheckAlState. It then scans, fills one
 * SlaveInfo per slave through GetInfo and GetSlaveInfo, and optionally reads CoE slot data through
 * ScanSlots. The results are stored in AppList.slaveInfoList[net], and the slave tree, image list
 * and dicImg are rebuilt from that list. UI controls are touched through Invoke because the work
 * runs off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using QualeRio.d;
using ElvaVia;
using ElvaVia.EtherCAT;
using WelredexControl;
using QualeRio.Properties;
using WeifenLuo.WinFormsUI.Docking;
using System.Data;
using System.Reflection;

namespace QualeRio.Tool
{
    public partial class formConfig_Main : DockContent
    {
        /// <summary>
        /// Requests INIT for the whole network, then polls each configured slave every 50 ms for up
        /// to 2 s until all report INIT or DISCONNECTED. If the wait times out, it reads every
        /// slave once more and returns the indices not in INIT; in this last pass DISCONNECTED
        /// slaves are also returned. An empty list means every slave reached INIT in time.
        /// </summary>
        private List<int> CheckAlState()
        {
            SafeNativeMethods.ecNet_SetAlState(net, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);
            Log.Add(new LogInfo("Config", "ecNet_SetAlState", string.Format("netID : {0}, alState : INITIAL", net), errorCode, LogLevel.CMD));

            Stopwatch sw = new Stopwatch();
            sw.Start();

            // This is the configured slave count, not the scanned one, so a network with no
            // configuration yet makes both loops empty and the result empty.
            uint slaveCount = SafeNativeMethods.ecNet_GetCfgSlaveCount(net, ref errorCode);
            
            bool isInital = false;
            SafeNativeMethods.EEcAlState alState = SafeNativeMethods.EEcAlState.DISCONNECTED;
            List<int> errorSlave = new List<int>();
            // isInital is reset to true each pass and cleared by the first slave still above INIT,
            // so the loop ends on the first pass where all slaves agree.
            while (!isInital && sw.ElapsedMilliseconds < 2000)
            {
                Thread.Sleep(50);

                isInital = true;

                for (int slave = 0; slave < slaveCount; slave++)
                {
                    alState = SafeNativeMethods.ecSlv_GetAlState_A(net, slave, ref errorCode);

                    // DISCONNECTED counts as settled here so an absent slave does not hold the
                    // wait open for the full 2 s.
                    if (alState != SafeNativeMethods.EEcAlState.INITIAL && alState != SafeNativeMethods.EEcAlState.DISCONNECTED)
                    {
                        isInital = false;
                        break;
                    }
                }
            }

            if (!isInital)
            {
                // Runs only after a timeout; a slave that moved to INIT between the two reads is
                // not reported.
                for (int slave = 0; slave < slaveCount; slave++)
                {
                    alState = SafeNativeMethods.ecSlv_GetAlState_A(net, slave, ref errorCode);

                    if (alState != SafeNativeMethods.EEcAlState.INITIAL)
                        errorSlave.Add(slave);
                }
            }

            return errorSlave;
        }

        /// <summary>
        /// Performs one full scan and returns true only if the try block finishes. obj must be a
        /// boxed bool telling whether this is the first scan. The finally block runs even for the
        /// early returns on a missing directory or zero slaves, so the tree, selection and form
        /// state are always refreshed. Those early returns and exceptions skip the final 95%
        /// progress report.
        /// </summary>
        private bool LoadXml(object obj)
        {
            // The SX bit marks a scan in progress and is cleared again in the finally block.
            v.runningState |= RunningState.SX;

            // The worker argument is unboxed directly, so anything other than a bool throws
            // InvalidCastException here, before the try block and its cleanup.
            bool isFirst = (bool)obj;

            bool success = false;

            deviceConfigError.Clear();
            try
            {
                Log.Add(new LogInfo("SCAN", "LoadXmlInfo Start", string.Format("netID : {0},  AppList.SlaveCount : {1}", net, AppList.slaveInfoList[net].Count), LogLevel.CMD));

                var directorInfo = new DirectoryInfo(dirPath);
                string topoolgy_path = string.Empty;
                IntPtr loadPath = IntPtr.Zero;

                // imgList_prod and dicImg are cleared together because dicImg maps a product code
                // to its position in imgList_prod, and GetSlaveInfo keeps both in step.
                if (tvwSlave.InvokeRequired) tvwSlave.Invoke(new Action(() => imgList_prod.Images.Clear()));
                else imgList_prod.Images.Clear();

                dicImg.Clear();
                string strGain = string.Empty;
                string strDiv = string.Empty;

                // dirPath holds the ESI files; GetSlaveInfo also resolves InfoReference files
                // against it.
                if (!Directory.Exists(dirPath))
                {
                    Log.Add(new LogInfo(Text, "LoadXML", string.Format("Can not find the XML directory : {0}", dirPath)));
                    return false;
                }

                // INIT is forced before scanning, and the returned indices are tagged on each new
                // SlaveInfo below as ALSTATE_NOT_INIT.
                List<int> lstErrorSlave = CheckAlState();

                worker_Scan.ReportProgress(10);
                uint slaveCount = SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);

                // Error Handling
                if (slaveCount == 0)
                {
                    Log.Add(new LogInfo("SCAN", "ScanSlaves", "Scanned Slave Count : 0. Check the connections"));
                    return false;
                }

                Log.Add(new LogInfo("SCAN", "ScanSlaves", string.Format("netID : {0}, Scanned Slave Count : {1}", net, slaveCount), LogLevel.CMD));

                // On the first scan, the configured slave count is set to the scanned count,
                // followed by a 100 ms pause before slaves are queried.
                if (isFirst)
                {
                    SafeNativeMethods.ecNet_SetCfgSlaveCount(net, slaveCount, ref errorCode);
                    Log.Add(new LogInfo("Config", "ecNet_SetCfgSlaveCount", string.Format("netID : {0}, count : {1}", net, slaveCount), errorCode, LogLevel.CMD));
                    Thread.Sleep(100);
                }

                // Splits 60 percentage points over two reports per slave using integer division.
                // For example, 3 slaves gives 60 / 6 = 10. With more than 30 slaves the result is
                // 0, and every report inside the loop stays at 10.
                int progressValue = 60 / (int)(slaveCount * 2);

                for (ushort slave = 0; slave < slaveCount; slave++)
                {
                    Log.Add(new LogInfo("SCAN", "SlaveConfig", string.Format("Start | slaveIndex : {0}", slave), LogLevel.CMD));

                    // In rescan-only-failed mode, a slave whose existing entry finished its scan
                    // is kept as it is and not read again.
                    if (AppSetup.IsRescanOnlyFailed && AppList.slaveInfoList[net].Count > slave)
                    {
                        if (AppList.slaveInfoList[net][slave].isScanCompt)
                            continue;
                    }

                    var slaveInfo = new SlaveInfo(slave, (ushort)net);

                    // lstErrorSlave comes from CheckAlState; the error is recorded but the slave
                    // is still read.
                    if (lstErrorSlave.Exists(x => x == slave)) slaveInfo.AddConfigError(ConfigError.ALSTATE_NOT_INIT);
                    //ETG2000 파일 값 기준으로 초기화
                    if (!GetInfo(slaveInfo, isFirst))
                    {
                        // When GetInfo fails, the slave is kept as an "UnKnown" node with
                        // EEPROM_READ_FAILED rather than dropped. It is appended only while the
                        // list is shorter than the scanned count.
                        slaveInfo.NodeName = "UnKnown";
                        if(AppList.slaveInfoList[net].Count < slaveCount)AppList.slaveInfoList[net].Add(slaveInfo);
                        slaveInfo.AddConfigError(ConfigError.EEPROM_READ_FAILED);
                        continue;
                    }

                    //slave에 연결된 Eeprom에서 Device Name, ImageData, Slot 정보 가져옴
                    worker_Scan.ReportProgress(10 + (progressValue * slave * 2));
                    // The return value is not checked; a failed read still adds the slave below,
                    // with its ConfigError entries and isScanCompt describing the failure.
                    GetSlaveInfo(slaveInfo);
                    Thread.Sleep(1);
                    worker_Scan.ReportProgress(10 + (progressValue * slave + 1) * 2);

                    // A rescan replaces the entry at the slave's index; otherwise the entry is
                    // appended, so list position follows scan order.
                    if (AppSetup.IsRescanOnlyFailed && AppList.slaveInfoList[net].Count > slaveInfo.Index)
                        AppList.slaveInfoList[net][(int)slaveInfo.Index] = slaveInfo;
                    else AppList.slaveInfoList[net].Add(slaveInfo);
                    Log.Add(new LogInfo("SCAN", "SlaveConfig", string.Format("End | slaveIndex : {0}", slave), LogLevel.CMD));
                }

                // Slot scanning over CoE runs only for slaves whose ESI declared at least one slot
                // and only when the isReadF050 setting is on.
                if (AppSetup.isReadF050)
                {
                    //CoE slot scan
                    foreach (var module in AppList.slaveInfoList[net])
                        if (module.slotInfos.slotList.Count > 0)
                            ScanSlots(module);
                }

                worker_Scan.ReportProgress(75);
        
                SetFmmu(true);

                worker_Scan.ReportProgress(80);
                // ExpandAll uses Invoke unconditionally because this method runs on the scan
                // worker.
                tvwSlave.Invoke(new Action(delegate { tvwSlave.ExpandAll(); }));
                CheckMisConnectedSlaves();
                worker_Scan.ReportProgress(90);
                success = true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "LoadXml", ex));
            }
            finally
            {
                // The tree is rebuilt from whatever the list holds, including partial results
                // after an exception.
                MakeList(AppList.slaveInfoList[net], tvwSlave);
                v.runningState &= ~RunningState.SX;
                ElvaVia.AppState.IsLoading = false;

                // After each scan the first slave becomes curSlave and the first tree node is
                // selected.
                if (AppList.slaveInfoList[net].Count > 0)
                {
                    curSlave = AppList.slaveInfoList[net][0];
                    tvwSlave.Invoke(new Action(delegate
                    {
                        if (tvwSlave.Nodes.Count > 0)
                            tvwSlave.SelectedNode = tvwSlave.Nodes[0];
                    }));
                }

                this.Invoke(new Action(() => UpdateForm()));

                // In topology mode, the topology form's timer is restarted only once the scan
                // state is cleared.
                if (mode == ConfigMode.Topology)
                {
                    if (formTopology.InvokeRequired) formTopology.Invoke(new Action(()=>formTopology.t_Topology.Start()));
                    else formTopology.t_Topology.Start();
                }
            }

            // Reached only when the try block did not return early.
            worker_Scan.ReportProgress(95);

            return success;
        }

        /// <summary>
        /// Builds one slave's configuration from its ESI file. It finds the product by vendor and
        /// product code, picks the file and Device node (optionally by revision), and loads the
        /// image and profile. It then reads alias, sync manager, slot/module, PDO, mailbox and DC
        /// data in that order, and records the device in the device list. The first failing step
        /// adds its ConfigError and returns false. An exception resets the profile device type,
        /// adds EXCEPTION and returns false. isScanCompt is set true only after every step
        /// succeeds.
        /// </summary>
        public bool GetSlaveInfo(SlaveInfo slaveInfo)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", string.Format("Start | slaveIndex : {0}. vendorID : {1:X}. ProdCode : {2:X}, RevisionNo : {3:X}"
                    , slaveInfo.Index, slaveInfo.VendorID, slaveInfo.ProductCode, slaveInfo.RevisionNo), LogLevel.CMD));
                uint vendorID = slaveInfo.slaveCfg.VendId;
                uint productCode = slaveInfo.slaveCfg.ProdCode;
                uint revisionNo = slaveInfo.RevisionNo;

                //Module Scan Start
                ProdInfo prod = null;
                // The product lookup uses slaveCfg's vendor and product codes, searching every
                // VendInfo with a matching vendor and keeping the first product whose prodID
                // matches.
                List<VendInfo> moduleSubList = AppList.moduleInfoList.FindAll(x => x.vendID == vendorID);

                foreach (VendInfo vend in moduleSubList)
                {
                    foreach (ProdInfo prodTemp in vend.prodList)
                    {
                        if (prodTemp.prodID == productCode)
                        {
                            prod = prodTemp;
                            break;
                        }
                    }
                    if (prod != null) break;
                }

                // With no ESI entry for the product, the slave is marked "Unknown" with
                // ESI_FILE_NOT_FOUND, and nothing else is read.
                if (prod == null)
                {
                    slaveInfo.NodeName = "Unknown";
                    slaveInfo.AddConfigError(ConfigError.ESI_FILE_NOT_FOUND);
                    Log.Add(new LogInfo(Text, "GetSlaveInfo", string.Format("slaveIndex : {0} - esi 파일이 없습니다.", slaveInfo.Index), LogLevel.INFO));
                    return false;
                }

                slaveInfo.NodeName = prod.prodName;
                Log.Add(new LogInfo(Text, "GetSlaveInfo", string.Format("slaveIndex : {0}, nodeName : {1}", slaveInfo.Index, slaveInfo.NodeName), LogLevel.INFO));

                string filePath = string.Empty;
                int nodeNo = 0;
                RevisionInfo revInfo = null;

                // With the revision check on, a matching RevisionInfo supplies the file and node
                // number. If none matches, "(RN)" is appended to the name and REVISIONNO_NOT_MATCH
                // is recorded. Depending on IsRevisionNoNotMatchanError, the scan then stops or
                // falls back to the product-level file and node.
                if (AppSetup.IsRevisionNoCheck)
                {
                    revInfo = prod.revisionList.Find(r => r.revisionNo == revisionNo);
                    if (revInfo == null)
                    {
                        slaveInfo.NodeName += "(RN)";
                        slaveInfo.AddConfigError(ConfigError.REVISIONNO_NOT_MATCH);

                        if (AppSetup.IsRevisionNoNotMatchanError)
                            return false;
                        else
                        {
                            filePath = prod.filePath;
                            nodeNo = prod.nodeNo;
                        }
                    }
                    else
                    {
                        filePath = revInfo.filePath;
                        nodeNo = revInfo.nodeNo;
                    }
                }
                else
                {
                    filePath = prod.filePath;
                    nodeNo = prod.nodeNo;
                }

                // A missing or malformed file throws here and ends in the outer catch as
                // EXCEPTION.
                XPathDocument xmlDoc = new XPathDocument(filePath);
                XPathNavigator xmlNav = xmlDoc.CreateNavigator();

                // InfoReference names a companion file, resolved against dirPath. It is used below
                // when this file lists no Module elements.
                bool existInfoReference = xmlNav.SelectSingleNode("/EtherCATInfo/InfoReference") != null;
                string infoReferenceFile = string.Empty;
                if (existInfoReference) infoReferenceFile = string.Format("{0}\\{1}", dirPath, xmlNav.SelectSingleNode("/EtherCATInfo/InfoReference").Value);

                slaveInfo.xmlVersion = xmlNav.SelectSingleNode("/EtherCATInfo/@Version").Value;

                XPathNodeIterator xNodeIterForCategory = xmlNav.Select("/EtherCATInfo/Descriptions/Devices/Device");
                // The iterator is advanced nodeNo + 1 times, so Current is the Device at
                // zero-based position nodeNo. For example, nodeNo 0 gives the first Device.
                for (int count = 0; count <= nodeNo; count++)
                    xNodeIterForCategory.MoveNext();

                try
                {
                    // The device's own ImageData16x14 is used first; otherwise the first Group
                    // whose Type equals the device's GroupType and has an image supplies it.
                    if (xNodeIterForCategory.Current.SelectSingleNode("./ImageData16x14") != null)
                        slaveInfo.ImageData = xNodeIterForCategory.Current.SelectSingleNode("./ImageData16x14").Value;

                    //Group ImageData
                    if (string.IsNullOrEmpty(slaveInfo.ImageData))
                    {
                        if (xNodeIterForCategory.Current.SelectSingleNode("./GroupType") != null)
                        {
                            string groupType = xNodeIterForCategory.Current.SelectSingleNode("./GroupType").Value;
                            XPathNodeIterator xNodeIterForGourp = xmlNav.Select("/EtherCATInfo/Descriptions/Groups/Group");
                            while (xNodeIterForGourp.MoveNext())
                            {
                                if (xNodeIterForGourp.Current.SelectSingleNode("./Type").Value.Equals(groupType))
                                {
                                    if (xNodeIterForGourp.Current.SelectSingleNode("./ImageData16x14") != null)
                                    {
                                        slaveInfo.ImageData = xNodeIterForGourp.Current.SelectSingleNode("./ImageData16x14").Value;
                                        break;
                                    }

                                }
                            }
                        }
                    }
                    // When neither the device nor its group gives an image, a built-in hex image
                    // string is used. The same string is used if image lookup throws, so the image
                    // never stops the scan.
                    if (string.IsNullOrEmpty(slaveInfo.ImageData))
                        slaveInfo.ImageData = "424DD8020000000000003600000028000000100000000E0000000100180000000000A2020000120B0000120B0000000000000000000000FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFFFFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF0000000000000000000000003B3B43FFFFFFFFFFFF202022000000FFFFFFFFFFFF0000000000000000000000003B3B43000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFF000000000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000000000000000000000000000FFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFF3B3B43000000000000FFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFF0000000000000000000000000000003B3B430000000000000000000000000000000000003B3B430000000000000000003B3B430000";
                }
                catch
                {
                    slaveInfo.ImageData = "424DD8020000000000003600000028000000100000000E0000000100180000000000A2020000120B0000120B0000000000000000000000FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFFFFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF0000000000000000000000003B3B43FFFFFFFFFFFF202022000000FFFFFFFFFFFF0000000000000000000000003B3B43000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFF000000000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000000000000000000000000000FFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFF3B3B43000000000000FFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFF0000000000000000000000000000003B3B430000000000000000000000000000000000003B3B430000000000000000003B3B430000";
                }
                
                // Only one image per product code enters imgList_prod. Its index is dicImg.Count
                // before the add, which equals the image list position because both were cleared
                // together in LoadXml. For example, the third distinct product gets index 2.
                if (!string.IsNullOrEmpty(slaveInfo.ImageData) && !dicImg.ContainsKey(slaveInfo.ProductCode))
                {
                    if (slaveInfo.image_prod == null)
                        slaveInfo.image_prod = Resources.use;

                    if (tvwSlave.InvokeRequired) tvwSlave.Invoke(new Action(() => imgList_prod.Images.Add(slaveInfo.image_prod)));
                    else imgList_prod.Images.Add(slaveInfo.image_prod);

                    dicImg.Add(slaveInfo.ProductCode, dicImg.Count);
                }

                // The profile is read before Reset and the device re-read. If this first read
                // reports false, it is read again after the PDO data.
                bool gainCheck = GetProfile(slaveInfo, xNodeIterForCategory.Current);

                // Reset runs before GetSlaveInfos().GetSlaveInfo fills the object again from the
                // network for this index, so the ESI steps below work on that state.
                slaveInfo.Reset();
                new GetSlaveInfos().GetSlaveInfo((ushort)net, slaveInfo.Index, slaveInfo, true);

                if (!GetAlias(slaveInfo, xNodeIterForCategory.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.ALIAS_READ_FAILED);
                    return false;
                }
                if (!GetSM(slaveInfo, xNodeIterForCategory.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.SM_READ_FAILED);
                    return false;
                }
                // Slot data applies only to devices declaring Slots. Modules come from this file's
                // Module list or, when that list is empty, from the InfoReference file's
                // /EtherCATModule/Modules/Module.
                if (xNodeIterForCategory.Current.SelectSingleNode("./Slots") != null)
                {
                    if (!GetSlot(slaveInfo, xNodeIterForCategory.Current.SelectSingleNode("./Slots")))
                    {
                        slaveInfo.AddConfigError(ConfigError.SLOTINFO_READ_FAILED);
                        return false;
                    }

                    XPathNodeIterator xNodeIter = xmlNav.Select("/EtherCATInfo/Descriptions/Modules/Module");

                    if (xNodeIter.Count == 0 & existInfoReference && File.Exists(infoReferenceFile))
                    {
                        XPathDocument infoReference = new XPathDocument(infoReferenceFile);
                        XPathNavigator infoReferenceNav = infoReference.CreateNavigator();

                        xNodeIter = infoReferenceNav.Select("/EtherCATModule/Modules/Module");
                    }

                    if (!GetPdoList_Module(slaveInfo, xNodeIter))
                    {
                        slaveInfo.AddConfigError(ConfigError.PDO_READ_FAILED);
                        return false;
                    }

                    formSlot.SetupSyncManager(slaveInfo);
                }

                // When the PDO read succeeds in SlotInfo mode, this slave becomes curSlave; on
                // failure, the Rx and Tx arrays are cut to RxNum and TxNum entries.
                if (GetPdoList(slaveInfo, xNodeIterForCategory.Current))
                {
                    if (mode == ConfigMode.SlotInfo)
                        curSlave = slaveInfo;
                }
                else
                {
                    Array.Resize(ref slaveInfo.pdoInfo.Rx, (int)slaveInfo.pdoInfo.RxNum);
                    Array.Resize(ref slaveInfo.pdoInfo.Tx, (int)slaveInfo.pdoInfo.TxNum);
                }

                if (!gainCheck)
                    GetProfile(slaveInfo, xNodeIterForCategory.Current); //<Profile> Info Reading.

                // Sync managers are set up only after the PDO lists exist. Mailbox, DC and alias
                // setup follow, and each failure stops with its own ConfigError.
                if (!SetupSM(slaveInfo))
                {
                    slaveInfo.AddConfigError(ConfigError.SM_SETUP_FAILED);
                    return false;
                }

                if (!GetMailBox(slaveInfo, xNodeIterForCategory.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.MAILBOX_READ_FAILED);
                    return false;
                }

                if (!GetDC(slaveInfo, xNodeIterForCategory.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.DCINFO_READ_FAILED);
                    return false;
                }

                if (!SetupAlias(slaveInfo, xNodeIterForCategory.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.ALIAS_SETUP_FAILED);
                    return false;
                }
                else
                {
                    //DeviceList 정보 업데이트
                    if (slaveInfo.ProfileNo != 402)
                    {
                        // Profile 402 devices are not added to the device list. A 401 device uses
                        // DeviceType_401, and every other profile uses DeviceType_5001.
                        string deviceType = string.Empty;
                        if(slaveInfo.ProfileNo == 401) deviceType = slaveInfo.DeviceType_401.ToString();
                        else deviceType = slaveInfo.DeviceType_5001.ToString();

                        //프로파일로 조회된 DeviceType이 없는 경우 : Profile 402가 아님.
                        if (List.moduleList.FindIndex(x => x[0].Contains(slaveInfo.ProductCode_S)) == -1)
                        {
                            // A row is added when no existing row's first column contains
                            // ProductCode_S. Its columns are product code, node name, device type
                            // and channel count.
                            string[] deviceInfo = new string[] { slaveInfo.ProductCode_S, slaveInfo.NodeName, deviceType, slaveInfo.ChannelCount.ToString() };
                            List.moduleList.Add(deviceInfo);

                            // The CSV line is appended only when DeviceList.csv already exists;
                            // the in-memory moduleList is updated either way.
                            string csvPath = string.Format("{0}\\Data\\DeviceList.csv", Application.StartupPath);

                            if (File.Exists(csvPath))
                            {
                                string line = string.Format("{0},{1},{2},{3}", slaveInfo.ProductCode_S, slaveInfo.NodeName, deviceType, slaveInfo.ChannelCount.ToString());
                                using (StreamWriter StreamW = File.AppendText(csvPath))
                                {
                                    StreamW.WriteLine(line);
                                }
                            }
                        }
                    }
                }

                // PDO assignment data is built last, after which the slave counts as fully
                // scanned.
                SetPdoAssData(slaveInfo);
                
                slaveInfo.isScanCompt = true;

                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", string.Format("End | slaveIndex : {0}. isScanCompt : {1}", slaveInfo.Index, slaveInfo.isScanCompt), LogLevel.CMD));
            }
            catch(Exception ex)
            {
                //자동 슬레이브 Profile Device Type 항목 Reset
                if (slaveInfo.ProfileNo == 401) slaveInfo.DeviceType_401 = DeviceType_401.NONE;
                else slaveInfo.DeviceType_5001 = DeviceType_5001.NONE;

                // The exception is logged with the slave index before the slave is marked failed,
                // so a later rescan-only-failed run reads it again.
                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", string.Format("Failed | slaveIndex : {0}, {1}", slaveInfo.Index, ex)));
                slaveInfo.AddConfigError(ConfigError.EXCEPTION);
                slaveInfo.isScanCompt = false;
            }

            // Early false returns leave isScanCompt as it was and return false directly; this line
            // returns it only at the end of the success and exception paths.
            return slaveInfo.isScanCompt;
        }

        /// <summary>
        /// Moves one slave to PreOP, then reads its slot layout from CoE object 0xF050 and adds
        /// each installed module instance to slaveInfo. Slave state-machine handling is turned off
        /// for the duration and back on in finally. SetupSM runs after every attempt, and
        /// SLOT_SCAN_FAILED is added whenever isReadInfo is still false.
        /// </summary>
        private void ScanSlots(SlaveInfo slaveInfo)
        {
            // alState is both the value written to AL Control (2 requests PreOP in the EtherCAT
            // state encoding) and the buffer AL Status is read into.
            int alState = 2;
            bool success = false;

            try
            {
                Log.Add(new LogInfo("SCAN", "ScanSlots", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));
                SafeNativeMethods.ecNet_SetEnableSTM(net, false, ref errorCode);
                // Register 0x0120 is AL Control and 0x0130 is AL Status in the EtherCAT register
                // map; the request is a direct 1-byte register write.
                EtherCAT_ref.ecSlv_WriteReg_A(net, slaveInfo.Index, 0x0120, 1, ref alState, ref errorCode, LogLevel.CMD);//Request PreOP

                Stopwatch sw = new Stopwatch();
                sw.Start();

                Thread.Sleep(5);

                // Polls AL Status for up to 3 s. The low four bits hold the state, so 0x12 and
                // 0x02 both count as PreOP.
                while (sw.ElapsedMilliseconds < 3000)
                {
                    EtherCAT_ref.ecSlv_ReadReg_A(net, slaveInfo.Index, 0x0130, 1, ref alState, ref errorCode, LogLevel.CMD);

                    if ((alState & 0x0F) == 2)
                    {
                        success = true;
                        sw.Stop();
                        break;
                    }
                    else
                    {
                        Thread.Sleep(20);
                        // The read overwrote alState with the status, so it is set back to 2
                        // before the request is written again.
                        alState = 2;
                        EtherCAT_ref.ecSlv_WriteReg_A(net, slaveInfo.Index, 0x0120, 1, ref alState, ref errorCode, LogLevel.CMD);
                        Thread.Sleep(20);
                    }
                }

                if (!success)
                {
                    Log.Add(new LogInfo(Text, "ScanSlots", "Slot Read를 위한 PreOP 전환에 실패하였습니다.", LogLevel.INFO));
                    return;
                }

                success = false;

                // After the register-level transition, PreOP is also requested through the library
                // API, and the second 3 s loop waits for ecSlv_GetAlState_A to report it.
                SafeNativeMethods.ecSlv_SetAlState_A(net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
                Log.Add(new LogInfo(Text, "ecSlv_SetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP), errorCode, LogLevel.ERROR));
                Thread.Sleep(20);

                sw.Restart();

                while (sw.ElapsedMilliseconds < 3000)
                {
                    SafeNativeMethods.EEcAlState curAlState = SafeNativeMethods.ecSlv_GetAlState_A(net, slaveInfo.Index, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecSlv_GetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", net, slaveInfo.Index, curAlState), errorCode, LogLevel.ALL));

                    if (curAlState == SafeNativeMethods.EEcAlState.PREOP)
                    {
                        success = true;
                        sw.Stop();
                        break;
                    }
                    else
                    {
                        SafeNativeMethods.ecSlv_SetAlState_A(net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
                        Log.Add(new LogInfo(Text, "ecSlv_SetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP), errorCode, LogLevel.ERROR));
                        Thread.Sleep(20);
                    }
                }

                if (!success)
                {
                    Log.Add(new LogInfo(Text, "ScanSlots", "Watting PreOP Timeout"));
                    return;
                }

                // Subindex 0 of 0xF050 is read as one byte holding the number of slots; the count
                // is taken from the low byte of pBuf.
                int slotInfo = 0xF050;
                EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, slotInfo, 0,
                    AppState.isComptAccess, 1, ref pBuf, ref errorCode, LogLevel.CMD);

                if (errorCode == 0)
                {
                    byte num_of_slot = (byte)pBuf;

                    // Per the value's own comment, 0xCC means no slot. The return happens before
                    // isReadInfo is set, so the finally block adds SLOT_SCAN_FAILED unless it was
                    // already set.
                    if (num_of_slot == 0xCC) //0xF050 CC : No Slot
                        return;

                    //Skip Overlap Module implementation
                    if (slaveInfo.slotInfos.slotList.Count == 1 && num_of_slot > 1)
                    {
                        // When the ESI defines a single slot but the device reports several, each
                        // subindex 1..count of 0xF050 is read as a 4-byte module instance. For
                        // each one, module info, the PDO assignment list and the 401 device type
                        // are updated. A read error or a zero stops the whole scan without setting
                        // isReadInfo.
                        for (int number = num_of_slot, instanceID = 0; instanceID < number; instanceID++)
                        {
                            EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, slotInfo, instanceID + 1,
                                  AppState.isComptAccess, 4, ref pBuf, ref errorCode, LogLevel.CMD);

                            if (errorCode != 0 || pBuf == 0) return;

                            int instance = pBuf;

                            if (instance > 0)
                            {
                                AddModuleInfo(slaveInfo, instanceID, instance);
                                formProcessData.UpdatePdoAssignList(true);

                                //DeviceType_401 Update
                                formSlot.GetDeviceType_401(slaveInfo);
                            }                           
                        }
                    }
                    else
                    {
                        //[Slot Infomation]
                        //Slot represents the table position of the module information,
                        //slot position = 1 ~ slot counts
                        for (int slotNo = 0; slotNo < num_of_slot; slotNo++)
                        {
                            //[InstanceBindNum] is the column number of Instance
                            //InstanceBindNum = 1 ~ InstanceNum column
                            for (int instanceID = 0; instanceID < slaveInfo.slotInfos.slotList[slotNo].maxInstances; instanceID++)
                            {
                                // Otherwise slot N is read from index 0xF050 + N, with subindex
                                // 1..maxInstances giving each instance of that slot. For example,
                                // slot 1, instance 0 reads 0xF051:01. A read error ends the scan
                                // without setting isReadInfo.
                                EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, slotInfo + slotNo, instanceID + 1,
                                   AppState.isComptAccess, 4, ref pBuf, ref errorCode, LogLevel.CMD);

                                // A zero is an unused instance of this slot and is skipped below.
                                if (errorCode != 0) return;

                                int instance = pBuf;

                                if (instance > 0)
                                    AddSlotInfo(slaveInfo, slotNo, instance);
                            }
                        }
                    }

                    // Set only after a successful read of the slot count, when no read error or
                    // zero cut the loops short.
                    slaveInfo.slotInfos.isReadInfo = true;
                }
                else
                    Log.Add(new LogInfo(Text, "ScanSlots()", string.Format("SlaveIndex : {0}. 0xF050 에서 slot 정보를 확인할 수 없습니다.", slaveInfo.Index)));
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo(slaveInfo.ToString(), "ScanSlots", ex));
            }
            finally
            {
                // Sync managers are rebuilt even after a failed or partial slot scan, so they
                // match whatever slots were added.
                SetupSM(slaveInfo);
                SafeNativeMethods.ecNet_SetEnableSTM(net, true, ref errorCode);

                if (!slaveInfo.slotInfos.isReadInfo)
                    slaveInfo.AddConfigError(ConfigError.SLOT_SCAN_FAILED);
            }
        }
    }
}

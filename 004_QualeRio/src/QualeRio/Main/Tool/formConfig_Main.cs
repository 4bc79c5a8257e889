/*
 * Scans the EtherCAT network selected by net, builds a SlaveInfo for each slave it finds, and
 * fills AppList.slaveInfoList, the slave tree and the product image list. LoadXml runs the scan
 * and reports progress through worker_Scan. It first brings the network toward INITIAL, then
 * scans, then passes each slave to GetInfo and GetSlaveInfo. GetSlaveInfo matches the slave's
 * vendor and product code against AppList.moduleInfoList and reads the matching description file
 * through a chain of Get and Setup helpers, stopping at the first one that fails. When
 * AppSetup.isReadF050 is set, ScanSlots afterwards reads slot configuration from object 0xF050.
 * Failures are kept as ConfigError values on each SlaveInfo rather than thrown to the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;

using WeifenLuo.WinFormsUI.Docking;

using ElvaVia;
using WelredexControl;
using ElvaVia.EtherCAT;
using System.Xml.XPath;
using QualeRio.Properties;

namespace QualeRio.Main.Tool
{
    public partial class formConfig_Main : DockContent
    {
        /// <summary>
        /// obj is cast to bool and used as isInit. Returns true only when every step up to the
        /// misconnection check finishes without an exception. A missing directory or a scan that
        /// finds zero slaves returns false. The finally block runs on every path, so the tree, the
        /// SX running-state bit, AppState.IsLoading and the form are updated even on failure.
        /// </summary>
        private bool LoadXml(object obj)
        {
            // The SX bit stays set for the whole scan and is cleared again in finally.
            v.runningState |= d.RunningState.SX;
            bool isInit = (bool)obj;
            bool result = false;
            // Config errors from the previous scan are dropped so they do not carry over.
            deviceConfigError.Clear();
            try
            {
                Log.Add(new LogInfo("SCAN", "LoadXmlInfo Start", string.Format("netID : {0},  AppList.SlaveCount : {1}", net, AppList.slaveInfoList[net].Count), LogLevel.CMD));
                DirectoryInfo dir = new DirectoryInfo(dirPath);

                string curDir = string.Empty, xmlPath = string.Empty;
                IntPtr buf = IntPtr.Zero;

                // imgList_prod is cleared through the tree view's Invoke when called off the UI
                // thread.
                if (tvwSlave.InvokeRequired)
                    tvwSlave.Invoke(new Action(() => imgList_prod.Images.Clear()));
                else imgList_prod.Images.Clear();
                // dicImg maps a product code to its index in imgList_prod. Both are cleared
                // together so the indices added by GetSlaveInfo start at 0 and stay aligned.
                dicImg.Clear();

                string name = string.Empty, channel_num = string.Empty;

                if (!Directory.Exists(dirPath))
                {
                    Log.Add(new LogInfo(this.Text, "LoadXML", string.Format("Can not find the XML directory : {0}", dirPath)));
                    return false;
                }

                // The network is put into INITIAL before scanning. The 500 ms pause gives the
                // slaves time to follow before they are polled below.
                SafeNativeMethods.EEcAlState alState = SafeNativeMethods.ecNet_GetAlState(net, ref errorCode);
                if (alState != SafeNativeMethods.EEcAlState.INITIAL)
                {
                    SafeNativeMethods.ecNet_SetAlState(net, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);
                    Log.Add(new LogInfo("Config", "ecNet_SetAlState", string.Format("netID : {0}, alState : INITIAL", net), errorCode, LogLevel.CMD));
                    Thread.Sleep(500);
                }

                Stopwatch timer = new Stopwatch();
                timer.Start();
                uint slaveCount = SafeNativeMethods.ecNet_GetCfgSlaveCount(net, ref errorCode);
                bool isAllInitial = false;

                alState = SafeNativeMethods.EEcAlState.DISCONNECTED;
                List<int> list_control = new List<int>();
                // Polls every configured slave once each 50 ms for up to 2000 ms. A slave counts
                // as settled when it reports INITIAL or DISCONNECTED, and each round restarts the
                // check from slave 0.
                while (!isAllInitial && timer.ElapsedMilliseconds < 2000)
                {
                    Thread.Sleep(50);
                    isAllInitial = true;
                    for (int i = 0; i < slaveCount; i++)
                    {
                        alState = SafeNativeMethods.ecSlv_GetAlState_A(net, i, ref errorCode);
                        if (alState != SafeNativeMethods.EEcAlState.INITIAL && alState != SafeNativeMethods.EEcAlState.DISCONNECTED)
                        {
                            isAllInitial = false;
                            break;
                        }
                    }
                }
                // After a timeout, the indices of slaves still in another state are collected so
                // the per-slave loop can mark them ALSTATE_NOT_INIT. These indices come from the
                // configured count read before the scan.
                if (!isAllInitial)
                {
                    for (int i = 0; i < slaveCount; i++) 
                    {
                        alState = SafeNativeMethods.ecSlv_GetAlState_A(net, i, ref errorCode);
                        if (alState != SafeNativeMethods.EEcAlState.INITIAL && alState != SafeNativeMethods.EEcAlState.DISCONNECTED)
                            list_control.Add(i);
                    }
                }

                worker_Scan.ReportProgress(10);

                // From here on the scanned count, not the configured count, drives the loop.
                uint slaveCnt = SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);
                if (slaveCnt == 0)
                {
                    Log.Add(new LogInfo("SCAN", "ScanSlaves", string.Format("Scanned Slave Count : 0. Check the connections")));
                    return false;
                }

                Log.Add(new LogInfo("SCAN", "ScanSlaves", string.Format("netID : {0}, Scanned Slave Count : {1}", net, slaveCnt), LogLevel.CMD));

                // On an initial scan the configured slave count is overwritten with the scanned
                // count.
                if (isInit){    
                    SafeNativeMethods.ecNet_SetCfgSlaveCount(net, slaveCnt, ref errorCode);
                    Log.Add(new LogInfo("Config", "ecNet_SetCfgSlaveCount", string.Format("netID : {0}, count : {1}", net, slaveCnt), errorCode, LogLevel.CMD));
                    Thread.Sleep(100);
                }

                // Spreads 60 points of progress over two reports per slave, using integer
                // division. For example, 3 slaves give 60 / 6 = 10, so slave 1 reports 10 + 10*1*2
                // = 30 and then 10 + (10*1 + 1)*2 = 32. From 31 slaves on the step is 0, and
                // progress stays at 10 until the report of 75.
                int increaseBar = 60 / (int)(slaveCnt * 2);
                for (ushort slave = 0; slave < slaveCnt; slave++)
                {
                    Log.Add(new LogInfo("SCAN", "SlaveConfig", string.Format("Start | slaveIndex : {0}", slave), LogLevel.CMD));
                    // In rescan-only-failed mode, an existing entry at this index that is already
                    // marked isScanCompt is kept as it is.
                    if (AppSetup.IsRescanOnlyFailed
                        && AppList.slaveInfoList[net].Count > slave
                        && AppList.slaveInfoList[net][slave].isScanCompt) continue;

                    SlaveInfo slaveInfo = new SlaveInfo(slave, (ushort)net);
                    if (!isAllInitial && list_control.Exists(x => x == slave))
                        slaveInfo.AddConfigError(ConfigError.ALSTATE_NOT_INIT);

                    // When GetInfo fails, the slave still enters the list as UnKnown with
                    // EEPROM_READ_FAILED. It is added only while the list is shorter than the
                    // scanned count.
                    if (!GetInfo(slaveInfo, isInit))
                    {
                        slaveInfo.NodeName = "UnKnown";
                        if (AppList.slaveInfoList[net].Count < slaveCnt)
                            AppList.slaveInfoList[net].Add(slaveInfo);

                        slaveInfo.AddConfigError(ConfigError.EEPROM_READ_FAILED);
                    }
                    else
                    {
                        worker_Scan.ReportProgress(10 + (increaseBar * slave * 2));
                        // The result of GetSlaveInfo is not checked. The slave is stored either
                        // way, and any failed step shows up as config errors on it.
                        GetSlaveInfo(slaveInfo);
                        Thread.Sleep(1);
                        worker_Scan.ReportProgress(10 + ((increaseBar * slave + 1) * 2));
                        // In rescan mode the entry at the slave's index is replaced. Otherwise it
                        // is appended, so list order follows scan order.
                        if (AppSetup.IsRescanOnlyFailed && AppList.slaveInfoList[net].Count > slaveInfo.Index)
                            AppList.slaveInfoList[net][slaveInfo.Index] = slaveInfo;
                        else AppList.slaveInfoList[net].Add(slaveInfo);

                        Log.Add(new LogInfo("SCAN", "SlaveConfig", string.Format("End | slaveIndex : {0}", slave), LogLevel.CMD));
                    }
                }

                // Slot scanning runs only after all slaves are stored, and only for slaves whose
                // description listed at least one slot.
                if (AppSetup.isReadF050)
                {
                    foreach (SlaveInfo slaveInfo in AppList.slaveInfoList[net])
                        if (slaveInfo.slotInfos.slotList.Count > 0) ScanSlots(slaveInfo);
                }

                worker_Scan.ReportProgress(75);

                // FMMU setup, tree expansion and the misconnection check run once, after the whole
                // list is built.
                SetFmmu(true);

                worker_Scan.ReportProgress(80);

                tvwSlave.Invoke(new Action(() => tvwSlave.ExpandAll()));
                CheckMisConnectedSlaves();

                worker_Scan.ReportProgress(90);
                result = true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "LoadXml", ex));
            }
            finally
            {       
                // The tree is rebuilt from whatever the list holds, including partial results
                // after an exception or an early return.
                MakeList(AppList.slaveInfoList[net], tvwSlave);
                v.runningState &= ~d.RunningState.SX;
                AppState.IsLoading = false;

                // When any slave exists, the first one becomes curSlave and its tree node is
                // selected before the form is refreshed.
                if (AppList.slaveInfoList[net].Count > 0)
                {
                    curSlave = AppList.slaveInfoList[net][0];

                    tvwSlave.Invoke(new Action(() =>
                    {
                        if (tvwSlave.Nodes.Count > 0)
                            tvwSlave.SelectedNode = tvwSlave.Nodes[0];
                    }));
                }
                this.Invoke(new Action(() => UpdateForm()));

                // In Topology mode the topology timer is started once the list is final.
                if (mode == ConfigMode.Topology)
                {
                    if (formTopology.InvokeRequired) formTopology.Invoke(new Action(() => formTopology.t_Topology.Start()));
                    else formTopology.t_Topology.Start();
                }
            }

            // Not reached when the try block returned early. It is reached after a caught
            // exception, with result still false.
            worker_Scan.ReportProgress(95);

            return result;
        }

        /// <summary>
        /// Returns slaveInfo.isScanCompt, which becomes true only after every read and setup step
        /// below passes. Each failed step adds its own ConfigError and returns false. An exception
        /// resets the device type to NONE, adds EXCEPTION and clears isScanCompt.
        /// </summary>
        public bool GetSlaveInfo(SlaveInfo slaveInfo)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", 
                    string.Format("Start | slaveIndex : {0}. vendorID : {1:X}. ProdCode : {2:X}, RevisionNo : {3:X}", 
                    slaveInfo.Index, slaveInfo.VendorID, slaveInfo.ProductCode, slaveInfo.RevisionNo), LogLevel.CMD));

                // Vendor and product code are taken from slaveCfg and the revision from the
                // SlaveInfo property. The start log prints the property values.
                uint vendorID = slaveInfo.slaveCfg.VendId;
                uint productCode = slaveInfo.slaveCfg.ProdCode;
                uint revisionNo = slaveInfo.RevisionNo;

                //지금 등록되어 있는 module list에서 찾는다.

                ProdInfo prodInfo = null;
                // The first product with a matching code, across all entries for this vendor, is
                // used. Without a match the slave is named Unknown and ESI_FILE_NOT_FOUND is
                // recorded.
                List<VendInfo> vendorInfo = AppList.moduleInfoList.FindAll(x => x.vendID == vendorID);

                foreach (VendInfo vend in vendorInfo)
                {
                    foreach (ProdInfo prod in vend.prodList)
                    {
                        if (prod.prodID == productCode)
                        {
                            prodInfo = prod;
                            break;
                        }
                    }
                    if (prodInfo != null) break;
                }
                if (prodInfo == null)
                {
                    slaveInfo.NodeName = "Unknown";
                    slaveInfo.AddConfigError(ConfigError.ESI_FILE_NOT_FOUND);

                    Log.Add(new LogInfo(this.Text, "GetSlaveInfo", string.Format("slaveIndex : {0} - esi 파일이 없습니다.", slaveInfo.Index), LogLevel.INFO));
                    return false;
                }
                else
                {
                    slaveInfo.NodeName = prodInfo.prodName;
                    Log.Add(new LogInfo(this.Text, "GetSlaveInfo", string.Format("slaveIndex : {0}, nodeName : {1}", slaveInfo.Index, slaveInfo.NodeName), LogLevel.INFO));
                }

                string xmlPath = string.Empty;
                int nodeNo = 0;

                // With the revision check on, a missing revision appends (RN) to the name and
                // records REVISIONNO_NOT_MATCH. The method returns only if
                // IsRevisionNoNotMatchanError is set. Otherwise it falls back to the product-level
                // file and node.
                if (AppSetup.IsRevisionNoCheck)
                {
                    RevisionInfo revisionInfo = prodInfo.revisionList.Find(r => r.revisionNo == revisionNo);
                    if (revisionInfo == null)
                    {
                        slaveInfo.NodeName += "(RN)";
                        slaveInfo.AddConfigError(ConfigError.REVISIONNO_NOT_MATCH);

                        if (AppSetup.IsRevisionNoNotMatchanError)
                            return false;

                        xmlPath = prodInfo.filePath;
                        nodeNo = prodInfo.nodeNo;
                    }
                    else
                    {
                        xmlPath = revisionInfo.filePath;
                        nodeNo = revisionInfo.nodeNo;
                    }
                }
                else
                {
                    xmlPath = prodInfo.filePath;
                    nodeNo = prodInfo.nodeNo;
                }

                XPathDocument doc1 = new XPathDocument(xmlPath);
                XPathNavigator nav1 = doc1.CreateNavigator();

                // An InfoReference names a second file in dirPath. That file is read only when the
                // main file has no Module elements.
                bool isInfoRef = nav1.SelectSingleNode("/EtherCATInfo/InfoReference") != null;
                string sdpsFile = string.Empty;
                if (isInfoRef)
                    sdpsFile = string.Format("{0}\\{1}", dirPath, nav1.SelectSingleNode("/EtherCATInfo/InfoReference").Value);

                slaveInfo.xmlVersion = nav1.SelectSingleNode("/EtherCATInfo/@Version").Value;

                XPathNodeIterator nit1 = nav1.Select("/EtherCATInfo/Descriptions/Devices/Device");
            
                // The loop advances nodeNo + 1 times, so nit1 lands on the zero-based nodeNo-th
                // Device. A nodeNo of 0 selects the first Device and a nodeNo of 2 the third.
                for (int i = 0; i <= nodeNo; i++)
                    nit1.MoveNext();

                try
                {       
                    // The image is looked up in this order: the device's own ImageData16x14, then
                    // that of the first Group whose Type equals the device's GroupType, then a
                    // fixed built-in value. Any exception during the lookup also yields the
                    // built-in value.
                    if(nit1.Current.SelectSingleNode("./ImageData16x14") != null)
                       slaveInfo.ImageData = nit1.Current.SelectSingleNode("./ImageData16x14").Value;

                    if (string.IsNullOrEmpty(slaveInfo.ImageData))
                    {                 
                        if (nit1.Current.SelectSingleNode("./GroupType") != null)
                        {
                            string groupType = nit1.Current.SelectSingleNode("./GroupType").Value;
                            XPathNodeIterator nit2 = nav1.Select("/EtherCATInfo/Descriptions/Groups/Group");
                            while(nit2.MoveNext()) 
                            {
                                if(nit2.Current.SelectSingleNode("./Type").Value.Equals(groupType)) 
                                {
                                    if (nit2.Current.SelectSingleNode("./ImageData16x14") != null)
                                    {
                                        slaveInfo.ImageData = nit2.Current.SelectSingleNode("./ImageData16x14").Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if(string.IsNullOrEmpty(slaveInfo.ImageData))
                        slaveInfo.ImageData = "424DD8020000000000003600000028000000100000000E0000000100180000000000A2020000120B0000120B0000000000000000000000FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFFFFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF0000000000000000000000003B3B43FFFFFFFFFFFF202022000000FFFFFFFFFFFF0000000000000000000000003B3B43000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFF000000000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000000000000000000000000000FFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFF3B3B43000000000000FFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFF0000000000000000000000000000003B3B430000000000000000000000000000000000003B3B430000000000000000003B3B430000";
                
                    }
                catch 
                {
                    slaveInfo.ImageData = "424DD8020000000000003600000028000000100000000E0000000100180000000000A2020000120B0000120B0000000000000000000000FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFFFFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF0000000000000000000000003B3B43FFFFFFFFFFFF202022000000FFFFFFFFFFFF0000000000000000000000003B3B43000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFF000000000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000000000000000000000000000FFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFF3B3B43000000000000FFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFF0000000000000000000000000000003B3B430000000000000000000000000000000000003B3B430000000000000000003B3B430000";
                }
                // Only the first slave of each product code adds an image. The index stored is
                // dicImg.Count before adding, which matches its position in imgList_prod because
                // both started empty. A slave without image_prod gets Resources.use.
                if (!string.IsNullOrEmpty(slaveInfo.ImageData) && !dicImg.ContainsKey(slaveInfo.ProductCode))
                {
                    if (slaveInfo.image_prod == null)
                        slaveInfo.image_prod = Resources.use;
                    if (tvwSlave.InvokeRequired)
                        tvwSlave.Invoke(new Action(() => imgList_prod.Images.Add(slaveInfo.image_prod)));
                    else imgList_prod.Images.Add(slaveInfo.image_prod);

                    dicImg.Add(slaveInfo.ProductCode, dicImg.Count);
                }

                // The profile is read once before Reset. If that read failed it is read again
                // after the PDO lists are known.
                bool pdIsReadInfo = GetProfile(slaveInfo, nit1.Current);
                slaveInfo.Reset();

                GetSlaveInfos slaveInfos = new GetSlaveInfos();
                slaveInfos.GetSlaveInfo((ushort)net, slaveInfo.Index, slaveInfo, xmlEdit: true);

                // Each helper from here returns false on failure. Its step's ConfigError is then
                // added and all later steps are skipped.
                if (!GetAlias(slaveInfo, nit1.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.ALIAS_READ_FAILED);
                    return false;
                }

                if (!GetSM(slaveInfo, nit1.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.SM_READ_FAILED);
                    return false;
                }

                // Slots are optional, and a device without a Slots element skips this step. On
                // success, formSlot sets up sync managers for the slots.
                if (nit1.Current.SelectSingleNode("./Slots") != null)
                {
                    if (!GetSlot(slaveInfo, nit1.Current.SelectSingleNode("./Slots")))
                    {
                        slaveInfo.AddConfigError(ConfigError.SLOTINFO_READ_FAILED);
                        return false;
                    }
                    else formSlot.SetupSyncManager(slaveInfo);
                }

                // Modules are taken from the main file. If it has none and the referenced file
                // exists, /EtherCATModule/Modules/Module from that file is used instead.
                XPathNodeIterator nit = nav1.Select("/EtherCATInfo/Descriptions/Modules/Module");
                if (nit.Count == 0 & isInfoRef && File.Exists(sdpsFile)) 
                {
                    XPathDocument doc = new XPathDocument(sdpsFile);
                    XPathNavigator nav = doc.CreateNavigator();
                    nit = nav.Select("/EtherCATModule/Modules/Module");
                }

                // Module PDOs are read only when the device-level PDO read fails and modules
                // exist. In that case the Rx and Tx arrays are trimmed to RxNum and TxNum; for
                // example, an Rx array of 8 with RxNum 2 becomes length 2. If the device-level
                // read fails and there are no modules, the scan continues without PDO_READ_FAILED.
                if (!GetPdoList(slaveInfo, nit1.Current) && nit.Count > 0)
                {
                    if (!GetPdoList_Module(slaveInfo, nit))
                    {
                        slaveInfo.AddConfigError(ConfigError.PDO_READ_FAILED);
                        return false;
                    }
                    else
                    {
                        Array.Resize(ref slaveInfo.pdoInfo.Rx, (int)slaveInfo.pdoInfo.RxNum);
                        Array.Resize(ref slaveInfo.pdoInfo.Tx, (int)slaveInfo.pdoInfo.TxNum);

                        // In SlotInfo mode the slave just read becomes curSlave.
                        if (mode == ConfigMode.SlotInfo)
                            curSlave = slaveInfo;
                    }
                }

                if (!pdIsReadInfo)
                    GetProfile(slaveInfo, nit1.Current);

                if (!SetupSM(slaveInfo))
                {
                    slaveInfo.AddConfigError(ConfigError.SM_SETUP_FAILED);
                    return false;
                }

                if (!GetMailBox(slaveInfo, nit1.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.MAILBOX_READ_FAILED);
                    return false;
                }

                if (!GetDC(slaveInfo, nit1.Current)) 
                {
                    slaveInfo.AddConfigError(ConfigError.DCINFO_READ_FAILED);
                    return false;
                }

                if (!SetupAlias(slaveInfo, nit1.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.ALIAS_SETUP_FAILED);
                    return false;
                }

                // For profiles other than 402, the device type text comes from DeviceType_401 when
                // ProfileNo is 401, and from DeviceType_5001 otherwise.
                if (slaveInfo.ProfileNo != 402) 
                {
                    string devType = string.Empty;
                    if (slaveInfo.ProfileNo == 401)
                        devType = slaveInfo.DeviceType_401.ToString();
                    else devType = slaveInfo.DeviceType_5001.ToString();

                    // The match uses Contains on each entry's first column. A product not found is
                    // added to List.moduleList. If Data\DeviceList.csv already exists under the
                    // startup path, the same four fields are appended to it as one comma-separated
                    // row; the file is not created here.
                    if (List.moduleList.FindIndex(x => x[0].Contains(slaveInfo.ProductCode_S)) == -1)
                    {
                        string[] module = { slaveInfo.ProductCode_S, slaveInfo.NodeName, devType, slaveInfo.ChannelCount.ToString() };
                        List.moduleList.Add(module);

                        string filePath = string.Format("{0}\\Data\\DeviceList.csv", Application.StartupPath);
                        if (File.Exists(filePath))
                        {
                            string writeData = string.Format("{0},{1},{2},{3}", slaveInfo.ProductCode_S, slaveInfo.NodeName, devType, slaveInfo.ChannelCount.ToString());
                            using (StreamWriter writetext = File.AppendText(filePath))
                            {
                                writetext.WriteLine(writeData);
                            }
                        }
                    }
                }

                // isScanCompt is set only after the PDO assignment data has been built.
                SetPdoAssData(slaveInfo);
                slaveInfo.isScanCompt = true;

                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", string.Format("End | slaveIndex : {0}. isScanCompt : {1}", slaveInfo.Index, slaveInfo.isScanCompt), LogLevel.CMD));
             }
            catch (Exception ex)
            {
                // The device type matching the profile is reset to NONE so a half-read slave does
                // not keep a type.
                if (slaveInfo.ProfileNo == 401) slaveInfo.DeviceType_401 = DeviceType_401.NONE;
                else slaveInfo.DeviceType_5001 = DeviceType_5001.NONE;

                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", string.Format("Failed | slaveIndex : {0}, {1}", slaveInfo.Index, ex)));
                slaveInfo.AddConfigError(ConfigError.EXCEPTION);
                slaveInfo.isScanCompt = false;
            }
            return slaveInfo.isScanCompt;
        }

        /// <summary>
        /// slot 정보 스캔
        /// 슬롯 정보는 preop 상태에서 발생된다.
        /// </summary>
        private void ScanSlots(SlaveInfo slaveInfo)
        {
            // data is used both as the value written to a register and as the buffer a read fills.
            int data = 2;//init 상태에서 interface변경

            bool result = false;
            try
            {
                Log.Add(new LogInfo("SCAN", "ScanSlots", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));

                // The STM is disabled for the whole slot read. It is re-enabled in finally,
                // together with SetupSM, on every path including early returns.
                SafeNativeMethods.ecNet_SetEnableSTM(net, false, ref errorCode);
                //perop상태가 아님
                EtherCAT_ref.ecSlv_WriteReg_A(net, slaveInfo.Index, 0x120, 1, ref data, ref errorCode, LogLevel.CMD);

                // First phase: write 2 to register 0x120, then poll 0x130 for up to 3000 ms until
                // its low four bits read 2. Because each read overwrites data, data is set back to
                // 2 and the write is repeated each round.
                Stopwatch timer = new Stopwatch();
                timer.Start();
                Thread.Sleep(5);	// init이 preop로 바뀔때까지 기다린다.
                while (timer.ElapsedMilliseconds < 3000)
                {
                    EtherCAT_ref.ecSlv_ReadReg_A(net, slaveInfo.Index, 0x130, 1, ref data, ref errorCode, LogLevel.CMD);
                    if ((data & 0xF) == 0x2)
                    {
                        result = true;
                        timer.Stop();
                        break;
                    }
                    Thread.Sleep(20);
                    data = 2;
                    EtherCAT_ref.ecSlv_WriteReg_A(net, slaveInfo.Index, 0x120, 1, ref data, ref errorCode, LogLevel.CMD);//preop state
                    Thread.Sleep(20);
                }
                // If either phase times out, the method returns with isReadInfo unset, so finally
                // records SLOT_SCAN_FAILED.
                if (!result)
                {
                    Log.Add(new LogInfo(this.Text, "ScanSlots", "Slot Read를 위한 PreOP 전환에 실패하였습니다.", LogLevel.INFO));
                    return;
                }
                result = false;
                // Second phase: request PREOP through the stack and repeat the request every 20 ms
                // until the slave reports PREOP or 3000 ms pass.
                SafeNativeMethods.ecSlv_SetAlState_A(net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecSlv_SetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP), errorCode, LogLevel.ERROR));
                Thread.Sleep(20);
                timer.Restart();
                while (timer.ElapsedMilliseconds < 3000)
                {
                    SafeNativeMethods.EEcAlState stat = SafeNativeMethods.ecSlv_GetAlState_A(net, slaveInfo.Index, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecSlv_GetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", net, slaveInfo.Index, stat), errorCode, LogLevel.ALL));
                    if (stat == SafeNativeMethods.EEcAlState.PREOP)
                    {
                        result = true;
                        timer.Stop();
                        break;
                    }
                    SafeNativeMethods.ecSlv_SetAlState_A(net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecSlv_SetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", net, slaveInfo.Index, SafeNativeMethods.EEcAlState.PREOP), errorCode, LogLevel.ERROR));
                    Thread.Sleep(20);
                }
                if (!result)
                {
                    Log.Add(new LogInfo(this.Text, "ScanSlots", "Watting PreOP Timeout"));
                    return;
                }

                int MDP_SlotConfigurationIndex = 0xF050;
                // Subindex 0 of 0xF050 is read as one byte and gives the count cnt. Any read error
                // skips slot parsing and is only logged.
                EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, MDP_SlotConfigurationIndex, 0, AppState.isComptAccess, 1, ref pBuf, ref errorCode);
                if (errorCode == 0)
                {
                    int cnt = (int)(byte)pBuf;
                    // A count of 0xCC returns at once, leaving isReadInfo false.
                    if (cnt == 0xCC)
                        return;
                    //Slot 설정 정보가 잘못 되어 있을 경우의 처리
                    if (slaveInfo.slotInfos.slotList.Count == 1 && cnt > 1)
                    {
                        // With one slot in the description but cnt above 1, subindexes 1 through
                        // cnt of 0xF050 are read as 4-byte module IDs. A read error or a zero
                        // value ends the method with isReadInfo false. Each positive ID adds
                        // module info, rebuilds the PDO assign list and updates the device type.
                        int nMaxInstances = cnt;
                        for (int i = 0; i < nMaxInstances; i++)
                        {
                            EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, MDP_SlotConfigurationIndex, (ushort)(i + 1), AppState.isComptAccess, 4, ref pBuf, ref errorCode);
                            if (errorCode != 0 || pBuf == 0) return;
                            int moduleID = (int)pBuf;
                            if (moduleID > 0)
                            {
                                AddModuleInfo(slaveInfo, i, moduleID);
                                //PDO 재정렬
                                formProcessData.UpdatePdoAssignList(true);
                                formSlot.GetDeviceType_401(slaveInfo);
                            }
                        }
                    }
                    else
                    {
                        // Otherwise each slot i uses object 0xF050 + i and reads subindexes 1
                        // through that slot's maxInstances. For example, cnt 2 with maxInstances
                        // of 3 and 1 reads 0xF050:1 to 3 and then 0xF051:1. A cnt larger than the
                        // slot list throws, which is logged by the catch and flagged in finally.
                        for (int i = 0; i < cnt; i++)
                        {
							//이건 0xF050 이 단일 항목 샘플이 아님.
                            for (int j = 0; j < slaveInfo.slotInfos.slotList[i].maxInstances; j++)
                            {
                                EtherCAT_ref.ecSlv_ReadCoeSdo_A(net, slaveInfo.Index, MDP_SlotConfigurationIndex + i, (ushort)(j + 1), AppState.isComptAccess, 4, ref pBuf, ref errorCode);
                                // A zero is an unused instance of this slot and is skipped below.
                                if (errorCode != 0) return;
                                int moduleID = (int)pBuf;
                                if (moduleID > 0)
                                    AddSlotInfo(slaveInfo, i, moduleID);
                            }
                        }
                    }
                    // Reached only when every read in the chosen branch succeeded without an early
                    // return.
                    slaveInfo.slotInfos.isReadInfo = true;
                }
                else
                {
                    Log.Add(new LogInfo(this.Text, "ScanSlots()", string.Format("SlaveIndex : {0}. 0xF050 에서 slot 정보를 확인할 수 없습니다.", slaveInfo.Index)));
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(slaveInfo.ToString(), "ScanSlots", ex));
            }
            finally
            {
                // Sync managers are set up again from whatever slot data the slave now holds,
                // whether or not the scan succeeded.
                SetupSM(slaveInfo);
                SafeNativeMethods.ecNet_SetEnableSTM(net, true, ref errorCode);
                if (!slaveInfo.slotInfos.isReadInfo) slaveInfo.AddConfigError(ConfigError.SLOT_SCAN_FAILED);
            }
        }
    }
}

/*
 * Builds the EtherCAT slave configuration for this form from live slave data and EtherCAT XML
 * device description files, then packs it into the native ESCD structure. LoadXml is the entry
 * point: it gets the slave count, reads each slave's identity through GetInfo, and searches
 * dirPath for an XML file whose vendor, product code and (optionally) revision match. On a match
 * it fills the SlaveInfo through GetAlias and the other helpers, then stores it in slaveInfoList
 * at the slave's position. SetEscdData later walks slaveInfoList in the same order to produce one
 * ESCD slave section per entry. The calls share the form's net, errorCode and slaveInfoList
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;

using WeifenLuo.WinFormsUI.Docking;
using ElvaVia;
using ElvaVia.EtherCAT;
using WelredexControl;

using CM = ElvaVia.EtherCAT.SafeNativeMethods;
using QualeRio.EtherCAT;

namespace QualeRio.Config
{
    public partial class formConfig : DockContent
    {
        #region 멤버변수

        #endregion

        
        #region 내부 함수

        /// <summary>
        /// Fills escd in three passes over slaveInfoList. The first pass sizes each slave's Item
        /// array. The second allocates each item's MapData array. The third writes item headers and
        /// map words and accumulates the section sizes. escd.Slave is sized from
        /// netInfo.netConfig.NumSlaves while k walks slaveInfoList, so both must hold the same
        /// number of slaves. Any exception is logged and returns false, leaving escd partly filled.
        /// </summary>
        private bool SetEscdData(ref CM.TEcEscd escd)
        {
            try
            {
                int k = 0;
                // k is the slave position and advances in step with slaveInfoList in every pass
                // below, so escd.Slave[k] and the k-th SlaveInfo describe the same device.
                escd.Slave = new CM.TEcEscdSlv[netInfo.netConfig.NumSlaves];
                foreach (SlaveInfo slave in slaveInfoList)
                {
                    
                    int pdoCount = 0;
                    int mapPdoCount = 0;
                    
                    foreach (CM.TPdoAttr pdo in slave.pdoInfo.Rx) 
                    {
                        // Only PDOs that are assigned to a sync manager (IsSm) become ESCD items;
                        // the second and third passes skip the others in the same way.
                        pdoCount += (pdo.IsSm == true) ? 1 : 0;
                    }
                    mapPdoCount = pdoCount;
                    foreach (CM.TPdoAttr pdo in slave.pdoInfo.Tx)
                    {
                        pdoCount += (pdo.IsSm == true) ? 1 : 0;
                    }
                    // Axis information is derived only for profile 402 slaves whose vendor ID is
                    // 0x02BE or that have slots; for all others IsSlaveAxisInfoExist is left as it
                    // is.
                    if (slave.ProfileNo == 402)
                    {
                        if (slave.VendorID == 0x02BE || slave.slotInfos.slotList.Count > 0)
                        {
                            slave.IsSlaveAxisInfoExist = true;
                            slave.slaveAxisInfo.IsMultiAxes = 1;
                            bool isFind = true;
                            int rstOutIndex = 0;
                            int backOutIndex = 0;
                            int pdoIncrement = 0;
                            int sdoStartIndex = 0;
                            int sdoEndIndex = 0;

                            // Walks the Rx PDO indices while each one is at most 1 above the
                            // previous. At the first larger jump it takes that PDO's first entry
                            // index as sdoEndIndex and stops. Example: Rx 0x1600, 0x1601, 0x1610
                            // gives rstOutIndex 0x1600 and backOutIndex 0x1610, and sdoEndIndex
                            // comes from the 0x1610 PDO.
                            foreach (CM.TPdoAttr pdo in slave.pdoInfo.Rx)
                            {
                                if (isFind)
                                {
                                    // The first Rx PDO sets the reference values: its index for
                                    // the later spacing test and its first entry's object index
                                    // for the SDO offset.
                                    rstOutIndex = pdo.Index;
                                    isFind = false;
                                    sdoStartIndex = pdo.Entry[0].Index;
                                    pdoIncrement = rstOutIndex;
                                }

                                backOutIndex = pdo.Index;
                                // On the first pass backOutIndex equals pdoIncrement, so the
                                // difference is 0 and the loop always continues to the next PDO.
                                if ((backOutIndex - pdoIncrement) <= 1)
                                {
                                    pdoIncrement = backOutIndex;
                                    continue;
                                }
                                else
                                {
                                    sdoEndIndex = pdo.Entry[0].Index;
                                    if (rstOutIndex != backOutIndex)
                                        break;
                                }
                            }
                            // When no gap is found, the second Rx PDO's first entry gives the end
                            // index. With only one Rx PDO, sdoEndIndex stays 0.
                            if (sdoEndIndex == 0 && slave.pdoInfo.Rx.Length > 1)
                                sdoEndIndex = slave.pdoInfo.Rx[1].Entry[0].Index;
                            // A span of exactly 1 between the first and last visited Rx index
                            // selects the low-nibble layout (mask 0x0F, shift 0). For example,
                            // 0x1600 and 0x1601 give this layout; 0x1600 and 0x1610 give the
                            // high-nibble layout (mask 0xF0, shift 4).
                            if ((backOutIndex - rstOutIndex) == 1)
                            {
                                slave.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 0x0F;
                                slave.slaveAxisInfo.pdoM2Axis.Mask = 0x0F;
                                slave.slaveAxisInfo.pdoM2Axis.Shift = 0;
                            }
                            else
                            {
                                slave.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 0xFF;
                                slave.slaveAxisInfo.pdoM2Axis.Mask = 0xF0;
                                slave.slaveAxisInfo.pdoM2Axis.Shift = 4;
                            }
                            slave.slaveAxisInfo.pdoM2Axis.BaseMapIdxOfs = 0;
                            // The SDO index offset is the distance between the first entry objects
                            // of the first and the boundary PDO. Example: 0x6040 and 0x6840 give
                            // 0x0800.
                            slave.slaveAxisInfo.SdoIdxOfs = (UInt16)(sdoEndIndex - sdoStartIndex);
                            // Slotted devices additionally get 0xF010 as the slot scan object.
                            if(slave.slotInfos.slotList.Count > 0)
                                slave.slaveAxisInfo.SlotScanObject = (UInt16)0xF010;
                        }
                    }
                    // numMappingItems holds only the PDO items. The extra axis-info item added
                    // below is counted in NumSlvCfgItems but not here.
                    escd.Slave[k].numMappingItems = (UInt16)pdoCount;
                    if (slave.IsSlaveAxisInfoExist)
                    {
                        // One more Item slot is reserved for a slave with axis info. Its data
                        // travels in SlvAxisInfo and no MapData is allocated for it in the next
                        // pass.
                        pdoCount++;
                        escd.Slave[k].SlvAxisInfo = new CM.TEcEscdSlvAxisInfo();
                        escd.Slave[k].SlvAxisInfo.SlvAxisInfo = slave.slaveAxisInfo;
                        escd.Slave[k].SlvAxisInfo.DataType = 2;
                        // DataType 2 marks the axis-info block, while the PDO items below use 0
                        // for Rx and 1 for Tx. DataSize is the marshalled size of TSlvAxisInfo.
                        escd.Slave[k].SlvAxisInfo.DataSize = (short)Marshal.SizeOf(typeof(CM.TSlvAxisInfo));
                    }
                    escd.Slave[k].Header.NumSlvCfgItems = (short)(pdoCount);
                    escd.Slave[k].Item = new CM.TEcEscdSlvItem[pdoCount];
                    k++;
                }
                k = 0;
                // The MapData arrays are allocated in the same Rx-then-Tx order with the same IsSm
                // filter as the fill pass. Item[count] therefore lines up with the PDO written
                // there later.
                foreach (SlaveInfo slave in slaveInfoList)
                {
                    int count = 0;
                    foreach (CM.TPdoAttr pdo in slave.pdoInfo.Rx)
                    {
                        if (!pdo.IsSm)
                            continue;
                        escd.Slave[k].Item[count++].Data.MapData = new int[pdo.NumEntry];
                    }
                    foreach (CM.TPdoAttr pdo in slave.pdoInfo.Tx)
                    {
                        if (!pdo.IsSm)
                            continue;
                        escd.Slave[k].Item[count++].Data.MapData = new int[pdo.NumEntry];
                    }
                    k++;
                }

                // ESCDSectTotSize starts at the header size less 4, and every slave's
                // SlaveSectSize is added to it in the loop below.
                escd.Header.ESCDSectSignature	=	0x50321234;
                escd.Header.ESCDSectTotSize = Marshal.SizeOf(typeof(CM.TEcEscdHeader)) - 4;
                escd.Header.NumSlaves = (UInt16)netInfo.netConfig.NumSlaves; 
                k = 0;
                foreach (SlaveInfo slave in slaveInfoList)
                {
                    int count = 0;

                    // Each slave section starts at 4 bytes. Each PDO with at least one entry adds
                    // 4 for its item header plus its DataSize, where DataSize is 4 plus 4 per
                    // entry. Example: a PDO with 3 entries has DataSize 16 and grows the section
                    // by 20.
                    escd.Slave[k].Header.SlaveSectSize = 4;
                    foreach (CM.TPdoAttr pdo in slave.pdoInfo.Rx)
                    {
                        if (!pdo.IsSm)
                            continue;
                        // DataType 0 marks an Rx (output) mapping item.
                        escd.Slave[k].Item[count].DataType = 0;
                        escd.Slave[k].Item[count].Data.MapIndex = (short)pdo.Index;
                        escd.Slave[k].Item[count].Data.NumMapItems = (sbyte)pdo.NumEntry;
                        escd.Slave[k].Item[count].Data.IsFixedMap = (sbyte)(pdo.Fixed ? 1 : 0);
                        int i = 0;
                        foreach (CM.TPdoEntryAttr entry in pdo.Entry)
                        {
                            // The item header bytes are counted only when the first entry is seen.
                            // A PDO with no entries therefore adds nothing to the section size,
                            // and its DataSize is not set in this pass.
                            if (i == 0)
                            {
                                escd.Slave[k].Header.SlaveSectSize += 4;
                                escd.Slave[k].Item[count].DataSize = 4;
                            }
                            escd.Slave[k].Item[count].DataSize += 4;
                            int size = entry.BitLen;
                            // Each entry is packed as 4 hex digits of index, 2 of subindex and 2
                            // of bit length. For example, 0x6040:00 with 16 bits gives "60400010",
                            // which HexToDecInt32 turns into the stored value.
                            string val = string.Format("{0:X4}{1:X2}{2:X2}", entry.Index, entry.SubIndex, size);
                            escd.Slave[k].Item[count].Data.MapData[i++] = HexToDecInt32.Invoke(val);
                        }
                        escd.Slave[k].Header.SlaveSectSize += escd.Slave[k].Item[count].DataSize;
                        count++;
                    }

                    foreach (CM.TPdoAttr pdo in slave.pdoInfo.Tx)
                    {
                        if (!pdo.IsSm)
                            continue;
                        // DataType 1 marks a Tx (input) mapping item; the rest of this loop
                        // mirrors the Rx loop above.
                        escd.Slave[k].Item[count].DataType = 1;
                        escd.Slave[k].Item[count].Data.MapIndex = (short)pdo.Index;
                        escd.Slave[k].Item[count].Data.NumMapItems = (sbyte)pdo.NumEntry;
                        escd.Slave[k].Item[count].Data.IsFixedMap = (sbyte)(pdo.Fixed ? 1 : 0);
                        int i = 0;
                        foreach (CM.TPdoEntryAttr entry in pdo.Entry)
                        {
                            if (i == 0)
                            {
                                escd.Slave[k].Header.SlaveSectSize += 4;
                                escd.Slave[k].Item[count].DataSize = 4;
                            }
                            escd.Slave[k].Item[count].DataSize += 4;
                            int size = entry.BitLen;
                            string val = string.Format("{0:X4}{1:X2}{2:X2}", entry.Index, entry.SubIndex, size);
                            escd.Slave[k].Item[count].Data.MapData[i++] = HexToDecInt32.Invoke(val);
                        }
                        escd.Slave[k].Header.SlaveSectSize += escd.Slave[k].Item[count].DataSize;
                        count++;
                    }
                    // slaveInfoList[k] is the same object as slave here, because k steps with the
                    // foreach.
                    if (slaveInfoList[k].IsSlaveAxisInfoExist)
                    {
                        // The axis-info block adds the full marshalled size of TEcEscdSlvAxisInfo
                        // to the slave section.
                        escd.Slave[k].Header.SlaveSectSize += (short)Marshal.SizeOf(typeof(CM.TEcEscdSlvAxisInfo));
                    }
                    escd.Header.ESCDSectTotSize += escd.Slave[k].Header.SlaveSectSize;
                    k++;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a mismatch between NumSlaves and slaveInfoList, ends in
                // this catch and makes the method return false.
                ucLogView.log.Add(Text, "SetEscd", ex);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads configuration for every slave, with obj carrying the isScan flag as a boxed bool.
        /// UI controls are reached only through BeginInvoke or Invoke, so the method can run off
        /// the UI thread. The finally block always rebuilds the list, restores the progress bar and
        /// buttons, clears the NETCFG flag and refreshes the form, even after an early return or an
        /// exception.
        /// </summary>
        private void LoadXml(object obj)
        {
            {
                // The NETCFG bit marks configuration loading as running; the finally block clears
                // it.
                QualeRio.Global.runningState |= Defines.RunningState.NETCFG;

                // obj must be a boxed bool. The cast runs before the try block, so it is not
                // covered by the catch or the finally.
                bool isScan = (bool)obj;

                bool isFind = false;
                bool isRivisionNoFail = false;
                // 최상위 경로에서 Slave.xml 파일 불러옴
                ProgressBar pgb = isScan ? pgbScan : pgbUpload;
                try
                {
                    // 마스터 넷 갯수 확인
                    int netCount = CM.ecGn_GetNumNetworks(ref errorCode);

                    // Slave.xml 옹닉변수 
                    DirectoryInfo di = new DirectoryInfo(dirPath);
                    
                    // Maps a vendor ID to the position, in the directory listing, of the first
                    // file whose vendor matched. Later slaves from the same vendor skip the files
                    // before it. This relies on di.GetFiles() returning the same order on each
                    // call.
                    Dictionary<uint, int> dicVenID = new Dictionary<uint, int>();
                    int fileCount = 0;
                    int findIndex = 0;
                    int totalCount = 0;

                    string readData = string.Empty;
                    string readPWord = string.Empty;
                    string readPCode = string.Empty;
                    string readRNo = string.Empty;
                    string readVendorOnly = string.Empty;
                    IntPtr ptr = IntPtr.Zero;
                    
                    imgList.Images.Clear();
                    dicImg.Clear();
                    string A_Alias = string.Empty;
                    string VendorID = string.Empty;
                    // A missing directory only logs and returns; the finally block still runs.
                    if (!Directory.Exists(dirPath))
                    {
                        ucLogView.log.Add(Text, "LoadXML",
                            String.Format("Can not find the XML directory : {0}", dirPath),
                            0x6E, LogLevel.CMD);
                        return;
                    }

                    bool isSlaveLoaded = false;
                    if (isScan)
                    {
                        // In scan mode the bus is scanned and the found count becomes the
                        // configured slave count. Otherwise the existing configured count is used.
                        slaveCount = CM.ecNet_ScanSlaves(net, ref errorCode);
                        CM.ecNet_SetCfgSlaveCount(net, slaveCount, ref errorCode);                                                
                    }
                    else
                    {                        
                        slaveCount = CM.ecNet_GetCfgSlaveCount(net, ref errorCode);
                    }
                    
                    // Each slave is worth 10 progress steps, and a matched slave adds its 10 at
                    // the file loop.
                    pgb.BeginInvoke(new Action(() => { pgb.Minimum = 0; pgb.Maximum = (int)slaveCount * 10; }));
                    pgb.BeginInvoke(new Action(() => { pgb.Value = 0; }));
                    
                    // 스레이브 갯수 만큼 각각의 스레이브 정보 가져옴
                    for (uint slave = 0; slave < slaveCount; slave++)
                    {
                        // In rescan-only-failed mode, a slave already marked isScanCompt at the
                        // same list position is kept as it is and skipped. This assumes
                        // slaveInfoList positions match slave indices.
                        isSlaveLoaded = false;
                        if (AppSetup.isRescanOnlyFailed == 1 
                            && slaveInfoList.Count > slave
                            && slaveInfoList[(int)slave].isScanCompt)
                        {
                            continue;
                        }
                        
                        isFind = false;
                        findIndex = 0;

                        SlaveInfo slaveInfo = new SlaveInfo(slave);
                        // A slave whose identity cannot be read gets a placeholder entry named
                        // "UnKnown", and no XML search is done for it.
                        if (!GetInfo(slaveInfo, isScan))
                        {
                            slaveInfo.NodeName = "UnKnown";
                            if (AppSetup.isRescanOnlyFailed == 1
                                && slaveInfoList.Count > slave)
                                slaveInfoList[(int)slave] = slaveInfo;
                            else
                                slaveInfoList.Add(slaveInfo);
                            continue;
                        }
                        // totalCount starts at -1 so the first increment gives 0, the position of
                        // the first file.
                        totalCount = -1;
                        if (dicVenID.ContainsKey(slaveInfo.VendorID))
                        {
                            if (dicVenID.TryGetValue(slaveInfo.VendorID, out fileCount))
                            {
                                findIndex = fileCount;
                            }
                        }
                        isRivisionNoFail = false;
                        foreach (FileInfo file in di.GetFiles())
                        {
                            // Files before the cached position for this vendor are skipped. For
                            // example, a cached 5 skips files 0 to 4.
                            if (++totalCount < findIndex)
                            {
                                continue;
                            }
                            // Contains is case-sensitive, so only extensions with a lowercase
                            // "xml" are opened.
                            if (!file.Extension.Contains("xml"))
                            {
                                continue;
                            }
                            XPathDocument xmlDoc = null;
                            XPathNavigator xNav = null;
                            XPathNavigator productNode = null;
                            try
                            {
                                // Files that fail to parse are logged and skipped, and the search
                                // goes on with the next file.
                                xmlDoc = new XPathDocument(dirPath + @"\" + file.Name);
                                xNav = xmlDoc.CreateNavigator();
                            }
                            catch(XmlException xmlEx)
                            {
                                ucLogView.log.Add("Config", "LoadXML", xmlEx.Message, 0x6E, LogLevel.CMD);
                                ucLogView.log.Add("Config", "LoadXML", file.FullName, 0x6E, LogLevel.CMD);
                                continue;
                            }
                            catch(Exception ex)
                            {
                                ucLogView.log.Add("Config", "LoadXML", ex);
                                continue;
                            }
                            // Only documents with an EtherCATInfo root are considered.
                            productNode = xNav.SelectSingleNode("/EtherCATInfo");
                            if (productNode == null)
                            {
                                continue;
                            }

                            readVendorOnly = xNav.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value;

                            // Vendor IDs are compared as hex values through Util.CompareHexVal,
                            // not as raw strings.
                            if (!Util.CompareHexVal(slaveInfo.VendorID_S, readVendorOnly))
                            {
                                continue;
                            }
                            // Only the first matching file position per vendor is cached.
                            if (!dicVenID.ContainsKey(slaveInfo.VendorID))
                                dicVenID.Add(slaveInfo.VendorID, totalCount);
                            slaveInfo.xmlVersion = xNav.SelectSingleNode("/EtherCATInfo/@Version").Value;
                            if (xNav.SelectSingleNode("/EtherCATInfo/Vendor/ImageData16x14") != null)
                            {
                                slaveInfo.ImageData = xNav.SelectSingleNode("/EtherCATInfo/Vendor/ImageData16x14").Value;
                            }
                            isRivisionNoFail = false; 
                            // The search tries each Device element in the file until one matches
                            // both the product code and, when enabled, the revision.
                            XPathNodeIterator nodeIt = xNav.Select("/EtherCATInfo/Descriptions/Devices/Device");
                            while (!isFind && nodeIt.MoveNext())
                            {
                                readPCode = nodeIt.Current.SelectSingleNode("./Type/@ProductCode").Value;

                                if (!Util.CompareHexVal(slaveInfo.ProductCode_S, readPCode))
                                {
                                    continue;
                                }
                                readRNo = nodeIt.Current.SelectSingleNode("./Type/@RevisionNo").Value;
                                isRivisionNoFail = false;
                                // The revision is checked only when AppSetup.isRevisionNoCheck is
                                // 1. A mismatch sets isRivisionNoFail and moves to the next
                                // device. Because the flag is reset per file and per device, it
                                // reflects the last product-code match examined.
                                if (AppSetup.isRevisionNoCheck == 1)
                                {
                                    if (!Util.CompareHexVal(slaveInfo.RevisionNo_S, readRNo))
                                    {
                                        isRivisionNoFail = true;
                                        continue;
                                    }
                                }
                                // The result of this first GetProfile call decides whether
                                // GetProfile runs again at the end, once the PDO lists are loaded.
                                bool isEmptyProfileNo = GetProfile(slaveInfo, nodeIt.Current);
                                // The helpers run in a fixed order. Any false result leaves the
                                // device loop with isFind still false, so the search continues
                                // with the next file.
                                if (!GetAlias(slaveInfo, nodeIt.Current))
                                {
                                    break;
                                }
                                if (!GetSM(slaveInfo, nodeIt.Current))
                                {
                                    break;
                                }
                                if(nodeIt.Current.SelectSingleNode("./Slots") != null)
                                    if (!GetSlot(slaveInfo, nodeIt.Current.SelectSingleNode("./Slots")))
                                    {
                                        break;
                                    }

                                // Module elements anywhere in the file switch to module-based PDO
                                // loading. In slot mode the slave also becomes curSlave.
                                XPathNodeIterator moduleIt = xNav.Select("/EtherCATInfo/Descriptions/Modules/Module");
                                if (moduleIt.Count > 0)
                                {
                                    if (!GetPdoList_Module(slaveInfo, moduleIt))
                                    {
                                        break;
                                    }
                                    if(mode == ConfigMode.Slot)
                                    {
                                        curSlave = slaveInfo;
                                    }
                                }
                                else
                                {
                                    if (!GetPdoList(slaveInfo, nodeIt.Current, isScan))
                                    {
                                        break;
                                    }
                                }
                                if (!isEmptyProfileNo)
                                    GetProfile(slaveInfo, nodeIt.Current);                                

                                // SetupSM runs after the PDO lists are built, and the mailbox, DC
                                // and alias setup follow it.
                                if (!SetupSM(slaveInfo))
                                {
                                    break;
                                }

                                if (!GetMailBox(slaveInfo, nodeIt.Current))
                                {
                                    break;
                                }

                                if (!GetDC(slaveInfo, nodeIt.Current))
                                {
                                    break;
                                }

                                if (!SetupAlias(slaveInfo, nodeIt.Current))
                                {
                                    break;
                                }

                                // Non-402 slaves are recorded once per product code in
                                // ElvaVia.List.moduleList. Profile 401 slaves store
                                // DeviceType_401; all others store DeviceType_5001.
                                if (slaveInfo.ProfileNo != 402)
                                {
                                    string devData = "";
                                    if (slaveInfo.ProfileNo == 401)
                                        devData = slaveInfo.DeviceType_401.ToString();
                                    else
                                        devData = slaveInfo.DeviceType_5001.ToString();
                                    if(ElvaVia.List.moduleList.FindIndex
                                        (delegate(global::System.String[] sts)
                                        {
                                            return sts[0] == slaveInfo.ProductCode_S;  
                                        }) == -1){
                                        string[] arrModule = { slaveInfo.ProductCode_S, slaveInfo.NodeName, devData, slaveInfo.ChannelCount.ToString() };
                                        ElvaVia.List.moduleList.Add(arrModule);
                                        string pathFiledir = string.Format("{0}\\Data\\DeviceList.csv", Application.StartupPath);
                                        // The row is appended to Data\DeviceList.csv only if that
                                        // file already exists; it is never created here.
                                        if (File.Exists(pathFiledir))
                                        {
                                            string strData = string.Format("{0},{1},{2},{3}", slaveInfo.ProductCode_S, slaveInfo.NodeName, devData, slaveInfo.ChannelCount.ToString());
                                            using (StreamWriter s = File.AppendText(pathFiledir))
                                            {
                                                s.WriteLine(strData);
                                            }
                                        }
                                    }
                                }

                                // A full match ends the device loop. The check below then ends the
                                // file loop and advances the progress bar.
                                isFind = true;
                                break;
                            }
                            if (isFind)
                            {
                                pgb.BeginInvoke(new Action(() => { pgb.Value += 10; }));
                                break;
                            }
                        }
                        // SetPdoAssData runs for every slave that reaches this point, whether it
                        // matched or not.
                        SetPdoAssData(slaveInfo);
                        // An unmatched slave has its device type cleared. It is named
                        // "RevisionNoNotMatch" if the last product-code match failed only on
                        // revision, otherwise "Unknown".
                        if (!isFind)
                        {
                            if (slaveInfo.ProfileNo == 401)
                                slaveInfo.DeviceType_401 = 0;
                            else
                                slaveInfo.DeviceType_5001 = DeviceType_5001.NONE;
                            slaveInfo.NodeName = isRivisionNoFail ? "RevisionNoNotMatch" : "Unknown";
                        }
                        // isScanCompt is only ever set to true here; a failed match leaves the
                        // fresh SlaveInfo's default.
                        isSlaveLoaded = isFind ? true : false;
                        if (isSlaveLoaded)
                            slaveInfo.isScanCompt = isSlaveLoaded;
                        // In rescan-only-failed mode the entry at the slave's position is
                        // replaced; otherwise the slave is appended.
                        if (AppSetup.isRescanOnlyFailed == 1
                            && slaveInfoList.Count > slave)
                            slaveInfoList[(int)slave] = slaveInfo;
                        else
                            slaveInfoList.Add(slaveInfo);
                    }

                    // FMMU setup runs once, after all slaves are loaded.
                    SetFmmu();

                    
                    masterNodeList.Clear();
                    nodeList.Clear();

                    tvwSlave.BeginInvoke(new Action(() => tvwSlave.ExpandAll()));
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(Text, "LoadXml", ex);
                }
                finally
                {
                    // CreateList runs even after a failure, so the list shows whatever slaves were
                    // gathered.
                    CreateList(slaveInfoList);
                    // Exceptions from the BeginInvoke calls are swallowed, so the cleanup below
                    // still runs.
                    try
                    {
                        pgb.BeginInvoke(new Action(() => pgb.Value = pgb.Maximum));
                        btnClose.BeginInvoke(new Action(() => btnClose.Enabled = true));
                        btnScan.BeginInvoke(new Action(() => btnScan.Enabled = true));
                        btnUpload.BeginInvoke(new Action(() => btnUpload.Enabled = true));
                        
                    }
                    catch (Exception) { }
                    
                    QualeRio.Global.runningState &= ~Defines.RunningState.NETCFG;

                    ElvaVia.AppState.IsLoading = false;

                    // The first slave becomes current, and the first tree node is selected if the
                    // tree has any.
                    if(slaveInfoList.Count > 0)
                    {
                        curSlave = slaveInfoList[0];
                        tvwSlave.BeginInvoke(new Action(() => { if (tvwSlave.Nodes.Count > 0) tvwSlave.SelectedNode = tvwSlave.Nodes[0]; }));
                    }
                    // Invoke blocks until UpdateForm has finished on the UI thread.
                    this.Invoke(new Action(() => UpdateForm()));
                    // In topology mode the topology timer is started on formTopology's thread.
                    if (mode == ConfigMode.Topology)
                    {
                        if (formTopology.InvokeRequired)
                        {
                            formTopology.BeginInvoke(new Action(() => formTopology.t_Topology.Start()));
                        }
                        else
                            formTopology.t_Topology.Start();
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads a slave's identity into slaveInfo and returns false on the first failed read. The
        /// register type always comes from register 0. In scan mode the vendor ID and product code
        /// come from EEPROM offsets 8 and 10; otherwise the stored slave configuration is read. The
        /// revision always comes from offset 12. Each read is checked through the shared errorCode
        /// field.
        /// </summary>
        private bool GetInfo(SlaveInfo slaveInfo, bool isScan = true)
        {
            try
            {
                slaveInfo.regType = (CM.RegisterType)(int)GetRegister(net, slaveInfo.Index, 0);
                if (isScan)
                {
                    slaveInfo.VendorID = GetEepr(net, slaveInfo.Index, 8, ref errorCode);
                    if (errorCode != 0)
                    {
                        ucLogView.log.Add(Text, "GetVendorID", "Load Failed", errorCode, LogLevel.CMD);
                        return false;
                    }

                    // A returned value of 0xCCCCCCCC is treated as a failed read and logged as
                    // "NULL is returned". The same check is applied to the product code and
                    // revision below.
                    if (slaveInfo.VendorID == 0xCCCCCCCC)
                    {
                        ucLogView.log.Add(Text, "GetVendorID", "NULL is returned", errorCode, LogLevel.CMD);
                        return false;
                    }
                    slaveInfo.ProductCode = GetEepr(net, slaveInfo.Index, 10, ref errorCode);
                    if (errorCode != 0)
                    {
                        ucLogView.log.Add(Text, "GetProductCode", "Load Failed", errorCode, LogLevel.CMD);
                        return false;
                    }
                    if (slaveInfo.ProductCode == 0xCCCCCCCC)
                    {
                        ucLogView.log.Add(Text, "GetProductCode", "NULL is returned", errorCode, LogLevel.CMD);
                        return false;
                    }
                }
                else
                {
                    // In upload mode, VendorID and ProductCode are not read from EEPROM here.
                    CM.ecCfg_GetSlaveConfig(net, (int)slaveInfo.Index,
                        ref slaveInfo.slaveCfg, ref errorCode);
                }

                slaveInfo.RevisionNo = GetEepr(net, slaveInfo.Index, 12, ref errorCode);
                if (errorCode != 0)
                {
                    ucLogView.log.Add(Text, "GetRivisionNo", "Load Failed", errorCode, LogLevel.CMD);
                    return false;
                }
                if (slaveInfo.RevisionNo == 0xCCCCCCCC)
                {
                    ucLogView.log.Add(Text, "GetRivisionNo", "NULL is returned", errorCode, LogLevel.CMD);
                    return false;
                }
                
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the node name and reported as false, the same as a
                // failed read.
                ucLogView.log.Add(Text, "GetInfo", string.Format("{0} : {1}", slaveInfo.NodeName, ex), 0x6E, LogLevel.CMD);
                return false;
            }
        }

        /// <summary>
        /// Fills the slave's physics type, group and alias identification settings from the XML
        /// device node, then reads the alias value from the slave and applies the optional base
        /// address. It returns false when a register read fails or returns the fill value.
        /// </summary>
        private bool GetAlias(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                int readValue = 0;

                if (node.SelectSingleNode("./@Physics") != null)
                    slaveInfo.PhysicsType = node.SelectSingleNode("./@Physics").Value;
                if (node.SelectSingleNode("./GroupType") != null)
                    slaveInfo.Group = node.SelectSingleNode("./GroupType").Value;

                bool isRegister134Use = false;
                if (node.SelectSingleNode("./Info/IdentificationReg134") != null)
                {
                    string use134 = node.SelectSingleNode("./Info/IdentificationReg134").Value;
                    // IdentificationReg134 is enabled by "1" or by "true" in any letter case.
                    isRegister134Use = (use134.Equals("1") || use134.ToUpper().Equals("TRUE")) ? true : false;
                }
                // ILSize defaults to 2 bytes; only the ADO branch below can lower it to 1.
                slaveInfo.aliasInfo.ILSize = 2;
                if (isRegister134Use)
                {
                    slaveInfo.aliasInfo.ILMode = 2;
                    slaveInfo.aliasInfo.ILReg = 18;
                    // In register-134 mode the ID is read once and retried once after 10 ms if the
                    // read failed or returned 0xCCCC. The retry result is checked only for an
                    // error code.
                    slaveInfo.aliasInfo.Value = CM.ecSlv_ReadReg134ID_A(net, (int)slaveInfo.Index, ref errorCode);
                    ucLogView.log.Add(Text, "ecSlv_ReadReg134ID_A", string.Format("NetID : {0}, slaveIndex : {1}", net, slaveInfo.Index), errorCode, LogLevel.CMD);
                    if (errorCode != 0 || slaveInfo.aliasInfo.Value == 0xCCCC)
                    {
                        Thread.Sleep(10);
                        slaveInfo.aliasInfo.Value = CM.ecSlv_ReadReg134ID_A(net, (int)slaveInfo.Index, ref errorCode);
                        ucLogView.log.Add(Text, "ecSlv_ReadReg134ID_A", string.Format("NetID : {0}, slaveIndex : {1}", net, slaveInfo.Index), errorCode, LogLevel.CMD);
                        if (errorCode != 0)
                            return false;
                    }
                }
                else
                {
                    // In ADO mode the identification register comes from IdentificationAdo as a
                    // hex string. Vendor 0xAAAAAAAA slaves with profile 401 read it as a single
                    // byte.
                    slaveInfo.aliasInfo.ILMode = 1;
                    if (node.SelectSingleNode("./Info/IdentificationAdo") != null)
                    {
                        string ildata = node.SelectSingleNode("./Info/IdentificationAdo").Value;
                        slaveInfo.aliasInfo.ILReg = (ushort)Util.GetIntFromHexString(ildata);
                        if (slaveInfo.VendorID == 0xAAAAAAAA && slaveInfo.ProfileNo == 401)
                            slaveInfo.aliasInfo.ILSize = 1;
                    }
                    else
                    {
                        int has = 0;
                        // Without IdentificationAdo, the choice of register depends on bit 24 of
                        // the 4-byte value read at 0x100.
                        EC.ecSlv_ReadReg_A(net, (int)slaveInfo.Index, 0x100, 4, ref has, ref errorCode, LogLevel.CMD);

                        // When bit 24 is clear and the configured vendor is not 0xAAAAAAAA, the
                        // slave uses FPRW address mode 1 and register 0x10. Otherwise it switches
                        // to mode 2 with register 0x12.
                        if (((has >> 24) & 0x01) == 0 && slaveInfo.slaveCfg.VendId != 0xAAAAAAAA)
                        {
                            slaveInfo.slaveCfg.FPRWAddrMode = 1;
                            slaveInfo.aliasInfo.ILReg = 0x10;
                        }
                        else
                        {

                            slaveInfo.aliasInfo.ILMode = 2;
                            slaveInfo.aliasInfo.ILReg = 0x12;
                        }
                    }
                    // The alias value is read from ILReg with ILSize bytes, using whichever
                    // register and size were chosen above.
                    EC.ecSlv_ReadReg_A(net, (int)slaveInfo.Index, slaveInfo.aliasInfo.ILReg, slaveInfo.aliasInfo.ILSize, ref readValue, ref errorCode, LogLevel.CMD);
                    if (errorCode != 0)
                        return false;
                    // ILSize here is 1 or 2; a read of the 0xCC / 0xCCCC fill pattern is refused.
                    if (slaveInfo.aliasInfo.ILSize == 2 && readValue == 0xCCCC)
                        return false;
                    if (slaveInfo.aliasInfo.ILSize == 1 && readValue == 0xCC)
                        return false;
                    slaveInfo.aliasInfo.Value = (ushort)readValue;
                }

                // The base address is added only to alias values below AppSetup.slaveBaseAddress.
                // Example: base 1000 turns alias 5 into 1005 and leaves 1200 unchanged. Vendor
                // 0xAAAAAAAA uses its own switch, and profile 402 slaves from other vendors never
                // get the offset.
                if ((slaveInfo.VendorID) == 0xAAAAAAAA)
                {
                    if (AppSetup.isBaseAddressForDramerix == 1 && slaveInfo.aliasInfo.Value < AppSetup.slaveBaseAddress)
                        slaveInfo.aliasInfo.Value += (ushort)AppSetup.slaveBaseAddress;
                }
                else 
                {
                    if(slaveInfo.ProfileNo != 402 && AppSetup.isBaseAddressForOthers == 1 && slaveInfo.aliasInfo.Value < AppSetup.slaveBaseAddress)
                        slaveInfo.aliasInfo.Value += (ushort)AppSetup.slaveBaseAddress;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the node name and reported as false, like a failed
                // read.
                ucLogView.log.Add(Text, "GetAlias", string.Format("{0} : {1}", slaveInfo.NodeName, ex), 0x6E, LogLevel.CMD);
                return false;
            }
        }
        #endregion
    }
}

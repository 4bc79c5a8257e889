/*
 * Builds a SlaveInfo from an EtherCAT ESI XML file. GetSlaveInfoFromXML opens the file named in
 * the slave's pInfo and steps to the Device at pInfo.nodeIndex. It then runs readers for the
 * image, object dictionary, slots and module PDOs, device PDOs, profile, sync managers, alias,
 * mailbox and DC, in a fixed order and all writing into the same SlaveInfo. The order matters
 * because later readers use earlier results: I/O typing in GetProfile walks the PDO arrays, and
 * the sync-manager and alias readers read ProfileNo. The alias reader also queries the live slave
 * through native calls that share the errorCode field, and CheckAxisCount runs at the end whether
 * or not the scan succeeded.
 */
using ElvaVia;
using ElvaVia.EtherCAT;
using QualeRio.EtherCAT;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// Per-slave results are kept on the SlaveInfo passed to each method; the only fields are
    /// errorCode and defaultImage, so scans run on one instance at the same time share errorCode.
    /// </summary>
    public class DataManager_XML : LazySingleTone<DataManager_XML>
    {
        #region Get Methods

        /// <summary>
        /// ESI파일의 Slave 정보 얻어오기
        /// </summary>
        /// <param name="slaveInfo"></param>
        /// <returns></returns>
        public bool GetSlaveInfoFromXML(SlaveInfo slaveInfo)
        {
            try
            {
                // GetData_RegInfo is called before pInfo is read, and filePath is taken through
                // ?., so a null pInfo is handled like a missing path instead of throwing.
                SlaveInfoEx_Data.GetData_RegInfo(slaveInfo);
                string filePath = slaveInfo.pInfo?.filePath;
                // Both path failures log, add a ConfigError and clear isScanCompt before returning
                // false; the finally block still runs CheckAxisCount on these early returns.
                if (filePath == null)
                {
                    Log.Add(new LogInfo("ESI Manager", "GetSlaveInfo", string.Format("Failed | No file path info : {0} | {1}", slaveInfo.Index, slaveInfo.NodeName)));
                    slaveInfo.AddConfigError(ConfigError.NO_FILE_PATH_INFO);
                    slaveInfo.isScanCompt = false;
                    return false;
                }
                else
                {
                    if (File.Exists(filePath) == false)
                    {
                        Log.Add(new LogInfo("ESI Manager", "GetSlaveInfo", string.Format("Failed | File not found : {0} | {1}", slaveInfo.Index, slaveInfo.NodeName)));
                        slaveInfo.AddConfigError(ConfigError.ESI_FILE_NOT_FOUND);
                        slaveInfo.isScanCompt = false;
                        return false;
                    }
                }
                // XPathDocument loads the whole file up front; a malformed file throws into the
                // catch below, which records ConfigError.EXCEPTION.
                XPathDocument xDoc = new XPathDocument(slaveInfo.pInfo.filePath);
                XPathNavigator nav = xDoc.CreateNavigator();

                // InfoReference names a companion file whose path is built by joining the node
                // text onto FileManager.T.EsiPath with a backslash; that path is used only when
                // module PDO reading leaves the PDO lengths at zero.
                bool isInfoReference = nav.SelectSingleNode("/EtherCATInfo/InfoReference") != null;
                if (isInfoReference)
                    slaveInfo.pInfo.InfoRefFilePath = $"{FileManager.T.EsiPath}\\{nav.SelectSingleNode("/EtherCATInfo/InfoReference").Value}";
                // xmlVersion becomes null when the root element has no Version attribute.
                slaveInfo.xmlVersion = nav.SelectSingleNode("/EtherCATInfo/@Version")?.Value;
                XPathNodeIterator idx = nav.Select("/EtherCATInfo/Descriptions/Devices/Device");
                // A fresh iterator sits before its first node, so MoveNext is called nodeIndex + 1
                // times: nodeIndex 0 selects the first Device, nodeIndex 2 the third.
                for (int i = 0; i <= slaveInfo.pInfo.nodeIndex; i++) idx.MoveNext();

                // Image and object dictionary are read before slots and PDOs. Both methods catch
                // and log their own exceptions, so a failure in either never stops the scan.
                GetImage(slaveInfo, nav, idx);
                GetObjectList(slaveInfo, nav);
                // Only devices with a Slots element go through slot and module reading; a GetSlot
                // failure ends the scan with SLOTINFO_READ_FAILED.
                if (idx.Current.SelectSingleNode("./Slots") != null)
                {
                    if (GetSlot(slaveInfo, idx.Current.SelectSingleNode("./Slots")) == false)
                    {
                        slaveInfo.AddConfigError(ConfigError.SLOTINFO_READ_FAILED);
                        return false;
                    }
                    else
                    {
                        // Module definitions come from the file-wide Descriptions/Modules section,
                        // not from under the selected device.
                        XPathNodeIterator n = nav.Select("/EtherCATInfo/Descriptions/Modules/Module");
                        bool isPass = GetPdoList_Module(slaveInfo, n);
                        // When pdoInfo holds zero Tx and Rx lengths and the InfoReference file
                        // exists, modules are read a second time from that file's
                        // EtherCATModule/Modules/Module nodes, and isPass takes the result of that
                        // second read.
                        if (slaveInfo.pdoInfo.TxLength == 0 && slaveInfo.pdoInfo.RxLength == 0)
                        {
                            if (isInfoReference && File.Exists(slaveInfo.pInfo.InfoRefFilePath))
                            {
                                XPathDocument yy = new XPathDocument(slaveInfo.pInfo.InfoRefFilePath);
                                XPathNavigator ny = yy.CreateNavigator();
                                n = ny.Select("/EtherCATModule/Modules/Module");
                                isPass = GetPdoList_Module(slaveInfo, n);
                            }
                        }
                        // isPass reflects the last module read performed, so a failure in the
                        // first read is replaced by the outcome of the InfoReference read when
                        // that one runs.
                        if (isPass == false)
                        {
                            slaveInfo.AddConfigError(ConfigError.PDO_READ_FAILED);
                            return false;
                        }
                    }
                }
                

                // GetPdoList returns false both on exception and when the device has no RxPdo or
                // TxPdo. In either case the arrays are resized to RxNum and TxNum so their lengths
                // agree with the counts, and the scan goes on rather than failing.
                if (!GetPdoList(slaveInfo, idx.Current))
                {
                    Array.Resize(ref slaveInfo.pdoInfo.Rx, slaveInfo.pdoInfo.RxNum);
                    Array.Resize(ref slaveInfo.pdoInfo.Tx, slaveInfo.pdoInfo.TxNum);
                }

                // GetProfile must come after GetPdoList because its I/O typing walks pdoInfo.Rx
                // and Tx; it logs its own exceptions and reports no failure.
                GetProfile(slaveInfo, idx.Current);

                // GetSM forces Enable on for profile 402, so it has to run after GetProfile has
                // set ProfileNo.
                if (!GetSM(slaveInfo, idx.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.SM_READ_FAILED);
                    return false;
                }

                // GetAlias reads ProfileNo, VendorID and ProductCode to choose the register size
                // and base-address offset, and reads the live slave unless it is virtual.
                if (!GetAlias(slaveInfo, idx.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.ALIAS_READ_FAILED);
                    return false;
                }
                
                // SetupSM and SetupAlias failures return false without adding a ConfigError;
                // SetupSM runs between alias and mailbox reading, SetupAlias after DC reading.
                if (!slaveInfo.SetupSM())
                    return false;

                if (!GetMailBox(slaveInfo, idx.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.MAILBOX_READ_FAILED);
                    return false;
                }

                if (!GetDC(slaveInfo, idx.Current))
                {
                    slaveInfo.AddConfigError(ConfigError.DCINFO_READ_FAILED);
                    return false;
                }

                if (!slaveInfo.SetupAlias())
                    return false;

                // Only after every reader has succeeded is the product row recorded, PDO
                // assignment data set and isScanCompt set true; isScanCompt is the method's return
                // value.
                AddModuleInfoToFile(slaveInfo);
                slaveInfo.SetPdoAssData();
                slaveInfo.isScanCompt = true;
            }
            catch (Exception ex)
            {
                // Exceptions from loading the XML, or from readers that let them escape, end here
                // with ConfigError.EXCEPTION and isScanCompt false.
                Log.Add(new LogInfo("ESI Manager", "GetSlaveInfo", string.Format("Failed | slaveIndex : {0}, {1}", slaveInfo.Index, ex)));
                slaveInfo.AddConfigError(ConfigError.EXCEPTION);
                slaveInfo.isScanCompt = false;
            }
            finally
            {
                // Runs on success, failure and early return alike, so axis-count defaults are
                // applied even when the scan stopped partway.
                CheckAxisCount(slaveInfo);
            }
            return slaveInfo.isScanCompt;
        }
        /// <summary>
        /// Records a device's product code in ElvaVia.List.moduleList and, if the CSV file exists,
        /// appends the same row to it.
        /// </summary>
        private void AddModuleInfoToFile(SlaveInfo slaveInfo)
        {
            // Devices with profile 402 are never added to the module list.
            if (slaveInfo.ProfileNo == 402) return;

            // Rows are keyed by the product-code string in column 0; a code already in the list is
            // skipped, so each code is added at most once per list.
            if (ElvaVia.List.moduleList.FindIndex( x => x[0].Equals(slaveInfo.ProductCode_S)) == -1)
            {
                // Row layout: product code, node name, an empty third column, channel count. The
                // in-memory list gets the row even when the CSV file is absent; the file is only
                // appended to, never created.
                var newRow = new string[] { slaveInfo.ProductCode_S, slaveInfo.NodeName, string.Empty, slaveInfo.ChannelCount.ToString() };
                ElvaVia.List.moduleList.Add(newRow);
                var path = $@"{Application.StartupPath}\Data\DeviceList.csv";
                if (File.Exists(path))
                {
                    // The CSV line mirrors newRow with values joined by commas; File.AppendText
                    // opens the file and the using block closes it after the single WriteLine.
                    string str = $"{slaveInfo.ProductCode_S},{slaveInfo.NodeName},{string.Empty},{slaveInfo.ChannelCount.ToString()}";
                    //파일을 열고, 문자열 추가
                    using (StreamWriter stream = File.AppendText(path))
                        stream.WriteLine(str);
                }
            }
        }

        /// <summary>
        /// Fills in AxisCount for profile-402 slaves that have none yet, using vendor and product
        /// rules; it is called from the finally block of GetSlaveInfoFromXML.
        /// </summary>
        private void CheckAxisCount(SlaveInfo slave)
        {
            // Only 402-profile slaves whose AxisCount is still zero go further; every other slave
            // returns unchanged.
            if (slave.Is402Profile == false || slave.slaveCfg.AxisCount != 0)
            {
                return;
            }
            if (slave.slaveCfg.AxisCount == 0)
            {
                // For vendor 702, the hex text of RevisionNo minus its last four digits, with
                // zeros removed, gives the count. Example: RevisionNo 0x1010000 gives "1010000",
                // prefix "101", then "11" after removing zeros, so AxisCount 2. A hex text of four
                // digits or fewer leaves AxisCount at 0.
                if (slave.slaveCfg.VendId == 702)
                {
                    string s = slave.RevisionNo.ToString("X");
                    if (s.Length > 4)
                        slave.slaveCfg.AxisCount = (uint)(s.Substring(0, s.Length - 4).Replace("0", "").Length);
                }
                else if (slave.slaveCfg.ProdCode == 770)
                {
                    // Product codes 770 and 771 get fixed counts of 2 and 3, but only when the
                    // vendor is not 702.
                    slave.slaveCfg.AxisCount = 2;
                }
                else if (slave.slaveCfg.ProdCode == 771)
                {
                    slave.slaveCfg.AxisCount = 3;
                }
            }
        }

        /// <summary>
        /// Chooses the slave's ImageData from the device node, then from its group, and falls back
        /// to defaultImage.
        /// </summary>
        private void GetImage(SlaveInfo slave, XPathNavigator nav, XPathNodeIterator nodes)
        {
            try
            {
                // The device's own ImageData16x14 has priority; the group lookup below runs only
                // when that leaves ImageData null or empty.
                if (nodes.Current.SelectSingleNode("./ImageData16x14") != null)
                    slave.ImageData = nodes.Current.SelectSingleNode("./ImageData16x14").Value;
                if (string.IsNullOrEmpty(slave.ImageData))
                {
                    if (nodes.Current.SelectSingleNode("./GroupType") != null)
                    {
                        string groupType = nodes.Current.SelectSingleNode("./GroupType").Value;
                        XPathNodeIterator idx = nav.Select("/EtherCATInfo/Descriptions/Groups/Group");
                        // Groups are scanned in document order, and the first one whose Type
                        // equals the device's GroupType and has an image wins; a matching group
                        // without an image does not stop the scan. A Group with no Type child
                        // throws, and the catch logs it.
                        while (idx.MoveNext())
                        {
                            if (idx.Current.SelectSingleNode("./Type").Value.Equals(groupType))
                            {
                                if (idx.Current.SelectSingleNode("./ImageData16x14") != null)
                                {
                                    slave.ImageData = idx.Current.SelectSingleNode("./ImageData16x14").Value;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Log.Add(new LogInfo("Config", "GetImage", ex)); }
            finally
            {
                // Whatever happened above, an empty ImageData is replaced by defaultImage, so
                // callers always get a non-empty value.
                if (string.IsNullOrEmpty(slave.ImageData))
                    slave.ImageData = defaultImage;
            }
        }

        /// <summary>
        /// Loads data types, then objects, from either an external dictionary file or the inline
        /// Profile/Dictionary of the device selected by pInfo.nodeIndex.
        /// </summary>
        public void GetObjectList(SlaveInfo slave, XPathNavigator nav)
        {
            try
            {
                // The device node is found again from the root, using the same nodeIndex stepping
                // as GetSlaveInfoFromXML.
                XPathNodeIterator objListNode = nav.Select("/EtherCATInfo/Descriptions/Devices/Device");
                for (int i = 0; i <= slave.pInfo.nodeIndex; i++) objListNode.MoveNext();

                string filePath = string.Empty;
                XPathNodeIterator dataTypeList = null;
                XPathNodeIterator objectList = null;
                XPathNavigator dataTypes = null, objects = null;
                
                // 외부 파일명이 존재하면
                if (objListNode.Current.SelectSingleNode("./Profile/DictionaryFile") != null)
                {
                    // A DictionaryFile reference names a separate file joined onto
                    // FileManager.T.EsiPath; if that file is missing, both lists stay null and
                    // nothing is loaded or cleared.
                    filePath = objListNode.Current.SelectSingleNode("./Profile/DictionaryFile").Value;
                    // dictionary file로 부터 오브젝트 리스트 얻기
                    filePath = FileManager.T.EsiPath + @"\" + filePath;
                    if (filePath != null && File.Exists(filePath))
                    {
                        XPathDocument xDoc = new XPathDocument(filePath);

                        // The external file uses an EtherCATDict/Dictionary root; either section
                        // may be absent, which leaves its list null.
                        dataTypes = xDoc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/DataTypes");
                        objects = xDoc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/Objects");
                        if (dataTypes != null)
                            dataTypeList = dataTypes.Select("DataType");
                        if (objects != null)
                            objectList = objects.Select("Object");
                    }
                }
                else // 기본 오브젝트 리스트
                {
                    // Without a dictionary file, types and objects come from Profile/Dictionary
                    // under the device node itself.
                    if (objListNode.Current.Select("./Profile/Dictionary/DataTypes/DataType") != null)
                        dataTypeList = objListNode.Current.Select("./Profile/Dictionary/DataTypes/DataType");
                    if (objListNode.Current.Select("./Profile/Dictionary/Objects/Object") != null)
                        objectList = objListNode.Current.Select("./Profile/Dictionary/Objects/Object");
                }

                // Existing lists are cleared only when new entries exist, so a device with an
                // empty or missing dictionary keeps whatever dataTypeList and objectList already
                // held. Types are loaded first because GetObjectList_XML looks objects' types up
                // in dataTypeList.
                if (dataTypeList != null && dataTypeList.Count > 0)
                {
                    try
                    {
                        // A data-type failure is logged here and does not block the object list;
                        // objects may then lack subitems and enum data.
                        slave.dataTypeList.Clear();

                        GetDataTypes_XML(slave, dataTypeList);
                        // GetDataTypesArr_XML has to run after all types are loaded, because it
                        // finds array types by name across the whole list.
                        GetDataTypesArr_XML(slave);
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo("ESI Manager", "GetDataTypes", ex));
                    }
                }
                if (objectList != null && objectList.Count > 0)
                {
                    slave.objectList.Clear();
                    GetObjectList_XML(slave, objectList);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", slave.pInfo.filePath, string.Format("Failed | netID : {0}, slaveIndex : {1}, Exception : {2}", slave.netID, slave.Index, ex)));
            }
        }

        /// <summary>
        /// Turns each DataType node into a DataTypeItem with its subitems and enum values,
        /// appending to slave.dataTypeList in document order.
        /// </summary>
        internal void GetDataTypes_XML(SlaveInfo slave, XPathNodeIterator nodes)
        {
            while (nodes.MoveNext())
            {
                // Missing children give an empty string or 0 through the GetNodeValue helpers, so
                // a type with no BitSize gets bitSize 0.
                var dataType = new DataTypeItem(slave)
                {
                    name = GetNodeValue_Str(nodes.Current, "Name"),
                    type = GetNodeValue_Str(nodes.Current, "BaseType"),
                    bitSize = GetNodeValue_I4(nodes.Current, "BitSize"),
                };

                // ArrayInfo marks an array type; its Elements value is what GetDataTypesArr_XML
                // later uses to split the array into one subitem per element.
                if (nodes.Current.SelectSingleNode("./ArrayInfo") != null)
                {
                    dataType.isArrayElem = true;
                    dataType.arrayInfo = new ArrayInfo()
                    {
                        LBound = GetNodeValue_I4(nodes.Current, "ArrayInfo/LBound"),
                        Elements = GetNodeValue_I4(nodes.Current, "ArrayInfo/Elements"),
                    };
                }

                // 1. 서브 항목 정보 
                XPathNodeIterator x_subItems = nodes.Current.Select("./SubItem");
                while (x_subItems.MoveNext())
                {
                    // A SubItem without SubIdx gets subIndex -1, which is one of the markers
                    // GetDataTypesArr_XML uses to pick types for expansion.
                    var subItem = new DataTypeItem(slave)
                    {
                        subIndex = x_subItems.Current.SelectSingleNode("./SubIdx") == null ? -1 : GetNodeValue_I4(x_subItems.Current, "SubIdx"),
                        name = GetNodeValue_Str(x_subItems.Current, "Name"),
                        type = GetNodeValue_Str(x_subItems.Current, "Type"),
                        bitSize = GetNodeValue_I4(x_subItems.Current, "BitSize"),
                        bitOffset = GetNodeValue_I4(x_subItems.Current, "BitOffs"),

                        access = GetNodeValue_Str(x_subItems.Current, "Flags/Access"),
                        category = GetNodeValue_Str(x_subItems.Current, "Flags/Category"),
                        pdoMapping = GetNodeValue_Str(x_subItems.Current, "Flags/PdoMapping")
                    };
                    dataType.subItems.Add(subItem);
                }
                // 2. Enum 항목 정보
                XPathNodeIterator enumInfos = nodes.Current.Select("./EnumInfo");
                while (enumInfos.MoveNext())
                {
                    // EnumInfo entries are kept as value/text pairs, later copied into the dicEnum
                    // of objects and subitems that use this type.
                    var enumItem = new EnumInfo()
                    {
                        text = GetNodeValue_Str(enumInfos.Current, "Text"),
                        enumVal = GetNodeValue_I4(enumInfos.Current, "Enum")
                    };

                    dataType.enumInfos.Add(enumItem);
                }
                slave.dataTypeList.Add(dataType);
            }
        }

        /// <summary>
        /// Expands an array subitem into one subitem per element for types whose subitems follow
        /// the CANopen array layout.
        /// </summary>
        internal void GetDataTypesArr_XML(SlaveInfo slave)
        {
            // 배열데이터와 서브 아이템이 CanOpen 배열 형식으로 되어 있는경우
            var arrSrcItems = slave.dataTypeList.FindAll(x => x.subItems.Exists(s => s.subIndex == -1) || x.subItems.Exists(s => s.type.EndsWith("ARR")));
            foreach (var dataType in arrSrcItems)
            {
                var rxArrInfo = slave.dataTypeList.Find(x => x.name.Equals(dataType.subItems[1]?.type));
                if (rxArrInfo == null || rxArrInfo.subItems.Count == dataType.subItems.Count) continue;
                // Subitem 1 is removed and replaced by Elements new subitems, numbered from 1 and
                // starting at the removed subitem's bit offset. Example: subitem 1 at BitOffs 16
                // naming a 32-bit array type with Elements 4 becomes four 8-bit subitems, subIndex
                // 1 to 4, at offsets 16, 24, 32 and 40. Subitem 0 stays first.
                int subBitOffset = 0;
                int subIndex = 1;
                string name = dataType.subItems[1]?.name;
                if (dataType.subItems.Count > 1)
                {
                    subBitOffset = dataType.subItems[1].bitOffset;
                    dataType.subItems.RemoveAt(1);
                }
                // With Elements 0 the loop adds nothing and its division never runs, but subitem 1
                // has already been removed. New subitems are appended after any subitems that
                // followed the removed one.
                for (int i = 0; i < rxArrInfo.arrayInfo.Elements; i++)
                {
                    var subItem = new DataTypeItem(slave)
                    {
                        subIndex = subIndex++,
                        name = name,
                        type = rxArrInfo.type,
                        bitSize = rxArrInfo.bitSize / rxArrInfo.arrayInfo.Elements,
                        bitOffset = subBitOffset,

                        access = rxArrInfo.access,
                        category = rxArrInfo.category,
                        pdoMapping = rxArrInfo.pdoMapping
                    };

                    dataType.subItems.Add(subItem);
                    // The offset advances by the subitem's bitSize on each step.
                    subBitOffset += rxArrInfo.bitSize / rxArrInfo.arrayInfo.Elements;
                }
            }
        }

        // 오브젝트 리스트
        public void GetObjectList_XML(SlaveInfo slave, XPathNodeIterator nodes, int slotIndex = 0)
        {
            // Each Object node becomes an ObjectItem appended to slave.objectList; with the
            // default slotIndex of 0, indexes stay unchanged even for slot modules.
            while (nodes.MoveNext())
            {
                var item = new ObjectItem(slave)
                {
                    Index = GetNodeValue_I4(nodes.Current, "Index"),
                    Name = GetNodeValue_Str(nodes.Current, "Name"),
                    Type = GetNodeValue_Str(nodes.Current, "Type"),
                    BitSize = GetNodeValue_I4(nodes.Current, "BitSize"),
                    defaultData = GetNodeValue_Str(nodes.Current, "Info/DefaultData"),

                    access = GetNodeValue_Str(nodes.Current, "Flags/Access"),
                    category = GetNodeValue_Str(nodes.Current, "Flags/Category"),
                    pdoMapping = GetNodeValue_Str(nodes.Current, "Flags/PdoMapping")
                };

                // For slot modules the index is shifted per slot: indexes below 0x2000 by
                // SlotPdoIncrement times slotIndex, others by SlotIndexIncrement times slotIndex.
                // Example: 0x1600 with SlotPdoIncrement 1 in slot 2 becomes 0x1602; 0x6000 with
                // SlotIndexIncrement 0x10 in slot 2 becomes 0x6020.
                if (slave.IsSlotModule)
                    item.Index += item.Index < 0x2000 ? slave.slotInfos.SlotPdoIncrement * slotIndex : slave.slotInfos.SlotIndexIncrement * slotIndex;

                // 2. 서브 항목 정보
                XPathNodeIterator subItemNodes = nodes.Current.Select("./Info/SubItem");
                int i = 0;
                // With no SubItem nodes, subitems are copied from the data type whose name and bit
                // size both match the object; if none matches, the object has no subitems.
                if (subItemNodes.Count == 0) // 서브 아이템이 없는 경우 - EC-Master.dll 방식으로 추가
                {
                    var dataTypeItem = slave.dataTypeList.Find(x => x.name.Equals(item.Type) && x.bitSize == item.BitSize);
                    if (dataTypeItem != null && dataTypeItem.subItems.Count > 0)
                    {
                        foreach (var subItem in dataTypeItem.subItems)
                        {
                            var osItem = new ObjectSubItem(item)
                            {
                                Name = subItem.name,
                                SubIndex = subItem.subIndex,
                                defaultData = subItem.defaultData,
                                Type = subItem.type,
                                BitSize = subItem.bitSize
                            };
                            item.subItems.Add(osItem);
                        }
                    }
                    // IsEnum and dicEnum come from that same data type's EnumInfo entries; with no
                    // matching type, IsEnum is false and dicEnum stays empty.
                    item.IsEnum = dataTypeItem != null && dataTypeItem.enumInfos.Count > 0;
                    dataTypeItem?.enumInfos.ForEach( ei => item.dicEnum.Add(ei.enumVal, ei.text));
                }
                else
                {
                    // With SubItem nodes, each node is paired by position with the matching data
                    // type's subitems: the i-th node takes SubIndex, Type and BitSize from the
                    // i-th type subitem. Nodes past the type's subitem count keep only Name and
                    // defaultData.
                    while (subItemNodes.MoveNext())
                    {
                        var subItem = new ObjectSubItem(item)
                        {
                            Name = GetNodeValue_Str(subItemNodes.Current, "Name"),
                            defaultData = GetNodeValue_Str(subItemNodes.Current, "Info/DefaultData")
                        };
                        // The object's data type is looked up again on every pass; dataTypeItem is
                        // then reused to hold the subitem's own type, which supplies the subitem's
                        // enum values.
                        var dataTypeItem = slave.dataTypeList.Find(x => x.name.Equals(item.Type) && x.bitSize == item.BitSize);
                        if (dataTypeItem != null && dataTypeItem.subItems.Count > i)
                        {
                            var subdataTypeItem = dataTypeItem.subItems[i++];
                            dataTypeItem = slave.dataTypeList.Find(x => x.name == subdataTypeItem.type);

                            subItem.SubIndex = subdataTypeItem.subIndex;
                            subItem.Type = subdataTypeItem.type;
                            subItem.BitSize = subdataTypeItem.bitSize;
                            subItem.IsEnum = dataTypeItem != null && dataTypeItem.enumInfos.Count > 0;
                            dataTypeItem?.enumInfos.ForEach(ei => subItem.dicEnum.Add(ei.enumVal, ei.text));
                        }
                        item.subItems.Add(subItem);
                    }
                }
                slave.objectList.Add(item);
            }
        }

        /// <summary>
        /// Reads the identification (alias) settings from the ESI and the current alias value from
        /// the slave, then applies the configured base-address offset.
        /// </summary>
        private bool GetAlias(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                int nValue = 0;
                
                // Spaces are stripped from the Physics attribute before it is stored; Group is
                // kept as the raw GroupType text.
                slaveInfo.PhysicsType = GetNodeValue_Str(node, "@Physics").Replace(" ", "");
                slaveInfo.Group = GetNodeValue_Str(node, "GroupType");
                bool isRev134 = GetNodeValue_Bool(node, "Info/IdentificationReg134");
                // ILSize starts at 2; only the ADO branch below can lower it to 1.
                slaveInfo.aliasInfo.ILSize = 2;
                // IdentificationReg134 selects mode 2 with register 0x12. A virtual slave returns
                // here with no hardware read, so its alias Value is left as it was.
                if (isRev134)
                {
                    slaveInfo.aliasInfo.ILMode = 2;
                    slaveInfo.aliasInfo.ILReg = 0x12;
                    if (slaveInfo.isVirtual) return true;

                    // RELOAD_ID - Node ID 수정하기 전 read
                    slaveInfo.aliasInfo.Value = SafeNativeMethods.ecSlv_ReadReg134ID_A((int)slaveInfo.netID, (int)slaveInfo.Index, ref errorCode);
                    Log.Add(new LogInfo("ESI Manager", "ecSlv_ReadReg134ID_A", string.Format("NetID : {0}, slaveIndex : {1}", slaveInfo.netID, slaveInfo.Index), errorCode, LogLevel.CMD));
                    // A read error or a value of 0xcccc triggers one retry after 5 ms. On the
                    // retry only an error fails the method, so a second 0xcccc is accepted as the
                    // alias.
                    if (errorCode != 0 || slaveInfo.aliasInfo.Value == 0xcccc)
                    {
                        Thread.Sleep(5);
                        slaveInfo.aliasInfo.Value = SafeNativeMethods.ecSlv_ReadReg134ID_A((int)slaveInfo.netID, (int)slaveInfo.Index, ref errorCode);
                        Log.Add(new LogInfo("ESI Manager", "ecSlv_ReadReg134ID_A", string.Format("NetID : {0}, slaveIndex : {1}", slaveInfo.netID, slaveInfo.Index), errorCode, LogLevel.CMD));
                        if (errorCode != 0)
                            return false;
                    }
                }
                else
                {
                    slaveInfo.aliasInfo.ILMode = 1;
                    // IdentificationAdo gives mode 1 and the register to read, taken through
                    // f.GetIntFromHexString and cast to ushort; without it, mode 2 with register
                    // 0x12 is used.
                    if (node.SelectSingleNode("./Info/IdentificationAdo") != null)
                    {
                        string identiString = node.SelectSingleNode("./Info/IdentificationAdo").Value;
                        slaveInfo.aliasInfo.ILReg = (ushort)QualeRio.f.GetIntFromHexString(identiString);
                        // For vendor 0xAAAAAAAA with profile 401, an ADO register other than 0x12
                        // is read as one byte instead of two.
                        if (slaveInfo.VendorID == 0xAAAAAAAA)
                        {
                            if (slaveInfo.ProfileNo == 401 && slaveInfo.aliasInfo.ILReg != 0x12)
                                slaveInfo.aliasInfo.ILSize = 1;
                        }
                    }
                    else
                    {
                        slaveInfo.aliasInfo.ILMode = 2;
                        slaveInfo.aliasInfo.ILReg = 0x12;
                    }
                    // Virtual slaves return here, after mode and register are set and before any
                    // bus read.
                    if (slaveInfo.isVirtual) return true;
                    // The read uses ILReg and ILSize; an error code fails the method, and the
                    // caller then records ALIAS_READ_FAILED.
                    EtherCAT_ref.ecSlv_ReadReg_A((int)slaveInfo.netID, (int)slaveInfo.Index, slaveInfo.aliasInfo.ILReg, slaveInfo.aliasInfo.ILSize, ref nValue, ref errorCode, LogLevel.CMD);
                    if (errorCode != 0)
                        return false;
                    else
                    {
                        if (slaveInfo.aliasInfo.ILSize == 2 && nValue == 0xcccc)
                            return false;  // 폴링 실패시(Alias값이 0xcccc로 read됨)
                        if (slaveInfo.aliasInfo.ILSize == 4 && nValue == 0xcccc)
                            return false;  // 폴링 실패시 (Alias값이 0xcccccc로 read됨)
                        // Stored as ushort, so only the low 16 bits of the read value are kept.
                        slaveInfo.aliasInfo.Value = (ushort)nValue;
                    }
                }

                // A configured base address is added to aliases below it, and usingBaseAddress
                // records that this happened. Example: base 1000 and a read alias of 5 give 1005,
                // while 1200 stays as it is. Vendor 0xAAAAAAAA uses its own BaseAddress flag and
                // excludes profile 402 and the two listed product codes; other vendors use the
                // Other flag and exclude only profile 402.
                if (slaveInfo.VendorID == 0xAAAAAAAA)
                {
                    // profile402, ethercat stepper, dio
                    if (slaveInfo.ProfileNo != 402 && slaveInfo.ProductCode != 1345468262 && slaveInfo.ProductCode != 1345509202)
                    {
                        if (AppSetup.t.platforms.EtherCAT.BaseAddress.Dramerix && slaveInfo.aliasInfo.Value < AppSetup.t.platforms.EtherCAT.BaseAddress.address)
                        {
                            slaveInfo.aliasInfo.Value += (ushort)AppSetup.t.platforms.EtherCAT.BaseAddress.address;
                            slaveInfo.usingBaseAddress = true;
                        }
                    }
                }
                else
                {
                    if (slaveInfo.ProfileNo != 402 && AppSetup.t.platforms.EtherCAT.BaseAddress.Other && slaveInfo.aliasInfo.Value < AppSetup.t.platforms.EtherCAT.BaseAddress.address)
                    {
                        slaveInfo.aliasInfo.Value += (ushort)AppSetup.t.platforms.EtherCAT.BaseAddress.address;
                        slaveInfo.usingBaseAddress = true;
                    }
                }
                
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetAlias", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
                return false;
            }
        }

        /// <summary>
        /// Reads the Slots element into slaveInfo.slotInfos: the index increments plus one SlotInfo
        /// per Slot with its module classes and identities.
        /// </summary>
        private bool GetSlot(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try // 6.2.1.6.4 Slot 슬롯 정보
            {
                var nodes = node.Select("Slot");
                // Increments on the Slots element are read first. A value of 0 or less, including
                // a missing attribute, counts as absent and lets the first Slot with a positive
                // value supply it instead.
                slaveInfo.slotInfos.SlotPdoIncrement = GetNodeValue_I4(node, "@SlotPdoIncrement");
                slaveInfo.slotInfos.isSlotPdoIncrementExist = slaveInfo.slotInfos.SlotPdoIncrement > 0;
                slaveInfo.slotInfos.SlotIndexIncrement = GetNodeValue_I4(node, "@SlotIndexIncrement");
                slaveInfo.slotInfos.IsSlotIndexIncrementExist = slaveInfo.slotInfos.SlotIndexIncrement > 0;
                while (nodes.MoveNext())
                {
                    // Each Slot becomes a SlotInfo with its instance limits and name, appended in
                    // document order.
                    var slotInfo = new SafeNativeMethods.SlotInfo()
                    {
                        minInstances = GetNodeValue_I4(nodes.Current, "@MinInstances"),
                        maxInstances = GetNodeValue_I4(nodes.Current, "@MaxInstances"),
                        name = GetNodeValue_Str(nodes.Current, "Name"),
                    };

                    // Slot안에 ModuleClass가 여러개일 수 있음. ex.EL1904
                    var subNodes = nodes.Current.Select("ModuleClass");
                    // A Slot can list several ModuleClass and ModuleIdent entries, and all are
                    // collected. A ModuleClass without a Class child throws, which makes GetSlot
                    // return false.
                    while (subNodes.MoveNext())
                        slotInfo.moduleClass.Add(subNodes.Current.SelectSingleNode("Class").Value.ToString());
                    // isMoudleClassExist is overwritten for every slot, so after the loop it
                    // reflects only the last slot.
                    slaveInfo.slotInfos.isMoudleClassExist = slotInfo.moduleClass.Count > 0;

                    // ModuleIdent이 여러개일 수 있음. ex.EL1904
                    subNodes = nodes.Current.Select("ModuleIdent");
                    while (subNodes.MoveNext())
                        slotInfo.moduleIdent.Add(QualeRio.f.GetIntFromHexString(subNodes.Current.Value));
                    // defaultVal comes from the Default attribute of the first ModuleIdent, or 0
                    // if there is none.
                    slotInfo.defaultVal = GetNodeValue_I4(nodes.Current, "ModuleIdent/@Default");


                    if (!slaveInfo.slotInfos.isSlotPdoIncrementExist)
                    {
                        slaveInfo.slotInfos.SlotPdoIncrement = GetNodeValue_I4(nodes.Current, "@SlotPdoIncrement");
                        slaveInfo.slotInfos.isSlotPdoIncrementExist = slaveInfo.slotInfos.SlotPdoIncrement > 0;
                    }
                    if (!slaveInfo.slotInfos.IsSlotIndexIncrementExist)
                    {
                        slaveInfo.slotInfos.SlotIndexIncrement = GetNodeValue_I4(nodes.Current, "@SlotIndexIncrement");
                        slaveInfo.slotInfos.IsSlotIndexIncrementExist = slaveInfo.slotInfos.SlotIndexIncrement > 0;
                    }

                    slaveInfo.slotInfos.slotInfoList.Add(slotInfo);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetSlot", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
                return false;
            }
        }

        /// <summary>
        /// Builds one ModuleInfo per Module node, each with its own Rx and Tx PDO arrays and byte
        /// lengths, and appends it to moduleInfos.moduleList.
        /// </summary>
        private bool GetPdoList_Module(SlaveInfo slaveInfo, XPathNodeIterator nodes)
        {
            try
            {
                // moduleCount is set to this call's node count while moduleList is appended to, so
                // a second call adds its modules to the list and replaces the count.
                slaveInfo.moduleInfos.moduleCount = nodes.Count;
                while (nodes.MoveNext())
                {
                    var moduleInfo = new SafeNativeMethods.ModuleInfo()
                    {
                        type = GetNodeValue_Str(nodes.Current, "Type"),
                        moduleIdent = GetNodeValue_I4(nodes.Current, "Type/@ModuleIdent"),
                        moduleClass = GetNodeValue_Str(nodes.Current, "Type/@ModuleClass"),
                        name = GetNodeValue_Str(nodes.Current, "Name"),
                    };
                    // Arrays are sized from the PDO counts before filling. Each PDO's Size starts
                    // from the array's zeroed default and sums its entries' BitLen.
                    var pdos = nodes.Current.Select("RxPdo");
                    moduleInfo.pdoList.RxNum = (ushort)pdos.Count;
                    moduleInfo.pdoList.Rx = new SafeNativeMethods.TPdoAttr[moduleInfo.pdoList.RxNum];
                    int j = 0;
                    int iEle = 0;
                    while (pdos.MoveNext())
                    {
                        moduleInfo.pdoList.Rx[j].Fixed = GetNodeValue_Bool(pdos.Current, "@Fixed");
                        moduleInfo.pdoList.Rx[j].Mandatory = GetNodeValue_Bool(pdos.Current, "@Mandatory");
                        // IsSm records whether an Sm attribute exists. SmIdx reads as 0 when it is
                        // missing, so only IsSm separates an unassigned PDO from one on sync
                        // manager 0.
                        moduleInfo.pdoList.Rx[j].IsSm = GetNodeValue_Exist(pdos.Current, "@Sm");
                        moduleInfo.pdoList.Rx[j].SmIdx = GetNodeValue_U2(pdos.Current, "@Sm");
                        moduleInfo.pdoList.Rx[j].Index = GetNodeValue_U2(pdos.Current, "Index");
                        moduleInfo.pdoList.Rx[j].Name = GetNodeValue_Str(pdos.Current, "Name");

                        var excl = pdos.Current.Select("Exclude");
                        moduleInfo.pdoList.Rx[j].ExcludeNum = (ushort)excl.Count;
                        // Exclude entries list other PDO indexes, each converted through
                        // f.GetIntFromHexString; ExcludeNum matches the array length.
                        moduleInfo.pdoList.Rx[j].Excludes = new ushort[excl.Count];
                        iEle = 0;
                        while (excl.MoveNext())
                            moduleInfo.pdoList.Rx[j].Excludes[iEle++] = (ushort)f.GetIntFromHexString(excl.Current.Value);

                        // LstIdx stores the PDO's position within its Rx or Tx array.
                        moduleInfo.pdoList.Rx[j].LstIdx = (ushort)j;

                        var entrys = pdos.Current.Select("Entry");
                        int iSub = 0;
                        moduleInfo.pdoList.Rx[j].NumEntry = (ushort)entrys.Count;
                        moduleInfo.pdoList.Rx[j].Entry = new SafeNativeMethods.TPdoEntryAttr[entrys.Count];
                        while (entrys.MoveNext())
                        {
                            moduleInfo.pdoList.Rx[j].Entry[iSub].Index = GetNodeValue_U2(entrys.Current, "Index");
                            moduleInfo.pdoList.Rx[j].Entry[iSub].SubIndex = GetNodeValue_U2(entrys.Current, "SubIndex");
                            moduleInfo.pdoList.Rx[j].Entry[iSub].BitLen = GetNodeValue_U2(entrys.Current, "BitLen");
                            moduleInfo.pdoList.Rx[j].Entry[iSub].Name = GetNodeValue_Str(entrys.Current, "Name");
                            moduleInfo.pdoList.Rx[j].Entry[iSub].DataType = GetNodeValue_Str(entrys.Current, "DataType");
                            moduleInfo.pdoList.Rx[j].Size += moduleInfo.pdoList.Rx[j].Entry[iSub].BitLen;
                            iSub++;
                        }

                        ++j;
                    }
                    // Only PDOs with an Sm attribute count toward the length. Example: Sm-assigned
                    // PDOs of 16 and 8 bits plus an unassigned 32-bit PDO give 24 bits, which
                    // Func.GetByteSize turns into RxLength.
                    int nSize = moduleInfo.pdoList.Rx.ToList().Where(x => x.IsSm == true).Sum(x => x.Size);
                    moduleInfo.pdoList.RxLength = Func.GetByteSize(nSize);

                    // TxPdo nodes go through the same steps into the Tx array, TxNum and TxLength.
                    pdos = nodes.Current.Select("TxPdo");
                    moduleInfo.pdoList.TxNum = (ushort)pdos.Count;

                    moduleInfo.pdoList.Tx = new SafeNativeMethods.TPdoAttr[moduleInfo.pdoList.TxNum];
                    j = 0;
                    while (pdos.MoveNext())
                    {
                        moduleInfo.pdoList.Tx[j].Fixed = GetNodeValue_Bool(pdos.Current, "@Fixed");
                        moduleInfo.pdoList.Tx[j].Mandatory = GetNodeValue_Bool(pdos.Current, "@Mandatory");
                        moduleInfo.pdoList.Tx[j].IsSm = GetNodeValue_Exist(pdos.Current, "@Sm");
                        moduleInfo.pdoList.Tx[j].SmIdx = GetNodeValue_U2(pdos.Current, "@Sm");
                        moduleInfo.pdoList.Tx[j].Index = GetNodeValue_U2(pdos.Current, "Index");
                        moduleInfo.pdoList.Tx[j].Name = GetNodeValue_Str(pdos.Current, "Name");

                        var excl = pdos.Current.Select("Exclude");
                        moduleInfo.pdoList.Tx[j].ExcludeNum = (ushort)excl.Count;
                        moduleInfo.pdoList.Tx[j].Excludes = new ushort[excl.Count];
                        iEle = 0;
                        while (excl.MoveNext())
                            moduleInfo.pdoList.Tx[j].Excludes[iEle++] = (ushort)f.GetIntFromHexString(excl.Current.Value);

                        moduleInfo.pdoList.Tx[j].LstIdx = (ushort)j;

                        var entrys = pdos.Current.Select("Entry");
                        int iSub = 0;
                        moduleInfo.pdoList.Tx[j].NumEntry = (ushort)entrys.Count;
                        moduleInfo.pdoList.Tx[j].Entry = new SafeNativeMethods.TPdoEntryAttr[entrys.Count];
                        while (entrys.MoveNext())
                        {
                            moduleInfo.pdoList.Tx[j].Entry[iSub].Index = GetNodeValue_U2(entrys.Current, "Index");
                            moduleInfo.pdoList.Tx[j].Entry[iSub].SubIndex = GetNodeValue_U2(entrys.Current, "SubIndex");
                            moduleInfo.pdoList.Tx[j].Entry[iSub].BitLen = GetNodeValue_U2(entrys.Current, "BitLen");
                            moduleInfo.pdoList.Tx[j].Entry[iSub].Name = GetNodeValue_Str(entrys.Current, "Name");
                            moduleInfo.pdoList.Tx[j].Entry[iSub].DataType = GetNodeValue_Str(entrys.Current, "DataType");
                            moduleInfo.pdoList.Tx[j].Size += moduleInfo.pdoList.Tx[j].Entry[iSub].BitLen;
                            iSub++;
                        }
                        ++j;
                    }
                    nSize = moduleInfo.pdoList.Tx.ToList().Where(x => x.IsSm == true).Sum(x => x.Size);
                    moduleInfo.pdoList.TxLength = Func.GetByteSize(nSize);

                    slaveInfo.moduleInfos.moduleList.Add(moduleInfo);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetPdoList_Module", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
                return false;
            }
        }

        /// <summary>
        /// Reads the device's own RxPdo and TxPdo nodes into slaveInfo.pdoInfo, replacing both
        /// arrays; layout and sizing follow GetPdoList_Module.
        /// </summary>
        private bool GetPdoList(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                XPathNodeIterator rxPdos = node.Select("RxPdo");
                slaveInfo.pdoInfo.RxNum = (ushort)rxPdos.Count;

                slaveInfo.pdoInfo.Rx = new SafeNativeMethods.TPdoAttr[rxPdos.Count];
                int j = 0, iSub = 0;
                while (rxPdos.MoveNext())
                {
                    slaveInfo.pdoInfo.Rx[j].Fixed = GetNodeValue_Bool(rxPdos.Current, "@Fixed");
                    slaveInfo.pdoInfo.Rx[j].Mandatory = GetNodeValue_Bool(rxPdos.Current, "@Mandatory");
                    slaveInfo.pdoInfo.Rx[j].IsSm = GetNodeValue_Exist(rxPdos.Current, "@Sm");
                    slaveInfo.pdoInfo.Rx[j].SmIdx = GetNodeValue_U2(rxPdos.Current, "@Sm");
                    slaveInfo.pdoInfo.Rx[j].Index = GetNodeValue_U2(rxPdos.Current, "Index");
                    slaveInfo.pdoInfo.Rx[j].Name = GetNodeValue_Str(rxPdos.Current, "Name");

                    var excl = rxPdos.Current.Select("Exclude");
                    slaveInfo.pdoInfo.Rx[j].ExcludeNum = (ushort)excl.Count;
                    slaveInfo.pdoInfo.Rx[j].Excludes = new ushort[excl.Count];
                    // iSub is reused as the write position for this PDO's Excludes array and is
                    // reset for each PDO.
                    iSub = 0;
                    while (excl.MoveNext())
                        slaveInfo.pdoInfo.Rx[j].Excludes[iSub++] = (ushort)f.GetIntFromHexString(excl.Current.Value);
                    
                    slaveInfo.pdoInfo.Rx[j].LstIdx = (ushort)j;

                    var entrys = rxPdos.Current.Select("Entry");
                    int iEntry = 0;
                    slaveInfo.pdoInfo.Rx[j].Entry = new SafeNativeMethods.TPdoEntryAttr[entrys.Count];
                    slaveInfo.pdoInfo.Rx[j].NumEntry = (ushort)entrys.Count;
                    while (entrys.MoveNext())
                    {
                        slaveInfo.pdoInfo.Rx[j].Entry[iEntry].Index = GetNodeValue_U2(entrys.Current, "Index");
                        slaveInfo.pdoInfo.Rx[j].Entry[iEntry].SubIndex = GetNodeValue_U2(entrys.Current, "SubIndex");
                        slaveInfo.pdoInfo.Rx[j].Entry[iEntry].BitLen = GetNodeValue_U2(entrys.Current, "BitLen");
                        slaveInfo.pdoInfo.Rx[j].Entry[iEntry].Name = GetNodeValue_Str(entrys.Current, "Name");
                        slaveInfo.pdoInfo.Rx[j].Entry[iEntry].DataType = GetNodeValue_Str(entrys.Current, "DataType");
                        slaveInfo.pdoInfo.Rx[j].Size += slaveInfo.pdoInfo.Rx[j].Entry[iEntry].BitLen;
                        ++iEntry;
                    }
                    j++;
                }
                // As with modules, only PDOs with an Sm attribute add to the bit total passed to
                // Func.GetByteSize.
                var nSize = slaveInfo.pdoInfo.Rx.ToList().Where(x => x.IsSm == true).Sum(x => x.Size);

                slaveInfo.pdoInfo.RxLength = Func.GetByteSize(nSize);

                rxPdos = node.Select("TxPdo");
                slaveInfo.pdoInfo.TxNum = (ushort)rxPdos.Count;
                slaveInfo.pdoInfo.Tx = new SafeNativeMethods.TPdoAttr[rxPdos.Count];

                j = 0;
                while (rxPdos.MoveNext())
                {
                    slaveInfo.pdoInfo.Tx[j].Fixed = GetNodeValue_Bool(rxPdos.Current, "@Fixed");
                    slaveInfo.pdoInfo.Tx[j].Mandatory = GetNodeValue_Bool(rxPdos.Current, "@Mandatory");
                    slaveInfo.pdoInfo.Tx[j].IsSm = GetNodeValue_Exist(rxPdos.Current, "@Sm");
                    slaveInfo.pdoInfo.Tx[j].SmIdx = GetNodeValue_U2(rxPdos.Current, "@Sm");
                    slaveInfo.pdoInfo.Tx[j].Index = GetNodeValue_U2(rxPdos.Current, "Index");
                    slaveInfo.pdoInfo.Tx[j].Name = GetNodeValue_Str(rxPdos.Current, "Name");

                    var excl = rxPdos.Current.Select("Exclude");
                    slaveInfo.pdoInfo.Tx[j].ExcludeNum = (ushort)excl.Count;
                    slaveInfo.pdoInfo.Tx[j].Excludes = new ushort[excl.Count];
                    iSub = 0;
                    while (excl.MoveNext())
                        slaveInfo.pdoInfo.Tx[j].Excludes[iSub++] = (ushort)f.GetIntFromHexString(excl.Current.Value);
                    
                    slaveInfo.pdoInfo.Tx[j].LstIdx = (ushort)j;

                    var entrys = rxPdos.Current.Select("Entry");
                    int iEntry = 0;
                    slaveInfo.pdoInfo.Tx[j].Entry = new SafeNativeMethods.TPdoEntryAttr[entrys.Count];
                    slaveInfo.pdoInfo.Tx[j].NumEntry = (ushort)entrys.Count;
                    while (entrys.MoveNext())
                    {
                        slaveInfo.pdoInfo.Tx[j].Entry[iEntry].Index = GetNodeValue_U2(entrys.Current, "Index");
                        slaveInfo.pdoInfo.Tx[j].Entry[iEntry].SubIndex = GetNodeValue_U2(entrys.Current, "SubIndex");
                        slaveInfo.pdoInfo.Tx[j].Entry[iEntry].BitLen = GetNodeValue_U2(entrys.Current, "BitLen");
                        slaveInfo.pdoInfo.Tx[j].Entry[iEntry].Name = GetNodeValue_Str(entrys.Current, "Name");
                        slaveInfo.pdoInfo.Tx[j].Entry[iEntry].DataType = GetNodeValue_Str(entrys.Current, "DataType");
                        slaveInfo.pdoInfo.Tx[j].Size += slaveInfo.pdoInfo.Tx[j].Entry[iEntry].BitLen;
                        ++iEntry;
                    }
                    j++;
                }
                nSize = slaveInfo.pdoInfo.Tx.ToList().Where(x => x.IsSm == true).Sum(x => x.Size);
                slaveInfo.pdoInfo.TxLength = Func.GetByteSize(nSize);

                // True when the device defines at least one RxPdo or TxPdo. False is not treated
                // as an error by the caller, which only resizes the arrays.
                return slaveInfo.pdoInfo.RxNum > 0 || slaveInfo.pdoInfo.TxNum > 0;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetPdoList", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
                return false;
            }
        }

        private string GetNodeValue_Str(XPathNavigator nav, string findNodeName)
        {
            // Each helper prefixes the path with "./" so it is evaluated relative to nav; here a
            // missing node gives an empty string.
            string value = string.Empty;

            string findStr = ("./" + findNodeName);
            if (nav.SelectSingleNode(findStr) != null)
                value = nav.SelectSingleNode(findStr).Value;
            return value;
        }

        private ushort GetNodeValue_U2(XPathNavigator nav, string findNodeName)
        {
            // A missing node reads as "0"; the text goes through f.GetIntFromHexString and is cast
            // to ushort, which keeps only the low 16 bits.
            string value = "0";

            string findStr = ("./" + findNodeName);
            if (nav.SelectSingleNode(findStr) != null)
                value = nav.SelectSingleNode(findStr).Value;
            return (ushort)f.GetIntFromHexString(value);
        }

        private int GetNodeValue_I4(XPathNavigator nav, string findNodeName)
        {
            // Same lookup as GetNodeValue_U2 but returns the int without narrowing; callers use it
            // for indexes, sizes, counts and increments.
            string value = "0";

            string findStr = ("./" + findNodeName);
            if (nav.SelectSingleNode(findStr) != null)
                value = nav.SelectSingleNode(findStr).Value;
            return f.GetIntFromHexString(value);
        }

        private bool GetNodeValue_Bool(XPathNavigator nav, string findNodeName)
        {
            string value = string.Empty;

            string findStr = ("./" + findNodeName);
            if (nav.SelectSingleNode(findStr) != null)
                value = nav.SelectSingleNode(findStr).Value;
            // Only "1" or "true" in any letter case count as true; a missing node, "0", "false" or
            // any other text gives false.
            return value.Equals("1") || value.Equals("TRUE", StringComparison.OrdinalIgnoreCase);
        }
        private bool GetNodeValue_Exist(XPathNavigator nav, string findNodeName)
        {
            string findStr = ("./" + findNodeName);
            // Tests presence only, so an attribute with an empty value still counts as existing.
            return nav.SelectSingleNode(findStr) != null;
        }

        /// <summary>
        /// Fills smInfo.Attr from the device's Sm elements and records which sync managers carry
        /// the mailboxes.
        /// </summary>
        private bool GetSM(SlaveInfo slaveInfo, XPathNavigator node)
        {
            XPathNodeIterator sMs = node.Select("Sm");
            // At most 8 sync managers are recorded; extra Sm nodes are skipped by the j == 8 exit
            // inside the loop.
            slaveInfo.smInfo.num = (ushort)sMs.Count;
            if (slaveInfo.smInfo.num > 8)
                slaveInfo.smInfo.num = 8;
            int j = 0;
            // 0xff marks both mailbox sync managers as absent until an MBoxOut or MBoxIn element
            // is seen; if one appears twice, the last one wins.
            slaveInfo.slaveCfg.SmIdx_OutMbx = 0xff;
            slaveInfo.slaveCfg.SmIdx_InMbx = 0xff;
            try
            {
                while (sMs.MoveNext())
                {
                    // An Sm element's text is its type name. It is converted into TS for Attr.Type
                    // and matched below to set the mailbox indexes or count process-data sync
                    // managers.
                    string mbxType = sMs.Current.Value;
                    if (j == 8) return true;
                    slaveInfo.smInfo.Attr[j].MinSize = GetNodeValue_U2(sMs.Current, "@MinSize");
                    slaveInfo.smInfo.Attr[j].MaxSize = GetNodeValue_U2(sMs.Current, "@MaxSize");
                    slaveInfo.smInfo.Attr[j].DefaultSize = GetNodeValue_U2(sMs.Current, "@DefaultSize");
                    slaveInfo.smInfo.Attr[j].StartAddress = GetNodeValue_U2(sMs.Current, "@StartAddress");
                    slaveInfo.smInfo.Attr[j].ControlByte = GetNodeValue_U2(sMs.Current, "@ControlByte");
                    // Profile 402 devices get every sync manager enabled regardless of the Enable
                    // attribute.
                    slaveInfo.smInfo.Attr[j].Enable = slaveInfo.ProfileNo == 402 || GetNodeValue_Bool(sMs.Current, "@Enable");
                    slaveInfo.smInfo.Attr[j].OpOnly = GetNodeValue_Bool(sMs.Current, "@OpOnly");
                    slaveInfo.smInfo.Attr[j].Type = (ushort)EnumHelper.ToEnum<TS>(mbxType);
                    switch (mbxType)
                    {
                        case "MBoxOut":
                            slaveInfo.slaveCfg.SmIdx_OutMbx = (uint)(byte)j;
                            break;
                        case "MBoxIn":
                            slaveInfo.slaveCfg.SmIdx_InMbx = (uint)(byte)j;
                            break;
                        case "Outputs":
                            // numOut and numIn are incremented from their current values and are
                            // not reset in this method.
                            slaveInfo.smInfo.numOut++;
                            break;
                        case "Inputs":
                            slaveInfo.smInfo.numIn++;
                            break;
                    }
                    j++;
                    sMs.Current.MoveToParent();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetSM", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
                return false;
            }
        }

        /// <summary>
        /// Returns the Object nodes from the external dictionary file or the inline dictionary,
        /// making the same choice as the public GetObjectList; a missing external file gives null.
        /// </summary>
        private XPathNodeIterator GetObjectList(XPathNavigator node)
        {
            XPathNodeIterator _objectList = null;
            if (node.SelectSingleNode("./Profile/DictionaryFile") != null)
            {
                string filePath = node.SelectSingleNode("./Profile/DictionaryFile").Value;
                filePath = FileManager.T.EsiPath + @"\" + filePath;
                if (File.Exists(filePath))
                {
                    XPathDocument xDoc = new XPathDocument(filePath);
                    // If the file has no EtherCATDict/Dictionary/Objects, node becomes null and
                    // the Select throws into GetProfile's catch.
                    node = xDoc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/Objects");
                    _objectList = node.Select("Object");
                }
            }
            else
                _objectList = node.Select("./Profile/Dictionary/Objects/Object");
            return _objectList;
        }
        private string GetDefaultValue(XPathNavigator objList)
        {
            // DefaultData is preferred over DefaultValue; with neither, an empty string is
            // returned, which GetProfile skips.
            string value = string.Empty;
            if (objList.SelectSingleNode("./Info/DefaultData") != null)
                value = objList.SelectSingleNode("./Info/DefaultData").Value;
            else if (objList.SelectSingleNode("./Info/DefaultValue") != null)
                value = objList.SelectSingleNode("./Info/DefaultValue").Value;
            return value;
        }
        string GetString_8(string src)
        {
            string temp;

            // Normalizes a default value to eight hex digits. It strips # and x, left-pads text
            // shorter than 4 to 4, adds two leading zeros to six-character text, and appends 0000
            // to four-character results. Example: "#x191" becomes "191", then "0191", then
            // "01910000". Lengths of 5, 7 or over 8 are returned just stripped.
            temp = src.Replace("#", "").Replace("x", "");

            if (temp.Length < 4)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = temp.Length; i < 4; ++i) sb.Append("0");
                temp = sb.ToString() + temp;
            }
            else if (temp.Length == 6)
            {
                temp = "00" + temp;
            }

            if (temp.Length == 4) temp += "0000";

            return temp;
        }

        private bool GetProfileByObject(SlaveInfo slaveInfo, string defaultValue)
        {
            string strDefaultData;
            string strProfile, strSubProfile;

            // The eight digits hold profile and subprofile as two four-digit halves, in either
            // half order and either byte order. The profile half is recognized by matching one of
            // four codes or their byte-swapped forms.
            strDefaultData = GetString_8(defaultValue);
            strProfile = strDefaultData.Substring(0, 4);

            // Plain order in the first half: "01910002" gives profile "0191" and subprofile
            // "0002".
            if (strProfile.Equals("0191") || strProfile.Equals("0192") || strProfile.Equals("1389") || strProfile.Equals("138B"))
            {
                strSubProfile = strDefaultData.Substring(4, 4);
            }
            else if (strProfile.Equals("9101") || strProfile.Equals("9201") || strProfile.Equals("8913") || strProfile.Equals("8B13"))
            {
                // Byte-swapped first half: "91010200" swaps to profile "0191", and subprofile
                // "0002" is built from characters 6-7 then 4-5.
                strProfile = strProfile.Substring(2, 2) + strProfile.Substring(0, 2);
                strSubProfile = strDefaultData.Substring(6, 2) + strDefaultData.Substring(4, 2);
            }
            else
            {
                // Otherwise the second half is tried: "00020191" gives profile "0191" and
                // subprofile "0002", and "02009101" gives the same after swapping. No match
                // returns false and leaves ProfileNo untouched.
                strProfile = strDefaultData.Substring(4, 4);

                if (strProfile.Equals("0191") || strProfile.Equals("0192") || strProfile.Equals("1389") || strProfile.Equals("138B"))
                {
                    strSubProfile = strDefaultData.Substring(0, 4);
                }
                else if (strProfile.Equals("9101") || strProfile.Equals("9201") || strProfile.Equals("8913") || strProfile.Equals("8B13"))
                {
                    strProfile = strProfile.Substring(2, 2) + strProfile.Substring(0, 2);
                    strSubProfile = strDefaultData.Substring(2, 2) + strDefaultData.Substring(0, 2);
                }
                else
                {
                    return false;
                }
            }
            
            // Both halves go through Func.HexToDecInt32 before being stored on the slave.
            slaveInfo.ProfileNo = Func.HexToDecInt32(strProfile);
            slaveInfo.SubProfileNo = (uint)Func.HexToDecInt32(strSubProfile);
            return true;
        }

        /// <summary>
        /// Reads ProfileNo, ChannelCount and, above 5000, AddInfo from the device's Profile
        /// element, and reports whether a positive ProfileNo resulted.
        /// </summary>
        private bool FindByProfileNode(SlaveInfo slaveInfo, XPathNavigator node)
        {
            bool firstNode = true;
            // ProfileNo is searched in Profile itself and, failing that, in Profile's first child;
            // the loop runs at most twice and also ends when the current node has no children.
            XPathNavigator findNode = node.SelectSingleNode("Profile");
            if (findNode != null)
            {
                while (findNode.HasChildren)
                {
                    if (findNode.SelectSingleNode("ProfileNo") != null)
                    {
                        // ProfileNo를 찾지못할경우 Profile 0으로 나옴.
                        slaveInfo.ProfileNo = GetNodeValue_I4(findNode, "ProfileNo");
                        // A missing ChannelCount reads as 0.
                        slaveInfo.ChannelCount = (uint)GetNodeValue_I4(findNode, "ChannelCount");

                        // ChannelCount를 찾지못할 경우 ProfileNo는 EthercatDevice에서 지정하는 ProfileNo 5001, 5003으로 고정
                        // AddInfo는 5000번대에서는 Device Type을 5001부터 순차적으로 지칭한다. (5001, 5002, ...)
                        // ..EtherCATInfoType_V1.06.pdf page. 190
                        if (slaveInfo.ProfileNo > 5000 && findNode.SelectSingleNode("AddInfo") != null)
                        {
                            // AddInfo is parsed as decimal, unlike the other values here;
                            // non-numeric text fails TryParse and stores 0 as SubProfileNo and
                            // DeviceType_5001.
                            uint.TryParse(findNode.SelectSingleNode("AddInfo").Value, out uint subProfileNo);
                            slaveInfo.SubProfileNo = subProfileNo;
                            slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                        }
                        break;
                    }
                    else
                    {
                        if (firstNode)
                        {
                            firstNode = false;
                            findNode.MoveToFirstChild();
                        }
                        else
                            break;
                    }
                }
            }
            // Success means ProfileNo > 0 after the search, so a ProfileNo left from earlier still
            // counts, and an explicit ProfileNo of 0 counts as not found.
            return slaveInfo.ProfileNo > 0;
        }

        /// <summary>
        /// Settles ProfileNo and SubProfileNo from the Profile element or object 0x1000, then types
        /// PDOs or sets profile-specific fields.
        /// </summary>
        private void GetProfile(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                bool profileNoExist = false;

                profileNoExist = FindByProfileNode(slaveInfo, node);
                

                // find ProfileNo by objectList
                if (!profileNoExist)
                {
                    // Falls back to object 0x1000's default value. Every object whose Index text
                    // contains "1000" is tried, and each one that parses overwrites ProfileNo, so
                    // the last match wins.
                    var _objectList = GetObjectList(node);
                    if (_objectList != null)
                    {
                        while (_objectList.MoveNext())
                        {
                            if (_objectList.Current.SelectSingleNode("./Index").Value.Contains("1000"))
                            {
                                string defaultValue = GetDefaultValue(_objectList.Current);
                                if (!string.IsNullOrEmpty(defaultValue) && GetProfileByObject(slaveInfo, defaultValue))
                                    profileNoExist = true;
                            }
                        }
                    }
                }

                // profileNoExist is set by the object-list search when it finds a profile, so
                // ProfileNo becomes 401 only when neither source gave one.
                if (!profileNoExist)
                {
                    slaveInfo.ProfileNo = 401;
                }

                // Profile 402 only gets SubProfileNo 2 and skips I/O typing, while every other
                // profile, including the 401 default, types its PDOs. 5003 also sets AxisType 5
                // and asks the slave for channel count and device type; the remaining profiles map
                // SubProfileNo to DeviceType_5001.
                switch (slaveInfo.ProfileNo)
                {
                    case 401:
                        GetPdoIoType(slaveInfo);
                        break;
                    case 402:
                        slaveInfo.SubProfileNo = 2u;
                        break;
                    case 5003:
                        GetPdoIoType(slaveInfo);
                        slaveInfo.slaveCfg.AxisType = 5; // -> USE_MC 2차원
                        GetDeviceType_5003(slaveInfo);
                        break;
                    default:
                        GetPdoIoType(slaveInfo);
                        slaveInfo.DeviceType_5001 = (DeviceType_5001)slaveInfo.SubProfileNo;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetProfile", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
            }
        }

        private int GetDeviceType_5003(SlaveInfo si)
        {
            // The slave must reach PreOP first; if SetPreOP fails, nothing is read and 0 is
            // returned.
            if (!si.SetPreOP()) return 0;

            int nCount = 0;
            // Object 0xF010 is read from the slave: subindex 0 into nCount, stored as both
            // ChannelCount and AxisCount, and subindex 1 into nVal, stored as SubProfileNo and
            // returned. Both reads use the shared errorCode field.
            SafeNativeMethods.ecSlv_ReadCoeSdo((int)si.netID, si.PhysAddr, 0xF010, 0, AppState.isComptAccess, 1, ref nCount, ref errorCode);

            int nVal = 0;
            SafeNativeMethods.ecSlv_ReadCoeSdo((int)si.netID, si.PhysAddr, 0xF010, 1, AppState.isComptAccess, 2, ref nVal, ref errorCode);

            si.ChannelCount = (uint)nCount;
            si.slaveCfg.AxisCount = (uint)nCount;
            si.SubProfileNo = (uint)nVal;
            return nVal;
        }

        private bool GetIoTypeByGroupType(SlaveInfo slaveInfo)
        {
            string groupType = slaveInfo.Group;
            // Group text containing "Ana" sets every Tx PDO to an analog type, and text containing
            // "Dig" sets every Rx PDO to a digital type; if both "In" and "Out" appear, Out is
            // applied last and wins. It returns false when Group is null, matches neither, or
            // leaves no type set, which sends the caller to per-PDO rules.
            if (groupType != null && groupType.Contains("Ana"))
            {
                if (groupType.Contains("In"))
                {
                    for (var i = 0; i < slaveInfo.pdoInfo.TxNum; i++) slaveInfo.pdoInfo.Tx[i].IoType = Convert.ToInt16(EIoType.Ana_In);
                }
                if (groupType.Contains("Out"))
                {
                    for (var i = 0; i < slaveInfo.pdoInfo.TxNum; i++) slaveInfo.pdoInfo.Tx[i].IoType = Convert.ToInt16(EIoType.Ana_Out);
                }

                return slaveInfo.pdoInfo.Tx[0].IoType != 0;
            }
            else if (groupType != null && groupType.Contains("Dig"))
            {
                if (groupType.Contains("In"))
                {
                    for (var i = 0; i < slaveInfo.pdoInfo.RxNum; i++) slaveInfo.pdoInfo.Rx[i].IoType = Convert.ToInt16(EIoType.Dig_In);
                }
                if (groupType.Contains("Out"))
                {
                    for (var i = 0; i < slaveInfo.pdoInfo.RxNum; i++) slaveInfo.pdoInfo.Rx[i].IoType = Convert.ToInt16(EIoType.Dig_Out);
                }

                return slaveInfo.pdoInfo.RxNum > 0 && slaveInfo.pdoInfo.Rx[0].IoType != 0;
            }
            return false;
        }

        private void GetRxPdoIoType(SlaveInfo slaveInfo)
        {
            int iPdo = 0;
            // iPdo tracks the position so each result is written into pdoInfo.Rx itself rather
            // than into the foreach variable.
            foreach (var rx in slaveInfo.pdoInfo.Rx)
            {
                if (rx.usingIoType == 1) // xml형식에 IoType에 따른 io정보를 바로 받을 수 있는형식
                {
                    ++iPdo;
                    continue;
                }
                // Patterns come from AppSetup configuration and are matched case-insensitively
                // against PDO names and, later, entry names.
                Regex regexAoWord = new Regex(AppSetup.t.platforms.EtherCAT.Config.AoWord, RegexOptions.IgnoreCase);
                Regex regexDoWord = new Regex(AppSetup.t.platforms.EtherCAT.Config.DoWord, RegexOptions.IgnoreCase);
                Regex regexEtcWord = new Regex(AppSetup.t.platforms.EtherCAT.Config.EtcWord, RegexOptions.IgnoreCase);

                var entryList = rx.Entry.ToList();
                // Rules are tried in order and the first match decides. No entries, a REAL entry,
                // an etc-pattern name or a RESERVED entry give Dig_Ext, and name matches come
                // earlier. All 1-bit, all BITARR or all BOOL entries give Dig_Out, and any 2 to 7
                // bit entry gives Dig_Ext. Example: eight 1-bit entries under an unmatched name
                // give Dig_Out.
                if(entryList.Count == 0)
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (regexAoWord.IsMatch(rx.Name))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Ana_Out);
                else if (regexDoWord.IsMatch(rx.Name))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Out);
                else if (entryList.Exists(x => x.DataType.Equals("REAL", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (regexEtcWord.IsMatch(rx.Name))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (entryList.Exists(x => x.Name.Equals("RESERVED", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (entryList.All(x => x.BitLen == 1))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Out);//IOI(IOO,IOE)
                else if (entryList.All(x => x.DataType.Contains("BITARR", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Out);//IOI(IOO,IOE)
                else if (entryList.All(x => x.DataType.Equals("BOOL", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Out);//IOI(IOO,IOE)
                else if (entryList.Exists(x => x.BitLen > 1 && x.BitLen < 8))
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else
                {
                    // When no rule above applies, entry names are checked in order against the
                    // same three patterns, and the first entry that yields a type ends the scan.
                    foreach (var entry in rx.Entry.Where(x => x.DataType != null))
                    {
                        if (regexAoWord.IsMatch(entry.Name)) slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Ana_Out);
                        else if (regexDoWord.IsMatch(entry.Name)) slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Out);
                        else if (regexEtcWord.IsMatch(entry.Name)) slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);

                        if (slaveInfo.pdoInfo.Rx[iPdo].IoType != 0)
                        {
                            break;
                        }
                    }
                }
                // A PDO still untyped after all rules, or already holding 0, ends as Dig_Ext, so
                // every visited Rx PDO leaves with a non-zero IoType.
                if(slaveInfo.pdoInfo.Rx[iPdo].IoType == 0) 
                    slaveInfo.pdoInfo.Rx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                ++iPdo;
            }
        }

        private void GetTxPdoIoType(SlaveInfo slaveInfo)
        {
            int iPdo = 0;
            // Same rule chain as GetRxPdoIoType applied to pdoInfo.Tx, using the AiWord and DiWord
            // patterns and giving Ana_In and Dig_In where the Rx version gives outputs.
            foreach (var rx in slaveInfo.pdoInfo.Tx)
            {
                if (rx.usingIoType == 1) // xml형식에 IoType에 따른 io정보를 바로 받을 수 있는형식
                {
                    ++iPdo;
                    continue;
                }

                Regex regexAiWord = new Regex(AppSetup.t.platforms.EtherCAT.Config.AiWord, RegexOptions.IgnoreCase);
                Regex regexDiWord = new Regex(AppSetup.t.platforms.EtherCAT.Config.DiWord, RegexOptions.IgnoreCase);
                Regex regexEtcWord = new Regex(AppSetup.t.platforms.EtherCAT.Config.EtcWord, RegexOptions.IgnoreCase);

                var entryList = rx.Entry.ToList();
                if(entryList.Count == 0)
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (regexAiWord.IsMatch(rx.Name))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Ana_In);
                else if (regexDiWord.IsMatch(rx.Name))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_In);
                else if (entryList.Exists(x => x.DataType.Equals("REAL", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (regexEtcWord.IsMatch(rx.Name))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (entryList.Exists(x => x.Name.Equals("RESERVED", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else if (entryList.All(x => x.BitLen == 1))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_In);//IOI(IOO,IOE)
                else if (entryList.All(x => x.DataType.Contains("BITARR", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_In);//IOI(IOO,IOE)
                else if (entryList.All(x => x.DataType.Equals("BOOL", StringComparison.OrdinalIgnoreCase)))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_In);//IOI(IOO,IOE)
                else if (entryList.Exists(x => x.BitLen > 1 && x.BitLen < 8))
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                else
                {
                    foreach (var entry in rx.Entry.Where(x => x.DataType != null))
                    {
                        if (regexAiWord.IsMatch(entry.Name)) slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Ana_In);
                        else if (regexDiWord.IsMatch(entry.Name)) slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_In);
                        else if (regexEtcWord.IsMatch(entry.Name)) slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);

                        if (slaveInfo.pdoInfo.Tx[iPdo].IoType != 0)
                        {
                            break;
                        }
                    }
                }
                if(slaveInfo.pdoInfo.Tx[iPdo].IoType == 0) 
                    slaveInfo.pdoInfo.Tx[iPdo].IoType = Convert.ToInt16(EIoType.Dig_Ext);
                ++iPdo;
            }
        }

        public void GetPdoIoType(SlaveInfo slaveInfo)
        {
            // Group-based typing comes first; only when it sets nothing are Rx and Tx PDOs typed
            // one by one, each side only if it has PDOs.
            if (!GetIoTypeByGroupType(slaveInfo))
            {
                if (slaveInfo.pdoInfo.RxNum > 0) GetRxPdoIoType(slaveInfo);
                if (slaveInfo.pdoInfo.TxNum > 0) GetTxPdoIoType(slaveInfo);
            }
        }

        private bool GetMailBox(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                // A Mailbox element sets IsMbx. CoE support and each CoE attribute flag are stored
                // in slaveCfg.MbxCoE as 1 or 0, with the attribute read by GetNodeValue_Bool.
                if (node.SelectSingleNode("./Mailbox") != null)
                {
                    slaveInfo.IsMbx = true;
                    if (node.SelectSingleNode("./Mailbox/CoE") != null)
                    {
                        slaveInfo.IsCoE = true;
                        slaveInfo.slaveCfg.MbxCoE.IsSupport = 1;
                        slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = (uint)(GetNodeValue_Bool(node, @"Mailbox/CoE/@PdoUpload") ? 1 : 0);
                        slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = (uint)(GetNodeValue_Bool(node, @"Mailbox/CoE/@PdoAssign") ? 1 : 0);
                        slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = (uint)(GetNodeValue_Bool(node, @"Mailbox/CoE/@PdoConfig") ? 1 : 0);
                        slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = (uint)(GetNodeValue_Bool(node, @"Mailbox/CoE/@SegmentedSdo") ? 1 : 0);
                        slaveInfo.slaveCfg.MbxCoE.IsComptAccess = (uint)(GetNodeValue_Bool(node, @"Mailbox/CoE/@CompleteAccess") ? 1 : 0);
                    }
                    // FoE and AoE support are recorded by element presence alone.
                    slaveInfo.IsFoE = node.SelectSingleNode("./Mailbox/FoE") != null;
                    slaveInfo.IsAoE = node.SelectSingleNode("./Mailbox/AoE") != null;
                }
                // Without a mailbox or without CoE, every MbxCoE flag is zeroed; IsMbx and IsCoE
                // themselves are only ever set to true in this method.
                if (!slaveInfo.IsMbx || !slaveInfo.IsCoE)
                {
                    slaveInfo.slaveCfg.MbxCoE.IsSupport = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsComptAccess = 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetMailBox", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
                return false;
            }
        }

        private bool GetDC(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                // OpMode는 있을수도 있고 없을수도 있음
                if (node.SelectSingleNode("./Dc") != null)
                {
                    // NumOpMode starts as the OpMode count; Info is written from index 0 in
                    // document order.
                    XPathNodeIterator nodes = node.Select("./Dc/OpMode");
                    slaveInfo.DcInfo.NumOpMode = (ushort)nodes.Count;
                    int iDc = 0;
                    
                    //서보드라이브 119번 DC정보가 3개지만, 동기화 사용할 수 없는 항목. -> 설정하면 에러
                    //서보보드의 경우 External EL4002 일반 캔오픈 슬레이브로 식별되어 실행
                    if (slaveInfo.DcInfo.NumOpMode == 0)
                    {
                        // A Dc element without OpMode falls back to one FreeRUN entry and sync
                        // mode 0, the same result as a device with no Dc at all.
                        slaveInfo.DcInfo.NumOpMode = 1;
                        slaveInfo.DcInfo.Info[iDc].Name = SafeNativeMethods.EEcPdoSyncMode.FreeRUN.ToString();
                        slaveInfo.slaveCfg.SmSyncMode = 0;
                    }
                    else
                    {
                        while (nodes.MoveNext())
                        {
                            // The mode text is Desc, replaced by Name when Name exists. An OpMode
                            // with neither keeps its Info name empty, which ends the DC scan
                            // further down.
                            string cmpStr = string.Empty;
                            if (nodes.Current.SelectSingleNode("./Desc") != null)
                            {
                                slaveInfo.DcInfo.Info[iDc].Desc = nodes.Current.SelectSingleNode("./Desc").Value;
                                cmpStr = slaveInfo.DcInfo.Info[iDc].Desc;
                            }
                            if (nodes.Current.SelectSingleNode("./Name") != null)
                                cmpStr = nodes.Current.SelectSingleNode("./Name").Value;
                            if (!string.IsNullOrEmpty(cmpStr))
                            {
                                // Text containing "unused" or "free" gives Free Run (0). Text
                                // containing "dc" gives DC (2) only while no entry is already
                                // named DC, so later DC-like modes get SM (1); for example,
                                // OpModes "dcsync0" and "dcsync1" become DC and SM. Each Info name
                                // is set to the chosen EEcPdoSyncMode name.
                                if (cmpStr.ContainsEx("unused") || cmpStr.ContainsEx("free"))
                                    slaveInfo.slaveCfg.SmSyncMode = 0; //Free Run
                                else if (cmpStr.ContainsEx("dc") && !slaveInfo.DcInfo.Info.ToList().Exists(x => x.Name.EqualsEx("DC")))
                                    slaveInfo.slaveCfg.SmSyncMode = 2; //DC
                                else
                                    slaveInfo.slaveCfg.SmSyncMode = 1; //SM

                                slaveInfo.DcInfo.Info[iDc].Name = $"{(SafeNativeMethods.EEcPdoSyncMode)slaveInfo.slaveCfg.SmSyncMode}";
                            }
                            slaveInfo.DcInfo.Info[iDc].AssignActivate = GetNodeValue_U2(nodes.Current, "AssignActivate");
                            
                             //PDO SYNC입력 데이터가 갱신되는 위치 조정하여 SYNC 입력 옵셋을 조정함으로 완전하고 최소한 지연 동작을 달성하기 위함.
                             //'변수를 측정 기간에 사용하기 위해서 값이 주어진 버스주기 측정 단부로부터 결정됨.
                            slaveInfo.DcInfo.Info[iDc].CylTmSync0 = GetNodeValue_U2(nodes.Current, "CycleTimeSync0");
                            //PDO SYNC입력 데이터가 갱신되는 위치 조정하여 SYNC 입력 옵셋을 조정함으로 완전하고 최소한 지연 동작을 달성하기 위함.
                            //'0:분주비 없음, 1: 1/2 주기, 2:1/4 주기, 4: 1/5주기, 5: 1/10주기, 8: 1/20주기
                            slaveInfo.DcInfo.Info[iDc].CylTmSync0Factor = GetNodeValue_U2(nodes.Current, "CycleTimeSync0/@Factor");
                            // Cycle and shift times and their factors are read through
                            // GetNodeValue_U2, so each keeps only its low 16 bits and a missing
                            // value reads as 0.
                            slaveInfo.DcInfo.Info[iDc].ShftTmSync0 = GetNodeValue_U2(nodes.Current, "ShiftTimeSync0");
                            slaveInfo.DcInfo.Info[iDc].CylTmSync1 = GetNodeValue_U2(nodes.Current, "CycleTimeSync1");
                            slaveInfo.DcInfo.Info[iDc].CylTmSync1Factor = GetNodeValue_U2(nodes.Current, "CycleTimeSync1/@Factor");
                            slaveInfo.DcInfo.Info[iDc].ShftTmSync1 = GetNodeValue_U2(nodes.Current, "ShiftTimeSync1");

                            // The Sync0 and Sync1 enable fields take the OpMode's Factor values
                            // only when the device supports DcSyncEnable; each OpMode overwrites
                            // them, so the last one wins.
                            if (((Enum)WelredexSys.Device.supportDevFunction).HasFlag(SupportDevFunction.DcSyncEnable))
                            {
                                slaveInfo.slaveCfg.DcSync0Enable = slaveInfo.DcInfo.Info[iDc].CylTmSync0Factor;
                                slaveInfo.slaveCfg.DcSync1Enable = slaveInfo.DcInfo.Info[iDc].CylTmSync1Factor;
                            }
                            ++iDc;
                        }
                        // For 402-profile slaves with any DC entry, sync mode is forced to DC, and
                        // when supported DcSync0Enable becomes 1, overriding the factor copied in
                        // the loop.
                        if (slaveInfo.Is402Profile && 
                            slaveInfo.DcInfo.Info.ToList().Exists(x => x.Name.Equals(SafeNativeMethods.EEcPdoSyncMode.DC.ToString())))
                        {
                            if (((Enum)WelredexSys.Device.supportDevFunction).HasFlag(SupportDevFunction.DcSyncEnable))
                                slaveInfo.slaveCfg.DcSync0Enable = 1; //Dc
                            slaveInfo.slaveCfg.SmSyncMode = 2;
                        }
                    }

                    // 지원하고 있는 DC모드 체크
                    foreach (var info in slaveInfo.DcInfo.Info)
                    {
                        // Entries are scanned in array order until the first empty name. A DC
                        // entry sets sync mode 2, so one DC entry outranks a later Free Run or SM
                        // result from the per-OpMode loop.
                        if (string.IsNullOrEmpty(info.Name))
                        {
                            break; // 정보 없음
                        }
                        else if(info.Name.Equals(SafeNativeMethods.EEcPdoSyncMode.DC.ToString()))
                        {
                            slaveInfo.slaveCfg.SmSyncMode = 2;
                            break;
                        }
                    }
                }
                else
                {
                    // No Dc element: a single FreeRUN entry and sync mode 0.
                    slaveInfo.DcInfo.NumOpMode = 1;
                    slaveInfo.DcInfo.Info[0].Name = SafeNativeMethods.EEcPdoSyncMode.FreeRUN.ToString();
                    slaveInfo.slaveCfg.SmSyncMode = 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ESI Manager", "GetDcInfo", string.Format("Failed | {0} : {1}", slaveInfo.Index, ex)));
                return false;
            }
        }
        #endregion member Methods
        /// <summary>
        /// Shared by every native call in this class, both alias register reads and CoE reads; each
        /// call overwrites it, and GetAlias checks it right after its own reads.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// Fallback for ImageData, applied by GetImage whenever neither the device nor its group
        /// supplies ImageData16x14.
        /// </summary>
        string defaultImage = "424DD8020000000000003600000028000000100000000E0000000100180000000000A2020000120B0000120B0000000000000000000000FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFFFFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF0000000000000000000000003B3B43FFFFFFFFFFFF202022000000FFFFFFFFFFFF0000000000000000000000003B3B43000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFF000000000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000000000000000000000000000FFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFF3B3B43000000000000FFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFF0000000000000000000000000000003B3B430000000000000000000000000000000000003B3B430000000000000000003B3B430000";
    }
}

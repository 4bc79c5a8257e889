/*
 * Builds a catalogue of EtherCAT device descriptions from the XML files in FileManager.T.EsiPath,
 * then fills a SlaveInfo for every configured slave on every network. InitInfo snapshots the
 * directory once, and GetModuleInfos records each file's vendor plus each Device node's product
 * code, revision and position in the file. GetSlaveInfoList walks the native network and slave
 * configuration and calls GetSlaveInfo for each slave. GetSlaveInfo matches vendor and product
 * (and optionally revision) against AppList.moduleInfoList, reopens the matched file at the
 * recorded Device position, and parses its PDOs, data types and objects. All native calls share
 * the errorCode field.
 */
namespace QualeRio.Tool
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.XPath;

    using ElvaVia;
    using ElvaVia.EtherCAT;

    using Logger = ElvaVia.Log;

    /// <summary>
    /// Get Module Slave Information
    /// </summary>
    public class GetSlaveInfos
    {
        /// <summary>
        /// Set by InitInfo; it is not read again after the file snapshot is taken.
        /// </summary>
        private DirectoryInfo dirInfo;

        /// <summary>
        /// Fixed in the constructor from FileManager.T.EsiPath. Besides the scan, it is used to
        /// build each catalogue file path and the path of any separate dictionary file named by a
        /// device.
        /// </summary>
        private readonly string dirPath;

        /// <summary>
        /// Snapshot of the directory taken once by InitInfo and iterated by GetModuleInfos.
        /// GetSlaveInfo removes an entry from it when that file fails to load, so only a later
        /// GetModuleInfos run would skip it; the catalogue already built keeps its entries.
        /// </summary>
        private FileInfo[] files;

        /// <summary>
        /// The List of part of module Infomation.
        /// </summary>
        public ModuleInfoList ModuleInfos;

        /// <summary>
        /// Shared out-parameter for every native call in this class, so each call overwrites the
        /// previous result. Only GetEepr inspects it.
        /// </summary>
        private int errorCode = 0;

        /// <summary>
        /// Receives the EEPROM word in GetEepr. Because it is a field, it keeps the last value read
        /// between calls.
        /// </summary>
        private int eeprValue = 0;

        /// <summary>
        /// Makes InitInfo run once: it becomes true only after GetModuleInfos returns. It is
        /// public, so a caller can clear it to force a new directory scan.
        /// </summary>
        public bool initInfoCompt = false;
        /// <summary>
        /// Only logs when the directory is missing and does not throw. In that case the later
        /// GetFiles call in InitInfo throws, and GetSlaveInfoList catches and logs that exception.
        /// </summary>
        public GetSlaveInfos()
        {
            this.dirPath = FileManager.T.EsiPath;
            if (!Directory.Exists(dirPath))
            {
                Log.Add(
                    new LogInfo("GetSlaveInfos", "GetXmlDirectory", string.Format("Check the Directory paht : {0}", dirPath)));
            }              
        }

        /// <summary>
        /// Reads a 4-byte EEPROM word, with up to three attempts. Reading stops at once when
        /// errorCode equals the one code tested here. A read that returns the fill pattern compared
        /// below is retried, and any other value ends the loop on the first read. For example, if
        /// the first read gives the pattern and the second gives 0x00020001, the result is 0x20001.
        /// After three pattern reads, the pattern itself is returned.
        /// </summary>
        private uint GetEepr(int net, int slave, int eeprAddr)
        {
            for (int i = 0; i < 3; i++)
            {
                EtherCAT_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref eeprValue, ref errorCode, LogLevel.CMD);
                if (errorCode == -20210)
                    break;
                // The unchecked cast is needed because the literal exceeds int.MaxValue; the
                // comparison is on the 32-bit pattern.
                if (eeprValue == unchecked((int)0xCCCCCCCC))
                    continue;
                break;
            }

            // Reinterprets the bits rather than converting the value, so for example -1 comes back
            // as 4294967295.
            return (uint)eeprValue;
        }

        /// <summary>
        /// The order matters: the directory must be snapshotted before GetModuleInfos iterates
        /// files. If GetFiles throws, the flag stays false and the next call tries again. Per-file
        /// parse errors are caught inside GetModuleInfos and do not stop initialisation.
        /// </summary>
        public void InitInfo()
        {
            if (initInfoCompt)
                return;

            this.dirInfo = new DirectoryInfo(this.dirPath);
            Logger.Add(new LogInfo("EtherCAT", "GetModuleInfos", "GetDirInfo End", LogLevel.SETUPCHANGE));
            this.files = dirInfo.GetFiles();
            Logger.Add(new LogInfo("EtherCAT", "GetModuleInfos", "GetFiles End", LogLevel.SETUPCHANGE));
            GetModuleInfos();
            Logger.Add(new LogInfo("EtherCAT", "GetModuleInfos", "End", LogLevel.SETUPCHANGE));
            initInfoCompt = true;
        }
        /// <summary>
        /// Its signature fits a FileSystemEventHandler. It rebuilds AppList.slaveInfoList as one
        /// list per network index, and each inner list holds one SlaveInfo per configured slave
        /// index, in index order. The IXLINE flag in v.runningState guards against re-entry, and
        /// both flags are cleared in finally on every exit path.
        /// </summary>
        public void GetSlaveInfoList(object sender, FileSystemEventArgs e)
        {
            // A second call made while a scan has the flag set returns at once and changes
            // nothing.
            if (v.runningState.HasFlag(d.RunningState.IXLINE))
                return;

            try
            {
                v.runningState |= d.RunningState.IXLINE;

                InitInfo();

                // Cleared before the scan so that the outer list position equals the network
                // number. If the scan aborts or throws, the lists already added stay in place.
                AppList.slaveInfoList.Clear();                                
                // Every native call here writes errorCode, but the counts returned are used
                // without checking it.
                int net_count = SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);
                for (ushort net = 0;net < net_count;net++)
                {
                    uint slaveCount = SafeNativeMethods.ecNet_GetCfgSlaveCount(net, ref errorCode);
                    Logger.Add(
                        new LogInfo("EtherCAT", "ecNet_GetCfgSlaveCount", $"netID : {net}", LogLevel.SETUPCHANGE));

                    List<SlaveInfo> list = new List<SlaveInfo>();
                    for (ushort slaveIndex = 0; slaveIndex < slaveCount; slaveIndex++)
                    {
                        // Returning here still runs finally, which also clears the flag in
                        // v.isRun. The list for the current network is dropped, and networks
                        // already added remain.
                        if (v.isRun.HasFlag(d.RunningState.IXLINE))
                            return;

                        SlaveInfo slaveInfo = new SlaveInfo(slaveIndex, net);
                        GetSlaveInfo(net, slaveIndex, slaveInfo);
                        // Set after GetSlaveInfo returns, including its early returns when no
                        // catalogue entry matches. GetSlaveInfo catches its own exceptions.
                        slaveInfo.isLoadSuccess = true;
                        list.Add(slaveInfo);
                    }

                    AppList.slaveInfoList.Add(list);
                }
            }
            catch (Exception error)
            {
                // Any exception, for example from InitInfo or a native call, ends the whole scan;
                // results gathered before it stay in AppList.slaveInfoList.
                Logger.Add(new LogInfo("EtherCAT", "GetSlaveInfoList", string.Format("Failed | Exception : {0}", error)));
            }
            finally
            {
                Logger.Add(new LogInfo("EtherCAT", "GetSlaveInfoList", "End", LogLevel.CMD));

                // Both flags are cleared here so that the next event can scan again and a pending
                // stop request does not carry over.
                v.runningState &= ~d.RunningState.IXLINE;
                v.isRun &= ~d.RunningState.IXLINE;
            }
        }

        /// <summary>
        /// Replaces ModuleInfos with a fresh list on each call. Vendor "0xFFFFFFFF" named UNKNOWN
        /// is added first. Then, for each file whose extension contains "xml" in any case (".xml",
        /// ".XML"), the vendor and every Device's product data are appended. A failure in one file
        /// is logged and skips only the rest of that file.
        /// </summary>
        public void GetModuleInfos()
        {
            string strVendID = string.Empty;
            string strVendName = string.Empty;
            string strProdId = string.Empty;
            string strProdName = string.Empty;
            string strRev = string.Empty;
            string strFilePath = string.Empty;
            string strConfigData = string.Empty;

            ModuleInfos = new ModuleInfoList();

            ModuleInfos.AppendVend("0xFFFFFFFF", "UNKNOWN");
            foreach (var fileInfo in files)
            {
                try
                {
                    if (!fileInfo.Extension.ToLower()
                        .Contains("xml"))
                    {
                        continue;
                    }

                    // Counts Device nodes within the current file from 0. GetSlaveInfo later
                    // advances through the same XPath selection by this position, so both must use
                    // the same node order.
                    int nodeNo = 0;
                    strFilePath = string.Format("{0}\\{1}", dirPath, fileInfo.Name);

                    XPathDocument xpathDoc;
                    XPathNavigator navigator;
                    XPathNodeIterator ndListDevs;

                    // A file that is not well-formed XML logs the parser message and its path. Any
                    // other load failure is logged too. Either way the file is skipped.
                    try
                    {
                        xpathDoc = new XPathDocument(strFilePath);
                        navigator = xpathDoc.CreateNavigator();
                    }
                    catch (XmlException error)
                    {
                        Log.Add(new LogInfo("Config", "LoadXML", error.Message));
                        Log.Add(new LogInfo("Config", "LoadXML", strFilePath));
                        continue;
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo("Config", "LoadXML", ex));
                        continue;
                    }

                    // Files whose root is not EtherCATInfo are skipped without logging.
                    if (null == navigator.SelectSingleNode("/EtherCATInfo"))
                    {
                        continue;
                    }

                    // Vendor Id and Name are required. If either is missing, the resulting
                    // NullReferenceException reaches the outer catch and the file is skipped. The
                    // vendor is appended before its devices, so a later device failure leaves the
                    // vendor and the earlier devices in the list.
                    strVendID = navigator.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value;
                    strVendName = navigator.SelectSingleNode("/EtherCATInfo/Vendor/Name").Value;
                    ModuleInfos.AppendVend(strVendID, strVendName);
                    ndListDevs = navigator.Select("/EtherCATInfo/Descriptions/Devices/Device");
                    while (ndListDevs.MoveNext())
                    {
                        // The Type text and its ProductCode and RevisionNo attributes are
                        // required. A missing one throws and ends the device loop for this file.
                        strProdName = ndListDevs.Current.SelectSingleNode("./Type").Value;
                        strProdId = ndListDevs.Current.SelectSingleNode("./Type/@ProductCode").Value;
                        strRev = ndListDevs.Current.SelectSingleNode("./Type/@RevisionNo").Value;
                        // Reset for each device so that a device without ConfigData does not
                        // inherit the previous device's value.
                        strConfigData = string.Empty;

                        if (ndListDevs.Current.SelectSingleNode("./Eeprom") != null
                            && ndListDevs.Current.SelectSingleNode("./Eeprom/ConfigData") != null)
                            strConfigData = ndListDevs.Current.SelectSingleNode("./Eeprom/ConfigData").Value;

                        // The post-increment gives the first device 0 and the second 1. Since any
                        // failure ends the loop, the stored positions always match the Select
                        // order.
                        ModuleInfos.AppendProd(strFilePath, strProdId, strProdName, strRev, strConfigData, nodeNo++);
                    }

                }
                catch (Exception e)
                {
                    Log.Add(new LogInfo("EtherCAT", "GetModuleInfos", e));
                }
            }
        }

        /// <summary>
        /// Call ecfg function to get slaveInfo 
        /// </summary>
        /// <param name="net">net info</param>
        /// <param name="slaveIndex">slave address</param>
        /// <param name="slaveInfo">SlaveInfo class</param>
        /// <param name="isLoadFromXML">get xml from local</param>
        public void GetSlaveInfo(ushort net, ushort slaveIndex, SlaveInfo slaveInfo, bool isLoadFromXML = false)
        {
            // Fills slaveInfo in stages. It reads the native slave configuration unless
            // isLoadFromXML is set, then finds the catalogue product by vendor and product code,
            // picks the file and Device position (by EEPROM revision when that check is enabled),
            // and parses PDOs, data types and objects from that node. A missing match returns
            // early and leaves only the native data. A failure after the match is logged, and the
            // file is dropped from the snapshot.
            Log.Add(new LogInfo("SlaveInfo", "GetSlaveInfo", $"Start | netID : {slaveInfo.netID}, slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

            // With isLoadFromXML set, the native read is skipped, so slaveInfo.slaveCfg must
            // already carry VendId, ProdCode and AxisType from the caller.
            if (!isLoadFromXML)
            {
                SafeNativeMethods.ecCfg_GetSlaveConfig(net, slaveIndex, ref slaveInfo.slaveCfg, ref errorCode);
                Log.Add(new LogInfo("EtherCAT", "ecCfg_GetSlaveConfig ", $"netID : {net}, slave : {slaveIndex}", LogLevel.CMD));
                slaveInfo.netID = net;
                slaveInfo.Index = slaveIndex;
                // Entries 4 and 8 of PdoAssData become the selected output and input PDO
                // positions. GetRxPdoList and GetTxPdoList reset them to 0 when they exceed the
                // number of PDOs in the XML.
                slaveInfo.outPdoIndex = slaveInfo.slaveCfg.PdoAssData[4];
                slaveInfo.inPdoIndex = slaveInfo.slaveCfg.PdoAssData[8];
                slaveInfo.startAddr = slaveInfo.slaveCfg.SM[2].StaAddr;
                slaveInfo.axisType = slaveInfo.slaveCfg.AxisType;

                slaveInfo.PhysAddr = (ushort)SafeNativeMethods.ecSlv_SlvIdx2PhysAddr(net, slaveIndex, ref errorCode);
                // AxisType 1 selects the native-layout TxPdo path below. The same value, stored in
                // axisType, makes the XML PDO parsers take only one selected PDO.
                slaveInfo.is402Profile = slaveInfo.slaveCfg.AxisType == 1;
            }

            bool isMatch = false;
            string str = string.Empty;
            uint vi = slaveInfo.slaveCfg.VendId;
            uint pi = slaveInfo.slaveCfg.ProdCode;
            ProdInfo prodInfo = null;
            // Matching is by numeric vendor and product codes against AppList.moduleInfoList,
            // taking the first match. If the vendor, its product list or the product is missing,
            // the method returns without a file path or name.
            VendInfo vendInfo = AppList.moduleInfoList.Find(x => x.vendID == vi);
            if (vendInfo != null)
            {
                if (vendInfo.prodList != null)
                    prodInfo = vendInfo.prodList.Find(p => p.prodID == pi);
                else
                    return;
            }
            else
                return;

            if (prodInfo == null)
                return;

            string file = string.Empty;
            int nodeNo = 0;
            // When enabled, the revision word is read from EEPROM address 12 and must equal a
            // recorded revision exactly; otherwise the method returns. When disabled, the
            // product's own file and position are used, and RevisionNo is not read in this call.
            if (AppSetup.t.platforms.EtherCAT.Config.IsCheckRevisionNoOnInit)
            {
                slaveInfo.RevisionNo = this.GetEepr(net, slaveIndex, 12);
                str = Convert.ToString(slaveInfo.RevisionNo, 16).ToUpper();

                RevisionInfo ri = prodInfo.revisionList.Find(r => r.revisionNo == slaveInfo.RevisionNo);
                if (ri == null)
                    return;
                file = ri.filePath;
                nodeNo = ri.nodeNo;
            }
            else
            {
                file = prodInfo.filePath;
                nodeNo = prodInfo.nodeNo;
            }

            try
            {
                // The loop calls MoveNext nodeNo + 1 times, so Current ends on the Device at that
                // zero-based position. For example, nodeNo 2 takes three moves and lands on the
                // third Device.
                var reader = new XPathDocument(file);
                var config = reader.CreateNavigator();
                var ndListDevs = config.Select("/EtherCATInfo/Descriptions/Devices/Device");

                for (int i = 0; i <= nodeNo; i++)
                {
                    ndListDevs.MoveNext();
                }

                slaveInfo.filePath = file;
                slaveInfo.NodeName = prodInfo.prodName;

                //子軸製作
                if (slaveInfo.slaveCfg.VendId == 702u)
                {
                    string hex = slaveInfo.RevisionNo.ToString("X");
                    if (hex.Length > 4)
                        slaveInfo.subAxisCount = hex.Substring(0, hex.Length - 4).Replace("0", "").Length;
                }

                // RxPdo entries always come from the XML. TxPdo entries come from the native
                // structure layout for AxisType 1 slaves and from the XML otherwise. Both helpers
                // log their own failures, and their results are ignored here.
                GetRxPdoList(slaveInfo, ndListDevs.Current);


                if (slaveInfo.is402Profile)
                    GetTxPdoList_402(slaveInfo, slaveIndex);
                else
                    GetTxPdoList(slaveInfo, ndListDevs.Current);

                string dicFile = string.Empty;
                XPathNodeIterator dataTypeList = null;
                XPathNodeIterator objectList = null;

                XPathNavigator dataTypeExists;
                XPathNavigator objectExists;

                // The dictionary is read from a separate file under dirPath when the device names
                // one, and inline from Profile/Dictionary otherwise. If the named file does not
                // exist, both lists stay null and no data types or objects are loaded.
                if (ndListDevs.Current.SelectSingleNode("./Profile/DictionaryFile") != null)
                {
                    dicFile = ndListDevs.Current.SelectSingleNode("./Profile/DictionaryFile").Value;
                    dicFile = string.Format("{0}\\{1}", dirPath, dicFile);

                    if (dicFile != null && File.Exists(dicFile))
                    {
                        var plistdoc = new XPathDocument(dicFile);
                        dataTypeExists = plistdoc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/DataTypes");
                        objectExists = plistdoc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/Objects");

                        if (dataTypeExists != null)
                            dataTypeList = dataTypeExists.Select("DataType");

                        if (objectExists != null)
                            objectList = objectExists.Select("Object");
                    }
                }
                else
                {
                    if (ndListDevs.Current.Select("./Profile/Dictionary/DataTypes/DataType") != null)
                        dataTypeList = ndListDevs.Current.Select("./Profile/Dictionary/DataTypes/DataType");

                    if (ndListDevs.Current.Select("./Profile/Dictionary/Objects/Object") != null)
                        objectList = ndListDevs.Current.Select("./Profile/Dictionary/Objects/Object");
                }

                // Data types are parsed before objects because GetObjectList looks them up by
                // name. GetDataTypes consumes the iterator, so GetDataTypes_Arr works from
                // info.dataTypeList. Errors here are only logged, and objects are still parsed
                // with the types added so far.
                if (dataTypeList != null && dataTypeList.Count > 0)
                {
                    try
                    {
                        GetDataTypes(dataTypeList, slaveInfo);
                        GetDataTypes_Arr(dataTypeList, slaveInfo);
                    }
                    catch (Exception e)
                    {
                        Log.Add(new LogInfo("GetSlaveInfos", "GetDataTypes", e));
                    }              
                }

                if (objectList != null && objectList.Count > 0)
                    GetObjectList(objectList, slaveInfo);

                // NodeName was already set from the product name, so this applies only when that
                // name is empty.
                if (string.IsNullOrEmpty(slaveInfo.NodeName))
                {
                    if (isMatch)
                        slaveInfo.NodeName = "RevisionNoNotMatch";
                    else
                        slaveInfo.NodeName = "UNKNOWN";
                }

                // Writes the DC delay into slaveInfo.dcDelayTime only when DC measurement is
                // enabled in the setup.
                if (AppSetup.t.platforms.EtherCAT.IsDcMeasureEnable)
                    SafeNativeMethods.ecNet_DCMeas_GetSlaveInfo_A((int)net, (int)slaveIndex, ref slaveInfo.dcDelayTime, ref errorCode);

                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", $"Success | netID : {slaveInfo.netID}, slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", file, LogLevel.ERROR));
                Log.Add(new LogInfo("SCAN", "GetSlaveInfo", $"Failed | netID : {slaveInfo.netID}, slaveIndex : {slaveInfo.Index}, Exception : {e}"));
                // Compares against FullName so that later GetModuleInfos runs skip this file. The
                // partly filled slaveInfo is kept.
                files = files.Where(x => x.FullName != file).ToArray();
            }
        }

        /// <summary>
        /// Builds the TxPdo entries from a managed struct chosen by the axis's input PDO type (0 to
        /// 3), sizing each member with Marshal.SizeOf. Properties are listed first with running bit
        /// offsets, then public instance fields with byte offsets from 0. Any other type leaves
        /// both arrays null, so the first foreach throws and the method logs and returns false.
        /// </summary>
        private bool GetTxPdoList_402(SlaveInfo si, int slave)
        {
            try
            {
                // Maps the slave index to its axis number, which both the type query and the
                // sub-axis loop below (axis + i) rely on.
                int axis = SafeNativeMethods.ecmGn_SlaveIndexToAxis(si.netID, slave, ref errorCode);
                si.axisInPDOType = SafeNativeMethods.ecmSxCfg_GetMioProp(
                    si.netID,
                    axis,
                    SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE,
                    ref errorCode);

                FieldInfo[] inPdoFields = null;
                PropertyInfo[] inPdoProperties = null;
                switch (si.axisInPDOType)
                {
                    case 0:
                        inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetFields(
                            BindingFlags.Public | BindingFlags.Instance);
                        inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetProperties();
                        break;
                    case 1:
                        inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetFields(
                            BindingFlags.Public | BindingFlags.Instance);
                        inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetProperties();
                        break;
                    case 2:
                        inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetFields(
                            BindingFlags.Public | BindingFlags.Instance);
                        inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetProperties();
                        break;
                    case 3:
                        inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetFields(
                            BindingFlags.Public | BindingFlags.Instance);
                        inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetProperties();
                        break;
                }

                int bitOffset = 0;
                foreach (
                    PropertyInfo cProperty in inPdoProperties)
                {
                    EntryInfo ei = new EntryInfo(si);
                    ei.name = cProperty.Name;
                    // The bit length is size × 8. The byte offset is the running bit offset ÷ 8.
                    // For example, properties of 4 and 2 bytes get offsets 0 and 4, bit offsets 0
                    // and 32, and leave the running total at 48.
                    ei.size = Marshal.SizeOf(cProperty.PropertyType);
                    ei.bitLen = ei.size << 3;
                    ei.offset = bitOffset >> 3;
                    si.txPdoEntryList.Add(ei);

                    // Assigned after Add; the list holds the same object, so the value is still
                    // seen there.
                    ei.bitOffset = bitOffset;
                    bitOffset += ei.bitLen;
                }

                // Field offsets are in bytes and restart at 0, independent of the property
                // offsets. For example, fields of int, int and short get offsets 0, 4 and 8.
                int channelDataOffsetTemp = 0;
                foreach (
                    FieldInfo cField in inPdoFields)
                {
                    EntryInfo ei = new EntryInfo(si);
                    ei.name = cField.Name;
                    ei.size = Marshal.SizeOf(cField.FieldType);

                    ei.bitLen = ei.size << 3;
                    ei.offset = channelDataOffsetTemp;
                    si.txPdoEntryList.Add(ei);
                    channelDataOffsetTemp += ei.size;
                }

                // For this vendor code, the extra axes counted from the revision, as in
                // GetSlaveInfo, are appended. i starts at 1 because the main axis was handled
                // above, and each sub-axis is queried as axis + i. The struct type is reselected
                // only when a sub-axis type differs from the main axis type.
                if (si.slaveCfg.VendId == 702u)
                {
                    string hex = si.RevisionNo.ToString("X");
                    int subAixsCount = 0;
                    if (hex.Length > 4)
                        subAixsCount = hex.Substring(0, hex.Length - 4).Replace("0", "").Length;

                    int offset_sum = 0;
                    for (int i = 1; i < subAixsCount; i++)
                    {
                        int subAxisInPdoType = SafeNativeMethods.ecmSxCfg_GetMioProp(
                        si.netID,
                        axis + i,
                        SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE,
                        ref errorCode);

                        if (subAxisInPdoType != si.axisInPDOType)
                        {
                            switch (subAxisInPdoType)
                            {
                                case 0:
                                    inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetProperties();
                                    break;
                                case 1:
                                    inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetProperties();
                                    break;
                                case 2:
                                    inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetProperties();
                                    break;
                                case 3:
                                    inPdoFields = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    inPdoProperties = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetProperties();
                                    break;
                            }
                        }

                        foreach (
                            PropertyInfo cProperty in inPdoProperties)
                        {
                            // Sub-axis property entries get a size and bit length but keep the
                            // default offset and bitOffset.
                            EntryInfo ei = new EntryInfo(si);
                            ei.name = cProperty.Name;
                            ei.size = Marshal.SizeOf(cProperty.PropertyType);
                            ei.bitLen = ei.size << 3;
                            si.txPdoEntryList.Add(ei);
                        }

                        // Before each sub-axis's fields, offset_sum grows by the size of the first
                        // tx entry. For example, with a first entry of 4 bytes and two 4-byte
                        // fields, the first sub-axis fields get offsets 4 and 8 and the total
                        // becomes 12; the next sub-axis starts at 16.
                        offset_sum += si.txPdoEntryList[0].size;

                        foreach (
                            FieldInfo cField in inPdoFields)
                        {
                            EntryInfo ei = new EntryInfo(si);
                            ei.name = cField.Name;
                            ei.size = Marshal.SizeOf(cField.FieldType);

                            ei.bitLen = ei.size << 3;
                            ei.offset = offset_sum;
                            si.txPdoEntryList.Add(ei);
                            offset_sum += Marshal.SizeOf(cField.FieldType);
                        }
                    }
                }
                Log.Add(new LogInfo("SCAN", "Get402TxPdoList", $"Success | netID : {si.netID}, slaveIndex : {si.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("SCAN", "Get402TxPdoList", $"Failed | netID : {si.netID}, slaveIndex : {si.Index}, Exception : {e}"));
                return false;
            } 
        }

        /// <summary>
        /// Fills rxPdoEntryList from the device's RxPdo nodes. Fixed PDOs are always taken. For
        /// AxisType 1, a non-fixed PDO with an Index is taken only at position outPdoIndex among
        /// those PDOs, and the loop stops after the first PDO taken. Otherwise only PDOs with an Sm
        /// attribute are taken. Entries are packed consecutively across all PDOs taken, and
        /// rxPdoIndex and rxPdoName end up holding the last PDO taken.
        /// </summary>
        private bool GetRxPdoList(SlaveInfo si, XPathNavigator node)
        {
            try
            {
                string str = string.Empty;
                XPathNodeIterator ndListPdo = node.Select("RxPdo");
                if (ndListPdo.Count > 0)
                {
                    int cnt = 0;
                    // The range check uses the count of all RxPdo nodes, including fixed ones.
                    if (si.outPdoIndex >= ndListPdo.Count)
                        si.outPdoIndex = 0;

                    int offset_sum = 0;
                    while (ndListPdo.MoveNext())
                    {
                        if (ndListPdo.Current.SelectSingleNode("./@Fixed") == null ||
                            ndListPdo.Current.SelectSingleNode("./@Fixed").Value.Equals("true") == false)
                        {
                            if (si.axisType == 1)
                            {
                                if (ndListPdo.Current.SelectSingleNode("./Index") != null)
                                {
                                    // For example, with outPdoIndex 1 and three such PDOs, the
                                    // first is skipped (cnt becomes 1) and the second is taken;
                                    // the break below then ends the loop.
                                    if (cnt++ != si.outPdoIndex)
                                    {
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                if (ndListPdo.Current.SelectSingleNode("./@Sm") == null)
                                {
                                    continue;
                                }

                                if (ndListPdo.Current.SelectSingleNode("./@Sm").Value == null)
                                {
                                    continue;
                                }
                            }
                        }

                        // Turns the ESI hex form into C form, for example "#x1600" into "0x1600".
                        // Every 'x' in the text is replaced.
                        si.rxPdoIndex = ndListPdo.Current.SelectSingleNode("./Index").Value.Replace("#", "")
                            .Replace("x", "0x");

                        if (ndListPdo.Current.SelectSingleNode("./Name") != null)
                            si.rxPdoName = ndListPdo.Current.SelectSingleNode("./Name").Value;

                        XPathNodeIterator ndListEntry = ndListPdo.Current.Select("Entry");
                        while (ndListEntry.MoveNext())
                        {
                            EntryInfo ei = new EntryInfo(si);

                            if (ndListEntry.Current.SelectSingleNode("./Index") != null)
                            {
                                str = ndListEntry.Current.SelectSingleNode("./Index").Value;
                                ei.index = str.GetIntFromHexString();
                            }

                            if (ndListEntry.Current.SelectSingleNode("./SubIndex") != null)
                            {
                                str = ndListEntry.Current.SelectSingleNode("./SubIndex").Value;
                                ei.subIndex = str.GetIntFromHexString();
                            }

                            if (ndListEntry.Current.SelectSingleNode("./BitLen") != null)
                            {
                                str = ndListEntry.Current.SelectSingleNode("./BitLen").Value;
                                ei.bitLen = str.GetIntFromHexString();
                            }

                            // Size is bitLen ÷ 8, truncated. For example, entries of 16, 1, 7 and
                            // 32 bits get bit offsets 0, 16, 17 and 24, byte offsets 0, 2, 2 and
                            // 3, and sizes 2, 0, 0 and 4, so rxPdoSize grows by 6.
                            ei.size = ei.bitLen >> 3;
                            ei.offset = offset_sum >> 3;
                            ei.bitOffset = offset_sum;
                            offset_sum += ei.bitLen;

                            if (ndListEntry.Current.SelectSingleNode("./Name") != null)
                                ei.name = ndListEntry.Current.SelectSingleNode("./Name").Value;

                            if (ndListEntry.Current.SelectSingleNode("./DataType") != null)
                            {
                                ei.dataType = ndListEntry.Current.SelectSingleNode("./DataType").Value
                                    .Replace("#", "").Replace("x", "0x");

                                // Only the type names "float" and "real", in any case, are flagged
                                // as floating point.
                                ei.isFloat = ei.dataType.ToLower() == "float" || ei.dataType.ToLower() == "real";
                            }

                            si.rxPdoSize += ei.size;
                            si.rxPdoEntryList.Add(ei);
                        }

                        // AxisType 1 uses only one PDO; for other types every PDO taken adds to
                        // the same entry list.
                        if (si.axisType == 1)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    if (ndListPdo.Current.SelectSingleNode("./Name") != null)
                        si.rxPdoIndex = ndListPdo.Current.SelectSingleNode("./Name").Value;

                    // With no RxPdo nodes, the entry list stays empty and only the placeholder
                    // name is set.
                    si.rxPdoName = "RxPDO is nothing";
                }

                Log.Add(new LogInfo("SCAN", "GetRxPdoList", $"Success | netID : {si.netID}, slaveIndex : {si.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("SCAN", "GetRxPdoList", $"Failed | netID : {si.netID}, slaveIndex : {si.Index}, Exception : {e}"));
                return false;
            }
        }

        /// <summary>
        /// Same selection and packing rules as GetRxPdoList, applied to TxPdo nodes with
        /// inPdoIndex, filling txPdoEntryList, txPdoSize, txPdoIndex and txPdoName.
        /// </summary>
        private bool GetTxPdoList(SlaveInfo si, XPathNavigator node)
        {
            try
            {
                string str = string.Empty;
                XPathNodeIterator ndListPdo = node.Select("TxPdo");
                if (ndListPdo.Count > 0)
                {
                    int cnt = 0;
                    if (si.inPdoIndex >= ndListPdo.Count)
                        si.inPdoIndex = 0;

                    int offset_sum = 0;
                    while (ndListPdo.MoveNext())
                    {
                        if (ndListPdo.Current.SelectSingleNode("./@Fixed") == null ||
                            ndListPdo.Current.SelectSingleNode("./@Fixed").Value.Equals("true") == false)
                        {
                            if (si.axisType == 1)
                            {
                                if (ndListPdo.Current.SelectSingleNode("./Index") != null)
                                {
                                    if (cnt++ != si.inPdoIndex)
                                    {

                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                if (ndListPdo.Current.SelectSingleNode("./@Sm") == null)
                                {
                                    continue;
                                }

                                if (ndListPdo.Current.SelectSingleNode("./@Sm").Value == null)
                                {
                                    continue;
                                }
                            }
                        }

                        // Same hex conversion as the RxPdo index, for example "#x1A00" into
                        // "0x1A00".
                        si.txPdoIndex = ndListPdo.Current.SelectSingleNode("./Index").Value.Replace("#", "")
                            .Replace("x", "0x");

                        if (ndListPdo.Current.SelectSingleNode("./Name") != null)
                            si.txPdoName = ndListPdo.Current.SelectSingleNode("./Name").Value;

                        XPathNodeIterator ndListEntry = ndListPdo.Current.Select("Entry");
                        while (ndListEntry.MoveNext())
                        {
                            EntryInfo ei = new EntryInfo(si);

                            if (ndListEntry.Current.SelectSingleNode("./Index") != null)
                            {
                                str = ndListEntry.Current.SelectSingleNode("./Index").Value;
                                ei.index = str.GetIntFromHexString();
                            }

                            if (ndListEntry.Current.SelectSingleNode("./SubIndex") != null)
                            {
                                str = ndListEntry.Current.SelectSingleNode("./SubIndex").Value;
                                ei.subIndex = str.GetIntFromHexString();
                            }

                            if (ndListEntry.Current.SelectSingleNode("./BitLen") != null)
                            {
                                str = ndListEntry.Current.SelectSingleNode("./BitLen").Value;
                                ei.bitLen = str.GetIntFromHexString();
                            }

                            // Offsets restart at 0 for the TxPdo list. They are byte and bit
                            // positions within the combined tx data of the PDOs taken.
                            ei.size = ei.bitLen >> 3;
                            ei.offset = offset_sum >> 3;
                            ei.bitOffset = offset_sum;
                            offset_sum += ei.bitLen;

                            if (ndListEntry.Current.SelectSingleNode("./Name") != null)
                                ei.name = ndListEntry.Current.SelectSingleNode("./Name").Value;

                            if (ndListEntry.Current.SelectSingleNode("./DataType") != null)
                            {
                                ei.dataType = ndListEntry.Current.SelectSingleNode("./DataType").Value
                                    .Replace("#", "").Replace("x", "0x");

                                ei.isFloat = ei.dataType.ToLower() == "float" || ei.dataType.ToLower() == "real";
                            }
                            si.txPdoSize += ei.size;
                            si.txPdoEntryList.Add(ei);
                        }

                        if (si.axisType == 1)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    if (ndListPdo.Current.SelectSingleNode("./Name") != null)
                        si.txPdoIndex = ndListPdo.Current.SelectSingleNode("./Name").Value;

                    si.txPdoName = "TxPDO is nothing";
                }

                Log.Add(new LogInfo("SCAN", "GetTxPdoList", $"Success | netID : {si.netID}, slaveIndex : {si.Index}", LogLevel.CMD));


                return true;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("SCAN", "GetTxPdoList", $"Failed | netID : {si.netID}, slaveIndex : {si.Index}, Exception : {e}"));
                return false;
            }
        }

        /// <summary>
        /// Consumes the iterator and appends one DataTypeItem per DataType node. Name and BitSize
        /// are required; numbers are parsed as decimal with int.TryParse, which leaves 0 when the
        /// text does not parse. Sub-items with a SubIdx are read in full. Those without one get
        /// subIndex -1, which marks them for GetDataTypes_Arr to expand. Each EnumInfo needs both
        /// Text and Enum.
        /// </summary>
        public static void GetDataTypes(XPathNodeIterator nodes, SlaveInfo info)
        {
            while (nodes.MoveNext())
            {
                DataTypeItem dti = new DataTypeItem(info);
                dti.name = nodes.Current.SelectSingleNode("./Name").Value;

                if (nodes.Current.SelectSingleNode("./BaseType") != null)
                    dti.type = nodes.Current.SelectSingleNode("./BaseType").Value;

                int.TryParse(nodes.Current.SelectSingleNode("./BitSize").Value.ToString(), out dti.bitSize);

                // Only types that have ArrayInfo get an arrayInfo. LBound and Elements stay 0 when
                // they are absent.
                if (nodes.Current.SelectSingleNode("./ArrayInfo") != null)
                {
                    dti.isArrayElem = true;
                    dti.arrayInfo = new ArrayInfo();

                    if (nodes.Current.SelectSingleNode("./ArrayInfo/LBound") != null)
                        int.TryParse(nodes.Current.SelectSingleNode("./ArrayInfo/LBound").Value.ToString(), out dti.arrayInfo.LBound);

                    if (nodes.Current.SelectSingleNode("./ArrayInfo/Elements") != null)
                        int.TryParse(nodes.Current.SelectSingleNode("./ArrayInfo/Elements").Value.ToString(), out dti.arrayInfo.Elements);
                }

                XPathNodeIterator subItems = nodes.Current.Select("./SubItem");
                XPathNodeIterator enumInfors;

                while (subItems.MoveNext())
                {
                    DataTypeItem subItem = new DataTypeItem(info);

                    if (subItems.Current.SelectSingleNode("./SubIdx") != null)
                    {
                        int.TryParse(subItems.Current.SelectSingleNode("./SubIdx").Value.ToString(), out subItem.subIndex);

                        if (subItems.Current.SelectSingleNode("./Name") != null)
                            subItem.name = subItems.Current.SelectSingleNode("./Name").Value;

                        if (subItems.Current.SelectSingleNode("./Type") != null)
                            subItem.type = subItems.Current.SelectSingleNode("./Type").Value;

                        if (subItems.Current.SelectSingleNode("./BitSize") != null)
                            int.TryParse(subItems.Current.SelectSingleNode("./BitSize").Value.ToString(), out subItem.bitSize);

                        if (subItems.Current.SelectSingleNode("./BitOffs") != null)
                            int.TryParse(subItems.Current.SelectSingleNode("./BitOffs").Value.ToString(), out subItem.bitOffset);

                        if (subItems.Current.SelectSingleNode("./Flags/Access") != null)
                            subItem.access = subItems.Current.SelectSingleNode("./Flags/Access").Value;

                        if (subItems.Current.SelectSingleNode("./Flags/Category") != null)
                            subItem.category = subItems.Current.SelectSingleNode("./Flags/Category").Value;

                        if (subItems.Current.SelectSingleNode("./Flags/PdoMapping") != null)
                            subItem.pdoMapping = subItems.Current.SelectSingleNode("./Flags/PdoMapping").Value;

                    }
                    else
                    {
                        //Array SubItem is nothing
                        subItem.subIndex = -1;
                        if (subItems.Current.SelectSingleNode("./Type") != null)
                            subItem.type = subItems.Current.SelectSingleNode("./Type").Value;

                        if (subItems.Current.SelectSingleNode("./BitSize") != null)
                            int.TryParse(subItems.Current.SelectSingleNode("./BitSize").Value.ToString(), out subItem.bitSize);

                        if (subItems.Current.SelectSingleNode("./Flags/Access") != null)
                            subItem.access = subItems.Current.SelectSingleNode("./Flags/Access").Value;

                        if (subItems.Current.SelectSingleNode("./Flags/Category") != null)
                            subItem.category = subItems.Current.SelectSingleNode("./Flags/Category").Value;

                        if (subItems.Current.SelectSingleNode("./Flags/PdoMapping") != null)
                            subItem.pdoMapping = subItems.Current.SelectSingleNode("./Flags/PdoMapping").Value;
                    }

                    dti.subItems.Add(subItem);
                }

                enumInfors = nodes.Current.Select("./EnumInfo");
                while (enumInfors.MoveNext())
                {
                    EnumInfo tempEnumInfo = new EnumInfo()
                    {
                        text = enumInfors.Current.SelectSingleNode("./Text").Value
                    };
                    int.TryParse(enumInfors.Current.SelectSingleNode("./Enum").Value.ToString(), out tempEnumInfo.enumVal);
                    dti.enumInfos.Add(tempEnumInfo);
                }

                // Each type is added only after its sub-items and enum values are complete.
                info.dataTypeList.Add(dti);
            }
        }

        /// <summary>
        /// For each sub-item marked -1, finds the data type whose name equals the sub-item's type
        /// and appends Elements new sub-items to that array type, not to the parent. The nodes
        /// argument is not used. For example, Elements 4 with bitSize 16 adds subIndex 1 to 4 at
        /// bit offsets 0, 16, 32 and 48, copying the array type's name, type and flags.
        /// </summary>
        private void GetDataTypes_Arr(XPathNodeIterator nodes, SlaveInfo info)
        {
            foreach (DataTypeItem type in info.dataTypeList)
            {
                foreach (DataTypeItem sub in type.subItems)
                {
                    if (sub.subIndex > -1)
                        continue;

                    // A type name with no matching data type is not treated as an array and is
                    // left as it is.
                    DataTypeItem arr = info.dataTypeList.Find(x => x.name.Equals(sub.type));
                    if (null == arr)
                    {
                        //NOT ARRAY OBJECT
                        continue;
                    }

                    int offset = 0;

                    for (int i = 0; i < arr.arrayInfo.Elements; i++)
                    {
                        DataTypeItem newItem = new DataTypeItem(info)
                        {
                            subIndex = i + 1,
                            name = arr.name,
                            type = arr.type,
                            bitSize = arr.bitSize,
                            bitOffset = offset,
                            access = arr.access,
                            category = arr.category,
                            pdoMapping = arr.pdoMapping
                        };
                        arr.subItems.Add(newItem);
                        offset += arr.bitSize;
                    }
                }
            }

        }

        /// <summary>
        /// Appends one ObjectItem per Object node; Index, Name, Type and BitSize are required.
        /// Sub-items either come from the data type named by Type (when the object lists no
        /// Info/SubItem) or follow the object's own Info/SubItem list. Because lookups go through
        /// info.dataTypeList, data types must be parsed first.
        /// </summary>
        public void GetObjectList(XPathNodeIterator nodes, SlaveInfo info)
        {
            while (nodes.MoveNext())
            {
                ObjectItem item = new ObjectItem(info);
                int bitSizeTemp = 0;
                string strIndex = nodes.Current.SelectSingleNode("./Index").Value;
                item.Index = strIndex.GetIntFromHexString();
                item.Name = nodes.Current.SelectSingleNode("./Name").Value;
                item.Type = nodes.Current.SelectSingleNode("./Type").Value;
                int.TryParse(nodes.Current.SelectSingleNode("./BitSize").Value.ToString(), out bitSizeTemp);
                item.BitSize = bitSizeTemp;
                if (nodes.Current.SelectSingleNode("./Info/DefaultData") != null)
                    item.defaultData = nodes.Current.SelectSingleNode("./Info/DefaultData").Value;

                if (nodes.Current.SelectSingleNode("./Flags/Access") != null)
                    item.access = nodes.Current.SelectSingleNode("./Flags/Access").Value;

                if (nodes.Current.SelectSingleNode("./Flags/Category") != null)
                    item.category = nodes.Current.SelectSingleNode("./Flags/Category").Value;

                if (nodes.Current.SelectSingleNode("./Flags/PdoMapping") != null)
                    item.pdoMapping = nodes.Current.SelectSingleNode("./Flags/PdoMapping").Value;

                XPathNodeIterator subInfo = nodes.Current.Select("./Info/SubItem");
                // With no Info/SubItem, every sub-item of the matching data type is copied,
                // including elements expanded by GetDataTypes_Arr. An unknown type or one without
                // sub-items leaves the object with none.
                if (subInfo.Count == 0)
                {
                    DataTypeItem dataType = info.dataTypeList.Find(x => x.name.Equals(item.Type));
                    if (null != dataType)
                    {
                        if (null != dataType.subItems && dataType.subItems.Count > 0)
                        {
                            foreach (DataTypeItem sub in dataType.subItems)
                            {
                                ObjectSubItem objSubItem = new ObjectSubItem(item)
                                {
                                    Name = sub.name,
                                    SubIndex = sub.subIndex,
                                    defaultData = sub.defaultData,
                                    Type = sub.type,
                                    BitSize = sub.bitSize
                                };
                                item.subItems.Add(objSubItem);
                            }
                        }
                    }
                }
                else
                {
                    while (subInfo.MoveNext())
                    {
                        // SubIndex is the position in the list (0, 1, 2, …). Type and BitSize come
                        // from the data type's sub-item at that list position, not from its
                        // subIndex value. For example, three Info/SubItem nodes against a type
                        // with two sub-items leave the third without Type and BitSize.
                        ObjectSubItem objSubItem = new ObjectSubItem(item)
                        {
                            Name = subInfo.Current.SelectSingleNode("./Name").Value,
                            SubIndex = item.subItems.Count
                        };
                        if (subInfo.Current.SelectSingleNode("./Info/DefaultData") != null)
                            objSubItem.defaultData = subInfo.Current.SelectSingleNode("./Info/DefaultData").Value;

                        DataTypeItem dataType = info.dataTypeList.Find(x => x.name.Equals(item.Type));
                        if (dataType != null)
                        {
                            if (dataType.subItems.Count > objSubItem.SubIndex)
                            {
                                objSubItem.Type = dataType.subItems[objSubItem.SubIndex].type;
                                objSubItem.BitSize = dataType.subItems[objSubItem.SubIndex].bitSize;
                            }
                        }
                        item.subItems.Add(objSubItem);
                    }
                }

                // The object is added only after all its sub-items are attached.
                info.objectList.Add(item);
            }
        }
    }
}

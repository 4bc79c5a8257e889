/*
 * Scans each network reported by the native library for slaves and matches each slave against the
 * device descriptions in the XML files under Data\XML beside the executable. A match needs the
 * vendor ID, the product code and the revision number read from EEPROM. GetSlaveInfoList drives
 * the scan. For each slave it reads the native configuration and finds the matching Device
 * element. It then calls GetRxPdoList and either GetTxPdoList_402 or GetTxPdoList to fill the
 * entry lists, and starts a background task for the object dictionary. The fields rxOffset and
 * txOffset are shared by these methods and hand out byte offsets in one running layout, so the
 * per-slave calls must stay in scan order.
 */
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Windows.Forms;

namespace QualeRio.DataObject
{
    /// <summary>
    /// Builds the per-network slave list in AppList.slaveInfoList_simple. rxOffset and txOffset
    /// live on the instance and are reset at the start of each scan, so a second scan with the
    /// same object starts its offsets at zero.
    /// </summary>
    class GetSlaveInfo
    {
        #region ## [필드] ##

        /// <summary>
        /// errorCode receives the error output of every native call in this class, but only GetEepr
        /// reads it back.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Running byte counters that give each PDO entry its offset. They are reset only at the
        /// start of a scan, not per network, so offsets keep growing across all networks.
        /// </summary>
        private int rxOffset = 0, txOffset = 0;
        /// <summary>
        /// Holds the last EEPROM value read. It is a field, so each GetEepr call starts from
        /// whatever value the previous read left.
        /// </summary>
        private int eeprValue = 0;

        #endregion

        #region ## [EEPROM 정보 얻기] ##

        private uint GetEepr(int net, int slave, int eeprAddr)
        {
            for (int i = 0; i < 3; i++)
            {
                EtherCAT_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref eeprValue, ref errorCode, ElvaVia.LogLevel.CMD);

                if (errorCode == -20210)
                    break;

                if (eeprValue != -858993460) break;
            }
            return (uint)eeprValue;
        } 
        #endregion

        #region ## [슬레이브 리스트 얻기] ##
        
        /// <summary>
        /// Rebuilds AppList.slaveInfoList_simple as one inner list per network index, each holding
        /// one SlaveInfo_Simple per slave in slave order. Any exception ends the whole scan and is
        /// only logged, so networks already added stay in the list.
        /// </summary>
        public void GetSlaveInfoList()
        {
            try
            {
                AppList.slaveInfoList_simple.Clear();
                rxOffset = 0; txOffset = 0;

                int netCount = SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);
                string vendorId, revisionNo, productCode;

                // The XML folder is listed inside the network loop. If it is missing, the method
                // returns at once and no list is added for this network or any later one.
                for (int netIndex = 0; netIndex < netCount; netIndex++)
                {
                    uint numSlaves = SafeNativeMethods.ecNet_ScanSlaves(netIndex, ref errorCode);
                    string XmlPath = string.Format("{0}\\Data\\XML", Application.StartupPath);
                    System.IO.DirectoryInfo XmlDir = new System.IO.DirectoryInfo(XmlPath);
                    if (!System.IO.Directory.Exists(XmlPath)) return;
                    System.IO.FileInfo[] XmlFile = XmlDir.GetFiles();
                    string name = String.Empty, xmlVendorID = String.Empty;
                    List<SlaveInfo_Simple> netIndex_slaveInfoList = new List<SlaveInfo_Simple>();
                    // Every slave is added to the network list even when no XML device matches. In
                    // that case name, filePath and the PDO lists keep their defaults.
                    for (int slave = 0; slave < numSlaves; slave++)
                    {
                        SlaveInfo_Simple slaveInfo = new SlaveInfo_Simple();
                        SafeNativeMethods.ecCfg_GetSlaveConfig(netIndex, slave, ref slaveInfo.slaveCfg, ref errorCode);

                        slaveInfo.netIndex = netIndex; slaveInfo.slaveIndex = slave;
                        // The PDO indices come from fixed positions 4 and 8 of PdoAssData.
                        // GetRxPdoList and GetTxPdoList reset them to 0 when they exceed the
                        // number of PDOs in the XML.
                        slaveInfo.outPdoIndex = slaveInfo.slaveCfg.PdoAssData[4];
                        slaveInfo.inPdoIndex = slaveInfo.slaveCfg.PdoAssData[8];
                        slaveInfo.startAddr = slaveInfo.slaveCfg.SM[2].StaAddr;
                        slaveInfo.axisType = slaveInfo.slaveCfg.AxisType;
                        slaveInfo.physAddr = (UInt16)SafeNativeMethods.ecSlv_SlvIdx2PhysAddr(netIndex, (UInt16)slave, ref errorCode);
                        // An AxisType of 1 both marks the slave as 402-profile, which routes TX
                        // building to GetTxPdoList_402, and switches GetRxPdoList to choose a PDO
                        // by ordinal.
                        slaveInfo.is402Profile = (slaveInfo.slaveCfg.AxisType == 1);
                        // Takes the offsets as they stand before this slave's entries are
                        // appended. For example, if slave 0 adds 6 bytes of RX entries starting at
                        // 0, slave 1 gets rxPdoOffset 6.
                        slaveInfo.rxPdoOffset = rxOffset;
                        slaveInfo.txPdoOffset = txOffset;

                        bool find = false;
                        // Formats the ID as uppercase hex without a prefix, so VendId 0x2BE
                        // becomes "2BE". The value is passed to f.CompareHexVal together with the
                        // XML text.
                        vendorId = Convert.ToString((long)slaveInfo.slaveCfg.VendId, 16).ToUpper();
                        productCode = Convert.ToString((long)slaveInfo.slaveCfg.ProdCode, 16).ToUpper();
                        foreach (System.IO.FileInfo file in XmlFile)
                        {
                            // Each XML file is parsed again for every slave. Files whose root is
                            // not EtherCATInfo are skipped.
                            XPathDocument XPathDoc = new XPathDocument(string.Format("{0}\\{1}", XmlPath, file.Name));
                            XPathNavigator navigator = XPathDoc.CreateNavigator();
                            if (navigator.SelectSingleNode("/EtherCATInfo") == null) continue;
                            xmlVendorID = (navigator.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value);
                            if (f.CompareHexVal(vendorId, xmlVendorID))
                            {
                                XPathNodeIterator objects;

                                XPathNodeIterator deviceNode = navigator.Select("/EtherCATInfo/Descriptions/Devices/Device");
                                while (!find && deviceNode.MoveNext())
                                {
                                    xmlVendorID = deviceNode.Current.SelectSingleNode("./Type/@ProductCode").Value;
                                    if (f.CompareHexVal(productCode, xmlVendorID) == false) continue;

                                    // The EEPROM word at 0x0C is read again for each device whose
                                    // product code matches. If the read still gives the 0xCCCCCCCC
                                    // pattern, that device is skipped and the search moves to the
                                    // next Device element.
                                    slaveInfo.revisionNo = GetEepr(netIndex, slave, 0x0C);
                                    if (slaveInfo.revisionNo == 0xCCCCCCCC)
                                        continue;

                                    revisionNo = Convert.ToString((long)slaveInfo.revisionNo, 16).ToUpper();
                                    xmlVendorID = deviceNode.Current.SelectSingleNode("./Type/@RevisionNo").Value;
                                    if (!f.CompareHexVal(revisionNo, xmlVendorID))
                                    {
                                        continue;
                                    }

                                    slaveInfo.filePath = file.FullName;
                                    name = deviceNode.Current.SelectSingleNode("./Type").Value;
                                    slaveInfo.name = string.IsNullOrEmpty(name) ? "UNKNOWN" : name;

                                    // For vendor 0x2BE, the sub-axis count is the number of
                                    // nonzero hex digits above the low four. For example, revision
                                    // 0x01110000 formats as "1110000", is cut to "111", and gives
                                    // 3. A value with fewer than four hex digits makes Substring
                                    // throw, which ends the scan in the outer catch.
                                    if (slaveInfo.slaveCfg.VendId == 0x2BE)
                                    {
                                        string str = slaveInfo.revisionNo.ToString("X");
                                        slaveInfo.subAxisCount = str.Substring(0, str.Length - 4).Replace("0", "").Length;
                                    }
                                    // The RX list is built first. GetRxPdoList only advances
                                    // rxOffset, so txOffset still equals this slave's txPdoOffset
                                    // when a TX builder runs.
                                    GetRxPdoList(slaveInfo, deviceNode.Current);
                                    if (slaveInfo.is402Profile)
                                        GetTxPdoList_402(slaveInfo, slave);
                                    else
                                        GetTxPdoList(slaveInfo, deviceNode.Current);

                                    objects = deviceNode.Current.Select("./Profile/Dictionary/Objects/Object");
                                    // This task is not awaited. Any work ObjectList.GetObjectList
                                    // does on slaveInfo may still be running after the scan
                                    // returns, and its exceptions do not reach the catch below.
                                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                                    {
                                        ObjectList.GetObjectList(objects, slaveInfo);
                                    });
                                    // find stops both the device loop and the file loop, so the
                                    // first matching device in file listing order wins.
                                    find = true;
                                    break;
                                }
                                if (find) break;
                            }
                        }
                        netIndex_slaveInfoList.Add(slaveInfo);
                    }
                    AppList.slaveInfoList_simple.Add(netIndex_slaveInfoList);
                }
            }
            catch (Exception ex)
            {
                QualeRio.ucLogView.log.Add("GetSlaveInfo_Simple", "GetSlaveList", ex);
            }
        }
        #endregion

        #region ## [402 전용 TxPdo 리스트 얻기] ##
        /// <summary>
        /// Builds the TX entries of a 402-profile slave from the layout of a native input struct
        /// instead of from XML. The struct is chosen by the axis's input-PDO type, 0 to 3. Any
        /// other type leaves the reflection arrays null, so the loop throws and the method returns
        /// false after logging.
        /// </summary>
        private bool GetTxPdoList_402(SlaveInfo_Simple slaveInfo_simple, int slave)
        {
            try
            {
                // Maps the slave index to its axis number using the device ID, then reads that
                // axis's input-PDO type through the motion ID.
                int netID = ElvaVia.WelredexSys.Device.ID;
                int axis = SafeNativeMethods.ecmGn_SlaveIndexToAxis(netID, slave, ref errorCode);
                slaveInfo_simple.axisInPDOType = SafeNativeMethods.ecmSxCfg_GetMioProp(ElvaVia.WelredexSys.Motion.ID, axis, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errorCode);
                FieldInfo[] fieldInfo = null;
                PropertyInfo[] propertyInfo = null;
                int size;
                switch (slaveInfo_simple.axisInPDOType)
                {
                    case 0:
                        fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetProperties();
                        break;
                    case 1:
                        fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetProperties();
                        break;
                    case 2:
                        fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetProperties();
                        size = Marshal.SizeOf(typeof(SafeNativeMethods.TEcmInPDO_AxisType2));
                        break;
                    case 3:
                        fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetProperties();
                        break;
                }
                // Adds one entry per public property. Each takes its size from Marshal.SizeOf of
                // the property type and is placed at the slave's starting txPdoOffset, not at the
                // running txOffset.
                foreach (PropertyInfo p in propertyInfo)
                {
                    EntryInfo entryInfo = new EntryInfo();
                    entryInfo.name = p.Name; entryInfo.size = Marshal.SizeOf(p.PropertyType);
                    entryInfo.bitLen = entryInfo.size * 8;
                    entryInfo.offset = slaveInfo_simple.txPdoOffset;
                    slaveInfo_simple.txPdoEntryList.Add(entryInfo);
                }
                // Advances past the first entry in the list only. Fields then follow it, so with
                // one 4-byte property and fields of 2 and 4 bytes starting at 10, the fields land
                // at 14 and 16 and txOffset ends at 20.
                txOffset = txOffset + slaveInfo_simple.txPdoEntryList[0].size;
                // Adds one entry per public instance field, laid out back to back in the order
                // GetFields returns them.
                foreach (FieldInfo f in fieldInfo)
                {
                    EntryInfo entryInfo = new EntryInfo();
                    entryInfo.name = f.Name; entryInfo.size = Marshal.SizeOf(f.FieldType);
                    entryInfo.bitLen = entryInfo.size * 8;
                    entryInfo.offset = txOffset;
                    slaveInfo_simple.txPdoEntryList.Add(entryInfo);
                    txOffset += Marshal.SizeOf(f.FieldType);
                }

                if (slaveInfo_simple.slaveCfg.VendId == 0x2BE)
                {
                    string str = slaveInfo_simple.revisionNo.ToString("X");
                    int subAxisCount = str.Substring(0, str.Length - 4).Replace("0", "").Length;

                    for (int i = 1; i < subAxisCount; i++)
                    {
                        int axisInPDOType = SafeNativeMethods.ecmSxCfg_GetMioProp(ElvaVia.WelredexSys.Motion.ID, axis + i, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errorCode);
                        // The struct type is re-selected only when this sub-axis's type differs
                        // from the first axis's type. Otherwise the arrays from the previous pass
                        // are reused.
                        if (axisInPDOType != slaveInfo_simple.axisInPDOType)
                        {
                            switch (axisInPDOType)
                            {
                                case 0:
                                    fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetFields(BindingFlags.Public | BindingFlags.Instance);
                                    propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType0).GetProperties();
                                    break;
                                case 1:
                                    fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetFields(BindingFlags.Public | BindingFlags.Instance);
                                    propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType1).GetProperties();
                                    break;
                                case 2:
                                    fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetFields(BindingFlags.Public | BindingFlags.Instance);
                                    propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType2).GetProperties();
                                    size = Marshal.SizeOf(typeof(SafeNativeMethods.TEcmInPDO_AxisType2));
                                    break;
                                case 3:
                                    fieldInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetFields(BindingFlags.Public | BindingFlags.Instance);
                                    propertyInfo = typeof(SafeNativeMethods.TEcmInPDO_AxisType3).GetProperties();
                                    break;
                            }
                        }
                        foreach (PropertyInfo p in propertyInfo)
                        {
                            EntryInfo entryInfo = new EntryInfo();
                            entryInfo.name = p.Name; entryInfo.size = Marshal.SizeOf(p.PropertyType);
                            entryInfo.bitLen = entryInfo.size * 8;
                            // The property entries of every sub-axis also carry the slave's
                            // starting txPdoOffset.
                            entryInfo.offset = slaveInfo_simple.txPdoOffset;
                            slaveInfo_simple.txPdoEntryList.Add(entryInfo);
                        }
                        txOffset = txOffset + slaveInfo_simple.txPdoEntryList[0].size;
                        foreach (FieldInfo f in fieldInfo)
                        {
                            EntryInfo entryInfo = new EntryInfo();
                            entryInfo.name = f.Name; entryInfo.size = Marshal.SizeOf(f.FieldType);
                            entryInfo.bitLen = entryInfo.size * 8;
                            entryInfo.offset = txOffset;
                            slaveInfo_simple.txPdoEntryList.Add(entryInfo);
                            txOffset += Marshal.SizeOf(f.FieldType);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                QualeRio.ucLogView.log.Add("GetSlaveInfo_Simple", "Get402TxPdoList", string.Format("{0} : {1}", slaveInfo_simple.name, ex), 0x6E, ElvaVia.LogLevel.CMD);
                return false;
            }
        }
        #endregion

        #region ## [RxPdo 리스트 얻기] ##

        /// <summary>
        /// Fills the RX entry list from the RxPdo children of the matched Device element and
        /// advances rxOffset by each entry's byte size. Errors are logged and reported as false,
        /// and the scan continues with the TX list.
        /// </summary>
        private bool GetRxPdoList(SlaveInfo_Simple slaveInfo_simple, XPathNavigator node)
        {
            try
            {
                string str = string.Empty;
                XPathNodeIterator pdoNode = node.Select("RxPdo");
                if (pdoNode.Count > 0)
                {
                    int number = 0;
                    // An out-of-range outPdoIndex falls back to the first PDO. For example, with 2
                    // RxPdo elements, an index of 2 becomes 0.
                    if (slaveInfo_simple.outPdoIndex >= pdoNode.Count)
                        slaveInfo_simple.outPdoIndex = 0;

                    while (pdoNode.MoveNext())
                    {
                        // PDOs with Fixed="true" are always taken. For axis type 1, a non-fixed
                        // PDO with an Index is taken only when its count among such PDOs equals
                        // outPdoIndex. For other axis types, a non-fixed PDO needs an Sm
                        // attribute.
                        if (pdoNode.Current.SelectSingleNode("./@Fixed") == null || !(pdoNode.Current.SelectSingleNode("./@Fixed").Value.Equals("true")))
                        {
                            if (slaveInfo_simple.axisType == 1)
                            {
                                if (pdoNode.Current.SelectSingleNode("./Index") != null)
                                    if (number++ != slaveInfo_simple.outPdoIndex) continue;
                            }
                            else
                            {
                                if (pdoNode.Current.SelectSingleNode("./@Sm") == null) continue;
                                if (pdoNode.Current.SelectSingleNode("./@Sm").Value == null) continue;
                            }
                        }

                        // Turns the XML hex notation into a C-style prefix, so "#x1600" becomes
                        // "x1600" and then "0x1600". When several PDOs are taken, the last one's
                        // index and name remain.
                        slaveInfo_simple.rxPdoIndex = pdoNode.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", "0x");
                        if (pdoNode.Current.SelectSingleNode("./Name") != null)
                            slaveInfo_simple.rxPdoName = pdoNode.Current.SelectSingleNode("./Name").Value;

                        XPathNodeIterator iteratorEntry = pdoNode.Current.Select("Entry");
                        while (iteratorEntry.MoveNext())
                        {
                            EntryInfo entryInfo = new EntryInfo();
                            if (iteratorEntry.Current.SelectSingleNode("./Index") != null)
                            {
                                str = iteratorEntry.Current.SelectSingleNode("./Index").Value;
                                entryInfo.index = f.GetIntFromHexString(str);
                            }
                            if (iteratorEntry.Current.SelectSingleNode("./SubIndex") != null)
                            {
                                str = iteratorEntry.Current.SelectSingleNode("./SubIndex").Value;
                                entryInfo.subIndex = f.GetIntFromHexString(str);
                            }
                            if (iteratorEntry.Current.SelectSingleNode("./BitLen") != null)
                            {
                                str = iteratorEntry.Current.SelectSingleNode("./BitLen").Value;
                                entryInfo.bitLen = f.GetIntFromHexString(str);
                            }

                            // Byte size is the bit length shifted down, rounded toward zero.
                            // BitLen 16 gives 2, while BitLen 1 gives 0, so bit entries take no
                            // space and share the offset of the entry after them.
                            entryInfo.size = entryInfo.bitLen >> 3;

                            // Uses the class-wide counter rather than the slave's rxPdoOffset, so
                            // offsets are absolute across all slaves scanned so far.
                            entryInfo.offset = rxOffset;
                            rxOffset += entryInfo.size;
                            if (iteratorEntry.Current.SelectSingleNode("./Name") != null)
                                entryInfo.name = iteratorEntry.Current.SelectSingleNode("./Name").Value.Replace("#", "").Replace("x", "0x");

                            if (iteratorEntry.Current.SelectSingleNode("./DataType") != null)
                                entryInfo.dataType = iteratorEntry.Current.SelectSingleNode("./DataType").Value.Replace("#", "").Replace("x", "0x");

                            // rxPdoSize adds up the entries of every PDO taken for this slave.
                            slaveInfo_simple.rxPdoSize += entryInfo.size;
                            slaveInfo_simple.rxPdoEntryList.Add(entryInfo);
                        }

                        // For axis type 1, only the first PDO that passes the filter is used,
                        // whether it passed by being fixed or by its ordinal.
                        if (slaveInfo_simple.axisType == 1)
                            break;
                    }
                }
                else
                {
                    if (pdoNode.Current.SelectSingleNode("./Name") != null)
                        slaveInfo_simple.rxPdoIndex = pdoNode.Current.SelectSingleNode("./Name").Value;
                    // With no RxPdo elements, the entry list stays empty and the name is set to a
                    // placeholder text.
                    slaveInfo_simple.rxPdoName = "RxPDO is nothing";
                }
                return true;
            }
            catch (Exception ex)
            {
                QualeRio.ucLogView.log.Add("GetSlaveInfo_Simple", "GetPdoList", string.Format("{0} : {1}", slaveInfo_simple.name, ex), 0x6E, ElvaVia.LogLevel.CMD);
                return false;
            }
        }
        #endregion

        #region ## [TxPdo 리스트 얻기] ##

        /// <summary>
        /// Mirrors GetRxPdoList for TxPdo elements. It selects with inPdoIndex and advances
        /// txOffset, and it is used only for slaves that are not 402-profile.
        /// </summary>
        private bool GetTxPdoList(SlaveInfo_Simple slaveInfo_simple, XPathNavigator node)
        {
            try
            {
                string str = string.Empty;
                XPathNodeIterator pdoNode = node.Select("TxPdo");
                if (pdoNode.Count > 0)
                {
                    int number = 0;
                    // An out-of-range inPdoIndex falls back to 0, as on the RX side.
                    if (slaveInfo_simple.inPdoIndex >= pdoNode.Count)
                        slaveInfo_simple.inPdoIndex = 0;

                    while (pdoNode.MoveNext())
                    {
                        if (pdoNode.Current.SelectSingleNode("./@Fixed") == null || !(pdoNode.Current.SelectSingleNode("./@Fixed").Value.Equals("true")))
                        {   // 고정값이 true이면 항상 보여줌, 고정값 없으면 false로 판단
                            if (slaveInfo_simple.axisType == 1)
                            {
                                if (pdoNode.Current.SelectSingleNode("./Index") != null)
                                    if (number++ != slaveInfo_simple.inPdoIndex) continue;
                            }
                            else
                            {
                                if (pdoNode.Current.SelectSingleNode("./@Sm") == null) continue;
                                if (pdoNode.Current.SelectSingleNode("./@Sm").Value == null) continue;
                            }
                        }

                        slaveInfo_simple.txPdoIndex = pdoNode.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", "0x");
                        if (pdoNode.Current.SelectSingleNode("./Name") != null)
                            slaveInfo_simple.txPdoName = pdoNode.Current.SelectSingleNode("./Name").Value;

                        XPathNodeIterator iteratorEntry = pdoNode.Current.Select("Entry");
                        while (iteratorEntry.MoveNext())
                        {
                            EntryInfo entryInfo = new EntryInfo();
                            if (iteratorEntry.Current.SelectSingleNode("./Index") != null)
                            {
                                str = iteratorEntry.Current.SelectSingleNode("./Index").Value;
                                entryInfo.index = f.GetIntFromHexString(str);
                            }
                            if (iteratorEntry.Current.SelectSingleNode("./SubIndex") != null)
                            {
                                str = iteratorEntry.Current.SelectSingleNode("./SubIndex").Value;
                                entryInfo.subIndex = f.GetIntFromHexString(str);
                            }
                            if (iteratorEntry.Current.SelectSingleNode("./BitLen") != null)
                            {
                                str = iteratorEntry.Current.SelectSingleNode("./BitLen").Value;
                                entryInfo.bitLen = f.GetIntFromHexString(str);
                            }

                            // Sizes and offsets follow the same rules as the RX side: bits shifted
                            // to whole bytes, placed at the class-wide txOffset.
                            entryInfo.size = entryInfo.bitLen >> 3;

                            entryInfo.offset = txOffset;
                            txOffset += entryInfo.size;
                            if (iteratorEntry.Current.SelectSingleNode("./Name") != null)
                                entryInfo.name = iteratorEntry.Current.SelectSingleNode("./Name").Value.Replace("#", "").Replace("x", "0x");

                            if (iteratorEntry.Current.SelectSingleNode("./DataType") != null)
                                entryInfo.dataType = iteratorEntry.Current.SelectSingleNode("./DataType").Value.Replace("#", "").Replace("x", "0x");

                            slaveInfo_simple.txPdoSize += entryInfo.size;
                            slaveInfo_simple.txPdoEntryList.Add(entryInfo);
                        }

                        // Axis type 1 never reaches this method from GetSlaveInfoList, because
                        // such slaves go to GetTxPdoList_402.
                        if (slaveInfo_simple.axisType == 1) break;
                    }
                }
                else
                {
                    if (pdoNode.Current.SelectSingleNode("./Name") != null)
                        slaveInfo_simple.txPdoIndex = pdoNode.Current.SelectSingleNode("./Name").Value;
                    // With no TxPdo elements, the TX entry list stays empty and the name is set to
                    // a placeholder text.
                    slaveInfo_simple.txPdoName = "TxPDO is nothing";
                }
                return true;
            }
            catch (Exception ex)
            {
                QualeRio.ucLogView.log.Add("GetSlaveInfo_Simple", "GetPdoList", string.Format("{0} : {1}", slaveInfo_simple.name, ex), 0x6E, ElvaVia.LogLevel.CMD);
                return false;
            }
        }

        #endregion
    }
}

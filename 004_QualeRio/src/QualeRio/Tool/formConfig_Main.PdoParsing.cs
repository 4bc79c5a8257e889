/*
 * Reads the process-data and sync-manager descriptions of an EtherCAT slave from ESI XML through
 * XPath into a SlaveInfo, then turns them into that slave's sync-manager and FMMU configuration.
 * GetPdoList parses a plain slave's RxPdo and TxPdo elements into pdoInfo. GetPdoList_Module does
 * the same for each module element and collects the results in moduleInfos. GetSM fills smInfo
 * from the Sm elements, and SetupSM reads what GetSM and GetPdoList left in smInfo and pdoInfo, so
 * it must run after them. Each method logs its start and result and returns false instead of
 * throwing when something fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.XPath;

using ElvaVia;
using ElvaVia.EtherCAT;

namespace QualeRio.Tool
{
    public partial class formConfig_Main : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region ESI Parser

        /// <summary>
        /// Pdo List of Module
        /// </summary>
        private bool GetPdoList_Module(SlaveInfo slaveInfo, XPathNodeIterator nodes)
        {
            // Each node in nodes is one module element; its RxPdo and TxPdo children are parsed
            // into a new ModuleInfo, which is appended to moduleList only when the module has a
            // Name. Returns true when the loop finishes, false as soon as anything throws.
            try
            {
                Log.Add(new LogInfo("SCAN", "GetPdoList_Module", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                slaveInfo.isModule = true;
                // moduleCount is the number of module elements passed in, counted before the Name
                // check below, so it can be larger than the number of entries that end up in
                // moduleList.
                slaveInfo.moduleInfos.moduleCount = nodes.Count;
                string hex = string.Empty;
                ushort pdoLength;

                while (nodes.MoveNext())
                {
                    SafeNativeMethods.ModuleInfo modInfo = new SafeNativeMethods.ModuleInfo();

                    #region Type
                    if (nodes.Current.SelectSingleNode("./Type") != null)
                    {
                        modInfo.type = nodes.Current.SelectSingleNode("./Type").Value;
                        // ModuleIdent is read without a null check, so a Type element lacking that
                        // attribute throws and the method returns false through the catch.
                        string val = nodes.Current.SelectSingleNode("./Type/@ModuleIdent").Value;
                        modInfo.moduleIdent = (int)f.GetIntFromHexString(val);

                        // ModuleClass is optional; when it is absent moduleClass keeps its
                        // default.
                        if (nodes.Current.SelectSingleNode("./Type/@ModuleClass") != null) modInfo.moduleClass = nodes.Current.SelectSingleNode("./Type/@ModuleClass").Value;
                    }
                    #endregion

                    // A module without a Name child is skipped entirely: none of its PDOs are read
                    // and nothing is added to moduleList for it.
                    if (nodes.Current.SelectSingleNode("./Name") != null)
                    {
                        modInfo.name = nodes.Current.SelectSingleNode("./Name").Value;

                        #region RxPdo
                        // The Rx array is allocated at exactly the number of RxPdo elements, so
                        // the PDO index x never runs past its end.
                        XPathNodeIterator iterator = nodes.Current.Select("RxPdo");
                        modInfo.pdoList.RxNum = (ushort)iterator.Count;
                        modInfo.pdoList.Rx = new SafeNativeMethods.TPdoAttr[modInfo.pdoList.RxNum];
                        int x = 0;

                        while (iterator.MoveNext())
                        {
                            // Fixed and Mandatory become true only for the exact strings "1" or
                            // "true"; any other text gives false, and a missing attribute leaves
                            // the field as it was.
                            if (iterator.Current.SelectSingleNode("./@Fixed") != null) modInfo.pdoList.Rx[x].Fixed = (iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("true"));
                            if (iterator.Current.SelectSingleNode("./@Mandatory") != null) modInfo.pdoList.Rx[x].Mandatory = (iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("true"));

                            // Only PDOs carrying an Sm attribute are marked IsSm, and only those
                            // are added into RxLength further down.
                            if (iterator.Current.SelectSingleNode("./@Sm") != null)
                            {
                                modInfo.pdoList.Rx[x].IsSm = true;
                                modInfo.pdoList.Rx[x].SmIdx = (ushort)f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@Sm").Value);
                            }

                            if (iterator.Current.SelectSingleNode("./Index") != null)
                            {
                                hex = iterator.Current.SelectSingleNode("./Index").Value;
                                modInfo.pdoList.Rx[x].Index = (ushort)f.GetIntFromHexString(hex);
                            }

                            if (iterator.Current.SelectSingleNode("./Name") != null) modInfo.pdoList.Rx[x].Name = iterator.Current.SelectSingleNode("./Name").Value;

                            #region Exclude List
                            // Without Exclude children ExcludeNum is 0 and Excludes is left
                            // untouched; otherwise one value per Exclude element is stored, in
                            // document order.
                            if (iterator.Current.SelectSingleNode("./Exclude") == null) modInfo.pdoList.Rx[x].ExcludeNum = 0;
                            else
                            {
                                XPathNodeIterator excludeIterator = iterator.Current.Select("Exclude");
                                modInfo.pdoList.Rx[x].ExcludeNum = (ushort)excludeIterator.Count;
                                modInfo.pdoList.Rx[x].Excludes = new ushort[modInfo.pdoList.Rx[x].ExcludeNum];
                                int y = 0;

                                while (excludeIterator.MoveNext())
                                {
                                    hex = excludeIterator.Current.Value;
                                    modInfo.pdoList.Rx[x].Excludes[y++] = (ushort)f.GetIntFromHexString(hex);
                                }
                            }
                            #endregion

                            // LstIdx records this PDO's position in the Rx array.
                            modInfo.pdoList.Rx[x].LstIdx = (ushort)x;

                            #region Entry
                            XPathNodeIterator entryIterator = iterator.Current.Select("Entry");
                            ushort e = 0;
                            // Entry is sized to the number of Entry elements, so e always stays
                            // inside the array.
                            modInfo.pdoList.Rx[x].Entry = new SafeNativeMethods.TPdoEntryAttr[entryIterator.Count];

                            while (entryIterator.MoveNext())
                            {
                                if (entryIterator.Current.SelectSingleNode("./Index") != null)
                                {
                                    hex = entryIterator.Current.SelectSingleNode("./Index").Value;
                                    modInfo.pdoList.Rx[x].Entry[e].Index = (ushort)f.GetIntFromHexString(hex);
                                }

                                if (entryIterator.Current.SelectSingleNode("./SubIndex") != null)
                                {
                                    hex = entryIterator.Current.SelectSingleNode("./SubIndex").Value;
                                    modInfo.pdoList.Rx[x].Entry[e].SubIndex = (ushort)f.GetIntFromHexString(hex);
                                }

                                if (entryIterator.Current.SelectSingleNode("./BitLen") != null)
                                {
                                    hex = entryIterator.Current.SelectSingleNode("./BitLen").Value;
                                    modInfo.pdoList.Rx[x].Entry[e].BitLen = (ushort)f.GetIntFromHexString(hex);
                                }

                                if (entryIterator.Current.SelectSingleNode("./Name") != null) modInfo.pdoList.Rx[x].Entry[e].Name = entryIterator.Current.SelectSingleNode("./Name").Value;

                                if (entryIterator.Current.SelectSingleNode("./DataType") != null) modInfo.pdoList.Rx[x].Entry[e].DataType = entryIterator.Current.SelectSingleNode("./DataType").Value;

                                #region PDO Object Type
                                // Size accumulates the BitLen of every entry, giving the PDO's
                                // width in bits; an entry without a BitLen child adds whatever
                                // BitLen already holds.
                                modInfo.pdoList.Rx[x].Size += modInfo.pdoList.Rx[x].Entry[e].BitLen;
                                #endregion

                                e++;
                                // NumEntry is only assigned inside this loop, so a PDO with no
                                // Entry children never sets it here.
                                modInfo.pdoList.Rx[x].NumEntry = e;
                            }
                            #endregion

                            // With Entry already sized to the entry count, this leaves its length
                            // unchanged whenever every entry was read.
                            Array.Resize(ref modInfo.pdoList.Rx[x].Entry, modInfo.pdoList.Rx[x].NumEntry);

                            // Example: two Sm-bound PDOs of 16 and 20 bits leave RxLength at 36,
                            // still in bits, before the conversion below.
                            if (modInfo.pdoList.Rx[x].IsSm) modInfo.pdoList.RxLength += modInfo.pdoList.Rx[x].Size;

                            x++;
                        }

                        // Converts the bit total to whole bytes, rounding up: 36 bits gives 36 >>
                        // 3 = 4, and 36 & 7 = 4 is non-zero, so RxLength becomes 5; 32 bits gives
                        // exactly 4.
                        pdoLength = modInfo.pdoList.RxLength;
                        modInfo.pdoList.RxLength = (ushort)(pdoLength >> 3);
                        modInfo.pdoList.RxLength += (ushort)((pdoLength & 7) > 0 ? 1 : 0);
                        #endregion

                        #region TxPdo
                        // TxPdo elements go through the same steps as RxPdo above, filling Tx,
                        // TxNum and TxLength.
                        iterator = nodes.Current.Select("TxPdo");
                        modInfo.pdoList.TxNum = (ushort)iterator.Count;
                        modInfo.pdoList.Tx = new SafeNativeMethods.TPdoAttr[modInfo.pdoList.TxNum];
                        x = 0;

                        while (iterator.MoveNext())
                        {
                            if (iterator.Current.SelectSingleNode("./@Fixed") != null) modInfo.pdoList.Tx[x].Fixed = (iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("true"));
                            if (iterator.Current.SelectSingleNode("./@Mandatory") != null) modInfo.pdoList.Tx[x].Mandatory = (iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("true"));

                            if (iterator.Current.SelectSingleNode("./@Sm") != null)
                            {
                                modInfo.pdoList.Tx[x].IsSm = true;
                                modInfo.pdoList.Tx[x].SmIdx = (ushort)f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@Sm").Value);
                            }

                            if (iterator.Current.SelectSingleNode("./Index") != null)
                            {
                                hex = iterator.Current.SelectSingleNode("./Index").Value;
                                modInfo.pdoList.Tx[x].Index = (ushort)f.GetIntFromHexString(hex);
                            }

                            if (iterator.Current.SelectSingleNode("./Name") != null) modInfo.pdoList.Tx[x].Name = iterator.Current.SelectSingleNode("./Name").Value;

                            #region Exclude List
                            if (iterator.Current.SelectSingleNode("./Exclude") == null) modInfo.pdoList.Tx[x].ExcludeNum = 0;
                            else
                            {
                                XPathNodeIterator excludeIterator = iterator.Current.Select("Exclude");
                                modInfo.pdoList.Tx[x].ExcludeNum = (ushort)excludeIterator.Count;
                                modInfo.pdoList.Tx[x].Excludes = new ushort[modInfo.pdoList.Tx[x].ExcludeNum];
                                int y = 0;

                                while (excludeIterator.MoveNext())
                                {
                                    hex = excludeIterator.Current.Value;
                                    modInfo.pdoList.Tx[x].Excludes[y++] = (ushort)f.GetIntFromHexString(hex);
                                }
                            }
                            #endregion

                            modInfo.pdoList.Tx[x].LstIdx = (ushort)x;

                            #region Entry
                            XPathNodeIterator entryIterator = iterator.Current.Select("Entry");
                            ushort e = 0;
                            modInfo.pdoList.Tx[x].Entry = new SafeNativeMethods.TPdoEntryAttr[entryIterator.Count];

                            while (entryIterator.MoveNext())
                            {
                                if (e == 32) errorCode = 0;

                                if (entryIterator.Current.SelectSingleNode("./Index") != null)
                                {
                                    hex = entryIterator.Current.SelectSingleNode("./Index").Value;
                                    modInfo.pdoList.Tx[x].Entry[e].Index = (ushort)f.GetIntFromHexString(hex);
                                }

                                if (entryIterator.Current.SelectSingleNode("./SubIndex") != null)
                                {
                                    hex = entryIterator.Current.SelectSingleNode("./SubIndex").Value;
                                    modInfo.pdoList.Tx[x].Entry[e].SubIndex = (ushort)f.GetIntFromHexString(hex);
                                }

                                if (entryIterator.Current.SelectSingleNode("./BitLen") != null)
                                {
                                    hex = entryIterator.Current.SelectSingleNode("./BitLen").Value;
                                    modInfo.pdoList.Tx[x].Entry[e].BitLen = (ushort)f.GetIntFromHexString(hex);
                                }

                                if (entryIterator.Current.SelectSingleNode("./Name") != null) modInfo.pdoList.Tx[x].Entry[e].Name = entryIterator.Current.SelectSingleNode("./Name").Value;

                                if (entryIterator.Current.SelectSingleNode("./DataType") != null) modInfo.pdoList.Tx[x].Entry[e].DataType = entryIterator.Current.SelectSingleNode("./DataType").Value;

                                #region PDO Object Type
                                modInfo.pdoList.Tx[x].Size += modInfo.pdoList.Tx[x].Entry[e].BitLen;
                                #endregion

                                e++;
                                modInfo.pdoList.Tx[x].NumEntry = e;
                            }
                            #endregion

                            Array.Resize(ref modInfo.pdoList.Tx[x].Entry, modInfo.pdoList.Tx[x].NumEntry);

                            if (modInfo.pdoList.Tx[x].IsSm) modInfo.pdoList.TxLength += modInfo.pdoList.Tx[x].Size;

                            x++;
                        }

                        // Same bit-to-byte rounding as RxLength: 9 bits gives 1 + 1 = 2 bytes.
                        pdoLength = modInfo.pdoList.TxLength;
                        modInfo.pdoList.TxLength = (ushort)(pdoLength >> 3);
                        modInfo.pdoList.TxLength += (ushort)((pdoLength & 7) > 0 ? 1 : 0);
                        #endregion

                        // Rx and Tx were allocated at RxNum and TxNum, so these resizes keep their
                        // lengths.
                        Array.Resize(ref modInfo.pdoList.Rx, modInfo.pdoList.RxNum);
                        Array.Resize(ref modInfo.pdoList.Tx, modInfo.pdoList.TxNum);

                        // moduleList only receives modules that reached this point, in document
                        // order.
                        slaveInfo.moduleInfos.moduleList.Add(modInfo);
                    }
                }

                Log.Add(new LogInfo("SCAN", "GetPdoList_Module", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception ex)
            {
                // An exception in any module abandons the rest; modules already added stay in
                // moduleList and isModule stays true.
                Log.Add(new LogInfo("SCAN", "GetPdoList_Module", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Pdo List of Slave
        /// </summary>
        private bool GetPdoList(SlaveInfo slaveInfo, XPathNavigator node)
        {
            // Parses node's RxPdo and TxPdo children directly into slaveInfo.pdoInfo, writing into
            // the Rx and Tx arrays already held there and trimming them at the end. Returns true
            // only when at least one Rx or Tx PDO exists, so a slave with no PDOs gives false just
            // as a failure does; the log lines tell the two apart.
            try
            {
                Log.Add(new LogInfo("SCAN", "GetPdoList", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

                XPathNodeIterator iterator = node.Select("RxPdo");
                // RxNum is taken from the element count before parsing and is the length Rx is
                // trimmed to at the end.
                slaveInfo.pdoInfo.RxNum = (ushort)iterator.Count;
                int x = 0;
                string hex = string.Empty;
                ushort pdoLength;

                /// RxPDO/[PDO mapping] in ESI File
                /// Master -> Slave
                while (iterator.MoveNext())
                {
                    // Writes at indexes 0 to 31 go into Rx as it stands; from the 33rd PDO on, the
                    // array grows by one slot per PDO so that index x exists.
                    if (x > 31) Array.Resize(ref slaveInfo.pdoInfo.Rx, x + 1);
                    // Fixed and Mandatory are true only for "1" or "true"; a missing attribute
                    // leaves the value already in Rx[x].
                    if (iterator.Current.SelectSingleNode("./@Fixed") != null) slaveInfo.pdoInfo.Rx[x].Fixed = (iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("true"));
                    if (iterator.Current.SelectSingleNode("./@Mandatory") != null) slaveInfo.pdoInfo.Rx[x].Mandatory = (iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("true"));

                    // The Sm attribute both marks the PDO as bound to a sync manager and gives
                    // SmIdx, which SetupSM later matches against sync-manager positions.
                    if (iterator.Current.SelectSingleNode("./@Sm") != null)
                    {
                        slaveInfo.pdoInfo.Rx[x].IsSm = true;
                        slaveInfo.pdoInfo.Rx[x].SmIdx = (ushort)f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@Sm").Value);
                    }

                    if (iterator.Current.SelectSingleNode("./Index") != null)
                    {
                        hex = iterator.Current.SelectSingleNode("./Index").Value;
                        slaveInfo.pdoInfo.Rx[x].Index = (ushort)f.GetIntFromHexString(hex);
                    }

                    if (iterator.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Rx[x].Name = iterator.Current.SelectSingleNode("./Name").Value;

                    #region Exclude List
                    // Without Exclude children ExcludeNum is set to 0 and Excludes is not touched;
                    // otherwise each Exclude element's value is stored in order.
                    if (iterator.Current.SelectSingleNode("./Exclude") == null) slaveInfo.pdoInfo.Rx[x].ExcludeNum = 0;
                    else
                    {
                        XPathNodeIterator excludeIterator = iterator.Current.Select("Exclude");
                        slaveInfo.pdoInfo.Rx[x].ExcludeNum = (ushort)excludeIterator.Count;
                        slaveInfo.pdoInfo.Rx[x].Excludes = new ushort[slaveInfo.pdoInfo.Rx[x].ExcludeNum];
                        int y = 0;

                        while (excludeIterator.MoveNext())
                        {
                            hex = excludeIterator.Current.Value;
                            slaveInfo.pdoInfo.Rx[x].Excludes[y++] = (ushort)f.GetIntFromHexString(hex);
                        }
                    }
                    #endregion

                    slaveInfo.pdoInfo.Rx[x].LstIdx = (ushort)x;

                    #region Entry
                    XPathNodeIterator entryIterator = iterator.Current.Select("Entry");
                    ushort e = 0;
                    // Entry starts with 32 slots whatever the real count, grows one slot at a time
                    // past the 32nd entry, and is trimmed to NumEntry after the loop.
                    slaveInfo.pdoInfo.Rx[x].Entry = new SafeNativeMethods.TPdoEntryAttr[32];

                    while (entryIterator.MoveNext())
                    {
                        if (e > 31) Array.Resize(ref slaveInfo.pdoInfo.Rx[x].Entry, e + 1);

                        if (entryIterator.Current.SelectSingleNode("./Index") != null)
                        {
                            hex = entryIterator.Current.SelectSingleNode("./Index").Value;
                            slaveInfo.pdoInfo.Rx[x].Entry[e].Index = (ushort)f.GetIntFromHexString(hex);
                        }

                        if (entryIterator.Current.SelectSingleNode("./SubIndex") != null)
                        {
                            hex = entryIterator.Current.SelectSingleNode("./SubIndex").Value;
                            slaveInfo.pdoInfo.Rx[x].Entry[e].SubIndex = (ushort)f.GetIntFromHexString(hex);
                        }

                        if (entryIterator.Current.SelectSingleNode("./BitLen") != null)
                        {
                            hex = entryIterator.Current.SelectSingleNode("./BitLen").Value;
                            slaveInfo.pdoInfo.Rx[x].Entry[e].BitLen = (ushort)f.GetIntFromHexString(hex);
                        }

                        if (entryIterator.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Rx[x].Entry[e].Name = entryIterator.Current.SelectSingleNode("./Name").Value;

                        if (entryIterator.Current.SelectSingleNode("./DataType") != null) slaveInfo.pdoInfo.Rx[x].Entry[e].DataType = entryIterator.Current.SelectSingleNode("./DataType").Value;

                        #region PDO Object Type
                        // BitLen is added onto the value already in Rx[x].Size, so Size is a bit
                        // count.
                        slaveInfo.pdoInfo.Rx[x].Size += slaveInfo.pdoInfo.Rx[x].Entry[e].BitLen;
                        #endregion

                        e++;
                        slaveInfo.pdoInfo.Rx[x].NumEntry = e;
                    }
                    #endregion

                    // Example: a PDO with 3 entries ends with an Entry array of length 3 instead
                    // of 32.
                    Array.Resize(ref slaveInfo.pdoInfo.Rx[x].Entry, slaveInfo.pdoInfo.Rx[x].NumEntry);

                    // Only Sm-bound PDOs add into RxLength, and they add onto the value already
                    // stored in pdoInfo.RxLength.
                    if (slaveInfo.pdoInfo.Rx[x].IsSm) slaveInfo.pdoInfo.RxLength += slaveInfo.pdoInfo.Rx[x].Size;

                    x++;
                }

                // Rounds the bit total up to bytes: 12 bits gives 12 >> 3 = 1 plus 1 for the 4
                // leftover bits, so 2 bytes.
                pdoLength = slaveInfo.pdoInfo.RxLength;
                slaveInfo.pdoInfo.RxLength = (ushort)(pdoLength >> 3);
                slaveInfo.pdoInfo.RxLength += (ushort)((pdoLength & 7) > 0 ? 1 : 0); // 1byte = 8bit       

                /// TxPDO/[PDO mapping] in ESI File
                /// Slave -> Master
                iterator = node.Select("TxPdo");
                // TxNum is counted before parsing and is the length Tx is trimmed to at the end.
                slaveInfo.pdoInfo.TxNum = (ushort)iterator.Count;
                x = 0;

                while (iterator.MoveNext())
                {
                    // Same growth rule as Rx: indexes past 31 are created one slot at a time.
                    if (x > 31) Array.Resize(ref slaveInfo.pdoInfo.Tx, x + 1);
                    if (iterator.Current.SelectSingleNode("./@Fixed") != null) slaveInfo.pdoInfo.Tx[x].Fixed = (iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Fixed").Value.Equals("true"));
                    if (iterator.Current.SelectSingleNode("./@Mandatory") != null) slaveInfo.pdoInfo.Tx[x].Mandatory = (iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || iterator.Current.SelectSingleNode("./@Mandatory").Value.Equals("true"));

                    if (iterator.Current.SelectSingleNode("./@Sm") != null)
                    {
                        slaveInfo.pdoInfo.Tx[x].IsSm = true;
                        slaveInfo.pdoInfo.Tx[x].SmIdx = (ushort)f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@Sm").Value);
                    }

                    if (iterator.Current.SelectSingleNode("./Index") != null)
                    {
                        hex = iterator.Current.SelectSingleNode("./Index").Value;
                        slaveInfo.pdoInfo.Tx[x].Index = (ushort)f.GetIntFromHexString(hex);
                    }

                    if (iterator.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Tx[x].Name = iterator.Current.SelectSingleNode("./Name").Value;

                    #region Exclude List
                    if (iterator.Current.SelectSingleNode("./Exclude") == null) slaveInfo.pdoInfo.Tx[x].ExcludeNum = 0;
                    else
                    {
                        XPathNodeIterator excludeIterator = iterator.Current.Select("Exclude");
                        slaveInfo.pdoInfo.Tx[x].ExcludeNum = (ushort)excludeIterator.Count;
                        slaveInfo.pdoInfo.Tx[x].Excludes = new ushort[slaveInfo.pdoInfo.Tx[x].ExcludeNum];
                        int y = 0;

                        while (excludeIterator.MoveNext())
                        {
                            hex = excludeIterator.Current.Value;
                            slaveInfo.pdoInfo.Tx[x].Excludes[y++] = (ushort)f.GetIntFromHexString(hex);
                        }
                    }
                    #endregion

                    slaveInfo.pdoInfo.Tx[x].LstIdx = (ushort)x;

                    #region Entry
                    XPathNodeIterator entryIterator = iterator.Current.Select("Entry");
                    ushort e = 0;
                    // Same 32-slot start, growth past the 32nd entry and trim afterwards as for Rx
                    // entries.
                    slaveInfo.pdoInfo.Tx[x].Entry = new SafeNativeMethods.TPdoEntryAttr[32];

                    while (entryIterator.MoveNext())
                    {
                        if (e > 31) Array.Resize<SafeNativeMethods.TPdoEntryAttr>(ref slaveInfo.pdoInfo.Tx[x].Entry, e + 1);

                        if (entryIterator.Current.SelectSingleNode("./Index") != null)
                        {
                            hex = entryIterator.Current.SelectSingleNode("./Index").Value;
                            slaveInfo.pdoInfo.Tx[x].Entry[e].Index = (ushort)f.GetIntFromHexString(hex);
                        }

                        if (entryIterator.Current.SelectSingleNode("./SubIndex") != null)
                        {
                            hex = entryIterator.Current.SelectSingleNode("./SubIndex").Value;
                            slaveInfo.pdoInfo.Tx[x].Entry[e].SubIndex = (ushort)f.GetIntFromHexString(hex);
                        }

                        if (entryIterator.Current.SelectSingleNode("./BitLen") != null)
                        {
                            hex = entryIterator.Current.SelectSingleNode("./BitLen").Value;
                            slaveInfo.pdoInfo.Tx[x].Entry[e].BitLen = (ushort)f.GetIntFromHexString(hex);
                        }

                        if (entryIterator.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Tx[x].Entry[e].Name = entryIterator.Current.SelectSingleNode("./Name").Value;

                        if (entryIterator.Current.SelectSingleNode("./DataType") != null) slaveInfo.pdoInfo.Tx[x].Entry[e].DataType = entryIterator.Current.SelectSingleNode("./DataType").Value;

                        #region PDO Object Type
                        slaveInfo.pdoInfo.Tx[x].Size += slaveInfo.pdoInfo.Tx[x].Entry[e].BitLen;
                        #endregion

                        e++;
                        slaveInfo.pdoInfo.Tx[x].NumEntry = e;
                    }
                    #endregion

                    Array.Resize(ref slaveInfo.pdoInfo.Tx[x].Entry, slaveInfo.pdoInfo.Tx[x].NumEntry);

                    // Only Sm-bound Tx PDOs add into TxLength.
                    if (slaveInfo.pdoInfo.Tx[x].IsSm) slaveInfo.pdoInfo.TxLength += slaveInfo.pdoInfo.Tx[x].Size;

                    x++;
                }

                // Same rounding up from bits to bytes as for RxLength.
                pdoLength = slaveInfo.pdoInfo.TxLength;
                slaveInfo.pdoInfo.TxLength = (ushort)(pdoLength >> 3);
                slaveInfo.pdoInfo.TxLength += (ushort)((pdoLength & 7) > 0 ? 1 : 0);

                // Trims Rx and Tx to the parsed counts, so later loops over them, such as those in
                // SetupSM, see only PDOs from this node; with no RxPdo elements Rx ends up empty.
                Array.Resize(ref slaveInfo.pdoInfo.Rx, slaveInfo.pdoInfo.RxNum);
                Array.Resize(ref slaveInfo.pdoInfo.Tx, slaveInfo.pdoInfo.TxNum);

                Log.Add(new LogInfo("SCAN", "GetPdoList", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return (slaveInfo.pdoInfo.RxNum > 0 || slaveInfo.pdoInfo.TxNum > 0);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SCAN", "GetPdoList", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Get SM List
        /// </summary>
        private bool GetSM(SlaveInfo slaveInfo, XPathNavigator node)
        {
            // The start log runs before the try, so an exception while logging here is not caught
            // by this method.
            Log.Add(new LogInfo("SCAN", "GetSM", $"Start | netID : {net}, slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

            XPathNodeIterator iterator = node.Select("Sm");
            int e = 0;
            string hex = string.Empty;
            // num is the Sm element count capped at 4, matching the early return at e == 4 below.
            slaveInfo.smInfo.num = (ushort)iterator.Count;
            if (slaveInfo.smInfo.num > 4) slaveInfo.smInfo.num = 4;

            string hexa;
            // 0xff means no mailbox sync manager of that direction; it stays when no MBoxOut or
            // MBoxIn element is found.
            slaveInfo.slaveCfg.SmIdx_OutMbx = 0xff;
            slaveInfo.slaveCfg.SmIdx_InMbx = 0xff;

            try
            {
                while (iterator.MoveNext())
                {
                    // The element's text, such as MBoxOut or Inputs, names the sync-manager type
                    // and is parsed into TS below.
                    hexa = iterator.Current.Value;

                    // A fifth Sm element ends the method with true before it is read, which also
                    // skips the success log.
                    if (e == 4) return true;
                    // Size attributes are optional; a missing one leaves that Attr field
                    // unchanged.
                    if (iterator.Current.SelectSingleNode("./@MinSize") != null) slaveInfo.smInfo.Attr[e].MinSize = (ushort)f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@MinSize").Value);
                    if (iterator.Current.SelectSingleNode("./@MaxSize") != null) slaveInfo.smInfo.Attr[e].MaxSize = (ushort)f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@MaxSize").Value);
                    if (iterator.Current.SelectSingleNode("./@DefaultSize") != null) slaveInfo.smInfo.Attr[e].DefaultSize = (ushort)f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@DefaultSize").Value);

                    if (iterator.Current.SelectSingleNode("./@StartAddress") != null)
                    {
                        hex = iterator.Current.SelectSingleNode("./@StartAddress").Value;
                        slaveInfo.smInfo.Attr[e].StartAddress = (ushort)f.GetIntFromHexString(hex);
                    }

                    if (iterator.Current.SelectSingleNode("./@ControlByte") != null)
                    {
                        hex = iterator.Current.SelectSingleNode("./@ControlByte").Value;
                        slaveInfo.smInfo.Attr[e].ControlByte = (ushort)f.GetIntFromHexString(hex);
                    }

                    // Enable and OpOnly are true only when f.GetIntFromHexString returns 1 for the
                    // attribute value; any other value gives false.
                    if (iterator.Current.SelectSingleNode("./@Enable") != null) slaveInfo.smInfo.Attr[e].Enable = (f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@Enable").Value) == 1) ? true : false;
                    if (iterator.Current.SelectSingleNode("./@OpOnly") != null) slaveInfo.smInfo.Attr[e].OpOnly = (f.GetIntFromHexString(iterator.Current.SelectSingleNode("./@OpOnly").Value) == 1) ? true : false;

                    // Enum.Parse throws on text that is not a TS member name; the catch then
                    // returns false, and the Attr entries already filled stay.
                    slaveInfo.smInfo.Attr[e].Type = (ushort)(TS)Enum.Parse(typeof(TS), hexa);

                    // Mailbox types store this sync manager's position; Outputs and Inputs only
                    // increment numOut and numIn, which this method does not reset first.
                    switch (hexa)
                    {
                        case "MBoxOut":
                            slaveInfo.slaveCfg.SmIdx_OutMbx = (uint)(byte)e;
                            break;

                        case "MBoxIn":
                            slaveInfo.slaveCfg.SmIdx_InMbx = (uint)(byte)e;
                            break;

                        case "Outputs":
                            slaveInfo.smInfo.numOut++;
                            break;

                        case "Inputs":
                            slaveInfo.smInfo.numIn++;
                            break;
                    }

                    e++;
                    iterator.Current.MoveToParent();
                }

                Log.Add(new LogInfo("SCAN", "GetSM", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SCAN", "GetSM", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Setup SyncManager
        /// </summary>
        public bool SetupSM(SlaveInfo slaveInfo)
        {
            // For each of the smInfo.num sync managers, recomputes the size of process-data ones
            // from the PDOs mapped onto them, adds an FMMU entry for each one that gets a non-zero
            // size, and copies every sync manager into slaveCfg.SM. It reads pdoInfo only, not the
            // module PDO lists.
            try
            {
                Log.Add(new LogInfo("SCAN", "SetupSM", $"Start | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));

                bool flag = false;
                // FMMU numbering restarts at 0 on each call, so a repeated call rebuilds the
                // entries from the first slot.
                slaveInfo.fmmuInfo.num = 0;

                for (int x = 0; x < slaveInfo.smInfo.num; x++)
                {
                    // flag marks that this sync manager got a non-zero process-data size and
                    // therefore needs an FMMU.
                    flag = false;
                    switch ((TS)slaveInfo.smInfo.Attr[x].Type)
                    {
                        case TS.Outputs:
                            int outSize = 0;
                            // An Outputs sync manager is sized from the Rx PDOs bound to this
                            // position (IsSm and SmIdx == x); example: Rx PDOs of 16 and 8 bits on
                            // SM 2 give outSize 24.
                            foreach (SafeNativeMethods.TPdoAttr i in slaveInfo.pdoInfo.Rx)
                            {
                                if (i.IsSm && i.SmIdx == x) outSize += i.Size;
                            }

                            if (outSize > 0)
                            {
                                // 24 bits gives 3 bytes; 20 bits gives 2 + 1 = 3. When outSize is
                                // 0 the DefaultSize read from the ESI is kept and no FMMU is made.
                                slaveInfo.smInfo.Attr[x].DefaultSize = (ushort)(outSize >> 3);
                                slaveInfo.smInfo.Attr[x].DefaultSize += (ushort)((outSize & 7) > 0 ? 1 : 0);
                                flag = true;

                                ushort txLoc = 0;
                                foreach (SafeNativeMethods.TPdoAttr i in slaveInfo.pdoInfo.Rx)
                                {
                                    if (i.IsSm)
                                    {
                                        txLoc = i.SmIdx;
                                        break;
                                    }
                                }
                            }
                            break;

                        case TS.Inputs:
                            int inSize = 0;
                            // An Inputs sync manager is sized the same way from the Tx PDOs bound
                            // to this position.
                            foreach (SafeNativeMethods.TPdoAttr i in slaveInfo.pdoInfo.Tx)
                            {
                                if (i.IsSm && i.SmIdx == x) inSize += i.Size;
                            }

                            if (inSize > 0)
                            {
                                // Same rounding up to whole bytes as for outputs; a zero inSize
                                // keeps the ESI DefaultSize.
                                slaveInfo.smInfo.Attr[x].DefaultSize = (ushort)(inSize >> 3);
                                slaveInfo.smInfo.Attr[x].DefaultSize += (ushort)((inSize & 7) > 0 ? 1 : 0);
                                flag = true;

                                ushort rxLoc = 0;
                                foreach (SafeNativeMethods.TPdoAttr i in slaveInfo.pdoInfo.Tx)
                                {
                                    if (i.IsSm)
                                    {
                                        rxLoc = i.SmIdx;
                                        break;
                                    }
                                }
                            }
                            break;
                    }

                    if (flag)
                    {
                        // The new FMMU takes the next free slot; its length is the sync manager's
                        // byte size, it covers whole bytes from logical bit 0 to bit 7, and it
                        // starts at the sync manager's physical start address.
                        int index = slaveInfo.fmmuInfo.num;
                        slaveInfo.slaveCfg.FMMU[index].Len = (ushort)slaveInfo.smInfo.Attr[x].DefaultSize;
                        slaveInfo.slaveCfg.FMMU[index].LStaBit = 0;
                        slaveInfo.slaveCfg.FMMU[index].LStopBit = 7;
                        slaveInfo.slaveCfg.FMMU[index].StaPAddr = (ushort)slaveInfo.smInfo.Attr[x].StartAddress;
                        slaveInfo.slaveCfg.FMMU[index].PStaBit = 0;
                        // The FMMU is activated only when the sync manager's Enable flag is set.
                        slaveInfo.slaveCfg.FMMU[index].Activate = (byte)(slaveInfo.smInfo.Attr[x].Enable ? 1 : 0);

                        // The FMMU type is chosen from the numeric sync-manager Type: 0 gives 2, 1
                        // gives 1, and any other value leaves FMMU Type as it was.
                        switch (slaveInfo.smInfo.Attr[x].Type)
                        {
                            case 0:
                                slaveInfo.slaveCfg.FMMU[index].Type = 2;
                                // Writes to fmmuInfo.Attr are guarded by its length, so an FMMU
                                // beyond its end is still written to slaveCfg.FMMU but gets no
                                // Attr record.
                                if (slaveInfo.fmmuInfo.Attr.Length > index) slaveInfo.fmmuInfo.Attr[index].Type = 2;
                                break;

                            case 1:
                                slaveInfo.slaveCfg.FMMU[index].Type = 1;
                                if (slaveInfo.fmmuInfo.Attr.Length > index) slaveInfo.fmmuInfo.Attr[index].Type = 1;
                                break;
                        }

                        // Sm records which sync manager this FMMU serves; num then moves to the
                        // next free FMMU slot.
                        if (slaveInfo.fmmuInfo.Attr.Length > index) slaveInfo.fmmuInfo.Attr[index].Sm = (short)x;
                        slaveInfo.fmmuInfo.num++;
                    }

                    // Every sync manager, mailbox ones included, is copied. Process-data ones use
                    // the recomputed DefaultSize, the others use the ESI value, and the control
                    // byte keeps only its low eight bits.
                    slaveInfo.slaveCfg.SM[x].Len = (ushort)slaveInfo.smInfo.Attr[x].DefaultSize;
                    slaveInfo.slaveCfg.SM[x].StaAddr = (ushort)slaveInfo.smInfo.Attr[x].StartAddress;
                    slaveInfo.slaveCfg.SM[x].CtlByte = (byte)slaveInfo.smInfo.Attr[x].ControlByte;
                    slaveInfo.slaveCfg.SM[x].ActByte = (byte)(slaveInfo.smInfo.Attr[x].Enable ? 1 : 0);
                }

                // NumSM equals the number of sync managers written by the loop above.
                slaveInfo.slaveCfg.NumSM = (uint)(byte)slaveInfo.smInfo.num;
                Log.Add(new LogInfo("SCAN", "SetupSM", $"Success | slaveIndex : {slaveInfo.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SCAN", "SetupSM", $"Failed | {slaveInfo.Index} : {ex}"));
                return false;
            }
        }
        #endregion
    }
}

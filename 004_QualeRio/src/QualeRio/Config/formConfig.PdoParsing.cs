/*
 * Reads slot, module, PDO and sync-manager descriptions from XML through XPath navigators and
 * writes them into the caller's SlaveInfo. GetSM fills smInfo from up to four Sm elements and
 * records which positions hold the mailboxes. GetPdoList fills pdoInfo from RxPdo and TxPdo
 * children. GetPdoList_Module builds one ModuleInfo with its own PDO lists per Module element.
 * GetSlot fills slotInfos from Slot elements. Each PDO's Size is the sum of its entries' BitLen,
 * and only PDOs carrying an Sm attribute add to the list's RxLength or TxLength, which is then
 * turned into bytes. Every method catches any exception, logs it with the slave's NodeName and
 * returns false, leaving whatever it had already written in place.
 */
#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices.ComTypes;
using ElvaVia;
using ElvaVia.EtherCAT;

#endregion Using

namespace QualeRio.Config
{

    public partial class formConfig : DockContent
    {
        #region Private Field

        #region Parsing Xml
        /// <summary>
        /// ( supplement ) : 給 Slave  的  Slot - Auto Master / Auto Slave
        /// </summary>
        /// <param name="slaveInfo"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool GetSlot(SlaveInfo slaveInfo, XPathNavigator node)
        {
            // Starts true and is set false only in the catch, so a false return can still leave
            // slots appended before the failure in slotList.
            bool bFlag = true;
            try
            {
                IntPtr BuiModeName = IntPtr.Zero;

                // Direct Slot children of node; they are walked only after the two increment
                // attributes on node itself are read.
                XPathNodeIterator nodeSlot = node.Select("Slot");

                string dataString = String.Empty;
                // SlotPdoIncrement and its exist flag are written only when the attribute is on
                // node; otherwise both keep whatever slotInfos already held, and the flag is how
                // later code tells the cases apart.
                if (node.SelectSingleNode("./@SlotPdoIncrement") != null)
                {
                    dataString = node.SelectSingleNode("./@SlotPdoIncrement").Value;
                    slaveInfo.slotInfos.SlotPdoIncrement = f.GetIntFromHexString(dataString);
                    slaveInfo.slotInfos.isSlotPdoIncrementExist = true;
                }
                
                // Same pattern for SlotIndexIncrement, with its own flag.
                if (node.SelectSingleNode("./@SlotIndexIncrement") != null)
                {
                    dataString = node.SelectSingleNode("./@SlotIndexIncrement").Value;
                    slaveInfo.slotInfos.SlotIndexIncrement = f.GetIntFromHexString(dataString);
                    slaveInfo.slotInfos.IsSlotIndexIncrementExist = true;
                }
               

                // One SlotInfo is built and appended per Slot element, in document order.
                while (nodeSlot.MoveNext())
                {
                    // A fresh SlotInfo for each slot; any field whose XML source is missing keeps
                    // the value it gets from this construction.
                    SafeNativeMethods.SlotInfo pResult = new SafeNativeMethods.SlotInfo();

                    // MinInstances and MaxInstances are read independently, so a slot may carry
                    // either, both or neither, and each value goes through GetIntFromHexString.
                    if (nodeSlot.Current.SelectSingleNode("./@MinInstances") != null) pResult.minInstances = f.GetIntFromHexString(nodeSlot.Current.SelectSingleNode("./@MinInstances").Value);
                    if (nodeSlot.Current.SelectSingleNode("./@MaxInstances") != null) pResult.maxInstances = f.GetIntFromHexString(nodeSlot.Current.SelectSingleNode("./@MaxInstances").Value);
                    

                    // The Value of an element navigator is its text content, so the Name element's
                    // text becomes the slot name.
                    if (nodeSlot.Current.SelectSingleNode("./Name") != null) pResult.name = nodeSlot.Current.SelectSingleNode("./Name").Value.ToString();
                    // isMoudleClassExist is set when at least one ModuleClass exists; for each
                    // ModuleClass the text of its first Class child is added, and a ModuleClass
                    // with no Class child makes SelectSingleNode return null so .Value throws into
                    // the catch.
                    if (nodeSlot.Current.SelectSingleNode("./ModuleClass") != null)
                    {
                        XPathNodeIterator moduleClassNode = nodeSlot.Current.Select("ModuleClass");
                        pResult.isMoudleClassExist = true;
                        while (moduleClassNode.MoveNext())
                            pResult.moduleClass.Add(moduleClassNode.Current.SelectSingleNode("Class").Value.ToString());
                    }
                    // Each ModuleIdent child's text is added as a string, with no numeric
                    // conversion, in document order.
                    if (nodeSlot.Current.SelectSingleNode("./ModuleIdent") != null)
                    {
                        XPathNodeIterator moduleIdentNodes = nodeSlot.Current.Select("ModuleIdent");
                        while (moduleIdentNodes.MoveNext())
                            pResult.moduleIdent.Add(moduleIdentNodes.Current.Value.ToString());
                    }
                    // This path matches the Default attribute of the first ModuleIdent that
                    // carries one, so with several ModuleIdent children only that first Default
                    // becomes defaultVal.
                    if (nodeSlot.Current.SelectSingleNode("./ModuleIdent/@Default") != null)
                    {
                        dataString = nodeSlot.Current.SelectSingleNode("./ModuleIdent/@Default").Value;
                        pResult.defaultVal = f.GetIntFromHexString(dataString);
                    }

                    // Appended only after every read for this slot has succeeded; a throw partway
                    // through leaves the half-filled slot out of the list.
                    slaveInfo.slotInfos.slotList.Add(pResult);

                }
            }
            catch (Exception ex) { bFlag = false; ucLogView.log.Add(this.Text, "GetAlias", string.Format("{0} : {1}", slaveInfo.NodeName, ex), 110, LogLevel.CMD); }

            return bFlag;
        }

        /// <summary>
        /// ( supplement ) : 給 SlotAutoMaster_InitCmds 用的
        /// </summary>
        /// <param name="slaveInfo"></param>
        /// <param name="nodeModule"></param>
        /// <returns></returns>
        private bool GetPdoList_Module(SlaveInfo slaveInfo, XPathNodeIterator nodeModule)
        {
            // Same flag pattern as GetSlot: false only when the catch runs, with modules added
            // before the throw still in moduleList.
            bool bFlag = true;

            try
            {
                // Set before any parsing, so isModule is true even when the method later returns
                // false. The moduleCount below is the iterator's Count, taken before MoveNext, so
                // it counts every Module element, including any skipped later for lacking a Name.
                slaveInfo.isModule = true;
                //===========================================計算 Module 的 個數=========================
                slaveInfo.moduleInfos.moduleCount = nodeModule.Count;


                string dataString = string.Empty;
                //===========================================去抓取 Sm , RxPdo TxPdo 個數是多少=========================
                while (nodeModule.MoveNext())
                {
                    // One ModuleInfo per Module element; it reaches moduleList only inside the
                    // Name branch further down.
                    SafeNativeMethods.ModuleInfo pResult = new SafeNativeMethods.ModuleInfo();

                    // Both PDO arrays start with 16 slots that the Rx and Tx loops write into by
                    // position; they are trimmed to the real counts after both loops.
                    pResult.pdoList.Rx = new SafeNativeMethods.TPdoAttr[16];
                    pResult.pdoList.Tx = new SafeNativeMethods.TPdoAttr[16];
                    #region Module info
                    // An optional Type element supplies the type text, a ModuleIdent attribute and
                    // an optional ModuleClass attribute.
                    if (nodeModule.Current.SelectSingleNode("./Type") != null)
                    {
                        pResult.type = nodeModule.Current.SelectSingleNode("./Type").Value;
                        
                        // Within a present Type, ModuleIdent is read without a null check: if the
                        // attribute is missing, .Value is called on null and the catch ends the
                        // whole method with false.
                        string strProductCode = nodeModule.Current.SelectSingleNode("./Type/@ModuleIdent").Value;
                        pResult.moduleIdent = f.GetIntFromHexString(strProductCode);

                        if (nodeModule.Current.SelectSingleNode("./Type/@ModuleClass") != null)
                            pResult.moduleClass = nodeModule.Current.SelectSingleNode("./Type/@ModuleClass").Value;
                    }

                    // All PDO parsing and the add to moduleList sit inside this Name check, so a
                    // Module without a Name element contributes nothing beyond being counted.
                    if (nodeModule.Current.SelectSingleNode("./Name") != null)
                    {
                        pResult.name = nodeModule.Current.SelectSingleNode("./Name").Value;
                        
                        #region RxPdo
                        // Direct RxPdo children of this module; their count becomes RxNum before
                        // the loop, while rxNum is the write position into Rx.
                        XPathNodeIterator nodeRxPdoList = nodeModule.Current.Select("RxPdo");
                        
                        pResult.pdoList.RxNum = (ushort)nodeRxPdoList.Count;
                        int rxNum = 0;
                        while (nodeRxPdoList.MoveNext())
                        {
                            #region MappingPdo
                            // Fixed becomes true only for the exact text "1" or "true"; other text
                            // such as "True" or "0" gives false, and a missing attribute leaves
                            // the field untouched.
                            if (nodeRxPdoList.Current.SelectSingleNode("./@Fixed") != null)
                                pResult.pdoList.Rx[rxNum].Fixed = nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("true");

                            // Mandatory follows the same "1" or "true" rule as Fixed.
                            if (nodeRxPdoList.Current.SelectSingleNode("./@Mandatory") != null)
                                pResult.pdoList.Rx[rxNum].Mandatory = nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");

                            // An Sm attribute marks the PDO as assigned and stores its sync
                            // manager number; only PDOs marked here add to RxLength after their
                            // entries are read.
                            if (nodeRxPdoList.Current.SelectSingleNode("./@Sm") != null)
                            {
                                pResult.pdoList.Rx[rxNum].IsSm = true;
                                pResult.pdoList.Rx[rxNum].SmIdx = (ushort)f.GetIntFromHexString(nodeRxPdoList.Current.SelectSingleNode("./@Sm").Value);
                            }


                            // Index goes through GetIntFromHexString and is cast to ushort, which
                            // keeps only the low 16 bits of a larger result.
                            if (nodeRxPdoList.Current.SelectSingleNode("./Index") != null)
                            {
                                dataString = nodeRxPdoList.Current.SelectSingleNode("./Index").Value;
                                pResult.pdoList.Rx[rxNum].Index = (ushort)f.GetIntFromHexString(dataString);
                            }

                            if (nodeRxPdoList.Current.SelectSingleNode("./Name") != null)
                                pResult.pdoList.Rx[rxNum].Name = nodeRxPdoList.Current.SelectSingleNode("./Name").Value;

                            // With no Exclude children ExcludeNum is 0 and Excludes is not
                            // assigned; otherwise Excludes is sized to the Exclude count and
                            // filled in order.
                            if (nodeRxPdoList.Current.SelectSingleNode("./Exclude") == null)
                            {
                                pResult.pdoList.Rx[rxNum].ExcludeNum = 0;
                            }
                            else
                            {
                                XPathNodeIterator nodeExClude = nodeRxPdoList.Current.Select("Exclude");
                                pResult.pdoList.Rx[rxNum].ExcludeNum = (ushort)nodeExClude.Count;
                                pResult.pdoList.Rx[rxNum].Excludes = new ushort[pResult.pdoList.Rx[rxNum].ExcludeNum];

                                // j moves through Excludes in step with the iterator, which yields
                                // exactly Count nodes, so j ends equal to ExcludeNum.
                                int j = 0;
                                while (nodeExClude.MoveNext())
                                {
                                    dataString = nodeExClude.Current.Value;
                                    pResult.pdoList.Rx[rxNum].Excludes[j++] = (ushort)f.GetIntFromHexString(dataString);
                                }
                            }
                            #endregion MappingPdo

                            // LstIdx is the PDO's zero-based position among this module's RxPdo
                            // elements.
                            pResult.pdoList.Rx[rxNum].LstIdx = (ushort)rxNum;

                            #region PdoEntry

                            // Entries are written into a 64-slot buffer and trimmed to NumEntry
                            // once the loop ends.
                            XPathNodeIterator nodeRxEntry = nodeRxPdoList.Current.Select("Entry");
                            ushort RxEntryNum = 0;

                            pResult.pdoList.Rx[rxNum].Entry = new SafeNativeMethods.TPdoEntryAttr[64];
                            while (nodeRxEntry.MoveNext())
                            {
                                // Each entry field is read independently; a missing child leaves
                                // that field as the freshly allocated buffer element had it.
                                if (nodeRxEntry.Current.SelectSingleNode("./Index") != null)
                                {
                                    dataString = nodeRxEntry.Current.SelectSingleNode("./Index").Value;
                                    pResult.pdoList.Rx[rxNum].Entry[RxEntryNum].Index = (ushort)f.GetIntFromHexString(dataString);
                                }

                                if (nodeRxEntry.Current.SelectSingleNode("./SubIndex") != null)
                                {
                                    dataString = nodeRxEntry.Current.SelectSingleNode("./SubIndex").Value;
                                    pResult.pdoList.Rx[rxNum].Entry[RxEntryNum].SubIndex = (ushort)f.GetIntFromHexString(dataString);
                                }

                                if (nodeRxEntry.Current.SelectSingleNode("./BitLen") != null)
                                {
                                    dataString = nodeRxEntry.Current.SelectSingleNode("./BitLen").Value;
                                    pResult.pdoList.Rx[rxNum].Entry[RxEntryNum].BitLen = (ushort)f.GetIntFromHexString(dataString);
                                }

                                if (nodeRxEntry.Current.SelectSingleNode("./Name") != null)
                                    pResult.pdoList.Rx[rxNum].Entry[RxEntryNum].Name = nodeRxEntry.Current.SelectSingleNode("./Name").Value;

                                if (nodeRxEntry.Current.SelectSingleNode("./DataType") != null)
                                    pResult.pdoList.Rx[rxNum].Entry[RxEntryNum].DataType = nodeRxEntry.Current.SelectSingleNode("./DataType").Value;

                                // Size sums BitLen over the entries in bits, so entries of 16, 16
                                // and 8 bits give a Size of 40.
                                pResult.pdoList.Rx[rxNum].Size += pResult.pdoList.Rx[rxNum].Entry[RxEntryNum].BitLen;

                                // NumEntry is rewritten after every entry, so it always equals the
                                // count read so far; a PDO with no Entry children never has it
                                // written here.
                                RxEntryNum++;
                                pResult.pdoList.Rx[rxNum].NumEntry = RxEntryNum;
                            }
                            // Array.Resize keeps the leading elements, so the buffer shrinks to
                            // exactly the entries read; three entries leave an Entry array of
                            // length 3.
                            Array.Resize(ref pResult.pdoList.Rx[rxNum].Entry, pResult.pdoList.Rx[rxNum].NumEntry);
                            #endregion PdoEntry


                            // Only Sm-marked PDOs add their bit Size here: two marked PDOs of 40
                            // and 24 bits plus an unmarked one of 32 bits give 64, which the
                            // rounding below turns into 8 bytes.
                            if (pResult.pdoList.Rx[rxNum].IsSm)
                            {
                                //====== in PDO Size 純作為計算用的 外的到底有多少
                                pResult.pdoList.RxLength += pResult.pdoList.Rx[rxNum].Size;
                            }

                            // Advances the write position for the next RxPdo; after the loop it
                            // equals RxNum.
                            rxNum++;

                        } //  while (nodeRxPdoList.MoveNext())

                        // Bit-to-byte step: the IsSm PDO sizes summed above are in bits. Adding 7
                        // first rounds a partial byte up.
                        pResult.pdoList.RxLength = (ushort)(pResult.pdoList.RxLength + 7);
                        // The shift then keeps whole bytes, so 20 bits gives 3 and 64 bits gives 8.
                        pResult.pdoList.RxLength = (ushort)(pResult.pdoList.RxLength >> 3);     // + 1 允許不足補 0

                        #endregion

                        #region TxPdo
                        // The Rx iterator variable and counter are reused for TxPdo; rxNum is
                        // reset to 0 so Tx writes start at index 0, and each step below mirrors
                        // its Rx counterpart.
                        nodeRxPdoList = nodeModule.Current.Select("TxPdo");
                        pResult.pdoList.TxNum = (ushort)nodeRxPdoList.Count;
                        rxNum = 0;
                        while (nodeRxPdoList.MoveNext())
                        {
                            #region MappingPdo
                            // Fixed on a TxPdo follows the same "1" or "true" rule as on RxPdo.
                            if (nodeRxPdoList.Current.SelectSingleNode("./@Fixed") != null)
                                pResult.pdoList.Tx[rxNum].Fixed = nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("true");

                            if (nodeRxPdoList.Current.SelectSingleNode("./@Mandatory") != null)
                                pResult.pdoList.Tx[rxNum].Mandatory = nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");

                            // An Sm attribute marks the TxPdo as assigned, so its Size will count
                            // toward TxLength.
                            if (nodeRxPdoList.Current.SelectSingleNode("./@Sm") != null)
                            {
                                pResult.pdoList.Tx[rxNum].IsSm = true;
                                pResult.pdoList.Tx[rxNum].SmIdx = (ushort)f.GetIntFromHexString(nodeRxPdoList.Current.SelectSingleNode("./@Sm").Value);
                            }

                            if (nodeRxPdoList.Current.SelectSingleNode("./Index") != null)
                            {
                                dataString = nodeRxPdoList.Current.SelectSingleNode("./Index").Value;
                                pResult.pdoList.Tx[rxNum].Index = (ushort)f.GetIntFromHexString(dataString);
                            }

                            if (nodeRxPdoList.Current.SelectSingleNode("./Name") != null)
                                pResult.pdoList.Tx[rxNum].Name = nodeRxPdoList.Current.SelectSingleNode("./Name").Value;

                            // Exclude handling matches the Rx loop: no children gives ExcludeNum
                            // 0, otherwise an array filled in document order.
                            if (nodeRxPdoList.Current.SelectSingleNode("./Exclude") == null)
                            {
                                pResult.pdoList.Tx[rxNum].ExcludeNum = 0;
                            }
                            else
                            {
                                XPathNodeIterator nodeExClude = nodeRxPdoList.Current.Select("Exclude");
                                pResult.pdoList.Tx[rxNum].ExcludeNum = (ushort)nodeExClude.Count;
                                pResult.pdoList.Tx[rxNum].Excludes = new ushort[pResult.pdoList.Tx[rxNum].ExcludeNum];

                                int j = 0;
                                while (nodeExClude.MoveNext())
                                {
                                    dataString = nodeExClude.Current.Value;
                                    pResult.pdoList.Tx[rxNum].Excludes[j++] = (ushort)f.GetIntFromHexString(dataString);
                                }
                                
                            }
                            #endregion

                            // LstIdx is the position among this module's TxPdo elements, counted
                            // from 0.
                            pResult.pdoList.Tx[rxNum].LstIdx = (ushort)rxNum;

                            #region PdoEntry

                            // Tx entries also go into a 64-slot buffer that is trimmed to NumEntry
                            // after the loop.
                            XPathNodeIterator nodeTxEntry = nodeRxPdoList.Current.Select("Entry");

                            ushort TxEntryNum = 0;
                            pResult.pdoList.Tx[rxNum].Entry = new SafeNativeMethods.TPdoEntryAttr[64];
                            while (nodeTxEntry.MoveNext())
                            {
                                if (TxEntryNum == 32)
                                {
                                    errorCode = 0;
                                }

                                if (nodeTxEntry.Current.SelectSingleNode("./Index") != null)
                                {
                                    dataString = nodeTxEntry.Current.SelectSingleNode("./Index").Value;
                                    pResult.pdoList.Tx[rxNum].Entry[TxEntryNum].Index = (ushort)f.GetIntFromHexString(dataString);
                                }

                                if (nodeTxEntry.Current.SelectSingleNode("./SubIndex") != null)
                                {
                                    dataString = nodeTxEntry.Current.SelectSingleNode("./SubIndex").Value;
                                    pResult.pdoList.Tx[rxNum].Entry[TxEntryNum].SubIndex = (ushort)f.GetIntFromHexString(dataString);
                                }

                                if (nodeTxEntry.Current.SelectSingleNode("./BitLen") != null)
                                {
                                    dataString = nodeTxEntry.Current.SelectSingleNode("./BitLen").Value;
                                    pResult.pdoList.Tx[rxNum].Entry[TxEntryNum].BitLen = (ushort)f.GetIntFromHexString(dataString);
                                }

                                if (nodeTxEntry.Current.SelectSingleNode("./Name") != null)
                                    pResult.pdoList.Tx[rxNum].Entry[TxEntryNum].Name = nodeTxEntry.Current.SelectSingleNode("./Name").Value;

                                if (nodeTxEntry.Current.SelectSingleNode("./DataType") != null)
                                    pResult.pdoList.Tx[rxNum].Entry[TxEntryNum].DataType = nodeTxEntry.Current.SelectSingleNode("./DataType").Value;

                                // Tx Size is the bit sum of the entries' BitLen, read the same way
                                // as for Rx.
                                pResult.pdoList.Tx[rxNum].Size += pResult.pdoList.Tx[rxNum].Entry[TxEntryNum].BitLen;

                                TxEntryNum++;
                                pResult.pdoList.Tx[rxNum].NumEntry = TxEntryNum;
                            }
                            // Trims the Tx entry buffer to the entries actually read, keeping them
                            // in order.
                            Array.Resize(ref pResult.pdoList.Tx[rxNum].Entry, pResult.pdoList.Tx[rxNum].NumEntry);

                            #endregion



                            // Only Sm-marked TxPdos add to TxLength, whose bit total is rounded up
                            // to bytes below.
                            if (pResult.pdoList.Tx[rxNum].IsSm)
                            {
                                //====== in PDO Size 純作為計算用的 外的到底有多少
                                pResult.pdoList.TxLength += pResult.pdoList.Tx[rxNum].Size;
                            }

                            rxNum++;

                        } //  while (nodeRxPdoList.MoveNext())

                        // Bit-to-byte conversion: adding 7 first rounds a partial byte up, so 20
                        // bits gives 3 and 16 bits gives 2, as in the Rx block.
                        pResult.pdoList.TxLength = (ushort)(pResult.pdoList.TxLength + 7);
                        pResult.pdoList.TxLength = (ushort)(pResult.pdoList.TxLength >> 3);     // + 1 允許不足補 0

                        #endregion


                        // Trims Rx and Tx from their 16 starting slots to RxNum and TxNum, keeping
                        // the leading elements; a module with 3 RxPdos and 2 TxPdos ends with
                        // arrays of length 3 and 2.
                        Array.Resize(ref pResult.pdoList.Rx, pResult.pdoList.RxNum);
                        Array.Resize(ref pResult.pdoList.Tx, pResult.pdoList.TxNum);

                        // The module is added only after both lists are complete, so a throw
                        // earlier leaves it out while modules already added stay.
                        slaveInfo.moduleInfos.moduleList.Add(pResult);
                    }
                    #endregion
                }
            }
            catch (Exception ex) { bFlag = false; ucLogView.log.Add(this.Text, "GetPdoList_Module", string.Format("{0} : {1}", slaveInfo.NodeName, ex), 110, LogLevel.CMD); }

            return bFlag;
        }
        /// <summary>
        /// Parses the RxPdo and TxPdo children of node straight into slaveInfo.pdoInfo, writing
        /// into the Rx and Tx arrays it already holds and growing them past index 31 when needed;
        /// the per-PDO steps match GetPdoList_Module.
        /// </summary>
        private bool GetPdoList(SlaveInfo slaveInfo, XPathNavigator node, bool isScan = true)
        {
            bool bFlag = true;

            try
            {
                XPathNodeIterator nodeRxPdoList = node.Select("RxPdo");
                // RxNum is the RxPdo count, fixed before the loop and used for the final trim of
                // Rx.
                slaveInfo.pdoInfo.RxNum = (ushort)nodeRxPdoList.Count;
                int rxNum = 0;
                string dataString = string.Empty;

                while (nodeRxPdoList.MoveNext())
                {
                    // Indexes 0 to 31 are written into Rx as it arrives; from 32 on the array
                    // grows by one element per PDO, so 34 RxPdos resize it to 33 and then 34
                    // before the writes at 32 and 33.
                    if (rxNum > 31)
                    {
                        Array.Resize(ref slaveInfo.pdoInfo.Rx, rxNum + 1);
                    }
                    #region MappingPdo
                    // Fixed is true only for the exact text "1" or "true", as in the module
                    // parser.
                    if (nodeRxPdoList.Current.SelectSingleNode("./@Fixed") != null)
                        slaveInfo.pdoInfo.Rx[rxNum].Fixed = nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("true");

                    if (nodeRxPdoList.Current.SelectSingleNode("./@Mandatory") != null)
                        slaveInfo.pdoInfo.Rx[rxNum].Mandatory = nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");

                    // An Sm attribute marks this PDO as assigned and stores the sync manager
                    // number; only marked PDOs add to RxLength.
                    if (nodeRxPdoList.Current.SelectSingleNode("./@Sm") != null)
                    {
                        slaveInfo.pdoInfo.Rx[rxNum].IsSm = true;
                        slaveInfo.pdoInfo.Rx[rxNum].SmIdx = (ushort)f.GetIntFromHexString(nodeRxPdoList.Current.SelectSingleNode("./@Sm").Value);
                    }

                    if (nodeRxPdoList.Current.SelectSingleNode("./Index") != null)
                    {
                        dataString = nodeRxPdoList.Current.SelectSingleNode("./Index").Value;
                        slaveInfo.pdoInfo.Rx[rxNum].Index = (ushort)f.GetIntFromHexString(dataString);
                    }

                    if (nodeRxPdoList.Current.SelectSingleNode("./Name") != null)
                        slaveInfo.pdoInfo.Rx[rxNum].Name = nodeRxPdoList.Current.SelectSingleNode("./Name").Value;

                    // No Exclude children gives ExcludeNum 0; otherwise Excludes is a new array
                    // sized to the count and filled in document order.
                    if (nodeRxPdoList.Current.SelectSingleNode("./Exclude") == null)
                    {
                        slaveInfo.pdoInfo.Rx[rxNum].ExcludeNum = 0;
                    }
                    else
                    {
                        XPathNodeIterator nodeExClude = nodeRxPdoList.Current.Select("Exclude");
                        slaveInfo.pdoInfo.Rx[rxNum].ExcludeNum = (ushort)nodeExClude.Count;
                        slaveInfo.pdoInfo.Rx[rxNum].Excludes = new ushort[slaveInfo.pdoInfo.Rx[rxNum].ExcludeNum];
                        int j = 0;
                        while (nodeExClude.MoveNext())
                        {
                            dataString = nodeExClude.Current.Value;
                            slaveInfo.pdoInfo.Rx[rxNum].Excludes[j++] = (ushort)f.GetIntFromHexString(dataString);
                        }
                    }
                    #endregion MappingPdo

                    // LstIdx is the zero-based position among node's RxPdo elements.
                    slaveInfo.pdoInfo.Rx[rxNum].LstIdx = (ushort)rxNum;

                    #region PdoEntry

                    XPathNodeIterator nodeRxEntry = nodeRxPdoList.Current.Select("Entry");
                    ushort RxEntryNum = 0;

                    // Each PDO gets a fresh 32-slot entry buffer, replacing any Entry array the
                    // element held before.
                    slaveInfo.pdoInfo.Rx[rxNum].Entry = new SafeNativeMethods.TPdoEntryAttr[32];
                    while (nodeRxEntry.MoveNext())
                    {
                        // Grows the buffer one slot at a time once 32 entries are in, so the 33rd
                        // entry, at index 32, first resizes it to 33.
                        if (RxEntryNum > 31)
                        {
                            Array.Resize(ref slaveInfo.pdoInfo.Rx[rxNum].Entry, RxEntryNum + 1);
                        }

                        if (nodeRxEntry.Current.SelectSingleNode("./Index") != null)
                        {
                            dataString = nodeRxEntry.Current.SelectSingleNode("./Index").Value;
                            slaveInfo.pdoInfo.Rx[rxNum].Entry[RxEntryNum].Index = (ushort)f.GetIntFromHexString(dataString);
                        }

                        if (nodeRxEntry.Current.SelectSingleNode("./SubIndex") != null)
                        {
                            dataString = nodeRxEntry.Current.SelectSingleNode("./SubIndex").Value;
                            slaveInfo.pdoInfo.Rx[rxNum].Entry[RxEntryNum].SubIndex = (ushort)f.GetIntFromHexString(dataString);
                        }

                        if (nodeRxEntry.Current.SelectSingleNode("./BitLen") != null)
                        {
                            dataString = nodeRxEntry.Current.SelectSingleNode("./BitLen").Value;
                            slaveInfo.pdoInfo.Rx[rxNum].Entry[RxEntryNum].BitLen = (ushort)f.GetIntFromHexString(dataString);
                        }

                        if (nodeRxEntry.Current.SelectSingleNode("./Name") != null)
                            slaveInfo.pdoInfo.Rx[rxNum].Entry[RxEntryNum].Name = nodeRxEntry.Current.SelectSingleNode("./Name").Value;

                        if (nodeRxEntry.Current.SelectSingleNode("./DataType") != null)
                            slaveInfo.pdoInfo.Rx[rxNum].Entry[RxEntryNum].DataType = nodeRxEntry.Current.SelectSingleNode("./DataType").Value;

                        // Adds the entry's BitLen to the PDO's bit Size; BitLen values of 8, 8 and
                        // 16 add 32 to it.
                        slaveInfo.pdoInfo.Rx[rxNum].Size += slaveInfo.pdoInfo.Rx[rxNum].Entry[RxEntryNum].BitLen;

                        RxEntryNum++;
                        slaveInfo.pdoInfo.Rx[rxNum].NumEntry = RxEntryNum;
                    }
                    // Shrinks the buffer to NumEntry, so unused slots from the 32 are dropped and
                    // the entries stay in order.
                    Array.Resize(ref slaveInfo.pdoInfo.Rx[rxNum].Entry, slaveInfo.pdoInfo.Rx[rxNum].NumEntry);
                    #endregion PdoEntry


                    // Only Sm-marked RxPdos add their bit Size to RxLength before the byte
                    // rounding.
                    if (slaveInfo.pdoInfo.Rx[rxNum].IsSm)
                    {
                        //====== in PDO Size 純作為計算用的 外的到底有多少
                        slaveInfo.pdoInfo.RxLength += slaveInfo.pdoInfo.Rx[rxNum].Size;
                    }

                    rxNum++;

                } //  while (nodeRxPdoList.MoveNext())

                // Turns the summed bit count of Sm-assigned RxPdos into bytes. Adding 7 first
                // rounds a partial byte up.
                slaveInfo.pdoInfo.RxLength = (ushort)(slaveInfo.pdoInfo.RxLength + 7);
                // The shift keeps whole bytes, so 20 bits gives 3 and 64 bits gives 8.
                slaveInfo.pdoInfo.RxLength = (ushort)(slaveInfo.pdoInfo.RxLength >> 3);     // + 1 允許不足補 0




                // Reuses the iterator variable and resets rxNum for TxPdo; TxNum is the TxPdo
                // count used for the final trim.
                nodeRxPdoList = node.Select("TxPdo");
                slaveInfo.pdoInfo.TxNum = (ushort)nodeRxPdoList.Count;
                rxNum = 0;
                while (nodeRxPdoList.MoveNext())
                {
                    // Same growth rule as for Rx: from index 32 on, Tx gains one element per PDO.
                    if (rxNum > 31)
                    {
                        Array.Resize(ref slaveInfo.pdoInfo.Tx, rxNum + 1);
                    }
                    #region MappingPdo
                    // Fixed and Mandatory on a TxPdo use the same "1" or "true" rule.
                    if (nodeRxPdoList.Current.SelectSingleNode("./@Fixed") != null)
                        slaveInfo.pdoInfo.Tx[rxNum].Fixed = nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Fixed").Value.Equals("true");

                    if (nodeRxPdoList.Current.SelectSingleNode("./@Mandatory") != null)
                        slaveInfo.pdoInfo.Tx[rxNum].Mandatory = nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || nodeRxPdoList.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");

                    // An Sm attribute marks the TxPdo as assigned, so its Size goes into TxLength.
                    if (nodeRxPdoList.Current.SelectSingleNode("./@Sm") != null)
                    {
                        slaveInfo.pdoInfo.Tx[rxNum].IsSm = true;
                        slaveInfo.pdoInfo.Tx[rxNum].SmIdx = (ushort)f.GetIntFromHexString(nodeRxPdoList.Current.SelectSingleNode("./@Sm").Value);
                    }

                    if (nodeRxPdoList.Current.SelectSingleNode("./Index") != null)
                    {
                        dataString = nodeRxPdoList.Current.SelectSingleNode("./Index").Value;
                        slaveInfo.pdoInfo.Tx[rxNum].Index = (ushort)f.GetIntFromHexString(dataString);
                    }


                    if (nodeRxPdoList.Current.SelectSingleNode("./Name") != null)
                        slaveInfo.pdoInfo.Tx[rxNum].Name = nodeRxPdoList.Current.SelectSingleNode("./Name").Value;

                    // Exclude handling matches the Rx loop, with the same zero count when none
                    // exist.
                    if (nodeRxPdoList.Current.SelectSingleNode("./Exclude") == null)
                    {
                        slaveInfo.pdoInfo.Tx[rxNum].ExcludeNum = 0;
                    }
                    else
                    {
                        XPathNodeIterator nodeExClude = nodeRxPdoList.Current.Select("Exclude");
                        slaveInfo.pdoInfo.Tx[rxNum].ExcludeNum = (ushort)nodeExClude.Count;
                        slaveInfo.pdoInfo.Tx[rxNum].Excludes = new ushort[slaveInfo.pdoInfo.Tx[rxNum].ExcludeNum];
                        int j = 0;
                        while (nodeExClude.MoveNext())
                        {
                            dataString = nodeExClude.Current.Value;
                            slaveInfo.pdoInfo.Tx[rxNum].Excludes[j++] = (ushort)f.GetIntFromHexString(dataString);
                        }
                    }
                    #endregion MappingPdo

                    // LstIdx is the position among node's TxPdo elements, counted from 0.
                    slaveInfo.pdoInfo.Tx[rxNum].LstIdx = (ushort)rxNum;

                    #region PdoEntry

                    XPathNodeIterator nodeTxEntry = nodeRxPdoList.Current.Select("Entry");

                    ushort TxEntryNum = 0;
                    // Fresh 32-slot entry buffer per TxPdo, grown past 31 and trimmed after the
                    // loop.
                    slaveInfo.pdoInfo.Tx[rxNum].Entry = new SafeNativeMethods.TPdoEntryAttr[32];
                    while (nodeTxEntry.MoveNext())
                    {
                        // One extra slot per entry beyond the 32nd, as in the Rx entry loop.
                        if (TxEntryNum > 31)
                        {
                            Array.Resize(ref slaveInfo.pdoInfo.Tx[rxNum].Entry, TxEntryNum + 1);
                        }

                        if (nodeTxEntry.Current.SelectSingleNode("./Index") != null)
                        {
                            dataString = nodeTxEntry.Current.SelectSingleNode("./Index").Value;
                            slaveInfo.pdoInfo.Tx[rxNum].Entry[TxEntryNum].Index = (ushort)f.GetIntFromHexString(dataString);
                        }

                        if (nodeTxEntry.Current.SelectSingleNode("./SubIndex") != null)
                        {
                            dataString = nodeTxEntry.Current.SelectSingleNode("./SubIndex").Value;
                            slaveInfo.pdoInfo.Tx[rxNum].Entry[TxEntryNum].SubIndex = (ushort)f.GetIntFromHexString(dataString);
                        }

                        // BitLen is converted inline here but ends the same as in the Rx loop: a
                        // ushort cast of the GetIntFromHexString result.
                        if (nodeTxEntry.Current.SelectSingleNode("./BitLen") != null)
                            slaveInfo.pdoInfo.Tx[rxNum].Entry[TxEntryNum].BitLen = (ushort)f.GetIntFromHexString(nodeTxEntry.Current.SelectSingleNode("./BitLen").Value);

                        if (nodeTxEntry.Current.SelectSingleNode("./Name") != null)
                            slaveInfo.pdoInfo.Tx[rxNum].Entry[TxEntryNum].Name = nodeTxEntry.Current.SelectSingleNode("./Name").Value;

                        if (nodeTxEntry.Current.SelectSingleNode("./DataType") != null)
                            slaveInfo.pdoInfo.Tx[rxNum].Entry[TxEntryNum].DataType = nodeTxEntry.Current.SelectSingleNode("./DataType").Value;

                        // Adds this entry's bits to the TxPdo's Size.
                        slaveInfo.pdoInfo.Tx[rxNum].Size += slaveInfo.pdoInfo.Tx[rxNum].Entry[TxEntryNum].BitLen;

                        TxEntryNum++;
                        slaveInfo.pdoInfo.Tx[rxNum].NumEntry = TxEntryNum;
                    }
                    // Trims the Tx entry array to NumEntry, keeping the leading entries.
                    Array.Resize(ref slaveInfo.pdoInfo.Tx[rxNum].Entry, slaveInfo.pdoInfo.Tx[rxNum].NumEntry);

                    #endregion



                    // Only Sm-marked TxPdos add their bit Size to TxLength.
                    if (slaveInfo.pdoInfo.Tx[rxNum].IsSm)
                    {
                        //====== in PDO Size 純作為計算用的 外的到底有多少
                        slaveInfo.pdoInfo.TxLength += slaveInfo.pdoInfo.Tx[rxNum].Size;
                    }

                    rxNum++;

                } //  while (nodeRxPdoList.MoveNext())

                // Turns the summed Tx bit count into bytes. Adding 7 first rounds a partial byte up.
                slaveInfo.pdoInfo.TxLength = (ushort)(slaveInfo.pdoInfo.TxLength + 7);
                // The shift keeps whole bytes, so 20 bits gives 3 and 64 bits gives 8, as in Rx.
                // Same rounding as the Rx path above.
                slaveInfo.pdoInfo.TxLength = (ushort)(slaveInfo.pdoInfo.TxLength >> 3);     // + 1 允許不足補 0

                // Trims both arrays to the counted PDOs; with 3 RxPdos written into a 32-slot Rx,
                // Rx ends with length 3.
                Array.Resize(ref slaveInfo.pdoInfo.Rx, slaveInfo.pdoInfo.RxNum);
                Array.Resize(ref slaveInfo.pdoInfo.Tx, slaveInfo.pdoInfo.TxNum);
            }
            catch (Exception ex) { bFlag = false; ucLogView.log.Add(this.Text, "GetPdoList", string.Format("{0} : {1}", slaveInfo.NodeName, ex), 110, LogLevel.CMD); }

            return bFlag;
        }


        #endregion Parsing Xml

        /// <summary>
        /// Reads up to four Sm children of node into smInfo.Attr slots 0 to 3, counts input and
        /// output sync managers and records the slots that hold the mailboxes; unlike the PDO
        /// parsers its catch returns false directly.
        /// </summary>
        private bool GetSM(SlaveInfo slaveInfo, XPathNavigator node)
        {
            XPathNodeIterator es = node.Select("Sm");
            int i = 0;
            string dataString = String.Empty;
            // num counts every Sm element and is then capped at 4, so six Sm elements give num 4.
            slaveInfo.smInfo.num = (ushort)es.Count;

            if (slaveInfo.smInfo.num > 4)
                slaveInfo.smInfo.num = 4;

            string name = string.Empty;
            // Both mailbox indexes start at 0xFF and keep it when no Sm named MBoxOut or MBoxIn is
            // among the first four read.
            slaveInfo.slaveCfg.SmIdx_OutMbx = 0xFF;
            slaveInfo.slaveCfg.SmIdx_InMbx = 0xFF;

            try
            {
                while (es.MoveNext())
                {
                    // The element's text content is the sync manager name used for the TS parse
                    // and the switch; on the fifth Sm the method returns true before touching
                    // Attr, so Attr is only ever written at indexes 0 to 3.
                    name = es.Current.Value;

                    // 只讀 4 個 SM
                    if (i == 4)
                        return true;

                    #region ... get Sm Attr ...
                    // MinSize, MaxSize and DefaultSize are each optional; each present value is
                    // converted and cast to ushort.
                    if (es.Current.SelectSingleNode("./@MinSize") != null) slaveInfo.smInfo.Attr[i].MinSize = (ushort)f.GetIntFromHexString(es.Current.SelectSingleNode("./@MinSize").Value);
                    if (es.Current.SelectSingleNode("./@MaxSize") != null) slaveInfo.smInfo.Attr[i].MaxSize = (ushort)f.GetIntFromHexString(es.Current.SelectSingleNode("./@MaxSize").Value);
                    if (es.Current.SelectSingleNode("./@DefaultSize") != null) slaveInfo.smInfo.Attr[i].DefaultSize = (ushort)f.GetIntFromHexString(es.Current.SelectSingleNode("./@DefaultSize").Value);
                    // StartAddress and ControlByte are read the same way, only when present.
                    if (es.Current.SelectSingleNode("./@StartAddress") != null)
                    {
                        dataString = es.Current.SelectSingleNode("./@StartAddress").Value;
                        slaveInfo.smInfo.Attr[i].StartAddress = (ushort)f.GetIntFromHexString(dataString);
                    }
                    if (es.Current.SelectSingleNode("./@ControlByte") != null)
                    {
                        dataString = es.Current.SelectSingleNode("./@ControlByte").Value;
                        slaveInfo.smInfo.Attr[i].ControlByte = (ushort)f.GetIntFromHexString(dataString);
                    }
                    // Enable and OpOnly are true only when the converted value equals 1; any other
                    // number gives false and a missing attribute leaves the field as it was.
                    if (es.Current.SelectSingleNode("./@Enable") != null) slaveInfo.smInfo.Attr[i].Enable = f.GetIntFromHexString(es.Current.SelectSingleNode("./@Enable").Value) == 1 ? true : false;
                    if (es.Current.SelectSingleNode("./@OpOnly") != null) slaveInfo.smInfo.Attr[i].OpOnly = f.GetIntFromHexString(es.Current.SelectSingleNode("./@OpOnly").Value) == 1 ? true : false;

                    // Enum.Parse throws when the name is not a TS member, and the catch then logs
                    // and returns false with earlier slots already filled; otherwise the enum's
                    // numeric value is stored as the Type.
                    slaveInfo.smInfo.Attr[i].Type = (ushort)(TS)Enum.Parse(typeof(TS), name);


                    #region ...存在 MBoxIn / MBoxOut 取得 和 Output / Input 取得

                    // Exact, case-sensitive name matches; a name that parses into TS but is none
                    // of these four changes no index or counter.
                    switch (name)
                    {
                        case "MBoxOut":
                            // The mailbox index is the Sm's position i among those read: Sm
                            // elements ordered MBoxOut, MBoxIn, Outputs, Inputs give SmIdx_OutMbx
                            // 0 and SmIdx_InMbx 1, and add one each to numOut and numIn.
                            slaveInfo.slaveCfg.SmIdx_OutMbx = (UInt32)(byte)i; break;
                        case "MBoxIn":
                            slaveInfo.slaveCfg.SmIdx_InMbx = (UInt32)(byte)i; break;
                        case "Outputs":
                            // numOut and numIn are incremented on top of whatever smInfo held;
                            // this method does not zero them first.
                            slaveInfo.smInfo.numOut++;
                            break;
                        case "Inputs":
                            slaveInfo.smInfo.numIn++;
                            break;
                    }
                    #endregion

                    #endregion ... end get Sm Attr end ...

                    // i advances after the slot is filled, so it equals the number of Sm elements
                    // handled so far.
                    i++;
                    es.Current.MoveToParent();
                }
            }
            catch (Exception ex) { ucLogView.log.Add(this.Text, "GetSM", string.Format("{0} : {1}", slaveInfo.NodeName, ex), 110, LogLevel.CMD); return false; }
            // Reached when node has four or fewer Sm elements; with more, the return inside the
            // loop ends the method first.
            return true;
        }
        #endregion
    }
}

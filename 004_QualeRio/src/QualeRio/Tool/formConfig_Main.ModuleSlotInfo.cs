/*
 * Builds a slave's slot, module and alias data during a network scan from device XML nodes and
 * hardware reads. GetSlot parses the slot definitions and the PDO/index increments. AddModuleInfo
 * and AddSlotInfo use those to copy a module's Rx/Tx PDO templates into the slave's PDO tables,
 * shifting indices by position. GetInfo reads identity values and GetAlias works out the alias
 * register and value. State passes through the SlaveInfo argument and the form fields net and
 * errorCode, which every native read overwrites. GetSlot must fill slotList and the increments
 * before either Add method runs, and GetAlias reads the VendorID and ProductCode that a scanning
 * GetInfo loads.
 */
using System;
using System.Linq;

namespace QualeRio.Tool
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;
    using System.IO.Ports;
    using ElvaVia;
    using System.Xml.XPath;
    using QualeRio;
    using System.Resources;
    using ElvaVia.EtherCAT;
    using WeifenLuo.WinFormsUI.Docking;
    using System.Text.RegularExpressions;

    public partial class formConfig_Main : DockContent
    {
        #region AddModuleInfo : Checked 2018-06-21
        /// <summary>
        /// Appends every Rx and Tx PDO of the module whose ident matches modIdent to the end of the
        /// slave's tables. It then records the module in slot 0. When no module matches, it returns
        /// without touching the tables or the slot counters.
        /// </summary>
        private void AddModuleInfo(SlaveInfo slave, int moduleIndex, int modIdent)
        {
            Log.Add(new LogInfo("SCAN", "AddModuleInfo",
                string.Format("Start | slaveIndex : {0}, slotIndex : {1}, modIndent : {2}", slave.Index, moduleIndex, modIdent), LogLevel.CMD));

            SafeNativeMethods.ModuleInfo moduleInfo =
                ObjectCopier.Clone((SafeNativeMethods.ModuleInfo)slave.moduleInfos.moduleList.Find(x => x.moduleIdent == modIdent));

            if (moduleInfo == null)
                return;

            SafeNativeMethods.TPdoAttr[] pdos = moduleInfo.pdoList.Rx;
            if (pdos != null && pdos.Count() > 0)
            {
                // The length is captured before resizing so new PDOs go after the existing ones;
                // e.g. 3 existing plus 2 new gives length 5, with the new ones at 3 and 4.
                int oldLength = slave.pdoInfo.Rx.Length;
                Array.Resize(ref slave.pdoInfo.Rx, slave.pdoInfo.Rx.Length + pdos.Length);
                for (int i = 0; i < pdos.Length; i++)
                {
                    // PDO indices move by moduleIndex times SlotPdoIncrement, e.g. 0x1600 with
                    // moduleIndex 2 and increment 0x10 becomes 0x1620; the ushort cast wraps past
                    // 0xFFFF. Entries use SlotIndexIncrement instead.
                    pdos[i].Index = (ushort)(pdos[i].Index + (moduleIndex * slave.slotInfos.SlotPdoIncrement));
                    pdos[i].IsSm = true;
                    for (int j = 0; j < pdos[i].Entry.Count(); j++)
                        pdos[i].Entry[j].Index = (ushort)(pdos[i].Entry[j].Index + (moduleIndex * slave.slotInfos.SlotIndexIncrement));
                    int index = oldLength + i;
                    slave.pdoInfo.Rx[index] = pdos[i];
                    // Set on each pass to the already resized length, so after the loop RxNum
                    // equals the full table size.
                    slave.pdoInfo.RxNum = (ushort)slave.pdoInfo.Rx.Length;
                    // For profile 401 the IO type follows moduleClass: any class other than DO or
                    // AO is tagged COUNTER. Only the Rx branch marks usingEntryType ASSIGNED.
                    if (slave.ProfileNo == 401)
                    {
                        if (moduleInfo.moduleClass.Equals("DO"))
                        {
                            slave.pdoInfo.Rx[index].IoType = (ushort)DataType.DO;
                            slave.pdoInfo.Rx[index].usingIoType = 1;
                        }
                        else if (moduleInfo.moduleClass.Equals("AO"))
                        {
                            slave.pdoInfo.Rx[index].IoType = (ushort)DataType.AO;
                            slave.pdoInfo.Rx[index].usingIoType = 1;
                        }
                        else
                        {
                            slave.pdoInfo.Rx[index].IoType = (ushort)DataType.COUNTER;
                            slave.pdoInfo.Rx[index].usingIoType = 1;
                        }
                        slave.pdoInfo.usingEntryType = EntryType.ASSIGNED;
                    }
                    else if (slave.ProfileNo == 5001)
                    {
                        // For profile 5001 only the first type set sticks. Rx PDOs make it DO, so
                        // the Tx branch can set DI only when the module had no Rx PDOs and no
                        // earlier call set the type.
                        if (slave.DeviceType_5001 == DeviceType_5001.NONE)
                            slave.DeviceType_5001 = DeviceType_5001.DO;
                    }
                }
            }

            pdos = moduleInfo.pdoList.Tx;
            if (pdos != null && pdos.Count() > 0)
            {
                int oldLength = slave.pdoInfo.Tx.Length;
                Array.Resize(ref slave.pdoInfo.Tx, slave.pdoInfo.Tx.Length + pdos.Length);
                for (int i = 0; i < pdos.Length; i++)
                {
                    pdos[i].Index = (ushort)(pdos[i].Index + (moduleIndex * slave.slotInfos.SlotPdoIncrement));
                    pdos[i].IsSm = true;
                    for (int j = 0; j < pdos[i].Entry.Count(); j++)
                        pdos[i].Entry[j].Index = (ushort)(pdos[i].Entry[j].Index + (moduleIndex * slave.slotInfos.SlotIndexIncrement));
                    int index = oldLength + i;
                    slave.pdoInfo.Tx[index] = pdos[i];
                    slave.pdoInfo.TxNum = (ushort)slave.pdoInfo.Tx.Length;
                    if (slave.ProfileNo == 401)
                    {
                        // Same tagging as Rx but for inputs: classes other than DI or AI become
                        // COUNTER.
                        if (moduleInfo.moduleClass.Equals("DI"))
                        {
                            slave.pdoInfo.Tx[index].IoType = (ushort)DataType.DI;
                            slave.pdoInfo.Tx[index].usingIoType = 1;
                        }
                        else if (moduleInfo.moduleClass.Equals("AI"))
                        {
                            slave.pdoInfo.Tx[index].IoType = (ushort)DataType.AI;
                            slave.pdoInfo.Tx[index].usingIoType = 1;
                        }
                        else
                        {
                            slave.pdoInfo.Tx[index].IoType = (ushort)DataType.COUNTER;
                            slave.pdoInfo.Tx[index].usingIoType = 1;
                        }
                    }
                    else if (slave.ProfileNo == 5001)
                    {
                        if (slave.DeviceType_5001 == DeviceType_5001.NONE)
                            slave.DeviceType_5001 = DeviceType_5001.DI;
                    }
                }
            }

            // The module is always counted in slot 0, whatever moduleIndex is, so slotList needs
            // at least one entry or this throws.
            slave.slotInfos.slotList[0].moduleCount++;
            slave.slotInfos.slotList[0].moduleIdent.Add(modIdent);
        }
        #endregion

        #region AddSlotInfo : Checked 2018-06-21
        /// <summary>
        /// Adds one PDO of the matching module to each table, chosen by how many modules the target
        /// slot already holds, and keeps the tables ordered by Index. Returns early when no module
        /// matches.
        /// </summary>
        private void AddSlotInfo(SlaveInfo slave, int slotIndex, int modIdent)
        {
            Log.Add(new LogInfo("SCAN", "AddSlotInfo",
                string.Format("Start | slaveIndex : {0}, slotIndex : {1}, modIndent : {2}", slave.Index, slotIndex, modIdent), LogLevel.CMD));

            SafeNativeMethods.ModuleInfo mod =
                ObjectCopier.Clone((SafeNativeMethods.ModuleInfo)slave.moduleInfos.moduleList.Find(x => x.moduleIdent == modIdent));

            if (mod == null)
                return;

            int moduleindex;
            // With 0 modules already in the slot the module's first Rx/Tx PDO is used, with 1 the
            // second, and so on.
            moduleindex = slave.slotInfos.slotList[slotIndex].moduleCount;

            if (mod.pdoList.Rx != null && mod.pdoList.Rx.Count() > 0)
            {
                // Grows the module's PDO array when it has fewer entries than moduleindex + 1, so
                // the element selected below is in range.
                if (mod.pdoList.Rx.Length <= moduleindex)
                    Array.Resize(ref mod.pdoList.Rx, moduleindex + 1);
                // The PDO index moves by the current table size times SlotIndexIncrement, e.g.
                // RxNum 2 and increment 0x10 turn 0x1600 into 0x1620. Entry indices move by
                // slotIndex times the same increment.
                mod.pdoList.Rx[moduleindex].Index = (ushort)(mod.pdoList.Rx[moduleindex].Index + (slave.pdoInfo.RxNum * slave.slotInfos.SlotIndexIncrement));
                mod.pdoList.Rx[moduleindex].IsSm = true;
                for (int j = 0; j < mod.pdoList.Rx[moduleindex].Entry.Count(); j++)
                    mod.pdoList.Rx[moduleindex].Entry[j].Index = (ushort)(mod.pdoList.Rx[moduleindex].Entry[j].Index + (slotIndex * slave.slotInfos.SlotIndexIncrement));

                List<SafeNativeMethods.TPdoAttr> pdo = new List<SafeNativeMethods.TPdoAttr>(slave.pdoInfo.Rx);
                // Finds the first existing PDO with a larger Index. If the table is ascending,
                // inserting there keeps it ascending: 0x1600, 0x1640 plus 0x1620 gives insert
                // position 1.
                int findIndex = pdo.FindIndex(x => x.Index > mod.pdoList.Rx[moduleindex].Index);

                if (findIndex == -1)
                {
                    // A table holding a single entry with Index 0 is treated as a placeholder and
                    // overwritten instead of being appended to.
                    if (pdo.Count == 1 && pdo[0].Index == 0)
                        pdo[0] = mod.pdoList.Rx[moduleindex];
                    else
                        pdo.Add(mod.pdoList.Rx[moduleindex]);
                }
                else
                {
                    pdo.Insert(findIndex, mod.pdoList.Rx[moduleindex]);
                }
                slave.pdoInfo.Rx = pdo.ToArray();
                slave.pdoInfo.RxNum = (ushort)slave.pdoInfo.Rx.Length;
                // Unlike the Tx branch, this sets DO unconditionally whenever the module has Rx
                // PDOs, overriding any earlier type.
                slave.DeviceType_5001 = DeviceType_5001.DO;
            }

            if (mod.pdoList.Tx != null && mod.pdoList.Tx.Count() > 0)
            {
                if (mod.pdoList.Tx.Length <= moduleindex)
                    Array.Resize(ref mod.pdoList.Tx, moduleindex + 1);
                mod.pdoList.Tx[moduleindex].Index = (ushort)(mod.pdoList.Tx[moduleindex].Index + (slave.pdoInfo.TxNum * slave.slotInfos.SlotIndexIncrement));
                mod.pdoList.Tx[moduleindex].IsSm = true;
                for (int j = 0; j < mod.pdoList.Tx[moduleindex].Entry.Count(); j++)
                    mod.pdoList.Tx[moduleindex].Entry[j].Index = (ushort)(mod.pdoList.Tx[moduleindex].Entry[j].Index + (slotIndex * slave.slotInfos.SlotIndexIncrement));

                List<SafeNativeMethods.TPdoAttr> pdo = new List<SafeNativeMethods.TPdoAttr>(slave.pdoInfo.Tx);
                int findIndex = pdo.FindIndex(x => x.Index > mod.pdoList.Tx[moduleindex].Index);

                if (findIndex == -1)
                {
                    if (pdo.Count == 1 && pdo[0].Index == 0)
                        pdo[0] = mod.pdoList.Tx[moduleindex];
                    else
                        pdo.Add(mod.pdoList.Tx[moduleindex]);
                }
                else
                {
                    pdo.Insert(findIndex, mod.pdoList.Tx[moduleindex]);
                }
                slave.pdoInfo.Tx = pdo.ToArray();
                slave.pdoInfo.TxNum = (ushort)slave.pdoInfo.Tx.Length;
                if (slave.DeviceType_5001 == DeviceType_5001.NONE)
                    slave.DeviceType_5001 = DeviceType_5001.DI;
            }
            // Unlike AddModuleInfo, the module is counted in the slot given by slotIndex.
            slave.slotInfos.slotList[slotIndex].moduleCount++;
            slave.slotInfos.slotList[slotIndex].moduleIdent.Add(modIdent);
        }
        #endregion

        #region ResetSlaveIndex

        /// <summary>
        /// Renumbers the current network's slaves from 0 in list order and copies each new Index
        /// into Index_Cur.
        /// </summary>
        public void ResetSlaveIndex()
        {
            ushort initNum = 0;
            foreach (SlaveInfo s in AppList.slaveInfoList[net])
            {
                s.Index = initNum++;
                s.Index_Cur = s.Index;
            }
        }

        #endregion

        #region GetInfo (Checked 2018-06-21)
        /// <summary>
        /// Returns true only when every identity read succeeds; any failed read or exception is
        /// logged and returns false, and errorCode keeps the last status. With isScan false, vendor
        /// and product are not re-read and the native slave config is loaded instead.
        /// </summary>
        private bool GetInfo(SlaveInfo slaveInfo, bool isScan = true)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetInfo", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));
                slaveInfo.regType = (SafeNativeMethods.RegisterType)GetRegister(net, slaveInfo.Index, 0);
                if (isScan)
                {
                    // Each read that follows also reuses the errorCode field, so each check must
                    // come right after its own GetEepr call.
                    slaveInfo.VendorID = GetEepr(net, slaveInfo.Index, 8, ref errorCode);    // config 하면서 중간에 EEPROM 로딩 실패
                    if (errorCode != 0)
                    {
                        Log.Add(new LogInfo(this.Text, "GetVendorID", "Load Failed", errorCode, LogLevel.ERROR));
                        return false;
                    }
                    // This value is rejected even when errorCode is 0, matching the log's "NULL is
                    // returned".
                    if (slaveInfo.VendorID == 0xCCCCCCCC)
                    {
                        Log.Add(new LogInfo(this.Text, "GetVendorID", "NULL is returned", errorCode, LogLevel.ERROR));
                        return false;
                    }
                    slaveInfo.ProductCode = GetEepr(net, slaveInfo.Index, 10, ref errorCode);
                    if (errorCode != 0)
                    {
                        Log.Add(new LogInfo(this.Text, "GetProductCode", "Load Failed", errorCode, LogLevel.ERROR));
                        return false;
                    }
                    if (slaveInfo.ProductCode == 0xCCCCCCCC)
                    {
                        Log.Add(new LogInfo(this.Text, "GetProductCode", "NULL is returned", errorCode, LogLevel.ERROR));
                        return false;
                    }
                }
                else
                {
                    // The status from this call is not examined; the revision read below
                    // overwrites errorCode.
                    SafeNativeMethods.ecCfg_GetSlaveConfig(net, (int)slaveInfo.Index, ref slaveInfo.slaveCfg, ref errorCode);
                }

                // The previous revision is kept so a failed read outside a scan restores it
                // instead of failing. The 0xCCCCCCCC check below still applies in both modes.
                uint preRev = slaveInfo.RevisionNo;
                slaveInfo.RevisionNo = GetEepr(net, slaveInfo.Index, 12, ref errorCode);
                if (errorCode != 0)
                {
                    if (isScan)
                    {
                        Log.Add(new LogInfo(this.Text, "GetRivisionNo", "Load Failed", errorCode, LogLevel.ERROR));
                        return false;
                    }
                    else
                    {
                        slaveInfo.RevisionNo = preRev;
                    }
                }
                if (slaveInfo.RevisionNo == 0xCCCCCCCC)
                {
                    Log.Add(new LogInfo(this.Text, "GetRivisionNo", "NULL is returned", errorCode, LogLevel.ERROR));
                    return false;
                }
                Log.Add(new LogInfo("SCAN", "GetInfo", string.Format("Success | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));
                return true;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("SCAN", "GetInfo", string.Format("Failed | {0} : {1}", slaveInfo.Index, e)));
                return false;
            }
        }
        #endregion

        #region GetAlias : Checked 2018-06-21
        /// <summary>
        /// Reads the Physics, GroupType and identification settings from the device node, then
        /// picks the alias register and width and reads the alias from the slave. It may raise the
        /// alias by the configured base address. Returns false when a hardware read fails.
        /// </summary>
        private bool GetAlias(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetAlias", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));
                int tmp = 0;
                if (node.SelectSingleNode("./@Physics") != null)
                    slaveInfo.PhysicsType = node.SelectSingleNode("./@Physics").Value.Replace(" ", "");

                if (node.SelectSingleNode("./GroupType") != null)
                    slaveInfo.Group = node.SelectSingleNode("./GroupType").Value;

                bool isIL2 = false;
                if (node.SelectSingleNode("./Info/IdentificationReg134") != null)
                {
                    String temp = node.SelectSingleNode("./Info/IdentificationReg134").Value;
                    // The flag counts as set for "1" or any casing of "true"; any other text, or a
                    // missing node, means false.
                    isIL2 = (temp.Equals("1") || temp.ToUpper().Equals("TRUE"));
                }
                // Width 2 is the default; only the vendor and profile test below lowers it to 1.
                slaveInfo.aliasInfo.ILSize = 2;
                if (isIL2)
                {
                    slaveInfo.aliasInfo.ILMode = 2;
                    slaveInfo.aliasInfo.ILReg = 18;
                    // Virtual slaves return here before any hardware read, so their alias value
                    // and base-address adjustment are left untouched.
                    if (slaveInfo.isVirtual)         // 가상 슬레이브는 아래처리 패스
                        return true;

                    slaveInfo.aliasInfo.Value = SafeNativeMethods.ecSlv_ReadReg134ID_A(net, (int)slaveInfo.Index, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecSlv_ReadReg134ID_A",
                        string.Format("NetID : {0}, slaveIndex : {1}", net, slaveInfo.Index), errorCode, LogLevel.CMD));
                    // One retry after 10 ms. The second result is checked only for errorCode, so a
                    // repeated 0xCCCC value is kept as the alias.
                    if (errorCode != 0 || slaveInfo.aliasInfo.Value == 0xCCCC) // ADO 을 읽어 오지 못할 때 ....
                    {
                        Thread.Sleep(10);
                        slaveInfo.aliasInfo.Value = SafeNativeMethods.ecSlv_ReadReg134ID_A(net, (int)slaveInfo.Index, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecSlv_ReadReg134ID_A",
                            string.Format("NetID : {0}, slaveIndex : {1}", net, slaveInfo.Index), errorCode, LogLevel.CMD));
                        if (errorCode != 0)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    slaveInfo.aliasInfo.ILMode = 1;
                    if (node.SelectSingleNode("./Info/IdentificationAdo") != null)
                    {
                        String ado = node.SelectSingleNode("./Info/IdentificationAdo").Value;
                        // The register address comes from the hex text; the ushort cast keeps only
                        // the low 16 bits.
                        slaveInfo.aliasInfo.ILReg = (ushort)ado.GetIntFromHexString();
                        if (slaveInfo.VendorID == 0xAAAAAAAA && slaveInfo.ProfileNo == 401)// ADVAHCE_IO = 401,ADVANCE_MOTION = 402
                            slaveInfo.aliasInfo.ILSize = 1;
                    }
                    else
                    {
                        // Without IdentificationAdo it uses the same register settings as the
                        // Reg134 path but reads through the generic register read below.
                        slaveInfo.aliasInfo.ILMode = 2;
                        slaveInfo.aliasInfo.ILReg = 18;
                    }

                    if (slaveInfo.isVirtual)        // 가상 슬레이브는 아래처리 패스
                        return true;

                    // Reads ILSize bytes at ILReg into tmp, so tmp holds either one or two bytes.
                    EtherCAT_ref.ecSlv_ReadReg_A(net, (int)slaveInfo.Index, (int)slaveInfo.aliasInfo.ILReg, (int)slaveInfo.aliasInfo.ILSize, ref tmp, ref errorCode, LogLevel.CMD);
                    if (errorCode != 0)
                    {
                        return false;
                    }
                    // The failure pattern to compare against depends on the read width, 1 or 2.
                    if (slaveInfo.aliasInfo.ILSize == 2 && tmp == 0xCCCC)
                    {
                        return false;
                    }
                    else if (slaveInfo.aliasInfo.ILSize == 1 && tmp == 0xCC)
                    {
                        return false;
                    }
                    slaveInfo.aliasInfo.Value = (ushort)tmp;
                }
                //슬레이브 Base Address 설정 하였을 경우 Alias 의 값이 슬레이브 Base Address 보다 낮을 경우 슬레이브 Base Address 만큼 더 해준다.
                if (slaveInfo.VendorID == 0xAAAAAAAA)
                {
                    // For this vendor the offset applies except to the motion profile and the two
                    // listed product codes, and only when the first base-address setting is on.
                    // E.g. with base 1000, alias 5 becomes 1005 and usingBaseAddress is set, while
                    // alias 1200 stays. The ushort addition wraps on overflow.
                    if (slaveInfo.ProfileNo != (int)ProfileNo.ADVANCE_MOTION && slaveInfo.ProductCode != 0x50323766 && slaveInfo.ProductCode != 0x5032D752)
                    {
                        if (AppSetup.IsBaseAddressForDramerix && slaveInfo.aliasInfo.Value < AppSetup.slaveBaseAddress)
                        {
                            slaveInfo.aliasInfo.Value += (ushort)AppSetup.slaveBaseAddress;
                            slaveInfo.usingBaseAddress = true;
                        }
                    }
                }
                else
                {
                    // Other vendors use the separate base-address setting, with the same
                    // below-base rule and the same motion-profile exclusion.
                    if (slaveInfo.ProfileNo != (int)ProfileNo.ADVANCE_MOTION && AppSetup.IsBaseAddressForOthers && slaveInfo.aliasInfo.Value < AppSetup.slaveBaseAddress)
                    {
                        slaveInfo.aliasInfo.Value += (ushort)AppSetup.slaveBaseAddress;
                        slaveInfo.usingBaseAddress = true;
                    }
                }
                //Profile No 가 402 가 아닐경우 슬레이브 Base Address를 더해준다.

                Log.Add(new LogInfo("SCAN", "GetAlias", string.Format("Success | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));
                return true;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("SCAN", "GetAlias", string.Format("Failed | {0} : {1}", slaveInfo.Index, e)));
                return false;
            }
        }
        #endregion

        #region GetSlot : Checked 2018-06-21
        /// <summary>
        /// Parses each Slot child of the device node into a SlotInfo appended to the slave's
        /// slotList. It also records the slot PDO and index increments when present. The list is
        /// not cleared first, so parsing the same node twice duplicates slots.
        /// </summary>
        bool GetSlot(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                Log.Add(new LogInfo("SCAN", "GetSlot", string.Format("Start | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));

                XPathNodeIterator slotiter = node.Select("Slot");

                if (node.SelectSingleNode("./@SlotPdoIncrement") != null)
                {
                    string slotPdoIncrement = node.SelectSingleNode("./@SlotPdoIncrement").Value;
                    // The Exist flags record whether the XML supplied an increment, so an unset
                    // default can be told apart from a parsed value.
                    slaveInfo.slotInfos.SlotPdoIncrement = slotPdoIncrement.GetIntFromHexString();
                    slaveInfo.slotInfos.isSlotPdoIncrementExist = true;
                }

                if (node.SelectSingleNode("./@SlotIndexIncrement") != null)
                {
                    string slotIndexIncrement = node.SelectSingleNode("./@SlotIndexIncrement").Value;
                    slaveInfo.slotInfos.SlotIndexIncrement = slotIndexIncrement.GetIntFromHexString();
                    slaveInfo.slotInfos.IsSlotIndexIncrementExist = true;
                }

                while (slotiter.MoveNext())
                {
                    SafeNativeMethods.SlotInfo slotInfo = new SafeNativeMethods.SlotInfo();
                    // Absent MinInstances or MaxInstances leave the SlotInfo defaults in place.
                    if (slotiter.Current.SelectSingleNode("./@MinInstances") != null)
                        slotInfo.minInstances = slotiter.Current.SelectSingleNode("./@MinInstances").Value.GetIntFromHexString();

                    if (slotiter.Current.SelectSingleNode("./@MaxInstances") != null)
                        slotInfo.maxInstances = slotiter.Current.SelectSingleNode("./@MaxInstances").Value.GetIntFromHexString();

                    if (slotiter.Current.SelectSingleNode("./Name") != null)
                        slotInfo.name = slotiter.Current.SelectSingleNode("./Name").Value.ToString();

                    if (slotiter.Current.SelectSingleNode("./ModuleClass") != null)
                    {
                        XPathNodeIterator temp = slotiter.Current.Select("ModuleClass");
                        // The flag is set for the whole slave as soon as any slot has a
                        // ModuleClass. A ModuleClass without a Class child throws, and the method
                        // then returns false with earlier slots already added.
                        slaveInfo.slotInfos.isMoudleClassExist = true;
                        while (temp.MoveNext())
                            slotInfo.moduleClass.Add(temp.Current.SelectSingleNode("Class").Value.ToString());
                    }

                    if (slotiter.Current.SelectSingleNode("./ModuleIdent") != null)
                    {
                        XPathNodeIterator test = slotiter.Current.Select("ModuleIdent");
                        while (test.MoveNext())
                            slotInfo.moduleIdent.Add(test.Current.Value.GetIntFromHexString());
                    }
                    // Takes the first Default attribute found on any ModuleIdent of this slot in
                    // document order.
                    if (slotiter.Current.SelectSingleNode("./ModuleIdent/@Default") != null)
                    {
                        string defaultVal = slotiter.Current.SelectSingleNode("./ModuleIdent/@Default").Value;
                        slotInfo.defaultVal = defaultVal.GetIntFromHexString();
                    }

                    // The slot is added even when none of its optional elements were present.
                    slaveInfo.slotInfos.slotList.Add(slotInfo);
                }
                Log.Add(new LogInfo("SCAN", "GetSlot", string.Format("Success | slaveIndex : {0}", slaveInfo.Index), LogLevel.CMD));
                return true;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo("SCAN", "GetSlot", string.Format("Failed | {0} : {1}", slaveInfo.Index, e)));
                return false;
            }
        }
        #endregion
    }
}

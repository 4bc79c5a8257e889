/*
 * Extension methods on SlaveInfo that build an EtherCAT slave's configuration from its module
 * catalogue, PDO lists and sync-manager table. AddSlot copies a catalogue module into a slot,
 * shifts its PDO and entry indexes by how many modules the slot already holds, and merges them
 * into pdoInfo. It then tags each merged PDO with an I/O type, sets the device type and rebuilds
 * the PDO assignment bytes through SetPdoAssData. SetupSM, SetPdoAssData and the Rx/Tx entry-list
 * builders all read pdoInfo, so they only reflect modules added before they run.
 * GetPdoEntryList_Tx402 instead lays out inputs from the native axis structs, and the setup
 * methods log failures and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace QualeRio.EtherCAT
{
    public static class Extensions
    {
        #region Slave Functions


        #region Public Functions

        /// <summary>
        /// Returns the shifted copy of the catalogue module, or null when modIdent is unknown. Each
        /// call changes the slave's pdoInfo, the slot's module count and installed list,
        /// DeviceType_5001 and slaveCfg.PdoAssData.
        /// </summary>
        public static ModuleInfo AddSlot(this SlaveInfo slave, int modIdent, int slotIndex = 0)
        {
            // An unknown modIdent yields null here, which the check below returns. The clone
            // keeps the shifts applied below off the catalogue entry.
            var mod = slave.moduleInfos.moduleList.Find(x => x.moduleIdent == modIdent)?.Clone();
            if (mod == null) return mod;

            // Records the final, shifted PDO indexes of this module so the slot can tell which of
            // the slave's PDOs belong to it.
            var newMod = new InstalledModule()
            {
                moduleIdent = modIdent
            };

            #region RxPDO Settings
            // A module with no Rx PDOs leaves the Rx list unchanged; the loop runs to RxNum, so
            // RxNum must not exceed the array length.
            if (mod.pdoList.Rx != null && mod.pdoList.Rx.Count() > 0)
            {
                for (int i = 0; i < mod.pdoList.RxNum; i++)
                {
                    // Shift = modules already in the slot × SlotPdoIncrement; e.g. Index 0x1600,
                    // moduleCount 2, increment 1 gives 0x1602. The first module in a slot gets no
                    // shift, and the ushort cast wraps any sum above 65535.
                    mod.pdoList.Rx[i].Index = (ushort)(mod.pdoList.Rx[i].Index +
                        slave.slotInfos.slotInfoList[slotIndex].moduleCount * slave.slotInfos.SlotPdoIncrement);
                    mod.pdoList.Rx[i].IsSm = true;
                    // Entry object indexes move by their own step, SlotIndexIncrement, times the
                    // same module count.
                    for (int j = 0; j < mod.pdoList.Rx[i].Entry.Count(); j++)
                        mod.pdoList.Rx[i].Entry[j].Index = (ushort)(mod.pdoList.Rx[i].Entry[j].Index +
                            slave.slotInfos.slotInfoList[slotIndex].moduleCount * slave.slotInfos.SlotIndexIncrement);

                    // The array is copied to a list, changed, then written back as a new array, so
                    // the slave's count field is reset from its length each pass.
                    var rxPdos = slave.pdoInfo.Rx.ToList();
                    int idx = rxPdos.FindIndex(x => x.Index > mod.pdoList.Rx[i].Index);
                    if (idx == -1) // not exists index of list or last
                    {
                        // A list holding only one PDO with index 0 is taken as empty, and that
                        // slot is replaced rather than kept beside the new PDO; in every other
                        // case the PDO goes to the end.
                        if (rxPdos.Count == 1 && rxPdos[0].Index == 0)
                        {
                            rxPdos[0] = mod.pdoList.Rx[i];
                            newMod.pdoIndexList.rx.Add(mod.pdoList.Rx[i].Index);
                        }
                        else
                        {
                            rxPdos.Add(mod.pdoList.Rx[i]);
                            newMod.pdoIndexList.rx.Add(mod.pdoList.Rx[i].Index);
                        }
                    }
                    else
                    {
                        rxPdos.Add(mod.pdoList.Rx[i]);
                        newMod.pdoIndexList.rx.Add(mod.pdoList.Rx[i].Index);
                    }

                    // RxNum follows the array length after every added PDO, so SetupSM and
                    // SetPdoAssData see a consistent count.
                    slave.pdoInfo.Rx = rxPdos.ToArray();
                    slave.pdoInfo.RxNum = (ushort)slave.pdoInfo.Rx.Length;

                    // The new PDO is found again by its shifted index; if two PDOs share that
                    // index, the first one is tagged.
                    idx = rxPdos.FindIndex(x => x.Index == mod.pdoList.Rx[i].Index);
                    // Without a module class, the name of the slave's first Rx PDO decides the
                    // type, not this PDO's own name. Checks run in order, so "DIO" and "AIO" map
                    // to the output side here (DO, AO), and anything unmatched is NO_IO with
                    // usingIoType left as it was.
                    var moduleClass = mod.moduleClass ?? rxPdos[0].Name;
                    if (moduleClass.EqualsEx("DO") || moduleClass.ContainsEx("DIG") && moduleClass.ContainsEx("OUT") ||
                        moduleClass.ContainsEx("VALVE"))
                    {
                        slave.pdoInfo.Rx[idx].IoType = (ushort) PdoIoType.DO;
                        slave.pdoInfo.Rx[idx].usingIoType = 1;
                    }
                    else if (moduleClass.EqualsEx("DIO"))
                    {
                        slave.pdoInfo.Rx[idx].IoType = (ushort) PdoIoType.DO;
                        slave.pdoInfo.Rx[idx].usingIoType = 1;
                    }
                    else if (moduleClass.EqualsEx("AO") || moduleClass.ContainsEx("ANA") && moduleClass.ContainsEx("OUT"))
                    {
                        slave.pdoInfo.Rx[idx].IoType = (ushort) PdoIoType.AO;
                        slave.pdoInfo.Rx[idx].usingIoType = 1;
                    }
                    else if (moduleClass.EqualsEx("AIO"))
                    {
                        slave.pdoInfo.Rx[idx].IoType = (ushort) PdoIoType.AO;
                        slave.pdoInfo.Rx[idx].usingIoType = 1;
                    }
                    else
                    {
                        slave.pdoInfo.Rx[idx].IoType = (ushort) PdoIoType.NO_IO;
                    }

                    // Set only on the Rx path; adding a Tx-only module leaves usingEntryType
                    // unchanged.
                    slave.pdoInfo.usingEntryType = 1;
                }
            }
            #endregion

            #region TxPDO Settings
            // Mirrors the Rx block for inputs: the same index shifts, placeholder rule and lookup,
            // but into pdoInfo.Tx and TxNum.
            if (mod.pdoList.Tx != null && mod.pdoList.Tx.Count() > 0)
            {
                for (int i = 0; i < mod.pdoList.TxNum; i++)
                {
                    mod.pdoList.Tx[i].Index = (ushort)(mod.pdoList.Tx[i].Index +
                        slave.slotInfos.slotInfoList[slotIndex].moduleCount * slave.slotInfos.SlotPdoIncrement);
                    mod.pdoList.Tx[i].IsSm = true;
                    for (int j = 0; j < mod.pdoList.Tx[i].Entry.Count(); j++)
                        mod.pdoList.Tx[i].Entry[j].Index = (ushort)(mod.pdoList.Tx[i].Entry[j].Index +
                            slave.slotInfos.slotInfoList[slotIndex].moduleCount * slave.slotInfos.SlotIndexIncrement);

                    // The Tx copy is built with a List constructor rather than ToList; the result
                    // is the same fresh list.
                    var txPdos = new List<TPdoAttr>(slave.pdoInfo.Tx);
                    int idx = txPdos.FindIndex(x => x.Index > mod.pdoList.Tx[i].Index);
                    if (idx == -1) // not exists index of list or last
                    {
                        if (txPdos.Count == 1 && txPdos[0].Index == 0)
                        {
                            txPdos[0] = mod.pdoList.Tx[i];
                            newMod.pdoIndexList.tx.Add(mod.pdoList.Tx[i].Index);
                        }
                        else
                        {
                            txPdos.Add(mod.pdoList.Tx[i]);
                            newMod.pdoIndexList.tx.Add(mod.pdoList.Tx[i].Index);
                        }
                    }
                    else
                    {
                        txPdos.Add(mod.pdoList.Tx[i]);
                        newMod.pdoIndexList.tx.Add(mod.pdoList.Tx[i].Index);
                    }
                    
                    slave.pdoInfo.Tx = txPdos.ToArray();
                    slave.pdoInfo.TxNum = (ushort)slave.pdoInfo.Tx.Length;

                    idx = txPdos.FindIndex(x => x.Index == mod.pdoList.Tx[i].Index);
                    // The input side maps "DIO" to DI and "AIO" to AI; a class with both "DIG" and
                    // "IN" is DI, with both "ANA" and "IN" is AI.
                    var moduleClass = mod.moduleClass ?? txPdos[0].Name;
                    if (moduleClass.EqualsEx("DI") || (moduleClass.ContainsEx("DIG") && moduleClass.ContainsEx("IN")))
                    {
                        slave.pdoInfo.Tx[idx].IoType = (ushort) PdoIoType.DI;
                        slave.pdoInfo.Tx[idx].usingIoType = 1;
                    }
                    else if (moduleClass.EqualsEx("DIO"))
                    {
                        slave.pdoInfo.Tx[idx].IoType = (ushort) PdoIoType.DI;
                        slave.pdoInfo.Tx[idx].usingIoType = 1;
                    }
                    else if (moduleClass.EqualsEx("AI") || (moduleClass.ContainsEx("ANA") && moduleClass.ContainsEx("IN")))
                    {
                        slave.pdoInfo.Tx[idx].IoType = (ushort) PdoIoType.AI;
                        slave.pdoInfo.Tx[idx].usingIoType = 1;
                    }
                    else if (moduleClass.EqualsEx("AIO"))
                    {
                        slave.pdoInfo.Tx[idx].IoType = (ushort) PdoIoType.AI;
                        slave.pdoInfo.Tx[idx].usingIoType = 1;
                    }
                    else
                    {
                        slave.pdoInfo.Tx[idx].IoType = (ushort) PdoIoType.NO_IO;
                    }
                }
            }
            #endregion
            
            #region Device Type
            // Only a slave left with exactly one distinct PDO across Rx and Tx gets a specific
            // device type; any other count, including zero, gives MANUFACTURER.
            if (slave.pdoInfo.Rx.Distinct().Count() + slave.pdoInfo.Tx.Distinct().Count() == 1)
            {
                PdoIoType pdoType =
                    (PdoIoType)(slave.pdoInfo.Rx.Count() > 0 ? slave.pdoInfo.Rx[0].IoType : slave.pdoInfo.Tx[0].IoType);
                // The PDO's I/O type name is parsed as a DeviceType_5001 name, e.g. PdoIoType.DO
                // becomes the member named "DO" if one exists. A name with no matching member
                // falls back to MANUFACTURER.
                slave.DeviceType_5001 =
                    !Enum.TryParse(pdoType.ToString(), out DeviceType_5001 deviceType)
                        ? DeviceType_5001.MANUFACTURER
                        : deviceType;
            }
            else
            {
                slave.DeviceType_5001 = DeviceType_5001.MANUFACTURER;
            }
            #endregion

            // Counted after the shifts, so the next module in this slot is offset by one more
            // increment.
            slave.slotInfos.slotInfoList[slotIndex].moduleCount++;
            slave.slotInfos.slotInfoList[slotIndex].installedModule.Add(newMod);

            // Rebuilds the assignment bytes so slaveCfg matches the merged PDO lists.
            slave.SetPdoAssData();
            return mod;
        }

        /// <summary>
        /// Sets up the Slave SM.
        /// </summary>
        public static bool SetupSM(this SlaveInfo slave)
        {
            // Any exception, such as an SM or FMMU index past the end of a slaveCfg array, is
            // caught, records SM_SETUP_FAILED and returns false.
            int tempSize, fmmuIndex;
            try
            {
                // FMMUs are handed out in sequence from 0, one for each sized output or input sync
                // manager.
                slave.fmmuInfo.num = 0;

                for (int i = 0; i < slave.smInfo.num; i++)
                {
                    tempSize = 0;
                    // Only Outputs and Inputs are sized, from the PDOs assigned to this SM (IsSm
                    // and SmIdx == i); other types keep their DefaultSize.
                    switch ((TS)slave.smInfo.Attr[i].Type)
                    {
                        case TS.Outputs:
                            tempSize = slave.pdoInfo.Rx.ToList().Where(x => x.IsSm && x.SmIdx == i).Sum(x => x.Size);
                            slave.smInfo.Attr[i].DefaultSize = Func.GetByteSize(tempSize);
                            break;
                        case TS.Inputs:
                            tempSize = slave.pdoInfo.Tx.ToList().Where(x => x.IsSm && x.SmIdx == i).Sum(x => x.Size);
                            slave.smInfo.Attr[i].DefaultSize = Func.GetByteSize(tempSize);
                            break;
                    }

                    // A sync manager of size 0 gets no FMMU, but its SM record is still written
                    // below.
                    if (slave.smInfo.Attr[i].DefaultSize > 0)
                    {
                        // num advances only when fmmuInfo.Attr has room for this index; otherwise
                        // the next sized SM writes to the same slaveCfg.FMMU slot.
                        fmmuIndex = slave.fmmuInfo.num;
                        slave.slaveCfg.FMMU[fmmuIndex].Len = slave.smInfo.Attr[i].DefaultSize;
                        slave.slaveCfg.FMMU[fmmuIndex].LStaBit = 0;
                        slave.slaveCfg.FMMU[fmmuIndex].LStopBit = 7;
                        slave.slaveCfg.FMMU[fmmuIndex].StaPAddr = slave.smInfo.Attr[i].StartAddress;
                        slave.slaveCfg.FMMU[fmmuIndex].PStaBit = 0;
                        slave.slaveCfg.FMMU[fmmuIndex].Activate = (byte) (slave.smInfo.Attr[i].Enable ? 1 : 0);
                        
                        switch ((TS) slave.smInfo.Attr[i].Type)
                        {
                            case TS.Outputs:
                                // FMMU type 2 serves outputs (Rx) and type 1 inputs (Tx); Attr
                                // keeps the owning SM number for each FMMU.
                                slave.slaveCfg.FMMU[fmmuIndex].Type = 2;
                                if (slave.fmmuInfo.Attr.Length > fmmuIndex)
                                {
                                    slave.fmmuInfo.Attr[fmmuIndex].Type = 2;
                                    slave.fmmuInfo.Attr[fmmuIndex].Sm = (short) i;
                                    slave.fmmuInfo.num += 1;
                                }
                                break;
                            case TS.Inputs:
                                slave.slaveCfg.FMMU[fmmuIndex].Type = 1;
                                if (slave.fmmuInfo.Attr.Length > fmmuIndex)
                                {
                                    slave.fmmuInfo.Attr[fmmuIndex].Type = 1;
                                    slave.fmmuInfo.Attr[fmmuIndex].Sm = (short) i;
                                    slave.fmmuInfo.num += 1;
                                }
                                break;
                        }
                    }

                    // Written for every SM, enabled or not, so slaveCfg.SM mirrors smInfo entry
                    // for entry up to smInfo.num.
                    slave.slaveCfg.SM[i].Len = slave.smInfo.Attr[i].DefaultSize;
                    slave.slaveCfg.SM[i].StaAddr = slave.smInfo.Attr[i].StartAddress;
                    slave.slaveCfg.SM[i].CtlByte = (byte) slave.smInfo.Attr[i].ControlByte;
                    slave.slaveCfg.SM[i].ActByte = (byte) (slave.smInfo.Attr[i].Enable ? 1 : 0);
                }

                // Casting through byte keeps only the low 8 bits of the SM count.
                slave.slaveCfg.NumSM = (uint) (byte) slave.smInfo.num;

                Log.Add(new LogInfo("SCAN", "SetupSM", $"Success | slaveIndex : {slave.Index}", LogLevel.CMD));
                return true;
            }
            catch (Exception exp)
            {
                // Returns false instead of throwing, so the caller can continue with other slaves.
                slave.AddConfigError(ConfigError.SM_SETUP_FAILED);
                Log.Add(new LogInfo("SCAN", "SetupSM", $"Failed | {slave.Index} : {exp}"));
                return false;
            }
        }

        /// <summary>
        /// Sets up the Slave Address.
        /// </summary>
        public static bool SetupAlias(this SlaveInfo slave)
        {
            try
            {
                // The configured alias value becomes the physical address, and physAddr_prv keeps
                // a copy of it.
                slave.PhysAddr = slave.aliasInfo.Value;
                slave.physAddr_prv = slave.PhysAddr;

                slave.slaveCfg.AliasILMode = (uint) slave.aliasInfo.ILMode;
                slave.slaveCfg.AliasILSize = (uint) slave.aliasInfo.ILSize;
                slave.slaveCfg.AliasILReg = slave.aliasInfo.ILReg;
                slave.slaveCfg.AliasILValue = slave.aliasInfo.Value;

                slave.Alias = slave.PhysAddr;
                // Auto-increment position address: slave 0 gets 0, slave 3 gets −3, as EtherCAT
                // position addressing counts down from the first slave.
                slave.AutoAddress = (short) (-1 * slave.Index);

                return true;
            }
            catch (Exception exp)
            {
                // Any exception records ALIAS_SETUP_FAILED and returns false after logging.
                slave.AddConfigError(ConfigError.ALIAS_SETUP_FAILED);
                Log.Add(new LogInfo("SCAN", "SetupAlias", $"Failed | {slave.Index} : {exp}"));
                return false;
            }
        }

        #endregion

        /// <summary>
        /// List Pdo Entry Input Data
        /// </summary>
        public static void GetPdoEntryList_Tx(this SlaveInfo slave)
        {
            // The list is rebuilt from scratch on each call, so earlier entries and size do not
            // accumulate.
            slave.txEntryList.entryList.Clear();
            slave.txEntryList.pdoSize = 0;

            // Only PDOs assigned to a sync manager (IsSm) appear in the input map.
            var tx = (new List<TPdoAttr>(slave.pdoInfo.Tx)).FindAll(x => x.IsSm);

            foreach (var pdo in tx)
            {
                // Each PDO first adds a header entry with its name and index, then one entry per
                // object it maps.
                EntryInfo pdoObjEntry = new EntryInfo(slave)
                {
                    name = pdo.Name,
                    index = pdo.Index
                };
                slave.txEntryList.entryList.Add(pdoObjEntry);

                var entryList = (new List<TPdoEntryAttr>(pdo.Entry)).ToList();
                foreach (var entLst in entryList)
                {
                    var pdoObjLstEntry = new EntryInfo(slave);
                    pdoObjLstEntry.GetEntryInfo(entLst);
                    // The bit offset is the sum of bitLen over every entry already in the list,
                    // headers included; e.g. entries of 8 and 16 bits before this one give
                    // bitOffset 24 and byte offset 3.
                    pdoObjLstEntry.bitOffset = slave.txEntryList.entryList.Sum(x => x.bitLen);
                    pdoObjLstEntry.offset = pdoObjLstEntry.bitOffset >> 3;
                    slave.txEntryList.entryList.Add(pdoObjLstEntry);
                    // pdoSize counts whole bytes only: a 1-bit entry adds 0 and a 12-bit entry
                    // adds 1.
                    slave.txEntryList.pdoSize += pdoObjLstEntry.size;
                }
            }
        }

        /// <summary>
        /// Same layout as the input list, built from the SM-assigned Rx PDOs into rxEntryList.
        /// </summary>
        public static void GetPdoEntryList_Rx(this SlaveInfo slave)
        {
            slave.rxEntryList.entryList.Clear();
            slave.rxEntryList.pdoSize = 0;

            var rx = (new List<TPdoAttr>(slave.pdoInfo.Rx)).FindAll(x => x.IsSm);

            foreach (var pdo in rx)
            {
                EntryInfo pdoObjEntry = new EntryInfo(slave)
                {
                    name = pdo.Name,
                    index = pdo.Index
                };
                slave.rxEntryList.entryList.Add(pdoObjEntry);

                var entryList = (new List<TPdoEntryAttr>(pdo.Entry)).ToList();
                foreach (var entLst in entryList)
                {
                    var pdoObjLstEntry = new EntryInfo(slave);
                    pdoObjLstEntry.GetEntryInfo(entLst);
                    pdoObjLstEntry.bitOffset = slave.rxEntryList.entryList.Sum(x => x.bitLen);
                    pdoObjLstEntry.offset = pdoObjLstEntry.bitOffset >> 3;
                    slave.rxEntryList.entryList.Add(pdoObjLstEntry);
                    slave.rxEntryList.pdoSize += pdoObjLstEntry.size;
                }
            }
        }

        /// <summary>
        /// Copies one mapped object's fields into an entry; used by both entry-list builders.
        /// </summary>
        private static void GetEntryInfo(this EntryInfo entry, TPdoEntryAttr ei)
        {
            entry.index = ei.Index;
            entry.subIndex = ei.SubIndex;
            entry.bitLen = ei.BitLen;
            entry.name = ei.Name;
            entry.dataType = ei.DataType;
            // isFloat is only written when a data type is present; with a null or empty type it
            // keeps its earlier value.
            if (!string.IsNullOrEmpty(ei.DataType))
                entry.isFloat = !string.IsNullOrEmpty(ei.DataType) && (entry.dataType.EqualsEx("float") || entry.dataType.EqualsEx("real"));
            // Size is floored to whole bytes, e.g. bitLen 12 gives 1.
            entry.size = entry.bitLen >> 3;
        }


        #endregion

        #region MC functions

        /// <summary>
        /// List Pdo Entry Input Data for 402
        /// </summary>
        /// <param name="si">SlaveInfo</param>
        public static bool GetPdoEntryList_Tx402(this SlaveInfo si)
        {
            si.txEntryList.entryList.Clear();
            si.txEntryList.pdoSize = 0;

            try
            {
                int errCode = 0;
                // The native library maps the network and slave index to its axis number, which
                // keys the later property lookups.
                var axis = SafeNativeMethods.ecmGn_SlaveIndexToAxis((int) si.netID, (int) si.Index, ref errCode);

                // Mio의 InPdo 프로토콜 타입을 검색한다. 
                si.axisInPDOType = SafeNativeMethods.ecmSxCfg_GetMioProp((int) si.netID, axis,
                    EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errCode);

                FieldInfo[] fs = null;
                // The input PDO type chooses which native axis struct defines the layout. A type
                // outside these four leaves fs null, the foreach below throws, and the method
                // returns false.
                switch (si.axisInPDOType)
                {
                    case (int) EInPdoType.IN_PDO_TYPE0:
                        fs = typeof(TEcmInPDO_AxisType0).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        break;
                    case (int) EInPdoType.IN_PDO_TYPE1:
                        fs = typeof(TEcmInPDO_AxisType1).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        break;
                    case (int) EInPdoType.IN_PDO_TYPE2:
                        fs = typeof(TEcmInPDO_AxisType2).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        break;
                    case (int) EInPdoType.IN_PDO_TYPE3:
                        fs = typeof(TEcmInPDO_AxisType3).GetFields(BindingFlags.Public | BindingFlags.Instance);
                        break;
                }

                // Axis 스트럭처의 필드 리플렉션을 통해 정보를 얻는다.
                var accOffset = 0;
                // Each public instance field of the struct becomes one entry, in the order
                // reflection returns them.
                foreach (var fi in fs)
                {
                    var pdoLeft = new EntryInfo(si)
                    {
                        name = fi.Name,
                        size = Marshal.SizeOf(fi.FieldType)
                    };

                    // Sizes come from the marshalled field size, so offsets are byte positions;
                    // e.g. fields of 2 and 4 bytes give offsets 0 and 2.
                    pdoLeft.bitLen = pdoLeft.size * 8;
                    pdoLeft.offset = accOffset;
                    si.txEntryList.entryList.Add(pdoLeft);
                    accOffset += pdoLeft.size;
                }

                // 멀티 액시스 슬레이브라면 나머지 축에 대한 PDO 정보를 얻는다.
                if (si.slaveAxisInfo.IsMultiAxes == 1)
                {
                    // Sub-axes are numbered axis + 1 up to axis + AxisCount − 1, and their entries
                    // continue after the main axis.
                    var cnt = si.slaveAxisInfo.AxisCount;
                    // Sub-axis offsets continue from the end of the main axis entries.

                    // 슬레이브는 축에따라 다른 프로토콜을 구성할 수있다. 이에 대한 처리
                    for (var i = 1; i < cnt; i++)
                    {
                        // Each sub-axis can report its own input PDO type.
                        var inPdoTypeSubAxis = SafeNativeMethods.ecmSxCfg_GetMioProp((int) si.netID, axis + i,
                            EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errCode);

                        // The field set is looked up again only when the sub-axis type differs
                        // from the main axis type; otherwise the current fs is reused.
                        if (inPdoTypeSubAxis != si.axisInPDOType)
                        {
                            switch (inPdoTypeSubAxis)
                            {
                                case (int) EInPdoType.IN_PDO_TYPE0:
                                    fs = typeof(TEcmInPDO_AxisType0).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    break;
                                case (int) EInPdoType.IN_PDO_TYPE1:
                                    fs = typeof(TEcmInPDO_AxisType1).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    break;
                                case (int) EInPdoType.IN_PDO_TYPE2:
                                    fs = typeof(TEcmInPDO_AxisType2).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    break;
                                case (int) EInPdoType.IN_PDO_TYPE3:
                                    fs = typeof(TEcmInPDO_AxisType3).GetFields(
                                        BindingFlags.Public | BindingFlags.Instance);
                                    break;
                            }
                        }
                        
                        foreach (var fi in fs)
                        {
                            var pdoRight = new EntryInfo(si)
                            {
                                name = fi.Name,
                                size = Marshal.SizeOf(fi.FieldType)
                            };

                            pdoRight.bitLen = pdoRight.size * 8;
                            pdoRight.offset = accOffset;
                            si.txEntryList.entryList.Add(pdoRight);
                            // accOffset keeps growing across axes, so a main axis of 20 bytes
                            // places the first sub-axis field at offset 20.
                            accOffset += Marshal.SizeOf(fi.FieldType);
                        }
                    }
                }

                return true;
            }
            catch (Exception exp)
            {
                // Failures, including native or reflection errors, are logged and reported as
                // false, and the entry list may be partly filled.
                Log.Add(new LogInfo("SCAN", "Get402TxPdoList",
                    $"Failed | netID : {si.netID}, slaveIndex : {si.Index}, Exception : {exp}"));
                return false;
            }
        }

        #endregion

        #region CoE functions

        /// <summary>
        /// Writes one record per enabled output or input sync manager that has PDOs. Each record
        /// holds a 2-byte head and one ushort per assigned PDO index.
        /// </summary>
        public static void SetPdoAssData(this SlaveInfo slave)
        {
            try
            {
                // The buffer has room for 255 PDO indexes per sync manager and is reused for every
                // record.
                var obj = new TEcPdoAssObj() {AssVal = new ushort[255]};
                IntPtr ptr = IntPtr.Zero;
                byte index = 0;
                // Records start at byte 2, after the count byte and one byte this method does not
                // write.
                int offset = sizeof(byte) * 2;

                // Byte 0 counts the records written below, from byte 2 on: one for each enabled
                // sync manager of type 0 or 1 that has PDOs.
                slave.slaveCfg.PdoAssData[0] = 0;
                
                // Walks every entry in smInfo.Attr, not just the first smInfo.num. index counts
                // all of them, enabled or not, so it stays equal to the SM position that pdo.SmIdx
                // refers to.
                foreach (var item in slave.smInfo.Attr)
                {
                    int cnt = 0;
                    bool found = false;
                    // Mailbox and other SM types are skipped but still advance index.
                    if (item.Enable && (item.Type == (int)TS.Outputs || item.Type == (int)TS.Inputs))
                    {
                        obj.SmIdx = index;
                        obj.NumAssVals = 0;

                        if (item.Type == (int)TS.Outputs)
                        {
                            int pdoCnt = 0;
                            foreach (var pdo in slave.pdoInfo.Rx)
                            {
                                if (pdo.IsSm && pdo.SmIdx == index)
                                {
                                    obj.AssVal[cnt] = pdo.Index;
                                    cnt++;
                                    pdoCnt++;
                                    found = true;
                                }
                            }
                            obj.NumAssVals = (byte)pdoCnt;
                        }
                        else if (item.Type == (int)TS.Inputs)
                        {
                            int pdoCnt = 0;
                            foreach (var pdo in slave.pdoInfo.Tx)
                            {
                                if (pdo.IsSm && pdo.SmIdx == index)
                                {
                                    obj.AssVal[cnt] = pdo.Index;
                                    cnt++;
                                    pdoCnt++;
                                    found = true;
                                }
                            }
                            obj.NumAssVals = (byte)pdoCnt;
                        }

                        // A sync manager with no assigned PDOs writes no record and does not move
                        // the offset, and byte 0 does not count it.
                        if (found)
                        {
                            // The struct is marshalled to unmanaged memory, then copied into
                            // PdoAssData from the current offset up to byte 136.
                            int buffSize = Marshal.SizeOf(obj);
                            ptr = Marshal.AllocHGlobal(buffSize);
                            Marshal.StructureToPtr(obj, ptr, false);
                            // The copy length shrinks as offset grows, so the bytes past a
                            // record's real length are overwritten by the next record.
                            buffSize = 136 - offset;
                            
                            Marshal.Copy(ptr, slave.slaveCfg.PdoAssData, offset, buffSize);
                            Marshal.FreeHGlobal(ptr);
                            
                            // Advances by the record's real length; e.g. 3 PDOs at offset 2 move
                            // the next record to 2 + 2 + 6 = 10.
                            offset += sizeof(byte) * 2;
                            offset += obj.NumAssVals * sizeof(ushort);
                            slave.slaveCfg.PdoAssData[0]++;
                        }
                    }

                    index++;
                }
            }
            catch (Exception exp)
            {
                // Exceptions are logged and not rethrown, so PdoAssData may be left partly
                // rebuilt.
                Log.Add(new LogInfo(slave.NodeName, nameof(SetPdoAssData), exp));
            }
        }

        #endregion
    }
}

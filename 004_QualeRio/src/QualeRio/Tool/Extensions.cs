/*
 * Adds a module to a slave's slot and rebuilds the slave's PDO assignment data. AddSlot clones the
 * module description and shifts its PDO and entry indices by how many modules the slot already
 * holds. It then merges the PDOs into the slave's sorted Rx/Tx arrays, tags their IO type, and
 * sets the slave's device type. Last, it increments the slot's module count and calls
 * SetPdoAssData. SetPdoAssData walks the sync managers and serializes, for each output or input
 * sync manager, the indices of the PDOs mapped to it into slaveCfg.PdoAssData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvaVia;
using ElvaVia.EtherCAT;
using QualeRio.EtherCAT;

namespace QualeRio.Tool
{
    public static class Extensions
    {
        /// <summary>
        ///  動態配置Module至Slot
        /// </summary>
        /// <param name="slave"></param>
        /// <param name="modIdent"></param>
        /// <param name="slotIndex"></param>
        /// <returns></returns>
        public static SafeNativeMethods.ModuleInfo AddSlot(this SlaveInfo slave, int modIdent, int slotIndex = 0)
        {
            Log.Add(new LogInfo("Config", "Slot", "AddSlot Start"));

            // The module is cloned so that the index shifts below change only the copy, not the
            // entry in moduleInfos; an unknown modIdent returns null before anything on the slave
            // is changed.
            SafeNativeMethods.ModuleInfo mod = slave.moduleInfos.moduleList.Find(x => x.moduleIdent == modIdent)?.Clone();
            if (mod == null)
                return mod;

            string moduleClass = mod.moduleClass.ToUpper();
            List<SafeNativeMethods.TPdoAttr> pdoes;
            int pos;
            int i, j;

            #region Rx
            if (mod.pdoList.Rx != null && mod.pdoList.Rx.Count() > 0)
            {
                for (i = 0; i < mod.pdoList.RxNum; i++)
                {
                    // The shift grows with each module already in this slot; for example, with
                    // moduleCount 2 and SlotPdoIncrement 1, a PDO index of 0x1600 becomes 0x1602,
                    // so every module added later gets indices after the earlier ones.
                    mod.pdoList.Rx[i].Index += (ushort) (slave.slotInfos.slotList[slotIndex].moduleCount * slave.slotInfos.SlotPdoIncrement);
                    mod.pdoList.Rx[i].IsSm = true;
                    for (j = 0; j < mod.pdoList.Rx[i].Entry.Count(); j++)
                        mod.pdoList.Rx[i].Entry[j].Index += (ushort) (slave.slotInfos.slotList[slotIndex].moduleCount * slave.slotInfos.SlotIndexIncrement);

                    // The array is rebuilt for each PDO, so a module with several Rx PDOs sees the
                    // ones it inserted on earlier passes.
                    pdoes = slave.pdoInfo.Rx.ToList();
                    // pos is the first existing PDO with a higher index; the PDO is inserted there.
                    pos = pdoes.FindIndex(x => x.Index > mod.pdoList.Rx[i].Index);
                    if (pos == -1)
                    {
                        // A single existing PDO with index 0 acts as an empty placeholder and is
                        // replaced instead of kept, so the first module leaves exactly one PDO
                        // rather than two.
                        if (pdoes.Count == 1 && pdoes[0].Index == 0)
                        {
                            pdoes[0] = mod.pdoList.Rx[i];
                            // mod.name is overwritten on every pass, so for a module with several
                            // PDOs it ends up naming the position of the last one placed.
                            mod.name = string.Format("rx_{0}", 0);
                        }
                        else
                        {
                            pdoes.Add(mod.pdoList.Rx[i]);
                            mod.name = string.Format("rx_{0}", pdoes.Count-1);
                        }
                    }
                    else
                    {
                        // Inserting before the first higher index keeps the array ascending; with
                        // existing indices 0x1600 and 0x1602, a new 0x1601 gets pos 1 and the name
                        // rx_1.
                        pdoes.Insert(pos, mod.pdoList.Rx[i]);
                        mod.name = string.Format("rx_{0}", pos);
                    }

                    // 更新為新數據
                    slave.pdoInfo.Rx = pdoes.ToArray();
                    slave.pdoInfo.RxNum = (ushort) slave.pdoInfo.Rx.Length;

                    // The position is looked up again by index because the add and placeholder
                    // branches do not leave pos pointing at the new PDO.
                    pos = pdoes.FindIndex(x => x.Index == mod.pdoList.Rx[i].Index);

                    // moduleClass was upper-cased, so "DO", "Dig Out" or "DIGITAL_OUTPUT" all
                    // match here; the AO test runs only when the DO test fails.
                    if (moduleClass.Equals("DO") || (moduleClass.Contains("DIG") && moduleClass.Contains("OUT")))
                    {
                        slave.pdoInfo.Rx[pos].IoType = 2; // IoType.DOUT
                        slave.pdoInfo.Rx[pos].usingIoType = 1; // UsingIoType.IO
                    }
                    else if (moduleClass.Equals("AO") || (moduleClass.Contains("ANA") && moduleClass.Contains("OUT")))
                    {
                        slave.pdoInfo.Rx[pos].IoType = 4; // IoType.AOUT
                        slave.pdoInfo.Rx[pos].usingIoType = 1; // UsingIoType.IO
                    }
                    else
                    {
                        // An output module of any other class gets IoType 5, and its usingIoType
                        // is left as it was.
                        slave.pdoInfo.Rx[pos].IoType = 5; // IoType.OUT
                    }

                    // Signal Using Type
                    slave.pdoInfo.usingEntryType = 1; // UsingEntryType.ENTRY
                }
            }
            #endregion
            // Rx End

            #region Tx
            if (mod.pdoList.Tx != null && mod.pdoList.Tx.Count() > 0)
            {
                for (i = 0; i < mod.pdoList.TxNum; i++)
                {
                    mod.pdoList.Tx[i].Index += (ushort) (slave.slotInfos.slotList[slotIndex].moduleCount * slave.slotInfos.SlotPdoIncrement);
                    mod.pdoList.Tx[i].IsSm = true;
                    for (int k = 0; k < mod.pdoList.Tx[i].Entry.Count(); k++ )
                        mod.pdoList.Tx[i].Entry[k].Index += (ushort) (slave.slotInfos.slotList[slotIndex].moduleCount * slave.slotInfos.SlotIndexIncrement);

                    // Tx follows the same shifting, ordering, placeholder and naming steps as Rx,
                    // using the slave's Tx array and the "tx_" prefix.
                    pdoes = new List<SafeNativeMethods.TPdoAttr>(slave.pdoInfo.Tx);
                    pos = pdoes.FindIndex(x => x.Index > mod.pdoList.Tx[i].Index);
                    if (pos == -1)
                    {
                        if (pdoes.Count == 1 && pdoes[0].Index == 0)
                        {
                            pdoes[0] = mod.pdoList.Tx[i];
                            mod.name = string.Format("tx_{0}", 0);
                        }
                        else
                        {
                            pdoes.Add(mod.pdoList.Tx[i]);
                            mod.name = string.Format("tx_{0}", pdoes.Count-1);
                        }
                    }
                    else
                    {
                        pdoes.Insert(pos, mod.pdoList.Tx[i]);
                        mod.name = string.Format("tx_{0}", pos);
                    }

                    // 更新為新數據
                    slave.pdoInfo.Tx = pdoes.ToArray();
                    slave.pdoInfo.TxNum = (ushort) slave.pdoInfo.Tx.Length;

                    pos = pdoes.FindIndex(x => x.Index == mod.pdoList.Tx[i].Index);

                    // Both tests use Contains, so a class string such as "DIGIN" or "ANALOG INPUT"
                    // matches, as well as exactly "DI" or "AI".
                    if (moduleClass.Equals("DI") || (moduleClass.Contains("DIG") && moduleClass.Contains("IN")))
                    {
                        slave.pdoInfo.Tx[pos].IoType = 1; // IoType.DIN
                        slave.pdoInfo.Tx[pos].usingIoType = 1; // UsingIoType.IO
                    }
                    else if (moduleClass.Equals("AI") || (moduleClass.Contains("ANA") && moduleClass.Contains("IN")))
                    {
                        slave.pdoInfo.Tx[pos].IoType = 3; // IoType.AIN
                        slave.pdoInfo.Tx[pos].usingIoType = 1; // UsingIoType.IO
                    }
                    else
                    {
                        slave.pdoInfo.Tx[pos].IoType = 5;
                    }
                }
            }
            #endregion
            // Tx End

            // Device Type
            if (slave.pdoInfo.Rx.Distinct().Count() + slave.pdoInfo.Tx.Distinct().Count() == 1)
            {
                // This branch runs only when Rx and Tx together yield one distinct PDO; that PDO's
                // IoType number is parsed as a DeviceType_5001 name or value, and MANUFACTURER is
                // used when parsing fails.
                int ioTypeValue = slave.pdoInfo.Rx.Count() > 0 ? slave.pdoInfo.Rx[0].IoType : slave.pdoInfo.Tx[0].IoType;
                DeviceType_5001 dType;
                if (!Enum.TryParse(ioTypeValue.ToString(), out dType))
                    dType = DeviceType_5001.MANUFACTURER;
                slave.DeviceType_5001 = dType;
            }
            else
                slave.DeviceType_5001 = DeviceType_5001.MANUFACTURER;
            // Device Type End

            // pdoSmMapping
            slave.slotInfos.slotList[slotIndex].moduleCount++;
            // The count is raised only after all indices are shifted, so the next call to AddSlot
            // on this slot places its PDOs after this module's.
            slave.slotInfos.slotList[slotIndex].moduleIdent.Add(modIdent);
            // The assignment data is rebuilt from the updated Rx/Tx arrays, so it must run after
            // both merges.
            SetPdoAssData(slave);
            // pdoSmMapping End

            return mod;
        }

        // ecSM.pdoSmMapping
        // Write pdoAssData
        public static void SetPdoAssData(this SlaveInfo slave)
        {
            try
            {

                #region Pdo
                // One struct is reused for every sync manager; NumAssVals is reset for each one
                // and only the first NumAssVals entries of AssVal are meaningful.
                SafeNativeMethods.TEcPdoAssObj pdoAssObj = new SafeNativeMethods.TEcPdoAssObj()
                {
                    AssVal = new ushort[255]
                };
                IntPtr ptr = IntPtr.Zero;

                // sm index
                byte smIdx = 0;
                // at least 1 Pdo
                int pdoInfoNum = 0;
                // Data starts at element 2; element 0 holds the block count.
                int nextOffset = 2;
                // Counts the blocks written below.
                slave.slaveCfg.PdoAssData[0] = 0; // Num


                // smInfo
                foreach (var smInfo in slave.smInfo.Attr)
                {
                    // assValsIdx restarts at 0 for each sync manager, so each block lists its PDO
                    // indices from the start of AssVal.
                    int assValsIdx = 0;
                    bool setDataSucc = false;

                    // Only enabled PDO_OUT or PDO_IN sync managers produce a block; smIdx still
                    // advances for every entry in Attr, so it always equals the sync manager's
                    // position in that list.
                    if (smInfo.Enable &&
                       (smInfo.Type == (int)SyncType.PDO_OUT ||
                        smInfo.Type == (int)SyncType.PDO_IN))
                    {
                        pdoAssObj.SmIdx = smIdx;
                        pdoAssObj.NumAssVals = 0;

                        if (smInfo.Type == (int)SyncType.PDO_OUT)
                        {
                            int iAssVals = 0;
                            foreach (var pdoInfo in slave.pdoInfo.Rx)
                            {
                                // Outputs take Rx PDOs and inputs take Tx PDOs, and a PDO is
                                // listed only when it is flagged IsSm and its SmIdx matches this
                                // sync manager.
                                if (pdoInfo.IsSm && pdoInfo.SmIdx == smIdx)
                                {
                                    pdoAssObj.AssVal[assValsIdx] = pdoInfo.Index;
                                    assValsIdx++;
                                    iAssVals++;
                                    setDataSucc = true;
                                }
                            }
                            pdoAssObj.NumAssVals = (byte)iAssVals;
                        }
                        else if (smInfo.Type == (int)SyncType.PDO_IN)
                        {
                            int iAssVals = 0;
                            foreach (var pdoInfo in slave.pdoInfo.Tx)
                            {
                                if (pdoInfo.IsSm && pdoInfo.SmIdx == smIdx)
                                {
                                    pdoAssObj.AssVal[assValsIdx] = pdoInfo.Index;
                                    assValsIdx++;
                                    iAssVals++;
                                    setDataSucc = true;
                                }
                            }
                            pdoAssObj.NumAssVals = (byte)iAssVals;
                        }

                        // Attr的有設定到值才增加pdo
                        if (setDataSucc)
                        {
                            // A sync manager with no matching PDO writes no block and does not
                            // move nextOffset.
                            slave.slaveCfg.PdoAssData[0]++;
                            int offset;
                            int size = System.Runtime.InteropServices.Marshal.SizeOf(pdoAssObj);
                            ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
                            System.Runtime.InteropServices.Marshal.StructureToPtr(pdoAssObj, ptr, false);

                            offset = nextOffset;
                            // The first block starts at 2; every later block starts after the
                            // earlier ones, e.g. a first block with 3 PDOs puts the second at
                            // 2+1+1+6 = 10.
                            pdoInfoNum++;
                            nextOffset += System.Runtime.InteropServices.Marshal.SizeOf(smIdx) + 
                                    System.Runtime.InteropServices.Marshal.SizeOf(pdoAssObj.NumAssVals) + 
                                    (pdoAssObj.NumAssVals * sizeof(ushort));

                            // Each copy runs from its offset up to element 136, so it also writes
                            // past its own block; the next block's copy then overwrites that tail.
                            size = 136 - offset;
                            System.Runtime.InteropServices.Marshal.Copy(ptr, slave.slaveCfg.PdoAssData, offset, size);
                            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
                        }

                    }

                    smIdx++;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // An exception is logged rather than thrown, and whatever blocks were written
                // before it stay in PdoAssData.
                Log.Add(new LogInfo(slave.NodeName, "SetPdoAssData", ex));
            }
        }
    }
}

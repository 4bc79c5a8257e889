/*
 * Fills the logical-memory and channel-map tables of `netInfo[net]` from each slave's PDO
 * descriptions. `SetFmmu_IN` places each slave's input FMMUs in the input section and then builds
 * a digital- or analog-input channel map for that slave. `SetDoChMap`, `SetAoChMap` and
 * `SetDiChMap` append entries at their table's count, which works as a write cursor. Digital
 * entries take their starting global channel from the entry before them, so slaves must be handled
 * in address order. A digital entry whose counted bit length is zero is written but not counted,
 * so the next call overwrites it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;
using static System.BitConverter;

namespace QualeRio.EtherCAT
{
    public partial class formConfig_Main : DockContent
    {
        /// <summary>
        /// Adds digital-output channel entries from the slave's Rx PDOs: one per output PDO for
        /// slot modules, or one for the whole slave otherwise.
        /// </summary>
        private void SetDoChMap(SlaveInfo slave, uint startAddrOfMap)
        {
            if (slave.IsSlotModule)
            {
                ushort slotO = 0;
                ushort modO = 0;
                // Only SM-assigned PDOs are walked, but the bit offset below sums every Rx PDO
                // before this one, SM-assigned or not.
                foreach (var pdo in slave.pdoInfo.Rx.ToList().Where(x => x.IsSm))
                {
                    var pdoList = slave.pdoInfo.Rx.ToList();
                    var index = pdoList.FindIndex(x => x.Equals(pdo));
                    // Keeps only the bit position inside a byte. For example, 12 bits of earlier
                    // PDOs give bit 4.
                    ushort bitOfs = (ushort)(pdoList.Take(index).Sum(x => x.Size) & 0x07);
                    if (pdo.IoType == (int)PdoIoType.OUTPUT)
                    {
                        var ch = netInfo[net].chInfo.DoChanMapCnt;
                        netInfo[net].chInfo.DoChanMap[ch].SlvIdx = slave.Index;
                        // Channels are numbered back to back. If the previous entry starts at 16
                        // with 8 channels, this one starts at 24.
                        netInfo[net].chInfo.DoChanMap[ch].StaGlobChan =
                            (ushort)(ch == 0 ? 0 : netInfo[net].chInfo.DoChanMap[ch - 1].StaGlobChan + netInfo[net].chInfo.DoChanMap[ch - 1].NumChans);
                        // `slotO` sums the output PDOs already placed and `modO` sums the other
                        // PDOs, so the address moves past both kinds in Rx order.
                        netInfo[net].chInfo.DoChanMap[ch].StaLogAddr = (ushort)(startAddrOfMap + slotO + modO);
                        netInfo[net].chInfo.DoChanMap[ch].StaLogBit = (byte)bitOfs;
                        // Entries with an empty name, or a name containing STATE or Pad, are not
                        // counted as channels.
                        var bitLen = (ushort)pdo.Entry.Where(e => !string.IsNullOrEmpty(e.Name) && (!e.Name.ContainsEx("STATE") && !e.Name.ContainsEx("Pad"))).Sum(x => x.BitLen);
                        // With no counted bits the count is not advanced, so this half-written
                        // entry is reused by the next channel.
                        if (bitLen > 0)
                        {
                            // `NumChans` is a byte, so counts above 255 are stored as 255.
                            netInfo[net].chInfo.DoChanMap[ch].NumChans = (byte)(bitLen < 0xFF ? bitLen : 0xFF);
                            netInfo[net].chInfo.DoChanMapCnt++;
                        }
                        // This advance happens even when no entry was counted, so later slots keep
                        // their addresses.
                        slotO += GetByteSize.Invoke((int)pdo.Size);
                    }
                    else
                        modO += GetByteSize.Invoke((int)pdo.Size);
                }
            }
            else
            {
                var ch = netInfo[net].chInfo.DoChanMapCnt;
                // If there is no output PDO, `FindIndex` returns -1, `Take(-1)` yields nothing,
                // and the entry starts at the map start, bit 0.
                var index = slave.pdoInfo.Rx.ToList().FindIndex(x => x.IoType == (int)PdoIoType.OUTPUT);
                // Only the first output PDO's position is used: the bit sum of the PDOs before it
                // is split into a byte offset added to the address and a bit position in that byte.
                var bitSum = slave.pdoInfo.Rx.ToList().Take(index).Sum(x => x.Size);
                var bitOfs = (byte)(bitSum & 0x07);
                netInfo[net].chInfo.DoChanMap[ch].SlvIdx = slave.Index;
                netInfo[net].chInfo.DoChanMap[ch].StaGlobChan = (ushort)(ch == 0 ? 0 : netInfo[net].chInfo.DoChanMap[ch - 1].StaGlobChan + netInfo[net].chInfo.DoChanMap[ch - 1].NumChans);
                // For example, 12 bits of earlier PDOs give an address one byte past the start, at
                // bit 4.
                netInfo[net].chInfo.DoChanMap[ch].StaLogAddr = (ushort)(startAddrOfMap + (bitSum >> 3));
                netInfo[net].chInfo.DoChanMap[ch].StaLogBit = bitOfs;
                // The channel count covers every SM output PDO of the slave. It counts only
                // entries with a nonzero index that pass the name filter.
                var bitLen = (ushort)slave.pdoInfo.Rx.Where(pdo => pdo.IsSm && (pdo.IoType == (int)PdoIoType.OUTPUT)).Sum(x => x.Entry.Where(e => e.Index > 0).Where(e => !string.IsNullOrEmpty(e.Name) && (!e.Name.ContainsEx("STATE") && !e.Name.ContainsEx("Pad"))).Sum(e => e.BitLen));
                if (bitLen > 0)
                {
                    netInfo[net].chInfo.DoChanMap[ch].NumChans = (byte)(bitLen < 0xFF ? bitLen : 0xFF);
                    netInfo[net].chInfo.DoChanMapCnt++;
                }
            }
        }

        /// <summary>
        /// Adds analog-output channel entries for each SM Rx PDO of AO type. `aoSumC` carries the
        /// bits of the other PDOs and of non-value entries, and `modEnd` carries the bits already
        /// assigned to channels.
        /// </summary>
        private void SetAoChMap(SlaveInfo slave, uint startAddrOfMap)
        {
            ushort modEnd = 0;
            ushort aoSumC = 0;
            foreach (var pdo in slave.pdoInfo.Rx.ToList().Where(p => p.IsSm))
            {
                if (pdo.IoType == (int)PdoIoType.AO)
                {
                    var valueBitLen = 0;
                    uint valueBitOfs = 0;
                    var tmp = pdo.Entry.ToList();
                    // The value entry is the first whose name contains VALUE or AO. Its width is
                    // the channel width, and the bits of the entries before it give its offset.
                    var valueEntry = tmp.FindAll(x => !string.IsNullOrEmpty(x.Name) && ((x.Name.ContainsEx("VALUE") || (x.Name.ContainsEx("AO")))));
                    if (valueEntry != null && valueEntry.Count > 0)
                    {
                        valueBitLen = valueEntry[0].BitLen;
                        var index = pdo.Entry.ToList().FindIndex(e => !string.IsNullOrEmpty(e.Name) && (e.Name.ContainsEx("VALUE") || e.Name.ContainsEx("AO")));
                        valueBitOfs = (uint)pdo.Entry.Take(index).Sum(e => e.BitLen);
                    }
                    else
                    {
                        // Without a named value entry, the widest entry is used. If the PDO has no
                        // entries at all, `Max` throws `InvalidOperationException`.
                        valueBitLen = tmp.Max(x => x.BitLen);
                        var index = pdo.Entry.ToList().FindIndex(e => e.BitLen == valueBitLen);
                        valueBitOfs = (uint)pdo.Entry.Take(index).Sum(e => e.BitLen);
                    }
                    // Counts 16-bit words, rounded up. For example, `Size` 40 gives 2 + 1 = 3.
                    var valueByteLen = (pdo.Size >> 4) + (pdo.Size % 16 > 0 ? 1 : 0);
                    // The PDO counts as an array of values when the value starts at bit 0 and
                    // there is one entry per 16-bit word. For example, `Size` 64 with 4 entries
                    // qualifies.
                    var isDataAlignment = (valueBitOfs == 0) && (valueByteLen == pdo.Entry.Length);
                    // An array PDO gives one channel per whole 16-bit word (64 bits give 4); any
                    // other PDO gives a single channel.
                    var loop = isDataAlignment ? pdo.Size / 16 : 1;
                    for (var i = 0; i < loop; i++)
                    {
                        var aoCh = netInfo[net].chInfo.AoChanMapCnt;
                        // The address is taken before `modEnd` advances. In the 4-channel example,
                        // `modEnd` is 0, 16, 32 and 48 for the four channels.
                        netInfo[net].chInfo.AoChanMap[aoCh].StaLogAddr = (ushort)(startAddrOfMap + GetByteSize.Invoke(aoSumC) + GetByteSize.Invoke(modEnd) + (valueBitOfs >> 3));
                        modEnd += isDataAlignment
                            ? (ushort)valueBitLen
                            : (ushort)tmp.Sum(x => x.BitLen);
                        // The bit position comes from `modEnd` after it has advanced by this
                        // channel's width.
                        netInfo[net].chInfo.AoChanMap[aoCh].StaLogBit = (byte)(modEnd & 0x07);
                        netInfo[net].chInfo.AoChanMap[aoCh].SlvIdx = slave.Index;
                        netInfo[net].chInfo.AoChanMap[aoCh].BitLength = (uint)valueBitLen;
                        netInfo[net].chInfo.AoChanMap[aoCh].IsSlot = (uint)(slave.IsSlotModule ? 1 : 0);
                        // For slot modules, the slot is the PDO's position in the full Rx list,
                        // including PDOs without an SM.
                        netInfo[net].chInfo.AoChanMap[aoCh].SlotIndex = (uint)(slave.IsSlotModule ? slave.pdoInfo.Rx.ToList().IndexOf(pdo) : 0);
                        // The global channel is the entry's own table index, so analog channels
                        // are numbered by the order they are added.
                        netInfo[net].chInfo.AoChanMap[aoCh].GlobalCh = aoCh;
                        netInfo[net].chInfo.AoChanMapCnt++;
                    }
                    if (isDataAlignment)
                    {
                        // After an array PDO, only the bits of its non-value entries go into
                        // `aoSumC`; the value bits are already in `modEnd`.
                        var temp = tmp.Sum(x => x.BitLen) - valueEntry.Sum(x => x.BitLen);
                        aoSumC += (ushort)temp;
                    }
                }
                else
                    aoSumC += (ushort)pdo.Size;
            }
        }

        /// <summary>
        /// Places the slaves' input FMMUs one after another from each slave's start address. The
        /// input section's length grows by the bytes each slave contributes.
        /// </summary>
        private void SetFmmu_IN(string type, List<SlaveInfo> list)
        {
            // The same type string must name a member of `LMS_IN`, `LogSectType` and `PdoIoType`,
            // or `Enum.Parse` throws `ArgumentException`.
            var typeInt = (int)Enum.Parse(typeof(LMS_IN), type);
            netInfo[net].logMemIn[typeInt].StartAddr = GetStartAddrOfModule(TF.IN); ;
            netInfo[net].logMemIn[typeInt].Type = (byte)((int)Enum.Parse(typeof(LogSectType), type));
            var pdoIoType = (int)Enum.Parse(typeof(PdoIoType), type);
            foreach (var slave in list)
            {
                var start = GetStartAddr(slave, TF.IN);
                uint offset = 0;
                for (var index = 0; index < slave.fmmuInfo.num; index++)
                {
                    if ((slave.slaveCfg.FMMU[index].Type == (byte)PdoMappingAttr.PDO_TX))
                    {
                        // The FMMU's size is the total bits of the SM-assigned Tx PDOs on the SM
                        // that this FMMU serves.
                        var pdoList = slave.pdoInfo.Tx.ToList().FindAll(pdo => pdo.IsSm && (pdo.SmIdx == slave.fmmuInfo.Attr[index].Sm));
                        var fmmuSize = pdoList.Sum(pdo => pdo.Size);
                        var isMultiFunctionMod = IsMultiFunction(pdoList);
                        // Slot modules, multi-function PDO sets and 402-profile slaves count the
                        // whole FMMU toward the section; other slaves count only PDOs of the
                        // requested type.
                        var bitLen = slave.IsSlotModule || isMultiFunctionMod || slave.Is402Profile ? fmmuSize : pdoList.FindAll(pdo => pdo.IoType == pdoIoType).Sum(pdo => pdo.Size);
                        var pdoSize = GetByteSize.Invoke(fmmuSize);
                        // An FMMU of zero bytes, or one already listed in `registFmmu` for this
                        // slave, gets no mapping and adds no length or offset.
                        if (pdoSize > 0 && (!registFmmu.ContainsKey(slave) || !registFmmu[slave].Contains(index)))
                        {
                            SetFmmuInfo(slave, index, start + offset, pdoSize);
                            netInfo[net].logMemIn[typeInt].Length += GetByteSize.Invoke(bitLen);
                            offset += pdoSize;
                        }
                    }
                }
                // Only DI and AI build channel maps, always from the slave's start address,
                // whether or not an FMMU was placed above.
                switch ((LMS_IN)typeInt)
                {
                    case LMS_IN.DI:
                        SetDiChMap(slave, start);
                        break;
                    case LMS_IN.AI:
                        SetAiChMap(slave, start);
                        break;
                }
            }
        }
        /// <summary>
        /// Mirrors `SetDoChMap` for inputs, using the Tx PDOs of INPUT type and the DI table and
        /// count.
        /// </summary>
        private void SetDiChMap(SlaveInfo slave, uint startAddrOfMap)
        {
            if (slave.IsSlotModule)
            {
                ushort slotO = 0;
                ushort modO = 0;
                foreach (var pdo in slave.pdoInfo.Tx.ToList().Where(x => x.IsSm))
                {
                    var pdoList = slave.pdoInfo.Tx.ToList();
                    var index = pdoList.FindIndex(x => x.Equals(pdo));
                    ushort bitOfs = (ushort)(pdoList.Take(index).Sum(x => x.Size) & 0x07);
                    if (pdo.IoType == (int)PdoIoType.INPUT)
                    {
                        var ch = netInfo[net].chInfo.DiChanMapCnt;
                        netInfo[net].chInfo.DiChanMap[ch].SlvIdx = slave.Index;
                        netInfo[net].chInfo.DiChanMap[ch].StaGlobChan =
                            (ushort)(ch == 0 ? 0 : netInfo[net].chInfo.DiChanMap[ch - 1].StaGlobChan + netInfo[net].chInfo.DiChanMap[ch - 1].NumChans);
                        netInfo[net].chInfo.DiChanMap[ch].StaLogAddr = (ushort)(startAddrOfMap + slotO + modO);
                        netInfo[net].chInfo.DiChanMap[ch].StaLogBit = (byte)bitOfs;
                        var bitLen = (ushort)pdo.Entry.Where(e => !string.IsNullOrEmpty(e.Name) && (!e.Name.ContainsEx("STATE") && !e.Name.ContainsEx("Pad"))).Sum(x => x.BitLen);
                        if (bitLen > 0)
                        {
                            netInfo[net].chInfo.DiChanMap[ch].NumChans = (byte)(bitLen < 0xFF ? bitLen : 0xFF);
                            netInfo[net].chInfo.DiChanMapCnt++;
                        }
                        slotO += GetByteSize.Invoke((int)pdo.Size);
                    }
                    else
                        modO += GetByteSize.Invoke((int)pdo.Size);
                }
            }
            else
            {
                var ch = netInfo[net].chInfo.DiChanMapCnt;
                var pdoList = slave.pdoInfo.Tx.ToList();
                // If there is no input PDO, the index is -1 and the entry starts at the map start,
                // bit 0.
                var index = pdoList.FindIndex(x => x.IoType == (int)PdoIoType.INPUT);
                // The bit sum of the PDOs before the first input PDO is split into a byte offset
                // added to the address and a bit position inside that byte.
                var bitSum = pdoList.Take(index).Sum(x => x.Size);
                var bitOfs = (byte)(bitSum & 0x07);
                netInfo[net].chInfo.DiChanMap[ch].SlvIdx = slave.Index;
                netInfo[net].chInfo.DiChanMap[ch].StaGlobChan = (ushort)(ch == 0 ? 0 : netInfo[net].chInfo.DiChanMap[ch - 1].StaGlobChan + netInfo[net].chInfo.DiChanMap[ch - 1].NumChans);
                netInfo[net].chInfo.DiChanMap[ch].StaLogAddr = (ushort)(startAddrOfMap + (bitSum >> 3));
                netInfo[net].chInfo.DiChanMap[ch].StaLogBit = bitOfs;
                // The count covers every SM input PDO, with the same index and name filter as the
                // output side.
                var bitLen = (ushort)slave.pdoInfo.Tx.Where(pdo => pdo.IsSm && (pdo.IoType == (int)PdoIoType.INPUT)).Sum(x => x.Entry.Where(e => e.Index > 0).Where(e => !string.IsNullOrEmpty(e.Name) && (!e.Name.ContainsEx("STATE") && !e.Name.ContainsEx("Pad"))).Sum(e => e.BitLen));
                if (bitLen > 0)
                {
                    netInfo[net].chInfo.DiChanMap[ch].NumChans = (byte)(bitLen < 0xFF ? bitLen : 0xFF);
                    netInfo[net].chInfo.DiChanMapCnt++;
                }
            }
        }
    }
}

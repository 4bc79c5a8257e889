/*
 * Lays out the EtherCAT process image: each slave's output and input FMMUs get consecutive logical
 * addresses, byte lengths and physical sync manager addresses, and the digital and analog channel
 * tables are filled in the same passes. Slaves are first sorted by physical address or by index,
 * and that order decides where each slave lands. Outputs are built as four groups in logMemOut
 * (digital, analog, mixed, profile 402) and inputs as four groups in logMemIn. Each group starts
 * where the lengths of the earlier groups end, and the input groups start from
 * ecINPDO_BASE_LOGIC_ADDR. Each pass adds its group length to rxPdoLen or txPdoLen and counts
 * non-empty groups in netConfig. At the end, the four channel map arrays are trimmed to their
 * counts.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ElvaVia.EtherCAT;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Config
{
    public partial class formConfig : DockContent
    {
        /// <summary>
        /// Runs eight passes over the sorted slave list in a fixed order: DO, AO, mixed and 402
        /// outputs, then DI, AI, mixed and 402 inputs. The order matters because each group's start
        /// address is computed from the lengths of the groups before it. The DO, AO and both mixed
        /// passes catch and log their exceptions, and the method then goes on with partly updated
        /// state. The 402 passes and the DI and AI passes have no handler, so an exception there
        /// leaves SetFmmu before the array trimming at the end.
        /// </summary>
        public void SetFmmu()
        {
            // Called first because everything below only adds onto netInfo: map counts, group
            // lengths, rxPdoLen, txPdoLen and section counts are incremented from whatever state
            // this call leaves.
            netInfo.NetInfoInit();

            // 设定PDO映射区域，根据EtherCAT规范， 他需要分成2部分映射， 输出映射在前， 输入映射在后
            ushort logDoOffset = 0; //逻辑偏置
            // Running total of DO channels over all slaves mapped so far. It becomes the next
            // map's StaGlobChan, so global channel numbers run on across slaves without gaps.
            ushort DoChans = 0;     //DO全局索引
            ushort logDiOffset = 0; //逻辑偏置
            ushort DiChans = 0;     //DI全局索引
            // Index into logMemOut or logMemIn: 0 digital, 1 analog, 2 mixed, 3 profile 402. The
            // same index values are reused for the output and the input arrays.
            int lgoIdx = 0;         //当前逻辑映射分组

            // 找到所有限制的映射域大小。 LRW方式通讯， IO进程数据输出关键算法
            if (IsAddrSorting) tempSlaveList = slaveInfoList.OrderBy(x => x.PhysAddr).ToList();
            else tempSlaveList = slaveInfoList.OrderBy(x => x.Index).ToList();

            // Every pass below walks tempSlaveList, the sorted copy made just above. Switching
            // IsAddrSorting therefore moves every slave's logical addresses and channel numbers. i
            // and chCnt live outside the try blocks and are reused by all passes as the FMMU index
            // and the channel map slot.
            int i = 0;
            int chCnt = 0;
            try
            {
                ///////////////// DO ////////////////////
                lgoIdx = 0;                                             // DO始映射
                // Only the DO group's type is set here; its StartAddr is left as it stands. Later
                // output groups compute their starts from logMemOut[0].Length alone.
                netInfo.logMemOut[lgoIdx].Type = (int)EcSmType.DIGI;

                // Profile 0 and 402 slaves are skipped, 401 slaves need the DO flag, and 5001
                // slaves are taken when typed DO, DI or MANUFACTURER; any other profile number
                // passes. A slave accepted here and by a later output pass has its OUT FMMUs
                // reassigned in each pass, so the values from the last pass remain, while each
                // group length still counts its bytes.
                foreach (SlaveInfo slvInfo in tempSlaveList)
                {
                    //临时映射专用，不参与实际映射
                    if (slvInfo.ProfileNo == 0) continue;
                    //5120版，设备类型中包含DO的才能处理
                    if (slvInfo.ProfileNo == 401 && !slvInfo.DeviceType_401.HasFlag(DeviceType_401.DO)) continue;
                    //mch not used
                    if (slvInfo.ProfileNo == 402) continue;
                    //5000版，设备类型中包含DO的才能处理
                    if (slvInfo.ProfileNo == 5001 &&
                        slvInfo.DeviceType_5001 != DeviceType_5001.DO &&
                        slvInfo.DeviceType_5001 != DeviceType_5001.DI &&
                        slvInfo.DeviceType_5001 != DeviceType_5001.MANUFACTURER)

                        continue;
                    // prevIdx is the last OUT FMMU placed for this slave. The first one starts at
                    // the group's current end, and each later one starts right after the previous
                    // one, so one slave's FMMUs are contiguous.
                    int prevIdx = -1;       //记录上一个，进行逻辑偏置
                    for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                    {
                        // Only FMMUs configured for output are placed here; input FMMUs are
                        // handled by the input passes using the same slot layout.
                        if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.OUT)
                            continue;
                        if (prevIdx < 0)
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemOut[lgoIdx].StartAddr + netInfo.logMemOut[lgoIdx].Length;
                        else
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                        slvInfo.slaveCfg.FMMU[i].Len = 0;

                        ushort bitSize = 0;     // PDO映射长度
                        // Sums the bit sizes of the slave's Rx PDOs that are assigned to this
                        // FMMU's sync manager; PDOs with IsSm false are not counted.
                        foreach (var pdoEnt in slvInfo.pdoInfo.Rx)
                        {
                            if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                                bitSize += pdoEnt.Size;
                        }
                        // Bits are rounded up to whole bytes. For example, 20 bits give 20 >> 3 =
                        // 2, plus 1 for the 4 leftover bits, so 3 bytes, while 16 bits give
                        // exactly 2.
                        slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                        slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);


                        int j;
                        // The physical start is the start address of the sync manager whose index
                        // equals the FMMU's Sm attribute. If no index below smInfo.num matches,
                        // StaPAddr keeps its earlier value.
                        for (j = 0; j < slvInfo.smInfo.num; j++)
                        {
                            if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                            {
                                slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                                break;
                            }
                        }
                        prevIdx = i;
                        // The group length grows with each FMMU, so it is both the group's size
                        // and the offset where the next FMMU or slave begins.
                        netInfo.logMemOut[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                    }

                    // bitoff counts the slave's DO bits, one channel per bit, over every Rx PDO
                    // with IsSm set, not only those belonging to the output FMMUs.
                    ushort bitoff = 0;      //bit位偏置

                    // 对应生成DO映射关系 config channel mapping
                    chCnt = netInfo.chInfo.DoChanMapCnt;
                    // The slot at DoChanMapCnt is written before it is known whether the slave has
                    // any bits. If bitoff ends at 0, the count is not advanced and the next slave
                    // overwrites the slot.
                    netInfo.chInfo.DoChanMap[chCnt].SlvIdx = slvInfo.Index_Cur;

                    // logical address of slave
                    // address base DigitalOut
                    if (chCnt == 0)
                    {
                        netInfo.chInfo.DoChanMap[chCnt].StaGlobChan = 0;
                        netInfo.chInfo.DoChanMap[chCnt].StaLogAddr = netInfo.logMemOut[lgoIdx].StartAddr;
                    }
                    else
                    {
                        netInfo.chInfo.DoChanMap[chCnt].StaGlobChan = DoChans;
                        // For later maps the start is logDoOffset, which is the DO group length
                        // after the previous accepted slave; the group StartAddr is not added in
                        // this branch.
                        netInfo.chInfo.DoChanMap[chCnt].StaLogAddr = logDoOffset;
                    }

                    // Each slave's data starts on a byte boundary, so the first channel is bit 0.
                    netInfo.chInfo.DoChanMap[chCnt].StaLogBit = 0;

                    foreach (var syncManager in slvInfo.pdoInfo.Rx)
                    {
                        if (!syncManager.IsSm) continue;
                        foreach (var entry in syncManager.Entry)
                        {
                            bitoff += entry.BitLen;
                        }
                    }

                    if (bitoff > 0)
                    {
                        // NumChans is a byte, so larger counts are stored as 255. DoChans still
                        // grows by the full count.
                        netInfo.chInfo.DoChanMap[chCnt].NumChans = (byte)((bitoff > 255) ? 255 : bitoff);
                        // A first slave with 16 output bits and a second with 8 give maps starting
                        // at global channels 0 and 16, with 16 and 8 channels.
                        DoChans += bitoff;
                        netInfo.chInfo.DoChanMapCnt++;
                    }

                    // This is refreshed after every slave, so the config count matches the maps
                    // counted so far even if a later slave throws.
                    netInfo.netConfig.NumDoChanMaps = netInfo.chInfo.DoChanMapCnt;

                    logDoOffset = netInfo.logMemOut[lgoIdx].Length;
                }

                // An empty group adds nothing to rxPdoLen and is not counted as an output logical
                // section.
                if (netInfo.logMemOut[lgoIdx].Length > 0)
                {
                    netInfo.rxPdoLen += netInfo.logMemOut[lgoIdx].Length;
                    if (netInfo.logMemOut[lgoIdx].Length > 0) netInfo.netConfig.NumOutpdoLogSects += 1;
                }
            }
            catch (Exception e)
            {
                // The failure is logged under the tag SetFmmu_DO, and the AO pass still runs with
                // whatever lengths and maps were already written.
                ucLogView.log.Add(this.Text, "SetFmmu_DO", e);
            }

            ///////////////////////////////// AO /////////////////////////////
            try
            {
                lgoIdx = 1;                                             // AO始映射
                // logDoOffset is reused as the running AO group length. It is reset here so that
                // the first analog slave starts at the group start.
                logDoOffset = 0;
                // The AO group starts right after the DO bytes; the value is the DO length alone,
                // without logMemOut[0].StartAddr.
                netInfo.logMemOut[lgoIdx].StartAddr = netInfo.logMemOut[0].Length;
                netInfo.logMemOut[lgoIdx].Type = (int)EcSmType.AOUT;


                // Profile 0 and 402 are skipped, 401 slaves need the AO flag, and 5001 slaves are
                // taken when typed AO, AI or MANUFACTURER.
                foreach (SlaveInfo slvInfo in tempSlaveList)
                {
                    //临时映射专用，不参与实际映射
                    if (slvInfo.ProfileNo == 0) continue;
                    //5120版，设备类型中包含AO的才能处理
                    if (slvInfo.ProfileNo == 401 && !slvInfo.DeviceType_401.HasFlag(DeviceType_401.AO)) continue;
                    //mch not used
                    if (slvInfo.ProfileNo == 402) continue;
                    //5000版，设备类型中包含AO的才能处理
                    if (slvInfo.ProfileNo == 5001 &&
                        slvInfo.DeviceType_5001 != DeviceType_5001.AO &&
                        slvInfo.DeviceType_5001 != DeviceType_5001.AI &&
                        slvInfo.DeviceType_5001 != DeviceType_5001.MANUFACTURER)

                        continue;
                    int prevIdx = -1;       //记录上一个，进行逻辑偏置
                    for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                    {
                        if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.OUT)
                            continue;
                        if (prevIdx < 0)
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemOut[lgoIdx].StartAddr + netInfo.logMemOut[lgoIdx].Length;
                        else
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                        slvInfo.slaveCfg.FMMU[i].Len = 0;

                        ushort bitSize = 0;     // PDO映射长度
                        foreach (var pdoEnt in slvInfo.pdoInfo.Rx)
                        {
                            if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                                bitSize += pdoEnt.Size;
                        }
                        slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                        slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);

                        int j;
                        for (j = 0; j < slvInfo.smInfo.num; j++)
                        {
                            if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                            {
                                slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                                break;
                            }
                        }
                        prevIdx = i;
                        netInfo.logMemOut[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                    }

                    ushort bitoff = 0;      //bit位偏置

                    // 计算AO通道偏移等信息
                    foreach (var syncManager in slvInfo.pdoInfo.Rx)
                    {
                        if (!syncManager.IsSm) continue;

                        foreach (var entry in syncManager.Entry)
                        {
                            // Each entry of each IsSm Rx PDO becomes its own AO channel map,
                            // unlike DO, where one map covers a whole slave.
                            chCnt = netInfo.chInfo.AoChanMapCnt;
                            netInfo.chInfo.AoChanMap[chCnt].SlvIdx = slvInfo.Index_Cur;

                            // The entry's bit offset is split into a byte and a bit. For example,
                            // bitoff 20 gives byte 2, bit 4, added to the slave's start in the group.
                            netInfo.chInfo.AoChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemOut[lgoIdx].StartAddr + logDoOffset + (bitoff >> 3));
                            netInfo.chInfo.AoChanMap[chCnt].StaLogBit = (uint)(bitoff & 0x07);
                            netInfo.chInfo.AoChanMap[chCnt].BitLength = entry.BitLen;
                            // The scale comes from the slave's AioScaleNo as it is at this point.
                            // The AI pass later overwrites AioScaleNo, so AO maps use the value
                            // from before that.
                            SetAioScale(ref netInfo.chInfo.AoChanMap[chCnt], slvInfo.AioScaleNo);
                            netInfo.chInfo.AoChanMapCnt++;
                            // Entries are packed with no padding: widths 16, 12 and 12 place the
                            // channels at byte 0 bit 0, byte 2 bit 0, and byte 3 bit 4.
                            bitoff += entry.BitLen;
                        }
                    }

                    netInfo.netConfig.NumAoChanMaps = netInfo.chInfo.AoChanMapCnt;

                    // This is the running analog group length. It gives the next slave's start
                    // offset in the group.
                    logDoOffset = netInfo.logMemOut[lgoIdx].Length;
                }

                if (netInfo.logMemOut[lgoIdx].Length > 0)
                {
                    netInfo.rxPdoLen += netInfo.logMemOut[lgoIdx].Length;
                    if (netInfo.logMemOut[lgoIdx].Length > 0) netInfo.netConfig.NumOutpdoLogSects += 1;
                }
            }
            catch (Exception e)
            {
                // The failure is logged under SetFmmu_AO, and the mixed pass then starts after
                // whatever AO length was reached.
                ucLogView.log.Add(this.Text, "SetFmmu_AO", e);
            }

            /////////////////////// Others Out //////////////////
            try
            {
                lgoIdx = 2; //  逻辑映射分组
                netInfo.logMemOut[lgoIdx].StartAddr = (ushort)(netInfo.logMemOut[0].Length + netInfo.logMemOut[1].Length);
                netInfo.logMemOut[lgoIdx].Type = (int)EcSmType.MIXED;

                foreach (SlaveInfo slvInfo in tempSlaveList)
                {
                    // Mixed outputs take each slave that is not profile 401 or 402 and not a 5001
                    // SERVO, AO, AI, DO or DI. Profile 0 is not skipped here, and 5001
                    // MANUFACTURER slaves also fall into this group. Only FMMUs and the group
                    // length are set; no channel maps are made.
                    if (slvInfo.ProfileNo == 401 || slvInfo.ProfileNo == 402) continue;
                    if (slvInfo.ProfileNo == 5001 &&
                        (slvInfo.DeviceType_5001 == DeviceType_5001.SERVO ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.AO ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.AI ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.DO ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.DI)) continue;
                    int prevIdx = -1;       //记录上一个，进行逻辑偏置
                    for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                    {
                        if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.OUT)
                            continue;

                        if (prevIdx < 0)
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemOut[lgoIdx].StartAddr + netInfo.logMemOut[lgoIdx].Length;
                        else
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                        slvInfo.slaveCfg.FMMU[i].Len = 0;

                        ushort bitSize = 0;     // PDO映射长度
                        foreach (var pdoEnt in slvInfo.pdoInfo.Rx)
                        {
                            if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                                bitSize += pdoEnt.Size;
                        }
                        slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                        slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);

                        int j;
                        for (j = 0; j < slvInfo.smInfo.num; j++)
                        {
                            if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                            {
                                slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                                break;
                            }
                        }
                        prevIdx = i;
                        netInfo.logMemOut[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                    }

                    logDoOffset = netInfo.logMemOut[lgoIdx].Length;
                }

                if (netInfo.logMemOut[lgoIdx].Length > 0)
                {
                    netInfo.rxPdoLen += netInfo.logMemOut[lgoIdx].Length;
                    if (netInfo.logMemOut[lgoIdx].Length > 0) netInfo.netConfig.NumOutpdoLogSects += 1;
                }
            }
            catch (Exception e)
            {
                // The failure is logged under SetFmmu_ETC, the same tag the mixed input pass uses.
                ucLogView.log.Add(this.Text, "SetFmmu_ETC", e);
            }

            /////////////////////// Pack Out //////////////////
            lgoIdx = 3; //  逻辑映射分组
            // The 402 group follows the other three output groups. This pass has no try block, so
            // an exception here leaves the method.
            netInfo.logMemOut[lgoIdx].StartAddr = (ushort)(netInfo.logMemOut[0].Length + netInfo.logMemOut[1].Length + netInfo.logMemOut[2].Length);
            netInfo.logMemOut[lgoIdx].Type = (int)EcSmType.PACK;

            foreach (SlaveInfo slvInfo in tempSlaveList)
            {
                // Only profile 402 slaves are placed here; every other output pass skips them. No
                // channel maps are built for them.
                if (slvInfo.ProfileNo != 402) continue;

                int prevIdx = -1;       //记录上一个，进行逻辑偏置
                for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                {
                    if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.OUT)
                        continue;

                    if (prevIdx < 0)
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemOut[lgoIdx].StartAddr + netInfo.logMemOut[lgoIdx].Length;
                    else
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                    slvInfo.slaveCfg.FMMU[i].Len = 0;

                    ushort bitSize = 0;     // PDO映射长度
                    foreach (var pdoEnt in slvInfo.pdoInfo.Rx)
                    {
                        if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                            bitSize += pdoEnt.Size;
                    }
                    slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                    slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);

                    int j;
                    for (j = 0; j < slvInfo.smInfo.num; j++)
                    {
                        if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                        {
                            slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                            break;
                        }
                    }
                    prevIdx = i;
                    netInfo.logMemOut[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                }

                logDoOffset = netInfo.logMemOut[lgoIdx].Length;
            }

            // Once this group is counted, rxPdoLen holds the sum of the four output group lengths,
            // and NumOutpdoLogSects holds how many of those groups are non-empty.
            if (netInfo.logMemOut[lgoIdx].Length > 0)
            {
                netInfo.rxPdoLen += netInfo.logMemOut[lgoIdx].Length;
                if (netInfo.logMemOut[lgoIdx].Length > 0) netInfo.netConfig.NumOutpdoLogSects += 1;
            }


            ///////////////// DI ////////////////////
            logDiOffset = 0;
            lgoIdx = 0; // DI起始映射
            // Input groups are anchored at ecINPDO_BASE_LOGIC_ADDR rather than after the output
            // groups. Each input StartAddr below is that base plus the lengths of the earlier
            // input groups.
            netInfo.logMemIn[lgoIdx].StartAddr = ecINPDO_BASE_LOGIC_ADDR;

            // Profile 0 and 402 are skipped, 401 slaves need the DI flag, and 5001 slaves are
            // taken when typed DI, DO or MANUFACTURER.
            foreach (SlaveInfo slvInfo in tempSlaveList)
            {
                //临时映射专用，不参与实际映射
                if (slvInfo.ProfileNo == 0) continue;
                //mch not used
                if (slvInfo.ProfileNo == 402) continue;
                //5120版，设备类型中包含DI的才能处理
                if (slvInfo.ProfileNo == 401 && !slvInfo.DeviceType_401.HasFlag(DeviceType_401.DI)) continue;
                //5000版，设备类型中包含DI的才能处理
                if (slvInfo.ProfileNo == 5001 &&
                    slvInfo.DeviceType_5001 != DeviceType_5001.DI &&
                    slvInfo.DeviceType_5001 != DeviceType_5001.DO &&
                    slvInfo.DeviceType_5001 != DeviceType_5001.MANUFACTURER) continue;

                // The type is set only when at least one slave passes the filter; otherwise
                // logMemIn[0].Type keeps its earlier value.
                netInfo.logMemIn[lgoIdx].Type = (int)EcSmType.DIN;

                int prevIdx = -1;       //记录上一个，进行逻辑偏置
                for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                {
                    // Only input FMMUs are placed, sized from the slave's Tx PDOs.
                    if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.IN)
                        continue;

                    if (prevIdx < 0)
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemIn[lgoIdx].StartAddr + netInfo.logMemIn[lgoIdx].Length;
                    else
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                    slvInfo.slaveCfg.FMMU[i].Len = 0;

                    ushort bitSize = 0;     // PDO映射长度
                    foreach (var pdoEnt in slvInfo.pdoInfo.Tx)
                    {
                        if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                            bitSize += pdoEnt.Size;
                    }
                    slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                    slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);

                    int j;
                    for (j = 0; j < slvInfo.smInfo.num; j++)
                    {
                        if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                        {
                            slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                            break;
                        }
                    }
                    prevIdx = i;
                    netInfo.logMemIn[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                }

                ushort bitoff = 0;      //bit位偏置

                // 对应生成DI映射关系
                chCnt = netInfo.chInfo.DiChanMapCnt;
                netInfo.chInfo.DiChanMap[chCnt].SlvIdx = slvInfo.Index_Cur;

                // logical address of slave
                // address base DigitalIn
                if (chCnt == 0)
                {
                    netInfo.chInfo.DiChanMap[chCnt].StaGlobChan = 0;
                    netInfo.chInfo.DiChanMap[chCnt].StaLogAddr = netInfo.logMemIn[lgoIdx].StartAddr;
                }
                else
                {
                    netInfo.chInfo.DiChanMap[chCnt].StaGlobChan = DiChans;
                    // Unlike the DO map, the DI start adds the group StartAddr to logDiOffset, so
                    // StaLogAddr here is an absolute logical address.
                    netInfo.chInfo.DiChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemIn[lgoIdx].StartAddr + logDiOffset);
                }

                // Each slave's data starts on a byte boundary, so the first channel is bit 0.
                netInfo.chInfo.DiChanMap[chCnt].StaLogBit = 0;

                // 计算DI通道数目
                foreach (var syncManager in slvInfo.pdoInfo.Tx)
                {
                    if (!syncManager.IsSm) continue;

                    foreach (var entry in syncManager.Entry)
                    {
                        // Entries of PDOs whose Name contains "Device" add no channels, although
                        // their bits still count in the FMMU length above. For example, a 16-bit
                        // input PDO and an 8-bit Device PDO on the same sync manager give 16 DI
                        // channels and a 3-byte FMMU. A null Name throws here, and this pass has
                        // no handler.
                        bitoff += (ushort)(syncManager.Name.Contains("Device") ? 0 : entry.BitLen);
                    }
                }

                if (bitoff > 0)
                {
                    netInfo.chInfo.DiChanMap[chCnt].NumChans = (byte)((bitoff > 255) ? 255 : bitoff);
                    DiChans += bitoff;
                    netInfo.chInfo.DiChanMapCnt++;
                }

                netInfo.netConfig.NumDiChanMaps = netInfo.chInfo.DiChanMapCnt;

                // This is the DI group length after this slave, which is the next slave's offset
                // from the group start.
                logDiOffset = netInfo.logMemIn[lgoIdx].Length;
            }

            if (netInfo.logMemIn[lgoIdx].Length > 0)
            {
                netInfo.txPdoLen += netInfo.logMemIn[lgoIdx].Length;
                if (netInfo.logMemIn[lgoIdx].Length > 0) netInfo.netConfig.NumInpdoLogSects += 1;
            }



            ///////////////// AI ////////////////////
            lgoIdx = 1; // AI起始映射
            logDiOffset = 0;
            // The AI group follows the DI bytes, counted from the same input base.
            netInfo.logMemIn[lgoIdx].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[0].Length);
            netInfo.logMemIn[lgoIdx].Type = (int)EcSmType.AIN;

            // Profile 0 and 402 are skipped, 401 slaves need the AI flag, and 5001 slaves are
            // taken when typed AI, AO or MANUFACTURER.
            foreach (SlaveInfo slvInfo in tempSlaveList)
            {
                ushort fmmuLen = 0;     //本从站输入FMMU累计长度
                //临时映射专用，不参与实际映射
                if (slvInfo.ProfileNo == 0) continue;
                //mch not used
                if (slvInfo.ProfileNo == 402) continue;
                //5120版，设备类型中包含AI的才能处理
                if (slvInfo.ProfileNo == 401 && !slvInfo.DeviceType_401.HasFlag(DeviceType_401.AI)) continue;
                //5000版，设备类型中包含AI的才能处理
                if (slvInfo.ProfileNo == 5001 &&
                    slvInfo.DeviceType_5001 != DeviceType_5001.AI &&
                    slvInfo.DeviceType_5001 != DeviceType_5001.AO &&
                    slvInfo.DeviceType_5001 != DeviceType_5001.MANUFACTURER) continue;

                int prevIdx = -1;       //记录上一个，进行逻辑偏置
                for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                {
                    if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.IN)
                        continue;

                    if (prevIdx < 0)
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemIn[lgoIdx].StartAddr + netInfo.logMemIn[lgoIdx].Length;
                    else
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                    slvInfo.slaveCfg.FMMU[i].Len = 0;

                    ushort bitSize = 0;     // PDO映射长度
                    foreach (var pdoEnt in slvInfo.pdoInfo.Tx)
                    {
                        if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                            bitSize += pdoEnt.Size;
                    }
                    slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                    slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);
                    fmmuLen += slvInfo.slaveCfg.FMMU[i].Len;

                    int j;
                    for (j = 0; j < slvInfo.smInfo.num; j++)
                    {
                        if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                        {
                            slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                            break;
                        }
                    }
                    prevIdx = i;
                    netInfo.logMemIn[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                }

                ushort bitoff = 0;      //bit位偏置

                // 计算AI通道偏移等信息
                foreach (var syncManager in slvInfo.pdoInfo.Tx)
                {
                    if (!syncManager.IsSm) continue;

                    // One AI map is built per IsSm Tx PDO, not per entry. Each PDO is treated as
                    // one analog channel whose value is a single one of its entries.
                    chCnt = netInfo.chInfo.AiChanMapCnt;
                    netInfo.chInfo.AiChanMap[chCnt].SlvIdx = slvInfo.Index_Cur;
                    int ofs0 = 0;
                    int dataBits = 0;

                    var entries = syncManager.Entry.ToList();
                    // The value entry is the first one whose name contains VALUE in any letter
                    // case. Entries with null or empty names never match.
                    var pdoVal = entries.FindAll(x => !String.IsNullOrEmpty(x.Name) && x.Name.ToUpper().Contains("VALUE"));
                    if (pdoVal.Count > 0) // 有数值PDO， 计算偏移
                    {
                        // ofs0 ends as the bits of the entries before that value entry. For a
                        // 16-bit status followed by a 32-bit value, ofs0 is 16 and dataBits is 32.
                        dataBits = pdoVal[0].BitLen;
                        foreach (var entry in syncManager.Entry)
                        {
                            if (!String.IsNullOrEmpty(entry.Name) && entry.Name.ToUpper().Contains("VALUE")) break;
                            else ofs0 += entry.BitLen;
                        }
                    }
                    else //无数值PDO， 选择长度最大的PDO作为数值 进行计算偏移
                    {
                        // Without a VALUE name, the widest entry is used, and the first entry of
                        // that width wins: widths 8, 16, 16 give dataBits 16 and ofs0 8. A PDO
                        // with no entries makes Max throw, and this pass has no handler.
                        dataBits = entries.Max(x => x.BitLen);
                        foreach (var entry in syncManager.Entry)
                        {
                            if (entry.BitLen == dataBits) break;
                            else ofs0 += entry.BitLen;
                        }
                    }

                    // bit偏置换算为字节偏置
                    ofs0 >>= 3;

                    // logical address of slave
                    if (chCnt == 0)
                    {
                        // The first AI map starts at the group start plus the value's byte offset,
                        // at bit 0; logDiOffset and bitoff are not added in this branch. ofs0 was
                        // shifted down to bytes with truncation, so 12 bits before the value give
                        // byte 1 and the other 4 bits are dropped.
                        netInfo.chInfo.AiChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemIn[lgoIdx].StartAddr + ofs0);
                        netInfo.chInfo.AiChanMap[chCnt].StaLogBit = (uint)(0);
                    }
                    else
                    {
                        // bitoff holds the total bits of this slave's earlier PDOs. Its byte part
                        // and the data entry's byte offset are added to the slave's start in the group.
                        netInfo.chInfo.AiChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemIn[lgoIdx].StartAddr + logDiOffset + (bitoff >> 3) + ofs0);
                        // The address is the group start, plus the bytes of previous slaves, plus
                        // the bytes of this slave's earlier PDOs, plus the value's byte offset.
                        // For example, logDiOffset 6, bitoff 40 and ofs0 2 give StartAddr + 6 + 5
                        // + 2 = StartAddr + 13, with StaLogBit 0.
                        netInfo.chInfo.AiChanMap[chCnt].StaLogBit = (uint)(bitoff & 0x07);
                    }

                    // mapping address
                    bitoff += (ushort)entries.Sum(x => x.BitLen);

                    // bitoff has just grown by the whole PDO, every entry counted, so the next
                    // PDO's map starts after it.
                    netInfo.chInfo.AiChanMap[chCnt].BitLength = (uint)dataBits;
                    netInfo.chInfo.AiChanMap[chCnt].DataType = (uint)slvInfo.AioDataType;
                    // AioScaleNo is overwritten with the DScaleNo of the first entry of the
                    // slave's first Tx PDO, whichever PDO this loop is on. That value feeds the
                    // scale of every AI map of the slave.
                    slvInfo.AioScaleNo = slvInfo.pdoInfo.Tx[0].Entry[0].DScaleNo;
                    // AiChanMapCnt is the same slot as chCnt here, because the count is only
                    // advanced on the next line.
                    SetAioScale(ref netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt], slvInfo.AioScaleNo);

                    netInfo.chInfo.AiChanMapCnt++;
                }


                netInfo.netConfig.NumAiChanMaps = netInfo.chInfo.AiChanMapCnt;
                logDiOffset = netInfo.logMemIn[lgoIdx].Length;
            }

            if (netInfo.logMemIn[lgoIdx].Length > 0)
            {
                netInfo.txPdoLen += netInfo.logMemIn[lgoIdx].Length;
                if (netInfo.logMemIn[lgoIdx].Length > 0) netInfo.netConfig.NumInpdoLogSects += 1;
            }

            //////////////////////////// Others In ////////////////////////////
            try
            {
                lgoIdx = 2; //  逻辑映射分组
                // The mixed input group follows the DI and AI bytes from the input base. As in the
                // mixed output pass, profile 0 slaves are included and no channel maps are made.
                netInfo.logMemIn[lgoIdx].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[0].Length + netInfo.logMemIn[1].Length);
                netInfo.logMemIn[lgoIdx].Type = (int)EcSmType.MIXED;

                foreach (SlaveInfo slvInfo in tempSlaveList)
                {
                    if (slvInfo.ProfileNo == 401 || slvInfo.ProfileNo == 402) continue;
                    if (slvInfo.ProfileNo == 5001 &&
                        (slvInfo.DeviceType_5001 == DeviceType_5001.SERVO ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.AO ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.AI ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.DO ||
                        slvInfo.DeviceType_5001 == DeviceType_5001.DI)) continue;

                    int prevIdx = -1;       //记录上一个，进行逻辑偏置
                    for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                    {
                        if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.IN)
                            continue;
                        if (prevIdx < 0)
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemIn[lgoIdx].StartAddr + netInfo.logMemIn[lgoIdx].Length;
                        else
                            slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                        slvInfo.slaveCfg.FMMU[i].Len = 0;

                        ushort bitSize = 0;     // PDO映射长度
                        foreach (var pdoEnt in slvInfo.pdoInfo.Tx)
                        {
                            if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                                bitSize += pdoEnt.Size;
                        }
                        slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                        slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);
                        int j;
                        for (j = 0; j < slvInfo.smInfo.num; j++)
                        {
                            if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                            {
                                slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                                break;
                            }
                        }
                        prevIdx = i;
                        netInfo.logMemIn[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                    }

                    logDiOffset = netInfo.logMemIn[lgoIdx].Length;
                }

                if (netInfo.logMemIn[lgoIdx].Length > 0)
                {
                    netInfo.txPdoLen += netInfo.logMemIn[lgoIdx].Length;
                    if (netInfo.logMemIn[lgoIdx].Length > 0) netInfo.netConfig.NumInpdoLogSects += 1;
                }
            }
            catch (Exception e)
            {
                // The failure is logged under SetFmmu_ETC, and the 402 input pass still runs.
                ucLogView.log.Add(this.Text, "SetFmmu_ETC", e);
            }

            //////////////////////////// Pack In /////////////////////////////
            lgoIdx = 3; //  逻辑映射分组
            // The 402 input group follows all three other input groups from the input base. Like
            // the 402 output pass, it has no try block.
            netInfo.logMemIn[lgoIdx].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[0].Length + netInfo.logMemIn[1].Length + netInfo.logMemIn[2].Length);
            netInfo.logMemIn[lgoIdx].Type = (int)EcSmType.PACK;

            foreach (SlaveInfo slvInfo in tempSlaveList)
            {
                if (slvInfo.ProfileNo != 402) continue;

                int prevIdx = -1;       //记录上一个，进行逻辑偏置
                for (i = 0; i < slvInfo.fmmuInfo.num; i++)
                {
                    if (slvInfo.slaveCfg.FMMU[i].Type != (byte)EcSmType.IN)
                        continue;
                    if (prevIdx < 0)
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = (uint)netInfo.logMemIn[lgoIdx].StartAddr + netInfo.logMemIn[lgoIdx].Length;
                    else
                        slvInfo.slaveCfg.FMMU[i].StaLAddr = slvInfo.slaveCfg.FMMU[prevIdx].StaLAddr + slvInfo.slaveCfg.FMMU[prevIdx].Len;
                    slvInfo.slaveCfg.FMMU[i].Len = 0;

                    ushort bitSize = 0;     // PDO映射长度
                    foreach (var pdoEnt in slvInfo.pdoInfo.Tx)
                    {
                        if (pdoEnt.IsSm && pdoEnt.SmIdx == slvInfo.fmmuInfo.Attr[i].Sm)
                            bitSize += pdoEnt.Size;
                    }
                    slvInfo.slaveCfg.FMMU[i].Len = (ushort)(bitSize >> 3);
                    slvInfo.slaveCfg.FMMU[i].Len += (ushort)((bitSize & 7) > 0 ? 1 : 0);

                    int j;
                    for (j = 0; j < slvInfo.smInfo.num; j++)
                    {
                        if (slvInfo.fmmuInfo.Attr[i].Sm == j)
                        {
                            slvInfo.slaveCfg.FMMU[i].StaPAddr = slvInfo.slaveCfg.SM[j].StaAddr;
                            break;
                        }
                    }
                    prevIdx = i;
                    netInfo.logMemIn[lgoIdx].Length += slvInfo.slaveCfg.FMMU[i].Len;
                }

                logDiOffset = netInfo.logMemIn[lgoIdx].Length;
            }

            // After this block, txPdoLen holds the sum of the four input group lengths, and
            // NumInpdoLogSects holds how many of those groups are non-empty.
            if (netInfo.logMemIn[lgoIdx].Length > 0)
            {
                netInfo.txPdoLen += netInfo.logMemIn[lgoIdx].Length;
                if (netInfo.logMemIn[lgoIdx].Length > 0) netInfo.netConfig.NumInpdoLogSects += 1;
            }

            // Each map array is cut down to the number of counted maps. This drops unused capacity
            // and any trailing slot written for a slave that ended with zero bits. The arrays must
            // already be large enough for every index written above, because writing past their
            // end throws.
            Array.Resize(ref netInfo.chInfo.DiChanMap, netInfo.chInfo.DiChanMapCnt);
            Array.Resize(ref netInfo.chInfo.DoChanMap, netInfo.chInfo.DoChanMapCnt);
            Array.Resize(ref netInfo.chInfo.AiChanMap, netInfo.chInfo.AiChanMapCnt);
            Array.Resize(ref netInfo.chInfo.AoChanMap, netInfo.chInfo.AoChanMapCnt);
        }
    }
}

/*
 * Lays out the EtherCAT input process image and prepares per-slave download data. SetFmmu_AI,
 * SetFmmu_ETC_In and SetFmmu_Servo_In each claim one region of netInfo.logMemIn (index 1, 2 and
 * 3). Each region starts right after the regions before it, so region 0 must already be sized and
 * the three methods must run in that order. Each walks the downloadable slaves, gives every Type 1
 * FMMU a logical address, a byte length and the physical address of its sync manager, and grows
 * its region; the analog pass also fills netInfo.chInfo.AiChanMap. SetAlias writes each slave's
 * PhysAddr to EEPROM and renews the CRC, while SetPdoAssData and SetEscdData pack PDO assignment
 * and mapping data into the structures sent to the slaves.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

using WeifenLuo.WinFormsUI.Docking;


using System.Diagnostics;
using ElvaVia;
using ElvaVia.EtherCAT;
using System.Xml.Serialization;
using System.Xml.XPath;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace QualeRio.Tool
{
    public partial class formConfig_Main : DockContent
    {
        /// <summary>
        /// Fills input region 1 for analog slaves. It skips profile 0, profile 402, profile 401
        /// without the AI flag, and profile 5001 unless it is AI or AO; slaves with any other
        /// profile number are kept. The region starts at the base address plus region 0's length,
        /// so region 0 must already hold its final length.
        /// </summary>
        private void SetFmmu_AI()
        {
            int nInputMem_AI = 1;
            // Running bit position inside region 1, shared across all slaves and channels. Each
            // channel's byte address and bit are derived from it.
            ushort nLocalBitOffset = 0;
            // Reloaded from AiChanMapCnt for every PDO, so channel numbering continues from
            // whatever the map already holds.
            int chCnt = 0;
            netInfo.logMemIn[nInputMem_AI].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[0].Length);
            netInfo.logMemIn[nInputMem_AI].Type = 2;

            foreach (SlaveInfo slave in tempSlaveList)
            {
                ushort nLocalByteOffset = 0;
                if (slave.isDownLoad == false) continue;
                else
                {
                    if (slave.ProfileNo == 0) continue;
                    if (slave.ProfileNo == 402) continue;
                    if (slave.ProfileNo == 401 && !slave.DeviceType_401.HasFlag(DeviceType_401.AI)) continue;
                    if (slave.ProfileNo == 5001 && (slave.DeviceType_5001 != DeviceType_5001.AI && slave.DeviceType_5001 != DeviceType_5001.AO)) continue;

                    int prevInd = -1;
                    for (int nFmmuInd = 0; nFmmuInd < slave.fmmuInfo.num; nFmmuInd++)
                    {
                        // Only FMMUs whose Type is 1 are placed in the input image. Other FMMUs
                        // keep their addresses and lengths untouched.
                        if (slave.slaveCfg.FMMU[nFmmuInd].Type == 1)
                        {
                            #region Setup Fmmu Info for Analog Input
                            ushort fmmuTxOffset = 0;
                            foreach (ElvaVia.EtherCAT.SafeNativeMethods.TPdoAttr pdoAttr in slave.pdoInfo.Tx)
                            {
                                // Sums the bit sizes of the sync-manager-assigned Tx PDOs on the
                                // SM that this FMMU serves. A PDO counts only when usingIoType is
                                // 0 or IoType is 3.
                                if (pdoAttr.IsSm && pdoAttr.SmIdx == slave.fmmuInfo.Attr[nFmmuInd].Sm && (pdoAttr.usingIoType == 0 || pdoAttr.IoType == 3)) fmmuTxOffset += pdoAttr.Size;
                            }
                            // Converts bits to whole bytes and rounds up. For example, 20 bits
                            // gives 2 bytes plus 1 for the leftover 4 bits, so 3 bytes.
                            ushort tempLen = (ushort)(fmmuTxOffset >> 3);
                            tempLen += (ushort)((fmmuTxOffset & 0x7) > 0 ? 1 : 0);
                            nLocalByteOffset += tempLen;
                            // A slave already in registeredSlave keeps its FMMU start addresses
                            // and only has its length extended. Any other slave gets a fresh
                            // address and length.
                            if (!registeredSlave.Contains(slave))
                            {
                                // A slave's first input FMMU starts at the current end of the
                                // region. Each later one starts right after the previous FMMU (its
                                // StaLAddr plus its Len), so the FMMUs sit back to back.
                                if (prevInd < 0)
                                    slave.slaveCfg.FMMU[nFmmuInd].StaLAddr = (uint)netInfo.logMemIn[nInputMem_AI].StartAddr + (uint)netInfo.logMemIn[nInputMem_AI].Length;
                                else
                                    slave.slaveCfg.FMMU[nFmmuInd].StaLAddr = slave.slaveCfg.FMMU[prevInd].StaLAddr + slave.slaveCfg.FMMU[prevInd].Len;
                                slave.slaveCfg.FMMU[nFmmuInd].Len = tempLen;
                                // Looks up the sync manager whose position equals the FMMU's Sm
                                // attribute and copies that SM's start address as the physical
                                // address. If no position matches, StaPAddr keeps its old value.
                                for (int i = 0; i < slave.smInfo.num; i++)
                                {
                                    if (slave.fmmuInfo.Attr[nFmmuInd].Sm == i)
                                    {
                                        slave.slaveCfg.FMMU[nFmmuInd].StaPAddr =
                                            slave.slaveCfg.SM[i].StaAddr;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                slave.slaveCfg.FMMU[nFmmuInd].Len += tempLen;
                            }
                            prevInd = nFmmuInd;
                            // The region grows by the rounded byte length in both branches, so the
                            // next slave starts after this one.
                            netInfo.logMemIn[nInputMem_AI].Length += tempLen;
                            #endregion
                        }
                    }

                    #region Setup Ai Channel Mapping
                    // Builds the analog channels from the Tx PDOs. The filter on the next line
                    // uses normal precedence: the PDO is skipped when it is not SM-assigned, or
                    // when usingIoType is 1 and IoType is not 3.
                    foreach (ElvaVia.EtherCAT.SafeNativeMethods.TPdoAttr pdoAttr in slave.pdoInfo.Tx)
                    {
                        if (!pdoAttr.IsSm || pdoAttr.usingIoType == 1 && pdoAttr.IoType != 3) continue;
                       
                        chCnt = netInfo.chInfo.AiChanMapCnt;
                        netInfo.chInfo.AiChanMap[chCnt].SlvIdx = slave.Index_Cur;
                        int maxBitLen = 0,maxBitStartOffset = 0;
                        List<TPdoEntryAttr> lstPdo = pdoAttr.Entry.ToList();
                        // Looks for entries whose name contains VALUE, in any letter case. If any
                        // are found, the first one sets the channel width.
                        List<TPdoEntryAttr> lstValuePDO = lstPdo.FindAll(x => !string.IsNullOrEmpty(x.Name) && x.Name.ToUpper().Contains("VALUE"));
                        if(lstValuePDO != null && lstValuePDO.Count > 0)
                        {
                            // The value offset is the sum of the bit lengths of the entries before
                            // the first VALUE entry. For example, a 16-bit Status entry followed
                            // by a 16-bit Value entry gives width 16 and offset 16 bits.
                            maxBitLen = lstValuePDO[0].BitLen;
                            foreach (var e in pdoAttr.Entry)
                            {
                                if (!string.IsNullOrEmpty(e.Name) && e.Name.ToUpper().Contains("VALUE")) break;
                                maxBitStartOffset += (int)e.BitLen;
                            }
                        }
                        else
                        {
                            // With no VALUE entry, the widest entry sets the width. The offset
                            // then covers every entry before the first entry of that width.
                            maxBitLen = (int)pdoAttr.Entry.Max(x => x.BitLen);
                            foreach (var e in pdoAttr.Entry)
                            {                                
                                if (e.BitLen == maxBitLen) break;
                                maxBitStartOffset += (int)e.BitLen;
                            }
                        }
                        // Turns the bit offset into bytes, dropping any remainder. For example, 16
                        // bits becomes 2 and 12 bits becomes 1.
                        maxBitStartOffset >>= 3;

                        // True when the PDO's bit size divided by 16 equals its entry count. For
                        // example, 64 bits with 4 entries gives one channel per entry, while 48
                        // bits with 2 entries (16 and 32 bits) gives a single channel for the
                        // whole PDO.
                        bool isAlignByte = pdoAttr.Size / 0x10 == pdoAttr.Entry.Count();
                        if (!isAlignByte)
                        {
                            // Only the very first channel in the map (chCnt 0) is anchored at the
                            // region start with bit 0. Every later channel uses the running bit
                            // offset.
                            if (chCnt == 0)
                            {
                                netInfo.chInfo.AiChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemIn[nInputMem_AI].StartAddr + maxBitStartOffset);
                                netInfo.chInfo.AiChanMap[chCnt].StaLogBit = 0;
                            }
                            else
                            {
                                // The byte address is the region start, plus whole bytes of the
                                // running offset, plus the value offset. The leftover bits become
                                // StaLogBit; for example, a running offset of 44 bits gives 5
                                // bytes and bit 4.
                                netInfo.chInfo.AiChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemIn[nInputMem_AI].StartAddr + (nLocalBitOffset >> 3) + maxBitStartOffset);
                                netInfo.chInfo.AiChanMap[chCnt].StaLogBit = (nLocalBitOffset & 7u);
                            }
                            // Advances past the whole PDO, counting every entry and not just the
                            // value entry.
                            nLocalBitOffset += (ushort)pdoAttr.Entry.Sum(x => (int)x.BitLen);
                            netInfo.chInfo.AiChanMap[chCnt].BitLength = (uint)maxBitLen;
                            netInfo.chInfo.AiChanMap[chCnt].DataType = (uint)slave.AioDataType;                            
                            // AiChanMapCnt still equals chCnt here, because chCnt was loaded from
                            // it and both are incremented together.
                            SetAioScale(ref netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt], slave.AioScaleNo);
                            chCnt++;
                            netInfo.chInfo.AiChanMapCnt++;
                        }
                        else
                        {
                            // One channel per entry. Each channel advances the running offset by
                            // the channel width and adds the same value offset to its address.
                            for (int i = 0; i < pdoAttr.Entry.Length; i++)
                            {
                                netInfo.chInfo.AiChanMap[chCnt].SlvIdx = slave.Index_Cur;
                                if (chCnt == 0)
                                {
                                    netInfo.chInfo.AiChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemIn[nInputMem_AI].StartAddr + maxBitStartOffset);
                                    netInfo.chInfo.AiChanMap[chCnt].StaLogBit = 0;
                                }
                                else
                                {

                                    netInfo.chInfo.AiChanMap[chCnt].StaLogAddr = (ushort)(netInfo.logMemIn[nInputMem_AI].StartAddr + (nLocalBitOffset >> 3) + maxBitStartOffset);
                                    netInfo.chInfo.AiChanMap[chCnt].StaLogBit = (nLocalBitOffset & 7u);
                                }
                                nLocalBitOffset += (ushort)maxBitLen;
                                netInfo.chInfo.AiChanMap[chCnt].BitLength = (uint)maxBitLen;
                                netInfo.chInfo.AiChanMap[chCnt].DataType = (uint)slave.AioDataType;
                                SetAioScale(ref netInfo.chInfo.AiChanMap[chCnt], slave.AioScaleNo);
                                chCnt++;
                                netInfo.chInfo.AiChanMapCnt++;
                            }
                        }
                    }
                    #endregion

                }
            }
        }
        /// <summary>
        /// Fills input region 2, which follows regions 0 and 1. It takes every downloadable slave
        /// except profiles 401 and 402 and profile-5001 slaves typed SERVO, AO, AI, DO or DI. An
        /// exception is logged and not rethrown, so the region may be left partly filled.
        /// </summary>
        private void SetFmmu_ETC_In()
        {
            try
            {
                int nInputMem_ETC = 2;
                netInfo.logMemIn[nInputMem_ETC].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[0].Length + netInfo.logMemIn[1].Length);
                netInfo.logMemIn[nInputMem_ETC].Type = 15;

                foreach (SlaveInfo slave in tempSlaveList)
                {
                    if (slave.isDownLoad == false) continue;
                    else
                    {
                        if (slave.ProfileNo == 401 || slave.ProfileNo == 402) continue;
                        if (slave.ProfileNo == 5001 && (slave.DeviceType_5001 == DeviceType_5001.SERVO || slave.DeviceType_5001 == DeviceType_5001.AO || slave.DeviceType_5001 == DeviceType_5001.AI || slave.DeviceType_5001 == DeviceType_5001.DO || slave.DeviceType_5001 == DeviceType_5001.DI)) continue;

                        int prevInd = -1;
                        for (int nFmmuInd = 0; nFmmuInd < slave.fmmuInfo.num; nFmmuInd++)
                        {
                            if (slave.slaveCfg.FMMU[nFmmuInd].Type == 1)
                            {
                                // Input FMMUs are chained the same way as in the analog pass.
                                // There is no registeredSlave check here, so every Type 1 FMMU
                                // gets a fresh address.
                                if (prevInd < 0)
                                    slave.slaveCfg.FMMU[nFmmuInd].StaLAddr = (uint)netInfo.logMemIn[nInputMem_ETC].StartAddr + (uint)netInfo.logMemIn[nInputMem_ETC].Length;
                                else
                                    slave.slaveCfg.FMMU[nFmmuInd].StaLAddr = slave.slaveCfg.FMMU[prevInd].StaLAddr + slave.slaveCfg.FMMU[prevInd].Len;
                                // Len is cleared and then rebuilt from all SM-assigned Tx PDOs on
                                // the FMMU's sync manager. Unlike the analog pass, there is no
                                // IoType filter.
                                slave.slaveCfg.FMMU[nFmmuInd].Len = 0;

                                ushort fmmuTxOffset = 0;
                                foreach (ElvaVia.EtherCAT.SafeNativeMethods.TPdoAttr pdoAttr in slave.pdoInfo.Tx)
                                {
                                    if (pdoAttr.IsSm && pdoAttr.SmIdx == slave.fmmuInfo.Attr[nFmmuInd].Sm) fmmuTxOffset += pdoAttr.Size;
                                }
                                // Bits are rounded up to whole bytes. For example, 33 bits gives 4
                                // + 1 = 5 bytes.
                                slave.slaveCfg.FMMU[nFmmuInd].Len = (ushort)(fmmuTxOffset >> 3);
                                slave.slaveCfg.FMMU[nFmmuInd].Len += (ushort)((fmmuTxOffset & 0x7) > 0 ? 1 : 0);

                                // The physical address comes from the sync manager at the position
                                // named by the FMMU's Sm attribute. It stays unchanged if there is
                                // no match.
                                for (int i = 0; i < slave.smInfo.num; i++)
                                {
                                    if (slave.fmmuInfo.Attr[nFmmuInd].Sm == i)
                                    {
                                        slave.slaveCfg.FMMU[nFmmuInd].StaPAddr =
                                            slave.slaveCfg.SM[i].StaAddr;
                                        break;
                                    }
                                }
                                prevInd = nFmmuInd;
                                // The region grows by each FMMU's final byte length.
                                netInfo.logMemIn[nInputMem_ETC].Length += slave.slaveCfg.FMMU[nFmmuInd].Len;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new LogInfo(this.Text, "SetFmmu_ETC", ex));
            }
        }


        /// <summary>
        /// Fills input region 3 for profile 402 slaves only, after regions 0, 1 and 2. The layout
        /// steps match SetFmmu_ETC_In, but there is no try/catch, so exceptions reach the caller.
        /// </summary>
        private void SetFmmu_Servo_In()
        {
            int nInputMem_Servo = 3;

            netInfo.logMemIn[nInputMem_Servo].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[0].Length + netInfo.logMemIn[1].Length + netInfo.logMemIn[2].Length);
            netInfo.logMemIn[nInputMem_Servo].Type = 4;
            foreach (SlaveInfo slave in tempSlaveList)
            {
                if (slave.isDownLoad == false) continue;
                else
                {
                    if (!(slave.ProfileNo == 402)) continue;

                    //Setup Fmmu Info for Servo
                    int prevInd = -1;
                    for (int nFmmuInd = 0; nFmmuInd < slave.fmmuInfo.num; nFmmuInd++)
                    {
                        if (slave.slaveCfg.FMMU[nFmmuInd].Type == 1)
                        {
                            // The first input FMMU of each servo starts at the region's current
                            // end. Later FMMUs follow the previous one directly.
                            if (prevInd < 0)
                                slave.slaveCfg.FMMU[nFmmuInd].StaLAddr = (uint)netInfo.logMemIn[nInputMem_Servo].StartAddr + (uint)netInfo.logMemIn[nInputMem_Servo].Length;
                            else
                                slave.slaveCfg.FMMU[nFmmuInd].StaLAddr = slave.slaveCfg.FMMU[prevInd].StaLAddr + slave.slaveCfg.FMMU[prevInd].Len;
                            slave.slaveCfg.FMMU[nFmmuInd].Len = 0;

                            // Totals the bit sizes of all SM-assigned Tx PDOs on this FMMU's sync
                            // manager. The next lines round that total up to bytes.
                            ushort fmmuTxOffset = 0;
                            foreach (ElvaVia.EtherCAT.SafeNativeMethods.TPdoAttr pdoAttr in slave.pdoInfo.Tx)
                            {
                                if (pdoAttr.IsSm && pdoAttr.SmIdx == slave.fmmuInfo.Attr[nFmmuInd].Sm) fmmuTxOffset += pdoAttr.Size;
                            }
                            slave.slaveCfg.FMMU[nFmmuInd].Len = (ushort)(fmmuTxOffset >> 3);
                            slave.slaveCfg.FMMU[nFmmuInd].Len += (ushort)((fmmuTxOffset & 0x7) > 0 ? 1 : 0);

                            for (int i = 0; i < slave.smInfo.num; i++)
                            {
                                if (slave.fmmuInfo.Attr[nFmmuInd].Sm == i)
                                {
                                    slave.slaveCfg.FMMU[nFmmuInd].StaPAddr =
                                        slave.slaveCfg.SM[i].StaAddr;
                                    break;
                                }
                            }
                            prevInd = nFmmuInd;
                            // Extends region 3 so the next servo slave starts after this one.
                            netInfo.logMemIn[nInputMem_Servo].Length += slave.slaveCfg.FMMU[nFmmuInd].Len;
                        }

                    }
                }

            }
        }


        /// <summary>
        /// Writes each eligible slave's PhysAddr as its alias into EEPROM, then renews the EEPROM
        /// CRC. The first failing write or renewal logs the error and returns, leaving the
        /// remaining slaves unprocessed and skipping the success log.
        /// </summary>
        private void SetAlias(bool isGetDcDelay)
        {
            int alias = 0;
            int dummy = 0;
            // Both operands are integers, so the quotient is truncated before it becomes a double.
            // With 7 slaves fbase is 4, with more than 30 it is 0, and an empty list throws
            // DivideByZeroException.
            double fbase = 30 / AppList.slaveInfoList[net].Count;
            int cnt = 0;
            int prog = 0;
            foreach(SlaveInfo slave in AppList.slaveInfoList[net])
            {
                Debug.WriteLine(string.Format("\t alias setup start : {0}", slave.NodeName));
                // Progress is the slave count times fbase, doubled when isGetDcDelay is false. For
                // example, with 10 slaves the 4th slave reports 12, or 24 when doubled.
                prog = (int)((++cnt) * fbase*(isGetDcDelay ? 1 : 2));
                // Progress is reported for every slave, including the ones skipped just below.
                worker_Down.ReportProgress(prog, null);
                if (slave.isDownLoad == false) continue;
                else
                {
                    // Only slaves with FPRWAddrMode 0 that are not virtual get an alias written.
                    if (slave.slaveCfg.FPRWAddrMode != 0) continue;
                    if (slave.isVirtual) continue;

                    alias = slave.PhysAddr;
                    // When this setting is on, the current EEPROM value is read into dummy first.
                    // The write is skipped if it already equals PhysAddr.
                    if (AppSetup.IsDownIfAliasChanged)
                    {
                        EtherCAT_ref.ecSlv_ReadEEPR_A(net, (int)slave.Index, 4, 2, ref dummy, ref errorCode, LogLevel.CMD);
                        if (alias == dummy) continue;
                    }
                    EtherCAT_ref.ecSlv_WriteEEPR_A(net, (int)slave.Index, 4, 2, ref alias, ref errorCode, LogLevel.CMD);
                    if (errorCode != (int)ConfigMasterRetCode.EC_E_NOERROR)
                    {
                        ElvaVia.Log.Add(new LogInfo(this.Text, "Download", "Download Failed", errorCode, LogLevel.ERROR));
                        return;
                    }

                    //Renew Eeprom Crc
                    Thread.Sleep(1);
                    SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(net, (int)slave.Index, ref errorCode);
                    // The CRC renewal result is logged with its error code on every pass, before
                    // the code is checked.
                    Log.Add(new LogInfo(this.Text, "ecSlv_RenewCrcOfEEPR_A",
                        string.Format("NetID = {0}. Slave = {1}", net, slave.PhysAddr), errorCode, LogLevel.ERROR));
                    if (errorCode != (int)ConfigMasterRetCode.EC_E_NOERROR)
                    {
                        ElvaVia.Log.Add(new LogInfo(this.Text, "Download", "Download Failed", errorCode, LogLevel.ERROR));
                        return;
                    }
                }
            }
            // Reached only when every slave was either skipped or written and CRC-renewed without
            // error.
            Log.Add(new LogInfo(this.Text, "Alias Setup", "Success"));

            Debug.WriteLine("\t\t AlState change");
        }



        /// <summary>
        /// Packs PDO assignment records into slave.slaveCfg.PdoAssData. Byte 0 holds the number of
        /// enabled sync managers of Type 0 or 1, and records follow from byte 2. Each record is a
        /// marshalled TEcPdoAssObj holding the SM position, the PDO count and the assigned PDO
        /// indexes.
        /// </summary>
        public void SetPdoAssData(SlaveInfo slave)
        {
            try
            {
                TEcPdoAssObj temp_PdoAss = new TEcPdoAssObj();
                temp_PdoAss.AssVal = new ushort[255];
                IntPtr ptr = IntPtr.Zero;
                byte smIndex = 0;
                int offset = 0;
                int nextOff = 2;
                slave.slaveCfg.PdoAssData[0] = 0;

                // Counts the SMs that will get a record; disabled SMs and other types are left
                // out. The count is written before any record.
                foreach (ElvaVia.EtherCAT.SafeNativeMethods.TSmAttr sm in slave.smInfo.Attr)
                {
                    if (!sm.Enable) continue;
                    if (sm.Type == 0 || sm.Type == 1)
                        slave.slaveCfg.PdoAssData[0]++;
                }

                // smIndex advances for every SM, including disabled ones, so SmIdx is the SM's
                // position in smInfo.Attr.
                foreach (ElvaVia.EtherCAT.SafeNativeMethods.TSmAttr sm in slave.smInfo.Attr)
                {
                    int pdoIndex = 0;
                    bool IsAssigned = false;
                    if (sm.Enable && (sm.Type == 0 || sm.Type == 1))
                    {
                        temp_PdoAss.SmIdx = smIndex;
                        temp_PdoAss.NumAssVals = 0;

                        // Type 0 SMs take their PDOs from the Rx list and Type 1 SMs from the Tx
                        // list. A PDO is matched when it is SM-assigned to this position.
                        if (sm.Type == 0)
                        {
                            int nCnt_Pdo = 0;
                            foreach (ElvaVia.EtherCAT.SafeNativeMethods.TPdoAttr pdoAttr in slave.pdoInfo.Rx)
                            {
                                if (pdoAttr.IsSm && pdoAttr.SmIdx == smIndex)
                                {
                                    temp_PdoAss.AssVal[pdoIndex] = pdoAttr.Index;
                                    pdoIndex++;
                                    nCnt_Pdo++;
                                    IsAssigned = true;
                                }
                            }
                            temp_PdoAss.NumAssVals = (byte)nCnt_Pdo;
                        }
                        else if (sm.Type == 1)
                        {
                            int nCnt_Pdo = 0;
                            foreach (ElvaVia.EtherCAT.SafeNativeMethods.TPdoAttr pdoAttr in slave.pdoInfo.Tx)
                            {
                                if (pdoAttr.IsSm && pdoAttr.SmIdx == smIndex)
                                {
                                    temp_PdoAss.AssVal[pdoIndex] = pdoAttr.Index;
                                    pdoIndex++;
                                    nCnt_Pdo++;
                                    IsAssigned = true;
                                }
                            }
                            temp_PdoAss.NumAssVals = (byte)nCnt_Pdo;
                        }

                        //Ptr Alloc & Change Struct to Intptr.
                        if (IsAssigned)
                        {
                            int nDataCnt = Marshal.SizeOf(temp_PdoAss);
                            IntPtr value = Marshal.AllocHGlobal(nDataCnt);
                            Marshal.StructureToPtr(temp_PdoAss, value, false);

                            int nTempOff = nextOff;
                            // Later records start after the previous record's 2 header bytes
                            // (SmIdx, NumAssVals) plus 2 bytes per assigned index, e.g. a first
                            // record with 3 PDOs puts the second at 2 + 1 + 1 + 6 = 10.
                            offset++;
                            nextOff += Marshal.SizeOf(temp_PdoAss.SmIdx) + Marshal.SizeOf(temp_PdoAss.NumAssVals) + temp_PdoAss.NumAssVals * 2;
                            // Each copy runs from the record's offset up to byte 136. The struct's
                            // trailing bytes are later overwritten by the next record, so
                            // PdoAssData must hold at least 136 bytes.
                            nDataCnt = 136 - nTempOff;
                            Marshal.Copy(value, slave.slaveCfg.PdoAssData, nTempOff, nDataCnt);

                            Marshal.FreeHGlobal(value);
                        }
                    }

                    smIndex++;
                }
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new LogInfo(this.Text, "SetPdoAssData", ex));
            }
        }
        /// <summary>
        /// Appends the marshalled bytes of addData to the end of data. For example, a 10-byte array
        /// plus a 6-byte struct gives 16 bytes with the struct at 10 to 15. Array.Resize replaces
        /// the array, so callers must use the returned one.
        /// </summary>
        private byte[] AddArray(byte[] data, object addData)
        {
            int nAddLen = Marshal.SizeOf(addData);
            IntPtr intPtr = Marshal.AllocHGlobal(nAddLen);
            Marshal.StructureToPtr(addData, intPtr, false);
            int len = data.Length;
            Array.Resize(ref data, len + nAddLen);
            Marshal.Copy(intPtr, data, len, nAddLen);
            Marshal.FreeHGlobal(intPtr);
            return data;
        }

        /// <summary>
        /// Builds the ESCD block in three passes over the downloadable slaves, in the same order
        /// each time. The first pass sizes the item arrays and fills multi-axis info, the second
        /// allocates mapping arrays, and the third fills the items and accumulates section sizes.
        /// Returns false after logging if anything throws.
        /// </summary>
        private bool SetEscdData(ref TEcEscd escd)
        {
            try
            {

                #region AX Type Setting
                int i = 0;
                // Slave is sized by NumSlaves, and i counts only downloadable slaves, so that
                // count must not exceed NumSlaves.
                escd.Slave = new TEcEscdSlv[netInfo.netConfig.NumSlaves];
                foreach (SlaveInfo slave in AppList.slaveInfoList[net])
                {
                    if (slave.isDownLoad == false) continue;
                    else
                    {
                        // By the end, RxSmCnt holds the number of SM-assigned PDOs in both the Rx
                        // and Tx lists, which is the number of mapping items.
                        var RxSmCnt = 0;
                        var TxSmCnt = 0;
                        foreach (var item in slave.pdoInfo.Rx)
                            RxSmCnt += item.IsSm ? 1 : 0;
                        TxSmCnt = RxSmCnt;
                        foreach (var item in slave.pdoInfo.Tx)
                            RxSmCnt += item.IsSm ? 1 : 0;
                        if (slave.ProfileNo == 402)
                        {
                            // Profile 402 slaves with VendorID 702 or with slot entries are marked
                            // as multi-axis, and their axis layout is derived from the Rx PDO
                            // indexes.
                            if (slave.VendorID == 702u || slave.slotInfos.slotList.Count > 0)
                            {

                                slave.IsSlaveAxisInfoExist = true;
                                slave.slaveAxisInfo.IsMultiAxes = 1;

                                var isFirst = true;
                                int firstRxPdoIndex = 0, curRxPdoIndex = 0;
                                int preRxPdoIndex = 0;
                                int firstRxPdoObjIndex = 0, minRxPdoObjIndex = 0;
                                // Walks the Rx PDOs until an index jumps by more than 1 from the
                                // last consecutive one, and records the first entry object of that
                                // PDO. For example, with 0x1600, 0x1601 and 0x1610 the loop stops
                                // at 0x1610.
                                foreach (var item in slave.pdoInfo.Rx)
                                {
                                    if (isFirst)
                                    {
                                        firstRxPdoIndex = item.Index;
                                        isFirst = false;
                                        firstRxPdoObjIndex = item.Entry[0].Index;

                                        preRxPdoIndex = firstRxPdoIndex;
                                    }
                                    curRxPdoIndex = item.Index;
                                    if ((curRxPdoIndex - preRxPdoIndex) > 1)
                                    {
                                        minRxPdoObjIndex = item.Entry[0].Index;
                                        if (firstRxPdoIndex != curRxPdoIndex) break;
                                    }
                                    else
                                    {
                                        preRxPdoIndex = curRxPdoIndex;
                                    }
                                }
                                // If no jump was found, the second Rx PDO's first entry object is
                                // used instead.
                                if (minRxPdoObjIndex == 0 && slave.pdoInfo.Rx.Length > 1) minRxPdoObjIndex = slave.pdoInfo.Rx[1].Entry[0].Index;

                                // curRxPdoIndex is the PDO where the loop stopped, or the last
                                // one. A distance of exactly 1 from the first selects mask 15 with
                                // shift 0; any other distance, such as 0x10, selects mask 240 with
                                // shift 4.
                                if (curRxPdoIndex - firstRxPdoIndex == 1)
                                {
                                    slave.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 15;
                                    slave.slaveAxisInfo.pdoM2Axis.Mask = 15;
                                    slave.slaveAxisInfo.pdoM2Axis.Shift = 0;
                                }
                                else
                                {
                                    slave.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 255;
                                    slave.slaveAxisInfo.pdoM2Axis.Mask = 240;
                                    slave.slaveAxisInfo.pdoM2Axis.Shift = 4;
                                }

                                slave.slaveAxisInfo.pdoM2Axis.BaseMapIdxOfs = 0;
                                // The SDO index offset is the gap between the two entry objects.
                                // For example, 0x6840 minus 0x6040 gives 0x800.
                                slave.slaveAxisInfo.SdoIdxOfs = (ushort)(minRxPdoObjIndex - firstRxPdoObjIndex);
                                if (slave.slotInfos.slotList.Count > 0) slave.slaveAxisInfo.SlotScanObject = (UInt16)0xF010;
                            }
                        }
                        // numMappingItems counts only PDO items. Header.NumSlvCfgItems and the
                        // Item array include one extra slot when axis info is present, and the
                        // later passes never fill that slot.
                        escd.Slave[i].numMappingItems = (ushort)RxSmCnt;
                        if (slave.IsSlaveAxisInfoExist)
                        {
                            RxSmCnt++;
                            escd.Slave[i].SlvAxisInfo = new TEcEscdSlvAxisInfo();
                            escd.Slave[i].SlvAxisInfo.SlvAxisInfo = new TSlvAxisInfo();
                            escd.Slave[i].SlvAxisInfo.SlvAxisInfo = slave.slaveAxisInfo;
                            escd.Slave[i].SlvAxisInfo.DataType = 2;
                            // The axis info payload size is the marshalled size of TSlvAxisInfo.
                            escd.Slave[i].SlvAxisInfo.DataSize = (short)Marshal.SizeOf(typeof(TSlvAxisInfo));
                        }
                        escd.Slave[i].Header.NumSlvCfgItems = (short)RxSmCnt;
                        escd.Slave[i].Item = new TEcEscdSlvItem[RxSmCnt];
                        i++;
                    }
                }
                // The second pass walks the same slaves in the same order, so i and itemIdx land
                // on the slots sized in the first pass. Rx items come first, then Tx.
                i = 0;
                foreach (SlaveInfo slave in AppList.slaveInfoList[net])
                {
                    if (slave.isDownLoad == false) continue;
                    else
                    {
                        var itemIdx = 0;
                        foreach (var item in slave.pdoInfo.Rx)
                        {
                            if (item.IsSm) escd.Slave[i].Item[itemIdx++].Data.MapData = new int[item.NumEntry];
                        }
                        foreach (var item in slave.pdoInfo.Tx)
                        {
                            if (item.IsSm) escd.Slave[i].Item[itemIdx++].Data.MapData = new int[item.NumEntry];
                        }
                        i++;
                    }
                }


                escd.Header.ESCDSectSignature = 0x50321234;
                // The total starts at the header size less 4 and grows by each slave's section
                // size in the third pass.
                escd.Header.ESCDSectTotSize = Marshal.SizeOf(typeof(TEcEscdHeader)) - 4;
                escd.Header.NumSlaves = netInfo.netConfig.NumSlaves;
                i = 0;

                foreach (SlaveInfo slave in AppList.slaveInfoList[net])
                {
                    if (slave.isDownLoad == false) continue;
                    else
                    {
                        var itemIdx = 0;
                        // Each slave section starts at 4. Each item with entries adds 4 plus its
                        // DataSize, and DataSize is 4 plus 4 per entry. For example, 3 entries
                        // give DataSize 16 and add 20 to the section.
                        escd.Slave[i].Header.SlaveSectSize = 4;

                        foreach (var item in slave.pdoInfo.Rx)
                        {
                            if (!item.IsSm) continue;
                            escd.Slave[i].Item[itemIdx].DataType = 0;
                            escd.Slave[i].Item[itemIdx].Data.MapIndex = (short)item.Index;
                            escd.Slave[i].Item[itemIdx].Data.NumMapItems = (sbyte)item.NumEntry;
                            escd.Slave[i].Item[itemIdx].Data.IsFixedMap = (sbyte)(item.Fixed ? 1 : 0);
                            var mapItemIdx = 0;
                            foreach (var mapIdx in item.Entry)
                            {
                                // The per-item overhead is added only on the first entry. An item
                                // with no entries adds nothing to the section size.
                                if (mapItemIdx == 0)
                                {
                                    escd.Slave[i].Header.SlaveSectSize += 4;
                                    escd.Slave[i].Item[itemIdx].DataSize = 4;
                                }
                                escd.Slave[i].Item[itemIdx].DataSize += 4;
                                var szByte = mapIdx.BitLen;
                                /** EEPROM ESCD의 Item[Item].Data→MapData를 세팅합니다. 16진수형 62A21008 값이면, 0x6020 은 오브젝트번호, 0x10 은 서브인덱스, 0x08 은 길이 8비트)
                                 * 아래는 Data→MapData에 Hex형의 값을 넣기 위한 임시 데이터 04202021 을 임시로 생성합니다
                                 * EEPROM ESCD의 items → Value data에 매핑을 위한 코드
                                 * */
                                string tTemp = string.Format("{0:X4}{1:X2}{2:X2}",
                                     mapIdx.Index, mapIdx.SubIndex, szByte);
                                escd.Slave[i].Item[itemIdx].Data.MapData[mapItemIdx] = ElvaVia.Func.HexToDecInt32(tTemp);

                                mapItemIdx++;
                            }
                            escd.Slave[i].Header.SlaveSectSize += escd.Slave[i].Item[itemIdx].DataSize;
                            itemIdx++;
                        }

                        foreach (var item in slave.pdoInfo.Tx)
                        {
                            if (!item.IsSm) continue;
                            // Tx items are tagged with DataType 1 and Rx items with DataType 0.
                            // Otherwise they are packed the same way.
                            escd.Slave[i].Item[itemIdx].DataType = 1;
                            escd.Slave[i].Item[itemIdx].Data.MapIndex = (short)item.Index;
                            escd.Slave[i].Item[itemIdx].Data.NumMapItems = (sbyte)item.NumEntry;
                            escd.Slave[i].Item[itemIdx].Data.IsFixedMap = (sbyte)(item.Fixed ? 1 : 0);
                            var mapItemIdx = 0;
                            foreach (var mapIdx in item.Entry)
                            {
                                if (mapItemIdx == 0)
                                {
                                    escd.Slave[i].Header.SlaveSectSize += 4;
                                    escd.Slave[i].Item[itemIdx].DataSize = 4;
                                }
                                escd.Slave[i].Item[itemIdx].DataSize += 4;
                                var szByte = mapIdx.BitLen;
                                string tTemp = string.Format("{0:X4}{1:X2}{2:X2}",
                                     mapIdx.Index, mapIdx.SubIndex, szByte);
                                escd.Slave[i].Item[itemIdx].Data.MapData[mapItemIdx] = ElvaVia.Func.HexToDecInt32(tTemp);

                                mapItemIdx++;
                            }
                            escd.Slave[i].Header.SlaveSectSize += escd.Slave[i].Item[itemIdx].DataSize;
                            itemIdx++;
                        }

                        if (slave.IsSlaveAxisInfoExist)
                        {
                            // The axis info block's marshalled size is added to the section on top
                            // of the PDO items.
                            escd.Slave[i].Header.SlaveSectSize += (short)Marshal.SizeOf(typeof(TEcEscdSlvAxisInfo));
                        }
                        escd.Header.ESCDSectTotSize += escd.Slave[i].Header.SlaveSectSize;
                        i++;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new LogInfo(this.Text, "SetEscd", ex));
                // The escd structure may be left partly filled when false is returned.
                return false;
            }

            return true;
        }
    }
}

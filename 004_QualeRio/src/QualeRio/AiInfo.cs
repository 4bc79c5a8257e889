/*
 * Wraps one analog-input channel and sends each range or value request to the native library that
 * matches the channel's deviceType. AiRangeMode reads or writes the input range, and AiValue reads
 * the channel in the form chosen by aioMode or, for EtherCAT, by valueType. Both keep their last
 * result in protected fields, so a failed, skipped or unhandled case returns the previous value
 * instead of throwing. Each native call is logged through ucLogView.log with its arguments and
 * error code, and caught exceptions are logged with code 100. For DAQ_SD and DAQ_LX, the range
 * setter stores bounds in vMin and vMax, and the getter later maps those bounds back to a mode
 * number, starting from the ±10 defaults.
 */
using System;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using CEDLL;
using ComidasLX;
using ComiDll;
using WelredexDx;
using CNet;
using TelmeTro;

namespace QualeRio
{
    /// <summary>
    /// Uses deviceType, deviceID, nodeID, channel, slaveInfo, aioMode, errorCode and name without
    /// declaring them here; it reads and overwrites them as shared per-channel state.
    /// </summary>
    public class AiInfo : AioInfo
    {
        /// <summary>
        /// Native handle passed to the DAQ libraries (ComiDll, ComidasLX, WelredexDx), which take a
        /// handle in place of device and node IDs.
        /// </summary>
        private IntPtr hDevice;
        /// <summary>
        /// Integer form of hDevice, passed as the slave index argument of every EtherCAT SDO read
        /// and write in this class.
        /// </summary>
        private int slaveIndex;

        /// <summary>
        /// Picks the integer or floating-point channel read in AiValue for EtherCAT and
        /// Soft_EtherCAT; any value other than INT takes the floating-point path.
        /// </summary>
        public Item.GetValueType valueType = Item.GetValueType.INT;
        public string formula = "";
        public Item.AiGraphSource graphSource = Item.AiGraphSource.AD;
        /// <summary>
        /// Default graph bounds of -10 to +10; the EtherCAT branch of the range setter overwrites
        /// both with a pair chosen by range mode.
        /// </summary>
        public double graphMin_AD = -10.0;
        public double graphMax_AD = +10.0;
        public double graphMin_F = 0.0;
        public double graphMax_F = 0.0;
        /// <summary>
        /// Holds the raw count from the last Digit-mode read; AiValue converts it to double and
        /// stores that in aiValue.
        /// </summary>
        public int aiDigit = 0;
        /// <summary>
        /// Range bounds for the DAQ_SD and DAQ_LX paths: the setter assigns them from a mode number
        /// and passes them to the AD range call, and the getter turns them back into a mode number
        /// by exact comparison.
        /// </summary>
        public float vMin = -10.0f;
        public float vMax = +10.0f;
        public bool isShow = false;
        public bool isFormulaUsing = false;

        /// <summary>
        /// Last value read by AiValue; returned unchanged when a read is skipped or throws.
        /// </summary>
        protected double aiValue;
        /// <summary>
        /// Last known range mode, returned by the getter and passed by reference to native calls
        /// that fill or read it.
        /// </summary>
        protected int rangeMode;

        /// <summary>
        /// Keeps the handle both as a pointer and as an int; the name follows the channel, so
        /// channel 3 becomes AI_3, and that name labels every log entry from this instance.
        /// </summary>
        public AiInfo(d.DevType deviceType, int slaveInfo, int deviceID, int channel, IntPtr hDevice) : base(deviceType, slaveInfo, deviceID, channel)
        {
            this.hDevice = hDevice;
            this.slaveIndex = (int)hDevice;
            name = string.Format("AI_{0}", channel);
        }

        /// <summary>
        /// Each device family answers range queries its own way: most ask their native library,
        /// DAQ_SD and DAQ_LX compute the mode from cached bounds, and EtherCAT reads CoE objects
        /// over SDO.
        /// </summary>
        public int AiRangeMode
        {
            get
            {
                try {
                    // Device types absent from this switch go straight to the return and yield the
                    // cached rangeMode.
                    switch (deviceType)
                    {
                        case d.DevType.MLink2:
                            // The native call fills rangeMode by reference; its return code goes
                            // into errorCode and then into the log entry.
                            errorCode = WelredexMLink2.SafeNativeMethods.AiGetVoltRangeMode(deviceID, nodeID, channel, ref rangeMode);
                            ucLogView.log.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, rangeMode), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AiGetVoltRangeMode(deviceID, nodeID, channel, ref rangeMode);
                            ucLogView.log.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, rangeMode), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AiGetVoltRangeMode(deviceID, nodeID, channel, ref rangeMode);
                            ucLogView.log.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, rangeMode), errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            // cEIP addresses the channel alone, while ceCM01A below adds deviceID;
                            // both fill rangeMode by reference.
                            errorCode = CEDLL.SafeNativeMethods.ceaiVoltRangeMode_Get(channel, ref rangeMode);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Get", string.Format("channel = {0}. aiRangeMode = {1}", channel, rangeMode), errorCode, 1);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVoltRangeMode_Get(deviceID, channel, ref rangeMode);
                            ucLogView.log.Add(name, "cecnetLocalAiVoltRangeMode_Get", string.Format("channel = {0}. aiRangeMode = {1}", channel, rangeMode), errorCode, 1);
                            break;
                        // No hardware call here: the mode is inferred from vMin and vMax. If the
                        // bounds match no listed pair, rangeMode keeps its earlier value.
                        case d.DevType.DAQ_SD:
                        case d.DevType.DAQ_LX:
                            // slaveInfo 1 or 2 use the nine-entry table and slaveInfo 0 or 3 the
                            // four-entry table; any other slaveInfo leaves rangeMode as it was.
                            if (slaveInfo == 1 || slaveInfo == 2)
                            {
                                // Example: vMin 0 and vMax +5 give 3; vMin -10 and vMax +10 match
                                // this first test and give 0.
                                if (vMin == -10.0 && vMax == +10.0) rangeMode = 0;
                                else if (vMin == 0.0 && vMax == +1.0) rangeMode = 1;
                                else if (vMin == 0.0 && vMax == +2.0) rangeMode = 2;
                                else if (vMin == 0.0 && vMax == +5.0) rangeMode = 3;
                                else if (vMin == 0.0 && vMax == +10.0) rangeMode = 4;
                                else if (vMin == -1.0 && vMax == +1.0) rangeMode = 5;
                                else if (vMin == -2.0 && vMax == +2.0) rangeMode = 6;
                                else if (vMin == -5.0 && vMax == +5.0) rangeMode = 7;
                                else if (vMin == -10.0 && vMax == +10.0) rangeMode = 8;
                            }
                            else if (slaveInfo == 0 || slaveInfo == 3)
                            {
                                // Example: vMin -5 and vMax +5 give 2 here, while the same bounds
                                // give 7 in the nine-entry table above.
                                if (vMin == -1.0 && vMax == +1.0) rangeMode = 0;
                                else if (vMin == -2.0 && vMax == +2.0) rangeMode = 1;
                                else if (vMin == -5.0 && vMax == +5.0) rangeMode = 2;
                                else if (vMin == -10.0 && vMax == +10.0) rangeMode = 3;
                            }
                            break;
                        case d.DevType.DAQ_DX:
                            // The DX library reads the range through the device handle alone, with
                            // no channel argument.
                            errorCode = WelredexDx.SafeNativeMethods.DX_AdGetRange(hDevice, ref rangeMode);
                            ucLogView.log.Add(name, "DX_AdGetRange", string.Format("aiRangeMode = {0}", rangeMode), errorCode, 1);
                            break;
                        case d.DevType.CNet:
                            // CNet takes only the channel, with no device or node ID.
                            errorCode = CNet.SafeNativeMethods.cmnAiGetVoltRangeMode(channel, ref rangeMode);
                            ucLogView.log.Add(name, "DX_AdGetRange", string.Format("channel = {0}. aiRangeMode = {1}", channel, rangeMode), errorCode, 1);
                            break;
                        // EtherCAT reads two SDO entries at index 32768 plus ten times the
                        // channel, so channel 2 uses 32788: subindex 3 feeds aioMode and subindex
                        // 9 feeds rangeMode.
                        case d.DevType.EtherCAT:
                        case d.DevType.Soft_EtherCAT:
                            IntPtr Data = IntPtr.Zero;
                            IntPtr DataRead = IntPtr.Zero;
                            // The SDO result lands in DataRead, and the code uses the IntPtr's
                            // integer value as the data rather than reading through it.
                            TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(Device.CurrentDevice.ID, slaveIndex, 32768 + channel * 10, 3, 0, 1, ref DataRead, ref errorCode);
                            ucLogView.log.Add(name, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. SlavePhysAddr = {1}. Index = {2}. SubIndex = {3}. IsComptAccess = false, aiRange = {4}", Device.CurrentDevice.ID, slaveInfo, 32768 + channel * 10, 3, Data), errorCode, 1);
                            // A zero reading maps to the AioMode with value 0 and any other
                            // reading to the one with value 2; the result overwrites the shared
                            // aioMode, which AiValue also consults for other device types.
                            aioMode = (Item.AioMode)(((int)DataRead == 0) ? 0 : 2);
                            TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(Device.CurrentDevice.ID, slaveIndex, 32768 + channel * 10, 9, 0, 1, ref Data, ref errorCode);
                            ucLogView.log.Add(name, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. SlavePhysAddr = {1}. Index = {2}. SubIndex = {3}. IsComptAccess = false, aiRange = {4}", Device.CurrentDevice.ID, slaveInfo, 32768 + channel * 10, 9, Data), errorCode, 1);
                            // The subindex 9 value becomes rangeMode through the same
                            // pointer-to-int cast.
                            rangeMode = (int)Data;
                            // Ranges 0 to 4 are expected with Volt and 5 and up with Current; a
                            // mismatch is only logged with code -1, and the read range is still
                            // returned.
                            if (rangeMode < 5 && aioMode == Item.AioMode.Current || rangeMode > 4 && aioMode == Item.AioMode.Volt) ucLogView.log.Add(name, "GetAiRangeMode", string.Format("aioMode and aiRangeMode are not match. aioMode = {0}, aioRangeMode = {1}", aioMode, rangeMode), -1, 1);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Any exception is logged with code 100 and the getter falls through to return
                    // the cached mode.
                    ucLogView.log.Add(name, "AiRangeMode_Get", e.ToString(), 100, 1);
                }
                return rangeMode;
            }
            // Sends value to the device family's library; rangeMode is updated afterwards only
            // when errorCode is 0.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.MLink2:
                            // Motion-network types take device, node and channel plus the mode
                            // number, and report success through the returned error code.
                            errorCode = WelredexMLink2.SafeNativeMethods.AiSetVoltRangeMode(deviceID, nodeID, channel, value);
                            ucLogView.log.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AiSetVoltRangeMode(deviceID, nodeID, channel, value);
                            ucLogView.log.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, value), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AiSetVoltRangeMode(deviceID, nodeID, channel, value);
                            ucLogView.log.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, value), errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaiVoltRangeMode_Set(channel, value);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Set", string.Format("channel = {0}. aiRangeMode = {1}", channel, value), errorCode, 1);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVoltRangeMode_Set(deviceID, channel, value);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Set", string.Format("nodeID = {0}. channel = {1}. aiRangeMode = {2}", deviceID, channel, value), errorCode, 1);
                            break;
                        case d.DevType.DAQ_SD:
                            // On DAQ_SD, slaveInfo 1 accepts eight modes and slaveInfo 0 four, for
                            // example mode 6 with slaveInfo 1 gives -5 to +5. An unknown mode or
                            // slaveInfo leaves vMin and vMax as they were, and those old bounds
                            // are still sent.
                            if (slaveInfo == 1)
                            {
                                switch (value)
                                {
                                    case 0: vMin = +0.0f; vMax = +1.0f; break;
                                    case 1: vMin = +0.0f; vMax = +2.0f; break;
                                    case 2: vMin = +0.0f; vMax = +5.0f; break;
                                    case 3: vMin = +0.0f; vMax = 10.0f; break;
                                    case 4: vMin = -1.0f; vMax = +1.0f; break;
                                    case 5: vMin = -2.0f; vMax = +2.0f; break;
                                    case 6: vMin = -5.0f; vMax = +5.0f; break;
                                    case 7: vMin = -10.0f; vMax = +10.0f; break;
                                }
                            }
                            else if (slaveInfo == 0)
                            {
                                switch (value)
                                {
                                    case 0: vMin = -1.0f; vMax = +1.0f; break;
                                    case 1: vMin = -2.0f; vMax = +2.0f; break;
                                    case 2: vMin = -5.0f; vMax = +5.0f; break;
                                    case 3: vMin = -10.0f; vMax = 10.0f; break;
                                }
                            }
                            // The ComiDll range call takes bounds rather than a mode number, so
                            // the mode survives only through vMin, vMax and rangeMode.
                            errorCode = ComiDll.SafeNativeMethods.COMI_AD_SetRange(hDevice, channel, vMin, vMax);
                            ucLogView.log.Add(name, "COMI_AD_SetRange", string.Format("channel = {0}. vMin = {1}. vMax = {2}", channel, vMin, vMax), errorCode, 1);
                            break;
                        // DAQ_LX uses slaveInfo 2 and 3 in place of 1 and 0 with the same mode
                        // tables; the resulting bounds go to the ComidasLX range call.
                        case d.DevType.DAQ_LX:
                            if (slaveInfo == 2)
                            {
                                switch (value)
                                {
                                    case 0: vMin = +0.0f; vMax = +1.0f; break;
                                    case 1: vMin = +0.0f; vMax = +2.0f; break;
                                    case 2: vMin = +0.0f; vMax = +5.0f; break;
                                    case 3: vMin = +0.0f; vMax = 10.0f; break;
                                    case 4: vMin = -1.0f; vMax = +1.0f; break;
                                    case 5: vMin = -2.0f; vMax = +2.0f; break;
                                    case 6: vMin = -5.0f; vMax = +5.0f; break;
                                    case 7: vMin = -10.0f; vMax = +10.0f; break;
                                }
                            }
                            else if (slaveInfo == 3)
                            {
                                switch (value)
                                {
                                    case 0: vMin = -1.0f; vMax = +1.0f; break;
                                    case 1: vMin = -2.0f; vMax = +2.0f; break;
                                    case 2: vMin = -5.0f; vMax = +5.0f; break;
                                    case 3: vMin = -10.0f; vMax = 10.0f; break;
                                }
                            }

                            errorCode = ComidasLX.SafeNativeMethods.COMILX_AD_SetRange(hDevice, channel, vMin, vMax);
                            break;
                        case d.DevType.DAQ_DX:
                            // DX takes the mode number directly with the handle and no channel
                            // argument.
                            errorCode = WelredexDx.SafeNativeMethods.DX_AdSetRange(hDevice, value);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Set", string.Format("aiRangeMode = {0}", value), errorCode, 1);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAiSetVoltRangeMode(channel, value);
                            ucLogView.log.Add(name, "cmnAiSetVoltRangeMode", string.Format("channel = {0}. aiRangeMode = {1}", channel, value), errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                        case d.DevType.Soft_EtherCAT:
                            // rangeMode is assigned before the write because the SDO call takes it
                            // by reference; for EtherCAT it therefore already holds value even if
                            // the write fails.
                            rangeMode = value;
                            TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, slaveIndex, 32768 + channel * 10, 9, 0, 1, ref rangeMode, ref errorCode);
                            ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", string.Format("netID = {0}. SlavePhysAddr = {1}. Index = {2}. SubIndex = {3}. IsComptAccess = false, dataSize = 1. aiRangeMode = {4}", Device.CurrentDevice.ID, slaveInfo, 32768 + channel * 10, 9, rangeMode), errorCode, 1);
                            // Graph bounds follow the range: mode 0 gives -1100 to +1100, mode 3
                            // gives -100 to +1100, and modes 5 to 7 share -1 to +25; any other
                            // mode keeps the previous bounds.
                            switch (rangeMode)
                            {
                                case 0: graphMin_AD = -1100; graphMax_AD = +1100; break;
                                case 1: graphMin_AD = -600; graphMax_AD = +600; break;
                                case 2: graphMin_AD = -300; graphMax_AD = +300; break;
                                case 3: graphMin_AD = -100; graphMax_AD = +1100; break;
                                case 4: graphMin_AD = -100; graphMax_AD = +600; break;
                                case 5:
                                case 6:
                                case 7: graphMin_AD = -1; graphMax_AD = +25; break;
                            }

                            // Keeps subindex 3 consistent with the new range: a range below 5 with
                            // Current switches to Volt, a range of 5 or more with Volt switches to
                            // Current, and the new mode is written back to the slave.
                            if (rangeMode < 5 && aioMode == Item.AioMode.Current)
                            {
                                aioMode = Item.AioMode.Volt;
                                // Volt is written as its enum's integer value, while the Current
                                // branch below writes a literal 1.
                                int Data = (int)aioMode;
                                TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, slaveIndex, 32768 + channel * 10, 3, 0, 1, ref Data, ref errorCode);
                                ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", string.Format("netID = {0}. slaveIndex = {1}. Index = {2}. SubIndex = {3}. IsComptAccess = false, dataSize = 1. aioMode = {4}", Device.CurrentDevice.ID, slaveInfo, 32768 + channel * 10, 3, Data), errorCode, 1);
                            }
                            else if (rangeMode >= 5 && aioMode == Item.AioMode.Volt)
                            {
                                aioMode = Item.AioMode.Current;
                                int Data = 1;
                                TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, slaveIndex, 32768 + channel * 10, 3, 0, 1, ref Data, ref errorCode);
                                ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", string.Format("netID = {0}. slaveIndex = {1}. Index = {2}. SubIndex = {3}. IsComptAccess = false, dataSize = 1. aioMode = {4}", Device.CurrentDevice.ID, slaveInfo, 32768 + channel * 10, 3, Data), errorCode, 1);
                            }
                            // After the range write, the slave gets 1 and then 0 at index 0xF001
                            // subindex 1 as a two-byte value, with a 10 ms sleep between them that
                            // blocks the calling thread.
                            int buffer = 1;
                            TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, slaveIndex, 0xF001, 1, 0, 2, ref buffer, ref errorCode);
                            ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", string.Format("netID = {0}. slaveIndex = {1}. Index = {2}. SubIndex = {3}. IsComptAccess = false, dataSize = 2. value = {4}", Device.CurrentDevice.ID, slaveInfo, 0xF001, 1, buffer), errorCode, 1);
                            System.Threading.Thread.Sleep(10);
                            buffer = 0;
                            TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, slaveIndex, 0xF001, 1, 0, 2, ref buffer, ref errorCode);
                            ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", string.Format("netID = {0}. slaveIndex = {1}. Index = {2}. SubIndex = {3}. IsComptAccess = false, dataSize = 2. value = {4}", Device.CurrentDevice.ID, slaveInfo, 0xF001, 1, buffer), errorCode, 1);
                            break;
                    }
                    // errorCode here comes from the last call in the branch, which for EtherCAT is
                    // the final 0xF001 write; for a type missing from the switch it is whatever
                    // errorCode already held.
                    if(errorCode == 0)
                    {
                        rangeMode = value;
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception skips the rangeMode update and is only logged.
                    ucLogView.log.Add(name, "AiRangeMode_Set", e.ToString(), 100, 1);
                }
            }

        }

        /// <summary>
        /// Returns a reading in the form chosen by aioMode; Digit readings are raw counts widened
        /// to double.
        /// </summary>
        public double AiValue
        {
            get
            {
                try
                {
                    // Types not in this switch, and modes a branch does not handle, leave aiValue
                    // at its last value.
                    switch (deviceType)
                    {
                        case d.DevType.MLink2:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    // Volt and Current reads fill aiValue by reference and set
                                    // errorCode from the return code.
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetVolt(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetCurrent(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                // Digit reads go through aiDigit, so that field also keeps the
                                // latest raw count.
                                case Item.AioMode.Digit:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetDigit(deviceID, nodeID, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case d.DevType.MLink3:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetVolt(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetCurrent(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetDigit(deviceID, nodeID, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case d.DevType.RTEX:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetVolt(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetCurrent(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetDigit(deviceID, nodeID, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case d.DevType.cEIP:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiVolt_Get(channel, ref aiValue);
                                    ucLogView.log.Add(name, "ceaiVolt_Get", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiCurrent_Get(channel, ref aiValue);
                                    ucLogView.log.Add(name, "ceaiCurrent_Get", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiDigit_Get(channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "ceaiDigit_Get", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case d.DevType.ceCM01A:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVolt_Get(deviceID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "cecnetLocalAiVolt_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiCurrent_Get(deviceID, channel, ref aiValue);
                                    ucLogView.log.Add(name, "cecnetLocalAiCurrent_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiDigit_Get(deviceID, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "cecnetLocalAiDigit_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // The COMI library returns the reading directly rather than a return code,
                        // so errorCode is not updated and the log shows its previous value;
                        // Current mode has no case here.
                        case d.DevType.DAQ_SD:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    aiValue = ComiDll.SafeNativeMethods.COMI_AD_GetVolt(hDevice, channel);
                                    ucLogView.log.Add(name, "COMI_AD_GetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    aiDigit = ComiDll.SafeNativeMethods.COMI_AD_GetDigit(hDevice, channel);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "COMI_AD_GetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // Same pattern as DAQ_SD through the ComidasLX library, again without
                        // updating errorCode.
                        case d.DevType.DAQ_LX:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    aiValue = ComidasLX.SafeNativeMethods.COMILX_AD_GetVolt(hDevice, channel);
                                    ucLogView.log.Add(name, "COMILX_AD_GetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    aiDigit = ComidasLX.SafeNativeMethods.COMILX_AD_GetDigit(hDevice, channel);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "COMILX_AD_GetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // DX has no Current case, so Current mode returns the previous aiValue.
                        case d.DevType.DAQ_DX:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = WelredexDx.SafeNativeMethods.DX_AdGetVolt(hDevice, channel, ref aiValue);
                                    ucLogView.log.Add(name, "DX_AdGetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = WelredexDx.SafeNativeMethods.DX_AdGetDigit(hDevice, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "DX_AdGetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // EtherCAT and Soft_EtherCAT read here.
                        case d.DevType.EtherCAT:
                        case d.DevType.Soft_EtherCAT:
                            // EtherCAT ignores aioMode and picks the read by valueType, passing
                            // the channel as uint; the integer result is stored as a double.
                            if (valueType == Item.GetValueType.INT)
                            {
                                aiValue = TelmeTro.SafeNativeMethods.ecaiGetChanVal_I(deviceID, (uint)channel, ref errorCode);
                                ucLogView.log.Add(name, "ecaiGetChanVal_I", string.Format("netID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                            }
                            else
                            {
                                aiValue = TelmeTro.SafeNativeMethods.ecaiGetChanVal_F(deviceID, (uint)channel, ref errorCode);
                                ucLogView.log.Add(name, "ecaiGetChanVal_F", string.Format("netID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                            }
                            break;
                        // CNet addresses the channel alone, like its range calls.
                        case d.DevType.CNet:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetVolt(channel, ref aiValue);
                                    ucLogView.log.Add(name, "cmnAiGetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetCurrent(channel, ref aiValue);
                                    ucLogView.log.Add(name, "cmnAiGetCurrent", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetDigit(channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "cmnAiGetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    // On exception the previous aiValue is returned after logging with code 100.
                    ucLogView.log.Add(name, "AiValue_Get", e.ToString(), 100, 1);
                }
                return aiValue;
            }
        }
    }
}

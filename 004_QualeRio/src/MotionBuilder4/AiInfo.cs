/*
 * Reads analog input values and gets or sets the input voltage range for one channel, sending each
 * request to the native library that matches the channel's device type. Each accessor switches on
 * deviceType, calls the vendor function with some mix of deviceID, nodeID, channel or the stored
 * hDevice handle, and writes the call and its errorCode to ucLogView.sLog under this channel's
 * name. Results are cached in aiRangeMode and aiValue. Any device type or mode the switches do not
 * cover, and any exception, returns the last cached value. For DAQ_SD and DAQ_LX the range is held
 * in vMin and vMax: the setter fills them and the getter maps them back instead of querying
 * hardware.
 */
using System;
using static MotionBuilder4.d;

namespace MotionBuilder4
{
    /// <summary>
    /// Analog input channel extending AioInfo. deviceType, slaveInfo, deviceID, nodeID, channel,
    /// aioMode, name and errorCode are used throughout but are not declared in this class.
    /// </summary>
    public class AiInfo : AioInfo
    {
        /// <summary>
        /// Native handle used only by the DAQ_SD, DAQ_LX and DAQ_DX branches; the other device
        /// types address the hardware by deviceID, nodeID and channel instead.
        /// </summary>
        private IntPtr hDevice;
        /// <summary>
        /// Last value read by AiValue. It persists between calls, so a read that is skipped or
        /// throws returns the previous reading rather than zero.
        /// </summary>
        protected double aiValue;
        /// <summary>
        /// Cached mode returned by AiRangeMode. The setter overwrites it only after errorCode 0,
        /// and the DAQ_SD/DAQ_LX getter overwrites it only when vMin and vMax match one of its
        /// listed pairs.
        /// </summary>
        protected int aiRangeMode;
        public string formula = "";
        public int graphSource = 0;
        /// <summary>
        /// Axis limits for the raw-input graph, -10 to 10 by default; the AiRangeMode getter widens
        /// them to -1000 and 1000 for EtherCAT and Soft_EtherCAT.
        /// </summary>
        public double graphMin_AD = -10.0;
        public double graphMax_AD = 10.0;
        public double graphMin_F = 0.0;
        public double graphMax_F = 0.0;
        /// <summary>
        /// Integer reading from the most recent Digit-mode read; AiValue also converts it to double
        /// and stores it in aiValue.
        /// </summary>
        public int aiDigit = 0;
        /// <summary>
        /// Range limits for DAQ_SD and DAQ_LX channels. The AiRangeMode setter fills them from a
        /// mode index and sends them to the hardware, and the getter maps them back to an index, so
        /// they should hold one of the pairs listed in those tables.
        /// </summary>
        public float vMin = (float)-10;
        public float vMax = (float)10;
        public bool isShow = false;
        public bool isFormulaUsing = false;


        /// <summary>
        /// Stores the device handle and names the channel; the remaining identity values go to the
        /// AioInfo constructor.
        /// </summary>
        public AiInfo(d.DevType deviceType, int slaveInfo, int deviceID, int channel, IntPtr hDevice) : base(deviceType, slaveInfo, deviceID, channel)
        {
            this.hDevice = hDevice;
            // The name labels every log entry this channel writes; channel 3, for example, gives
            // AI_3.
            name = string.Format("AI_{0}", channel);
        }

        /// <summary>
        /// Voltage range as a device-specific mode index. Getting may query hardware, and setting
        /// sends the index to the device and caches it only when the call succeeds.
        /// </summary>
        public int AiRangeMode
        {
            get
            {
                try
                {
                    // Most branches call a vendor getter that fills aiRangeMode by ref and sets
                    // errorCode, then log the parameters and the result. The DAQ_SD, DAQ_LX and
                    // EtherCAT branches make no call.
                    switch (deviceType)
                    {
                        case DevType.MLink2:
                            // MLink2, MLink3 and RTEX address a channel by deviceID plus nodeID,
                            // which the log records as axisID.
                            errorCode = WelredexMLink2.SafeNativeMethods.AiGetVoltRangeMode(deviceID, nodeID, channel, ref aiRangeMode);
                            ucLogView.sLog.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, aiRangeMode), errorCode, 1);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AiGetVoltRangeMode(deviceID, nodeID, channel, ref aiRangeMode);
                            ucLogView.sLog.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, aiRangeMode), errorCode, 1);
                            break;
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AiGetVoltRangeMode(deviceID, nodeID, channel, ref aiRangeMode);
                            ucLogView.sLog.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, aiRangeMode), errorCode, 1);
                            break;
                        case DevType.cEIP:
                            // cEIP needs only the channel number, while the ceCM01A branch below
                            // also passes deviceID.
                            errorCode = CEDLL.SafeNativeMethods.ceaiVoltRangeMode_Get(channel, ref aiRangeMode);
                            ucLogView.sLog.Add(name, "ceaiVoltRangeMode_Get", string.Format("channel = {0}. aiRangeMode = {1}", channel, aiRangeMode), errorCode, 1);
                            break;
                        case DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVoltRangeMode_Get(deviceID, channel, ref aiRangeMode);
                            ucLogView.sLog.Add(name, "cecnetLocalAiVoltRangeMode_Get", string.Format("channel = {0}. aiRangeMode = {1}", channel, aiRangeMode), errorCode, 1);
                            break;
                        // DAQ_SD and DAQ_LX are not queried. The mode is recovered from whatever
                        // vMin and vMax currently hold, and errorCode is left as it was.
                        case DevType.DAQ_SD:
                        case DevType.DAQ_LX:
                            // slaveInfo 1 or 2 accepts both unipolar and bipolar pairs. The else
                            // branch below handles slaveInfo 0 or 3 with bipolar pairs only: ±1,
                            // ±2, ±5 and ±10 give 5 to 8. Any other slaveInfo leaves the cached
                            // mode untouched.
                            if (slaveInfo == 1 || slaveInfo == 2)
                            {
                                // The tests run in order and the first match wins. 0–1, 0–2, 0–5
                                // and 0–10 give 1 to 4, ±1, ±2 and ±5 give 5 to 7, and ±10 matches
                                // this first test and yields 0. For example, vMin 0 and vMax 5
                                // gives 3, and a pair not listed keeps the previous mode.
                                if (vMin == -10f && vMax == 10f)
                                    aiRangeMode = 0;
                                else if (vMin == 0f && vMax == 1f)
                                    aiRangeMode = 1;
                                else if (vMin == 0f && vMax == 2f)
                                    aiRangeMode = 2;
                                else if (vMin == 0f && vMax == 5f)
                                    aiRangeMode = 3;
                                else if (vMin == 0f && vMax == 10f)
                                    aiRangeMode = 4;
                                else if (vMin == -1f && vMax == 1f)
                                    aiRangeMode = 5;
                                else if (vMin == -2f && vMax == 2f)
                                    aiRangeMode = 6;
                                else if (vMin == -5f && vMax == 5f)
                                    aiRangeMode = 7;
                                else if (vMin == -10f && vMax == 10f)
                                    aiRangeMode = 8;
                            }
                            else if (slaveInfo == 0 || slaveInfo == 3)
                                if (vMin == -1f && vMax == 1f)
                                    aiRangeMode = 5;
                                else if (vMin == -2f && vMax == 2f)
                                    aiRangeMode = 6;
                                else if (vMin == -5f && vMax == 5f)
                                    aiRangeMode = 7;
                                else if (vMin == -10f && vMax == 10f)
                                    aiRangeMode = 8;
                            break;
                        case DevType.DAQ_DX:
                            // The DX range is read for the whole device through hDevice with no
                            // channel argument, so the result does not depend on this channel.
                            errorCode =WelredexDx.SafeNativeMethods.DX_AdGetRange(hDevice,ref aiRangeMode);
                            ucLogView.sLog.Add(name, "DX_AdGetRange", string.Format("aiRangeMode = {0}", aiRangeMode), errorCode, 1);
                            break;
                        case DevType.CNet:
                            // CNet, like cEIP, identifies the input by channel number alone.
                            errorCode = CNet.SafeNativeMethods.cmnAiGetVoltRangeMode(channel, ref aiRangeMode);
                            ucLogView.sLog.Add(name, "DX_AdGetRange", string.Format("channel = {0}. aiRangeMode = {1}", channel, aiRangeMode), errorCode, 1);
                            break;
                        // EtherCAT has no range query here. The raw graph limits are set to ±1000
                        // and the cached mode is returned unchanged.
                        case DevType.EtherCAT:
                        case DevType.Soft_EtherCAT:
                            graphMin_AD = -1000;
                            graphMax_AD = 1000;
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from native calls are logged with their message and not rethrown,
                    // so the getter still returns the cached mode.
                    ucLogView.sLog.Add(name, "AiRangeMode_Get", e.Message.ToString(), 100);
                }
                return aiRangeMode;
            }
            // The incoming value is a mode index whose meaning depends on the device type and, for
            // DAQ_SD and DAQ_LX, on slaveInfo.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case DevType.MLink2:
                            // MLink2, MLink3, RTEX, cEIP, ceCM01A, DAQ_DX and CNet pass the index
                            // unchanged to their vendor setter.
                            errorCode = WelredexMLink2.SafeNativeMethods.AiSetVoltRangeMode(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, value), errorCode, 1);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AiSetVoltRangeMode(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, value), errorCode, 1);
                            break;
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AiSetVoltRangeMode(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", deviceID, nodeID, channel, value), errorCode, 1);
                            break;
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaiVoltRangeMode_Set(channel, value);
                            ucLogView.sLog.Add(name, "ceaiVoltRangeMode_Set", string.Format("channel = {0}. aiRangeMode = {1}", channel, value), errorCode, 1);
                            break;
                        case DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVoltRangeMode_Set(deviceID, channel, value);
                            ucLogView.sLog.Add(name, "ceaiVoltRangeMode_Set", string.Format("nodeID = {0}. channel = {1}. aiRangeMode = {2}", deviceID, channel, value), errorCode, 1);
                            break;
                        case DevType.DAQ_SD:
                            // For DAQ_SD with slaveInfo 1, indexes 0–3 select 0–1, 0–2, 0–5 and
                            // 0–10, and 4–7 select ±1, ±2, ±5 and ±10. For example, value 2 sets
                            // vMin 0 and vMax 5.
                            if (slaveInfo == 1)
                            {
                                switch (value)
                                {
                                    case 0: vMin = 0; vMax = 1; break;
                                    case 1: vMin = 0; vMax = 2; break;
                                    case 2: vMin = 0; vMax = 5; break;
                                    case 3: vMin = 0; vMax = 10; break;
                                    case 4: vMin = -1; vMax = 1; break;
                                    case 5: vMin = -2; vMax = 2; break;
                                    case 6: vMin = -5; vMax = 5; break;
                                    case 7: vMin = -10; vMax = 10; break;
                                }
                            }
                            else if (slaveInfo == 0)
                            {
                                // slaveInfo 0 takes only the bipolar indexes 0–3 (±1, ±2, ±5,
                                // ±10). An index outside the table, or any other slaveInfo, leaves
                                // vMin and vMax as they were, and that pair is sent again.
                                switch (value)
                                {
                                    case 0: vMin = -1; vMax = 1; break;
                                    case 1: vMin = -2; vMax = 2; break;
                                    case 2: vMin = -5; vMax = 5; break;
                                    case 3: vMin = -10; vMax = 10; break;
                                }
                            }
                            // vMin and vMax are assigned before this call, so they keep the new
                            // pair even if the device rejects it, while aiRangeMode below changes
                            // only on errorCode 0.
                            errorCode = WelredexDll.SafeNativeMethods.WELREDEX_AD_SetRange(hDevice, channel, vMin, vMax);
                            ucLogView.sLog.Add(name, "WELREDEX_AD_SetRange", string.Format("channel = {0}. vMin = {1}. vMax = {2}", channel, vMin, vMax), errorCode, 1);
                            break;
                        // DAQ_LX uses the same two tables as DAQ_SD, keyed on slaveInfo 2 and 3
                        // instead of 1 and 0.
                        case DevType.DAQ_LX:
                            if (slaveInfo == 2)
                            {
                                switch (value)
                                {
                                    case 0: vMin = 0; vMax = 1; break;
                                    case 1: vMin = 0; vMax = 2; break;
                                    case 2: vMin = 0; vMax = 5; break;
                                    case 3: vMin = 0; vMax = 10; break;
                                    case 4: vMin = -1; vMax = 1; break;
                                    case 5: vMin = -2; vMax = 2; break;
                                    case 6: vMin = -5; vMax = 5; break;
                                    case 7: vMin = -10; vMax = 10; break;
                                }
                            }
                            else if (slaveInfo == 3)
                            {
                                switch (value)
                                {
                                    case 0: vMin = -1; vMax = 1; break;
                                    case 1: vMin = -2; vMax = 2; break;
                                    case 2: vMin = -5; vMax = 5; break;
                                    case 3: vMin = -10; vMax = 10; break;
                                }
                            }
                            // Unlike the DAQ_SD branch, this call writes no log entry.
                            errorCode = ComidasLX.SafeNativeMethods.COMILX_AD_SetRange(hDevice, channel, vMin, vMax);
                            break;
                        // DX sets one range for the whole device through hDevice; the channel is
                        // not passed.
                        case DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_AdSetRange(hDevice, value);
                            ucLogView.sLog.Add(name, "ceaiVoltRangeMode_Set", string.Format("aiRangeMode = {0}", value), errorCode, 1);
                            break;
                        case DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAiSetVoltRangeMode(channel, value);
                            ucLogView.sLog.Add(name, "cmnAiSetVoltRangeMode", string.Format("channel = {0}. aiRangeMode = {1}", channel, value), errorCode, 1);
                            break;
                    }
                    // The cache is updated only after success. Device types without a case here,
                    // such as EtherCAT, make no call, so this test reads the errorCode left by
                    // whatever ran before.
                    if (errorCode == 0)
                    {
                        aiRangeMode = value;
                    }
                }
                catch (Exception e)
                {
                    // When an exception occurs it is logged and not rethrown, and aiRangeMode
                    // keeps its old value because the assignment above is skipped.
                    ucLogView.sLog.Add(name, "AiRangeMode_Set", e.Message.ToString(), 100);
                }
            }
        }

        /// <summary>
        /// Reads the channel's current input in the form chosen by aioMode. The property is
        /// read-only, and each result is also cached in aiValue.
        /// </summary>
        public double AiValue
        {
            get
            {
                try
                {
                    // Each device branch switches on aioMode. Volt and Current fill aiValue by
                    // ref, and Digit reads an integer into aiDigit and converts it. A mode that a
                    // branch lacks leaves aiValue unchanged, so the previous reading is returned.
                    switch (deviceType)
                    {
                        case DevType.MLink2:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetVolt(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Current:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetCurrent(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetDigit(deviceID, nodeID, channel, ref aiDigit);
                                    // Digit readings are widened to double so every mode shares
                                    // one return type; aiDigit keeps the integer form.
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case DevType.MLink3:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetVolt(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Current:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetCurrent(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetDigit(deviceID, nodeID, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case DevType.RTEX:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetVolt(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Current:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetCurrent(deviceID, nodeID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetDigit(deviceID, nodeID, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", deviceID, nodeID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case DevType.cEIP:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiVolt_Get(channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "ceaiVolt_Get", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Current:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiCurrent_Get(channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "ceaiCurrent_Get", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiDigit_Get(channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "ceaiDigit_Get", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                // hPa mode appears only in the cEIP branch. It reuses the voltage
                                // read, so errorCode reflects that call.
                                case aioMode.hPa:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiVolt_Get(channel, ref aiValue);
                                    // Rescales the voltage as (v − 1) × −25. For example, 0.6
                                    // gives (−0.4) × −25 = 10, and 1.0 gives 0.
                                    aiValue = ((aiValue - 1) * (-25));
                                    ucLogView.sLog.Add(name, "ceaiVolt_Get", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case DevType.ceCM01A:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVolt_Get(deviceID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "cecnetLocalAiVolt_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Current:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiCurrent_Get(deviceID, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "cecnetLocalAiCurrent_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiDigit_Get(deviceID, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "cecnetLocalAiDigit_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // DAQ_SD, DAQ_LX and DAQ_DX offer Volt and Digit only, so Current mode
                        // returns the cached reading.
                        case DevType.DAQ_SD:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    // The DAQ_SD and DAQ_LX functions return the reading directly
                                    // and do not set errorCode, so the logged errorCode is
                                    // whatever an earlier call left.
                                    aiValue = WelredexDll.SafeNativeMethods.WELREDEX_AD_GetVolt(hDevice, channel);
                                    ucLogView.sLog.Add(name, "WELREDEX_AD_GetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    aiDigit = WelredexDll.SafeNativeMethods.WELREDEX_AD_GetDigit(hDevice, channel);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "WELREDEX_AD_GetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        case DevType.DAQ_LX:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    aiValue = ComidasLX.SafeNativeMethods.COMILX_AD_GetVolt(hDevice, channel);
                                    ucLogView.sLog.Add(name, "COMILX_AD_GetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    aiDigit = ComidasLX.SafeNativeMethods.COMILX_AD_GetDigit(hDevice, channel);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "COMILX_AD_GetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // DX reads through the device handle plus the channel and, unlike the SD
                        // and LX libraries, reports its status in errorCode.
                        case DevType.DAQ_DX:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    errorCode = WelredexDx.SafeNativeMethods.DX_AdGetVolt(hDevice, channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "DX_AdGetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    errorCode = WelredexDx.SafeNativeMethods.DX_AdGetDigit(hDevice, channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "DX_AdGetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // EtherCAT functions return the reading and report status through
                        // errorCode by ref; the channel is cast to uint. The Volt case calls
                        // ecaiGetChanVal_I and the Digit case calls ecaiGetChanVal_F.
                        case DevType.EtherCAT:
                        case DevType.Soft_EtherCAT:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    aiValue = TelmeTro.SafeNativeMethods.ecaiGetChanVal_I(deviceID, (uint)channel, ref errorCode);
                                    ucLogView.sLog.Add(name, "ecaiGetChanVal_F", string.Format("netID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    aiValue = TelmeTro.SafeNativeMethods.ecaiGetChanVal_F(deviceID, (uint)channel, ref errorCode);
                                    ucLogView.sLog.Add(name, "ecaiGetChanVal_F", string.Format("netID = {0}. channel = {1}. value = {2}", deviceID, channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                        // CNet supports all three modes and identifies the input by channel number
                        // alone.
                        case DevType.CNet:
                            switch (aioMode)
                            {
                                case aioMode.Volt:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetVolt(channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "cmnAiGetVolt", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Current:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetCurrent(channel, ref aiValue);
                                    ucLogView.sLog.Add(name, "cmnAiGetCurrent", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                                case aioMode.Digit:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetDigit(channel, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.sLog.Add(name, "cmnAiGetDigit", string.Format("channel = {0}. value = {1}", channel, aiValue), errorCode, 3);
                                    break;
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged and not rethrown; the return below then gives the
                    // last cached reading.
                    ucLogView.sLog.Add(name, "AiValue_Get", e.Message.ToString(), 100);
                }
                // aiValue is returned whether or not the read succeeded, so callers must check
                // errorCode to tell a fresh reading from a stale one.
                return aiValue;
            }
        }
    }
}

/*
 * Drives one analog output channel across several motion and DAQ back ends. Each property setter
 * switches on the inherited deviceType, calls the matching native library with the device, node
 * and channel numbers, and logs the call and its status through ucLogView.sLog.Add. The setter
 * caches the value only when errorCode is 0. Getters mostly return that cache; only AoDigit
 * (EtherCAT) and AoVolt (EtherCAT and Soft_EtherCAT) read back from the device. All three
 * properties share the inherited errorCode field, so each call's status overwrites the last.
 * Native-call exceptions are logged rather than rethrown, except in the AoVolt getter.
 */
using System;

namespace MotionBuilder4
{
    public class AoInfo : AioInfo
    {
        /// <summary>
        /// Native device handle, passed only to the DAQ_SD, DAQ_LX and DAQ_DX voltage calls; the
        /// four-argument constructor leaves it at IntPtr.Zero.
        /// </summary>
        IntPtr hDevice;
        /// <summary>
        /// These caches hold the last value the device accepted (setter call ending with errorCode
        /// 0) or, for digit and volt on EtherCAT types, the last value read back; they start at 0.
        /// </summary>
        protected Int32 aoDigit;
        protected Double aoVolt;
        protected Double aoCurrent;
        public bool isShow = false;

        public int waveFormType = 0;
        public float waveFormAmplitude = 1.0F;
        public float waveFormOffset = 0.0F;
        public float waveFormFrequency = 1.0F;

        /// <summary>
        /// Leaves hDevice unset, so it fits types addressed by IDs rather than a handle; the name
        /// comes from the channel, so channel 3 gives "AO_3".
        /// </summary>
        public AoInfo(d.DevType deviceType, int slaveInfo, int deviceID, int channel)
            : base(deviceType, slaveInfo, deviceID, channel)
        {
            name = string.Format("AO_{0}", channel);
        }

        /// <summary>
        /// Same as the other overload, but also stores the handle that the DAQ voltage cases hand
        /// to their native calls.
        /// </summary>
        public AoInfo(d.DevType deviceType, int slaveInfo, int deviceID, int channel, IntPtr hDevice)
            : base(deviceType, slaveInfo, deviceID, channel)
        {
            this.hDevice = hDevice;
            name = string.Format("AO_{0}", channel);
        }


        public int AoDigit
        {
            // Only EtherCAT reads the output back from the device; every other type gets the
            // cached aoDigit from the last successful set, or 0 if none has succeeded yet.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:

                            // This call reports its status through the ref errorCode argument
                            // instead of a return value; the log line records that status together
                            // with the value read.
                            aoDigit = TelmeTro.SafeNativeMethods.ecaoGetOutValue_I(deviceID, (uint)channel, ref errorCode);
                            ucLogView.sLog.Add(name, "ecaoGetOutValue_I", string.Format("netID = {0}. channel = {1}. outValue = {2}", deviceID, (uint)channel, aoDigit), errorCode);
                            break;
                    }
                }
                catch (Exception err) { ucLogView.sLog.Add(name, "AoDigit_Get}", err.Message.ToString(), 100, 0); }

                // Reached after a read or after a logged exception; in the exception case the
                // caller gets the previous cached value.
                return aoDigit;
            }
            set
            {
                try
                {
                    // ID-addressed types (MLink2, MLink3, RTEX) pass deviceID, nodeID and channel,
                    // ceCM01A passes deviceID and channel, and cEIP and CNet pass only the
                    // channel.
                    switch (deviceType)
                    {
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.AoOutDigit(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutDigit", string.Format("deviceID = {0}. nodeID = {1}. channel = {2}. digit = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AoOutDigit(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutDigit", string.Format("deviceID = {0}. nodeID = {1}. channel = {2}. digit = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AoOutDigit(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutDigit", string.Format("deviceID = {0}. nodeID = {1}. channel = {2}. digit = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaoDigit_Out(channel, value);
                            ucLogView.sLog.Add(name, "ceaoDigit_Out", string.Format("channel = {0}. digit = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoDigit_Set(deviceID, channel, value);
                            ucLogView.sLog.Add(name, "cecnetLocalAoDigit_Set", string.Format("nodeID = {0}. channel = {1}. digit = {2}", deviceID, channel, value), errorCode);
                            break;
                        case d.DevType.EtherCAT:
                            // The integer digit is converted to float for the channel-value call,
                            // so 4095 is sent as 4095.0F; status again comes back through ref
                            // errorCode.
                            TelmeTro.SafeNativeMethods.ecaoSetChanVal_F(deviceID, (uint)channel, (float)value, ref errorCode);
                            ucLogView.sLog.Add(name, "ecaoSetChanVal_F", string.Format("channel = {0}. digit = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.Soft_EtherCAT:
                            SoftECAT.SafeNativeMethods.ecaoSetChanVal_F(deviceID, (uint)channel, (float)value, ref errorCode);
                            ucLogView.sLog.Add(name, "ecaoSetChanVal_F", string.Format("channel = {0}. digit = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAoSetDigit(channel, value);
                            ucLogView.sLog.Add(name, "cmnAoSetDigit", string.Format("channel = {0}. digit = {1}", channel, value), errorCode);
                            break;
                    }

                    // For a device type with no case above, no call runs and errorCode keeps
                    // whatever the previous operation left, which then decides whether the cache
                    // is updated; it is 0 before any call.
                    if (errorCode == 0)
                    {
                        aoDigit = value;
                    }
                }
                catch (Exception err) { ucLogView.sLog.Add(name, "AoDigit_Set}", err.Message.ToString(), 100, 0); }
            }
        }

        public Double AoVolt
        {
            get
            {
                // Reads back only for EtherCAT and Soft_EtherCAT; other types return the cached
                // aoVolt. There is no try/catch here, so an exception from either native call
                // reaches the caller.
                switch (deviceType)
                {
                    case d.DevType.EtherCAT:

                        // The integer result is widened to double, so on these two types the
                        // returned value is a whole number.
                        aoVolt = TelmeTro.SafeNativeMethods.ecaoGetOutValue_I(deviceID, (uint)channel, ref errorCode);
                        ucLogView.sLog.Add(name, "ecaoGetOutValue_I", string.Format("channel = {0}. digit = {1}", channel, aoVolt), errorCode);
                        break;
                    case d.DevType.Soft_EtherCAT:

                        aoVolt = SoftECAT.SafeNativeMethods.ecaoGetOutValue_I(deviceID, (uint)channel, ref errorCode);
                        ucLogView.sLog.Add(name, "ecaoGetOutValue_I", string.Format("channel = {0}. digit = {1}", channel, aoVolt), errorCode);
                        break;
                }
                return aoVolt;
            }
            set
            {
                try
                {
                    // Unlike AoDigit, the voltage path also covers the DAQ types, which are
                    // addressed by hDevice instead of device and node numbers.
                    switch (deviceType)
                    {
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.AoOutVolt(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. volt = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AoOutVolt(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. volt = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AoOutVolt(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. volt = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaoVolt_Out(channel, value);
                            ucLogView.sLog.Add(name, "ceaoVolt_Out", string.Format("channel = {0}. volt = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoVolt_Set(deviceID, channel, value);
                            ucLogView.sLog.Add(name, "cecnetLocalAoVolt_Set", string.Format("channel = {0}. volt = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.DAQ_SD:
                            // The DAQ_SD and DAQ_LX libraries return a bool; it is mapped to
                            // errorCode 0 on success and -1 on failure so the shared check below
                            // treats it like the other status codes.
                            isSuccess = WelredexDll.SafeNativeMethods.WELREDEX_DA_Out(hDevice, channel, (float)value);
                            ucLogView.sLog.Add(name, "WELREDEX_DA_Out", string.Format("channel = {0}. volt = {1}", channel, value), errorCode);
                            errorCode = isSuccess ? 0 : -1;
                            break;
                        case d.DevType.DAQ_LX:
                            isSuccess = ComidasLX.SafeNativeMethods.COMILX_DA_Out(hDevice, channel, (float)value);
                            ucLogView.sLog.Add(name, "COMILX_DA_Out", string.Format("channel = {0}. volt = {1}", channel, value), errorCode);
                            errorCode = isSuccess ? 0 : -1;
                            break;
                        case d.DevType.DAQ_DX:
                            // DAQ_DX returns a status code directly and takes the double as is,
                            // while the two DAQ calls above take the voltage as float.
                            errorCode = WelredexDx.SafeNativeMethods.DX_DaOut(hDevice, channel, value);
                            ucLogView.sLog.Add(name, "DX_DaOut", string.Format("channel = {0}. volt = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAoSetVolt(channel, value);
                            ucLogView.sLog.Add(name, "cmnAoSetVolt", string.Format("channel = {0}. volt = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.EtherCAT:
                            // The voltage is cast to int, which truncates toward zero: 2.7 is sent
                            // as 2 and -1.5 as -1. If errorCode is 0, the cache below still stores
                            // the unrounded 2.7.
                            TelmeTro.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)channel, (int)value, ref errorCode);
                            ucLogView.sLog.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.Soft_EtherCAT:
                            SoftECAT.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)channel, (int)value, ref errorCode);
                            ucLogView.sLog.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", channel, value), errorCode);
                            break;
                    }

                    // A failed call leaves aoVolt at its previous value, so on types without a
                    // read-back the getter keeps reporting the last accepted voltage.
                    if (errorCode == 0)
                    {
                        aoVolt = value;
                    }
                }
                catch (Exception err) { ucLogView.sLog.Add(name, "AoVolt_Set}", err.Message.ToString(),100, 0); }

            }
        }

        public Double AoCurrent
        {
            get
            {
                // There is no device read for current, so this returns 0 until a set succeeds, and
                // after that the last accepted value.
                return aoCurrent;
            }
            set
            {
                try
                {
                    // Only six types have a current output here; DAQ and EtherCAT types match no
                    // case, make no call, and keep errorCode from the previous operation.
                    switch (deviceType)
                    {
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.AoOutCurrent(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. current = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AoOutCurrent(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. current = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AoOutCurrent(deviceID, nodeID, channel, value);
                            ucLogView.sLog.Add(name, "AoOutCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. current = {3}", deviceID, nodeID, channel, value), errorCode);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaoCurrent_Out(channel, value);
                            ucLogView.sLog.Add(name, "ceaoCurrent_Out", string.Format("channel = {0}. current = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoCurrent_Set(deviceID, channel, value);
                            ucLogView.sLog.Add(name, "cecnetLocalAoCurrent_Set", string.Format("channel = {0}. current = {1}", channel, value), errorCode);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAoSetCurrent(channel, value);
                            ucLogView.sLog.Add(name, "cmnAoSetCurrent", string.Format("channel = {0}. current = {1}", channel, value), errorCode);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        aoCurrent = value;
                    }
                }
                catch (Exception err) { ucLogView.sLog.Add(name, "AoCurrent_Set}", err.Message.ToString(), 100, 0); }
            }
        }
    }
}

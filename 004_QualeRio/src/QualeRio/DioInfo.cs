/*
 * Wraps one digital input or output channel on a motion or I/O device and reads or sets its state
 * and logic through whichever vendor library matches the device type. DioInfo stores the device
 * type, device number, channel and native handle, and keeps State and Logic as plain stored values
 * that subclasses override. DiInfo overrides them so that each read calls the library chosen by a
 * switch on the device type and caches the result in an int field. Every native call is logged
 * through the imported log, and any exception is caught and logged rather than rethrown.
 */
using System;
using ComiDll;
using CEDLL;
using WelredexMLink2;
using ZalbeRel;
using CMDLL;
using WelredexRTEX;
using TelmeTro;
using SoftECAT;
using ComidasLX;
using CNet;
using static QualeRio.ucLogView;

namespace QualeRio
{
    /// <summary>
    /// Base holder for one I/O channel; its State and Logic are auto-properties, so reading them
    /// returns only what was last assigned unless a subclass overrides them.
    /// </summary>
    public class DioInfo//DI and DO handle, as a base class
    {
        /// <summary>
        /// Native device handle, passed directly to the DAQ_SD, DAQ_LX and DAQ_DX library calls; it
        /// stays IntPtr.Zero when the three-argument constructor is used.
        /// </summary>
        protected readonly IntPtr hDevice;
        /// <summary>
        /// Selects which vendor library the overrides call; cEIP applies until a constructor
        /// assigns the caller's value.
        /// </summary>
        protected DevType deviceType = DevType.cEIP;
        protected int deviceID = 0;
        protected int axisID = 0;
        protected int channel = 0;
        /// <summary>
        /// Holds the return code of the most recent native call so it can be written to the log
        /// and, in the logic setter, checked before the cache is updated.
        /// </summary>
        protected int errorCode = 0;
        protected bool logic = false;
        protected bool state = false;
        protected bool isDo = false;

        /// <summary>
        /// Public flag with no effect inside this class; callers read it to decide whether to show
        /// the channel.
        /// </summary>
        public bool isVisible = true;//control whether the info is visible
        public string name = "";

        /// <summary>
        /// Stores the device type, device number and channel without a handle, so axisID stays 0
        /// and hDevice stays IntPtr.Zero.
        /// </summary>
        public DioInfo(DevType deviceType, int deviceID, int channel)
        {
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.channel = channel;
        }
        public DioInfo(DevType deviceType, int deviceID, int channel, IntPtr hDevice)
        {
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.channel = channel;
            this.hDevice = hDevice;
            // The handle value doubles as the axis number that the MLink2, MLink3 and RTEX calls
            // receive; for example, a handle of 3 is used as axis 3.
            axisID = (int)hDevice;
        }
        /// <summary>
        /// Virtual so DiInfo can replace the stored value with a live read from the device.
        /// </summary>
        public virtual bool State { get; set; }
        public virtual bool Logic { get; set; }
        public int Channel
        {
            get
            {
                return channel;
            }
        }
        public bool IsDO { get; set; }
    }
    /// <summary>
    /// DI
    /// </summary>
    class DiInfo : DioInfo
    {
        /// <summary>
        /// Cached raw values from the last successful native read; the getters compare them to 1,
        /// so they keep their previous value when a call throws.
        /// </summary>
        int diState = 0;
        int diLogic = 0;

        /// <summary>
        /// Builds the display name from the channel, for example channel 5 gives "DI 5", and that
        /// name tags every log entry for this input.
        /// </summary>
        public DiInfo(DevType deviceType, int deviceID, int channel, IntPtr hDevice) : base(deviceType, deviceID, channel, hDevice)
        {
            name = string.Format("DI {0}", channel);
        }

        /// <summary>
        /// Each read queries the hardware again; nothing is cached between reads except as a
        /// fallback value.
        /// </summary>
        public override bool State
        {
            get
            {
                try
                {
                    // Each case calls a different library with the arguments that library takes:
                    // some use only the channel, some the device number plus channel, and some the
                    // device and axis numbers or the native handle.
                    switch (deviceType)
                    {
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioOne_Get(channel, ref diState);
                            log.Add(name, "cedioOne_Get", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case DevType.EtherCAT:
                            // The multi-channel read is asked for a single channel starting at
                            // this one, and its unsigned result is cast to int before the
                            // comparison below.
                            diState = (int)TelmeTro.SafeNativeMethods.ecdiGetMulti(deviceID, (uint)channel, 1, ref errorCode);
                            log.Add(name, "ecdiGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, diState), errorCode, 3);
                            break;
                        case DevType.Soft_EtherCAT:
                            diState = (int)SoftECAT.SafeNativeMethods.ecdiGetMulti(deviceID, (uint)channel, 1, ref errorCode);
                            log.Add(name, "ecdiGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, diState), errorCode, 3);
                            break;
                        case DevType.MLink2:
                            // The MLink2, MLink3 and RTEX reads all take device number, axis
                            // number and channel, and report the state through the ref argument.
                            errorCode = WelredexMLink2.SafeNativeMethods.DiGetOne(deviceID, axisID, channel, ref diState);
                            log.Add(name, "DiGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, diState), errorCode, 3);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiGetOne(deviceID, axisID, channel, ref diState);
                            log.Add(name, "DiGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, diState), errorCode, 3);
                            break;
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiGetOne(deviceID, axisID, channel, ref diState);
                            log.Add(name, "DiGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, diState), errorCode, 3);
                            break;
                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiGetOne(channel, ref diState);
                            log.Add(name, "cmmDiGetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case DevType.DAQ_SD:
                            {
                                // The DAQ_SD and DAQ_LX functions return the state directly
                                // instead of through a ref argument, so this case does not assign
                                // errorCode.
                                diState = ComiDll.SafeNativeMethods.COMI_DI_GetOne(hDevice, channel);
                                log.Add(name, "COMI_DI_GetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                                break;
                            }
                        case DevType.DAQ_LX:
                            {
                                diState = ComidasLX.SafeNativeMethods.COMILX_DI_GetOne(hDevice, channel);
                                log.Add(name, "COMILX_DI_GetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                                break;
                            }
                        case DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetDIOne_Get(channel, ref diState);
                            log.Add(name, "cecnetDIOne_Get", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiGetOne(channel, ref diState);
                            log.Add(name, "cmnDiGetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case DevType.cEIP_MDIO:
                            errorCode = CEDLL.SafeNativeMethods.cemDiOne_Get(channel, ref diState);
                            log.Add(name, "cemDiOne_Get", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case DevType.DAQ_DX:
                            {
                                // Reads through the DX library by handle; the namespace is written
                                // out in full here because it is not imported at the top.
                                errorCode = WelredexDx.SafeNativeMethods.DX_DiGetOne(hDevice, channel, ref diState);
                                log.Add(name, "DX_DiGetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    // A failure in any library call is logged with code 100 and last argument 1,
                    // and the getter still returns the previous cached state instead of throwing.
                    log.Add(name, "GetDIOne", ex.ToString(), 100, 1);
                }
                // Only a raw value of exactly 1 counts as on, so 0, -1 or 2 all give false.
                return diState == 1;
            }
        }

        /// <summary>
        /// Input logic setting for the channel, and only some device types support it: a type with
        /// no case below makes no call and returns the cached value, which is false until a read or
        /// a successful set changes it.
        /// </summary>
        public override bool Logic
        {
            get
            {
                try
                {
                    // EtherCAT, Soft_EtherCAT and the DAQ types have no case here, unlike in the
                    // State getter.
                    switch (deviceType)
                    {
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Get(channel, ref diLogic);
                            log.Add(name, "cedioLogicOne_Get", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;
                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DiGetLogic(deviceID, axisID, channel, ref diLogic);
                            log.Add(name, "DiGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, diLogic), errorCode, 3);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiGetLogic(deviceID, axisID, channel, ref diLogic);
                            log.Add(name, "DiGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, diLogic), errorCode, 3);
                            break;
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiGetLogic(deviceID, axisID, channel, ref diLogic);
                            log.Add(name, "DiGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, diLogic), errorCode, 3);
                            break;
                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiGetInputLogic(channel, ref diLogic);
                            log.Add(name, "cmmDiGetInputLogic", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;
                        case DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Get(channel, ref diLogic);
                            log.Add(name, "cecnetLogicOne_Get", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;
                        case DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiGetInputLogic(channel, ref diLogic);
                            log.Add(name, "cmnDiGetInputLogic", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    log.Add(name, "GetDiLogicOne}", ex.ToString(), 100, 1);
                }
                // As with State, only a raw value of 1 maps to true.
                return diLogic == 1;
            }
            // Sends the requested logic to the device as 1 or 0, and each change is logged with
            // last argument 1, where reads use 3.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case DevType.cEIP:
                            // The bool is converted to 1 for true and 0 for false before every
                            // call and again for the log text, so the logged value matches the one
                            // sent.
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Set(channel, value ? 1 : 0);
                            log.Add(name, "cedioLogicOne_Set", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        // The setter supports the same device types as the getter, except that
                        // CE-based inputs under cEIP and ceCM01A use their own Set functions.
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            log.Add(name, "DiSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            log.Add(name, "DiSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DiSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            log.Add(name, "DiSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiSetInputLogic(channel, value ? 1 : 0);
                            log.Add(name, "cmmDiSetInputLogic", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Set(channel, value ? 1 : 0);
                            log.Add(name, "cecnetLogicOne_Set", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiSetInputLogic(channel, value ? 1 : 0);
                            log.Add(name, "cmnDiSetInputLogic", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                    }
                    // The cache is updated only when errorCode is 0 after the switch, so a
                    // rejected set leaves the getter fallback at its old value.
                    if (errorCode == 0)
                    {
                        diLogic = value ? 1 : 0;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the setter are logged and swallowed, so callers get no error
                    // and the cached logic stays unchanged.
                    log.Add(name, "SetDiLogicOne", ex.ToString(), 100, 1);
                }
            }
        }
    }
}

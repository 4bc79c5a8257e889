/*
 * Reads and configures single digital input channels across many motion and DAQ device families,
 * sending each request to the native library that matches the stored device type. DioInfo holds
 * the identity of one channel (device type, device ID, channel, optional handle and the axis
 * number taken from it) and the last native error code. DiInfo overrides State and Logic so that
 * each access calls the hardware, logs the call and its error code through ucLogView.sLog, and
 * turns the integer result into a bool. Results are cached in integer fields, so a failed or
 * unsupported read returns the previously cached value instead of throwing.
 */
using System;
using System.Windows.Forms;
using CEDLL;
using TelmeTro;
using ZalbeRel;
using WelredexMLink2;
using CMDLL;
using CNet;
using SoftECAT;
using WeifenLuo.WinFormsUI.Docking;
using ComidasLX;
using ComiDll;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using WelredexRTEX;
using System.Xml.Serialization;

using WelredexDx;

namespace MotionBuilder4
{
    public class DioInfo
    {
        /// <summary>
        /// Stays IntPtr.Zero unless the four-argument constructor sets it; the DAQ_SD, DAQ_LX and
        /// DAQ_DX reads pass it straight to their native calls.
        /// </summary>
        protected readonly IntPtr hDevice = IntPtr.Zero;

        protected d.DevType deviceType = d.DevType.cEIP;
        protected int deviceID = 0;
        /// <summary>
        /// Set only by the four-argument constructor from the handle's integer value; MLink2,
        /// MLink3 and RTEX calls pass it as their axis argument.
        /// </summary>
        protected int axisID = 0;
        protected int channel = 0;
        /// <summary>
        /// Holds the return code of the most recent native call and is passed to every log entry;
        /// the DAQ_SD and DAQ_LX reads do not assign it.
        /// </summary>
        protected int errorCode = 0;
        protected bool logic = false;
        protected bool state = false;
        protected bool isDo = false; // Input or Output?

        public bool isVisible = true;
        /// <summary>
        /// Used as the source label of every log entry this object writes.
        /// </summary>
        public string name = "";

        /// <summary>
        /// Leaves hDevice at IntPtr.Zero and axisID at 0, which is what the handle-based and
        /// axis-based device calls then receive.
        /// </summary>
        public DioInfo(d.DevType deviceType, int deviceID, int channel)
        {
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.channel = channel;
        }

        /// <summary>
        /// The one handle value is used two ways: DAQ devices get it as a native handle, and
        /// axis-based devices get its integer value as the axis number.
        /// </summary>
        public DioInfo(d.DevType deviceType, int deviceID, int channel, IntPtr hDevice)
        {
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.channel = channel;
            this.hDevice = hDevice;
            // IntPtr.ToInt32 throws OverflowException on a 64-bit process if the value does not
            // fit in an int, so large handle values fail here, at construction.
            axisID = hDevice.ToInt32();
        }

        /// <summary>
        /// In the base class these are plain stored values with no device access; DiInfo replaces
        /// the getters with live hardware calls.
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

    class DiInfo : DioInfo
    {
        /// <summary>
        /// Cached results of the last native read (1 means on or active); they start at 0, so a
        /// getter that never gets a successful value returns false.
        /// </summary>
        private int diState = 0;
        private int diLogic = 0;

        public DiInfo(d.DevType deviceType, int deviceID, int channel, IntPtr hDevice)
            : base(deviceType, deviceID, channel, hDevice)
        {
            // For example, channel 5 gets the name "DI 5", which identifies the channel in the
            // log.
            name = string.Format("DI {0}", channel);
        }

        /// <summary>
        /// Reads from the hardware on every access; only the device types listed in the switch are
        /// queried, and any other type returns the cached diState.
        /// </summary>
        public override bool State
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioOne_Get(channel, ref diState);
                            ucLogView.sLog.Add(name, "cedioOne_Get", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // Unlike most branches, the EtherCAT call returns the input data and
                            // reports its error through the ref argument; asking for one channel
                            // starting at channel reads just that input.
                            diState = (int)TelmeTro.SafeNativeMethods.ecdiGetMulti((UInt32)deviceID, (UInt32)channel, 1, ref errorCode);
                            ucLogView.sLog.Add(name, "ecdiGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, diState), errorCode, 3);
                            break;
                        case d.DevType.Soft_EtherCAT:
                            // Same pattern as EtherCAT but through the SoftECAT library, which
                            // takes the device ID without the unsigned cast.
                            diState = (int)SoftECAT.SafeNativeMethods.ecdiGetMulti(deviceID, (UInt32)channel, 1, ref errorCode);
                            ucLogView.sLog.Add(name, "ecdiGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, diState), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            // Axis-based devices address an input by device, axis and channel,
                            // which is why axisID must have come from the four-argument
                            // constructor.
                            errorCode = WelredexMLink2.SafeNativeMethods.DiGetOne(deviceID, axisID, channel, ref diState);
                            ucLogView.sLog.Add(name, "DiGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, diState), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiGetOne(deviceID, axisID, channel, ref diState);
                            ucLogView.sLog.Add(name, "DiGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, diState), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiGetOne(deviceID, axisID, channel, ref diState);
                            ucLogView.sLog.Add(name, "DiGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, diState), errorCode, 3);
                            break;
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiGetOne(channel, ref diState);
                            ucLogView.sLog.Add(name, "cmmDiGetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;

                        case d.DevType.DAQ_SD:
                            // The DAQ reads return the state directly and report no error code, so
                            // the logged code is whatever errorCode already held.
                            diState = ComiDll.SafeNativeMethods.COMI_DI_GetOne(hDevice, channel);
                            ucLogView.sLog.Add(name, "COMI_DI_GetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case d.DevType.DAQ_LX:
                            diState = ComidasLX.SafeNativeMethods.COMILX_DI_GetOne(hDevice, channel);
                            ucLogView.sLog.Add(name, "COMILX_DI_GetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;

                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetDIOne_Get(channel, ref diState);
                            ucLogView.sLog.Add(name, "cecnetDIOne_Get", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiGetOne(channel, ref diState);
                            ucLogView.sLog.Add(name, "cmnDiGetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                        case d.DevType.cEIP_MDIO:
                            errorCode = CEDLL.SafeNativeMethods.cemDiOne_Get(channel, ref diState);
                            ucLogView.sLog.Add(name, "cemDiOne_Get", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;

                        case d.DevType.DAQ_DX:
                            // DAQ_DX, unlike the other DAQ families, returns an error code and
                            // writes the state through the ref argument.
                            errorCode = WelredexDx.SafeNativeMethods.DX_DiGetOne(hDevice, channel, ref diState);
                            ucLogView.sLog.Add(name, "DX_DiGetOne", string.Format("channel = {0}. state = {1}", channel, diState), errorCode, 3);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // On an exception the switch is abandoned with diState unchanged, so the value
                    // returned below is the last successful reading.
                    ucLogView.sLog.Add(name, "GetDIOne", e.Message.ToString(), 100, 0);
                }

                // Only exactly 1 counts as true; 0 or any other value the native call returns
                // gives false.
                return diState == 1;
            }
        }

        /// <summary>
        /// Input logic (polarity) is supported for fewer device types than State; EtherCAT,
        /// Soft_EtherCAT, the DAQ families and cEIP_MDIO have no case and return the cached
        /// diLogic.
        /// </summary>
        public override bool Logic
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Get(channel, ref diLogic);
                            ucLogView.sLog.Add(name, "cedioLogicOne_Get", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DiGetLogic(deviceID, axisID, channel, ref diLogic);
                            ucLogView.sLog.Add(name, "DiGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, diLogic), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiGetLogic(deviceID, axisID, channel, ref diLogic);
                            ucLogView.sLog.Add(name, "DiGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, diLogic), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiGetLogic(deviceID, axisID, channel, ref diLogic);
                            ucLogView.sLog.Add(name, "DiGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, diLogic), errorCode, 3);
                            break;
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiGetInputLogic(channel, ref diLogic);
                            ucLogView.sLog.Add(name, "cmmDiGetInputLogic", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;

                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Get(channel, ref diLogic);
                            ucLogView.sLog.Add(name, "cecnetLogicOne_Get", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiGetInputLogic(channel, ref diLogic);
                            ucLogView.sLog.Add(name, "cmnDiGetInputLogic", string.Format("channel = {0}. logic = {1}", channel, diLogic), errorCode, 3);
                            break;
                    }
                }
                catch (Exception e)
                {
                    ucLogView.sLog.Add(name, "GetDiLogicOne}", e.Message.ToString(), 100, 0);
                }

                // As with State, only a logic value of exactly 1 gives true.
                return diLogic == 1;
            }
            // Writes the polarity as 1 for true and 0 for false, and caches it only after a
            // success, so a later getter fallback reflects what the device accepted.
            set
            {
                try
                {
                    // The setter covers the same device types as the getter except that it has no
                    // EtherCAT-style cases either; an unlisted type makes no call here.
                    switch (deviceType)
                    {
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Set(channel, value ? 1 : 0);
                            ucLogView.sLog.Add(name, "cedioLogicOne_Set", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.sLog.Add(name, "DiSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.sLog.Add(name, "DiSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DiSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.sLog.Add(name, "DiSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiSetInputLogic(channel, value ? 1 : 0);
                            ucLogView.sLog.Add(name, "cmmDiSetInputLogic", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;

                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Set(channel, value ? 1 : 0);
                            ucLogView.sLog.Add(name, "cecnetLogicOne_Set", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiSetInputLogic(channel, value ? 1 : 0);
                            ucLogView.sLog.Add(name, "cmnDiSetInputLogic", string.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                    }

                    // A zero return means success; for a device type with no case, no call is
                    // made, so this test sees the errorCode left by the previous call on this
                    // object.
                    if (errorCode == 0)
                    {
                        diLogic = value ? 1 : 0;
                    }
                }
                catch (Exception e)
                {
                    // An exception skips the cache update, so diLogic keeps its previous value.
                    ucLogView.sLog.Add(name, "SetDiLogicOne", e.Message.ToString(), 100, 0);
                }
            }
        }
    }
}

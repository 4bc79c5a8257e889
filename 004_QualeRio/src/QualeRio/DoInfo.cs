/*
 * Reads and writes the on/off state and output logic of one digital output channel by sending each
 * access to the native library call that matches the device type given at construction. Every
 * access switches on deviceType, makes the call, keeps the returned status in the shared errorCode
 * and logs the call with its arguments. The fields doState and doLogic cache the last value read
 * or written, and the getters return that cache. So a device type with no case, or a call that
 * throws, yields the earlier value. Setters update the cache only when errorCode is 0 after the
 * call, and exceptions are logged rather than rethrown.
 */
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using ComidasLX;
using System;

namespace QualeRio
{
    class DoInfo : DioInfo
    {
        /// <summary>
        /// Cached output state as an int; the State getter compares it to 1, so any value other
        /// than 1 reads as off.
        /// </summary>
        int doState = 0;
        /// <summary>
        /// Cached output logic as an int, also read as true only when it equals 1; it starts at 0,
        /// so Logic reads false until a read or write changes it.
        /// </summary>
        int doLogic = 0;

        /// <summary>
        /// The base constructor keeps the device type, number, channel and handle. The name built
        /// here (channel 5 gives "DO 5") is the first argument of every log entry this class
        /// writes.
        /// </summary>
        public DoInfo(d.DevType deviceType, int deviceNumber, int channel, IntPtr hDevice)
            : base(deviceType, deviceNumber, channel, hDevice)
        {
            name = String.Format("DO {0}", channel);
            IsDO = true;
        }
        /// <summary>
        /// Each get queries the hardware again, not just the cache, and each set writes to it. The
        /// per-type calls differ in arguments: some take only the channel, the motion-link types
        /// take deviceID and axisID, and the DAQ types take the native handle.
        /// </summary>
        public override bool State
        {
            get
            {
                try
                {
                    // A device type with no case leaves doState and errorCode as they were, so the
                    // getter returns the cached state without touching the hardware.
                    switch (deviceType)
                    {
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioOne_Get(channel, ref doState);
                            // Read entries pass 3 as the last log argument. Write and exception
                            // entries pass 1.
                            ucLogView.log.Add(name, "cedioOne_Get", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DoGetOne(deviceID, axisID, channel, ref doState);
                            ucLogView.log.Add(name, "DoGetOne", String.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, doState), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DoGetOne(deviceID, axisID, channel, ref doState);
                            ucLogView.log.Add(name, "DoGetOne", String.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, doState), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DoGetOne(deviceID, axisID, channel, ref doState);
                            ucLogView.log.Add(name, "DoGetOne", String.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, doState), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT calls work the other way round from most cases: they
                            // return the state as their result and report status through ref
                            // errorCode. One channel is read, starting at channel, and the result
                            // is cast to int before the == 1 test.
                            doState = (int)TelmeTro.SafeNativeMethods.ecdoGetMulti(deviceID, (uint)channel, 1, ref errorCode);
                            ucLogView.log.Add(name, "ecdoGetMulti", String.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, doState), errorCode, 3);
                            break;
                        case d.DevType.Soft_EtherCAT:
                            doState = (int)SoftECAT.SafeNativeMethods.ecdoGetMulti(deviceID, (uint)channel, 1, ref errorCode);
                            ucLogView.log.Add(name, "ecdoGetMulti", String.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, doState), errorCode, 3);
                            break;
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDoGetOne(channel, ref doState);
                            ucLogView.log.Add(name, "cmmDoGetOne", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                        case d.DevType.DAQ_SD:
                            // The DAQ_SD and DAQ_LX reads return the state directly instead of
                            // filling a ref argument.
                            doState = WelredexDll.SafeNativeMethods.WELREDEX_DO_GetOne(hDevice, channel);
                            ucLogView.log.Add(name, "WELREDEX_DO_GetOne", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                        case d.DevType.DAQ_LX:
                            doState = ComidasLX.SafeNativeMethods.COMILX_DO_GetOne(hDevice, channel);
                            ucLogView.log.Add(name, "COMILX_DO_GetOne", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetDOOne_Get(channel, ref doState);
                            ucLogView.log.Add(name, "cecnetDOOne_Get", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDoGetOne(channel, ref doState);
                            ucLogView.log.Add(name, "cmnDoGetOne", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                        case d.DevType.cEIP_MDIO:
                            errorCode = CEDLL.SafeNativeMethods.cemDoOne_Get(channel, ref doState);
                            ucLogView.log.Add(name, "cemDoOne_Get", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                        case d.DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_DoGetOne(hDevice, channel, ref doState);
                            ucLogView.log.Add(name, "DX_DoGetOne", String.Format("channel = {0}. state = {1}", channel, doState), errorCode, 3);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception text is logged with 100 in the error-code position. doState
                    // keeps its earlier value, so the getter still returns a result instead of
                    // throwing.
                    ucLogView.log.Add(name, "GetDoOne", e.ToString(), 100, 1);
                }
                // doState 1 gives true, 0 gives false, and any other value the library left there
                // also gives false.
                return doState == 1;
            }
            // Most libraries take the new state as 1 or 0. The two EtherCAT calls take the bool
            // itself.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioOne_Put(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cedioOne_Put", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DoPutOne(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "DoPutOne", String.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DoPutOne(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "DoPutOne", String.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DoPutOne(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "DoPutOne", String.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                            // The status comes back through ref errorCode rather than as a return
                            // value. Because value is a bool here, the log shows True or False
                            // instead of 1 or 0.
                            TelmeTro.SafeNativeMethods.ecdoPutOne(deviceID, (uint)channel, value, ref errorCode);
                            ucLogView.log.Add(name, "ecdoPutOne", String.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, value), errorCode, 1);
                            break;
                        case d.DevType.Soft_EtherCAT:
                            SoftECAT.SafeNativeMethods.ecdoPutOne(deviceID, (uint)channel, value, ref errorCode);
                            ucLogView.log.Add(name, "ecdoPutOne", String.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", deviceID, channel, value), errorCode, 1);
                            break;
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDoPutOne(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cmmDoPutOne", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.DAQ_SD:
                            errorCode = WelredexDll.SafeNativeMethods.WELREDEX_DO_PutOne(hDevice, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "WELREDEX_DO_PutOne", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.DAQ_LX:
                            ComidasLX.SafeNativeMethods.COMILX_DO_PutOne(hDevice, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "COMILX_DO_PutOne", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.ceCM01A:
                            // ceCM01A writes through the cecnet call, matching its read.
                            errorCode = CEDLL.SafeNativeMethods.cecnetDOOne_Put(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cecnetDOOne_Put", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDoPutOne(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cmnDoPutOne", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.cEIP_MDIO:
                            errorCode = CEDLL.SafeNativeMethods.cemDoOne_Put(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cemDoOne_Put", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_DoPutOne(hDevice, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "DX_DoPutOne", String.Format("channel = {0}. state = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                    }
                    // The cache follows the hardware only when the call reported status 0. For
                    // example, writing true with a returned status of 5 leaves doState at 0, and
                    // the next read of an unlisted device type returns false.
                    if (errorCode == 0)
                    {
                        doState = value ? 1 : 0;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged with 100 in the error-code position. doState is left
                    // unchanged because the assignment above is skipped.
                    ucLogView.log.Add(name, "PutDoOne", e.ToString(), 100, 1);
                }
            }
        }

        /// <summary>
        /// Only cEIP, MLink3, MLink2, RTEX, PCI_Pulse, ceCM01A and CNet have logic calls. For every
        /// other type the getter returns the cached doLogic, and the setter calls no library.
        /// </summary>
        public override bool Logic
        {
            get
            {
                try
                {
                    // With no matching case, doLogic and errorCode stay as they were, and the
                    // cached logic is returned.
                    switch (deviceType)
                    {
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Get(channel, ref doLogic);
                            ucLogView.log.Add(name, "cedioLogicOne_Get", String.Format("channel = {0}. logic = {1}", channel, doLogic), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DoGetLogic(deviceID, axisID, channel, ref doLogic);
                            ucLogView.log.Add(name, "DoGetLogic", String.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, doLogic), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DoGetLogic(deviceID, axisID, channel, ref doLogic);
                            ucLogView.log.Add(name, "DoGetLogic", String.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, doLogic), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DoGetLogic(deviceID, axisID, channel, ref doLogic);
                            ucLogView.log.Add(name, "DoGetLogic", String.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, doLogic), errorCode, 3);
                            break;
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDoGetOutputLogic(channel, ref doLogic);
                            ucLogView.log.Add(name, "cmmDoGetOutputLogic", String.Format("channel = {0}. logic = {1}", channel, doLogic), errorCode, 3);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Get(channel, ref doLogic);
                            ucLogView.log.Add(name, "cecnetLogicOne_Get", String.Format("channel = {0}. logic = {1}", channel, doLogic), errorCode, 3);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDoGetOutputLogic(channel, ref doLogic);
                            ucLogView.log.Add(name, "cmnDoGetOutputLogic", String.Format("channel = {0}. logic = {1}", channel, doLogic), errorCode, 3);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged with 100 in the error-code position, and the cached
                    // doLogic is still returned.
                    ucLogView.log.Add(name, "GetDoLogicOne", e.ToString(), 100, 1);
                }
                // As with State, only a stored 1 reads as true.
                return doLogic == 1;
            }
            set
            {
                try
                {
                    // Logic is passed to the libraries as 1 for true and 0 for false.
                    switch (deviceType)
                    {
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Set(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cedioLogicOne_Set", String.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DoSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "DoSetLogic", String.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DoSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "DoSetLogic", String.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DoSetLogic(deviceID, axisID, channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "DoSetLogic", String.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", deviceID, axisID, channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDoSetOutputLogic(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cmmDoSetOutputLogic", String.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Set(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cecnetLogicOne_Set", String.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDoSetOutputLogic(channel, value ? 1 : 0);
                            ucLogView.log.Add(name, "cmnDoSetOutputLogic", String.Format("channel = {0}. logic = {1}", channel, value ? 1 : 0), errorCode, 1);
                            break;
                    }
                    // The cache changes only when errorCode is 0. For a device type with no case,
                    // errorCode still holds the status of the previous call, so the cache is
                    // updated only if that earlier status was 0.
                    if (errorCode == 0)
                    {
                        doLogic = value ? 1 : 0;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged with 100 in the error-code position, and the cached
                    // logic stays unchanged.
                    ucLogView.log.Add(name, "SetDoLogicOne", e.ToString(), 100, 1);
                }
            }
        }
    }
}

/*
 * Reads and configures one digital input channel on the board that the owning form describes, by
 * sending each request to the native library that matches info.devType. Reading State or Logic
 * calls that library once for globalCh, plus deviceID and axisID on network boards. It stores the
 * raw integer in a cached field, logs the call, and derives the bool from that cache. Setting
 * Logic writes 1 or 0 to the board and updates the cache only when the error code is zero.
 * Exceptions from native calls are logged and caught, so getters fall back to the cached value
 * instead of throwing.
 */
using System;

namespace QualeRio.IO
{
    /// <summary>
    /// One instance stands for one input channel. The base constructor takes the form info and
    /// channel, and this class adds only the two caches below and the display name used as the log
    /// source.
    /// </summary>
    internal class DiInfo : DioInfo
    {
        /// <summary>
        /// Last raw input level read from hardware. It starts at 0, so State reports false until a
        /// read succeeds. It keeps its old value when a read throws or when the device type has no
        /// read branch.
        /// </summary>
        int diState = 0;
        /// <summary>
        /// Last logic value read from, or successfully written to, the board. Like diState, it is
        /// returned unchanged when no native call updates it.
        /// </summary>
        int diLogic = 0;
        /// <summary>
        /// The name, such as "DI 3" for channel 3, labels every log entry this instance writes.
        /// </summary>
        public DiInfo(FormIoInfo info, int channel) : base(info, channel) { name = $"DI {channel}"; }

        /// <summary>
        /// Each get performs a fresh native read with no throttling, so polling this property in a
        /// loop reaches the device and the log on every access.
        /// </summary>
        public override bool State
        {
            get
            {
                try
                {
                    switch (info.devType)
                    {
                        case DevType.cEIP:
                            // In the cEIP, MLink, RTEX, PCI_Pulse, ceCM01A, CNet, cEIP_MDIO and
                            // DAQ_DX branches, the library returns an error code and fills diState
                            // through ref.
                            errorCode = CEDLL.SafeNativeMethods.cedioOne_Get(globalCh, ref diState);
                            ucLogView.log.Add(name, "cedioOne_Get", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.EtherCAT:
                            // The EtherCAT calls use the opposite shape: the state is the return
                            // value and the error code comes back through ref. With numChannel set
                            // to 1, only the channel at globalCh is requested.
                            diState = (int)TelmeTro.SafeNativeMethods.ecdiGetMulti(info.deviceID, (uint)globalCh, 1, ref errorCode);
                            ucLogView.log.Add(name, "ecdiGetMulti", $"netID = {info.deviceID}. iniChannel = {globalCh}. numChannel = 1. state = {diState}", errorCode, 4);
                            break;

                        case DevType.EtherCAT_CMC:
                            diState = (int)TelmeTro.SafeNativeMethods.ecdiGetMulti(info.deviceID, (uint)globalCh, 1, ref errorCode);
                            ucLogView.log.Add(name, "ecdiGetMulti", $"netID = {info.deviceID}. iniChannel = {globalCh}. numChannel = 1. state = {diState}", errorCode, 4);
                            break;

                        case DevType.Soft_EtherCAT:
                            // Soft_EtherCAT uses the same argument pattern as the two cases above,
                            // but through a separate native library.
                            diState = (int)SoftECAT.SafeNativeMethods.ecdiGetMulti(info.deviceID, (uint)globalCh, 1, ref errorCode);
                            ucLogView.log.Add(name, "ecdiGetMulti", $"netID = {info.deviceID}. iniChannel = {globalCh}. numChannel = 1. state = {diState}", errorCode, 4);
                            break;

                        case DevType.MLink2:
                            // Network boards address an input by device, axis and channel, so
                            // axisID must already hold the right axis for the MLink2, MLink3 and
                            // RTEX cases.
                            errorCode = WelredexMLink2.SafeNativeMethods.DiGetOne(info.deviceID, axisID, globalCh, ref diState);
                            ucLogView.log.Add(name, "DiGetOne", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiGetOne(info.deviceID, axisID, globalCh, ref diState);
                            ucLogView.log.Add(name, "DiGetOne", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiGetOne(info.deviceID, axisID, globalCh, ref diState);
                            ucLogView.log.Add(name, "DiGetOne", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiGetOne(globalCh, ref diState);
                            ucLogView.log.Add(name, "cmmDiGetOne", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.DAQ_SD:
                        case DevType.DAQ_CP:
                            // These DAQ calls take the open device handle and return the state
                            // directly. errorCode is passed to the log as it stands, because the
                            // call does not set it.
                            diState = WelredexDll.SafeNativeMethods.WELREDEX_DI_GetOne(info.hDevice, globalCh);
                            ucLogView.log.Add(name, "WELREDEX_DI_GetOne", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.DAQ_LX1:
                        case DevType.DAQ_LX2:
                            diState = ComidasLX.SafeNativeMethods.COMILX_DI_GetOne(info.hDevice, globalCh);
                            ucLogView.log.Add(name, "COMILX_DI_GetOne", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.ceCM01A: //cecnet mini
                            errorCode = CEDLL.SafeNativeMethods.cecnetDIOne_Get(globalCh, ref diState);
                            ucLogView.log.Add(name, "cecnetDIOne_Get", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiGetOne(globalCh, ref diState);
                            ucLogView.log.Add(name, "cmnDiGetOne", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.cEIP_MDIO:
                            errorCode = CEDLL.SafeNativeMethods.cemDiOne_Get(globalCh, ref diState);
                            ucLogView.log.Add(name, "cemDiOne_Get", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        case DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_DiGetOne(info.hDevice, globalCh, ref diState);
                            ucLogView.log.Add(name, "DX_DiGetOne", $"channel = {globalCh}. state = {diState}", errorCode, 4);
                            break;

                        // SSCNET3 and DAQ_LX make no call, so the getter returns whatever diState
                        // already holds. Device types with no case behave the same way.
                        case DevType.SSCNET3:
                            break;

                        case DevType.DAQ_LX:
                            break;

                    }
                }
                catch (System.Exception Exception)
                {
                    // A failing native call is logged under this instance's name and otherwise
                    // ignored, so the return below reports the value cached before the failure.
                    ucLogView.log.Add(name, "GetDIOne", Exception);
                }
                // Only a raw value of exactly 1 counts as on. For example, 0 and 2 both give
                // false.
                return diState == 0x01 ? true : false;
            }
        }
        /// <summary>
        /// Logic covers fewer device types than State. EtherCAT, DAQ, cEIP_MDIO and other unlisted
        /// types skip the switch and return the cached diLogic.
        /// </summary>
        public override bool Logic
        {
            get
            {
                try
                {
                    switch (info.devType)
                    {
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Get(globalCh, ref diLogic);
                            ucLogView.log.Add(name, "cedioLogicOne_Get", $"channel = {globalCh}. logic = {diLogic}", errorCode, 4);
                            break;

                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DiGetLogic(info.deviceID, axisID, globalCh, ref diLogic);
                            ucLogView.log.Add(name, "DiGetLogic", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. logic = {diLogic}", errorCode, 4);
                            break;

                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiGetLogic(info.deviceID, axisID, globalCh, ref diLogic);
                            ucLogView.log.Add(name, "DiGetLogic", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. logic = {diLogic}", errorCode, 4);
                            break;

                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiGetLogic(info.deviceID, axisID, globalCh, ref diLogic);
                            ucLogView.log.Add(name, "DiGetLogic", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. logic = {diLogic}", errorCode, 4);
                            break;

                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiGetInputLogic(globalCh, ref diLogic);
                            ucLogView.log.Add(name, "cmmDiGetInputLogic", $"channel = {globalCh}. logic = {diLogic}", errorCode, 4);
                            break;

                        case DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Get(globalCh, ref diLogic);
                            ucLogView.log.Add(name, "cecnetLogicOne_Get", $"channel = {globalCh}. logic = {diLogic}", errorCode, 4);
                            break;

                        case DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiGetInputLogic(globalCh, ref diLogic);
                            ucLogView.log.Add(name, "cmnDiGetInputLogic", $"channel = {globalCh}. logic = {diLogic}", errorCode, 4);
                            break;
                    }
                }
                catch (System.Exception Exception)
                {
                    ucLogView.log.Add(name, "GetDiLogicOne}", Exception);
                }
                // As with State, only exactly 1 maps to true, and a failed or skipped read returns
                // the previous cached value.
                return diLogic == 0x01 ? true : false;
            }
            // Writes true as 1 and false as 0. The setter handles the same seven device types as
            // the getter.
            set
            {
                try
                {
                    switch (info.devType)
                    {
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Set(globalCh, value ? 0x01 : 0x00);
                            ucLogView.log.Add(name, "cedioLogicOne_Set", $"channel = {globalCh}. logic = {(value ? 0x01 : 0x00)}", errorCode, 2);
                            break;

                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.DiSetLogic(info.deviceID, axisID, globalCh, (value ? 0x01 : 0x00));
                            ucLogView.log.Add(name, "DiSetLogic", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. logic = {(value ? 0x01 : 0x00)}", errorCode, 2);
                            break;

                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.DiSetLogic(info.deviceID, axisID, globalCh, (value ? 0x01 : 0x00));
                            ucLogView.log.Add(name, "DiSetLogic", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. logic = {(value ? 0x01 : 0x00)}", errorCode, 2);
                            break;

                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.DiSetLogic(info.deviceID, axisID, globalCh, (value ? 0x01 : 0x00));
                            ucLogView.log.Add(name, "DiSetLogic", $"info.deviceID = {info.deviceID}. axis = {axisID}. channel = {globalCh}. logic = {(value ? 0x01 : 0x00)}", errorCode, 2);
                            break;

                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmDiSetInputLogic(globalCh, value ? 0x01 : 0x00);
                            ucLogView.log.Add(name, "cmmDiSetInputLogic", $"channel = {globalCh}. logic = {(value ? 0x01 : 0x00)}", errorCode, 2);
                            break;

                        case DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Set(globalCh, value ? 0x01 : 0x00);
                            ucLogView.log.Add(name, "cecnetLogicOne_Set", $"channel = {globalCh}. logic = {(value ? 0x01 : 0x00)}", errorCode, 2);
                            break;

                        case DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnDiSetInputLogic(globalCh, value ? 0x01 : 0x00);
                            ucLogView.log.Add(name, "cmnDiSetInputLogic", $"channel = {globalCh}. logic = {(value ? 0x01 : 0x00)}", errorCode, 2);
                            break;
                    }

                    // The cache follows the write only when errorCode is 0. For a device type with
                    // no case above, errorCode still holds whatever the last operation left, so
                    // the cache can change without any write reaching hardware.
                    if (errorCode == 0x00) diLogic = value ? 0x01 : 0x00;

                }
                catch (System.Exception Exception)
                {
                    // An exception thrown by a native call skips the cache update above, so
                    // diLogic keeps its previous value.
                    ucLogView.log.Add(name, "SetDiLogicOne", Exception);
                }
            }
        }
    }
}

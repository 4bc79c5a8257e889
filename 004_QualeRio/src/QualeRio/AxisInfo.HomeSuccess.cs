/*
 * Reads and writes an axis's home-success flag on whichever motion controller the axis is bound
 * to, chosen by deviceType. Each accessor calls the matching native library, stores its return
 * code in the shared errorCode field and adds a read or write entry to ucLogView.log. The
 * homeSuccess field caches the last value seen, and the getter returns that cache. So a device
 * type with no branch, a disconnected EtherCAT slave or a thrown exception yields the earlier
 * value. The setter pushes the value to the hardware and updates the cache only when errorCode is
 * zero, and EtherCAT axes skip writes entirely.
 */
using System;

namespace QualeRio
{

    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// Integer flag in which 1 means homing completed successfully and 0 means it did not, as
        /// the EtherCAT branch derives it; other device types pass through whatever their native
        /// call reports.
        /// </summary>
        public int HomeSuccess
        {
            get
            {
                try
                {
                    // Each branch fills homeSuccess by ref and logs it; the returned value is not
                    // gated on errorCode, so callers wanting to know whether the read worked must
                    // check errorCode afterwards.
                    switch (deviceType)
                    {
                        // PCI_Pulse and cEIP address the axis by axisID alone; the network types
                        // add deviceID, and the *_Pulse types further down also need nodeID.
                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetSuccess(axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "cmmHomeGetSuccess", string.Format("homeSuccess = {0}.", homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeSuccess_Get(axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "cemHomeSuccess_Get", string.Format("homeSuccess = {0}.", homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.EtherCAT:
                            // EtherCAT has two sources: a master-side axis asks the library for
                            // its homing flags, while a slave axis decodes the status word from
                            // its input process data.
                            if (isSlave == false)
                            {
                                // The library reports its status through errorCode passed by ref
                                // rather than as a return value, because the return value is the
                                // flags word itself.
                                homeFlag.word = TelmeTro.SafeNativeMethods.ecmHomeSt_GetFlags(deviceID, axisID, ref errorCode);
                                // Bit 2 of the flags word is the success flag, for example word
                                // 0x0004 gives (4 >> 2) & 1 = 1, and word 0x0003 gives 0.
                                homeSuccess = (homeFlag.word >> 2) & 0x01;
                                ucLogView.log.Add(axisName, "ecmHomeSt_GetFlags", string.Format("netID = {0}. homeFlag = {1}. homeSuccess = {2}.", deviceID, homeFlag.word, homeSuccess), errorCode, (int)LogIcon.Read);
                            }
                            else
                            {
                                // When connectState is zero nothing is read and homeSuccess keeps
                                // its cached value, since the process data would not reflect the
                                // drive.
                                if (connectState != 0)
                                {
                                    bool homingError, homingAttained, targetReached;
                                    // Status word bits used here: 13 is a homing error, 12 is
                                    // homing attained and 10 is target reached.
                                    homingError = ((inPDO.Status_Word >> 13) & 1) == 1;
                                    homingAttained = ((inPDO.Status_Word >> 12) & 1) == 1;
                                    targetReached = ((inPDO.Status_Word >> 10) & 1) == 1;
                                    // Success needs all three conditions at once, for example
                                    // Status_Word 0x1400 has bits 12 and 10 set and bit 13 clear,
                                    // giving 1, while 0x3400 also sets bit 13, giving 0, and
                                    // 0x1000 lacks bit 10, giving 0.
                                    homeSuccess = (homingError || !homingAttained || !targetReached) ? 0 : 1;
                                }
                            }
                            break;
                        case DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetSuccess(deviceID, nodeID, axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetSuccess(deviceID, nodeID, axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                        case DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetSuccess(deviceID, nodeID, axisID, ref homeSuccess);
                            ucLogView.log.Add(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, homeSuccess), errorCode, (int)LogIcon.Read);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions, such as a failing native call, are only logged with code 100 and
                    // an error icon, and the getter still returns the cached homeSuccess.
                    ucLogView.log.Add(axisName, "homeSuccess_Get", e.Message.ToString(), 100, (int)LogIcon.Error);
                }

                return (homeSuccess);
            }
            set
            {
                try
                {
                    // Mirrors the getter's dispatch, but passes value straight to the hardware;
                    // the cache is touched only after the switch.
                    switch (deviceType)
                    {
                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetSuccess(axisID, value);
                            ucLogView.log.Add(axisName, "cmmHomeSetSuccess", string.Format("homeSuccess = {0}.", value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeSuccess_Set(axisID, value);
                            ucLogView.log.Add(axisName, "cemHomeSuccess_Set", string.Format("homeSuccess = {0}.", value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.EtherCAT:
                            // EtherCAT leaves the flag as the drive or library reports it, so this
                            // returns before the errorCode check and the cache stays unchanged.
                            return;
                        case DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetSuccess(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetSuccess(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, value), errorCode, (int)LogIcon.Write);
                            break;
                        case DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetSuccess(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, value), errorCode, (int)LogIcon.Write);
                            break;
                    }
                    // The cache follows the hardware only on a zero error code, so a failed write
                    // leaves the getter's fallback value unchanged. A device type with no branch
                    // makes no call, so this check then sees the errorCode left by an earlier
                    // call.
                    if (errorCode == 0)
                    {
                        homeSuccess = value;
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception skips the cache update above, so after a failed write
                    // homeSuccess still holds its previous value.
                    ucLogView.log.Add(axisName, "homeSuccess_Set", e.Message.ToString(), 100, (int)LogIcon.Error);
                }
            }
        }
    }
}

/*
 * Reads and writes the servo-enable state of one axis by dispatching on deviceType to the matching
 * native motion library or, for an EtherCAT slave axis, to the process data objects. The getter
 * saves the previous reading in servoOnState_f, refreshes servoOnState from the device and logs
 * only when the value changed. The setter sends the command, logs every call and updates
 * servoOnState only when errorCode is 0. Both swallow exceptions into the log, so callers always
 * get a result from the cached servoOnState.
 */
using System;
using System.Windows.Forms;

namespace QualeRio
{
    public partial class AxisInfo: IDisposable
    {
        /// <summary>
        /// True only when the cached integer is exactly 1. Any other value the device reports reads
        /// as off.
        /// </summary>
        public bool IsServoOn
        {
            get
            {
                try
                {
                    // The old value is kept so each case below can log only a transition, not
                    // every poll.
                    servoOnState_f = servoOnState;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The native call writes the new state straight into servoOnState
                            // through the ref argument.
                            errorCode = CMDLL.SafeNativeMethods.cmmGnGetServoOn(axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "cmmGnGetServoOn", String.Format("isOn = {0} → {1}", servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStReadMioStatuses(axisID, ref mioState);
                            // The status word carries the servo state in bit 16. For example,
                            // mioState 0x00010000 gives 1 and 0x0000FFFF gives 0.
                            servoOnState = (mioState >> 16) & 0x1;
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "cemStReadMioStatuses", String.Format("isOn = {0} → {1}", servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            // Bus-based device types take deviceID as well as axisID to address
                            // the axis.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "GnGetServoOn", String.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "GnGetServoOn", String.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "GnGetServoOn", String.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "GnGetServoOn", String.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // A master-controlled axis is read through the native flags call. A
                            // slave axis is read from its input process data.
                            if (!isSlave)
                            {
                                MotFlag.word = TelmeTro.SafeNativeMethods.ecmSxSt_GetFlags(deviceID, axisID, ref errorCode);
                                // Bit 2 of the flag word is the servo state. For example, word 0x4
                                // gives 1 and word 0x3 gives 0.
                                servoOnState = (MotFlag.word >> 2) & 0x1;
                                if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "ecmSxSt_GetFlags", String.Format("netID = {0}. MotFlag = {1}. servoOnState = {2} → {3}", deviceID, MotFlag.word, servoOnState_f, servoOnState), errorCode, 3);

                            }
                            else
                            {
                                // With connectState 0 the slave branch leaves servoOnState
                                // unchanged, so the getter returns the cached value. This branch
                                // writes no change log.
                                if (connectState != 0)
                                {
                                    {
                                        // inPDO is accessed through dynamic, so a missing
                                        // Status_Word member fails at run time and lands in the
                                        // catch below.
                                        servoOnState = (Int32)((((dynamic)inPDO).Status_Word >> 2) & 0x1);
                                    }
                                }
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            // Pulse-type devices on a network also need nodeID to pick the node
                            // that carries the axis.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmGnGetServoOn(deviceID, nodeID, axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "PmGnGetServoOn", String.Format("deviceID = {0}. nodeID = {1}. isOn = {2} → {3}", deviceID, nodeID, servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmGnGetServoOn(deviceID, nodeID, axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "PmGnGetServoOn", String.Format("deviceID = {0}. nodeID = {1}. isOn = {2} → {3}", deviceID, nodeID, servoOnState_f, servoOnState), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmGnGetServoOn(deviceID, nodeID, axisID, ref servoOnState);
                            if (servoOnState_f != servoOnState) ucLogView.log.Add(axisName, "PmGnGetServoOn", String.Format("deviceID = {0}. nodeID = {1}. isOn = {2} → {3}", deviceID, nodeID, servoOnState_f, servoOnState), errorCode, 3);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // After an exception servoOnState may not have been refreshed, so the last
                    // cached state is returned.
                    ucLogView.log.Add(axisName, "IsServoOn_Get", e.Message.ToString(), 100, 2);
                }
                // An unhandled deviceType matches no case and also returns the cached state.
                return servoOnState == 1;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The bool is sent to every native API as 1 for on and 0 for off.
                            errorCode = CMDLL.SafeNativeMethods.cmmGnSetServoOn(axisID, value ? 1 : 0);
                            // Set calls are logged every time, even when the state does not
                            // change.
                            ucLogView.log.Add(axisName, "cmmGnSetServoOn", String.Format("isOn = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemGnServoOn_Set(axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cemGnServoOn_Set", String.Format("isOn = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "GnSetServoOn", String.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "GnSetServoOn", String.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "GnSetServoOn", String.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "GnSetServoOn", String.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            if (!isSlave)
                            {
                                // This API returns its error code through the ref argument rather
                                // than as the return value.
                                TelmeTro.SafeNativeMethods.ecmSxCtl_SetSvon(deviceID, axisID, value ? 1 : 0, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmSxCtl_SetSvon", String.Format("netID = {0}. isOn = {1}", deviceID, value), errorCode, 2);
                            }
                            else
                            {
                                // For a slave axis the command is built in outPDO and sent by
                                // WriteOutPDO instead of a native call.
                                if (value)
                                {
                                    //初始时需要设置位置为实际位置，否则会开偏运动。
                                    if (connectState != 0)
                                    {
                                        ((dynamic)outPDO).Target_Position = ((dynamic)inPDO).Position_Actual_Value;
                                    }
                                }
                                // Bit 0x100 of Control_Word is set on both the on and the off
                                // path. Only bit 0x08 depends on value.
                                object newOut = outPDO;
                                ((dynamic)newOut).Control_Word |= 0x100;

                                // Worked example: starting from Control_Word 0x0, turning on gives
                                // 0x108. Turning off from 0x108 gives 0x100.
                                if (value)
                                {
                                    newOut = outPDO;
                                    ((dynamic)newOut).Control_Word |= 0x08;//驱动器启动逻辑！

                                }
                                else
                                {
                                    newOut = outPDO;
                                    ((dynamic)newOut).Control_Word &= ~0x08;//驱动器停止逻辑！

                                }
                                // A single write sends the target position and the control word
                                // together, so the target position must be assigned before this
                                // call.
                                WriteOutPDO();
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmGnSetServoOn(deviceID, nodeID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmGnSetServoOn", String.Format("netID = {0}. nodeID = {1}.  isOn = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmGnSetServoOn(deviceID, nodeID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmGnSetServoOn", String.Format("netID = {0}. nodeID = {1}.  isOn = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmGnSetServoOn(deviceID, nodeID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmGnSetServoOn", String.Format("netID = {0}. nodeID = {1}.  isOn = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                    }
                    // After a failed command the cache keeps its old value, so the next getter
                    // compares against the state before this call.
                    if (errorCode == 0) servoOnState = value ? 1 : 0;
                }
                catch (Exception e)
                {
                    // Native calls made before the exception have already taken effect, but
                    // servoOnState is left unchanged.
                    ucLogView.log.Add(axisName, "IsServoOn_Set", e.Message.ToString(), 100, 2);
                }
            }
        }
    }
}

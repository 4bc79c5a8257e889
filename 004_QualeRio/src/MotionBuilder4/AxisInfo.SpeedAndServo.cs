/*
 * Reads and writes live axis state on motion hardware: the feedback count, the command and
 * feedback speeds, servo on/off and the MIO status word. Every accessor switches on the shared
 * deviceType field and calls the matching native entry point. PCI_Pulse and cEIP pass axisID
 * alone, the network types add deviceID, and the *_Pulse types add nodeID as well. Each call
 * leaves its status in the shared errorCode field and its data in a backing field, and the getter
 * returns that field, so a read that makes no call or throws hands back the cached value. Calls
 * and exceptions are logged through ucLogView.sLog.Add, tagged with axisName.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        /// <summary>
        /// Position counter for source 1 of the axis. The getter queries the hardware on every
        /// read, and the setter writes a new count to the hardware before caching it.
        /// </summary>
        public int FeedbackCount
        {
            // Each read makes one native call for the matched device type, so polling this
            // property adds one level-3 log entry per poll.
            get
            {
                try
                {
                    // Only the ten listed device types make a call. Any other deviceType falls to
                    // the default branch, which leaves feedbackCount and errorCode as earlier
                    // calls left them.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            {
                                // PCI_Pulse addresses the axis by axisID alone. The argument 1
                                // selects the feedback source, the same value every branch of this
                                // getter passes. The count arrives through the ref argument, and
                                // the return value is the status code.
                                errorCode = CMDLL.SafeNativeMethods.cmmStGetCount(axisID, 1, ref feedbackCount);
                                // The logged count is whatever the call left in feedbackCount, so
                                // it is logged even when errorCode is nonzero.
                                ucLogView.sLog.Add(axisName, "cmmStGetCount", string.Format("source : 1. feedbackCount = {0}", feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                // cEIP has the same shape as PCI_Pulse: axisID only, source 1, the
                                // count through ref and the status as the return value.
                                errorCode = CEDLL.SafeNativeMethods.cemStCount_Get(axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "cemStCount_Get", string.Format("source : 1. feedbackCount = {0}", feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                // RTEX, MLink3, SSCNET3 and MLink2 pass deviceID before axisID and
                                // otherwise keep the PCI_Pulse argument order.
                                errorCode = WelredexRTEX.SafeNativeMethods.StGetCount(deviceID, axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.StGetCount(deviceID, axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            {
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StGetCount(deviceID, axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink2:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.StGetCount(deviceID, axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // EtherCAT reverses the convention: the count is the return value
                                // and the status comes back through the ref argument.
                                // feedbackCount is therefore overwritten by the return value
                                // whatever errorCode turns out to be.
                                feedbackCount = TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(deviceID, axisID, 1, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 1. feedbackCount = {1}", deviceID, feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            {
                                // The three *_Pulse types also need nodeID, placed between
                                // deviceID and axisID.
                                errorCode = WelredexMLink2.SafeNativeMethods.PmStGetCount(deviceID, nodeID, axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", deviceID, nodeID, feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.PmStGetCount(deviceID, nodeID, axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", deviceID, nodeID, feedbackCount), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.PmStGetCount(deviceID, nodeID, axisID, 1, ref feedbackCount);
                                ucLogView.sLog.Add(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", deviceID, nodeID, feedbackCount), errorCode, 3);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception is logged with code 100 and level 0 in place of
                    // errorCode, and errorCode is not set here. The getter still returns the
                    // cached field below.
                    ucLogView.sLog.Add(axisName, "feedbackCount_Get", e.Message.ToString(), 100, 0);
                }
                // Returns the backing field rather than a local, so a skipped or thrown read still
                // yields a number: the earlier count, unless the native call wrote to the field
                // first.
                return this.feedbackCount;
            }
            // Writes value to the hardware as the count for source 1. The cached feedbackCount
            // changes only when the write reports success.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            {
                                // Setters log at level 1, where the getters use level 3. The new
                                // count is passed by value, not by reference.
                                errorCode = CMDLL.SafeNativeMethods.cmmStSetCount(axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "cmmStSetCount", string.Format("source : 1. feedbackCount = {0}", value), errorCode, 1);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                // cEIP writes by axisID alone, with the same source 1 as
                                // PCI_Pulse.
                                errorCode = CEDLL.SafeNativeMethods.cemStCount_Set(axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "cemStCount_Set", string.Format("source : 1. feedbackCount = {0}", value), errorCode, 1);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                // The network types take deviceID first, then the same axis,
                                // source and value order as PCI_Pulse.
                                errorCode = WelredexRTEX.SafeNativeMethods.StSetCount(deviceID, axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.StSetCount(deviceID, axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            {
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StSetCount(deviceID, axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.MLink2:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.StSetCount(deviceID, axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // The EtherCAT set call takes no source argument, and its return
                                // value is ignored. Its status arrives only through errorCode,
                                // which the success check below reads.
                                TelmeTro.SafeNativeMethods.ecmSxSt_SetCount(deviceID, axisID, value, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmSxSt_SetCount", string.Format("netID = {0}. count = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            {
                                // The *_Pulse setters insert nodeID after deviceID. As in the
                                // other non-EtherCAT branches, the status is the return value.
                                errorCode = WelredexMLink2.SafeNativeMethods.PmStSetCount(deviceID, nodeID, axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", deviceID, nodeID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.PmStSetCount(deviceID, nodeID, axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", deviceID, nodeID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.PmStSetCount(deviceID, nodeID, axisID, 1, value);
                                ucLogView.sLog.Add(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", deviceID, nodeID, value), errorCode, 1);
                            }
                            break;
                        default:
                            break;
                    }
                    // Status 0 is treated as success. Writing 500 with errorCode 0 caches 500,
                    // while any nonzero status keeps the previously cached count.
                    if (errorCode == 0)
                    {
                        feedbackCount = value;
                    }
                }
                catch (Exception e)
                {
                    // An exception skips the success check, so the cached count stays as it was,
                    // and the message is logged with code 100.
                    ucLogView.sLog.Add(axisName, "feedbackCount_Set", e.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// 명령 속도
        /// </summary>
        public double CommandSpeed
        {
            // Reads the commanded speed by passing source 0 in every branch, in contrast to the
            // source 1 used by FeedbackSpeed. The property has no setter.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            {
                                // The speed is written into commandSpeed through ref and logged at
                                // level 3 on every read, together with the status code.
                                errorCode = CMDLL.SafeNativeMethods.cmmStGetSpeed(axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "cmmStGetSpeed", string.Format("source : 0. commandSpeed = {0}", commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                // cEIP reads by axisID with source 0, and the result comes back
                                // through ref.
                                errorCode = CEDLL.SafeNativeMethods.cemStSpeed_Get(axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "cemStSpeed_Get", string.Format("source : 0. commandSpeed = {0}", commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                // RTEX, MLink3, SSCNET3 and MLink2 read the commanded speed with
                                // deviceID before axisID.
                                errorCode = WelredexRTEX.SafeNativeMethods.StGetSpeed(deviceID, axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", deviceID, commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.StGetSpeed(deviceID, axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", deviceID, commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            {
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StGetSpeed(deviceID, axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", deviceID, commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink2:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.StGetSpeed(deviceID, axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", deviceID, commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // The EtherCAT current-speed call returns the speed directly and
                                // reports its status through errorCode. FeedbackSpeed uses the
                                // same entry point, and only the source argument 0 tells the two
                                // apart.
                                commandSpeed = TelmeTro.SafeNativeMethods.ecmSxSt_GetCurSpeed(deviceID, axisID, 0, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmSxSt_GetCurSpeed", string.Format("netID = {0}. source : 0. commandSpeed = {1}", deviceID, commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            {
                                // The pulse variants pass deviceID, nodeID and axisID before the
                                // source argument.
                                errorCode = WelredexMLink2.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", deviceID, nodeID, commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", deviceID, nodeID, commandSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 0, ref commandSpeed);
                                ucLogView.sLog.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", deviceID, nodeID, commandSpeed), errorCode, 3);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are logged under commandSpeed_Get, and the getter then returns
                    // the cached commandSpeed.
                    ucLogView.sLog.Add(axisName, "commandSpeed_Get", e.Message.ToString(), 100, 0);
                }
                return this.commandSpeed;
            }
        }

        /// <summary>
        /// 현재 속도.(커맨드 속도 : source=0 / 피드백 속도 : source=1)
        /// </summary>
        public double FeedbackSpeed
        {
            // Same dispatch as CommandSpeed but with source 1, writing into the separate
            // feedbackSpeed field. Reading one speed therefore does not disturb the other's cached
            // value.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            {
                                // For PCI_Pulse and cEIP, one speed function serves both speed
                                // properties; only the source argument differs.
                                errorCode = CMDLL.SafeNativeMethods.cmmStGetSpeed(axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "cmmStGetSpeed", string.Format("source : 1. feedbackSpeed = {0}", feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                errorCode = CEDLL.SafeNativeMethods.cemStSpeed_Get(axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "cemStSpeed_Get", string.Format("source : 1. feedbackSpeed = {0}", feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            {
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink2:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // As in CommandSpeed, EtherCAT returns the speed and passes
                                // errorCode by reference.
                                feedbackSpeed = TelmeTro.SafeNativeMethods.ecmSxSt_GetCurSpeed(deviceID, axisID, 1, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmSxSt_GetCurSpeed", string.Format("netID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", deviceID, nodeID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", deviceID, nodeID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 1, ref feedbackSpeed);
                                ucLogView.sLog.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", deviceID, nodeID, feedbackSpeed), errorCode, 3);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Logged under feedbackSpeed_Get with code 100, after which the cached
                    // feedbackSpeed is returned.
                    ucLogView.sLog.Add(axisName, "feedbackSpeed_Get", e.Message.ToString(), 100, 0);
                }
                return this.feedbackSpeed;
            }
        }

        /// <summary>
        /// 서보 On/Off 상태
        /// </summary>
        public bool IsServoOn
        {
            // Refreshes servoOnState from the hardware and returns true only when it equals 1.
            // Unlike the other getters, it logs a read only when the state differs from the cached
            // value, at level 2.
            get
            {
                try
                {
                    // Snapshot of the cached state before the call. It is compared afterwards so
                    // that only transitions, such as 0 → 1, reach the log.
                    servoOnState_f = servoOnState;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            {
                                // PCI_Pulse queries the servo state directly and writes it into
                                // servoOnState by reference.
                                errorCode = CMDLL.SafeNativeMethods.cmmGnGetServoOn(axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "cmmGnGetServoOn", string.Format("isOn = {0} → {1}", servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                // For cEIP the state comes from the MIO status word. The word is
                                // read into the shared mioState field, so this read also
                                // overwrites the cached value that MioState returns.
                                errorCode = CEDLL.SafeNativeMethods.cemStReadMioStatuses(axisID, ref mioState);
                                // Bit 16 is taken as the servo state. For example, 0x00010005
                                // gives (0x00010005 >> 16) & 1 = 1, while 0x00000005 gives 0.
                                servoOnState = (mioState >> 16) & 0x00000001;

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "cemStReadMioStatuses", string.Format("isOn = {0} → {1}", servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                // The network types query the servo state directly by deviceID and
                                // axisID, writing it into servoOnState by reference.
                                errorCode = WelredexRTEX.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "GnGetServoOn", string.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "GnGetServoOn", string.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            {
                                errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "GnGetServoOn", string.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.MLink2:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.GnGetServoOn(deviceID, axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "GnGetServoOn", string.Format("deviceID = {0}. isOn = {1} → {2}", deviceID, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // EtherCAT reads the flag word into the shared MotFlag field,
                                // which MioState also fills, and takes the servo state from bit 2.
                                MotFlag.word = TelmeTro.SafeNativeMethods.ecmSxSt_GetFlags(deviceID, axisID, ref errorCode);
                                // For example, a flag word of 0x0006 gives (0x0006 >> 2) & 1 = 1,
                                // and 0x0003 gives 0. The log entry also records the full flag
                                // word.
                                servoOnState = (MotFlag.word >> 2) & 0x00000001;
                                if (servoOnState_f != servoOnState)

                                    ucLogView.sLog.Add(axisName, "ecmSxSt_GetFlags", string.Format("netID = {0}. MotFlag = {1}. servoOnState = {2} → {3}", deviceID, MotFlag.word, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            {
                                // The *_Pulse types pass nodeID between deviceID and axisID.
                                errorCode = WelredexMLink2.SafeNativeMethods.PmGnGetServoOn(deviceID, nodeID, axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "PmGnGetServoOn", string.Format("deviceID = {0}. nodeID = {1}. isOn = {2} → {3}", deviceID, nodeID, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.PmGnGetServoOn(deviceID, nodeID, axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "PmGnGetServoOn", string.Format("deviceID = {0}. nodeID = {1}. isOn = {2} → {3}", deviceID, nodeID, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.PmGnGetServoOn(deviceID, nodeID, axisID, ref servoOnState);

                                if (servoOnState_f != servoOnState)
                                    ucLogView.sLog.Add(axisName, "PmGnGetServoOn", string.Format("deviceID = {0}. nodeID = {1}. isOn = {2} → {3}", deviceID, nodeID, servoOnState_f, servoOnState), errorCode, 2);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // After an exception servoOnState keeps its earlier value, so the returned
                    // bool reflects the last known state.
                    ucLogView.sLog.Add(axisName, "IsServoOn_Get", e.Message.ToString(), 100, 0);
                }
                // Only exactly 1 counts as on. Any other integer a native call writes yields
                // false.
                return servoOnState == 1;
            }
            // Sends value to the hardware and logs each request at level 1, whatever the outcome.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            {
                                // Every branch maps true to 1 and false to 0 for the native call,
                                // the same encoding the getter tests against.
                                errorCode = CMDLL.SafeNativeMethods.cmmGnSetServoOn(axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "cmmGnSetServoOn", string.Format("isOn = {0}", value), errorCode, 1);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                errorCode = CEDLL.SafeNativeMethods.cemGnServoOn_Set(axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "cemGnServoOn_Set", string.Format("isOn = {0}", value), errorCode, 1);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "GnSetServoOn", string.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "GnSetServoOn", string.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            {
                                errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "GnSetServoOn", string.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.MLink2:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.GnSetServoOn(deviceID, axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "GnSetServoOn", string.Format("deviceID = {0}. isOn = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // The EtherCAT servo call reports its status only through
                                // errorCode; its return value is not used.
                                TelmeTro.SafeNativeMethods.ecmSxCtl_SetSvon(deviceID, axisID, value ? 1 : 0, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmSxCtl_SetSvon", string.Format("netID = {0}. isOn = {1}", deviceID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            {
                                // The *_Pulse branches log deviceID under the label netID, as the
                                // EtherCAT branch does.
                                errorCode = WelredexMLink2.SafeNativeMethods.PmGnSetServoOn(deviceID, nodeID, axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "PmGnSetServoOn", string.Format("netID = {0}. nodeID = {1}.  isOn = {2}", deviceID, nodeID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.PmGnSetServoOn(deviceID, nodeID, axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "PmGnSetServoOn", string.Format("netID = {0}. nodeID = {1}.  isOn = {2}", deviceID, nodeID, value), errorCode, 1);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.PmGnSetServoOn(deviceID, nodeID, axisID, value ? 1 : 0);
                                ucLogView.sLog.Add(axisName, "PmGnSetServoOn", string.Format("netID = {0}. nodeID = {1}.  isOn = {2}", deviceID, nodeID, value), errorCode, 1);
                            }
                            break;
                        default:
                            break;
                    }

                    // servoOnState is cached only when errorCode is 0, so a rejected request keeps
                    // the old state. The next IsServoOn read compares against this cached value
                    // and logs a transition only if the hardware reports something else.
                    if (errorCode == 0)
                        servoOnState = value ? 1 : 0;
                }
                catch (Exception e)
                {
                    // On an exception the cached state is left untouched, and the message is
                    // logged with code 100.
                    ucLogView.sLog.Add(axisName, "IsServoOn_Set", e.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// MIO 상태
        /// </summary>
        public int MioState
        {
            // Returns the MIO status word for the axis. Non-EtherCAT types read the word directly
            // from their native call, while the EtherCAT branch assembles it here from two reads.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            {
                                errorCode = CMDLL.SafeNativeMethods.cmmStReadMioStatuses(axisID, ref mioState);
                                // Logged at level 3 on every read, along with the status code.
                                ucLogView.sLog.Add(axisName, "cmmStReadMioStatuses", string.Format("mioState = {0}", mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                errorCode = CEDLL.SafeNativeMethods.cemStReadMioStatuses(axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "cemStReadMioStatuses", string.Format("mioState = {0}", mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                // The network types read the word by deviceID and axisID into
                                // mioState by reference.
                                errorCode = WelredexRTEX.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            {
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink2:
                            {
                                errorCode = WelredexMLink2.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // EtherCAT builds mioState bit by bit: the flag word fills bits 0
                                // to 14 and the digital input word fills bits 15 to 22. Every
                                // other bit of mioState keeps its previous value.
                                MotFlag.word = TelmeTro.SafeNativeMethods.ecmSxSt_GetFlags(deviceID, axisID, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmSxSt_GetFlags", string.Format("netID = {0}. MotFlag = {1}", deviceID, MotFlag.word), errorCode, 3);
                                // Bits 0 to 14 of MotFlag.word are copied to the same positions.
                                // Flag bits from 15 upward are not carried over, because bit 15
                                // onward holds the inputs.
                                for (int i = 0; i < 15; i++)
                                {
                                    // Each bit is set or cleared explicitly, so a flag that has
                                    // dropped since the previous read is cleared rather than left
                                    // set.
                                    if (((MotFlag.word >> i) & 0x1) == 0x1)
                                        mioState |= 0x1 << i;
                                    else
                                        mioState &= ~(0x1 << i);
                                }
                                // This second call overwrites errorCode. After the getter returns,
                                // only the input read's status is left in errorCode; the flag
                                // read's status survives only in its log entry.
                                DI.word = TelmeTro.SafeNativeMethods.ecmSxSt_GetDI(deviceID, axisID, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmSxSt_GetDI", string.Format("netID = {0}. DI = {1}", deviceID, DI.word), errorCode, 3);
                                // Inputs DI0 to DI7 go to bits 15 to 22. In 0x1 << i + 15,
                                // addition binds tighter than the shift, so the expression is 1 <<
                                // (i + 15).
                                for (int i = 0; i < 8; i++)//DI0~7
                                {
                                    // For example, DI.word = 0x05 sets bits 15 and 17 (0x8000 |
                                    // 0x20000 = 0x28000) and clears bit 16 and bits 18 to 22.
                                    if (((DI.word >> i) & 0x1) == 0x1)
                                        mioState |= (0x1 << i + 15);
                                    else
                                        mioState &= ~(0x1 << i + 15);
                                }
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            {
                                // The *_Pulse types read the word through nodeID as well and log
                                // it at level 3.
                                errorCode = WelredexMLink2.SafeNativeMethods.PmStReadMIOStatus(deviceID, nodeID, axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", deviceID, nodeID, mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            {
                                errorCode = ZalbeRel.SafeNativeMethods.PmStReadMIOStatus(deviceID, nodeID, axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", deviceID, nodeID, mioState), errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.PmStReadMIOStatus(deviceID, nodeID, axisID, ref mioState);
                                ucLogView.sLog.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", deviceID, nodeID, mioState), errorCode, 3);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // On an exception the cached mioState is returned. That value may come from an
                    // earlier MioState read or from the cEIP branch of IsServoOn.
                    ucLogView.sLog.Add(axisName, "MioState_Get", e.Message.ToString(), 100, 0);
                }
                return this.mioState;
            }
        }
    }
}

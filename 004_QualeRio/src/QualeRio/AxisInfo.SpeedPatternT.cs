/*
 * Moves one axis's time-based speed profile between the shared axisSpeed/axisSpeedMode fields and
 * the motion hardware. The profile covers speed mode, working speed, acceleration and deceleration
 * times, start and end speeds, and an extra slot. GetSpeedPattern_T reads the profile from the
 * driver selected by deviceType into those fields. SetSpeedPattern_T writes the same fields back
 * and then copies them into appSpeedMode/appSpeed. Both methods log every driver call with its
 * arguments and the resulting errorCode, and catch and log exceptions instead of throwing.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// Fills axisSpeedMode and axisSpeed from the driver for deviceType. Slots 0–2 hold working
        /// speed, acceleration time and deceleration time, slot 3 the initial speed and slot 4 the
        /// end or maximum speed. Slot 5 is the minimum speed for PCI_Pulse and the jerk ratio for
        /// EtherCAT. Slots a device does not report keep their earlier values.
        /// </summary>
        public void GetSpeedPattern_T()
        {
            try
            {
                // Each case may make several driver calls, and each call overwrites errorCode.
                // After the switch, errorCode holds the result of the last call only; earlier
                // failures show up only in the log entries, which all pass 4 as their last
                // argument.
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // PCI_Pulse addresses the axis by axisID alone, with no deviceID or
                        // nodeID.
                        errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetIniSpeed(axisID, ref axisSpeed[3]);
                        ucLogView.log.Add(axisName, "cmmSxOptGetIniSpeed", string.Format("initSpeed = {0}", axisSpeed[3]), errorCode, 4);
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedPattern_T(axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.log.Add(axisName, "cmmCfgGetSpeedPattern_T", string.Format("speedMode = {0}. workSpeed = {1}. accelTime = {2}. decelTime = {3}", axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 4);
                        // The range call returns the minimum first and the maximum second, so they
                        // land in axisSpeed[5] and axisSpeed[4] respectively.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedRange(axisID, ref axisSpeed[5], ref axisSpeed[4]);
                        ucLogView.log.Add(axisName, "cmmCfgGetSpeedRange", string.Format("minSpeed = {0}. maxSpeed = {1}", axisSpeed[5], axisSpeed[4]), errorCode, 4);
                        break;
                    case d.DevType.RTEX:
                        // RTEX, MLink3, SSCNET3 and MLink2 each return the whole profile in one
                        // call, in the order work, accel, decel, init, end, which maps directly
                        // onto slots 0–4. Slot 5 is left untouched.
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 4);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 4);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 4);

                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 4);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT call passes errorCode by ref instead of returning it. Its
                        // argument order is init, end, work, accel, decel, so the refs point at
                        // slots 3, 4, 0, 1, 2 to keep the same slot meanings as the other devices.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_GetSpeedPatt_Time(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[3], ref axisSpeed[4], ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref errorCode);
                        ucLogView.log.Add(axisName, "ecmSxCfg_GetSpeedPatt_Time", string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accelTime = {5}. decelTime = {6}", deviceID, axisSpeedMode, axisSpeed[3], axisSpeed[4], axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 4);
                        // The jerk ratio comes back as the return value and is stored in slot 5,
                        // reusing the slot that PCI_Pulse uses for minimum speed.
                        axisSpeed[5] = TelmeTro.SafeNativeMethods.ecmSxCfg_GetJerkRatio(deviceID, axisID, ref errorCode);
                        ucLogView.log.Add(axisName, "ecmSxCfg_GetJerkRatio", string.Format("netID = {0}. jerkRatio = {1}", deviceID, axisSpeed[5]), errorCode, 4);
                        break;
                    case d.DevType.ML2_Pulse:
                        // The pulse-over-network types address the axis with deviceID, nodeID and
                        // axisID together. Each makes three calls: initial speed, then the
                        // pattern, then the maximum PPS.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID, nodeID, axisID, ref axisSpeed[3]);
                        ucLogView.log.Add(axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode, 4);
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedPattern_T(deviceID, nodeID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.log.Add(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 4);
                        // The speed range comes back through the integer field tempInt and is then
                        // copied into the axisSpeed slot. For example, a driver value of 50000
                        // becomes axisSpeed[4] = 50000.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 4);
                        break;
                    case d.DevType.ML3_Pulse:
                        // This follows the same three-call sequence as ML2_Pulse, through the
                        // ZalbeRel driver.
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID, nodeID, axisID, ref axisSpeed[3]);
                        ucLogView.log.Add(axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode, 4);
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedPattern_T(deviceID, nodeID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.log.Add(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 4);
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 4);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // This follows the same three-call sequence, through the WelredexRTEX
                        // pulse functions.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID, nodeID, axisID, ref axisSpeed[3]);
                        ucLogView.log.Add(axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode, 4);
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedPattern_T(deviceID, nodeID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.log.Add(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 4);
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 4);
                        break;
                    // Any other deviceType, cEIP included, makes no driver call and logs nothing.
                    // The fields and errorCode keep their previous contents.
                    default:
                        break;
                }
            }
            catch (Exception err)
            {
                // An exception thrown partway through a case leaves the slots already read updated
                // and the remaining slots unchanged.
                ucLogView.log.Add(axisName, "GetSpeedPattern_T", err);
            }
        }

        /// <summary>
        /// Pushes axisSpeedMode and axisSpeed to the driver for deviceType, using the same slot
        /// layout that GetSpeedPattern_T fills. It then records the values in
        /// appSpeedMode/appSpeed. Callers are expected to set axisSpeed first, either by editing it
        /// or by a prior Get.
        /// </summary>
        public void SetSpeedPattern_T()
        {
            try
            {
                // As in Get, each call replaces errorCode, so only the last call's result survives
                // past the case. The write log entries pass 2 as their last argument.
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // For PCI_Pulse the initial speed is written before the pattern and the
                        // range, in that order.
                        errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetIniSpeed(axisID, axisSpeed[3]);
                        ucLogView.log.Add(axisName, "cmmSxOptSetIniSpeed", string.Format("initSpeed = {0}", axisSpeed[3]), errorCode, 2);
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedPattern_T(axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.log.Add(axisName, "cmmCfgSetSpeedPattern_T", string.Format("speedMode = {0}. workSpeed = {1}. accelTime = {2}. decelTime = {3}", axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 2);
                        // Only the maximum speed from slot 4 is written here. Slot 5, which Get
                        // fills with the minimum speed for this device, is not sent back.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedRange(axisID, axisSpeed[4]);
                        ucLogView.log.Add(axisName, "cmmCfgSetSpeedRange", string.Format("maxSpeed = {0}", axisSpeed[4]), errorCode, 2);
                        break;
                    // cEIP is matched explicitly but does nothing. The copy into appSpeed below
                    // still runs for it.
                    case d.DevType.cEIP:
                        break;
                    case d.DevType.RTEX:
                        // A single call writes slots 0–4 in the order work, accel, decel, init,
                        // end. The MLink3, SSCNET3 and MLink2 cases below do the same through
                        // their own drivers.
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgSetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgSetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgSetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.log.Add(axisName, "CfgSetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // The argument order mirrors the EtherCAT read: slots 3, 4 first, then 0,
                        // 1, 2, with errorCode returned by ref.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetSpeedPatt_Time(deviceID, axisID, axisSpeedMode, axisSpeed[3], axisSpeed[4], axisSpeed[0], axisSpeed[1], axisSpeed[2], ref errorCode);
                        ucLogView.log.Add(axisName, "ecmSxCfg_SetSpeedPatt_Time", string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accelTime = {5}. decelTime = {6}", deviceID, axisSpeedMode, axisSpeed[3], axisSpeed[4], axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 2);
                        // Slot 5 is sent as the jerk ratio. For EtherCAT, axisSpeed[5] must
                        // therefore hold a jerk ratio, not a minimum speed.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetJerkRatio(deviceID, axisID, axisSpeed[5], ref errorCode);
                        ucLogView.log.Add(axisName, "ecmSxCfg_SetJerkRatio", string.Format("netID = {0}. jerkRatio = {1}", deviceID, axisSpeed[5]), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        // The three writes go in this order: initial speed, pattern, then maximum
                        // PPS.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.log.Add(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode, 2);
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedPattern_T(deviceID, nodeID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.log.Add(axisName, "PmCfgSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 2);
                        // The maximum speed is truncated to int before it is sent. For example,
                        // 12000.9 becomes 12000. Reading it back through Get then yields the
                        // truncated value.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.log.Add(axisName, "PmCfgSetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        // This is the same three-write sequence through the ZalbeRel driver,
                        // including the int truncation of slot 4.
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.log.Add(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode, 2);
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedPattern_T(deviceID, nodeID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.log.Add(axisName, "PmCfgSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 2);
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.log.Add(axisName, "PmCfgSetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // This is the same three-write sequence through the WelredexRTEX pulse
                        // functions.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.log.Add(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode, 2);
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedPattern_T(deviceID, nodeID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.log.Add(axisName, "PmCfgSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 2);
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.log.Add(axisName, "PmCfgSetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 2);
                        break;
                    // Unknown types write nothing, but execution still falls through to the copy
                    // into appSpeed.
                    default:
                        break;
                }
                // The copy runs whether or not the driver calls succeeded, since errorCode is not
                // checked. appSpeed therefore reflects what was requested, not what the hardware
                // confirmed.
                appSpeedMode = axisSpeedMode;
                // All six slots are copied, so axisSpeed and appSpeed must each have at least 6
                // elements. A shorter array throws, and the catch below logs the exception after
                // the earlier slots have already been copied.
                for (int i = 0; i < 6; i++)
                {
                    appSpeed[i] = axisSpeed[i];
                }
            }
            catch (Exception err)
            {
                ucLogView.log.Add(axisName, "SetSpeedPattern_T", err);
            }
        }
    }
}

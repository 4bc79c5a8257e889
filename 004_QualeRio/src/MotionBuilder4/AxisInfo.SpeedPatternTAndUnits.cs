/*
 * Sends an axis's speed profile and its unit-distance and unit-speed scaling to the motion library
 * that matches deviceType, and reads the scaling back. Each device branch calls that library's
 * native functions with axisID, plus deviceID and sometimes nodeID, stores the result in the
 * shared errorCode field and adds one log entry per call. The caller must fill axisSpeedMode and
 * the axisSpeed array before calling SetSpeedPattern_T. That method then copies those inputs into
 * appSpeedMode and appSpeed. The two properties keep the unitDistance and unitSpeed fields as a
 * cache that getters refresh from the device and setters update only when the device reports zero.
 * Every exception is caught, logged and not rethrown.
 */
using System;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        //axisSpeedMode/axisSpeed
        public void SetSpeedPattern_T()
        {
            // By the log labels, axisSpeed holds work speed at index 0, accel and decel time at 1
            // and 2, initial speed at 3, maximum or end speed at 4 and jerk ratio at 5. The array
            // must therefore have at least six elements. Every exception inside the block ends in
            // the catch below, so the caller never sees a failure except through the log.
            try
            {
                // In branches that make more than one native call, errorCode is overwritten by
                // each call. After the switch it holds only the last call's result, and the
                // earlier results survive only in their log entries.
                switch (deviceType)
                {
                    // PCI_Pulse uses three separate calls addressed by axisID alone: initial speed
                    // from index 3, then mode with indices 0 to 2, then the speed range from index
                    // 4. The three log entries follow the same order.
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetIniSpeed(axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "cmmSxOptSetIniSpeed", string.Format("initSpeed = {0}", axisSpeed[3]), errorCode);

                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedPattern_T(axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "cmmCfgSetSpeedPattern_T", string.Format("speedMode = {0}. workSpeed = {1}. accelTime = {2}. decelTime = {3}", axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode);
                        
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedRange(axisID, axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "cmmCfgSetSpeedRange", string.Format("maxSpeed = {0}", axisSpeed[4]), errorCode);

                        break;

                    // cEIP makes no call in this method, so errorCode keeps whatever an earlier
                    // call left there. The copy into appSpeedMode and appSpeed below still runs.
                    case d.DevType.cEIP:
                        break;

                    // RTEX takes the whole profile in one call: mode, then indices 0 to 4 in
                    // ascending order. The log names index 3 "init" and index 4 "end".
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID, axisID,
                            axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern_T",
                            string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                            deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode);
                        break;

                    // MLink3 uses the same single-call shape and argument order as the RTEX
                    // branch, only through a different library.
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID, 
                            axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], 
                            axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern_T",
                            string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                            deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], 
                            axisSpeed[3], axisSpeed[4]), errorCode);
                        break;
                        
                    // SSCNET3 repeats the single-call shape of RTEX and MLink3, also with indices
                    // 0 to 4 in ascending order.
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID,
                            axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2],
                            axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern_T",
                            string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                            deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2],
                            axisSpeed[3], axisSpeed[4]), errorCode);
                        break;

                    // MLink2 is the fourth branch with that single-call shape and the same
                    // argument order.
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern_T(deviceID,
                            axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2],
                            axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern_T",
                            string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                            deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2],
                            axisSpeed[3], axisSpeed[4]), errorCode);
                        break;

                    // EtherCAT passes the values in a different order from the other branches:
                    // mode, init (index 3), end (index 4), then work speed, accel and decel
                    // (indices 0 to 2). The error comes back through the ref parameter, not as a
                    // return value. The format string keeps the same order, so the log lines up
                    // with the call.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetSpeedPatt_Time(deviceID, axisID,
                            axisSpeedMode, axisSpeed[3], axisSpeed[4],
                            axisSpeed[0], axisSpeed[1], axisSpeed[2], ref errorCode);
                        ucLogView.sLog.Add(axisName, "ecmSxCfg_SetSpeedPatt_Time",
                            string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accelTime = {5}. decelTime = {6}",
                            deviceID, axisSpeedMode, axisSpeed[3], axisSpeed[4],
                            axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode);

                        // EtherCAT is the only branch that sends axisSpeed[5], the jerk ratio.
                        // This call overwrites errorCode by ref, so the result of the pattern call
                        // above remains only in the log entry written just before it.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetJerkRatio(deviceID, axisID,
                            axisSpeed[5], ref errorCode);
                        ucLogView.sLog.Add(axisName, "ecmSxCfg_SetJerkRatio",
                            string.Format("netID = {0}. jerkRatio = {1}", deviceID, axisSpeed[5]), errorCode);
                        break;
                    
                    //ML2 pulse
                    case d.DevType.ML2_Pulse:
                        // ML2_Pulse addresses the axis by deviceID, nodeID and axisID and follows
                        // the PCI_Pulse order: initial speed first, then the pattern, then the
                        // speed range.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode);

                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedPattern_T(deviceID, nodeID,
                            axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedPattern",
                            string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}",
                            deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode);

                        // The cast truncates the maximum speed toward zero before sending it, so
                        // 15000.9 is sent as 15000. The log entry below formats the uncast double,
                        // so it shows 15000.9.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedRange",
                            string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode);
                        break;

                    //ML3 pulse
                    case d.DevType.ML3_Pulse:
                        // ML3_Pulse mirrors the ML2_Pulse three-step sequence through a different
                        // library, including the int cast on index 4.
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode);

                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedPattern_T(deviceID, nodeID,
                            axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedPattern",
                            string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}",
                            deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode);

                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedRange",
                            string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode);
                        break;

                    //RTEX pulse
                    case d.DevType.RTEX_Pulse:
                        // RTEX_Pulse is the third pulse variant with the same initial-speed,
                        // pattern and range sequence. It uses nodeID like the other pulse
                        // variants.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", deviceID, nodeID, axisSpeed[3]), errorCode);

                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedPattern_T(deviceID, nodeID,
                            axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedPattern", 
                            string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}",
                            deviceID, nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode);

                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedRange",
                            string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode);
                        break;

                    // An unlisted device type makes no call and writes no log entry. Control still
                    // reaches the copy below.
                    default:
                        break;
                }

                // The copy runs whatever errorCode holds, so appSpeedMode and appSpeed record what
                // was requested, not what the device accepted. The copy is skipped only when an
                // exception escapes from the switch.
                appSpeedMode = axisSpeedMode;
                // The loop bound is fixed at 6, so appSpeed also needs six elements. A shorter
                // array throws partway through the loop, leaving appSpeed partly updated, and the
                // catch below logs the exception.
                for (int i = 0; i < 6; i++)
                {
                    appSpeed[i] = axisSpeed[i];
                }
            }
            catch (Exception e)
            {
                // The exception message is logged under the method's name with the fixed arguments
                // 100 and 0 and then dropped. The method returns normally.
                ucLogView.sLog.Add(axisName, "SetSpeedPattern_T", e.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// The getter refreshes the cached unitDistance field from the device and returns it. The
        /// setter writes to the device and updates the cache only on success, and each branch
        /// matches a SetSpeedPattern_T case. Unlike in SetSpeedPattern_T, cEIP has a branch here.
        /// </summary>
        public double UnitDistance
        {
            get
            {
                try
                {
                    // The getter snapshots the cached value so it can log only when the device
                    // reports something different. For example, a cache of 1 and a device value of
                    // 0.001 add one entry "1 → 0.001", and later reads of 0.001 add nothing. The
                    // change entries pass a trailing argument of 2.
                    unitDistance_f = unitDistance;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The native call writes straight into the cached field by ref. The
                            // getter never checks errorCode, so it returns whatever value the call
                            // left in the field.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetUnitDist(axisID, ref unitDistance);
                            if(unitDistance_f!=unitDistance)ucLogView.sLog.Add(axisName, "cmmCfgGetUnitDist", string.Format("unitDistance = {0} → {1}", unitDistance_f, unitDistance), errorCode, 2);
                            break;
                        // cEIP addresses the axis by axisID only, like PCI_Pulse, and uses its own
                        // library's getter.
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgUnitDist_Get(axisID, ref unitDistance);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "cemCfgUnitDist_Get", string.Format("unitDistance = {0} → {1}", unitDistance_f, unitDistance), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            // RTEX, MLink3, SSCNET3 and MLink2 share one shape: deviceID plus
                            // axisID, with the value written by ref into the field.
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 2);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 2);
                            break;

                        case d.DevType.EtherCAT:
                            // EtherCAT returns the unit distance as the function result and
                            // reports the error through the ref parameter. The field is assigned
                            // that result on every call, with no check of errorCode.
                            unitDistance = TelmeTro.SafeNativeMethods.ecmSxCfg_GetUnitDist(deviceID, axisID, ref errorCode);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetUnitDist", string.Format("netID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 2);
                            break;

                        case d.DevType.ML2_Pulse:
                            // The pulse variants add nodeID between deviceID and axisID. Their log
                            // entries include both IDs along with the old and new values.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetUnitDist(deviceID, nodeID, axisID, ref unitDistance);
                            if(unitDistance_f!=unitDistance)ucLogView.sLog.Add(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2} → {3}",
                                deviceID, nodeID, unitDistance_f, unitDistance), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetUnitDist(deviceID, nodeID, axisID, ref unitDistance);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2} → {3}",
                                deviceID, nodeID, unitDistance_f, unitDistance), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetUnitDist(deviceID, nodeID, axisID, ref unitDistance);
                            if (unitDistance_f != unitDistance) ucLogView.sLog.Add(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2} → {3}",
                                deviceID, nodeID, unitDistance_f, unitDistance), errorCode, 2);
                            break;

                        // An unlisted device type skips the read, so the getter returns the cached
                        // value unchanged and logs nothing.
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    ucLogView.sLog.Add(axisName, "UnitDistance_Get", e.Message.ToString(), 100, 0);
                }
                // The return sits after the catch, so an exception still yields a value. That
                // value is the cache before the read, or whatever a by-ref call wrote before the
                // exception.
                return unitDistance;
            }
            set
            {
                try
                {
                    // Each branch sends value to the device and always logs it, whether or not the
                    // call succeeded. The field itself is not touched until the check after the
                    // switch.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP take only axisID and the new value.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetUnitDist(axisID, value);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetUnitDist", string.Format("unitDistance = {0}", value), errorCode);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgUnitDist_Set(axisID, value);
                            ucLogView.sLog.Add(axisName, "cemCfgUnitDist_Set", string.Format("unitDistance = {0}", value), errorCode);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode);
                            break;

                        case d.DevType.EtherCAT:
                            // As in the getter, EtherCAT returns the error through a ref parameter
                            // instead of as the function result.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetUnitDist(deviceID, axisID, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetUnitDist",string.Format("netID = {0}. unitDistance = {1}", deviceID, value), errorCode);
                            break;

                        case d.DevType.ML2_Pulse:
                            // The pulse variants pass deviceID, nodeID and axisID ahead of value,
                            // in the same order as their getters.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetUnitDist(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2}",
                                deviceID, nodeID, value), errorCode);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetUnitDist(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2}",
                                deviceID, nodeID, value), errorCode);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetUnitDist(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2}",
                                deviceID, nodeID, value), errorCode);
                            break;

                        default:
                            break;
                    }
                    // Zero counts as success. Only then does the cache take the new value, so a
                    // rejected value leaves the previous cache in place until the next getter
                    // read.
                    if (errorCode == 0)
                    {
                        unitDistance = value;
                    }
                }
                catch (Exception e)
                {
                    // A setter exception is logged under its own label with the same fixed 100 and
                    // 0 arguments, and the cache is not updated.
                    ucLogView.sLog.Add(axisName, "UnitDistance_Set", e.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// UnitSpeed follows the same scheme as UnitDistance, with the unitSpeed field and
        /// unitSpeed_f snapshot: the getter refreshes the cache and logs only changes, and the
        /// setter sends to the device and caches on zero errorCode.
        /// </summary>
        public double UnitSpeed
        {
            get
            {
                try
                {
                    // The snapshot is taken before the device read, so the log entry below fires
                    // only when the device value differs from the cache. For example, a cache of 0
                    // and a device value of 1 add one entry "0 → 1", and later reads of 1 add
                    // nothing.
                    unitSpeed_f = unitSpeed;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // As in UnitDistance, the value arrives by ref into the field itself,
                            // and errorCode is only passed to the log, never checked.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetUnitSpeed(axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "cmmCfgGetUnitSpeed", string.Format("unitSpeed = {0} → {1}", unitSpeed_f, unitSpeed), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgUnitSpeed_Get(axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "cemCfgUnitSpeed_Get", string.Format("unitSpeed = {0} → {1}", unitSpeed_f, unitSpeed), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 2);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 2);
                            break;

                        case d.DevType.EtherCAT:
                            // EtherCAT again returns the value as the function result and the
                            // error by ref. The field is overwritten on every call, whatever
                            // errorCode says.
                            unitSpeed = TelmeTro.SafeNativeMethods.ecmSxCfg_GetUnitSpeed(deviceID, axisID, ref errorCode);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetUnitSpeed", string.Format("netID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 2);
                            break;
                
                        case d.DevType.ML2_Pulse:
                            // ML2_Pulse, ML3_Pulse and RTEX_Pulse read with deviceID, nodeID and
                            // axisID, in the same order as the unit-distance getters.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetUnitSpeed(deviceID, nodeID, axisID, ref unitSpeed);
                            if(unitSpeed_f!=unitSpeed)ucLogView.sLog.Add(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2} → {3}",
                                deviceID, nodeID, unitSpeed_f, unitSpeed),errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetUnitSpeed(deviceID, nodeID, axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2} → {3}",
                                deviceID, nodeID, unitSpeed_f, unitSpeed), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetUnitSpeed(deviceID, nodeID, axisID, ref unitSpeed);
                            if (unitSpeed_f != unitSpeed) ucLogView.sLog.Add(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2} → {3}",
                                deviceID, nodeID, unitSpeed_f, unitSpeed), errorCode, 2);
                            break;

                            // An unlisted device type makes no call and returns the cached
                            // unitSpeed as is.
                            default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged and swallowed, and the return below then hands back
                    // the current field value.
                    ucLogView.sLog.Add(axisName, "UniSpeed_Get", e.Message.ToString(), 100, 0);
                }
                return unitSpeed;
            }
            set
            {
                try
                {
                    // Each branch logs the requested value whether or not the device accepted it.
                    // The check after the switch decides whether the cache changes.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetUnitSpeed(axisID, value);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetUnitSpeed", string.Format("unitSpeed = {0}", value), errorCode);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgUnitSpeed_Set(axisID, value);
                            ucLogView.sLog.Add(axisName, "cemCfgUnitSpeed_Set", string.Format("unitSpeed = {0}", value), errorCode);
                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode);
                            break;

                        case d.DevType.EtherCAT:
                            // EtherCAT writes its result into errorCode by ref, which the success
                            // check below reads in the same way as the returned codes of the other
                            // branches.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetUnitSpeed(deviceID, axisID, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetUnitSpeed", string.Format("netID = {0}. unitSpeed = {1}", deviceID, value), errorCode);
                            break;

                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetUnitSpeed(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2}",
                                deviceID, nodeID, value), errorCode);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetUnitSpeed(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2}",
                                deviceID, nodeID, value), errorCode);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetUnitSpeed(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2}",
                                deviceID, nodeID, value), errorCode);
                            break;

                        default:
                            break;

                    }

                    // A nonzero code from the device call leaves the previous unitSpeed cached, so
                    // a later getter read is what shows the device's actual setting.
                    if (errorCode == 0)
                    {
                        unitSpeed = value;
                    }
                }
                catch (Exception e)
                {
                    // A setter exception skips the cache update, is logged with the fixed 100 and
                    // 0 arguments, and is not rethrown.
                    ucLogView.sLog.Add(axisName, "UniSpeed_Set", e.Message.ToString(), 100, 0);
                }
            }
        }
    }
}

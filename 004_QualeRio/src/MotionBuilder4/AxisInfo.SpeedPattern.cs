/*
 * Sends an axis's speed profile to the native library for its device type and reads it back, using
 * a switch on deviceType in both directions. Both methods use the axisSpeed array as the exchange
 * buffer: slot 0 is work speed, 1 acceleration, 2 deceleration, 3 initial speed, and 4 the max/end
 * speed. Slot 5 is the jerk ratio on EtherCAT and the minimum speed on PCI_Pulse reads.
 * axisSpeedMode carries the mode, and every native call's status lands in errorCode and is logged
 * straight after. Exceptions are caught and logged, not rethrown.
 */
using CMDLL;
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using CEDLL;
using System;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        //動態速度參數設定
        public void SetSpeedPattern()
        {
            // Writes axisSpeedMode and axisSpeed to the device, then copies them into appSpeedMode
            // and appSpeed. The values are pushed as they stand, with no range checks here, so
            // callers must fill axisSpeed before calling. A device type with no matching case
            // sends nothing, but the copy into the app fields still runs.
            try
            {
                // Each case overwrites errorCode call by call. After the switch it holds only the
                // status of the last call made, so an earlier failure in the same case is visible
                // only in the log.
                switch (deviceType)
                {
                    // Card-style devices take the profile in three calls addressed by axisID
                    // alone: initial speed, then mode with work speed, acceleration and
                    // deceleration, then the speed range from slot 4.
                    case d.DevType.PCI_Pulse:
                        // The initial speed in slot 3 goes out in its own call before the pattern,
                        // because the pattern call here takes only work speed, acceleration and
                        // deceleration.
                        errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetIniSpeed(axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "cmmSxOptSetIniSpeed", "initSpeed = " + axisSpeed[3], errorCode, 1);

                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedPattern(axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "cmmCfgSetSpeedPattern", "speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2], errorCode, 1);

                        // Slot 4 is logged as maxSpeed here and is sent as a separate range call.
                        // The network cases below pass the same slot as the last argument of a
                        // single pattern call instead.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedRange(axisID, axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "cmmCfgSetSpeedRange", "maxSpeed = " + axisSpeed[4], errorCode, 1);
                        break;
                    // The same three-step order as PCI_Pulse, through CEDLL. No other branch in
                    // this file sets the jerk ratio or reads this device type back.
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemSxOptIniSpeed_Set(axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "cemSxOptIniSpeed_Set", "initSpeed = " + axisSpeed[3], errorCode, 1);

                        errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedPattern_Set(axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "cemCfgSpeedPattern_Set", "speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2], errorCode, 1);

                        errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Set(axisID, axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "cemCfgSpeedRange_Set", "maxSpeed = " + axisSpeed[4], errorCode, 1);
                        break;
                    // Network device types address the axis by deviceID plus axisID and send all
                    // six profile values in one call. The order is mode, work speed, acceleration,
                    // deceleration, initial speed, then end speed.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSpeedPattern(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 1);
                        break;
                    // Identical argument layout to the RTEX case, only routed to the ZalbeRel
                    // library.
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgSetSpeedPattern(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 1);
                        break;
                    // Same single-call layout as RTEX, routed to WelredexSSCNET3.
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSpeedPattern(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 1);
                        break;
                    // Same single-call layout as RTEX, routed to WelredexMLink2.
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern(deviceID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgSetSpeedPattern", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 1);
                        break;
                    // EtherCAT is the only case that also sends slot 5 as a jerk ratio.
                    case d.DevType.EtherCAT:
                        // Argument order differs from the other network calls: initial and end
                        // speed (slots 3 and 4) come before work speed, acceleration and
                        // deceleration. The status comes back through the ref errorCode parameter,
                        // not as a return value.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetSpeedPatt(deviceID, axisID, axisSpeedMode, axisSpeed[3], axisSpeed[4], axisSpeed[0], axisSpeed[1], axisSpeed[2], ref errorCode);
                        ucLogView.sLog.Add(axisName, "ecmSxCfg_SetSpeedPatt", "netID = " + deviceID + ". speedMode = " + axisSpeedMode + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4] + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2], errorCode, 1);

                        // A second call to the same axis. errorCode is overwritten again, so after
                        // this case it reflects only the jerk-ratio call.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetJerkRatio(deviceID, axisID, axisSpeed[5], ref errorCode);
                        ucLogView.sLog.Add(axisName, "ecmSxCfg_SetJerkRatio", "netID = " + deviceID + ". jerkRatio = " + axisSpeed[5], errorCode, 1);
                        break;
                    // Pulse axes behind a network device are addressed by deviceID, nodeID and
                    // axisID. They follow the three-step order of the card cases: initial speed,
                    // pattern, range.
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxSetOptIniSpeed", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". initSpeed = " + axisSpeed[3], errorCode, 1);

                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedPattern(deviceID, nodeID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedPattern", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2], errorCode, 1);

                        // The range argument is cast to int, so any fractional part of slot 4 is
                        // dropped. For example, 1000.7 is sent as 1000, while the log line still
                        // prints the uncast value.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedRange", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4], errorCode, 1);
                        break;
                    // Same three calls and int cast as ML2_Pulse, routed to ZalbeRel.
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxSetOptIniSpeed", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". initSpeed = " + axisSpeed[3], errorCode, 1);

                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedPattern(deviceID, nodeID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedPattern", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2], errorCode, 1);

                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedRange", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4], errorCode, 1);
                        break;
                    // Same three calls and int cast as ML2_Pulse, routed to WelredexRTEX.
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID, nodeID, axisID, axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxSetOptIniSpeed", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". initSpeed = " + axisSpeed[3], errorCode, 1);

                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedPattern(deviceID, nodeID, axisID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedPattern", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2], errorCode, 1);

                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "PmCfgSetSpeedRange", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4], errorCode, 1);
                        break;
                }

                // This runs after any case and also when no case matched. It is skipped only if an
                // exception jumped to the catch block.
                appSpeedMode = axisSpeedMode; // 同步更新 app 速度模式
                // The fixed count of 6 requires both axisSpeed and appSpeed to hold at least six
                // slots. A shorter array throws into the catch below after appSpeedMode has
                // already been updated, leaving appSpeed partly copied.
                for (var i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i]; // 同步更新 app 速度參數
            }
            catch (Exception e)
            {
                // Exceptions are logged with status 100 and the message text, and the method
                // returns normally. Callers cannot tell that the profile was not fully applied
                // except through the log.
                ucLogView.sLog.Add(axisName, "SpeedPattern_Set", e.Message.ToString(), 100, 0);
            }
        }

        //動態速度參數取得
        public void GetSpeedPattern_T()
        {
            // Reads the device's current profile into axisSpeedMode and axisSpeed through ref
            // parameters, overwriting whatever the caller last set. appSpeed and appSpeedMode are
            // not touched. A device type with no case, including cEIP, leaves every slot
            // unchanged.
            try
            {
                switch (deviceType)
                {
                    // Three reads mirror the three writes of SetSpeedPattern. Slot 1 and slot 2
                    // are logged as accelTime and decelTime on every read path.
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetIniSpeed(axisID, ref axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "cmmSxOptGetIniSpeed", "initSpeed = " + axisSpeed[3], errorCode, 3);

                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedPattern_T(axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "cmmCfgGetSpeedPattern_T", "speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2], errorCode, 3);

                        // The range call fills two slots: the minimum speed into slot 5 and the
                        // maximum into slot 4. On this device slot 5 therefore ends up holding the
                        // minimum speed, not a jerk ratio.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedRange(axisID, ref axisSpeed[5], ref axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "cmmCfgGetSpeedRange", "minSpeed = " + axisSpeed[5] + ". maxSpeed = " + axisSpeed[4], errorCode, 3);
                        break;
                    // A single call fills mode and slots 0 to 4 in the same order the matching set
                    // call sends them.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgGetSpeedPattern_T", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 3);
                        break;
                    // Same single-call read as RTEX, routed to ZalbeRel.
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgGetSpeedPattern_T", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 3);
                        break;
                    // Same single-call read as RTEX, routed to WelredexSSCNET3.
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgGetSpeedPattern_T", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 3);
                        break;
                    // Same single-call read as RTEX, routed to WelredexMLink2.
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSpeedPattern_T(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                        ucLogView.sLog.Add(axisName, "CfgGetSpeedPattern_T", "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4], errorCode, 3);
                        break;
                    case d.DevType.EtherCAT:
                        // The ref order mirrors ecmSxCfg_SetSpeedPatt, so slots 3 and 4 are filled
                        // before slots 0 to 2. The status arrives through ref errorCode.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_GetSpeedPatt_Time(deviceID, axisID, ref axisSpeedMode, ref axisSpeed[3], ref axisSpeed[4], ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref errorCode);
                        ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSpeedPatt_Time", "netID = " + deviceID + ". speedMode = " + axisSpeedMode + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4] + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2], errorCode, 3);

                        // The jerk ratio is the function's return value and is stored straight
                        // into slot 5. Its status replaces the one from the pattern read.
                        axisSpeed[5] = TelmeTro.SafeNativeMethods.ecmSxCfg_GetJerkRatio(deviceID, axisID, ref errorCode);
                        ucLogView.sLog.Add(axisName, "ecmSxCfg_GetJerkRatio", "netID = " + deviceID + ". jerkRatio = " + axisSpeed[5], errorCode, 3);
                        break;
                    // Pulse axes are read in the same three steps as they are written, addressed
                    // by deviceID, nodeID and axisID.
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID, nodeID, axisID, ref axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxGetOptIniSpeed", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". initSpeed = " + axisSpeed[3], errorCode, 3);

                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedPattern_T(deviceID, nodeID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "CfgGetSpeedPattern_T", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2], errorCode, 3);

                        // The range comes back as an int through tempInt, a field shared by all
                        // three pulse cases. It is then copied into slot 4, so any fraction sent
                        // earlier reads back as a whole number.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.sLog.Add(axisName, "PmCfgGetSpeedRange", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4], errorCode, 3);
                        break;
                    // Same three reads and tempInt hand-off as ML2_Pulse, routed to ZalbeRel.
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID, nodeID, axisID, ref axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxGetOptIniSpeed", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". initSpeed = " + axisSpeed[3], errorCode, 3);

                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedPattern_T(deviceID, nodeID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "CfgGetSpeedPattern_T", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2], errorCode, 3);

                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.sLog.Add(axisName, "PmCfgGetSpeedRange", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4], errorCode, 3);
                        break;
                    // Same three reads and tempInt hand-off as ML2_Pulse, routed to WelredexRTEX.
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID, nodeID, axisID, ref axisSpeed[3]);
                        ucLogView.sLog.Add(axisName, "PmSxGetOptIniSpeed", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". initSpeed = " + axisSpeed[3], errorCode, 3);

                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedPattern_T(deviceID, nodeID, axisID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                        ucLogView.sLog.Add(axisName, "CfgGetSpeedPattern_T", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accelTime = " + axisSpeed[1] + ". decelTime = " + axisSpeed[2], errorCode, 3);

                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.sLog.Add(axisName, "PmCfgGetSpeedRange", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4], errorCode, 3);
                        break;
                }
            }
            catch (Exception e)
            {
                // As with the set path, the exception is logged with status 100 and swallowed.
                // Slots already filled before the throw keep their new values.
                ucLogView.sLog.Add(axisName, "GetSpeedPattern_T", e.Message.ToString(), 100, 0);
            }
        }
    }
}

/*
 * Drives one axis through native driver calls. Each call is addressed by the device ID from
 * motInfo, the node ID from info and this axis's own ID. Almost every property getter queries the
 * device and almost every setter writes to it. Values are cached in two-slot arrays held by the
 * base class: slot 0 is the current value and slot 1 the previous one, so a getter can log only
 * when a read changes a setting. Setters update slot 0 only when the call returns 0, and the
 * shared errorCode field keeps the latest return code. Speed patterns are staged in axisSpeed,
 * mirrored into appSpeed and announced through Axes.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Threading;

namespace ElvaVia
{
    /// <summary>
    /// Overrides the pulse-axis base members so that each one becomes a native call plus a Log
    /// entry. Most members wrap the call in try/catch and only log a thrown exception. IsServoOn,
    /// the Sx motion methods, OverrideSpeed and ResetAlarm have no try/catch, so their exceptions
    /// reach the caller.
    /// </summary>
    public class Info_Axis_MLink2_Pulse : Info_Axis_PulseBase
    {
        /// <summary>
        /// Passes both objects straight to the base constructor and adds no work of its own. The
        /// members below read the device ID from motInfo.ID and the node ID from info.nodeID.
        /// </summary>
        public Info_Axis_MLink2_Pulse(Info_Mot motInfo, AInfo info)
            :base(motInfo, info)
        {
        }
        /// <summary>
        /// Has an empty body, so calling Init on this axis type performs no device setup and
        /// changes no cached value.
        /// </summary>
        protected override void Init()
        {
        }

        /// <summary>
        /// Shown in a property grid under an axis-info category. PropertyGrid sorts categories by
        /// name, and the leading tab characters, which are not displayed, move this category ahead
        /// of the others. NodeID returns info.nodeID, the same value most members pass directly;
        /// the servo, motion and alarm members pass it through this property instead.
        /// </summary>
        [BrowsableAttribute(true), ReadOnlyAttribute(false), Category("\t\t\t\t\t\t\t\t\tAxis Info"), DisplayName("Node ID"), Description("SlaveNode의 ID를 의미합니다.")]
        public int NodeID { get { return info.nodeID; } }

        /// <summary>
        /// Reads the position-based speed pattern straight into the shared fields through ref
        /// arguments. The speed mode goes into axisSpeedMode, and the init, space, accel, decel and
        /// ed slots of axisSpeed are filled in that order. Unlike the _T variant, this call takes
        /// no node ID. appSpeed and appSpeedMode are not touched, so a read does not alter what the
        /// last set mirrored.
        /// </summary>
        public override void GetSpeedPattern()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSpeedPattern(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[(int)speedFactor.init], ref axisSpeed[(int)speedFactor.space], ref axisSpeed[(int)speedFactor.accel], ref axisSpeed[(int)speedFactor.decel], ref axisSpeed[(int)speedFactor.ed]);
                // Logged at CMD level, the same level the write commands use, with every slot
                // value in the message so a later log reader can see exactly what the device
                // reported.
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[(int)speedFactor.init], axisSpeed[(int)speedFactor.space], axisSpeed[(int)speedFactor.accel], axisSpeed[(int)speedFactor.decel], axisSpeed[(int)speedFactor.ed]), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                // A thrown exception ends the method here. The caller gets no return value and no
                // exception, only this log entry, and the slots keep whatever they held when the
                // failure happened.
                Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex));
            }
        }
        /// <summary>
        /// Sends the values staged in axisSpeedMode and the five axisSpeed slots, and the device
        /// receives them in the same order GetSpeedPattern reads them. To change one value, a
        /// caller should read first or set every slot, because the other slots are sent exactly as
        /// cached.
        /// </summary>
        public override void SetSpeedPattern()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern(motInfo.ID, ID, axisSpeedMode, axisSpeed[(int)speedFactor.init], axisSpeed[(int)speedFactor.space], axisSpeed[(int)speedFactor.accel], axisSpeed[(int)speedFactor.decel], axisSpeed[(int)speedFactor.ed]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[(int)speedFactor.init], axisSpeed[(int)speedFactor.space], axisSpeed[(int)speedFactor.accel], axisSpeed[(int)speedFactor.decel], axisSpeed[(int)speedFactor.ed]), errorCode, LogLevel.CMD));

                // Mirrors the staged pattern into appSpeedMode and appSpeed whatever errorCode
                // says. After a rejected call, appSpeed shows the requested values rather than the
                // values the device holds.
                appSpeedMode = axisSpeedMode;
                // Copies slots 0 to 5, so both arrays need at least six elements. A shorter array
                // throws IndexOutOfRangeException after the device call has already gone out, and
                // the catch below logs it.
                for (int i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i];

                // Skips the change notification while Axes.Axis is null. SetSpeedPattern_T calls
                // AxisSpeedChange without this check.
                if (Axes.Axis != null)
                    Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }
        /// <summary>
        /// Asks the device to scale motion speed by ratio under the current axisSpeedMode, with the
        /// two trailing arguments fixed at 100. The ratio is not stored and axisSpeed is not
        /// modified here.
        /// </summary>
        public override void SetSpeedRatio(double ratio)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.PmSxSetSpeedRatio(motInfo.ID, info.nodeID, ID, axisSpeedMode, ratio, 100, 100);
                // The message records the ratio that was sent. The ratio is not kept in any field,
                // so this log is the only record of it.
                Log.Add(new LogInfo(axisName, "PmSxSetSpeedRatio", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. ratio = {3}", motInfo.ID, ID, axisSpeedMode, ratio), errorCode, LogLevel.CMD));

                // Re-mirrors axisSpeed into appSpeed and notifies Axes just as SetSpeedPattern
                // does. Listeners of AxisSpeedChange are therefore told of a change even though
                // the stored pattern values are the same as before.
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i];

                if (Axes.Axis != null)
                    Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }
        /// <summary>
        /// Reads the time-based pattern in three separate calls and gives the axisSpeed slots
        /// different meanings than GetSpeedPattern does. Going by the log text, decel holds the
        /// initial speed, init the work speed, space the acceleration time, accel the deceleration
        /// time and ed the maximum pulse rate. SetSpeedPattern_T sends the same slots in the same
        /// roles, so a read followed by a set writes back what was read.
        /// </summary>
        public override void GetSpeedPattern_T()
        {
            try
            {
                // First step: the initial speed is stored in the decel slot, not in init, because
                // in this layout the init slot is taken by the work speed.
                errorCode = WelredexMLink2.SafeNativeMethods.PmSxGetOptIniSpeed(motInfo.ID, info.nodeID, ID, ref axisSpeed[(int)speedFactor.decel]);
                Log.Add(new LogInfo(axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", motInfo.ID, ID, axisSpeed[(int)speedFactor.decel]), errorCode, LogLevel.ALL));

                // Second step: fills the speed mode and three slots. errorCode is overwritten by
                // each of the three calls, so a failure in one step shows only in that step's own
                // log entry.
                errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedPattern_T(motInfo.ID, info.nodeID, ID, ref axisSpeedMode, ref axisSpeed[(int)speedFactor.init], ref axisSpeed[(int)speedFactor.space], ref axisSpeed[(int)speedFactor.accel]);
                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", motInfo.ID, info.nodeID, axisSpeedMode, axisSpeed[(int)speedFactor.init], axisSpeed[(int)speedFactor.space], axisSpeed[(int)speedFactor.accel]), errorCode, LogLevel.ALL));

                // The maximum rate comes back as an int through the shared tempInt scratch field
                // and is then widened into the double ed slot. Any other member that uses tempInt
                // overwrites it, so it is copied out right away.
                errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(motInfo.ID, info.nodeID, ID, ref tempInt);
                axisSpeed[(int)speedFactor.ed] = tempInt;
                Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[(int)speedFactor.ed]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining steps. If the second call throws, for example,
                // the ed slot keeps its earlier value.
                Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex));
            }
        }
        /// <summary>
        /// Writes the time-based pattern back in three calls in the same order GetSpeedPattern_T
        /// reads it. A failing call does not stop the ones after it. Afterwards only the last
        /// return code is left in errorCode, though each step logs its own.
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            try
            {
                // The initial speed is taken from the decel slot, matching where GetSpeedPattern_T
                // puts it.
                errorCode = WelredexMLink2.SafeNativeMethods.PmSxSetOptIniSpeed(motInfo.ID, info.nodeID, ID, axisSpeed[(int)speedFactor.decel]);
                Log.Add(new LogInfo(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", motInfo.ID, ID, axisSpeed[(int)speedFactor.decel]), errorCode, LogLevel.CMD));

                errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedPattern_T(motInfo.ID, info.nodeID, ID, axisSpeedMode, axisSpeed[(int)speedFactor.init], axisSpeed[(int)speedFactor.space], axisSpeed[(int)speedFactor.accel]);
                Log.Add(new LogInfo(axisName, "PmCfgSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", motInfo.ID, info.nodeID, axisSpeedMode, axisSpeed[(int)speedFactor.init], axisSpeed[(int)speedFactor.space], axisSpeed[(int)speedFactor.accel]), errorCode, LogLevel.CMD));

                // The ed slot is cast to int, which drops any fraction toward zero: 1200.9 is sent
                // as 1200.
                errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(motInfo.ID, info.nodeID, ID, (int)axisSpeed[(int)speedFactor.ed]);
                Log.Add(new LogInfo(axisName, "PmCfgSetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[(int)speedFactor.ed]), errorCode, LogLevel.CMD));

                // Mirrors the pattern into appSpeedMode and appSpeed whatever errorCode holds, the
                // same as SetSpeedPattern.
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i];
                // Called without the Axes.Axis null check that SetSpeedPattern and SetSpeedRatio
                // make first.
                Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex));
            }
        }

        /// <summary>
        /// Backed by the ed slot of axisSpeed, the same slot GetSpeedPattern_T and
        /// SetSpeedPattern_T use for the maximum rate. A get here therefore also changes what the
        /// next SetSpeedPattern_T sends.
        /// </summary>
        public override double MaxSpeed
        {
            // Queries the device on every read. The device reports an int, so the returned double
            // has no fractional part after a successful read.
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(motInfo.ID, info.nodeID, ID, ref tempInt);
                    axisSpeed[(int)speedFactor.ed] = tempInt;
                    Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[(int)speedFactor.ed]), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    // After an exception the getter still falls through to the return and hands
                    // back whatever the ed slot holds at that moment.
                    Log.Add(new LogInfo(axisName, "MaxSpeed_Get", ex));
                }

                return axisSpeed[(int)speedFactor.ed];
            }
            // Sends value truncated to int but caches the untruncated double on success. Setting
            // 999.6 sends 999 and caches 999.6 until the next get replaces it with what the device
            // reports.
            set
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(motInfo.ID, info.nodeID, ID, (int)value);
                    // Logs the write with the value as given, before truncation, so the log can
                    // show a fraction the device never received.
                    Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        axisSpeed[(int)speedFactor.ed] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MaxSpeed_Set", ex));
                }
            }
        }
        /// <summary>
        /// A get-only auto-property that nothing in this class assigns, so it stays 0.0. It is
        /// hidden from the property grid.
        /// </summary>
        [BrowsableAttribute(false)]
        public override double MinSpeed { get; }

        /// <summary>
        /// servoOnState[0] holds the latest known state and servoOnState[1] the state before it.
        /// Neither accessor catches exceptions, so a failing native call throws to the caller.
        /// </summary>
        public override bool IsServoOn
        {
            get
            {
                // The previous state is saved before the query so the comparison below can detect
                // a transition.
                servoOnState[1] = servoOnState[0];

                // errorCode is not checked before tempServoOn is used, so the result rests on
                // whatever the call leaves in tempServoOn.
                errorCode = WelredexMLink2.SafeNativeMethods.PmGnGetServoOn(motInfo.ID, NodeID, ID, ref tempServoOn);
                // Logs only on a transition, for example false → true. Repeated polling with no
                // change adds no entries. Only a reported value of exactly 1 counts as on, so 0, 2
                // or -1 all read as false.
                if (servoOnState[0] != (tempServoOn==1))
                    Log.Add(new LogInfo(axisName, "PmGnGetServoOn", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isOn : {3} → {4}", motInfo.ID, NodeID, ID, servoOnState[1], tempServoOn==1? true : false), errorCode, LogLevel.ALL));
                servoOnState[0] = tempServoOn == 1;

                return servoOnState[0];
            }
            set
            {
                // Sends 1 for true and 0 for false.
                errorCode = WelredexMLink2.SafeNativeMethods.PmGnSetServoOn(motInfo.ID, NodeID, ID, value ? 1 : 0);
                Log.Add(new LogInfo(axisName, "PmGnSetServoOn", string.Format("deviceID : {0}. nodeID : {1} axisID : {2}. isOn : {3}", motInfo.ID, NodeID, ID, value), errorCode, LogLevel.CMD));

                // Both slots shift only when the device accepts the command. A rejected command
                // leaves the cached history as it was, and the next get will report the device's
                // real state.
                if (errorCode == 0)
                {
                    servoOnState[1] = servoOnState[0];
                    servoOnState[0] = value;
                }
            }
        }

        /// <summary>
        /// Reads the raw status word into mioState on every get and returns it undecoded. Every
        /// read is logged at ALL level, with no change check.
        /// </summary>
        public override int MioState
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStReadMIOStatus(motInfo.ID, info.nodeID, ID, ref mioState);
                    Log.Add(new LogInfo(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", motInfo.ID, info.nodeID, mioState), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                // After an exception this returns the mioState value from the last read that
                // reached it.
                return mioState;
            }
        }
        /// <summary>
        /// Uses slot 1 of motorState rather than slot 0, and slot 0 is not touched here.
        /// </summary>
        public override int MotorState
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStReadMotionState(motInfo.ID, info.nodeID, ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. motorState = {2}", motInfo.ID, info.nodeID, motorState[1]), errorCode, LogLevel.ALL));
                    // On a nonzero return the slot is overwritten with the error code itself. The
                    // returned int is therefore either the motion state or a driver error code,
                    // and callers cannot tell the two apart from the value alone.
                    if (errorCode != 0)
                        motorState[1] = errorCode;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                return motorState[1];
            }
        }

        /// <summary>
        /// Uses the refresh-and-compare pattern that most configuration getters below follow. The
        /// old value is shifted into slot 1, the device writes slot 0 through ref, and a difference
        /// is logged at SETUPCHANGE level.
        /// </summary>
        public override double UnitDistance
        {
            get
            {
                try
                {
                    // The result goes to this local rather than errorCode, so after this get
                    // errorCode still holds the previous call's result. The log entry receives
                    // returnInt.
                    int returnInt = 0;
                    // Saving the old value first is what lets the comparison see any change since
                    // the last read or successful write.
                    unitDistance[1] = unitDistance[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetUnitDist(motInfo.ID, info.nodeID, ID, ref unitDistance[0]);
                    // Logged only when the value differs, for example 1 → 0.5. An unchanged read
                    // adds no entry, which keeps periodic refreshes out of the log.
                    if (unitDistance[1] != unitDistance[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance[0] = {2} → {3}", motInfo.ID, info.nodeID, unitDistance[1], unitDistance[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex));
                }
                return unitDistance[0];
            }
            // Caches value in slot 0 only when errorCode is 0 and leaves slot 1 alone. The next
            // get then logs a change only if the device reports something other than value.
            set
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetUnitDist(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance[0] = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        unitDistance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex));
                }
            }
        }
        /// <summary>
        /// Follows the same refresh-and-compare pattern as UnitDistance, except that the read's
        /// return code is stored in errorCode.
        /// </summary>
        public override double UnitSpeed
        {
            get
            {
                try
                {
                    unitSpeed[1] = unitSpeed[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetUnitSpeed(motInfo.ID, info.nodeID, ID, ref unitSpeed[0]);
                    if (unitSpeed[1] != unitSpeed[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed[0] = {2} → {3}", motInfo.ID, info.nodeID, unitSpeed[1], unitSpeed[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Get", ex));
                }
                // Returns the cached slot even if the read threw, so after an exception the caller
                // gets the last value that was read or set.
                return unitSpeed[0];
            }
            set
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetUnitSpeed(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed[0] = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    // The cache follows the device only on success, so a rejected value never
                    // appears in later reads of slot 0 unless the device itself reports it.
                    if (errorCode == 0)
                        unitSpeed[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex));
                }
            }
        }

        /// <summary>
        /// Source 0 selects the command side of PmStGetPosition and PmStSetPosition;
        /// FeedbackPosition passes 1 to the same calls. There is no change check, so every read is
        /// logged at ALL level.
        /// </summary>
        public override double CommandPosition
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStGetPosition(motInfo.ID, info.nodeID, ID, 0, ref commandPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. axisID = {1}. source : 0. commandPosition = {2}", motInfo.ID, info.nodeID, commandPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Get", ex));
                }
                return commandPosition;
            }
            set
            {
                try
                {
                    // Writes value as the command position for source 0 and caches it only if the
                    // device accepts it.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStSetPosition(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandPosition = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        commandPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Set", ex));
                }
            }
        }
        /// <summary>
        /// Mirrors CommandPosition with source 1, keeping its own field feedbackPosition, so the
        /// two positions are read and set independently.
        /// </summary>
        public override double FeedbackPosition
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStGetPosition(motInfo.ID, info.nodeID, ID, 1, ref feedbackPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", motInfo.ID, info.nodeID, feedbackPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Get", ex));
                }
                return feedbackPosition;
            }
            set
            {
                try
                {
                    // A successful set replaces feedbackPosition right away. A failed set keeps
                    // the earlier cached position until the next get.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStSetPosition(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        feedbackPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Set", ex));
                }
            }
        }
        /// <summary>
        /// Works like the positions but through PmStGetCount and PmStSetCount with int values;
        /// source 0 is the command count.
        /// </summary>
        public override int CommandCount
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStGetCount(motInfo.ID, info.nodeID, ID, 0, ref commandCount);
                    Log.Add(new LogInfo(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", motInfo.ID, info.nodeID, commandCount), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Get", ex));
                }
                return commandCount;
            }
            set
            {
                try
                {
                    // Caches the new count only on a zero return, so commandCount keeps its
                    // earlier value when the device refuses.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStSetCount(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        commandCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Set", ex));
                }
            }
        }
        /// <summary>
        /// Source 1 of the count calls, with its own cache in feedbackCount.
        /// </summary>
        public override int FeedbackCount
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStGetCount(motInfo.ID, info.nodeID, ID, 1, ref feedbackCount);
                    Log.Add(new LogInfo(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", motInfo.ID, info.nodeID, feedbackCount), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Get", ex));
                }
                return feedbackCount;
            }
            set
            {
                try
                {
                    // The cached feedbackCount changes only if the device accepts the write.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStSetCount(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        feedbackCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex));
                }
            }
        }       
        /// <summary>
        /// Read-only. Source 0 of PmStGetSpeed, polled and logged on every read at ALL level.
        /// </summary>
        public override double CommandSpeed
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStGetSpeed(motInfo.ID, info.nodeID, ID, 0, ref commandSpeed);
                    Log.Add(new LogInfo(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", motInfo.ID, info.nodeID, commandSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex));
                }
                return commandSpeed;
            }
        }
        /// <summary>
        /// Read-only. Source 1 of PmStGetSpeed, written into feedbackSpeed and returned.
        /// </summary>
        public override double FeedbackSpeed
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmStGetSpeed(motInfo.ID, info.nodeID, ID, 1, ref feedbackSpeed);
                    Log.Add(new LogInfo(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", motInfo.ID, info.nodeID, feedbackSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex));
                }
                return feedbackSpeed;
            }
        }

        /// <summary>
        /// Reads and writes the filter flag through PmCfgGetFilter and PmCfgSetFilter, using the
        /// two-slot change log.
        /// </summary>
        public override int Filter_Enable
        {
            get
            {
                try
                {
                    filter_Enable[1] = filter_Enable[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetFilter(motInfo.ID, info.nodeID, ID, ref filter_Enable[0]);
                    if (filter_Enable[1] != filter_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable[1], filter_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "FilterEnable_Get", ex));
                }
                return filter_Enable[0];
            }
            set
            {
                try
                {
                    // The value is sent as given; the device decides which values it accepts, and
                    // only a zero return updates the cache.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetFilter(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        filter_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "FilterEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// Uses PmCfgGetFilterAB with selector 0. Filter_Enable_PAPB passes selector 1 to the same
        /// call pair, so the two properties address separate settings of one function.
        /// </summary>
        public override int Filter_Enable_Enc
        {
            get
            {
                try
                {
                    filter_Enable_Enc[1] = filter_Enable_Enc[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetFilterAB(motInfo.ID, info.nodeID, ID, 0, ref filter_Enable_Enc[0]);
                    if (filter_Enable_Enc[1] != filter_Enable_Enc[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable_Enc[1], filter_Enable_Enc[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "Encoder Filter Get", ex));
                }
                return filter_Enable_Enc[0];
            }
            set
            {
                try
                {
                    // Selector 0 must stay in step with the getter's selector, or the cache would
                    // hold one setting while the device changes another.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetFilterAB(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        filter_Enable_Enc[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "Encoder Filter Set", ex));
                }
            }
        }
        /// <summary>
        /// Same calls as Filter_Enable_Enc but with selector 1, and its own cache in
        /// filter_Enable_PAPB.
        /// </summary>
        public override int Filter_Enable_PAPB
        {
            get
            {
                try
                {
                    filter_Enable_PAPB[1] = filter_Enable_PAPB[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetFilterAB(motInfo.ID, info.nodeID, ID, 1, ref filter_Enable_PAPB[0]);
                    if (filter_Enable_PAPB[1] != filter_Enable_PAPB[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable_PAPB[1], filter_Enable_PAPB[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "PAPB Filter Get", ex));
                }
                return filter_Enable_PAPB[0];
            }
            set
            {
                try
                {
                    // Selector 1 matches the getter above.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetFilterAB(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        filter_Enable_PAPB[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "PAPB Filter Set", ex));
                }
            }
        }
        /// <summary>
        /// The first of the MIO-property members. Each sends a fixed property index to
        /// PmCfgGetMioProperty and PmCfgSetMioProperty and keeps its own two-slot cache. Here the
        /// index is 0, which the log text calls PM_ALM_LOGIC.
        /// </summary>
        public override int Alarm_Logic
        {
            get
            {
                try
                {
                    logic_Alarm[1] = logic_Alarm[0];
                    // The getter and setter of each MIO member must use the same index. Changing
                    // one without the other would make the cache describe a different setting from
                    // the one written.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 0, ref logic_Alarm[0]);
                    if (logic_Alarm[1] != logic_Alarm[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_Alarm[1], logic_Alarm[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(Alarm_Logic)", ex));
                }
                return logic_Alarm[0];
            }
            set
            {
                try
                {

                    // On success only slot 0 changes. The next get compares the device value
                    // against this written value, not against the value from before the write.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_Alarm[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(Alarm_Logic)", ex));
                }
            }
        }
        /// <summary>
        /// Index 1, logged as PM_ALM_MODE.
        /// </summary>
        public override int Alarm_StopMode
        {
            get
            {
                try
                {
                    // The return code goes to a local, so errorCode is left as the last member set
                    // it. The same holds for the other getters that declare returnInt.
                    int returnInt = 0;
                    mode_Alarm[1] = mode_Alarm[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 1, ref mode_Alarm[0]);
                    if (mode_Alarm[1] != mode_Alarm[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_Alarm[1], mode_Alarm[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ALM_MODE)", ex));
                }
                // Returns the cached alarm mode even when the read threw.
                return mode_Alarm[0];
            }
            set
            {
                try
                {
                    // The write uses index 1, matching the getter.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        mode_Alarm[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ALM_MODE)", ex));
                }
            }
        }
        /// <summary>
        /// Index 2, logged as PM_CMP_LOGIC. Its getter also reports its return code through the
        /// local returnInt.
        /// </summary>
        public override int CMP_Logic
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    logic_CMP[1] = logic_CMP[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 2, ref logic_CMP[0]);
                    if (logic_CMP[1] != logic_CMP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_CMP[1], logic_CMP[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CMP_Logic)", ex));
                }
                return logic_CMP[0];
            }
            set
            {
                try
                {
                    // Writes index 2 and caches the value in logic_CMP[0] only on success.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 2, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_CMP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 3, logged as PM_DR_LOGIC. Its getter also keeps its return code in a local.
        /// </summary>
        public override int DR_Logic
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    logic_DR[1] = logic_DR[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 3, ref logic_DR[0]);
                    if (logic_DR[1] != logic_DR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_DR_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_DR[1], logic_DR[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(DR_Logic)", ex));
                }
                return logic_DR[0];
            }
            set
            {
                try
                {
                    // Writes index 3; a nonzero return leaves logic_DR unchanged.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 3, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_DR_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_DR[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmDR_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 4, which EL_P_Logic also uses, so both properties read and write a single device
        /// setting. A get refreshes only the cache of the property being read.
        /// </summary>
        public override int EL_N_Logic
        {
            get
            {
                try
                {
                    logic_NEL[1] = logic_NEL[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 4, ref logic_NEL[0]);
                    if (logic_NEL[1] != logic_NEL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_NEL[1], logic_NEL[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(NEL_LOGIC)", ex));
                }
                return logic_NEL[0];
            }
            set
            {
                try
                {
                    // Writes index 4, which sets the value for EL_P_Logic as well.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = NEL_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                    {
                        logic_NEL[0] = value;
                        // Copies the new value into logic_PEL[0] so both caches agree after a
                        // successful write. logic_PEL[1] is not touched, so EL_P_Logic's next get
                        // logs no change unless the device reports something else.
                        logic_PEL[0] = logic_NEL[0];
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(NEL_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 4 again, through its own cache logic_PEL; its getter keeps the return code in a
        /// local.
        /// </summary>
        public override int EL_P_Logic
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    logic_PEL[1] = logic_PEL[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 4, ref logic_PEL[0]);
                    if (logic_PEL[1] != logic_PEL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_PEL[1], logic_PEL[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PEL_LOGIC)", ex));
                }
                return logic_PEL[0];
            }
            set
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                    {
                        logic_PEL[0] = value;
                        // Mirrors the value into logic_NEL[0], the counterpart of the copy in
                        // EL_N_Logic's setter.
                        logic_NEL[0] = logic_PEL[0];
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PEL_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 5, logged as PM_EL_MODE.
        /// </summary>
        public override int EL_StopMode
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    mode_EL[1] = mode_EL[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 5, ref mode_EL[0]);
                    if (mode_EL[1] != mode_EL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_EL[1], mode_EL[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(EL_MODE)", ex));
                }
                return mode_EL[0];
            }
            set
            {
                try
                {
                    // Writes index 5 and caches the value only when the device accepts it.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 5, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        mode_EL[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex));
                }
            }
        }
        /// <summary>
        /// Index 6, logged as PM_ERC_LOGIC.
        /// </summary>
        public override int ERC_Logic
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    logic_ERC[1] = logic_ERC[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 6, ref logic_ERC[0]);
                    if (logic_ERC[1] != logic_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_ERC[1], logic_ERC[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ERC_Logic)", ex));
                }
                return logic_ERC[0];
            }
            set
            {
                try
                {
                    // Writes index 6; the cache in logic_ERC[0] follows only on a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 6, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_ERC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 7, logged as PM_ERC_OUT.
        /// </summary>
        public override int ERC_Out
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    out_ERC[1] = out_ERC[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 7, ref out_ERC[0]);
                    if (out_ERC[1] != out_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_OUT. propVal = {2} → {3}", motInfo.ID, info.nodeID, out_ERC[1], out_ERC[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OUT)", ex));
                }
                return out_ERC[0];
            }
            set
            {
                try
                {
                    // Writes index 7 to the device before out_ERC[0] is updated.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 7, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_OUT. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        out_ERC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ERC_OUT)", ex));
                }
            }
        }
        /// <summary>
        /// Index 8, logged as PM_EZ_LOGIC.
        /// </summary>
        public override int EZ_Logic
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    logic_EZ[1] = logic_EZ[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 8, ref logic_EZ[0]);
                    if (logic_EZ[1] != logic_EZ[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EZ_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_EZ[1], logic_EZ[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(EZ_Logic)", ex));
                }
                return logic_EZ[0];
            }
            set
            {
                try
                {
                    // Writes index 8; logic_EZ[0] changes only on success.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 8, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EZ_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_EZ[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmEZ_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// Index 9, logged as the in-position enable flag.
        /// </summary>
        public override int Inposition_Enable
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    enable_INP[1] = enable_INP[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 9, ref enable_INP[0]);
                    if (enable_INP[1] != enable_INP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = INP_EN. propVal = {2} → {3}", motInfo.ID, info.nodeID, enable_INP[1], enable_INP[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(INP_Enable)", ex));
                }
                return enable_INP[0];
            }
            set
            {
                try
                {
                    // Writes index 9; enable_INP[0] follows only on a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 9, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_EN. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        enable_INP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", ex));
                }
            }
        }
        /// <summary>
        /// Index 10, logged as PM_INP_LOGIC.
        /// </summary>
        public override int Inposition_Logic
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    logic_INP[1] = logic_INP[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 10, ref logic_INP[0]);
                    if (logic_INP[1] != logic_INP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_INP[1], logic_INP[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(INP_LOGIC)", ex));
                }
                return logic_INP[0];
            }
            set
            {
                try
                {
                    // Writes index 10 and keeps logic_INP[0] in step only on success.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 10, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_INP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 11, logged as PM_LTC_LOGIC.
        /// </summary>
        public override int LTC_Logic
        {
            get
            {
                try
                {
                    int returnInt = 0;
                    logic_LTC[1] = logic_LTC[0];
                    returnInt = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 11, ref logic_LTC[0]);
                    if (logic_LTC[1] != logic_LTC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_LTC[1], logic_LTC[0]), returnInt, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(Inp_Logic)", ex));
                }
                return logic_LTC[0];
            }
            set
            {
                try
                {
                    // Writes index 11; logic_LTC[0] changes only when the call returns 0.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 11, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_LTC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(LTC_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 12, logged as PM_LTC_LTC2SRC. This getter stores its return code in errorCode.
        /// </summary>
        public override int LTC2_Source
        {
            get
            {
                try
                {
                    source_LTC2[1] = source_LTC2[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 12, ref source_LTC2[0]);
                    if (source_LTC2[1] != source_LTC2[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LTC2SRC. propVal = {2} → {3}", motInfo.ID, info.nodeID, source_LTC2[1], source_LTC2[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(cmLTC_LTC2SRC)", ex));
                }
                return source_LTC2[0];
            }
            set
            {
                try
                {
                    // Writes index 12 and caches it in source_LTC2[0] on success.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 12, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LTC2SRC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        source_LTC2[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(LTC2SRC)", ex));
                }
            }
        }
        /// <summary>
        /// Index 13, logged as PM_ORG_LOGIC.
        /// </summary>
        public override int ORG_Logic
        {
            get
            {
                try
                {
                    logic_ORG[1] = logic_ORG[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 13, ref logic_ORG[0]);
                    if (logic_ORG[1] != logic_ORG[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_ORG[1], logic_ORG[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ORG_Logic)", ex));
                }
                return logic_ORG[0];
            }
            set
            {
                try
                {
                    // Writes index 13; logic_ORG[0] follows only a successful call.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 13, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_ORG[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", ex));
                }
            }
        }
        /// <summary>
        /// Index 18, logged as PM_STA_MODE. The index values here are not consecutive, so each one
        /// must be copied exactly.
        /// </summary>
        public override int STA_Mode
        {
            get
            {
                try
                {
                    mode_STA[1] = mode_STA[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 18, ref mode_STA[0]);
                    if (mode_STA[1] != mode_STA[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_STA[1], mode_STA[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PM_STA_MODE)", ex));
                }
                return mode_STA[0];
            }
            set
            {
                try
                {
                    // Writes index 18 and caches the value in mode_STA[0] on success.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 18, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        mode_STA[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PM_STA_MODE)", ex));
                }
            }
        }
        /// <summary>
        /// Index 19, logged as PM_STA_TRG.
        /// </summary>
        public override int STA_Trigger
        {
            get
            {
                try
                {
                    trigger_STA[1] = trigger_STA[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 19, ref trigger_STA[0]);
                    if (trigger_STA[1] != trigger_STA[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_TRG. propVal = {2} → {3}", motInfo.ID, info.nodeID, trigger_STA[1], trigger_STA[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(STA_TRG)", ex));
                }
                return trigger_STA[0];
            }
            set
            {
                try
                {
                    // Writes index 19; trigger_STA[0] changes only on a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 19, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_TRG. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        trigger_STA[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(STA_TRG)", ex));
                }
            }
        }
        /// <summary>
        /// Index 20, logged as PM_STP_MODE.
        /// </summary>
        public override int STP_Mode
        {
            get
            {
                try
                {
                    mode_STP[1] = mode_STP[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 20, ref mode_STP[0]);
                    if (mode_STP[1] != mode_STP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STP_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_STP[1], mode_STP[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PM_STP_MODE)", ex));
                }
                return mode_STP[0];
            }
            set
            {
                try
                {
                    // Writes index 20 and updates mode_STP[0] only when the device accepts it.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 20, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STP_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        mode_STP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PM_STP_MODE)", ex));
                }
            }
        }
        /// <summary>
        /// Index 21, logged as PM_CLR_CNTR.
        /// </summary>
        public override int CLR_Counter
        {
            get
            {
                try
                {
                    counter_CLR[1] = counter_CLR[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 21, ref counter_CLR[0]);
                    if (counter_CLR[1] != counter_CLR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_CNTR. propVal = {2} → {3}", motInfo.ID, info.nodeID, counter_CLR[1], counter_CLR[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CLR_CNTR)", ex));
                }
                return counter_CLR[0];
            }
            set
            {
                try
                {
                    // Writes index 21; counter_CLR[0] follows only on success.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 21, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_CNTR. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        counter_CLR[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(CLR_CNTR)", ex));
                }
            }
        }
        /// <summary>
        /// Index 22, logged as PM_CLR_SIGTYPE.
        /// </summary>
        public override int CLR_SigType
        {
            get
            {
                try
                {
                    sigType_CLR[1] = sigType_CLR[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 22, ref sigType_CLR[0]);
                    if (sigType_CLR[1] != sigType_CLR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_SIGTYPE. propVal = {2} → {3}", motInfo.ID, info.nodeID, sigType_CLR[1], sigType_CLR[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CLR_SIGTYPE)", ex));
                }
                return sigType_CLR[0];
            }
            set
            {
                try
                {
                    // Writes index 22 and caches the value in sigType_CLR[0] on a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 22, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_SIGTYPE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        sigType_CLR[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(CLR_SIGTYPE)", ex));
                }
            }
        }
        /// <summary>
        /// Index 23, logged as PM_CMP_PWIDTH.
        /// </summary>
        public override int CMP_PWidth
        {
            get
            {
                try
                {
                    pWidth_CMP[1] = pWidth_CMP[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 23, ref pWidth_CMP[0]);
                    if (pWidth_CMP[1] != pWidth_CMP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_PWIDTH. propVal = {2} → {3}", motInfo.ID, info.nodeID, pWidth_CMP[1], pWidth_CMP[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CMP_PWidth)", ex));
                }
                return pWidth_CMP[0];
            }
            set
            {
                try
                {
                    // Writes index 23; pWidth_CMP[0] is updated only on success.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 23, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_PWIDTH. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        pWidth_CMP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_PWIDTH)", ex));
                }
            }
        }
        /// <summary>
        /// Index 24, logged as PM_ERC_ONTIME.
        /// </summary>
        public override int ERC_OnTime
        {
            get
            {
                try
                {
                    onTime_ERC[1] = onTime_ERC[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 24, ref onTime_ERC[0]);
                    if (onTime_ERC[1] != onTime_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_ONTIME. propVal = {2} → {3}", motInfo.ID, info.nodeID, onTime_ERC[1], onTime_ERC[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OnTime)", ex));
                }
                return onTime_ERC[0];
            }
            set
            {
                try
                {
                    // Writes index 24 and caches the value in onTime_ERC[0] if accepted.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 24, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_ONTIME. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        onTime_ERC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_ONTIME)", ex));
                }
            }
        }
        /// <summary>
        /// Index 25, logged as PM_SVON_LOGIC. This configures a setting through the property call;
        /// the servo itself is switched by IsServoOn.
        /// </summary>
        public override int SVON_Logic
        {
            get
            {
                try
                {
                    logic_SVON[1] = logic_SVON[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 25, ref logic_SVON[0]);
                    if (logic_SVON[1] != logic_SVON[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_SVON_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_SVON[1], logic_SVON[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(SVON_LOGIC)", ex));
                }
                return logic_SVON[0];
            }
            set
            {
                try
                {
                    // Writes index 25; logic_SVON[0] follows only a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 25, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_SVON_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        logic_SVON[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(SVON_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// One PmCfgGetSoftLimit call returns the enable flag and both limits, so every get of any
        /// soft-limit property refreshes slot 0 of all three caches. Each property logs only a
        /// change in its own value.
        /// </summary>
        public override int SoftLimit_Enable
        {
            get
            {
                try
                {
                    softLimit_Enable[1] = softLimit_Enable[0];

                    // The limits are refreshed into softLimit_N[0] and softLimit_P[0] without
                    // their slot 1 being shifted. A change picked up here therefore stays unlogged
                    // when SoftLimit_N or SoftLimit_P is read later.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_Enable[1] != softLimit_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2} → {3}. softLimitN = {4}, softLimitP = {5}", motInfo.ID, info.nodeID, softLimit_Enable[1], softLimit_Enable[0], softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Get", ex));
                }
                return softLimit_Enable[0];
            }
            set
            {
                try
                {
                    // Sends the new flag together with the cached limits, because the device call
                    // takes all three at once. Reading any soft-limit property first makes sure
                    // the limits sent are the device's current ones, not stale cached values.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, value, softLimit_N[0], softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, value, softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        softLimit_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// Shares the three-value call with SoftLimit_Enable and SoftLimit_P. A read here also
        /// updates their caches.
        /// </summary>
        public override double SoftLimit_N
        {
            get
            {
                try
                {
                    softLimit_N[1] = softLimit_N[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_N[1] != softLimit_N[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[1], softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Get", ex));
                }
                return softLimit_N[0];
            }
            set
            {
                try
                {
                    // Sends the cached enable flag and positive limit unchanged around the new
                    // negative limit. For example, with enable 1 and P 500 cached, setting N to
                    // -500 sends (1, -500, 500).
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, softLimit_Enable[0], value, softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, softLimit_Enable[0], value, softLimit_P[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        softLimit_N[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex));
                }
            }
        }
        /// <summary>
        /// The positive-limit counterpart of SoftLimit_N, using the same three-value call.
        /// </summary>
        public override double SoftLimit_P
        {
            get
            {
                try
                {
                    softLimit_P[1] = softLimit_P[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_P[1] != softLimit_P[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[0], softLimit_P[1], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Get", ex));
                }
                return softLimit_P[0];
            }
            set
            {
                try
                {
                    // Sends the cached enable flag and negative limit with the new positive limit,
                    // so those two should be current before the write.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, softLimit_Enable[0], softLimit_N[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        softLimit_P[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex));
                }
            }
        }
        /// <summary>
        /// The ring-counter calls take ringCounter_Target as a selector. A get refreshes the enable
        /// flag and the maximum for whichever target is selected at that moment.
        /// </summary>
        public override int RingCounter_Enable
        {
            get
            {
                try
                {
                    ringCounter_Enable[1] = ringCounter_Enable[0];
                    // ringCounter_Max[0] is refreshed here too, but its slot 1 is not shifted, so
                    // RingCounter_Max's own change check will not report what this read picked up.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max[0]);
                    if (ringCounter_Enable[1] != ringCounter_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[1], ringCounter_Enable[0], ringCounter_Max[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingEnable_Get", ex));
                }
                return ringCounter_Enable[0];
            }
            set
            {
                try
                {
                    // Sends the current target and cached maximum together with the new flag, so
                    // the maximum should have been read for the same target.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, value, ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, ringCounter_Target, value, ringCounter_Max[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        ringCounter_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// RingCounter_AbsMode and RingCounter_Direction are plain auto-properties. They hold
        /// whatever is assigned and are never sent to the device by this class.
        /// </summary>
        public override bool RingCounter_AbsMode { get; set; }
        public override int RingCounter_Direction { get; set; }
        /// <summary>
        /// The target is kept only in the ringCounter_Target field and selects which ring counter
        /// the other ring members address.
        /// </summary>
        public override int RingCounter_Target
        {
            get
            {
                // Returns the field without querying the device.
                return ringCounter_Target;
            }
            set
            {
                try
                {
                    // Sends the new target with the enable flag and maximum currently cached,
                    // which came from reads or writes made under the earlier target. The field
                    // switches only on a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, value, ringCounter_Enable[0], ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, value, ringCounter_Enable[0], ringCounter_Max[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        ringCounter_Target = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingTarget_Set", ex));
                }
            }
        }

        /// <summary>
        /// Shares PmCfgGetRingCntr with RingCounter_Enable, so a read here also updates
        /// ringCounter_Enable[0].
        /// </summary>
        public override int RingCounter_Max
        {
            get
            {
                try
                {
                    ringCounter_Max[1] = ringCounter_Max[0];

                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max[0]);
                    if (ringCounter_Max[1] != ringCounter_Max[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[0], ringCounter_Max[1], ringCounter_Max[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingMax_Get", ex));
                }
                return ringCounter_Max[0];
            }
            set
            {
                try
                {
                    // Sends the cached target and enable flag around the new maximum.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ringCounter_Enable[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        ringCounter_Max[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingMax_Set", ex));
                }
            }
        }
        /// <summary>
        /// A plain auto-property that is never sent to the device; no minimum is passed to the
        /// ring-counter calls.
        /// </summary>
        public override int RingCounter_Min { get; set; }

        /// <summary>
        /// Reads and writes the control mode with the usual two-slot change log.
        /// </summary>
        public override int Mode_Control
        {
            get
            {
                try
                {
                    mode_Control[1] = mode_Control[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetCtrlMode(motInfo.ID, info.nodeID, ID, ref mode_Control[0]);
                    if (mode_Control[1] != mode_Control[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", motInfo.ID, info.nodeID, mode_Control[1], mode_Control[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "controlMode_Get", ex));
                }
                return mode_Control[0];
            }
            set
            {
                try
                {
                    // Only a zero return stores the new mode in mode_Control[0].
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetCtrlMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        mode_Control[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "controlMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// The device stores the ratio as an int, while this property is a double. The getter
        /// widens the value through the shared tempInt, and the setter truncates.
        /// </summary>
        public override double Input_Ratio
        {
            get
            {
                try
                {
                    inoutRatio[1] = inoutRatio[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInOutRatio(motInfo.ID, info.nodeID, ID, ref tempInt);
                    // Copied out of tempInt at once, because other members reuse that field.
                    inoutRatio[0] = tempInt;

                    if (inoutRatio[1] != inoutRatio[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", motInfo.ID, info.nodeID, inoutRatio[1], inoutRatio[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "inoutRatio_Get", ex));
                }
                return inoutRatio[0];
            }
            set
            {
                try
                {
                    // Truncates toward zero on the way out but caches the double on success.
                    // Setting 2.5 sends 2 and caches 2.5 until the next get replaces it.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInOutRatio(motInfo.ID, info.nodeID, ID, (int)value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        inoutRatio[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "inoutRatio_Set", ex));
                }
            }
        }
        /// <summary>
        /// Shares PmCfgGetInMode with Input_IsReverse, so a read fills both mode_Input[0] and
        /// isReverse[0]. Only a change in the mode is logged here.
        /// </summary>
        public override int Input_Mode
        {
            get
            {
                try
                {
                    mode_Input[1] = mode_Input[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInMode(motInfo.ID, info.nodeID, ID, ref mode_Input[0], ref isReverse[0]);
                    if (mode_Input[1] != mode_Input[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", motInfo.ID, info.nodeID, mode_Input[1], mode_Input[0], isReverse[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "inMode_Get", ex));
                }
                return mode_Input[0];
            }
            set
            {
                try
                {
                    // Sends the cached reverse flag alongside the new mode, because the call sets
                    // both. Reading Input_IsReverse or Input_Mode first keeps the flag current.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInMode(motInfo.ID, info.nodeID, ID, value, isReverse[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", motInfo.ID, info.nodeID, value, isReverse[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        mode_Input[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "inMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// The other half of the PmCfgGetInMode and PmCfgSetInMode pair; its log reports a change
        /// in the reverse flag only.
        /// </summary>
        public override int Input_IsReverse
        {
            get
            {
                try
                {
                    isReverse[1] = isReverse[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInMode(motInfo.ID, info.nodeID, ID, ref mode_Input[0], ref isReverse[0]);
                    if (isReverse[1] != isReverse[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse[0] = {3} → {4}", motInfo.ID, info.nodeID, mode_Input[0], isReverse[1], isReverse[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "isReverse_Get", ex));
                }
                return isReverse[0];
            }
            set
            {
                try
                {
                    // Sends the cached mode with the new reverse flag.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInMode(motInfo.ID, info.nodeID, ID, mode_Input[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse[0] = {3}", motInfo.ID, info.nodeID, mode_Input[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        isReverse[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "isReverse_Set", ex));
                }
            }
        }
        /// <summary>
        /// Reads and writes the output mode with its own call pair and cache.
        /// </summary>
        public override int Output_Mode
        {
            get
            {
                try
                {
                    mode_Output[1] = mode_Output[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetOutMode(motInfo.ID, info.nodeID, ID, ref mode_Output[0]);
                    if (mode_Output[1] != mode_Output[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", motInfo.ID, info.nodeID, mode_Output[1], mode_Output[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "outMode_Get", ex));
                }
                return mode_Output[0];
            }
            set
            {
                try
                {
                    // mode_Output[0] changes only on a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetOutMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        mode_Output[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "outMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// Input_IsSpeedCheck and Input_SpeedCheckInterval are hidden auto-properties. They keep
        /// assigned values in memory only and are never sent to the device.
        /// </summary>
        [BrowsableAttribute(false)]
        public override int Input_IsSpeedCheck { get; set; }
        [BrowsableAttribute(false)]
        public override int Input_SpeedCheckInterval { get; set; }

        /// <summary>
        /// PmHomeGetConfig returns five values in one call: mode, direction, the EZ count, the
        /// escape distance through tempInt, and the offset. Every home getter refreshes the shared
        /// caches, and every home setter resends all five, so the four values it does not change
        /// should be read first.
        /// </summary>
        public override int Home_Mode
        {
            get
            {
                try
                {
                    home_Mode[1] = home_Mode[0];
                    // The escape distance lands only in tempInt here and is not copied into
                    // home_EscapeDistance[0]. The mode, direction and EZ-count getters leave that
                    // cache as it was.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_Mode[1] != home_Mode[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[1], home_Mode[0], home_Direction[0], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Get", ex));
                }
                return home_Mode[0];
            }
            set
            {
                try
                {
                    // The cached escape distance is truncated to int for the call, for example
                    // 12.8 becomes 12.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, value, home_Direction[0], home_EzCount[0], (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, value, home_Direction[0], home_EzCount[0], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        home_Mode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// Uses the same five-value call as Home_Mode; only a change in direction is logged.
        /// </summary>
        public override int Home_Direction
        {
            get
            {
                try
                {
                    home_Direction[1] = home_Direction[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_Direction[1] != home_Direction[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[1], home_Direction[0], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeDirection_Get", ex));
                }
                return home_Direction[0];
            }
            set
            {
                try
                {
                    // Resends mode, EZ count, escape distance and offset from cache with the new
                    // direction.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], value, home_EzCount[0], (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], value, home_EzCount[0], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        home_Direction[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeDirection_Set", ex));
                }
            }
        }
        /// <summary>
        /// Uses the same five-value call; only a change in the EZ count is logged.
        /// </summary>
        public override int Home_EzCount
        {
            get
            {
                try
                {
                    home_EzCount[1] = home_EzCount[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_EzCount[1] != home_EzCount[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[1], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Get", ex));
                }
                return home_EzCount[0];
            }
            set
            {
                try
                {
                    // Resends the other four cached home values around the new EZ count.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], value, (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], value, home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        home_EzCount[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Set", ex));
                }
            }
        }
        /// <summary>
        /// The escape distance crosses the driver as an int, so after a successful read the cached
        /// double is a whole number.
        /// </summary>
        public override double Home_EscapeDistance
        {
            get
            {
                try
                {
                    home_EscapeDistance[1] = home_EscapeDistance[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    // Copied out of tempInt before the comparison so the change check sees the
                    // fresh value.
                    home_EscapeDistance[0] = tempInt;
                    if (home_EscapeDistance[1] != home_EscapeDistance[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5} → {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[1], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEscapeDistance_Get", ex));
                }
                return home_EscapeDistance[0];
            }
            set
            {
                try
                {
                    // Sends value truncated to int but caches the double on success, so 3.7 is
                    // sent as 3 and cached as 3.7 until the next read.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], home_EzCount[0], (int)value, home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], value, home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        home_EscapeDistance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEscapeDistance_Set", ex));
                }
            }
        }
        /// <summary>
        /// Uses the same five-value call; only a change in the offset is logged.
        /// </summary>
        public override double Home_Offset
        {
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    // Also refreshes home_EscapeDistance[0] without shifting its slot 1. A later
                    // Home_EscapeDistance get then compares against this refreshed value, so it
                    // will not log the change picked up here.
                    home_EscapeDistance[0] = tempInt;
                    if (home_Offset[1] != home_Offset[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6} → {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[0], home_Offset[1], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Get", ex));
                }
                return home_Offset[0];
            }
            set
            {
                try
                {
                    // Resends the cached mode, direction, EZ count and truncated escape distance
                    // with the new offset.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], home_EzCount[0], (int)home_EscapeDistance[0], value);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        home_Offset[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Set", ex));
                }
            }
        }
        /// <summary>
        /// Uses its own PmHomeGetPosClrMode and PmHomeSetPosClrMode pair, independent of the
        /// five-value home config.
        /// </summary>
        public override int Home_PosClrMode
        {
            get
            {
                try
                {
                    home_PosClrMode[1] = home_PosClrMode[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetPosClrMode(motInfo.ID, info.nodeID, ID, ref home_PosClrMode[0]);
                    if (home_PosClrMode[1] != home_PosClrMode[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2} → {3}", motInfo.ID, info.nodeID, home_PosClrMode[1], home_PosClrMode[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homePosClrMode_Get", ex));
                }
                return home_PosClrMode[0];
            }
            set
            {
                try
                {
                    // home_PosClrMode[0] changes only when the device accepts the value.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetPosClrMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmHomeSetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        home_PosClrMode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homePosClrMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// Polls the same PmSxIsDone call that SxIsBusy uses, but stores the raw flag in homeIsBusy
        /// and inverts it in place.
        /// </summary>
        public override int HomeIsBusy
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmSxIsDone(motInfo.ID, info.nodeID, ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", motInfo.ID, info.nodeID, homeIsBusy), errorCode, LogLevel.ALL));
                    // A reported 1 becomes 0 and a reported 0 becomes 1. Any other value, for
                    // example 2, also becomes 0.
                    homeIsBusy = homeIsBusy == 0 ? 1 : 0; //Done이면 0반환. Busy로 반환하기위해.
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex));
                }
                return homeIsBusy;
            }
        }
        /// <summary>
        /// Reads and writes the home-success flag with no change check. Reads are logged at ALL
        /// level and writes at CMD level.
        /// </summary>
        public override int HomeSuccess
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetSuccess(motInfo.ID, info.nodeID, ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", motInfo.ID, info.nodeID, homeSuccess), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Get", ex));
                }
                return homeSuccess;
            }
            set
            {
                try
                {
                    // Lets a caller set the flag directly on the device; homeSuccess is updated
                    // only on a zero return.
                    errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetSuccess(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                        homeSuccess = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Set", ex));
                }
            }
        }

        /// <summary>
        /// Reads the home speed pattern into slot init of axisHomeSpeedMode, axisHomeWorkSpeed,
        /// axisHomeAccSpeed and axisHomeDecSpeed. The space slot of axisHomeWorkSpeed receives the
        /// speed the log labels reverseSpeed. The app copies are not touched.
        /// </summary>
        public override void GetHomeSpeed()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetSpeedPattern(motInfo.ID, info.nodeID, ID, ref axisHomeSpeedMode[(int)speedFactor.init], ref axisHomeWorkSpeed[(int)speedFactor.init], ref axisHomeAccSpeed[(int)speedFactor.init], ref axisHomeDecSpeed[(int)speedFactor.init], ref axisHomeWorkSpeed[(int)speedFactor.space]);
                Log.Add(new LogInfo(axisName, "PmHomeGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", motInfo.ID, info.nodeID, axisHomeSpeedMode[(int)speedFactor.init], axisHomeWorkSpeed[(int)speedFactor.init], axisHomeAccSpeed[(int)speedFactor.init], axisHomeDecSpeed[(int)speedFactor.init], axisHomeWorkSpeed[(int)speedFactor.space]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex));
            }
        }
        /// <summary>
        /// Raises isHomeSpeedChanging around the write so other code reading that flag can tell an
        /// update is in progress. It is lowered again after the try/catch.
        /// </summary>
        public override void SetHomeSpeed()
        {
            try
            {
                isHomeSpeedChanging = true;
                // Sends the same slots GetHomeSpeed fills, in the same order, so a read followed
                // by a set writes back what was read.
                errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetSpeedPattern(motInfo.ID, info.nodeID, ID, axisHomeSpeedMode[(int)speedFactor.init], axisHomeWorkSpeed[(int)speedFactor.init], axisHomeAccSpeed[(int)speedFactor.init], axisHomeDecSpeed[(int)speedFactor.init], axisHomeWorkSpeed[(int)speedFactor.space]);
                Log.Add(new LogInfo(axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", motInfo.ID, info.nodeID, axisHomeSpeedMode[(int)speedFactor.init], axisHomeWorkSpeed[(int)speedFactor.init], axisHomeAccSpeed[(int)speedFactor.init], axisHomeDecSpeed[(int)speedFactor.init], axisHomeWorkSpeed[(int)speedFactor.space]), errorCode, LogLevel.CMD));

                // Unlike SetSpeedPattern, the app copies are updated only when the device accepts
                // the pattern.
                if (errorCode == 0)
                {
                    // Copies slots 0 to 2 of each of the four arrays, so each needs at least three
                    // elements. A shorter array throws, and the catch logs it.
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }

                // Notifies Axes whether or not the write succeeded.
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex));
            }
            // Placed after the try/catch so it runs after both normal completion and a caught
            // exception, leaving the flag false either way.
            isHomeSpeedChanging = false;
        }

        [BrowsableAttribute(false)]
        public override void HomeMove(int direction, int isBlocking)
        {
        }
        /// <summary>
        /// Starts homing with the home configuration and speed already stored on the device. The
        /// direction argument is not passed to PmHomeMoveStart.
        /// </summary>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.PmHomeMoveStart(motInfo.ID, info.nodeID, ID);
                Log.Add(new LogInfo(axisName, "PmHomeMoveStart", string.Format("deviceID = {0}. info.nodeID = {1}", motInfo.ID, info.nodeID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", ex));
            }
        }

        /// <summary>
        /// MasterSlave_Enable, MasterSlave_MasterAxisID and MasterSlave_IsInverse are hidden
        /// auto-properties held only in memory; this class sends none of them to the device.
        /// </summary>
        [BrowsableAttribute(false)]
        public override int MasterSlave_Enable { get; set; }
        [BrowsableAttribute(false)]
        public override int MasterSlave_MasterAxisID { get; set; }
        [BrowsableAttribute(false)]
        public override int MasterSlave_IsInverse { get; set; }

        /// <summary>
        /// A hidden auto-property kept in memory only.
        /// </summary>
        [BrowsableAttribute(false)]
        public override double RdpOffset { get; set; }

        /// <summary>
        /// Relative move by distance, with isBlocking passed through to the driver. It returns true
        /// only for a zero return code, and an exception from the call is not caught.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxMove(motInfo.ID, NodeID, ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "PmSxMove", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}. isBlocking : {4}", motInfo.ID, NodeID, ID, distance, isBlocking), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }
        /// <summary>
        /// Non-blocking form of SxMove; the result only reports whether the start command was
        /// accepted.
        /// </summary>
        public override bool SxMoveStart(double distance)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveStart(motInfo.ID, NodeID, ID, distance);
            Log.Add(new LogInfo(axisName, "PmSxMoveStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}", motInfo.ID, NodeID, ID, distance), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }
        /// <summary>
        /// Absolute move to position with isBlocking passed through, returning true on a zero
        /// return code.
        /// </summary>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveTo(motInfo.ID, NodeID, ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "PmSxMoveTo", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}", motInfo.ID, NodeID, ID, position), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }
        /// <summary>
        /// Non-blocking absolute move; completion has to be polled, for example with SxIsBusy.
        /// </summary>
        public override bool SxMoveToStart(double position)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveToStart(motInfo.ID, NodeID, ID, position);
            Log.Add(new LogInfo(axisName, "PmSxMoveToStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. position : {3}", motInfo.ID, NodeID, ID, position), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }
        /// <summary>
        /// Starts continuous motion in the given direction. The motion continues until SxStop or
        /// SxStopEmg is called.
        /// </summary>
        public override bool SxVMoveStart(int direction)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxVMoveStart(motInfo.ID, NodeID, ID, direction);
            Log.Add(new LogInfo(axisName, "PmSxVMoveStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. direction : {3}", motInfo.ID, NodeID, ID, direction), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Stops the axis, with isWaitComplete passed to the driver. It returns true on a zero
        /// return code.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxStop(motInfo.ID, NodeID, ID, isWaitComplete);
            Log.Add(new LogInfo(axisName, "PmSxStop", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isWaitComplete : {3}", motInfo.ID, NodeID, ID, isWaitComplete), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }
        /// <summary>
        /// Emergency-stop command; like the other motion methods it has no try/catch, so an
        /// exception reaches the caller.
        /// </summary>
        public override bool SxStopEmg()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxStopEmg(motInfo.ID, NodeID, ID);
            Log.Add(new LogInfo(axisName, "PmSxStopEmg", string.Format("deviceID : {0}. nodeID : {1}, axisID : {2}", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Reports busy when the device's isDone flag is 0. errorCode is logged but not checked, so
        /// the result rests on whatever isDone holds after the call.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmSxIsDone(motInfo.ID, NodeID, ID, ref isDone);
            Log.Add(new LogInfo(axisName, "PmSxIsDone", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isDone : {3}", motInfo.ID, NodeID, ID, isDone), errorCode, LogLevel.ALL));
            return isDone == 0;
        }
        /// <summary>
        /// Sends an override-speed command with no speed argument, so the device uses whatever
        /// speed settings it already holds. It returns true on a zero return code.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.PmOverrideSpeedSet(motInfo.ID, NodeID, ID);
            Log.Add(new LogInfo(axisName, "PmOverrideSpeedSet", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }
        /// <summary>
        /// Has no try/catch, so an exception from either call reaches the caller. The release call
        /// runs whatever the first call returned.
        /// </summary>
        public override void ResetAlarm()
        {
            // The alarm reset is driven as a pulse: assert 1, hold, then release with 0. The
            // return code of each native call goes to errorCode, which its log entry shows.
            errorCode = WelredexMLink2.SafeNativeMethods.PmGnAlarmReset(motInfo.ID, NodeID, ID, 1); //true
            Log.Add(new LogInfo(axisName, "PmGnAlarmReset", string.Format("deviceID : {0}, nodeID : {1}, axisID : {2} value : 1", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            // Blocks the calling thread for 100 ms between assert and release. Calling this from a
            // UI thread freezes it for that time.
            Thread.Sleep(100);
            errorCode = WelredexMLink2.SafeNativeMethods.PmGnAlarmReset(motInfo.ID, NodeID, ID, 0); //false
            Log.Add(new LogInfo(axisName, "PmGnAlarmReset", string.Format("deviceID : {0}, nodeID : {1}, axisID : {2} value : 0", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
        }
    }
}

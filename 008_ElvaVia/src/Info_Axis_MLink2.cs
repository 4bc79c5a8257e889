/*
 * Wraps one motion axis as a set of properties and commands that each forward to a
 * WelredexMLink2.SafeNativeMethods call, passing the device id motInfo.ID and the axis ID, then
 * record the call, its arguments and its return code through Log.Add. Configuration values are
 * cached in two-slot arrays inherited from the base class: slot 0 holds the current value and slot
 * 1 the value from before the latest read. Getters log only when the two slots differ, and setters
 * update slot 0 only when the device returns ERR_SUCCESS, so the cache follows the last value the
 * device accepted or reported. Most members catch exceptions, log them and return the cached
 * value. The errorCode field is shared and overwritten by most native calls, so it only reflects
 * the latest call that assigned it.
 */
using System;
using System.Windows;

using System.ComponentModel;



namespace ElvaVia
{
    /// <summary>
    /// Each instance serves a single axis. All native calls receive motInfo.ID as the device and
    /// the inherited ID as the axis. Cached fields such as axisSpeed, unitDistance, logic_NEL or
    /// softLimit_N are not declared here, so their sizes and starting values come from the base
    /// class.
    /// </summary>
    public class Info_Axis_MLink2 : Info_Axis_NemoBase, iNodeInfo
    {
        /// <summary>
        /// Only passes both arguments to the base constructor. No native call is made, so each
        /// cache holds its base-class starting value until the matching getter is read for the
        /// first time.
        /// </summary>
        public Info_Axis_MLink2(Info_Mot motInfo, AInfo info)
            : base(motInfo, info)
        {
        }

        /// <summary>
        /// Overridden with an empty body, so this axis type adds no setup of its own.
        /// </summary>
        protected override void Init()
        { }

        #region Method
        /// <summary>
        /// Reads the speed mode and five speed values of the axis by reference into axisSpeedMode
        /// and axisSpeed[0] through axisSpeed[4]. The log names the slots work speed, acceleration,
        /// deceleration, initial speed and end speed. SetSpeedPattern sends the same slots back in
        /// the same order, so a get-edit-set round trip keeps the layout intact.
        /// </summary>
        public override void GetSpeedPattern()
        {
            try
            {
                // The values are written straight into the shared fields, so a previous pattern is
                // replaced even when the returned code is not ERR_SUCCESS. If axisSpeed has fewer
                // than five entries, the indexing throws before the call, and the catch below logs
                // the exception.
                errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSpeedPattern(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                // LogLevel.ALL is the level used here for plain reads. Commands use CMD, and
                // detected configuration changes use SETUPCHANGE.
                Log.Add(new LogInfo(axisName,
                                    "CfgGetSpeedPattern",
                                    string.Format("deviceID : {0}. axisID : {1}. speedMode : {2}. workSpeed : {3}. accel : {4}. decel : {5}. initSpeed : {6}. endSpeed : {7}",
                                                 motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode,
                                                  LogLevel.ALL));
            }
            catch (Exception ex)
            {
                // The exception is only logged. errorCode keeps the value of the last call that
                // completed, so callers cannot tell from it that this read failed.
                Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex));
            }
        }

        /// <summary>
        /// Sends whatever is currently stored in axisSpeedMode and axisSpeed[0..4], so the caller
        /// fills those fields first, for example by calling GetSpeedPattern and then changing one
        /// slot. Unlike SetSpeedPattern_T, this method neither copies the values into the app
        /// arrays nor notifies Axes.
        /// </summary>
        public override void SetSpeedPattern()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                Log.Add(new LogInfo(axisName,
                                    "CfgSetSpeedPattern",
                                    string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}",
                                                motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode,
                                                LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }

        /// <summary>
        /// Uses the same slot layout as GetSpeedPattern, but the log names slots 1 and 2 accelTime
        /// and decelTime. It overwrites the same axisSpeed fields, so reading one kind of pattern
        /// replaces values left there by the other.
        /// </summary>
        public override void GetSpeedPattern_T()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSpeedPattern_T(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                Log.Add(new LogInfo(axisName,
                                    "CfgGetSpeedPattern_T",
                                    string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                                                motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode,
                                                LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex));
            }
        }

        /// <summary>
        /// Writes the time-based pattern from axisSpeedMode and axisSpeed[0..4]. It then mirrors
        /// the values into appSpeedMode and appSpeed and notifies Axes, so the rest of the program
        /// sees the new pattern.
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern_T(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                Log.Add(new LogInfo(axisName,
                                    "CfgSetSpeedPattern_T",
                                    string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                                                motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode,
                                                LogLevel.CMD));

                // The copy into the app fields is not gated on errorCode. It runs whenever the
                // native call returned without throwing, including when the device reported an
                // error.
                appSpeedMode = axisSpeedMode;
                // Six entries are copied although only five are sent, so both axisSpeed and
                // appSpeed need a length of at least six. With a shorter array the loop throws,
                // the catch logs it, and AxisSpeedChange is not called.
                for (int i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i];

                // Called after the copy, so the app-side speed fields already hold the new values
                // when the notification runs.
                Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex));
            }
        }

        /// <summary>
        /// Neither accessor has a try/catch. An exception from the native call therefore reaches
        /// the caller instead of being logged, unlike most members in this class.
        /// </summary>
        public override bool IsServoOn
        {
            get
            {
                // The current state moves into slot 1 before the read, so the comparison below
                // detects an edge. Example: slot 0 was false and the device now writes 1, so slot
                // 0 becomes true and a False → True entry is logged. Polling an unchanged state
                // writes nothing.
                servoOnState[1] = servoOnState[0];
                errorCode = WelredexMLink2.SafeNativeMethods.GnGetServoOn(motInfo.ID, ID, ref tempServoOn);
                 // Only the value 1 counts as on; 0 or any other value reads as off. tempServoOn
                 // is not reset before the call, so it holds the previous read unless the native
                 // call writes it.
                 servoOnState[0] = tempServoOn == 1;
                 if (servoOnState[0] != servoOnState[1])
                     Log.Add(new LogInfo(axisName,
                                         "GnGetServoOn",
                                     string.Format("deviceID : {0}. axisID : {1}. isOn : {2} → {3}", motInfo.ID, ID, servoOnState[1] , servoOnState[0]), errorCode,
                                      LogLevel.SETUPCHANGE));

                // Returns the cached state even if errorCode reports a failed read. In that case
                // the result depends on what tempServoOn held.
                return servoOnState[0];
            }
            set
            {
                // A bool is sent to the device as 1 for true and 0 for false.
                errorCode = WelredexMLink2.SafeNativeMethods.GnSetServoOn(motInfo.ID, ID, value ? 1 : 0);
                Log.Add(new LogInfo(axisName,
                                   "GnSetServoOn",
                                    string.Format("deviceID : {0}. axisID : {1}. isOn : {2}", motInfo.ID, ID, value),
                                                errorCode, LogLevel.CMD));

                // The cache and the previous-state slot move only when the device accepts the
                // command. After a rejected command, the cache still shows the old state until the
                // next read.
                if (errorCode == MotionData.ERR_SUCCESS)
                {
                    servoOnState[1] = servoOnState[0];
                    servoOnState[0] = value;
                }
            }
        }

        /// <summary>
        /// Reads the axis I/O status word into mioState and logs it on every poll. The return code
        /// goes into a local and the log, not into errorCode, so a failed read is only visible in
        /// the log. mioState is returned as it stands after the call.
        /// </summary>
        public override int MioState
        {
            get
            {
                try
                {
                    int result = 0;
                    result = WelredexMLink2.SafeNativeMethods.StReadMioStatuses(motInfo.ID, ID, ref mioState);
                    Log.Add(new LogInfo(axisName,
                                    "StReadMioStatuses",
                                    string.Format("deviceID = {0}. mioState = {1}", motInfo.ID, mioState), result,
                                     LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                return mioState;
            }
        }

        /// <summary>
        /// Reads the motion state into slot 1 of motorState. This getter never touches slot 0, and
        /// it keeps no previous value for change detection.
        /// </summary>
        public override int MotorState
        {
            get
            {
                try
                {
                    // The result is written into the cached field by reference, so the returned
                    // value is always the latest thing the device or the error path below stored
                    // there.
                    errorCode = WelredexMLink2.SafeNativeMethods.StSxReadMotionState(motInfo.ID, ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName,
                                        "StSxReadMotionState",
                                        string.Format("deviceID = {0}. motorState = {1}", motInfo.ID, motorState[1]), errorCode,
                                         LogLevel.ALL));

                    // On failure the error code itself replaces the state and is returned. For
                    // example, if the call returns a nonzero code, the caller gets that code
                    // instead of a motion state. Any code that decodes the state must allow for
                    // values equal to error codes.
                    if (errorCode != MotionData.ERR_SUCCESS)
                        motorState[1] = errorCode;

                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }

                return motorState[1];
            }
        }
        #endregion

        #region Config

        #region UnitDistance

        /// <summary>
        /// Unit-distance scale of the axis. The getter refreshes slot 0 from the device and logs a
        /// SETUPCHANGE entry only when the value differs from the one read before. The setter
        /// changes slot 0 only after the device accepts the new value.
        /// </summary>
        public override double UnitDistance
        {
            get
            {
                try
                {
                    // The read result stays in this local and goes only to the log, so errorCode
                    // is not updated by this getter.
                    int result = MotionData.ERR_SUCCESS;

                    // Example of the copy-before-read step: slot 0 held 0.5 and the device returns
                    // 1.0, so the log reads 0.5 → 1.0. If the values are equal, no entry is
                    // written, which keeps repeated polling quiet.
                    unitDistance[1] = unitDistance[0];
                    result = WelredexMLink2.SafeNativeMethods.CfgGetUnitDist(motInfo.ID, ID, ref unitDistance[0]);
                    if (unitDistance[1] != unitDistance[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetUnitDist",
                                        string.Format("deviceID = {0}. unitDistance = {1} → {2}", motInfo.ID, unitDistance[1], unitDistance[0]), result, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex));
                }

                // If the read throws, slot 0 still holds the previous value, so the caller gets
                // the last known scale.
                return unitDistance[0];
            }
            set
            {
                try
                {
                    // The value is sent as given; this code does no range check. A value the
                    // device rejects leaves the cache unchanged.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetUnitDist(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetUnitDist",
                                        string.Format("deviceID = {0}. unitDistance = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // Slot 1 is not touched here. The next get copies the set value into slot 1
                    // and logs only if the device then reports something different.
                    if (errorCode == MotionData.ERR_SUCCESS)
                        unitDistance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex));
                }
            }
        }
        #endregion

        #region UnitSpeed
        /// <summary>
        /// Unit-speed scale, cached and logged in the same two-slot pattern as UnitDistance. The
        /// one difference is that the read result is stored in errorCode instead of a local.
        /// </summary>
        public override double UnitSpeed
        {
            get
            {
                try
                {
                    // Shifting before the read is what makes the change check below work. Without
                    // it, slot 1 would keep an old value and every poll would log.
                    unitSpeed[1] = unitSpeed[0];

                    errorCode = WelredexMLink2.SafeNativeMethods.CfgGetUnitSpeed(motInfo.ID, ID, ref unitSpeed[0]);
                    if (unitSpeed[1] != unitSpeed[0])
                        Log.Add(new LogInfo(axisName,
                                            "CfgGetUnitSpeed",
                                        string.Format("deviceID = {0}. unitSpeed = {1} → {2}", motInfo.ID, unitSpeed[1], unitSpeed[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Get", ex));
                }

                return unitSpeed[0];
            }
            set
            {
                try
                {
                    // The cache follows only a successful write, so after a rejected value
                    // UnitSpeed keeps returning the device's current scale.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetUnitSpeed(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetUnitSpeed",
                                        string.Format("deviceID = {0}. unitSpeed = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        unitSpeed[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex));
                }
            }
        }
        #endregion
        #endregion

        #region Monitoring

        #region Position
		#region CommandPosition
        /// <summary>
        /// StGetPosition and StSetPosition are called with source 0 for the command position, and
        /// FeedbackPosition uses source 1 on the same calls. Reads log at ALL on every poll, unlike
        /// the configuration getters, which log only changes.
        /// </summary>
        public override double CommandPosition
        {
            get
            {
                try
                {
                    // The native call writes commandPosition directly, so the cached field changes
                    // even when the call reports an error.
                    errorCode = WelredexMLink2.SafeNativeMethods.StGetPosition(motInfo.ID, ID, 0, ref commandPosition);
                    Log.Add(new LogInfo(axisName,
                                        "StGetPosition",
                                        string.Format("deviceID = {0}. source : 0. commandPosition = {1}", motInfo.ID, commandPosition), errorCode, LogLevel.ALL));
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
                    // Writes the command position of the axis through source 0. The value is sent
                    // as given.
                    errorCode = WelredexMLink2.SafeNativeMethods.StSetPosition(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName,
                                        "StSetPosition",
                                        string.Format("deviceID = {0}. source : 0. commandPosition = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // The cached position follows the device only after ERR_SUCCESS. A rejected
                    // write leaves the last read value.
                    if (errorCode == MotionData.ERR_SUCCESS) commandPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Set", ex));
                }
            }
        }
        #endregion

        #region FeedbackPosition

		 /// <summary>
		 /// Source 1 of the position calls. The setter writes the feedback position into the device
		 /// through StSetPosition with source 1.
		 /// </summary>
		 public override double FeedbackPosition
        {
            get
            {
                try
                {
                    // Each read overwrites feedbackPosition, so a value taken from the cache
                    // between reads is the one from the last poll.
                    errorCode = WelredexMLink2.SafeNativeMethods.StGetPosition(motInfo.ID, ID, 1, ref feedbackPosition);
                        Log.Add(new LogInfo(axisName,
                                            "StGetPosition",
                                            string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", motInfo.ID, feedbackPosition), errorCode,
                                             LogLevel.ALL));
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
                    errorCode = WelredexMLink2.SafeNativeMethods.StSetPosition(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName,
                                        "StGetPosition",
                                        string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // As with the command position, the cache changes only after the device
                    // accepts the write.
                    if (errorCode == MotionData.ERR_SUCCESS) feedbackPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Set", ex));
                }
            }
        }
        #endregion
		#endregion

        #region Count
        #region CmdPulse
        /// <summary>
        /// Integer pulse-count counterpart of CommandPosition, using StGetCount and StSetCount with
        /// source 0. The value is cached in commandCount, and a failed set leaves the cache
        /// unchanged.
        /// </summary>
        public override int CommandCount
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.StGetCount(motInfo.ID, ID, 0, ref commandCount);
                    Log.Add(new LogInfo(axisName,
                                        "StGetCount",
                                        string.Format("deviceID = {0}. source : 0. commandCount = {1}", motInfo.ID, commandCount), errorCode, LogLevel.ALL));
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
                    // The count is written as an int without conversion, so it is not scaled the
                    // way the positions may be.
                    errorCode = WelredexMLink2.SafeNativeMethods.StSetCount(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName,
                                        "StSetCount",
                                        string.Format("deviceID = {0}. source : 0. commandCount = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS) commandCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Set", ex));
                }
            }
        }
        #endregion

        #region EncPulse

            /// <summary>
            /// Pulse count for source 1, read and written through the same StGetCount and
            /// StSetCount calls as CommandCount. Each read is logged at ALL, and a write updates
            /// the cache only on ERR_SUCCESS.
            /// </summary>
            public override int FeedbackCount
            {
                get
                {
                    try
                    {
                        errorCode = WelredexMLink2.SafeNativeMethods.StGetCount(motInfo.ID, ID, 1, ref feedbackCount);
                            Log.Add(new LogInfo(axisName,
                                                "cemStCount_Get",
                                                string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", motInfo.ID, feedbackCount), errorCode,
                                                 LogLevel.ALL));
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
                        errorCode = WelredexMLink2.SafeNativeMethods.StSetCount(motInfo.ID, ID, 1, value);
                        Log.Add(new LogInfo(axisName,
                                            "cemStCount_Set",
                                            string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", motInfo.ID, value), errorCode,
                                             LogLevel.CMD));

                        if (errorCode == MotionData.ERR_SUCCESS) feedbackCount = value;
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex));
                    }
                }
            }
        #endregion
        #endregion

        #region Velocity.(수정불가)

        #region CommandSpeed
        /// <summary>
        /// Read-only speed for source 0 of StGetSpeed. The value is logged on every read and cached
        /// in commandSpeed. No setter exists, so speeds are changed through the speed-pattern
        /// methods or Velocity instead.
        /// </summary>
        public override double CommandSpeed
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 0, ref commandSpeed);
                    Log.Add(new LogInfo(axisName,
                                        "StGetSpeed",
                                        string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", motInfo.ID, commandSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex));
                }
                return commandSpeed;
            }
        }
        #endregion

        #region FeedbackSpeed

        /// <summary>
        /// Read-only speed for source 1 of StGetSpeed. On exception the caller receives the last
        /// stored feedbackSpeed.
        /// </summary>
        public override double FeedbackSpeed
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 1, ref feedbackSpeed);
                        Log.Add(new LogInfo(axisName,
                                            "StGetSpeed",
                                            string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", motInfo.ID, feedbackSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex));
                }
                return feedbackSpeed;
            }
        }
        #endregion
        #endregion

        #endregion

        #region IO

        #region Logic

        #region Negative

        /// <summary>
        /// Property id 1 of CfgGetMioProperty and CfgSetMioProperty carries the negative end-limit
        /// logic. Judging by the log texts, EL_P_Logic uses id 0, ORG_Logic 2, EL_StopMode 3 and
        /// Inposition_Enable 4. All five follow the same two-slot read and gated write.
        /// </summary>
        public override int EL_N_Logic
        {
            get
            {
                try
                {
                    // The read result stays local and goes only to the log, so errorCode is not
                    // updated by these MIO property getters.
                    int result = 0;

                    // The previous value moves to slot 1 so that a change is logged once, for
                    // example 0 → 1, and not on every later poll.
                    logic_NEL[1] = logic_NEL[0];
                    result = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 1, ref logic_NEL[0]);
                    if (logic_NEL[1] != logic_NEL[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetMioProperty",
                                        string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1} → {2}",
                                        motInfo.ID, logic_NEL[1] , logic_NEL[0]), result, LogLevel.SETUPCHANGE));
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
                    // Only property 1 is written to the device. The positive-limit property is not
                    // sent here.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetMioProperty",
                                        string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                    {
                        // After a successful write, the positive-limit cache is set to the same
                        // value, so both limit logics are cached as equal. Because only property 1
                        // reached the device, the next EL_P_Logic get reads the device's own value
                        // for property 0. If that differs, the getter logs it and overwrites the
                        // mirrored cache.
                        logic_NEL[0] = value;
                        logic_PEL[0] = logic_NEL[0];
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(NEL_LOGIC)", ex));
                }
            }
        }
        #endregion

        #region Positive
        /// <summary>
        /// Positive end-limit logic, property id 0, cached in logic_PEL with the same read,
        /// log-on-change and gated write as the negative limit.
        /// </summary>
        public override int EL_P_Logic
        {
            get
            {
                try
                {
                    int result = 0;

                    logic_PEL[1] = logic_PEL[0];
                    result = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 0, ref logic_PEL[0]);
                    if (logic_PEL[1] != logic_PEL[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetMioProperty",
                                            string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1} → {2}", motInfo.ID, logic_PEL[1], logic_PEL[0] ), result, LogLevel.SETUPCHANGE));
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
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetMioProperty",
                                        string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // On success the negative-limit cache is mirrored from this value, the
                    // counterpart of the mirroring in EL_N_Logic. The device receives only
                    // property 0.
                    if (errorCode == MotionData.ERR_SUCCESS)
                    {
                        logic_PEL[0] = value;
                        logic_NEL[0] = logic_PEL[0];
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PEL_LOGIC)", ex));
                }
            }
        }
        #endregion

        #region ORG_Logic
        /// <summary>
        /// Origin-sensor logic, property id 2. Unlike the two limit logics, a successful write
        /// updates only logic_ORG and mirrors nothing.
        /// </summary>
        public override int ORG_Logic
        {
            get
            {
                try
                {
                    int result = 0;

                    logic_ORG[1] = logic_ORG[0];
                    // The value is read into slot 0 by reference, so the returned logic is the
                    // device's current setting even when no change is logged.
                    result = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 2, ref logic_ORG[0]);
                    if (logic_ORG[1] != logic_ORG[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetMioProperty",
                                            string.Format("deviceID = {0}. propID = ORG_LOGIC. propVal = {1} → {2}",motInfo.ID,  logic_ORG[1],  logic_ORG[0] ), result, LogLevel.SETUPCHANGE));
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
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 2, value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetMioProperty",
                                        string.Format("deviceID = {0}. propID = ORG_LOGIC. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        logic_ORG[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", ex));
                }
            }
        }
        #endregion

        #endregion


        #region StopMode

        /// <summary>
        /// End-limit stop mode, property id 3, cached in mode_EL with the same two-slot change
        /// logging as the logic properties.
        /// </summary>
        public override int EL_StopMode
        {
            get
            {
                try
                {
                    int result = 0;

                    mode_EL[1] = mode_EL[0];
                    result = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 3, ref mode_EL[0]);
                    if (mode_EL[1] != mode_EL[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetMioProperty",
                                        string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1} → {2}", motInfo.ID, mode_EL[1], mode_EL[0] ), result, LogLevel.SETUPCHANGE));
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
                    // The mode value is passed through unchecked; the device decides whether to
                    // accept it, and the cache follows only on ERR_SUCCESS.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 3, value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetMioProperty",
                                        string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        mode_EL[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex));
                }
            }
        }

        #endregion

        #region enable

        #region Enable_Inpos

        /// <summary>
        /// In-position enable, property id 4, cached in enable_INP. Like the other MIO properties,
        /// a change found by polling is logged at SETUPCHANGE once.
        /// </summary>
        public override int Inposition_Enable
        {
            get
            {
                try
                {
                    int result = 0;

                    enable_INP[1] = enable_INP[0];
                    result = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 4, ref enable_INP[0]);
                    if (enable_INP[1] != enable_INP[0])
                        Log.Add(new LogInfo(axisName,
                                            "CfgGetMioProperty",
                                        string.Format("deviceID = {0}. propID = INP_EN. propVal = {1} → {2}", motInfo.ID, enable_INP[1], enable_INP[0]), result, LogLevel.SETUPCHANGE));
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
                    // A write the device rejects leaves enable_INP unchanged, so the next get
                    // still reports the old setting.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 4, value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetMioProperty",
                                        string.Format("deviceID = {0}. propID = INP_EN. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        enable_INP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", ex));
                }
            }
        }
        #endregion

        #endregion

        #region Software limit

        #region Enable
        /// <summary>
        /// One native call carries the enable flag, the negative limit and the positive limit
        /// together. Each of the three soft-limit getters refreshes all three caches, but each
        /// compares and logs only its own field.
        /// </summary>
        public override int SoftLimit_Enable
        {
            get
            {
                try
                {
                    int result = 0;

                    softLimit_Enable[1] = softLimit_Enable[0];
                    // This read also overwrites softLimit_N[0] and softLimit_P[0] without shifting
                    // their slot 1. A later SoftLimit_N or SoftLimit_P get then copies the
                    // already-new value into slot 1 and logs nothing for a change picked up here.
                    result = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_Enable[1] != softLimit_Enable[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetSoftLimit",
                                        string.Format("deviceID = {0}. softLimitEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}",
                                        motInfo.ID, softLimit_Enable[1] , softLimit_Enable[0], softLimit_N[0], softLimit_P[0] ), result, LogLevel.SETUPCHANGE));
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
                    // The new enable flag is sent together with the cached limits, so
                    // softLimit_N[0] and softLimit_P[0] must hold the device's current limits;
                    // otherwise the write replaces the device limits with the cached values.
                    // Reading any of the three soft-limit properties first refreshes both.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, value, softLimit_N[0], softLimit_P[0]);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetSoftLimit",
                                        string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", motInfo.ID, value, softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.CMD));

                    // Only the enable cache is updated on success. The two limit caches already
                    // hold the values that were just sent.
                    if (errorCode == MotionData.ERR_SUCCESS)
                        softLimit_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex));
                }
            }
        }
        #endregion

        #region N
        /// <summary>
        /// Negative soft limit, taken from the shared CfgGetSoftLimit call and cached in
        /// softLimit_N. A change is logged together with the current enable flag and positive
        /// limit.
        /// </summary>
        public override double SoftLimit_N
        {
            get
            {
                try
                {
                    int result = 0;

                    softLimit_N[1] = softLimit_N[0];
                    // The enable and positive caches are refreshed as a side effect. As in
                    // SoftLimit_Enable, their slot 1 is not shifted, so their own getters will not
                    // log changes they did not see themselves.
                    result = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_N[1] != softLimit_N[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetSoftLimit",
                                            string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", motInfo.ID,softLimit_Enable[0] , softLimit_N[1], softLimit_N[0], softLimit_P[0]), result, LogLevel.SETUPCHANGE));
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
                    // Sends the cached enable flag and positive limit with the new negative limit.
                    // Example: with cached enable 1 and positive limit 100, setting -50 writes (1,
                    // -50, 100). If those caches are stale, the stale values are what reach the
                    // device.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], value, softLimit_P[0]);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetSoftLimit",
                                        string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", motInfo.ID,softLimit_Enable[0] , value, softLimit_P[0]), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        softLimit_N[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex));
                }
            }
        }
        #endregion

        #region P

        /// <summary>
        /// Positive soft limit, the third value of the shared CfgGetSoftLimit read, cached in
        /// softLimit_P. A change is logged together with the current enable flag and negative
        /// limit.
        /// </summary>
        public override double SoftLimit_P
        {
            get
            {
                try
                {
                    int result = 0;

                    softLimit_P[1] = softLimit_P[0];
                    result = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_P[1] != softLimit_P[0])
                        Log.Add(new LogInfo(axisName, 
                                            "CfgGetSoftLimit",
                                            string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", motInfo.ID, softLimit_Enable[0], softLimit_N[0], softLimit_P[1], softLimit_P[0]), result, LogLevel.SETUPCHANGE));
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
                    // so reading the soft-limit properties first keeps the other two device values
                    // unchanged.
                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], softLimit_N[0], value);
                    Log.Add(new LogInfo(axisName,
                                        "CfgSetSoftLimit",
                                        string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", motInfo.ID, softLimit_Enable[0] , softLimit_N[0],  value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        softLimit_P[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex));
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region Absolute-encoder

        #region Ring counter
        /// <summary>
        /// Ring-counter settings are plain auto-properties hidden from property grids by
        /// Browsable(false). They only keep the value in memory and make no native call, so setting
        /// them does not reach the device.
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Enable
        {
            get;
            set;
        }

        [Browsable(false)]
        public override int RingCounter_Max
        {
            get;
            set;
        }
        [Browsable(false)]
        public override int RingCounter_Min
        {
            get;
            set;
        }
        #endregion

        #region mode-control
        /// <summary>
        /// Plain in-memory value, hidden from property grids. It makes no native call, unlike
        /// Mode_Absolute below.
        /// </summary>
        [Browsable(false)]
        public override int Mode_Control
        {
            get;
            set;
        }
        #endregion

        #region mode-absolte
        /// <summary>
        /// Absolute mode of the axis, read through GnGetABSMode and written through GnSetABSMode,
        /// cached in mode_Absolute with the usual log-on-change read and success-gated write.
        /// </summary>
        public override int Mode_Absolute
        {
            get
            {
                try
                {
                    mode_Absolute[1] = mode_Absolute[0];
                    // The read result goes to errorCode, so callers can inspect it right after
                    // reading this property.
                    errorCode = WelredexMLink2.SafeNativeMethods.GnGetABSMode(motInfo.ID, ID, ref mode_Absolute[0]);
                    if (mode_Absolute[1] != mode_Absolute[0])
                        Log.Add(new LogInfo(axisName, 
                                            "GnGetABSMode",
                                            string.Format("deviceID = {0}. absMode = {1} → {2}", motInfo.ID, mode_Absolute[1] , mode_Absolute[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "absMode_Get", ex));
                }

                return mode_Absolute[0];
            }
            set
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.GnSetABSMode(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName,
                                        "GnSetABSMode",
                                        string.Format("deviceID = {0}. absMode = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        mode_Absolute[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "absMode_Set", ex));
                }
            }
        }
        #endregion

        /// <summary>
        /// A single command that sends only the device and axis ids. The result is left in
        /// errorCode, and nothing is cached.
        /// </summary>
        public override void SetABSHome()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.GnSetABSHome(motInfo.ID, ID);
                Log.Add(new LogInfo(axisName,
                                    "GnSetABSHome",
                                    string.Format("deviceID = {0}", motInfo.ID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetAbsHome", ex));
            }
        }
        #endregion

        #region Home

        #region home-parameter

        #region home-mode
        /// <summary>
        /// HomeGetConfig and HomeSetConfig take a config index: this property uses index 0,
        /// Home_Direction uses 1 and Home_EzCount uses 3. Each keeps its own two-slot cache.
        /// </summary>
        public override int Home_Mode
        {
            get
            {
                try
                {
                    // The read result stays local, so errorCode is left at whatever the previous
                    // call stored.
                    int result = 0;

                    home_Mode[1] = home_Mode[0];
                    result = WelredexMLink2.SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 0, ref home_Mode[0]);
                    if (home_Mode[1] != home_Mode[0])
                        Log.Add(new LogInfo(axisName, 
                                            "HomeGetConfig",
                                            string.Format("deviceID = {0}. homeMode = {1} → {2}", motInfo.ID, home_Mode[1], home_Mode[0]), result, LogLevel.SETUPCHANGE));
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
                    // The mode value is sent unchanged, and home_Mode follows only after
                    // ERR_SUCCESS.
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName,
                                        "HomeSetConfig",
                                        string.Format("deviceID = {0}. homeMode = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        home_Mode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Set", ex));
                }
            }
        }
        #endregion

        #region home-direction
        /// <summary>
        /// Homing direction at config index 1, cached in home_Direction. A change seen between two
        /// reads is logged once at SETUPCHANGE.
        /// </summary>
        public override int Home_Direction
        {
            get
            {
                try
                {
                    int result = 0;

                    home_Direction[1] = home_Direction[0];
                    result = WelredexMLink2.SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 1, ref home_Direction[0]);
                    if (home_Direction[1] != home_Direction[0])
                        Log.Add(new LogInfo(axisName, 
                                            "HomeGetConfig",
                                        string.Format("deviceID = {0}. homeDir = {1} → {2}", motInfo.ID, home_Direction[1], home_Direction[0]), result, LogLevel.SETUPCHANGE));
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
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName,
                                        "HomeSetConfig",
                                        string.Format("deviceID = {0}. homeDir = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        home_Direction[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeDirection_Set", ex));
                }
            }
        }
        #endregion
        
        #region home-ez-count
        /// <summary>
        /// EZ count at config index 3, cached in home_EzCount. Unlike the mode and direction
        /// getters, the read result is stored in errorCode.
        /// </summary>
        public override int Home_EzCount
        {
            get
            {
                try
                {
                    home_EzCount[1] = home_EzCount[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 3, ref home_EzCount[0]);
                    if (home_EzCount[1] != home_EzCount[0])
                    {
                        Log.Add(new LogInfo(axisName, 
                                            "HomeGetConfig",
                                        string.Format("deviceID = {0}. homeEzCount = {1} → {2}", motInfo.ID, home_EzCount[1], home_EzCount[0]),
                                        errorCode, LogLevel.SETUPCHANGE));
                    }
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
                    // The same HomeSetConfig call with index 3. A rejected value leaves
                    // home_EzCount at its previous setting.
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 3, value);
                    Log.Add(new LogInfo(axisName,
                                        "HomeSetConfig",
                                        string.Format("deviceID = {0}. homeEzCount = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        home_EzCount[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Set", ex));
                }
            }
        }
        #endregion

        #region home-offset
        /// <summary>
        /// Homing offset, a double read and written through the separate HomeGetOffset and
        /// HomeSetOffset calls instead of the indexed config calls.
        /// </summary>
        public override double Home_Offset
        {
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    // The offset is written into slot 0 by reference. The change check below
                    // compares it against the value from the previous read.
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeGetOffset(motInfo.ID, ID, ref home_Offset[0]);
                    if (home_Offset[1] != home_Offset[0])
                    {
                        Log.Add(new LogInfo(axisName, 
                                            "HomeGetOffset",
                                        string.Format("deviceID = {0}. homeOffset = {1} → {2}", motInfo.ID, home_Offset[1], home_Offset[0]), errorCode,
                                        LogLevel.SETUPCHANGE));
                    }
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
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeSetOffset(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName,
                                        "HomeSetOffset",
                                        string.Format("deviceID = {0}. homeOffset = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        home_Offset[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Set", ex));
                }
            }
        }
        #endregion

        #endregion

        #region home sequance

        #region homeIsBusy

        /// <summary>
        /// Read-only homing busy flag, logged at ALL on every poll. The raw integer the device
        /// writes is returned as is, and errorCode is set but not reflected in the returned value.
        /// </summary>
        public override int HomeIsBusy
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeIsBusy(motInfo.ID, ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName,
                                        "HomeIsBusy",
                                        string.Format("deviceID = {0}. homeIsBusy = {1}.", motInfo.ID, homeIsBusy), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex));
                }

                return homeIsBusy;
            }
        }
        #endregion

        #region HomeSuccess
        /// <summary>
        /// Homing success flag. The getter returns the raw integer the device writes. The setter
        /// writes a flag value to the device and caches it only after ERR_SUCCESS.
        /// </summary>
        public override int HomeSuccess
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeGetSuccess(motInfo.ID, ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName,
                                        "HomeGetSuccess",
                                        string.Format("deviceID = {0}. homeSuccess = {1}.", motInfo.ID, homeSuccess), errorCode, LogLevel.ALL));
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
                    // Writing this flag sets the device's stored homing result directly; the value
                    // is forwarded without checks.
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeSetSuccess(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName,
                                         "HomeSetSuccess",
                                        string.Format("deviceID = {0}. homeSuccess = {1}.", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == MotionData.ERR_SUCCESS)
                        homeSuccess = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Set", ex));
                }
            }
        }
        #endregion

        #region home pattern

        /// <summary>
        /// Homing uses three phases, indexed 0 to 2. Each phase has its own speed mode, work speed,
        /// acceleration and deceleration, read into the axisHome arrays at that index, with one log
        /// entry per phase.
        /// </summary>
        public override void GetHomeSpeed()
        {
            try
            {
                // A failing phase does not stop the loop, and errorCode ends up holding only the
                // result for phase 2. Each of the four axisHome arrays needs at least three
                // entries.
                for (int i = 0; i < 3; i++)
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeGetSpeedPattern(motInfo.ID, ID, i,
                                            ref axisHomeSpeedMode[i],
                                            ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);
                    Log.Add(new LogInfo(axisName,
                                        "HomeGetSpeedPattern",
                                    string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}",
                                        motInfo.ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, LogLevel.ALL));
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex));
            }
        }

        /// <summary>
        /// Writes all three homing phases from the axisHome arrays, mirrors them into the appHome
        /// arrays when the final result is success, and notifies Axes.
        /// </summary>
        public override void SetHomeSpeed()
        {
            try
            {
                // isHomeSpeedChanging stays true for the whole write and is cleared after the
                // try/catch, so it returns to false whether the writes succeed or throw.
                isHomeSpeedChanging = true;
                for (int i = 0; i < 3; i++)
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.HomeSetSpeedPattern(motInfo.ID, ID, i,
                                                    axisHomeSpeedMode[i],
                                                    axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);
                    Log.Add(new LogInfo(axisName,
                                        "HomeSetSpeedPattern",
                                    string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}",
                                        motInfo.ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, LogLevel.CMD));
                }

                // Only the result of the last phase is checked here. For example, if phase 0 fails
                // and phases 1 and 2 succeed, all three phases are still copied into the app
                // arrays.
                if (errorCode == MotionData.ERR_SUCCESS)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }

                // Called whether or not the success check above copied anything, so Axes is
                // notified even when the app arrays were left unchanged.
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex));
            }

            isHomeSpeedChanging = false;
        }

        /// <summary>
        /// A homing command that forwards isBlocking to the device as given. Only the call result
        /// is recorded, in errorCode, and nothing is returned to the caller.
        /// </summary>
        public override void HomeMove(int direction, int isBlocking)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.HomeMove(motInfo.ID, ID, isBlocking);
                Log.Add(new LogInfo(axisName,
                                    "HomeMove",
                                     string.Format("deviceID = {0}. isBlocking = {1}",
                                        motInfo.ID, isBlocking), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMove", ex));
            }
            
        }

        /// <summary>
        /// Sends only the device and axis ids. The homing state afterward can be read through
        /// HomeIsBusy and HomeSuccess.
        /// </summary>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.HomeMoveStart(motInfo.ID, ID);
                Log.Add(new LogInfo(axisName,
                                    "HomeMoveStart",
                                string.Format("deviceID = {0}", motInfo.ID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", ex));
            }
            
        }
        #endregion

        #endregion

        #endregion

        #region Master Slave

        /// <summary>
        /// Master/slave enable has no device property of its own. It is derived from the master
        /// axis id that MsGetMasterAxis reports. Setting it registers or unregisters this axis as a
        /// slave.
        /// </summary>
        public override int MasterSlave_Enable
        {
            get
            {
                try
                {
                    // Example: the device reports master axis 2, so slot 0 becomes 1. If it later
                    // reports -1, slot 0 becomes 0 and a 1 → 0 entry is logged. The master id read
                    // here overwrites masterSlave_MasterAxisID[0] without shifting its slot 1.
                    masterSlave_Enable[1] = masterSlave_Enable[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);
                    
                    // Enable의 경우는 MasterAxisID가 잡혀있는지 아닌지로 판단한다.
                    masterSlave_Enable[0] = masterSlave_MasterAxisID[0] == -1 ? 0 : 1;

                    if (masterSlave_Enable[1] != masterSlave_Enable[0])
                        Log.Add(new LogInfo(axisName, 
                                            "MsGetMasterAxis",
                                        string.Format("deviceID = {0}. masterSlaveEnable = {1} → {2}", motInfo.ID, masterSlave_Enable[1], masterSlave_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveEnable_Get", ex));
                }

                return masterSlave_Enable[0];
            }
            set
            {
                try
                {
                    if (value == 1) // 등록
                    {
                        // Registers the slave with the cached master axis id, so
                        // MasterSlave_MasterAxisID should be read or set beforehand. A cached -1
                        // is sent as is.
                        errorCode = WelredexMLink2.SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, masterSlave_MasterAxisID[0]);
                        Log.Add(new LogInfo(axisName,
                                            "MsRegisterSlave",
                                            string.Format("deviceID = {0}. masterAxis = {1}.", motInfo.ID, masterSlave_MasterAxisID[0]), errorCode, LogLevel.CMD));

                        // On success the enable cache is set directly, without re-reading the
                        // master id from the device.
                        if (errorCode == MotionData.ERR_SUCCESS) masterSlave_Enable[0] = 1;
                    }
                    else // 해제
                    {
                        // Any value other than 1, for example 0, 2 or -1, takes this branch and
                        // unregisters the axis.
                        errorCode = WelredexMLink2.SafeNativeMethods.MsUnregisterSlave(motInfo.ID, ID);
                        Log.Add(new LogInfo(axisName,
                                            "MsUnregisterSlave",
                                        string.Format("deviceID = {0}", motInfo.ID), errorCode, LogLevel.CMD));

                        if (errorCode == MotionData.ERR_SUCCESS) masterSlave_Enable[0] = 0;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveEnable_Set", ex));
                }
            }
        }

        /// <summary>
        /// Master axis id for this slave axis, read through MsGetMasterAxis with change logging.
        /// The setter registers the slave at once, so setting an id also enables master/slave mode.
        /// </summary>
        public override int MasterSlave_MasterAxisID
        {
            get
            {
                try
                {
                    masterSlave_MasterAxisID[1] = masterSlave_MasterAxisID[0];
                    errorCode = WelredexMLink2.SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);
                    if (masterSlave_MasterAxisID[1] != masterSlave_MasterAxisID[0])
                        Log.Add(new LogInfo(axisName, 
                                            "MsGetMasterAxis",
                                            string.Format("deviceID = {0}. masterAxis = {1} → {2}", motInfo.ID, masterSlave_MasterAxisID[1], masterSlave_MasterAxisID[0] ), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterAxis_Get", ex));
                }

                return masterSlave_MasterAxisID[0];
            }
            set
            {
                // The setter has no try/catch, so an exception from the registration reaches the
                // caller. It also leaves masterSlave_Enable unchanged; the next MasterSlave_Enable
                // get derives it from the device.
                errorCode = WelredexMLink2.SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, value);
                Log.Add(new LogInfo(axisName,
                                    "MsRegisterSlave",
                                     string.Format("deviceID = {0}. masterAxis = {1}.", motInfo.ID, value), errorCode, LogLevel.CMD));

                if (errorCode == MotionData.ERR_SUCCESS)
                    masterSlave_MasterAxisID[0] = value;
            }
        }

        #endregion

        #region Tirgue Limit.

        

        #region torque-limit-enable
        /// <summary>
        /// Torque-limit enable is an in-memory value hidden from property grids. It makes no native
        /// call.
        /// </summary>
        [Browsable(false)]
        public override int Torque_Limit_Enable
        {
            get;
            set;
        }
        #endregion

        #region torque-limit-N
        /// <summary>
        /// In-memory value only, hidden from property grids. No native call is made.
        /// </summary>
        [Browsable(false)]
        public override int Torque_Limit_N
        {
            get;
            set;
        }
        #endregion

        #region torque-limit-P
        /// <summary>
        /// In-memory value only, hidden from property grids. Nothing is sent to the device.
        /// </summary>
        [Browsable(false)]
        public override int Torque_Limit_P
        {
            get;
            set;
        }
        #endregion

        #region torque-limit-velocity

        /// <summary>
        /// In-memory value only, hidden from property grids. No native call is made.
        /// </summary>
        [Browsable(false)]
        public override int Torque_VelocityLimit
        {
            get;
            set;
        }


        #endregion
        #endregion

        #region Driver.

        /// <summary>
        /// Torque is read from the device as an integer into tempInt and returned as a double. If
        /// the call throws, tempInt keeps its earlier value, which is still copied into torque and
        /// returned.
        /// </summary>
        [Browsable(false)]
        public override double Torque
        {
            get
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.StGetTorque(motInfo.ID, ID, ref tempInt);
                    Log.Add(new LogInfo(axisName,
                                        "StGetTorque",
                                        string.Format("deviceID = {0}. torque = {1}", motInfo.ID, tempInt), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torque_Get", ex));
                }

                // The copy runs after the try/catch, so torque always ends up equal to tempInt,
                // whether the read succeeded, failed or threw.
                torque = tempInt;
                return torque;
            }
        }

        /// <summary>
        /// Hidden from property grids. The getter reads the current velocity from the device, and
        /// the setter writes a new one.
        /// </summary>
        [Browsable(false)]
        public override int Velocity
        {
            get
            {
                try
                {
                    // velocity is filled by reference and logged on every read at ALL.
                    errorCode = WelredexMLink2.SafeNativeMethods.StGetVelocity(motInfo.ID, ID, ref velocity);
                    Log.Add(new LogInfo(axisName,
                                        "StGetVelocity",
                                        string.Format("deviceID = {0}. velocity = {1}", motInfo.ID, velocity), errorCode, LogLevel.ALL));

                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "velocity_Get", ex));
                }

                return velocity;
            }
            set
            {
                try
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.StSetVelocity(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName,
                                        "StSetVelocity",
                                        string.Format("deviceID = {0}. velocity = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // A successful write updates both velocity and targetVelocity. A rejected
                    // write leaves both unchanged.
                    if (errorCode == MotionData.ERR_SUCCESS)
                    {
                        velocity = value;
                        targetVelocity = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "velocity_Set", ex));
                }
            }
        }
        #endregion

        #region 제어
        /// <summary>
        /// Relative move by distance, with isBlocking passed through as given. There is no
        /// try/catch, so native exceptions reach the caller. The bool is true only when errorCode
        /// equals ERR_SUCCESS.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxMove(motInfo.ID, ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName,
                                "SxMove",
                                       string.Format("deviceID : {0}. axisID : {1}. distance : {2}. isBlocking : {3}", motInfo.ID, ID, distance, isBlocking),
                                                    errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }

        /// <summary>
        /// Start of a relative move by distance, with no blocking flag. The bool reports only
        /// whether the device accepted the command.
        /// </summary>
        public override bool SxMoveStart(double distance)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxMoveStart(motInfo.ID, ID, distance);
            Log.Add(new LogInfo(axisName, 
                                "SxMoveStart",
                                       string.Format("deviceID : {0}. axisID : {1}. distance : {2}", motInfo.ID, ID, distance), errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }

        /// <summary>
        /// Move to an absolute position, with isBlocking forwarded unchanged. The result is true
        /// only for ERR_SUCCESS.
        /// </summary>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxMoveTo(motInfo.ID, ID, position, isBlocking);
            Log.Add(new LogInfo(axisName,
                                "SxMoveTo",
                                       string.Format("deviceID : {0}. axisID : {1}. position : {2}. isBlocking : {3}", motInfo.ID, ID, position, isBlocking),
                                                    errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }

        /// <summary>
        /// Start of a move to an absolute position, with no blocking flag. As with the other motion
        /// commands, exceptions are not caught here.
        /// </summary>
        public override bool SxMoveToStart(double position)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxMoveToStart(motInfo.ID, ID, position);
            Log.Add(new LogInfo(axisName,
                                "SxMoveToStart",
                                       string.Format("deviceID : {0}. axisID : {1}. Position : {2}", motInfo.ID, ID, position),
                                                    errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }
        
        /// <summary>
        /// Starts a move given only a direction, with no distance or target. The direction value is
        /// forwarded unchanged.
        /// </summary>
        public override bool SxVMoveStart(int direction)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxVMoveStart(motInfo.ID, ID, direction);
            Log.Add(new LogInfo(axisName,
                                "SxVMoveStart",
                                       string.Format("deviceID : {0}. axisID : {1}. direction : {2}", motInfo.ID, ID, direction),
                                                    errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }

        /// <summary>
        /// Stop command sending only the device and axis ids. The bool reports whether the device
        /// accepted it.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxStop(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName,
                                "SxStop",
                                       string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID),
                                                    errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }

        /// <summary>
        /// Emergency-stop command for this axis, logged at CMD. It returns true only for
        /// ERR_SUCCESS.
        /// </summary>
        public override bool SxStopEmg()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxStopEmg(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName,
                                "SxStopEmg",
                                string.Format("deviceID : {0}, axisID : {1}", motInfo.ID, ID),
                                errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }

        /// <summary>
        /// Busy is derived from the done flag as isDone == 0. For example, the device writes 0, so
        /// the method returns true (busy); it writes 1, so it returns false. errorCode is not
        /// checked, so after a failed call isDone is used as it stands.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.SxIsDone(motInfo.ID, ID, ref isDone);
            Log.Add(new LogInfo(axisName, 
                                "SxIsDone",
                                        string.Format("deviceID : {0}. axisID : {1}. isDone : {2}", motInfo.ID, ID, isDone), errorCode, LogLevel.ALL));

            return isDone == 0;
        }

        /// <summary>
        /// Sends only the device and axis ids. The bool reports whether the device accepted the
        /// call.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.OverrideSpeedSet(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName,
                                "OverrideSpeedSet",
                                        string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));

            return errorCode == MotionData.ERR_SUCCESS;
        }

        

        /// <summary>
        /// Nothing is returned. Callers that need the result read errorCode afterwards.
        /// </summary>
        public override void ResetAlarm()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.GnSetAlarmRes(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName,
                                "GnSetAlarmRes",
                                       string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));
        }
        #endregion
         
        #region NEMO

        /// <summary>
        /// Unlike the other getters, this one neither logs nor catches, and the return code is
        /// discarded. A failed call therefore returns commState as it stands, and an exception
        /// reaches the caller. Only index 0 is queried.
        /// </summary>
        public override int CommState
        {
            get
            {
                WelredexMLink2.SafeNativeMethods.GnGetCommStates(motInfo.ID, ID, 0, ref commState);
                return commState;
            }
        }


        /// <summary>
        /// Fills the caller's SlaveInfo struct by reference and returns the native code. If the
        /// call throws, errorCode still holds the value from the previous native call, and that
        /// value is returned. These logs use the AxisName property rather than the axisName field
        /// used elsewhere.
        /// </summary>
        public int GnGetNodeInfo(ref WelredexNEMO_Def.SafeNativeMethods.SlaveInfo slaveInfo)
        {
            try
            {
                // The struct passed in is overwritten by the native call. The log then reports its
                // module count and slave type as filled in.
                errorCode = WelredexMLink2.SafeNativeMethods.GnGetNodeInfo(motInfo.ID, ID, ref slaveInfo);
                Log.Add(new LogInfo(AxisName,
                    "GnGetNodeInfo", string.Format("deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}",
                    motInfo.ID, slaveInfo.nNumModule, slaveInfo.nSlaveType),
                    errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(AxisName, "GnGetNodeInfo", ex));
            }
            return errorCode;
        }

        #endregion

    }
}

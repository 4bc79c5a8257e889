/*
 * Wraps one motion axis of a device and routes every property read, property write and motion
 * command to a native call in WelredexSSCNET3.SafeNativeMethods, always passing the device ID
 * (motInfo.ID) and this axis's ID. Most configuration getters use a two-slot array from the base
 * class: slot 1 receives the old value, slot 0 receives the fresh value from the device, and a
 * SETUPCHANGE log entry is written only when the two differ. Setters send the value first and
 * update slot 0 only when the native call returns 0, so the cache follows what the device
 * accepted. Each native result is stored in the shared errorCode field and logged, and most
 * accessors catch exceptions, log them and return the last cached value. The speed pattern and
 * home speed setters also copy their values into app-side arrays and notify Axes.
 */
using System;

namespace ElvaVia
{
    /// <summary>
    /// Concrete axis class built on Info_Axis_NemoBase. The base class declares the fields it fills
    /// (errorCode, motInfo, axisName, the state arrays and the speed arrays). Each override here is
    /// one native call plus a log entry, with the cache rules described on each member.
    /// </summary>
    public class Info_Axis_SSCNET : Info_Axis_NemoBase
    {
        #region # Constructor
        /// <summary>
        /// 해당 축 생성자
        /// </summary>
        /// <param name="motInfo">상위 Device 정보</param>
        /// <param name="info">Axis 정보</param>
        public Info_Axis_SSCNET(Info_Mot motInfo, AInfo info)
            : base(motInfo, info)
        {
        }
        #endregion

        /// <summary>
        /// 초기설정 함수
        /// </summary>
        protected override void Init()
        {
        }

        #region # Speed Pattern
        #region ## Speed Pattern
        /// <summary>
        /// Speed Pattern 읽는 함수
        /// </summary>
        public override void GetSpeedPattern()
        {
            // Reads are logged at LogLevel.ALL and commands at LogLevel.CMD. Filters on the log
            // can therefore separate polling traffic from actions that change the device.
            try
            {
                // Speed mode and the five axisSpeed slots are passed by reference. The log text
                // gives their order as work speed, accel, decel, init speed and end speed.
                // errorCode keeps the native result so callers can check it after the call.
                errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSpeedPattern(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);

                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern", string.Format("deviceID : {0}. axisID : {1}. speedMode : {2}. workSpeed : {3}. accel : {4}. decel : {5}. initSpeed : {6}. endSpeed : {7}", motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.ALL));
            }
            catch (Exception err)
            {
                // The exception is logged and not rethrown. A caller then sees no error other than
                // this log entry, and axisSpeedMode and axisSpeed keep whatever values they held.
                Log.Add(new LogInfo(axisName, "SpeedPattern_Get", err));
            }
        }

        /// <summary>
        /// Speed Pattern 설정하는 함수
        /// </summary>
        public override void SetSpeedPattern()
        {
            // Pushes the current contents of axisSpeedMode and axisSpeed[0..4] to the device, so
            // callers must fill those fields before calling.
            try
            {
                // Unlike SetSpeedPattern_T, this path does not copy into appSpeed or call
                // Axes.AxisSpeedChange. The app-side copy is refreshed only by the time-based
                // setter.
                errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSpeedPattern(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);

                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", err));
            }
        }
        #endregion

        #region ## Speed Pattern_Time
        /// <summary>
        /// Speed Pattern_T 읽는 함수
        /// </summary>
        public override void GetSpeedPattern_T()
        {
            // Time-based form of the speed pattern. It uses the same axisSpeedMode and axisSpeed
            // fields, so whichever getter ran last decides what slots 1 and 2 hold.
            try
            {
                // The log labels slots 1 and 2 as accelTime and decelTime instead of accel and
                // decel. The same array is reused for both meanings.
                errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSpeedPattern_T(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);

                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.ALL));
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", err));
            }
        }
        /// <summary>
        /// Speed Pattern_T 설정하는 함수
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            // Sends the time-based pattern, then mirrors it into the app-side fields and notifies
            // Axes.
            try
            {
                // Uses the same argument order as CfgSetSpeedPattern: mode, then axisSpeed[0] to
                // axisSpeed[4].
                errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSpeedPattern_T(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);

                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern_T", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));

                // The mirror and the notification run after any errorCode, including a nonzero
                // one. Only an exception thrown by the native call or the log skips them.
                appSpeedMode = axisSpeedMode;
                // Copies six entries, indices 0 through 5, although only five were sent. Both
                // axisSpeed and appSpeed therefore need at least six elements, or an
                // IndexOutOfRangeException lands in the catch below.
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];
                // Tells the Axes collection that the app-side speed values changed, after
                // appSpeedMode and appSpeed already hold the new pattern.
                Axes.AxisSpeedChange();
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", err));
            }
        }
        #endregion
        #endregion

        #region # ServoOn
        /// <summary>
        /// ServoOn 읽는/설정하는 함수
        /// </summary>
        public override bool IsServoOn
        {
            // Unlike most getters in this class, the servo accessors have no try/catch. An
            // exception from the native call propagates to the caller.
            get
            {
                // servoOnState[0] holds the latest state and servoOnState[1] the one before.
                // Shifting first lets the comparison below detect a transition.
                servoOnState[1] = servoOnState[0];

                // The native call reports the servo state as an integer in tempServoOn, a shared
                // field that is reused on every read.
                errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetServoOn(motInfo.ID, ID, ref tempServoOn);
                // Only a raw value of exactly 1 counts as on; any other integer reads as off.
                servoOnState[0] = tempServoOn == 1;

                // Logs only transitions. For example, a stored false followed by a read of 1
                // writes one SETUPCHANGE entry "False → True", and repeated reads of 1 write
                // nothing more.
                if (servoOnState[0] != servoOnState[1]) Log.Add(new LogInfo(axisName, "GnGetServoOn", string.Format("deviceID : {0}. axisID : {1}. isOn : {2} → {3}", motInfo.ID, ID, servoOnState[1], servoOnState[0]), errorCode, LogLevel.SETUPCHANGE));

                return servoOnState[0];
            }

            set
            {
                // Converts the bool to the integer the native call takes: true becomes 1 and false
                // becomes 0.
                errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetServoOn(motInfo.ID, ID, value == true ? 1 : 0);

                Log.Add(new LogInfo(axisName, "GnSetServoOn", string.Format("deviceID : {0}. axisID : {1}. isOn : {2}", motInfo.ID, ID, value), errorCode, LogLevel.CMD));

                // On failure both slots stay as they were, so the next getter call compares
                // against the last known state and logs any real change.
                if (errorCode == 0)
                {
                    // Shifting before storing keeps the prior state in slot 1, as the getter does.
                    // A getter that then reads the same value logs nothing.
                    servoOnState[1] = servoOnState[0];
                    servoOnState[0] = value;
                }
            }
        }
        #endregion

        #region # MioState
        /// <summary>
        /// 해당 축에 관한 전체 센서 상태 읽는 함수
        /// </summary>
        public override int MioState
        {
            // Returns the packed sensor status word for this axis as one int. The bit layout is
            // defined by the native library.
            get
            {
                try
                {
                    // Uses a local result code, so this read leaves the shared errorCode
                    // unchanged.
                    int code = 0;
                    code = WelredexSSCNET3.SafeNativeMethods.StReadMioStatuses(motInfo.ID, ID, ref mioState);

                    Log.Add(new LogInfo(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", motInfo.ID, mioState), code, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", err));
                }

                // Returned even when the read failed or threw. In that case it is the value held
                // from the last successful fill.
                return mioState;
            }
        }
        #endregion

        #region # MotorState
        /// <summary>
        /// 해당 축에 전체 모터 상태 읽는 함수
        /// </summary>
        public override int MotorState
        {
            // Uses only slot 1 of motorState. This getter does not shift slots or compare them.
            get
            {
                try
                {
                    // Reads the motion state directly into motorState[1].
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSxReadMotionState(motInfo.ID, ID, ref motorState[1]);

                    Log.Add(new LogInfo(axisName, "StSxReadMotionState", string.Format("deviceID = {0}. motorState = {1}", motInfo.ID, motorState[1]), errorCode, LogLevel.ALL));

                    // On a nonzero result the error code replaces the state. The int returned in
                    // that case is the native error code itself, not a motion state.
                    if (errorCode != 0) motorState[1] = errorCode;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", err));
                }

                // Returns either the motion state just read, the error code stored above, or the
                // previous content if an exception occurred.
                return motorState[1];
            }
        }
        #endregion

        #region # Unit
        #region ## Unit Distance
        /// <summary>
        /// Unit Distance 읽는/설정하는 함수
        /// </summary>
        public override double UnitDistance
        {
            // Follows the shift, read and compare cache pattern, with a local result code in place
            // of errorCode.
            get
            {
                try
                {
                    int code = 0;

                    // Saves the previous value so the comparison below can tell whether the
                    // device's setting changed since the last read or successful write.
                    unitDistance[1] = unitDistance[0];
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetUnitDist(motInfo.ID, ID, ref unitDistance[0]);

                    // The change test compares doubles exactly, so any difference in the returned
                    // value counts as a change and is logged.
                    if (unitDistance[1] != unitDistance[0]) Log.Add(new LogInfo(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", motInfo.ID, unitDistance[1], unitDistance[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", err));
                }

                // Returns the fresh value, or the cached one if the read threw before writing it.
                return unitDistance[0];
            }

            set
            {
                try
                {
                    // The device setting is written first. The cache below only follows if the
                    // device accepted it.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetUnitDist(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // Slot 1 is not touched, so the next getter compares against the value from
                    // before this write. If the device holds the value just set, that getter logs
                    // the write as a change.
                    if (errorCode == 0) unitDistance[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Set", err));
                }
            }
        }
        #endregion

        #region ## UnitSpeed
        /// <summary>
        /// Unit Speed 읽는/설정하는 함수
        /// </summary>
        public override double UnitSpeed
        {
            // Same cache pattern as UnitDistance, except that the getter stores its result in the
            // shared errorCode.
            get
            {
                try
                {
                    // Keeps the old unit speed in slot 1 so that a change made outside this object
                    // shows up as one SETUPCHANGE entry.
                    unitSpeed[1] = unitSpeed[0];
                    // Overwrites unitSpeed[0] by reference with the device's current value.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetUnitSpeed(motInfo.ID, ID, ref unitSpeed[0]);

                    if (unitSpeed[1] != unitSpeed[0]) Log.Add(new LogInfo(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", motInfo.ID, unitSpeed[1], unitSpeed[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Get", err));
                }

                // The cached unit speed is returned on every path, whether or not the read
                // succeeded.
                return unitSpeed[0];
            }

            set
            {
                try
                {
                    // Sends the new unit speed to the device for this axis.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetUnitSpeed(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // The cache is updated only on success, so a rejected value never appears in
                    // unitSpeed[0].
                    if (errorCode == 0) unitSpeed[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Set", err));
                }
            }
        }
        #endregion
        #endregion

        #region # Position
        #region ## Command Position
        /// <summary>
        /// Command Position 읽는/설정하는 함수
        /// </summary>
        public override double CommandPosition
        {
            // Command position and feedback position share one native pair, StGetPosition and
            // StSetPosition. The third argument picks the source: 0 here for the command value and
            // 1 in FeedbackPosition, as the log text labels them.
            get
            {
                try
                {
                    // Reads into the commandPosition field by reference. There is no old and new
                    // slot pair here, and every read is logged at ALL.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetPosition(motInfo.ID, ID, 0, ref commandPosition);

                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", motInfo.ID, commandPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Get", err));
                }

                // Returns the field, which still holds the last value if the native call threw.
                return commandPosition;
            }

            set
            {
                try
                {
                    // Writes the command position register on the device with source 0.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetPosition(motInfo.ID, ID, 0, value);

                    Log.Add(new LogInfo(axisName, "StSetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // The field follows the device only when it accepts the write.
                    if (errorCode == 0) commandPosition = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Set", err));
                }
            }
        }
        #endregion

        #region ## Feedback Position
        /// <summary>
        /// Feedback Position 읽는/설정하는 함수
        /// </summary>
        public override double FeedbackPosition
        {
            // Mirrors CommandPosition with source 1 for the feedback value.
            get
            {
                try
                {
                    // Reads the feedback source into feedbackPosition by reference.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetPosition(motInfo.ID, ID, 1, ref feedbackPosition);

                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", motInfo.ID, feedbackPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Get", err));
                }

                return feedbackPosition;
            }

            set
            {
                try
                {
                    // Setting the feedback source uses the same native setter with source 1. The
                    // field below changes only on a zero result.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetPosition(motInfo.ID, ID, 1, value);

                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) feedbackPosition = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Set", err));
                }
            }
        }
        #endregion
        #endregion

        #region # Count
        #region ## Command Count
        /// <summary>
        /// Command Count 읽는/설정하는 함수
        /// </summary>
        public override int CommandCount
        {
            // Integer counterpart of CommandPosition. StGetCount and StSetCount take the same
            // source argument, 0 for command and 1 for feedback.
            get
            {
                try
                {
                    // Reads the command count into commandCount, and the result goes into the
                    // shared errorCode.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetCount(motInfo.ID, ID, 0, ref commandCount);

                    Log.Add(new LogInfo(axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", motInfo.ID, commandCount), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Get", err));
                }

                return commandCount;
            }

            set
            {
                try
                {
                    // Writes the command count with source 0. commandCount is cached only when the
                    // call returns 0.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetCount(motInfo.ID, ID, 0, value);

                    Log.Add(new LogInfo(axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) commandCount = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Set", err));
                }
            }
        }
        #endregion

        #region ## Feedback Count
        /// <summary>
        /// Feedback Count 읽는/설정하는 함수
        /// </summary>
        public override int FeedbackCount
        {
            // Feedback side of the count pair, with source 1.
            get
            {
                try
                {
                    // Reads the feedback count with source 1 into feedbackCount.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetCount(motInfo.ID, ID, 1, ref feedbackCount);

                    Log.Add(new LogInfo(axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", motInfo.ID, feedbackCount), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Get", err));
                }

                return feedbackCount;
            }

            set
            {
                try
                {
                    // Writes the feedback count with source 1 and caches it on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetCount(motInfo.ID, ID, 1, value);

                    Log.Add(new LogInfo(axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) feedbackCount = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Set", err));
                }
            }
        }
        #endregion
        #endregion

        #region # Speed
        #region ## Command Speed
        /// <summary>
        /// Command Speed 읽는 함수
        /// </summary>
        public override double CommandSpeed
        {
            // Read-only. There is no setter, since the native layer is queried with StGetSpeed
            // only.
            get
            {
                try
                {
                    // Source 0 returns the command speed and source 1 returns the feedback speed
                    // in FeedbackSpeed. Both write into their own double fields.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 0, ref commandSpeed);

                    Log.Add(new LogInfo(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", motInfo.ID, commandSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", err));
                }

                return commandSpeed;
            }
        }
        #endregion

        #region ## Feedback Speed
        /// <summary>
        /// Feedback Speed 읽는 함수
        /// </summary>
        public override double FeedbackSpeed
        {
            // Read-only feedback speed. The value comes from the same native call with source 1.
            get
            {
                try
                {
                    // Fills feedbackSpeed by reference. On an exception the previous value is
                    // returned.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 1, ref feedbackSpeed);

                    Log.Add(new LogInfo(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", motInfo.ID, feedbackSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", err));
                }

                return feedbackSpeed;
            }
        }
        #endregion
        #endregion

        #region # MIO
        #region ## (-)EL
        /// <summary>
        /// (-)EL Logic 읽는/설정하는 함수
        /// </summary>
        public override int EL_N_Logic
        {
            // MIO property reads all go through CfgGetMioProperty with a property index. The log
            // text names the indexes used here: 1 NEL_LOGIC, 0 PEL_LOGIC, 3 EL_MODE, 4 INP_EN and
            // 2 ORG_LOGIC.
            get
            {
                try
                {
                    int code = 0;

                    logic_NEL[1] = logic_NEL[0];
                    // Reads property 1 into logic_NEL[0] with a local result code, leaving
                    // errorCode untouched.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 1, ref logic_NEL[0]);

                    // Logs only when the (-)EL logic differs from the previously cached value.
                    if (logic_NEL[1] != logic_NEL[0]) Log.Add(new LogInfo(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1} → {2}", motInfo.ID, logic_NEL[1], logic_NEL[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(NEL_LOGIC)", err));
                }

                return logic_NEL[0];
            }

            set
            {
                try
                {
                    // Writes property 1 on the device. Only the (-)EL property is sent, but on
                    // success both caches change, as shown below.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 1, value);

                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        // After a successful write, the (+)EL cache is set to the same value. The
                        // two caches then read alike until EL_P_Logic's getter refreshes logic_PEL
                        // from the device.
                        logic_NEL[0] = value;
                        // Worked example: logic_PEL[0] is 0 and (-)EL is set to 1, so logic_PEL[0]
                        // becomes 1. If the device still reports 0 for property 0, the next
                        // EL_P_Logic get shifts 1 into slot 1, reads 0 and logs "1 → 0".
                        logic_PEL[0] = logic_NEL[0];
                    }
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(NEL_LOGIC)", err));
                }
            }
        }
        #endregion

        #region ## (+)EL
        /// <summary>
        /// (+)EL Logic 읽는/설정하는 함수
        /// </summary>
        public override int EL_P_Logic
        {
            // (+)EL logic, property index 0, with the same shift, read and compare pattern.
            get
            {
                try
                {
                    int code = 0;

                    logic_PEL[1] = logic_PEL[0];
                    // Overwrites logic_PEL[0] with the device value. This also undoes any mirrored
                    // value written by the (-)EL setter.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 0, ref logic_PEL[0]);

                    if (logic_PEL[1] != logic_PEL[0]) Log.Add(new LogInfo(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1} → {2}", motInfo.ID, logic_PEL[1], logic_PEL[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PEL_LOGIC)", err));
                }

                return logic_PEL[0];
            }

            set
            {
                try
                {
                    // Writes property 0. On success the (-)EL cache is mirrored from it, the
                    // reverse of the (-)EL setter.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 0, value);

                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        logic_PEL[0] = value;
                        // Only slot 0 of logic_NEL is set. Its slot 1 keeps the older value, so
                        // the next EL_N_Logic get may log a change based on this mirror.
                        logic_NEL[0] = logic_PEL[0];
                    }
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PEL_LOGIC)", err));
                }
            }
        }
        #endregion

        #region ## EL Mode
        /// <summary>
        /// EL 시 정지방법 읽는/설정하는 함수
        /// </summary>
        public override int EL_StopMode
        {
            // Stop method used at an end limit, stored as MIO property 3. The meaning of each
            // value is defined by the device.
            get
            {
                try
                {
                    int code = 0;

                    mode_EL[1] = mode_EL[0];
                    // Refreshes mode_EL[0] from the device after saving the old value in slot 1.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 3, ref mode_EL[0]);

                    if (mode_EL[1] != mode_EL[0]) Log.Add(new LogInfo(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1} → {2}", motInfo.ID, mode_EL[1], mode_EL[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(EL_MODE)", err));
                }

                return mode_EL[0];
            }

            set
            {
                try
                {
                    // Sends the new stop mode as property 3. mode_EL[0] follows only on a zero
                    // result.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 3, value);

                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) mode_EL[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", err));
                }
            }
        }
        #endregion

        #region ## Inposition Signal
        /// <summary>
        /// Inpos 신호여부 읽는/설정하는 함수
        /// </summary>
        public override int Inposition_Enable
        {
            // Whether the in-position signal is used, stored as MIO property 4.
            get
            {
                try
                {
                    int code = 0;

                    enable_INP[1] = enable_INP[0];
                    // Reads property 4 into enable_INP[0]. A difference from slot 1 is logged as a
                    // setup change.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 4, ref enable_INP[0]);

                    if (enable_INP[1] != enable_INP[0]) Log.Add(new LogInfo(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = INP_EN. propVal = {1} → {2}", motInfo.ID, enable_INP[1], enable_INP[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(INP_Enable)", err));
                }

                return enable_INP[0];
            }

            set
            {
                try
                {
                    // Writes property 4 and caches it on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 4, value);

                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = INP_EN. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) enable_INP[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", err));
                }
            }
        }
        #endregion

        #region ## Org Signal
        /// <summary>
        /// Org 신호여부 읽는/설정하는 함수
        /// </summary>
        public override int ORG_Logic
        {
            // Origin signal logic, MIO property 2.
            get
            {
                try
                {
                    int code = 0;

                    logic_ORG[1] = logic_ORG[0];
                    // Reads property 2 into logic_ORG[0] with a local result code.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 2, ref logic_ORG[0]);

                    if (logic_ORG[1] != logic_ORG[0]) Log.Add(new LogInfo(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = ORG_LOGIC. propVal = {1} → {2}", motInfo.ID, logic_ORG[1], logic_ORG[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ORG_Logic)", err));
                }

                return logic_ORG[0];
            }

            set
            {
                try
                {
                    // Writes property 2. logic_ORG[0] follows on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 2, value);

                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = ORG_LOGIC. propVal = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) logic_ORG[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", err));
                }
            }
        }
        #endregion
        #endregion

        #region # SoftLimit
        #region ## Soft Limit Enable
        /// <summary>
        /// SoftLimit_Enable 읽는/설정하는 함수
        /// </summary>
        public override int SoftLimit_Enable
        {
            // Soft limits are read and written as one triple of enable, N and P. Each of the three
            // properties moves all three values through the device.
            get
            {
                try
                {
                    int code = 0;
                    softLimit_Enable[1] = softLimit_Enable[0];
                    // One native call refreshes softLimit_Enable[0], softLimit_N[0] and
                    // softLimit_P[0] together, but only Enable gets its slot 1 shifted. A change
                    // to N or P picked up here is already in slot 0 when their own getters run, so
                    // they compare equal and never log it.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);

                    // The log entry includes the current N and P for context, but it is written
                    // only when the enable flag changed.
                    if (softLimit_Enable[1] != softLimit_Enable[0]) Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, softLimit_Enable[1], softLimit_Enable[0], softLimit_N[0], softLimit_P[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Get", err));
                }

                return softLimit_Enable[0];
            }

            set
            {
                try
                {
                    // Sends the new enable together with the cached N and P. Those caches must
                    // match the device first, for example through a prior get, or the device's
                    // limits are replaced with the cached numbers.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, value, softLimit_N[0], softLimit_P[0]);

                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", motInfo.ID, value, softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.CMD));

                    // Only the enable cache changes here. N and P were sent as they stood and
                    // remain as cached.
                    if (errorCode == 0) softLimit_Enable[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", err));
                }
            }
        }
        #endregion

        #region ## Soft Limit N
        /// <summary>
        /// SoftLimit_N 읽는/설정하는 함수
        /// </summary>
        public override double SoftLimit_N
        {
            // Same triple read as SoftLimit_Enable, but the shift and compare apply to the
            // negative limit.
            get
            {
                try
                {
                    int code = 0;
                    softLimit_N[1] = softLimit_N[0];
                    // Also overwrites softLimit_Enable[0] and softLimit_P[0] without shifting
                    // their slot 1.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);

                    if (softLimit_N[1] != softLimit_N[0]) Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", motInfo.ID, softLimit_Enable[0], softLimit_N[1], softLimit_N[0], softLimit_P[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Get", err));
                }

                return softLimit_N[0];
            }

            set
            {
                try
                {
                    // Sends the cached enable and P with the new N. The other two values must be
                    // current for the same reason as in the enable setter.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], value, softLimit_P[0]);

                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", motInfo.ID, softLimit_Enable[0], value, softLimit_P[0]), errorCode, LogLevel.CMD));

                    if (errorCode == 0) softLimit_N[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Set", err));
                }
            }
        }
        #endregion

        #region ## Soft Limit P
        /// <summary>
        /// SoftLimit_P 읽는/설정하는 함수
        /// </summary>
        public override double SoftLimit_P
        {
            // Same triple read, with the shift and compare on the positive limit.
            get
            {
                try
                {
                    int code = 0;
                    softLimit_P[1] = softLimit_P[0];
                    // Refreshes all three slot-0 values. Only a P change is logged from here.
                    code = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);

                    if (softLimit_P[1] != softLimit_P[0]) Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", motInfo.ID, softLimit_Enable[0], softLimit_N[0], softLimit_P[1], softLimit_P[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Get", err));
                }

                return softLimit_P[0];
            }

            set
            {
                try
                {
                    // Sends the cached enable and N with the new P. softLimit_P[0] changes only on
                    // success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], softLimit_N[0], value);

                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", motInfo.ID, softLimit_Enable[0], softLimit_N[0], value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) softLimit_P[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Set", err));
                }
            }
        }
        #endregion
        #endregion

        #region # RingCounter
        #region ## RingCounter_Enable
        /// <summary>
        /// RingCounter_Enable 읽는/설정하는 함수
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override int RingCounter_Enable
        {
            // Plain auto-properties with no native call. Values live only in this object, and
            // Browsable(false) hides them from property grids.
            get;
            set;
        }
        #endregion

        #region ## RingCounter_Max
        /// <summary>
        /// RingCounter_Max 읽는/설정하는 함수
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override int RingCounter_Max
        {
            // Stored in memory only; nothing reaches the device.
            get;
            set;
        }
        #endregion

        #region ## RingCounter_Min
        /// <summary>
        /// RingCounter_Min 읽는/설정하는 함수
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override int RingCounter_Min
        {
            // Stored in memory only, like the other ring counter members.
            get;
            set;
        }
        #endregion
        #endregion

        #region # Mode
        #region ## Mode_Control
        /// <summary>
        /// Mode_Control 읽는/설정하는 함수
        /// </summary>
        public override int Mode_Control
        {
            // Control mode of the axis. Torque_VelocityLimit's setter reads mode_Control[0], so
            // the cached value here decides whether that setter talks to the device.
            get
            {
                try
                {
                    mode_Control[1] = mode_Control[0];
                    // Reads the current control mode into mode_Control[0] after saving the old
                    // one, and stores the result in errorCode.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetControlMode(motInfo.ID, ID, ref mode_Control[0]);

                    if (mode_Control[1] != mode_Control[0]) Log.Add(new LogInfo(axisName, "GnGetControlMode", string.Format("deviceID = {0}. controlMode = {1} → {2}", motInfo.ID, mode_Control[1], mode_Control[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "controlMode_Get", err));
                }

                return mode_Control[0];
            }

            set
            {
                try
                {
                    // Sends the new control mode. A rejected value leaves mode_Control[0]
                    // unchanged, which keeps the torque velocity-limit guard consistent with the
                    // device.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetControlMode(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "GnSetControlMode", string.Format("deviceID = {0}. controlMode = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) mode_Control[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "controlMode_Set", err));
                }
            }
        }
        #endregion

        #region ## Mode_Absolute
        /// <summary>
        /// Mode_Absolute 읽는/설정하는 함수
        /// </summary>
        public override int Mode_Absolute
        {
            // Absolute mode flag read with GnGetABSMode, using the same two-slot cache.
            get
            {
                try
                {
                    mode_Absolute[1] = mode_Absolute[0];
                    // Shifts the old value and reads the new one into mode_Absolute[0].
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetABSMode(motInfo.ID, ID, ref mode_Absolute[0]);

                    if (mode_Absolute[1] != mode_Absolute[0]) Log.Add(new LogInfo(axisName, "GnGetABSMode", string.Format("deviceID = {0}. absMode = {1} → {2}", motInfo.ID, mode_Absolute[1], mode_Absolute[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "absMode_Get", err));
                }

                return mode_Absolute[0];
            }

            set
            {
                try
                {
                    // Writes the absolute mode and caches it only when the device accepts.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetABSMode(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "GnSetABSMode", string.Format("deviceID = {0}. absMode = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) mode_Absolute[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "absMode_Set", err));
                }
            }
        }
        #endregion

        #region ## SetAbsMode
        /// <summary>
        /// Abs Home 설정하는 함수
        /// </summary>
        public override void SetABSHome()
        {
            // Takes only the device and axis IDs. The outcome is reported only through errorCode
            // and the CMD log entry, since the method returns nothing.
            try
            {
                errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetABSHome(motInfo.ID, ID);

                Log.Add(new LogInfo(axisName, "GnSetABSHome", string.Format("deviceID = {0}", motInfo.ID), errorCode, LogLevel.CMD));
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "SetAbsHome", err));
            }
        }
        #endregion
        #endregion

        #region # Home
        #region ## Home_Mode
        /// <summary>
        /// Home_Mode 읽는/설정하는 함수
        /// </summary>
        public override int Home_Mode
        {
            // Home settings go through HomeGetConfig and HomeSetConfig with a config index. In
            // this class, index 0 is the mode, 1 the direction and 3 the Ez count; index 2 is not
            // used.
            get
            {
                try
                {
                    int code = 0;

                    home_Mode[1] = home_Mode[0];
                    // Reads config index 0 into home_Mode[0] with a local result code.
                    code = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 0, ref home_Mode[0]);

                    if (home_Mode[1] != home_Mode[0]) Log.Add(new LogInfo(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeMode = {1} → {2}", motInfo.ID, home_Mode[1], home_Mode[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Get", err));
                }

                return home_Mode[0];
            }

            set
            {
                try
                {
                    // Writes config index 0. home_Mode[0] follows on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 0, value);

                    Log.Add(new LogInfo(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeMode = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) home_Mode[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Set", err));
                }
            }
        }
        #endregion

        #region ## Home_Direction
        /// <summary>
        /// Home_Direction 읽는/설정하는 함수
        /// </summary>
        public override int Home_Direction
        {
            // Home direction, config index 1, using the two-slot cache.
            get
            {
                try
                {
                    int code = 0;
                    home_Direction[1] = home_Direction[0];
                    // Reads index 1 into home_Direction[0] after saving the previous direction.
                    code = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 1, ref home_Direction[0]);

                    if (home_Direction[1] != home_Direction[0]) Log.Add(new LogInfo(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeDir = {1} → {2}", motInfo.ID, home_Direction[1], home_Direction[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeDirection_Get", err));
                }

                return home_Direction[0];
            }

            set
            {
                try
                {
                    // Writes index 1 and caches it only if accepted.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 1, value);

                    Log.Add(new LogInfo(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeDir = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) home_Direction[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeDirection_Set", err));
                }
            }
        }
        #endregion

        #region ## Home_EzCount
        /// <summary>
        /// Home_EzCount 읽는/설정하는 함수
        /// </summary>
        public override int Home_EzCount
        {
            // Ez count, config index 3. This getter stores its result in the shared errorCode
            // instead of a local code.
            get
            {
                try
                {
                    home_EzCount[1] = home_EzCount[0];
                    // Reads index 3 into home_EzCount[0].
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 3, ref home_EzCount[0]);

                    if (home_EzCount[1] != home_EzCount[0]) Log.Add(new LogInfo(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeEzCount = {1} → {2}", motInfo.ID, home_EzCount[1], home_EzCount[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Get", err));
                }

                return home_EzCount[0];
            }

            set
            {
                try
                {
                    // Writes index 3. home_EzCount[0] follows only on a zero result.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 3, value);

                    Log.Add(new LogInfo(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeEzCount = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) home_EzCount[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Set", err));
                }
            }
        }
        #endregion

        #region ## Home_Offset
        /// <summary>
        /// Home_Offset 읽는/설정하는 함수
        /// </summary>
        public override double Home_Offset
        {
            // Home offset uses its own native pair, HomeGetOffset and HomeSetOffset, and a double
            // cache.
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    // Reads the offset into home_Offset[0]. Because the comparison is an exact
                    // double test, any differing value is logged.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetOffset(motInfo.ID, ID, ref home_Offset[0]);

                    if (home_Offset[1] != home_Offset[0]) Log.Add(new LogInfo(axisName, "HomeGetOffset", string.Format("deviceID = {0}. homeOffset = {1} → {2}", motInfo.ID, home_Offset[1], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Get", err));
                }

                return home_Offset[0];
            }

            set
            {
                try
                {
                    // Sends the new offset and caches it on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetOffset(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "HomeSetOffset", string.Format("deviceID = {0}. homeOffset = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) home_Offset[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Set", err));
                }
            }
        }
        #endregion

        #region ## HomeIsBusy
        /// <summary>
        /// HomeIsBusy 읽는 함수
        /// </summary>
        public override int HomeIsBusy
        {
            // Read-only poll of the homing busy flag. It is logged at ALL on every call, so
            // frequent polling adds many log entries.
            get
            {
                try
                {
                    // Fills homeIsBusy by reference. The previous value is returned if the call
                    // throws.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeIsBusy(motInfo.ID, ID, ref homeIsBusy);

                    Log.Add(new LogInfo(axisName, "HomeIsBusy", string.Format("deviceID = {0}. homeIsBusy = {1}.", motInfo.ID, homeIsBusy), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeIsBusy_Get", err));
                }

                return homeIsBusy;
            }
        }
        #endregion

        #region ## Home Success
        /// <summary>
        /// Home Success 읽는/설정하는 함수
        /// </summary>
        public override int HomeSuccess
        {
            // Homing success flag. Unlike most flags here, it is both read from and written to the
            // device.
            get
            {
                try
                {
                    // Reads the flag into homeSuccess and logs every read.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetSuccess(motInfo.ID, ID, ref homeSuccess);

                    Log.Add(new LogInfo(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", motInfo.ID, homeSuccess), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Get", err));
                }

                return homeSuccess;
            }

            set
            {
                try
                {
                    // Sets the device's success flag directly, for example to clear it before a
                    // new homing run. homeSuccess follows only on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetSuccess(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) homeSuccess = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Set", err));
                }
            }
        }
        #endregion

        #region ## HomeSpeed
        /// <summary>
        /// Home Speed 읽는 함수
        /// </summary>
        public override void GetHomeSpeed()
        {
            // Reads three homing phases, indices 0 to 2. Each phase fills the matching slot of the
            // four axisHome arrays.
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    // After the loop, errorCode holds only the result of phase 2. An exception in
                    // any phase skips the phases after it.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetSpeedPattern(motInfo.ID, ID, i, ref axisHomeSpeedMode[i], ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);

                    Log.Add(new LogInfo(axisName, "HomeGetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", motInfo.ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, LogLevel.ALL));
                }
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Get", err));
            }
        }

        /// <summary>
        /// Home Speed 설정하는 함수
        /// </summary>
        public override void SetHomeSpeed()
        {
            // Pushes all three homing phases, mirrors them into the app-side arrays and notifies
            // Axes, while isHomeSpeedChanging marks the update.
            try
            {
                // Raised for the whole update and lowered after the try/catch.
                isHomeSpeedChanging = true;

                for (int i = 0; i < 3; i++)
                {
                    // Each phase sends its mode, work speed, accel and decel from index i of the
                    // axisHome arrays.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetSpeedPattern(motInfo.ID, ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);

                    Log.Add(new LogInfo(axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", motInfo.ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, LogLevel.CMD));
                }

                // errorCode here is the result of phase 2 alone. For example, if phase 0 fails and
                // phases 1 and 2 succeed, the check passes and all three phases are copied.
                if (errorCode == 0)
                {
                    // Copies every phase, not just the ones that succeeded, whenever the final
                    // result is 0.
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }

                // Runs whether or not the copy above happened, so Axes is notified even when the
                // app-side arrays kept their old values.
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Set", err));
            }

            // Outside the try/catch, so the flag is cleared after both normal completion and a
            // caught exception.
            isHomeSpeedChanging = false;
        }
        #endregion

        #region ## HomeMove
        /// <summary>
        /// HomeMove 함수
        /// </summary>
        /// <param name="direction">강제성 인자</param>
        /// <param name="isBlocking">Block 여부</param>
        public override void HomeMove(int direction, int isBlocking)
        {
            // The direction argument is accepted for the override signature but not sent. Only
            // isBlocking reaches the native HomeMove.
            try
            {
                // Starts homing for this axis. Whether the call waits for completion is passed
                // through as isBlocking.
                errorCode = WelredexSSCNET3.SafeNativeMethods.HomeMove(motInfo.ID, ID, isBlocking);

                Log.Add(new LogInfo(axisName, "HomeMove", string.Format("deviceID = {0}. isBlocking = {1}", motInfo.ID, isBlocking), errorCode, LogLevel.CMD));
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "HomeMove", err));
            }
        }
        #endregion

        #region ## HomeMoveStart
        /// <summary>
        /// HomeMoveStart 함수
        /// </summary>
        /// <param name="direction">방향</param>
        public override void HomeMoveStart(int direction)
        {
            // Starts homing with only the device and axis IDs. The direction parameter is not
            // used.
            try
            {
                // Result goes to errorCode and the CMD log. The method returns nothing, so callers
                // must check errorCode or poll HomeIsBusy.
                errorCode = WelredexSSCNET3.SafeNativeMethods.HomeMoveStart(motInfo.ID, ID);

                Log.Add(new LogInfo(axisName, "HomeMoveStart", string.Format("deviceID = {0}", motInfo.ID), errorCode, LogLevel.CMD));
            }
            catch (Exception err)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", err));
            }
        }
        #endregion
        #endregion

        #region # Master&Slave
        #region ## MasterSlave_Enable
        /// <summary>
        /// MasterSlave_Enable 읽는/설정하는 함수
        /// </summary>
        public override int MasterSlave_Enable
        {
            // Enable state is derived from the master axis ID, not read as a separate flag.
            get
            {
                try
                {
                    masterSlave_Enable[1] = masterSlave_Enable[0];
                    // Writes the master axis ID into masterSlave_MasterAxisID[0] without shifting
                    // its slot 1. A master change first seen here is then missed by the
                    // MasterSlave_MasterAxisID getter's change log.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);

                    // A master ID of -1 means no master and maps to 0. Any other ID maps to 1, for
                    // example a master ID of 2 gives enabled 1.
                    masterSlave_Enable[0] = masterSlave_MasterAxisID[0] == -1 ? 0 : 1;

                    if (masterSlave_Enable[1] != masterSlave_Enable[0]) Log.Add(new LogInfo(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterSlaveEnable = {1} → {2}", motInfo.ID, masterSlave_Enable[1], masterSlave_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveEnable_Get", err));
                }

                return masterSlave_Enable[0];
            }

            set
            {
                try
                {
                    // A value of 1 registers this axis as slave of the cached master ID, and any
                    // other value unregisters it. The master ID must therefore be cached first, by
                    // reading it or by setting MasterSlave_MasterAxisID, which itself also calls
                    // MsRegisterSlave.
                    if (value == 1)
                    {
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, masterSlave_MasterAxisID[0]);

                        Log.Add(new LogInfo(axisName, "MsRegisterSlave", string.Format("deviceID = {0}. masterAxis = {1}.", motInfo.ID, masterSlave_MasterAxisID[0]), errorCode, LogLevel.CMD));

                        // The enable cache changes only on success, so a failed register keeps the
                        // previous state.
                        if (errorCode == 0) masterSlave_Enable[0] = 1;
                    }
                    else
                    {
                        // Unregisters the slave link. The cached master ID is left as it was, so a
                        // later enable can reuse it.
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MsUnregisterSlave(motInfo.ID, ID);

                        Log.Add(new LogInfo(axisName, "MsUnregisterSlave", string.Format("deviceID = {0}", motInfo.ID), errorCode, LogLevel.CMD));

                        if (errorCode == 0) masterSlave_Enable[0] = 0;
                    }
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveEnable_Set", err));
                }
            }
        }
        #endregion

        #region ## MasterSlave_MasterAxisID
        /// <summary>
        /// MasterSlave_MasterAxisID 읽는/설정하는 함수
        /// </summary>
        public override int MasterSlave_MasterAxisID
        {
            get
            {
                try
                {
                    masterSlave_MasterAxisID[1] = masterSlave_MasterAxisID[0];
                    // Reads the master ID with the same call the enable getter uses. Here slot 1
                    // is shifted first, so a changed ID is logged.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);

                    if (masterSlave_MasterAxisID[1] != masterSlave_MasterAxisID[0]) Log.Add(new LogInfo(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterAxis = {1} → {2}", motInfo.ID, masterSlave_MasterAxisID[1], masterSlave_MasterAxisID[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "masterAxis_Get", err));
                }

                return masterSlave_MasterAxisID[0];
            }

            set
            {
                // No try/catch around this setter, so an exception from the native call reaches
                // the caller. Setting the ID registers the slave link immediately, even if
                // MasterSlave_Enable was 0.
                errorCode = WelredexSSCNET3.SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, value);

                Log.Add(new LogInfo(axisName, "MsRegisterSlave", string.Format("deviceID = {0}. masterAxis = {1}.", motInfo.ID, masterSlave_MasterAxisID[0]), errorCode, LogLevel.CMD));

                // The ID is cached only when registration succeeds.
                if (errorCode == 0) masterSlave_MasterAxisID[0] = value;
            }
        }
        #endregion
        #endregion

        #region # Torque
        #region ## Torque_Limit_Enable
        /// <summary>
        /// Torque_Limit_Enable 읽는/설정하는 함수
        /// </summary>
        public override int Torque_Limit_Enable
        {
            // Torque limit on/off in position control, read with GnGetPositionTorqueMode.
            get
            {
                try
                {
                    torque_Limit_Enable[1] = torque_Limit_Enable[0];
                    // Refreshes torque_Limit_Enable[0] after saving the old value in slot 1.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetPositionTorqueMode(motInfo.ID, ID, ref torque_Limit_Enable[0]);

                    if (torque_Limit_Enable[1] != torque_Limit_Enable[0]) Log.Add(new LogInfo(axisName, "GnGetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1} → {2}", motInfo.ID, torque_Limit_Enable[1], torque_Limit_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "positionTorqueLimitEnable_Get", err));
                }

                return torque_Limit_Enable[0];
            }

            set
            {
                try
                {
                    // Sends the new enable value and caches it on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetPositionTorqueMode(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "GnSetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) torque_Limit_Enable[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "positionTorqueLimitEnable_Set", err));
                }
            }
        }
        #endregion

        #region ## Torque_Limit_N
        /// <summary>
        /// Torque_Limit_N 읽는/설정하는 함수
        /// </summary>
        public override int Torque_Limit_N
        {
            // StGetTorqueLimit takes a direction argument. The log labels 0 as the N limit here
            // and 1 as the P limit in Torque_Limit_P.
            get
            {
                try
                {
                    int code = 0;
                    torque_LimitN[1] = torque_LimitN[0];
                    // Reads direction 0 into torque_LimitN[0] with a local result code.
                    code = WelredexSSCNET3.SafeNativeMethods.StGetTorqueLimit(motInfo.ID, ID, 0, ref torque_LimitN[0]);

                    if (torque_LimitN[1] != torque_LimitN[0]) Log.Add(new LogInfo(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1} → {2}", motInfo.ID, torque_LimitN[1], torque_LimitN[0]), code, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitN_Get", err));
                }

                return torque_LimitN[0];
            }

            set
            {
                try
                {
                    // Writes the direction 0 limit. torque_LimitN[0] follows on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueLimit(motInfo.ID, ID, 0, value);

                    Log.Add(new LogInfo(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) torque_LimitN[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitN_Set", err));
                }
            }
        }
        #endregion

        #region ## Torque_Limit_P
        /// <summary>
        /// Torque_Limit_P 읽는/설정하는 함수
        /// </summary>
        public override int Torque_Limit_P
        {
            get
            {
                try
                {
                    torque_LimitP[1] = torque_LimitP[0];
                    // Reads direction 1 into torque_LimitP[0], storing the result in errorCode.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueLimit(motInfo.ID, ID, 1, ref torque_LimitP[0]);

                    if (torque_LimitP[1] != torque_LimitP[0]) Log.Add(new LogInfo(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1} → {2}", motInfo.ID, torque_LimitP[1], torque_LimitP[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitP_Get", err));
                }

                return torque_LimitP[0];
            }

            set
            {
                try
                {
                    // Writes the direction 1 limit and caches it on success.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueLimit(motInfo.ID, ID, 1, value);

                    Log.Add(new LogInfo(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) torque_LimitP[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitP_Set", err));
                }
            }
        }
        #endregion

        #region ## Torque_VelocityLimit
        /// <summary>
        /// Torque_VelocityLimit 읽는/설정하는 함수
        /// </summary>
        public override int Torque_VelocityLimit
        {
            get
            {
                try
                {
                    torque_VelocityLimit[1] = torque_VelocityLimit[0];
                    // Reads the velocity limit used under torque control into
                    // torque_VelocityLimit[0].
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueVelLimit(motInfo.ID, ID, ref torque_VelocityLimit[0]);

                    if (torque_VelocityLimit[1] != torque_VelocityLimit[0]) Log.Add(new LogInfo(axisName, "StGetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", motInfo.ID, torque_VelocityLimit[1], torque_VelocityLimit[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torqueVelocityLimit_Get", err));
                }

                return torque_VelocityLimit[0];
            }

            set
            {
                try
                {
                    int code = 0;
                    // The native setter is called only when the cached control mode is 2. With any
                    // other cached mode, no call is made, code stays 0, and the value below is
                    // still stored. The cache can then hold a value the device never received.
                    if (mode_Control[0] == 2)
                    {
                        code = WelredexSSCNET3.SafeNativeMethods.StSetTorqueVelLimit(motInfo.ID, ID, value);
                        Log.Add(new LogInfo(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", motInfo.ID, value), code, LogLevel.CMD));
                    }

                    // code is 0 either from a successful native call or because the call was
                    // skipped.
                    if (code == 0) torque_VelocityLimit[0] = value;
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torqueVelocityLimit_Set", err));
                }
            }
        }
        #endregion

        #region ## Torque
        /// <summary>
        /// Torque 읽는/설정하는 함수
        /// </summary>
        public override double Torque
        {
            // Torque is read as an int and exposed as a double.
            get
            {
                try
                {
                    // Reads into the shared tempInt buffer and not into torque directly.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorque(motInfo.ID, ID, ref tempInt);

                    Log.Add(new LogInfo(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", motInfo.ID, torque), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torque_Get", err));
                }

                // Placed after the try/catch, so torque takes tempInt's value even when the call
                // threw. In that case it is whatever tempInt held before.
                torque = tempInt;

                return torque;
            }

            set
            {
                try
                {
                    // (int)value truncates toward zero. For example, 12.7 sends 12 and -3.9 sends
                    // -3, while torque and targetTorque keep the unrounded double.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorque(motInfo.ID, ID, (int)value);

                    Log.Add(new LogInfo(axisName, "StSetTorque", string.Format("deviceID = {0}. torque = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        // On success, both the current and the target torque caches take the
                        // requested value.
                        torque = value;
                        targetTorque = value;
                    }
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "torque_Set", err));
                }
            }
        }
        #endregion
        #endregion

        #region # Velocity
        #region ## Velocity
        /// <summary>
        /// Velocity 읽는 함수
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override int Velocity
        {
            // Hidden from property grids by Browsable(false). It reads and writes an integer
            // velocity through StGetVelocity and StSetVelocity.
            get
            {
                try
                {
                    // Fills velocity by reference, and every read is logged at ALL.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StGetVelocity(motInfo.ID, ID, ref velocity);

                    Log.Add(new LogInfo(axisName, "StGetVelocity", string.Format("deviceID = {0}. velocity = {1}", motInfo.ID, velocity), errorCode, LogLevel.ALL));
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "velocity_Get", err));
                }

                return velocity;
            }

            set
            {
                try
                {
                    // Sends the velocity. On success both velocity and targetVelocity are updated.
                    errorCode = WelredexSSCNET3.SafeNativeMethods.StSetVelocity(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "StSetVelocity", string.Format("deviceID = {0}. velocity = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        velocity = value;
                        targetVelocity = value;
                    }
                }
                catch (Exception err)
                {
                    Log.Add(new LogInfo(axisName, "velocity_Set", err));
                }
            }
        }
        #endregion
        #endregion

        #region # SxMove
        #region ## 모터
        #region ### SxMove
        /// <summary>
        /// SxMove 함수
        /// </summary>
        /// <param name="distance">상대거리</param>
        /// <param name="isBlocking">Block 여부</param>
        /// <returns></returns>
        public override bool SxMove(double distance, int isBlocking)
        {
            // Relative move by distance. The motion commands have no try/catch, so exceptions
            // reach the caller, and the bool result is true only when errorCode is 0.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxMove(motInfo.ID, ID, distance, isBlocking);

            Log.Add(new LogInfo(axisName, "SxMove", string.Format("deviceID : {0}. axisID : {1}. distance : {2}. isBlocking : {3}", motInfo.ID, ID, distance, isBlocking), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion

        #region ## SxMoveStart
        /// <summary>
        /// SxMoveStart 함수
        /// </summary>
        /// <param name="distance">상대거리</param>
        /// <returns></returns>
        public override bool SxMoveStart(double distance)
        {
            // Non-blocking relative move. The native call takes no blocking flag, and the method
            // returns after starting the move.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveStart(motInfo.ID, ID, distance);

            Log.Add(new LogInfo(axisName, "SxMoveStart", string.Format("deviceID : {0}. axisID : {1}. distance : {2}", motInfo.ID, ID, distance), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion

        #region ## SxMoveTo
        /// <summary>
        /// SxMoveTo 함수
        /// </summary>
        /// <param name="position">절대거리</param>
        /// <param name="isBlocking">Block 여부</param>
        /// <returns></returns>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            // Absolute move to position. isBlocking is passed through as given.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveTo(motInfo.ID, ID, position, isBlocking);

            Log.Add(new LogInfo(axisName, "SxMoveTo", string.Format("deviceID : {0}. axisID : {1}. position : {2}. isBlocking : {3}", motInfo.ID, ID, position, isBlocking), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion

        #region ## SxMoveToStart
        /// <summary>
        /// SxMoveToStart 함수
        /// </summary>
        /// <param name="position">절대거리</param>
        /// <returns></returns>
        public override bool SxMoveToStart(double position)
        {
            // Starts an absolute move without a blocking argument. Completion can be checked with
            // SxIsBusy.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveToStart(motInfo.ID, ID, position);

            Log.Add(new LogInfo(axisName, "SxMoveToStart", string.Format("deviceID : {0}. axisID : {1}. Position : {2}", motInfo.ID, ID, position), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion

        #region ## SxVMoveStart
        /// <summary>
        /// 속도제어모드에서 이동함수
        /// </summary>
        /// <param name="direction">방향</param>
        /// <returns></returns>
        public override bool SxVMoveStart(int direction)
        {
            // Velocity-mode move in the given direction. It runs until a stop command.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxVMoveStart(motInfo.ID, ID, direction);

            Log.Add(new LogInfo(axisName, "SxVMoveStart", string.Format("deviceID : {0}. axisID : {1}. direction : {2}", motInfo.ID, ID, direction), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion

        #region ## SxStop
        /// <summary>
        /// SxStop 함수
        /// </summary>
        /// <param name="isWaitComplete">대기 여부</param>
        /// <returns></returns>
        public override bool SxStop(int isWaitComplete)
        {
            // isWaitComplete is accepted but not forwarded. The native SxStop takes only the
            // device and axis IDs.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxStop(motInfo.ID, ID);

            Log.Add(new LogInfo(axisName, "SxStop", string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion

        #region ## SxStopEmg
        /// <summary>
        /// SxStopEmg 함수
        /// </summary>
        /// <returns></returns>
        public override bool SxStopEmg()
        {
            // Emergency stop for this axis. Success is reported as errorCode equal to 0.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxStopEmg(motInfo.ID, ID);

            Log.Add(new LogInfo(axisName, "SxStopEmg", string.Format("deviceID : {0}, axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion

        #region ## SxIsBusy
        /// <summary>
        /// SxIsBusy 함수
        /// </summary>
        /// <returns></returns>
        public override bool SxIsBusy()
        {
            // Polls the done flag into isDone. errorCode is set but not used for the result.
            errorCode = WelredexSSCNET3.SafeNativeMethods.SxIsDone(motInfo.ID, ID, ref isDone);

            Log.Add(new LogInfo(axisName, "SxIsDone", string.Format("deviceID : {0}. axisID : {1}. isDone : {2}", motInfo.ID, ID, isDone), errorCode, LogLevel.ALL));

            // Returns true only when isDone is 0, so any nonzero done flag reads as not busy.
            // After a failed call, the result rests on the value isDone already held.
            return isDone == 0;
        }
        #endregion
        #endregion

        #region ## OverrideSpeed
        /// <summary>
        /// OverrideSpeed 함수
        /// </summary>
        /// <returns></returns>
        public override bool OverrideSpeed()
        {
            // Takes only the IDs. The native call receives no speed from here, so what it applies
            // is decided by the native layer.
            errorCode = WelredexSSCNET3.SafeNativeMethods.OverrideSpeedSet(motInfo.ID, ID);

            Log.Add(new LogInfo(axisName, "OverrideSpeedSet", string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        #endregion
        #endregion

        #region # ResetAlarm
        /// <summary>
        /// ResetAlarm 함수
        /// </summary>
        public override void ResetAlarm()
        {
            // Clears the servo alarm. There is no return value and no try/catch; the result is
            // left in errorCode and the log.
            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetAlarmRes(motInfo.ID, ID);

            Log.Add(new LogInfo(axisName, "GnSetAlarmRes", string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));
        }
        #endregion

        #region # CommState
        /// <summary>
        /// CommState 읽는 함수
        /// </summary>
        public override int CommState
        {
            get
            {
                // The native return code is discarded, errorCode is not updated and nothing is
                // logged. commState is returned as the call left it, with the extra argument fixed
                // at 0.
                WelredexSSCNET3.SafeNativeMethods.GnGetCommStates(motInfo.ID, ID, 0, ref commState);

                return commState;
            }
        }
        #endregion
    }
}

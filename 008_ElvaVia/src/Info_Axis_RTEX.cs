/*
 * Wraps one axis of a motion device, addressed by the pair motInfo.ID and ID, around the
 * SafeNativeMethods driver calls. Most members forward to a single driver function, keep its
 * return code in errorCode and add a LogInfo entry. Configuration values are cached in arrays
 * where index 0 holds the latest value and index 1 the value before the last read, so getters log
 * at SETUPCHANGE only when a read differs from the cache, and setters overwrite index 0 only when
 * the driver returns 0. Live status reads such as positions, counts, speeds and torque log at
 * LogLevel.ALL on every call, and commands log at LogLevel.CMD. Most members catch exceptions, log
 * them and return the cached field, but the motion commands, the servo property and a few setters
 * let exceptions reach the caller. The speed and home-speed setters also copy their values into
 * the app-side arrays and notify Axes.
 */
using WelredexRTEX;
using System;
using System.ComponentModel;

namespace ElvaVia
{
    /// <summary>
    /// Overrides the Info_Axis_NemoBase members with driver calls for this axis and also implements
    /// iNodeInfo through GnGetNodeInfo. Every driver call takes motInfo.ID as the device number and
    /// ID as the axis number, so both must be set before any member is used.
    /// </summary>
    public class Info_Axis_RTEX : Info_Axis_NemoBase, iNodeInfo
    {
        /// <summary>
        /// Passes both arguments to the base class, which holds motInfo. Every member below relies
        /// on motInfo being non-null, because each call reads motInfo.ID.
        /// </summary>
        public Info_Axis_RTEX(Info_Mot motInfo, AInfo info) : base(motInfo, info) { }
        protected override void Init()
        {

        }

        #region Speed
        /// <summary>
        /// Has the driver fill axisSpeedMode and axisSpeed[0] to axisSpeed[4] through ref
        /// arguments, so the shared fields are overwritten in place rather than through a returned
        /// copy. Going by the log labels, the five slots are work speed, acceleration,
        /// deceleration, initial speed and end speed. The result is logged at LogLevel.ALL whatever
        /// errorCode holds.
        /// </summary>
        public override void GetSpeedPattern()
        {
            try
            {
                errorCode = SafeNativeMethods.CfgGetSpeedPattern(motInfo.ID, ID,
                                                              ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1],
                                                              ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                // Logged on every call, including calls that fail, so the log line shows whatever
                // values the driver left in the fields.
                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern", $"deviceID : {motInfo.ID}. axisID : {ID}. speedMode : {axisSpeedMode}. workSpeed : {axisSpeed[0]}. accel : {axisSpeed[1]}. decel : {axisSpeed[2]}. initSpeed : {axisSpeed[3]}. endSpeed : {axisSpeed[4]}", errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex));
            }
        }
        /// <summary>
        /// Sends the cached axisSpeedMode and axisSpeed[0] to axisSpeed[4] as they stand, so
        /// callers fill those fields before calling. Unlike SetSpeedPattern_T, this method does not
        /// copy the values into appSpeed and does not notify Axes.
        /// </summary>
        public override void SetSpeedPattern()
        {
            try
            {
                errorCode = SafeNativeMethods.CfgSetSpeedPattern(motInfo.ID, ID,
                                                              axisSpeedMode, axisSpeed[0], axisSpeed[1],
                                                              axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", $"deviceID = {motInfo.ID}. speedMode = {axisSpeedMode}. workSpeed = {axisSpeed[0]}. accel = {axisSpeed[1]}. decel = {axisSpeed[2]}. init = {axisSpeed[3]}. end = {axisSpeed[4]}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }
        /// <summary>
        /// Time-based form of GetSpeedPattern. It writes into the same axisSpeedMode and axisSpeed
        /// fields, so slots 1 and 2 hold acceleration and deceleration times (per the log labels)
        /// after this call, and rates after GetSpeedPattern. Whichever read ran last decides what
        /// those slots mean.
        /// </summary>
        public override void GetSpeedPattern_T()
        {
            try
            {
                errorCode = SafeNativeMethods.CfgGetSpeedPattern_T(motInfo.ID, ID,
                                                              ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1],
                                                              ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern_T", $"deviceID = {motInfo.ID}. speedMode = {axisSpeedMode}. workSpeed = {axisSpeed[0]}. accelTime = {axisSpeed[1]}. decelTime = {axisSpeed[2]}. init = {axisSpeed[3]}. end = {axisSpeed[4]}", errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex));
            }
        }
        /// <summary>
        /// Sends the cached speed fields through the time-based driver call, then copies them into
        /// the app-side fields and tells Axes that the speed changed.
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            try
            {
                errorCode = SafeNativeMethods.CfgSetSpeedPattern_T(motInfo.ID, ID,
                                                              axisSpeedMode, axisSpeed[0], axisSpeed[1],
                                                              axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern_T", $"deviceID = {motInfo.ID}. speedMode = {axisSpeedMode}. workSpeed = {axisSpeed[0]}. accelTime = {axisSpeed[1]}. decelTime = {axisSpeed[2]}. init = {axisSpeed[3]}. end = {axisSpeed[4]}", errorCode, LogLevel.CMD));

                // The copy into appSpeedMode and appSpeed and the Axes notification run for any
                // errorCode. They are skipped only when an exception jumps to the catch block.
                appSpeedMode = axisSpeedMode;
                // Copies indexes 0 to 5, one more slot than the driver call uses, so both arrays
                // must hold at least six entries or an IndexOutOfRangeException lands in the catch
                // block after the driver has already been called.
                for (int i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i];

                // Runs after appSpeed is updated, so any listener reached through Axes sees the
                // new values.
                Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex));
            }
        }
        #endregion
        #region Motor
        /// <summary>
        /// Neither accessor has a try/catch, so a driver exception reaches the caller. The getter
        /// always queries the driver rather than returning the cached state.
        /// </summary>
        public override bool IsServoOn
        {
            get
            {
                // Moves the last known state into servoOnState[1] before the read, so the
                // comparison below detects a change.
                servoOnState[1] = servoOnState[0];
                errorCode = SafeNativeMethods.GnGetServoOn(motInfo.ID, ID, ref tempServoOn);
                // Only a driver value of exactly 1 counts as on. For example, 0 or 2 both give
                // false.
                servoOnState[0] = (tempServoOn == 1);

                // Logs only on a transition, for example true → false, so a polling loop does not
                // flood the log.
                if (servoOnState[0] != servoOnState[1])
                    Log.Add(new LogInfo(axisName, "GnGetServoOn", $"deviceID : {motInfo.ID}. axisID : {ID}. isOn : {servoOnState[1]} → {servoOnState[0]}", errorCode, LogLevel.SETUPCHANGE));
                return servoOnState[0];
            }
            set
            {
                // Converts the bool to the driver's 1 or 0 form.
                errorCode = SafeNativeMethods.GnSetServoOn(motInfo.ID, ID, value ? 1 : 0);
                Log.Add(new LogInfo(axisName, "GnSetServoOn", $"deviceID : {motInfo.ID}. axisID : {ID}. isOn : {value}", errorCode, LogLevel.CMD));
                // On failure both cache slots keep their old values, so the next getter call
                // reports what the driver actually holds.
                if (errorCode == 0)
                {
                    servoOnState[1] = servoOnState[0];
                    servoOnState[0] = value;
                }
            }
        }
        /// <summary>
        /// Returns the raw bit word from StReadMioStatuses without decoding it. If an exception is
        /// caught, the value from the previous successful read is returned.
        /// </summary>
        public override int MioState
        {
            get
            {
                try
                {
                    // This local shadows the inherited errorCode, so reading MioState leaves the
                    // field's previous value untouched.
                    int errorCode = 0;
                    errorCode = SafeNativeMethods.StReadMioStatuses(motInfo.ID, ID, ref mioState);
                    Log.Add(new LogInfo(axisName, "StReadMioStatuses", $"deviceID = {motInfo.ID}. mioState = {mioState}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                return mioState;
            }
        }
        /// <summary>
        /// Returns a single int that carries either the motion state or the driver's error code,
        /// and callers must tell the two apart themselves.
        /// </summary>
        public override int MotorState
        {
            get
            {
                try
                {
                    // The state is read into motorState[1]; this getter does not use
                    // motorState[0].
                    errorCode = SafeNativeMethods.StSxReadMotionState(motInfo.ID, ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName, "StSxReadMotionState", $"deviceID = {motInfo.ID}. motorState = {motorState[1]}", errorCode, LogLevel.ALL));
                    // On a driver error the error code replaces the state. For example, a call
                    // returning -5 makes the property return -5.
                    if (errorCode != 0)
                        motorState[1] = errorCode;
                }
                catch (Exception ex)
                {
                    // The log tag says MioState_Get although this is the motor state read, so
                    // search the log for that tag when tracing failures here.
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                return motorState[1];
            }
        }
        #endregion
        #region Unit Dist, VEl
        /// <summary>
        /// The getter refreshes the cached distance unit from the driver and logs only when it
        /// differs from the last read. The setter updates the cache only on success.
        /// </summary>
        public override double UnitDistance
        {
            get
            {
                try
                {
                    // A local errorCode, so this read does not change the inherited errorCode
                    // field.
                    int errorCode = 0;
                    unitDistance[1] = unitDistance[0];
                    errorCode = SafeNativeMethods.CfgGetUnitDist(motInfo.ID, ID, ref unitDistance[0]);

                    // For example, a cache of 1.0 and a driver reply of 0.5 logs "1 → 0.5" at
                    // SETUPCHANGE. An identical reply logs nothing, even when errorCode is
                    // nonzero.
                    if (unitDistance[1] != unitDistance[0])
                        Log.Add(new LogInfo(axisName, "CfgGetUnitDist", $"deviceID = {motInfo.ID}. unitDistance = {unitDistance[1]} → {unitDistance[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex));
                }
                return unitDistance[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.CfgSetUnitDist(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "CfgSetUnitDist", $"deviceID = {motInfo.ID}. unitDistance = {value}", errorCode, LogLevel.CMD));
                    // A failed set leaves unitDistance[0] at the previous value, so the getter
                    // still reports the driver-side setting.
                    if (errorCode == 0) unitDistance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex));
                }
            }
        }
        /// <summary>
        /// Same cache-and-compare pattern as UnitDistance, except that the getter writes the
        /// inherited errorCode field instead of a local.
        /// </summary>
        public override double UnitSpeed
        {
            get
            {
                try
                {
                    unitSpeed[1] = unitSpeed[0];
                    errorCode = SafeNativeMethods.CfgGetUnitSpeed(motInfo.ID, ID, ref unitSpeed[0]);

                    // Logs only when the speed unit differs from the value before this read.
                    if (unitSpeed[1] != unitSpeed[0])
                        Log.Add(new LogInfo(axisName, "CfgGetUnitSpeed", $"deviceID = {motInfo.ID}. unitSpeed = {unitSpeed[1]} → {unitSpeed[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.CfgSetUnitSpeed(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "CfgSetUnitSpeed", $"deviceID = {motInfo.ID}. unitSpeed = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitSpeed[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex));
                }
            }
        }
        #endregion
        #region Command, Feedback Pos, Count, Speed
        /// <summary>
        /// Source 0 selects the command side of StGetPosition and StSetPosition. FeedbackPosition
        /// uses 1 for the same calls.
        /// </summary>
        public override double CommandPosition
        {
            get
            {
                try
                {
                    // The driver writes straight into commandPosition, so a failed read may still
                    // change the field before the value is returned.
                    errorCode = SafeNativeMethods.StGetPosition(motInfo.ID, ID, 0, ref commandPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", $"deviceID = {motInfo.ID}. source : 0. commandPosition = {commandPosition}", errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.StSetPosition(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "StSetPosition", $"deviceID = {motInfo.ID}. source : 0. commandPosition = {value}", errorCode, LogLevel.CMD));
                    // The cached commandPosition is changed only when the driver accepts the new
                    // value.
                    if (errorCode == 0) commandPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Set", ex));
                }
            }
        }
        /// <summary>
        /// Source 1 of the same driver calls as CommandPosition, read and written through the
        /// feedbackPosition field.
        /// </summary>
        public override double FeedbackPosition
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetPosition(motInfo.ID, ID, 1, ref feedbackPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", $"deviceID = {motInfo.ID}. source : 1. feedbackPosition = {feedbackPosition}", errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.StSetPosition(motInfo.ID, ID, 1, value);
                    // The setter logs under the tag StGetPosition, so search for that tag when
                    // tracing feedback position writes.
                    Log.Add(new LogInfo(axisName, "StGetPosition", $"deviceID = {motInfo.ID}. source : 1. feedbackPosition = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Set", ex));
                }
            }
        }
        /// <summary>
        /// Integer counterpart of CommandPosition, with source 0 passed to StGetCount and
        /// StSetCount.
        /// </summary>
        public override int CommandCount
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetCount(motInfo.ID, ID, 0, ref commandCount);
                    Log.Add(new LogInfo(axisName, "StGetCount", $"deviceID = {motInfo.ID}. source : 0. commandCount = {commandCount}", errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.StSetCount(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "StSetCount", $"deviceID = {motInfo.ID}. source : 0. commandCount = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) commandCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Set", ex));
                }
            }
        }
        /// <summary>
        /// Source 1 of the count calls. The log entries use the tags cemStCount_Get and
        /// cemStCount_Set rather than the driver function names.
        /// </summary>
        public override int FeedbackCount
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetCount(motInfo.ID, ID, 1, ref feedbackCount);
                    Log.Add(new LogInfo(axisName, "cemStCount_Get", $"deviceID = {motInfo.ID}. source : 1. feedbackCount = {feedbackCount}", errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.StSetCount(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "cemStCount_Set", $"deviceID = {motInfo.ID}. source : 1. feedbackCount = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex));
                }
            }
        }
        /// <summary>
        /// Read-only. Source 0 of StGetSpeed is written into commandSpeed and returned.
        /// </summary>
        public override double CommandSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 0, ref commandSpeed);
                    Log.Add(new LogInfo(axisName, "StGetSpeed", $"deviceID = {motInfo.ID}. source : 0. commandSpeed = {commandSpeed}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex));
                }
                return commandSpeed;
            }
        }
        /// <summary>
        /// Read-only. Source 1 of StGetSpeed fills feedbackSpeed.
        /// </summary>
        public override double FeedbackSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 1, ref feedbackSpeed);
                    Log.Add(new LogInfo(axisName, "StGetSpeed", $"deviceID = {motInfo.ID}. source : 1. feedbackSpeed = {feedbackSpeed}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex));
                }
                return feedbackSpeed;
            }
        }
        #endregion
        #region EL Setting
        /// <summary>
        /// I/O property 1 (NEL_LOGIC in the logs) read and written through CfgGetMioProperty and
        /// CfgSetMioProperty. The getter logs changes only.
        /// </summary>
        public override int EL_N_Logic
        {
            get
            {
                try
                {
                    // A local errorCode, so the inherited field is unchanged by this read.
                    int errorCode = 0;
                    logic_NEL[1] = logic_NEL[0];

                    errorCode = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 1, ref logic_NEL[0]);

                    if (logic_NEL[1] != logic_NEL[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", $"deviceID = {motInfo.ID}. propID = NEL_LOGIC. propVal = {logic_NEL[1]} → {logic_NEL[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", $"deviceID = {motInfo.ID}. propID = NEL_LOGIC. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                    {
                        // After a successful set, logic_PEL[0] is given the same value. The cache
                        // then treats both end limits as sharing one logic, although only property
                        // 1 was sent to the driver.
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
        /// <summary>
        /// I/O property 0 (PEL_LOGIC). Its setter mirrors the value into logic_NEL[0], the reverse
        /// of EL_N_Logic.
        /// </summary>
        public override int EL_P_Logic
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    // Saves the old value so the comparison below can log a change.
                    logic_PEL[1] = logic_PEL[0];
                    errorCode = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 0, ref logic_PEL[0]);

                    if (logic_PEL[1] != logic_PEL[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", $"deviceID = {motInfo.ID}. propID = PEL_LOGIC. propVal = {logic_PEL[1]} → {logic_PEL[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", $"deviceID = {motInfo.ID}. propID = PEL_LOGIC. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                    {
                        logic_PEL[0] = value;
                        // Keeps the negative-limit cache equal to the positive one. The next
                        // EL_N_Logic read corrects it if the driver holds something else.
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
        /// I/O property 3 (EL_MODE) with the same cache, compare and log pattern.
        /// </summary>
        public override int EL_StopMode
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    mode_EL[1] = mode_EL[0];

                    errorCode = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 3, ref mode_EL[0]);

                    if (mode_EL[1] != mode_EL[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", $"deviceID = {motInfo.ID}. propID = EL_MODE. propVal = {mode_EL[1]} → {mode_EL[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 3, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", $"deviceID = {motInfo.ID}. propID = EL_MODE. propVal = {value}", errorCode, LogLevel.CMD));
                    // Only mode_EL[0] changes on success. Index 1 is refreshed only by the getter.
                    if (errorCode == 0) mode_EL[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex));
                }
            }
        }
        #endregion
        #region INP Setting
        /// <summary>
        /// I/O property 4 (INP_EN) with the same pattern as the end-limit properties.
        /// </summary>
        public override int Inposition_Enable
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    enable_INP[1] = enable_INP[0];

                    errorCode = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 4, ref enable_INP[0]);

                    if (enable_INP[1] != enable_INP[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", $"deviceID = {motInfo.ID}. propID = INP_EN. propVal = {enable_INP[1]} → {enable_INP[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", $"deviceID = {motInfo.ID}. propID = INP_EN. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) enable_INP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", ex));
                }
            }
        }
        #endregion
        #region ORG Setting
        /// <summary>
        /// I/O property 2 (ORG_LOGIC).
        /// </summary>
        public override int ORG_Logic
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    logic_ORG[1] = logic_ORG[0];

                    errorCode = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 2, ref logic_ORG[0]);

                    if (logic_ORG[1] != logic_ORG[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", $"deviceID = {motInfo.ID}. propID = ORG_LOGIC. propVal = {logic_ORG[1]} → {logic_ORG[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 2, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", $"deviceID = {motInfo.ID}. propID = ORG_LOGIC. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_ORG[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", ex));
                }
            }
        }
        #endregion
        #region Soft LImit
        /// <summary>
        /// The soft-limit enable, negative limit and positive limit travel together in one
        /// CfgGetSoftLimit or CfgSetSoftLimit call. Each of the three properties reads all three
        /// values but keeps the previous value of only its own.
        /// </summary>
        public override int SoftLimit_Enable
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    softLimit_Enable[1] = softLimit_Enable[0];
                    // Refreshes softLimit_N[0] and softLimit_P[0] as a side effect without saving
                    // their old values. A change picked up here is therefore not logged by a later
                    // SoftLimit_N or SoftLimit_P read, because those getters copy the
                    // already-updated value into index 1 first.
                    errorCode = SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID,
                                                                ref softLimit_Enable[0],
                                                                ref softLimit_N[0],
                                                                ref softLimit_P[0]);
                    if (softLimit_Enable[1] != softLimit_Enable[0])
                        Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", $"deviceID = {motInfo.ID}. softLimitEnable = {softLimit_Enable[1]} → {softLimit_Enable[0]}. softLimitN = {softLimit_N[0]}, softLimitP = {softLimit_P[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    // Sends the cached limits along with the new enable flag. If the cache is
                    // stale, the driver's limits are overwritten with it, so the limits should be
                    // read or set before the flag is changed.
                    errorCode = SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID,
                                                                value,
                                                                softLimit_N[0],
                                                                softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", $"deviceID = {motInfo.ID}. softLimitEnable = {value}. softLimitN = {softLimit_N[0]}, softLimitP = {softLimit_P[0]}", errorCode, LogLevel.CMD));

                    if (errorCode == 0) softLimit_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// Same combined read as SoftLimit_Enable. Only a change of the negative limit is logged
        /// here.
        /// </summary>
        public override double SoftLimit_N
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    softLimit_N[1] = softLimit_N[0];
                    errorCode = SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID,
                                                                ref softLimit_Enable[0],
                                                                ref softLimit_N[0],
                                                                ref softLimit_P[0]);
                    if (softLimit_N[1] != softLimit_N[0])
                        Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", $"deviceID = {motInfo.ID}. softLimitEnable = {softLimit_Enable[0]}. softLimitN = {softLimit_N[1]}  → {softLimit_N[0]}, softLimitP = {softLimit_P[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    // Sends the new negative limit together with the cached enable flag and
                    // positive limit.
                    errorCode = SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID,
                                                                softLimit_Enable[0],
                                                                value,
                                                                softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", $"deviceID = {motInfo.ID}. softLimitEnable = {softLimit_Enable[0]}. softLimitN = {value}, softLimitP = {softLimit_P[0]}", errorCode, LogLevel.CMD));

                    if (errorCode == 0) softLimit_N[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex));
                }
            }
        }
        /// <summary>
        /// Same combined read. Only a change of the positive limit is logged here.
        /// </summary>
        public override double SoftLimit_P
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    softLimit_P[1] = softLimit_P[0];
                    errorCode = SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID,
                                                                ref softLimit_Enable[0],
                                                                ref softLimit_N[0],
                                                                ref softLimit_P[0]);
                    if (softLimit_P[1] != softLimit_P[0])
                        Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", $"deviceID = {motInfo.ID}. softLimitEnable = {softLimit_Enable[0]}. softLimitN = {softLimit_N[0]}, softLimitP = {softLimit_P[1]} → {softLimit_P[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    // Sends the new positive limit together with the cached enable flag and
                    // negative limit.
                    errorCode = SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID,
                                                                softLimit_Enable[0],
                                                                softLimit_N[0],
                                                                value);
                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", $"deviceID = {motInfo.ID}. softLimitEnable = {softLimit_Enable[0]}. softLimitN = {softLimit_N[0]}, softLimitP = {value}", errorCode, LogLevel.CMD));

                    if (errorCode == 0) softLimit_P[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex));
                }
            }
        }
        #endregion
        #region RingCounter
        /// <summary>
        /// The three ring counter properties are plain auto-properties with no driver call and are
        /// hidden from the property grid by Browsable(false). Values set here stay in this object
        /// only.
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Enable { get; set; }
        [Browsable(false)]
        public override int RingCounter_Max { get; set; }
        [Browsable(false)]
        public override int RingCounter_Min { get; set; }
        #endregion
        #region Feature Control

        /// <summary>
        /// The value cached in mode_Control[0] here also gates the Torque_VelocityLimit setter, so
        /// a changed control mode takes effect there only after this getter or setter has run.
        /// </summary>
        public override int Mode_Control
        {
            get
            {
                try
                {
                    mode_Control[1] = mode_Control[0];
                    errorCode = SafeNativeMethods.GnGetControlMode(motInfo.ID, ID, ref mode_Control[0]);

                    if (mode_Control[1] != mode_Control[0])
                        Log.Add(new LogInfo(axisName, "GnGetControlMode", $"deviceID = {motInfo.ID}. controlMode = {mode_Control[1]} → {mode_Control[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.GnSetControlMode(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "GnSetControlMode", $"deviceID = {motInfo.ID}. controlMode = {value}", errorCode, LogLevel.CMD));
                    // The cache is updated only on success, so a rejected mode change leaves the
                    // torque velocity limit gate unchanged.
                    if (errorCode == 0) mode_Control[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "controlMode_Set", ex));
                }

            }
        }
        /// <summary>
        /// Cache-and-compare wrapper around GnGetABSMode and GnSetABSMode.
        /// </summary>
        public override int Mode_Absolute
        {
            get
            {
                try
                {
                    mode_Absolute[1] = mode_Absolute[0];
                    errorCode = SafeNativeMethods.GnGetABSMode(motInfo.ID, ID, ref mode_Absolute[0]);

                    if (mode_Absolute[1] != mode_Absolute[0])
                        Log.Add(new LogInfo(axisName, "GnGetABSMode", $"deviceID = {motInfo.ID}. absMode = {mode_Absolute[1]} → {mode_Absolute[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.GnSetABSMode(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "GnSetABSMode", $"deviceID = {motInfo.ID}. absMode = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Absolute[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "absMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// Single command with only the device and axis IDs. The result is left in errorCode and
        /// the log.
        /// </summary>
        public override void SetABSHome()
        {
            try
            {
                errorCode = SafeNativeMethods.GnSetABSHome(motInfo.ID, ID);
                Log.Add(new LogInfo(axisName, "GnSetABSHome", $"deviceID = {motInfo.ID}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetAbsHome", ex));
            }
        }
        #endregion
        #region Home
        /// <summary>
        /// Home configuration item 0. Home_Direction uses 1 and Home_EzCount uses 3 in the same
        /// HomeGetConfig and HomeSetConfig calls.
        /// </summary>
        public override int Home_Mode
        {
            get
            {
                try
                {
                    // A local errorCode, so the inherited field is not updated by this read.
                    int errorCode = 0;
                    home_Mode[1] = home_Mode[0];
                    errorCode = SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 0, ref home_Mode[0]);
                    if (home_Mode[1] != home_Mode[0])
                        Log.Add(new LogInfo(axisName, "HomeGetConfig", $"deviceID = {motInfo.ID}. homeMode = {home_Mode[1]} → {home_Mode[0]}", errorCode, LogLevel.SETUPCHANGE));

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
                    errorCode = SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "HomeSetConfig", $"deviceID = {motInfo.ID}. homeMode = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Mode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// Home configuration item 1, with the same pattern as Home_Mode.
        /// </summary>
        public override int Home_Direction
        {
            get
            {
                try
                {
                    int errorCode = 0;
                    home_Direction[1] = home_Direction[0];
                    errorCode = SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 1, ref home_Direction[0]);

                    if (home_Direction[1] != home_Direction[0])
                        Log.Add(new LogInfo(axisName, "HomeGetConfig", $"deviceID = {motInfo.ID}. homeDir = {home_Direction[1]} → {home_Direction[0]}", errorCode, LogLevel.SETUPCHANGE));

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
                    errorCode = SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "HomeSetConfig", $"deviceID = {motInfo.ID}. homeDir = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Direction[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeDirection_Set", ex));
                }
            }
        }

        /// <summary>
        /// Home configuration item 3. This getter writes the inherited errorCode field.
        /// </summary>
        public override int Home_EzCount
        {
            get
            {
                try
                {
                    home_EzCount[1] = home_EzCount[0];
                    errorCode = SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 3, ref home_EzCount[0]);

                    if (home_EzCount[1] != home_EzCount[0])
                        Log.Add(new LogInfo(axisName, "HomeGetConfig", $"deviceID = {motInfo.ID}. homeEzCount = {home_EzCount[1]} → {home_EzCount[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 3, value);
                    Log.Add(new LogInfo(axisName, "HomeSetConfig", $"deviceID = {motInfo.ID}. homeEzCount = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_EzCount[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Set", ex));
                }
            }
        }
        /// <summary>
        /// Uses HomeGetOffset and HomeSetOffset rather than the configuration items, and caches the
        /// offset as a double.
        /// </summary>
        public override double Home_Offset
        {
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    errorCode = SafeNativeMethods.HomeGetOffset(motInfo.ID, ID, ref home_Offset[0]);

                    if (home_Offset[1] != home_Offset[0])
                        Log.Add(new LogInfo(axisName, "HomeGetOffset", $"deviceID = {motInfo.ID}. homeOffset = {home_Offset[1]} → {home_Offset[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = SafeNativeMethods.HomeSetOffset(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "HomeSetOffset", $"deviceID = {motInfo.ID}. homeOffset = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Offset[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Set", ex));
                }
            }
        }
        /// <summary>
        /// Live read with no cache comparison, logged at LogLevel.ALL on every call.
        /// </summary>
        public override int HomeIsBusy
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.HomeIsBusy(motInfo.ID, ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName, "HomeIsBusy", $"deviceID = {motInfo.ID}. homeIsBusy = {homeIsBusy}.", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex));
                }
                return homeIsBusy;
            }
        }
        /// <summary>
        /// The getter reads the driver's flag on every call. The setter writes the flag and updates
        /// the cached field only when the driver accepts it.
        /// </summary>
        public override int HomeSuccess
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.HomeGetSuccess(motInfo.ID, ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName, "HomeGetSuccess", $"deviceID = {motInfo.ID}. homeSuccess = {homeSuccess}.", errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.HomeSetSuccess(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "HomeSetSuccess", $"deviceID = {motInfo.ID}. homeSuccess = {value}.", errorCode, LogLevel.CMD));
                    if (errorCode == 0) homeSuccess = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Set", ex));
                }
            }
        }
        /// <summary>
        /// Reads three homing phases, indexes 0 to 2, each into the matching slot of the four
        /// axisHome arrays through ref arguments. Each phase is logged separately.
        /// </summary>
        public override void GetHomeSpeed()
        {
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    errorCode = SafeNativeMethods.HomeGetSpeedPattern(motInfo.ID, ID, i,
                                                                  ref axisHomeSpeedMode[i], ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);
                    Log.Add(new LogInfo(axisName, "HomeGetSpeedPattern", $"deviceID = {motInfo.ID}. phaseID = {i}. speedMode = {axisHomeSpeedMode[i]}. workSpeed = {axisHomeWorkSpeed[i]}. accel = {axisHomeAccSpeed[i]}. decel = {axisHomeDecSpeed[i]}", errorCode, LogLevel.ALL));
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex));
            }
        }
        /// <summary>
        /// Writes all three homing phases, copies the values into the app-side home arrays and
        /// notifies Axes. isHomeSpeedChanging is true for the length of the update.
        /// </summary>
        public override void SetHomeSpeed()
        {
            try
            {
                // Raised before the first driver call so any code that checks isHomeSpeedChanging
                // can see that the home speeds are being rewritten.
                isHomeSpeedChanging = true;
                for (int i = 0; i < 3; i++)
                {
                    errorCode = SafeNativeMethods.HomeSetSpeedPattern(motInfo.ID, ID, i,
                                                                  axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);
                    Log.Add(new LogInfo(axisName, "HomeSetSpeedPattern", $"deviceID = {motInfo.ID}. phaseID = {i}. speedMode = {axisHomeSpeedMode[i]}. workSpeed = {axisHomeWorkSpeed[i]}. accel = {axisHomeAccSpeed[i]}. decel = {axisHomeDecSpeed[i]}", errorCode, LogLevel.CMD));
                }
                // errorCode here holds only the result of phase 2, the last call in the loop. For
                // example, if phase 0 fails and phase 2 succeeds, the app arrays are still
                // updated.
                if (errorCode == 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }
                // Called whether or not the copy above took place. It is skipped only when an
                // exception jumps to the catch block.
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex));
            }
            // Placed after the catch so the flag is cleared both after success and after a logged
            // exception.
            isHomeSpeedChanging = false;
        }
        /// <summary>
        /// Sends the homing command with the blocking flag passed through as given.
        /// </summary>
        public override void HomeMove(int direction, int isBlocking)
        {
            try
            {
                errorCode = SafeNativeMethods.HomeMove(motInfo.ID, ID, isBlocking);

                Log.Add(new LogInfo(axisName, "HomeMove", $"deviceID = {motInfo.ID}. isBlocking = {isBlocking}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMove", ex));
            }

        }
        /// <summary>
        /// Non-blocking homing start. It passes only the device and axis IDs.
        /// </summary>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                errorCode = SafeNativeMethods.HomeMoveStart(motInfo.ID, ID);
                Log.Add(new LogInfo(axisName, "HomeMoveStart", $"deviceID = {motInfo.ID}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", ex));
            }
        }
        #endregion
        #region Master-Slave
        /// <summary>
        /// The enable state is derived from the master axis reported by MsGetMasterAxis: -1 gives 0
        /// and any other ID gives 1. Reading it also refreshes masterSlave_MasterAxisID[0].
        /// </summary>
        public override int MasterSlave_Enable
        {
            get
            {
                try
                {
                    masterSlave_Enable[1] = masterSlave_Enable[0];
                    errorCode = SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);
                    // For example, a reported master of 2 gives enable 1, and -1 gives 0.
                    masterSlave_Enable[0] = (masterSlave_MasterAxisID[0] == -1) ? 0 : 1;
                    if (masterSlave_Enable[1] != masterSlave_Enable[0])
                        Log.Add(new LogInfo(axisName, "MsGetMasterAxis", $"deviceID = {motInfo.ID}. masterSlaveEnable = {masterSlave_Enable[1]} → {masterSlave_Enable[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    // Only the value 1 registers the slave. Every other value, not only 0,
                    // unregisters it.
                    if (value == 1)
                    {
                        // Registers against the cached master ID, so MasterSlave_MasterAxisID must
                        // be set or read first. With the cache at -1, that value is what is sent.
                        errorCode = SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, masterSlave_MasterAxisID[0]);
                        Log.Add(new LogInfo(axisName, "MsRegisterSlave", $"deviceID = {motInfo.ID}. masterAxis = {masterSlave_MasterAxisID[0]}.", errorCode, LogLevel.CMD));
                        if (errorCode == 0) masterSlave_Enable[0] = 1;
                    }
                    else
                    {
                        // After a successful unregister the cached master ID is left unchanged, so
                        // a later enable reuses it.
                        errorCode = SafeNativeMethods.MsUnregisterSlave(motInfo.ID, ID);
                        Log.Add(new LogInfo(axisName, "MsUnregisterSlave", $"deviceID = {motInfo.ID}", errorCode, LogLevel.CMD));
                        if (errorCode == 0) masterSlave_Enable[0] = 0;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// The getter shares the MsGetMasterAxis read with MasterSlave_Enable. The setter registers
        /// this axis as a slave of the given axis straight away, with no try/catch around the
        /// driver call.
        /// </summary>
        public override int MasterSlave_MasterAxisID
        {
            get
            {
                try
                {
                    masterSlave_MasterAxisID[1] = masterSlave_MasterAxisID[0];
                    errorCode = SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);
                    if (masterSlave_MasterAxisID[1] != masterSlave_MasterAxisID[0])
                        Log.Add(new LogInfo(axisName, "MsGetMasterAxis", $"deviceID = {motInfo.ID}. masterAxis = {masterSlave_MasterAxisID[1]} → {masterSlave_MasterAxisID[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterAxis_Get", ex));
                }
                return masterSlave_MasterAxisID[0];
            }
            set
            {
                errorCode = SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, value);
                Log.Add(new LogInfo(axisName, "MsRegisterSlave", $"deviceID = {motInfo.ID}. masterAxis = {masterSlave_MasterAxisID[0]}.", errorCode, LogLevel.CMD));
                // Only the master ID cache changes. masterSlave_Enable[0] is refreshed on the next
                // MasterSlave_Enable read.
                if (errorCode == 0) masterSlave_MasterAxisID[0] = value;
            }
        }
        #endregion
        #region Torque
        /// <summary>
        /// Cache-and-compare wrapper around GnGetPositionTorqueMode and GnSetPositionTorqueMode.
        /// </summary>
        public override int Torque_Limit_Enable
        {
            get
            {
                try
                {
                    torque_Limit_Enable[1] = torque_Limit_Enable[0];
                    errorCode = SafeNativeMethods.GnGetPositionTorqueMode(motInfo.ID, ID, ref torque_Limit_Enable[0]);
                    if (torque_Limit_Enable[1] != torque_Limit_Enable[0]) 
                        Log.Add(new LogInfo(axisName, "GnGetPositionTorqueMode", $"deviceID = {motInfo.ID}. isEnable = {torque_Limit_Enable[1]} → {torque_Limit_Enable[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "positionTorqueLimitEnable_Get", ex));
                }
                return torque_Limit_Enable[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.GnSetPositionTorqueMode(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "GnSetPositionTorqueMode", $"deviceID = {motInfo.ID}. isEnable = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) torque_Limit_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "positionTorqueLimitEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// Direction 0 of StGetTorqueLimit and StSetTorqueLimit. Torque_Limit_P uses direction 1.
        /// </summary>
        public override int Torque_Limit_N
        {
            get
            {
                try
                {
                    // A local errorCode, so the inherited field is not updated by this read.
                    int errorCode = 0;
                    torque_LimitN[1] = torque_LimitN[0];
                    errorCode = SafeNativeMethods.StGetTorqueLimit(motInfo.ID, ID, 0, ref torque_LimitN[0]);
                    if (torque_LimitN[1] != torque_LimitN[0])
                        Log.Add(new LogInfo(axisName, "StGetTorqueLimit", $"deviceID = {motInfo.ID}. dir = 0.  torqueLimitN = {torque_LimitN[1]} → {torque_LimitN[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitN_Get", ex));
                }
                return torque_LimitN[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.StSetTorqueLimit(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "StSetTorqueLimit", $"deviceID = {motInfo.ID}. dir = 0.  torqueLimitN = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) torque_LimitN[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitN_Set", ex));
                }
            }
        }
        /// <summary>
        /// Direction 1 of the torque limit calls, with the same cache and log pattern.
        /// </summary>
        public override int Torque_Limit_P
        {
            get
            {
                try
                {
                    torque_LimitP[1] = torque_LimitP[0];
                    errorCode = SafeNativeMethods.StGetTorqueLimit(motInfo.ID, ID, 1, ref torque_LimitP[0]);
                    if (torque_LimitP[1] != torque_LimitP[0])
                        Log.Add(new LogInfo(axisName, "StGetTorqueLimit", $"deviceID = {motInfo.ID}. dir = 1.  torqueLimitP = {torque_LimitP[1]} → {torque_LimitP[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitP_Get", ex));
                }
                return torque_LimitP[0];

            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.StSetTorqueLimit(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "StSetTorqueLimit", $"deviceID = {motInfo.ID}. dir = 1.  torqueLimitP = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) torque_LimitP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitP_Set", ex));
                }
            }
        }
        /// <summary>
        /// The getter always reads from the driver. The setter sends the value only while the
        /// cached control mode is 2.
        /// </summary>
        public override int Torque_VelocityLimit
        {
            get
            {
                try
                {
                    torque_VelocityLimit[1] = torque_VelocityLimit[0];
                    errorCode = SafeNativeMethods.StGetTorqueVelLimit(motInfo.ID, ID, ref torque_VelocityLimit[0]);
                    if (torque_VelocityLimit[1] != torque_VelocityLimit[0])
                        Log.Add(new LogInfo(axisName, "StGetTorqueVelLimit", $"deviceID = {motInfo.ID}. torqueVelocityLimit = {torque_VelocityLimit[1]} → {torque_VelocityLimit[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueVelocityLimit_Get", ex));
                }
                return torque_VelocityLimit[0];
            }
            set
            {
                try
                {
                    // Starts at 0, so if the driver call below is skipped the cache is still
                    // updated.
                    int errorCode = 0;
                    // Uses the cached mode_Control[0], not a fresh read. For example, with the
                    // cache at 1 no call is made and torque_VelocityLimit[0] simply becomes the
                    // new value, which the next getter read replaces with the driver's value.
                    if (mode_Control[0] == 2)
                    {
                        errorCode = SafeNativeMethods.StSetTorqueVelLimit(motInfo.ID, ID, value);
                        Log.Add(new LogInfo(axisName, "StSetTorqueVelLimit", $"deviceID = {motInfo.ID}. torqueVelocityLimit = {value}", errorCode, LogLevel.CMD));
                    }
                    if (errorCode == 0) torque_VelocityLimit[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueVelocityLimit_Set", ex));
                }
            }
        }
        /// <summary>
        /// The getter reads the live torque. The setter sends a truncated integer but caches the
        /// full double.
        /// </summary>
        public override double Torque
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetTorque(motInfo.ID, ID, ref torque);
                    Log.Add(new LogInfo(axisName, "StGetTorque", $"deviceID = {motInfo.ID}. torque = {torque}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torque_Get", ex));
                }
                return torque;
            }
            set
            {
                try
                {
                    // The cast truncates toward zero, so 12.7 is sent as 12 while torque and
                    // targetTorque store 12.7.
                    errorCode = SafeNativeMethods.StSetTorque(motInfo.ID, ID, (int)value);
                    Log.Add(new LogInfo(axisName, "StSetTorque", $"deviceID = {motInfo.ID}. torque = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                    {
                        torque = value;
                        targetTorque = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torque_Set", ex));
                }
            }
        }

        /// <summary>
        /// Hidden from the property grid. It works like Torque, but with an int value, so no
        /// conversion is needed.
        /// </summary>
        [Browsable(false)]
        public override int Velocity
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetVelocity(motInfo.ID, ID, ref velocity);
                    Log.Add(new LogInfo(axisName, "StGetVelocity", $"deviceID = {motInfo.ID}. velocity = {velocity}", errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.StSetVelocity(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "StSetVelocity", $"deviceID = {motInfo.ID}. velocity = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0)
                    {
                        velocity = value;
                        // targetVelocity is kept equal to the last value the driver accepted.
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
        #region Motion Function
        /// <summary>
        /// The motion commands have no try/catch and return true only when the driver returns 0.
        /// The blocking variants pass isBlocking through, and the Start variants call the matching
        /// driver function without it.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            errorCode = SafeNativeMethods.SxMove(motInfo.ID, ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "SxMove", $"deviceID : {motInfo.ID}. axisID : {ID}. distance : {distance}. isBlocking : {isBlocking}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxMoveStart(double distance)
        {
            errorCode = SafeNativeMethods.SxMoveStart(motInfo.ID, ID, distance);
            Log.Add(new LogInfo(axisName, "SxMoveStart", $"deviceID : {motInfo.ID}. axisID : {ID}. distance : {distance}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = SafeNativeMethods.SxMoveTo(motInfo.ID, ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "SxMoveTo", $"deviceID : {motInfo.ID}. axisID : {ID}. position : {position}. isBlocking : {isBlocking}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxMoveToStart(double position)
        {
            errorCode = SafeNativeMethods.SxMoveToStart(motInfo.ID, ID, position);
            Log.Add(new LogInfo(axisName, "SxMoveToStart", $"deviceID : {motInfo.ID}. axisID : {ID}. Position : {position}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Starts a move in the given direction, passed to the driver unchanged.
        /// </summary>
        public override bool SxVMoveStart(int direction)
        {
            errorCode = SafeNativeMethods.SxVMoveStart(motInfo.ID, ID, direction);
            Log.Add(new LogInfo(axisName, "SxVMoveStart", $"deviceID : {motInfo.ID}. axisID : {ID}. direction : {direction}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Only the device and axis IDs are passed to SxStop.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = SafeNativeMethods.SxStop(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "SxStop", $"deviceID : {motInfo.ID}. axisID : {ID}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Uses the separate SxStopEmg driver call, with the same return rule as SxStop.
        /// </summary>
        public override bool SxStopEmg()
        {
            errorCode = SafeNativeMethods.SxStopEmg(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "SxStopEmg", $"deviceID : {motInfo.ID}, axisID : {ID}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Returns true while the driver reports isDone as 0, so any nonzero isDone counts as not
        /// busy. errorCode is logged but does not affect the result, so after a failed call the
        /// returned value depends on whatever isDone last held.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = SafeNativeMethods.SxIsDone(motInfo.ID, ID, ref isDone);
            Log.Add(new LogInfo(axisName, "SxIsDone", $"deviceID : {motInfo.ID}. axisID : {ID}. isDone : {isDone}", errorCode, LogLevel.ALL));
            return isDone == 0;
        }
        /// <summary>
        /// Sends only the device and axis IDs. The speed values the driver applies are not passed
        /// by this method.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = SafeNativeMethods.OverrideSpeedSet(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "OverrideSpeedSet", $"deviceID : {motInfo.ID}. axisID : {ID}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        #endregion
        #region Misc
        /// <summary>
        /// Returns nothing. Callers check errorCode afterwards to find out whether the alarm reset
        /// was accepted.
        /// </summary>
        public override void ResetAlarm()
        {
            errorCode = SafeNativeMethods.GnSetAlarmRes(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "GnSetAlarmRes", $"deviceID : {motInfo.ID}. axisID : {ID}", errorCode, LogLevel.CMD));
        }
        #endregion
        #region NemoBase
        /// <summary>
        /// Reads comm state item 0 into commState and returns it with no logging and no try/catch.
        /// The driver's return code is not stored in errorCode.
        /// </summary>
        public override int CommState
        {
            get
            {
                SafeNativeMethods.GnGetCommStates(motInfo.ID, ID, 0, ref commState);
                return commState;
            }
        }
        #endregion
        #region iNodeInfo
        #region Inst
        /// <summary>
        /// Fills the caller's SlaveInfo through ref and returns the driver code. If an exception is
        /// caught, the method returns whatever errorCode held before the call.
        /// </summary>
        public int GnGetNodeInfo(ref WelredexNEMO_Def.SafeNativeMethods.SlaveInfo slaveInfo)
        {
            try
            {
                errorCode = SafeNativeMethods.GnGetNodeInfo(motInfo.ID, ID, ref slaveInfo);
                // Uses the AxisName property rather than the axisName field used elsewhere in this
                // class for log entries.
                Log.Add(new LogInfo(AxisName, "GnGetNodeInfo", $"deviceID = {motInfo.ID}. slaveInfo.nNumModule = {slaveInfo.nNumModule}. slaveInfo.nSlaveType = {slaveInfo.nSlaveType}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(AxisName, "GnGetNodeInfo", ex));
            }
            return errorCode;
        }
        #endregion
        #endregion
    }
}

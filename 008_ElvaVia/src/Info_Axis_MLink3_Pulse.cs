/*
 * Exposes one pulse-output motion axis as overridable properties and methods. Most of them call a
 * native function addressed by device ID (motInfo.ID), node ID and axis ID, log the call with its
 * return code, and keep a cached copy of the value. Most settings live in two-slot arrays: slot 0
 * holds the current value and slot 1 the value before the last read, so getters log only when a
 * read changes it. Setters update the cache only when the native call returns 0. Several native
 * calls carry more than one setting, so setters resend the others from the cache, and reading
 * first keeps those values in step.
 */
using System;
using System.ComponentModel;
using System.Threading;
using ZalbeRel;

namespace ElvaVia
{
    /// <summary>
    /// Axis on the node given by info.nodeID of device motInfo.ID, with ID selecting the axis on
    /// that node. None of these three are declared here, so they come from the base along with
    /// errorCode, tempInt and the cache arrays. In almost every native call, the device, node and
    /// axis numbers are the first three arguments.
    /// </summary>
    public class Info_Axis_MLink3_Pulse : Info_Axis_PulseBase
    {
        /// <summary>
        /// Both objects go straight to the base constructor, and this class stores nothing of its
        /// own here.
        /// </summary>
        public Info_Axis_MLink3_Pulse(Info_Mot motInfo, AInfo info) : base(motInfo, info) { }
        /// <summary>
        /// Empty override, so this axis type adds no setup of its own when Init runs.
        /// </summary>
        protected override void Init() { }

        /// <summary>
        /// The leading tab characters make this category sort ahead of tab-free categories when a
        /// property grid orders categories by name. The property has only a getter and returns
        /// info.nodeID, the same value the other calls pass as info.nodeID directly.
        /// </summary>
        [CategoryAttribute("\t\t\t\t\t\t\t\t\tAxis Info"), DisplayName(@"Node ID"), Description(@"SlaveNode의 ID를 의미합니다."), ReadOnly(false), Browsable(true)]
        public int NodeID { get { return info.nodeID; } }

        /// <summary>
        /// Reads the speed pattern with CfgGetSpeedPattern, which takes only device and axis IDs
        /// and no node ID. The mode goes to axisSpeedMode and five values go to axisSpeed[0..4],
        /// which the log labels work speed, accel, decel, init and end. Only the axis cache is
        /// filled; appSpeed stays as it was until a setter copies into it.
        /// </summary>
        public override void GetSpeedPattern()
        {
            try
            {
                // The array slots are passed by reference, so the cache holds whatever the call
                // left in them, whether or not errorCode is 0.
                errorCode = SafeNativeMethods.CfgGetSpeedPattern(motInfo.ID, ID, ref axisSpeedMode,
                                   ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex)); }
        }
        /// <summary>
        /// Sends axisSpeedMode and axisSpeed[0..4] to the device, then mirrors them into
        /// appSpeedMode and appSpeed and notifies Axes. The method takes no arguments, so callers
        /// set the axis fields before calling it.
        /// </summary>
        public override void SetSpeedPattern()
        {
            try
            {
                errorCode = SafeNativeMethods.CfgSetSpeedPattern(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));

                // The app copy is made whatever errorCode says. After a call that returns an
                // error, appSpeed still carries the values that were sent.
                appSpeedMode = axisSpeedMode;
                // Six slots are copied although five are sent, so both arrays need at least six
                // elements. axisSpeed[5] reaches appSpeed[5] here without ever going to the
                // device.
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];

                // The speed-change notice goes out only when Axes.Axis is not null, so nothing is
                // notified before that reference exists.
                if (Axes.Axis != null)
                    Axes.AxisSpeedChange();
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex)); }
        }

        /// <summary>
        /// Applies ratio through PmSxSetSpeedRatio with the current axisSpeedMode and two fixed
        /// arguments of 100. The pattern in axisSpeed is not changed by this call, but it is still
        /// mirrored into appSpeed and announced as in SetSpeedPattern.
        /// </summary>
        public override void SetSpeedRatio(double ratio)
        {
            try
            {
                errorCode = SafeNativeMethods.PmSxSetSpeedRatio(motInfo.ID, info.nodeID, ID, axisSpeedMode, ratio, 100, 100);
                Log.Add(new LogInfo(axisName, "PmSxSetSpeedRatio", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. ratio = {3}", motInfo.ID, ID, axisSpeedMode, ratio), errorCode, LogLevel.CMD));
                // As in SetSpeedPattern, the mirroring and the notice do not depend on the return
                // code, so a rejected ratio still triggers AxisSpeedChange.
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];
                if (Axes.Axis != null)
                    Axes.AxisSpeedChange();
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex)); }
        }

        /// <summary>
        /// Reads the time-based pattern in three separate calls on the same node. errorCode keeps
        /// only the last call's result, and each earlier result appears only in its own log entry.
        /// Each of the three reads is logged at ALL level.
        /// </summary>
        public override void GetSpeedPattern_T()
        {
            try
            {
                // The initial speed is read first and lands in axisSpeed[3], the slot
                // SetSpeedPattern_T sends back through PmSxSetOptIniSpeed.
                errorCode = SafeNativeMethods.PmSxGetOptIniSpeed(motInfo.ID, info.nodeID, ID, ref axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", motInfo.ID, ID, axisSpeed[3]), errorCode, LogLevel.ALL));

                // The mode and three values fill axisSpeedMode and axisSpeed[0..2]. In this
                // pattern the log labels [1] and [2] as acceleration and deceleration times rather
                // than rates.
                errorCode = SafeNativeMethods.PmCfgGetSpeedPattern_T(motInfo.ID, info.nodeID, ID, ref axisSpeedMode,
                                   ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", motInfo.ID, info.nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, LogLevel.ALL));

                // The speed range comes back as an int in the shared scratch tempInt and is
                // widened into the double slot axisSpeed[4]. The MaxSpeed getter takes the same
                // route.
                errorCode = SafeNativeMethods.PmCfgGetSpeedRange(motInfo.ID, info.nodeID, ID, ref tempInt);
                axisSpeed[4] = tempInt;
                Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[4]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex)); }
        }
        /// <summary>
        /// Writes the three groups in the same order GetSpeedPattern_T reads them: initial speed
        /// from [3], mode with [0..2], then the maximum rate from [4]. All six slots are then
        /// mirrored to appSpeed and Axes.AxisSpeedChange is called.
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            try
            {
                // The initial speed goes out on its own call before the pattern. A failure here is
                // only logged, and the next two writes still run.
                errorCode = SafeNativeMethods.PmSxSetOptIniSpeed(motInfo.ID, info.nodeID, ID, axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", motInfo.ID, ID, axisSpeed[3]), errorCode, LogLevel.CMD));

                errorCode = SafeNativeMethods.PmCfgSetSpeedPattern_T(motInfo.ID, info.nodeID, ID, axisSpeedMode,
                                   axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "PmCfgSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", motInfo.ID, info.nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, LogLevel.CMD));

                // The maximum rate is cast to int, which truncates toward zero. For example,
                // 9999.9 in axisSpeed[4] is sent as 9999, while the cache keeps 9999.9.
                errorCode = SafeNativeMethods.PmCfgSetSpeedRange(motInfo.ID, info.nodeID, ID, (int)axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "PmCfgSetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[4]), errorCode, LogLevel.CMD));

                // The copy and the notice run even if one of the three writes returned an error,
                // because no return code is checked in this method.
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];
                Axes.AxisSpeedChange();
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex)); }
        }

        /// <summary>
        /// Reads and writes the maximum pulse rate through the speed-range calls. The value is kept
        /// in axisSpeed[4], the same slot GetSpeedPattern_T fills and SetSpeedPattern_T sends.
        /// </summary>
        public override double MaxSpeed
        {
            get
            {
                try
                {
                    // Each read goes to the device and is logged at ALL level, so polling this
                    // property adds a log entry on every access.
                    errorCode = SafeNativeMethods.PmCfgGetSpeedRange(motInfo.ID, info.nodeID, ID, ref tempInt);
                    axisSpeed[4] = tempInt;
                    Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[4]), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MaxSpeed_Get", ex)); }
                // Returned after the catch as well, so on an exception the caller gets the last
                // cached rate.
                return axisSpeed[4];
            }
            set
            {
                try
                {
                    // (int)value truncates, so 500.7 is sent as 500. On a zero return, the cache
                    // takes the untruncated 500.7 until the next read replaces it with 500.
                    errorCode = SafeNativeMethods.PmCfgSetSpeedRange(motInfo.ID, info.nodeID, ID, (int)value);
                    Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) axisSpeed[4] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MaxSpeed_Set", ex)); }
            }
        }
        /// <summary>
        /// Get-only auto-property that this class never assigns, so it reads as 0. It is hidden
        /// from the property grid.
        /// </summary>
        [Browsable(false)] public override double MinSpeed { get; }

        /// <summary>
        /// servoOnState keeps the current flag in [0] and the previous one in [1]. Neither accessor
        /// has a try/catch, so an exception from the native call reaches the caller.
        /// </summary>
        public override bool IsServoOn
        {
            get
            {
                // The old flag is saved first so that the log entry can show the transition.
                servoOnState[1] = servoOnState[0];
                errorCode = SafeNativeMethods.PmGnGetServoOn(motInfo.ID, NodeID, ID, ref tempServoOn);
                // The reading is compared with the cache before the cache is updated, so the entry
                // is written on any difference, even when errorCode is nonzero. For example, cache
                // true and reading 0 log "True → False".
                if (servoOnState[0] != (tempServoOn == 1))
                    Log.Add(new LogInfo(axisName, "PmGnGetServoOn", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isOn : {3} → {4}", motInfo.ID, NodeID, ID, servoOnState[1], tempServoOn == 1), errorCode, LogLevel.ALL));
                // The cache follows the reading only on success. On an error, the previously
                // cached state is returned.
                if (errorCode == 0) servoOnState[0] = tempServoOn == 1;
                return servoOnState[0];
            }
            set
            {
                // true is sent as 1 and false as 0, which matches the == 1 test in the getter.
                errorCode = SafeNativeMethods.PmGnSetServoOn(motInfo.ID, NodeID, ID, value ? 1 : 0);
                Log.Add(new LogInfo(axisName, "PmGnSetServoOn", string.Format("deviceID : {0}. nodeID : {1} axisID : {2}. isOn : {3}", motInfo.ID, NodeID, ID, value), errorCode, LogLevel.CMD));
                // On success the old state moves to [1] and the commanded one to [0]. The next
                // getter then compares the device against the commanded value.
                if (errorCode == 0) { servoOnState[1] = servoOnState[0]; servoOnState[0] = value; }
            }
        }
        /// <summary>
        /// Returns the MIO status from PmStReadMIOStatus as a raw int without decoding it. After an
        /// error or an exception, whatever mioState then holds is returned, and every read is
        /// logged at ALL level.
        /// </summary>
        public override int MioState
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStReadMIOStatus(motInfo.ID, info.nodeID, ID, ref mioState);
                    Log.Add(new LogInfo(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", motInfo.ID, info.nodeID, mioState), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get", ex)); }
                return mioState;
            }
        }
        /// <summary>
        /// Reads the motion state into slot 1 of motorState, unlike the slot-0 caches elsewhere,
        /// and returns that slot.
        /// </summary>
        public override int MotorState
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStReadMotionState(motInfo.ID, info.nodeID, ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. motorState = {2}", motInfo.ID, info.nodeID, motorState[1]), errorCode, LogLevel.ALL));
                    // On failure the error code replaces the state. A call that returns 7
                    // therefore yields 7, and callers that must tell a state from an error check
                    // errorCode.
                    if (errorCode != 0)
                        motorState[1] = errorCode;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get", ex)); }
                return motorState[1];
            }
        }

        /// <summary>
        /// Unit distance with the read-compare-log pattern. The getter stores its result in a local
        /// err, so errorCode is left unchanged and the SETUPCHANGE entry carries err.
        /// </summary>
        public override double UnitDistance
        {
            get
            {
                try
                {
                    int err = 0;
                    unitDistance[1] = unitDistance[0];
                    err = SafeNativeMethods.PmCfgGetUnitDist(motInfo.ID, info.nodeID, ID, ref unitDistance[0]);
                    // The entry is written only when the new reading differs from the saved one,
                    // so repeated reads of an unchanged value add nothing to the log.
                    if (unitDistance[1] != unitDistance[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance[0] = {2} → {3}", motInfo.ID, info.nodeID, unitDistance[1], unitDistance[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex)); }
                return unitDistance[0];
            }
            set
            {
                try
                {
                    // The value is passed through as a double. unitDistance[0] changes only on a
                    // zero return, so a rejected value leaves the cache as it was.
                    errorCode = SafeNativeMethods.PmCfgSetUnitDist(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance[0] = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitDistance[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex)); }
            }
        }
        /// <summary>
        /// Same read-compare-log scheme as UnitDistance, but this getter does store its result in
        /// errorCode.
        /// </summary>
        public override double UnitSpeed
        {
            get
            {
                try
                {
                    unitSpeed[1] = unitSpeed[0];
                    errorCode = SafeNativeMethods.PmCfgGetUnitSpeed(motInfo.ID, info.nodeID, ID, ref unitSpeed[0]);
                    if (unitSpeed[1] != unitSpeed[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed[0] = {2} → {3}", motInfo.ID, info.nodeID, unitSpeed[1], unitSpeed[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "UniSpeed_Get", ex)); }
                return unitSpeed[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetUnitSpeed(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed[0] = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitSpeed[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex)); }
            }
        }

        /// <summary>
        /// Source argument 0 selects this position and 1 selects FeedbackPosition, and both use
        /// PmStGetPosition and PmStSetPosition. Reads go by reference straight into commandPosition
        /// and are logged at ALL level on every access, with no change test.
        /// </summary>
        public override double CommandPosition
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStGetPosition(motInfo.ID, info.nodeID, ID, 0, ref commandPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. axisID = {1}. source : 0. commandPosition = {2}", motInfo.ID, info.nodeID, commandPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandPosition_Get", ex)); }
                return commandPosition;
            }
            set
            {
                try
                {
                    // Writes the device's source-0 position. The field follows only on a zero
                    // return, so after a rejected write the getter still reports the device value.
                    errorCode = SafeNativeMethods.PmStSetPosition(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandPosition = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) commandPosition = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandPosition_Set", ex)); }
            }
        }
        /// <summary>
        /// Same calls with source argument 1. The value is read into feedbackPosition and returned
        /// from there.
        /// </summary>
        public override double FeedbackPosition
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStGetPosition(motInfo.ID, info.nodeID, ID, 1, ref feedbackPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", motInfo.ID, info.nodeID, feedbackPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackPosition_Get", ex)); }
                return feedbackPosition;
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStSetPosition(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackPosition = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackPosition_Set", ex)); }
            }
        }

        /// <summary>
        /// Integer counts through PmStGetCount and PmStSetCount, using the same 0 and 1 source
        /// arguments as the positions. This property passes 0.
        /// </summary>
        public override int CommandCount
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStGetCount(motInfo.ID, info.nodeID, ID, 0, ref commandCount);
                    Log.Add(new LogInfo(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", motInfo.ID, info.nodeID, commandCount), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandCount_Get", ex)); }
                return commandCount;
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStSetCount(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) commandCount = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandCount_Set", ex)); }
            }
        }
        /// <summary>
        /// Source argument 1 of the count calls. The cache is updated on a zero return, as for
        /// CommandCount.
        /// </summary>
        public override int FeedbackCount
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStGetCount(motInfo.ID, info.nodeID, ID, 1, ref feedbackCount);
                    Log.Add(new LogInfo(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", motInfo.ID, info.nodeID, feedbackCount), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackCount_Get", ex)); }
                return feedbackCount;
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStSetCount(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackCount = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex)); }
            }
        }

        /// <summary>
        /// Read-only speed from PmStGetSpeed with source argument 0. On an exception, the previous
        /// commandSpeed is returned.
        /// </summary>
        public override double CommandSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStGetSpeed(motInfo.ID, info.nodeID, ID, 0, ref commandSpeed);
                    Log.Add(new LogInfo(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", motInfo.ID, info.nodeID, commandSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex)); }
                return commandSpeed;
            }
        }
        /// <summary>
        /// Same call with source argument 1, read into feedbackSpeed. There is no setter.
        /// </summary>
        public override double FeedbackSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmStGetSpeed(motInfo.ID, info.nodeID, ID, 1, ref feedbackSpeed);
                    Log.Add(new LogInfo(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", motInfo.ID, info.nodeID, feedbackSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex)); }
                return feedbackSpeed;
            }
        }


        /// <summary>
        /// Filter state from PmCfgGetFilter with the two-slot pattern: [0] is copied to [1], the
        /// device is read into [0], and a SETUPCHANGE entry is written only when they differ.
        /// Polling an unchanged filter therefore writes no log lines.
        /// </summary>
        public override int Filter_Enable
        {
            get
            {
                try
                {
                    filter_Enable[1] = filter_Enable[0];
                    errorCode = SafeNativeMethods.PmCfgGetFilter(motInfo.ID, info.nodeID, ID, ref filter_Enable[0]);
                    if (filter_Enable[1] != filter_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable[1], filter_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "FilterEnable_Get", ex)); }
                return filter_Enable[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetFilter(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) filter_Enable[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "FilterEnable_Set", ex)); }
            }
        }

        /// <summary>
        /// PmCfgGetFilterAB and PmCfgSetFilterAB take a selector. This property passes 0 and
        /// Filter_Enable_PAPB passes 1, so the two properties address separate settings through one
        /// pair of calls.
        /// </summary>
        public override int Filter_Enable_Enc
        {
            get
            {
                try
                {
                    filter_Enable_Enc[1] = filter_Enable_Enc[0];
                    errorCode = SafeNativeMethods.PmCfgGetFilterAB(motInfo.ID, info.nodeID, ID, 0, ref filter_Enable_Enc[0]);
                    if (filter_Enable_Enc[1] != filter_Enable_Enc[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable_Enc[1], filter_Enable_Enc[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "Encoder Filter Get", ex)); }
                return filter_Enable_Enc[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetFilterAB(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) filter_Enable_Enc[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "Encoder Filter Set", ex)); }
            }
        }
        /// <summary>
        /// Selector 1 of the AB filter calls, cached in filter_Enable_PAPB with the same change
        /// logging.
        /// </summary>
        public override int Filter_Enable_PAPB
        {
            get
            {
                try
                {
                    filter_Enable_PAPB[1] = filter_Enable_PAPB[0];
                    errorCode = SafeNativeMethods.PmCfgGetFilterAB(motInfo.ID, info.nodeID, ID, 1, ref filter_Enable_PAPB[0]);
                    if (filter_Enable_PAPB[1] != filter_Enable_PAPB[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable_PAPB[1], filter_Enable_PAPB[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "PAPB Filter Get", ex)); }
                return filter_Enable_PAPB[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetFilterAB(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) filter_Enable_PAPB[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "PAPB Filter Set", ex)); }
            }
        }

        /// <summary>
        /// MIO property IDs are passed as bare numbers, and each log text pairs the number with a
        /// PM_ name, here 0 with PM_ALM_LOGIC. The properties below use 1 to 13 and 18 to 25 in the
        /// same way, one ID each, except that two properties share ID 4.
        /// </summary>
        public override int Alarm_Logic
        {
            get
            {
                try
                {
                    logic_Alarm[1] = logic_Alarm[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 0, ref logic_Alarm[0]);
                    if (logic_Alarm[1] != logic_Alarm[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_Alarm[1], logic_Alarm[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(Alarm_Logic)", ex)); }
                return logic_Alarm[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", (string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value)), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_Alarm[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(Alarm_Logic)", ex)); }
            }
        }
        /// <summary>
        /// Property 1 (PM_ALM_MODE). This getter, like those of CMP_Logic, DR_Logic, EL_P_Logic,
        /// EL_StopMode, ERC_Logic, ERC_Out, EZ_Logic, Inposition_Enable, Inposition_Logic and
        /// LTC_Logic, logs through a local err and leaves errorCode unchanged.
        /// </summary>
        public override int Alarm_StopMode
        {
            get
            {
                try
                {
                    int err = 0;
                    mode_Alarm[1] = mode_Alarm[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 1, ref mode_Alarm[0]);
                    if (mode_Alarm[1] != mode_Alarm[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_Alarm[1], mode_Alarm[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ALM_MODE)", ex)); }
                return mode_Alarm[0];
            }
            set
            {
                try
                {
                    // Every MIO setter stores its call result in errorCode, including those whose
                    // getters use a local err. errorCode therefore reflects the last write even
                    // when the last read came later.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Alarm[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(ALM_MODE)", ex)); }
            }
        }
        /// <summary>
        /// Property 2, logged as PM_CMP_LOGIC, with a two-slot cache in logic_CMP.
        /// </summary>
        public override int CMP_Logic
        {
            get
            {
                try
                {
                    int err = 0;
                    logic_CMP[1] = logic_CMP[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 2, ref logic_CMP[0]);
                    if (logic_CMP[1] != logic_CMP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_CMP[1], logic_CMP[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CMP_Logic)", ex)); }
                return logic_CMP[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 2, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_CMP[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Property 3, logged as PM_DR_LOGIC, with a two-slot cache in logic_DR.
        /// </summary>
        public override int DR_Logic
        {
            get
            {
                try
                {
                    int err = 0;
                    logic_DR[1] = logic_DR[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 3, ref logic_DR[0]);
                    if (logic_DR[1] != logic_DR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_DR_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_DR[1], logic_DR[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(DR_Logic)", ex)); }
                return logic_DR[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 3, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_DR_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_DR[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmDR_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Both end-limit logic properties use ID 4, so the device holds one value for both sides.
        /// This getter reads only into logic_NEL, and logic_PEL keeps its old value until
        /// EL_P_Logic is read.
        /// </summary>
        public override int EL_N_Logic
        {
            get
            {
                try
                {
                    logic_NEL[1] = logic_NEL[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 4, ref logic_NEL[0]);
                    if (logic_NEL[1] != logic_NEL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_NEL[1], logic_NEL[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(NEL_LOGIC)", ex)); }
                return logic_NEL[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = NEL_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    // A successful write copies the value into both caches. Setting 1 here leaves
                    // logic_NEL[0] and logic_PEL[0] both at 1, so EL_P_Logic's next read sees no
                    // change and logs nothing.
                    if (errorCode == 0) { logic_NEL[0] = value; logic_PEL[0] = logic_NEL[0]; }
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(NEL_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Same ID 4 as EL_N_Logic, read into logic_PEL only, and logged through a local err.
        /// </summary>
        public override int EL_P_Logic
        {
            get
            {
                try
                {
                    int err = 0;
                    logic_PEL[1] = logic_PEL[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 4, ref logic_PEL[0]);
                    if (logic_PEL[1] != logic_PEL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_PEL[1], logic_PEL[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(PEL_LOGIC)", ex)); }
                return logic_PEL[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    // Mirrors the EL_N_Logic setter, so a successful write to either side updates
                    // both caches.
                    if (errorCode == 0) { logic_PEL[0] = value; logic_NEL[0] = logic_PEL[0]; }
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(PEL_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Property 5, logged as PM_EL_MODE, with a separate cache from the two logic properties
        /// that share ID 4.
        /// </summary>
        public override int EL_StopMode
        {
            get
            {
                try
                {
                    int err = 0;
                    mode_EL[1] = mode_EL[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 5, ref mode_EL[0]);
                    if (mode_EL[1] != mode_EL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_EL[1], mode_EL[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(EL_MODE)", ex)); }
                return mode_EL[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 5, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_EL[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex)); }
            }
        }
        /// <summary>
        /// Property 6, logged as PM_ERC_LOGIC. ERC_Out and ERC_OnTime use IDs 7 and 24 with their
        /// own caches.
        /// </summary>
        public override int ERC_Logic
        {
            get
            {
                try
                {
                    int err = 0;
                    logic_ERC[1] = logic_ERC[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 6, ref logic_ERC[0]);
                    if (logic_ERC[1] != logic_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_ERC[1], logic_ERC[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ERC_Logic)", ex)); }
                return logic_ERC[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 6, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_ERC[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Property 7, logged as PM_ERC_OUT, and read through a local err.
        /// </summary>
        public override int ERC_Out
        {
            get
            {
                try
                {
                    int err = 0;
                    out_ERC[1] = out_ERC[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 7, ref out_ERC[0]);
                    if (out_ERC[1] != out_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_OUT. propVal = {2} → {3}", motInfo.ID, info.nodeID, out_ERC[1], out_ERC[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OUT)", ex)); }
                return out_ERC[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 7, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_OUT. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) out_ERC[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(ERC_OUT)", ex)); }
            }
        }
        /// <summary>
        /// Property 8, logged as PM_EZ_LOGIC, with its own two-slot cache.
        /// </summary>
        public override int EZ_Logic
        {
            get
            {
                try
                {
                    int err = 0;
                    logic_EZ[1] = logic_EZ[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 8, ref logic_EZ[0]);
                    if (logic_EZ[1] != logic_EZ[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EZ_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_EZ[1], logic_EZ[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(EZ_Logic)", ex)); }
                return logic_EZ[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 8, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EZ_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_EZ[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmEZ_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Property 9, logged as INP_EN on read and PM_INP_EN on write, with its own two-slot
        /// cache.
        /// </summary>
        public override int Inposition_Enable
        {
            get
            {
                try
                {
                    int err = 0;
                    enable_INP[1] = enable_INP[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 9, ref enable_INP[0]);
                    if (enable_INP[1] != enable_INP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = INP_EN. propVal = {2} → {3}", motInfo.ID, info.nodeID, enable_INP[1], enable_INP[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(INP_Enable)", ex)); }
                return enable_INP[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 9, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_EN. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) enable_INP[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", ex)); }
            }
        }
        /// <summary>
        /// Property 10, logged as PM_INP_LOGIC, with its own two-slot cache.
        /// </summary>
        public override int Inposition_Logic
        {
            get
            {
                try
                {
                    int err = 0;
                    logic_INP[1] = logic_INP[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 10, ref logic_INP[0]);
                    if (logic_INP[1] != logic_INP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_INP[1], logic_INP[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(INP_LOGIC)", ex)); }
                return logic_INP[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 10, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_INP[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(INP_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Property 11, logged as PM_LTC_LOGIC, with its own two-slot cache.
        /// </summary>
        public override int LTC_Logic
        {
            get
            {
                try
                {
                    int err = 0;
                    logic_LTC[1] = logic_LTC[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 11, ref logic_LTC[0]);
                    if (logic_LTC[1] != logic_LTC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_LTC[1], logic_LTC[0]), err, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(Inp_Logic)", ex)); }
                return logic_LTC[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 11, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_LTC[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(LTC_LOGIC)", ex)); }
            }
        }
        /// <summary>
        /// Property 12, logged as PM_LTC_LTC2SRC. Its getter stores the result in errorCode rather
        /// than a local.
        /// </summary>
        public override int LTC2_Source
        {
            get
            {
                try
                {
                    source_LTC2[1] = source_LTC2[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 12, ref source_LTC2[0]);
                    if (source_LTC2[1] != source_LTC2[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LTC2SRC. propVal = {2} → {3}", motInfo.ID, info.nodeID, source_LTC2[1], source_LTC2[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(cmLTC_LTC2SRC)", ex)); }
                return source_LTC2[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 12, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LTC2SRC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) source_LTC2[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(LTC2SRC)", ex)); }
            }
        }
        /// <summary>
        /// Property 13, logged as PM_ORG_LOGIC. This is the last ID before the range resumes at 18.
        /// </summary>
        public override int ORG_Logic
        {
            get
            {
                try
                {
                    logic_ORG[1] = logic_ORG[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 13, ref logic_ORG[0]);
                    if (logic_ORG[1] != logic_ORG[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_ORG[1], logic_ORG[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ORG_Logic)", ex)); }
                return logic_ORG[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 13, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_ORG[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", ex)); }
            }
        }
        /// <summary>
        /// Property 18, logged as PM_STA_MODE. STA_Trigger uses the next ID.
        /// </summary>
        public override int STA_Mode
        {
            get
            {
                try
                {
                    mode_STA[1] = mode_STA[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 18, ref mode_STA[0]);
                    if (mode_STA[1] != mode_STA[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_STA[1], mode_STA[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(PM_STA_MODE)", ex)); }
                return mode_STA[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 18, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_STA[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(PM_STA_MODE)", ex)); }
            }
        }
        /// <summary>
        /// Property 19, logged as PM_STA_TRG, with its own two-slot cache.
        /// </summary>
        public override int STA_Trigger
        {
            get
            {
                try
                {
                    trigger_STA[1] = trigger_STA[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 19, ref trigger_STA[0]);
                    if (trigger_STA[1] != trigger_STA[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_TRG. propVal = {2} → {3}", motInfo.ID, info.nodeID, trigger_STA[1], trigger_STA[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(STA_TRG)", ex)); }
                return trigger_STA[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 19, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_TRG. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) trigger_STA[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(STA_TRG)", ex)); }
            }
        }
        /// <summary>
        /// Property 20, logged as PM_STP_MODE, with its own two-slot cache.
        /// </summary>
        public override int STP_Mode
        {
            get
            {
                try
                {
                    mode_STP[1] = mode_STP[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 20, ref mode_STP[0]);
                    if (mode_STP[1] != mode_STP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STP_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_STP[1], mode_STP[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(PM_STP_MODE)", ex)); }
                return mode_STP[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 20, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STP_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_STP[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(PM_STP_MODE)", ex)); }
            }
        }
        /// <summary>
        /// Property 21, logged as PM_CLR_CNTR. CLR_SigType uses 22.
        /// </summary>
        public override int CLR_Counter
        {
            get
            {
                try
                {
                    counter_CLR[1] = counter_CLR[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 21, ref counter_CLR[0]);
                    if (counter_CLR[1] != counter_CLR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_CNTR. propVal = {2} → {3}", motInfo.ID, info.nodeID, counter_CLR[1], counter_CLR[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CLR_CNTR)", ex)); }
                return counter_CLR[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 21, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_CNTR. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) counter_CLR[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(CLR_CNTR)", ex)); }
            }
        }
        /// <summary>
        /// Property 22, logged as PM_CLR_SIGTYPE, with its own two-slot cache.
        /// </summary>
        public override int CLR_SigType
        {
            get
            {
                try
                {
                    sigType_CLR[1] = sigType_CLR[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 22, ref sigType_CLR[0]);
                    if (sigType_CLR[1] != sigType_CLR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_SIGTYPE. propVal = {2} → {3}", motInfo.ID, info.nodeID, sigType_CLR[1], sigType_CLR[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CLR_SIGTYPE)", ex)); }
                return sigType_CLR[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 22, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_SIGTYPE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) sigType_CLR[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(CLR_SIGTYPE)", ex)); }
            }
        }
        /// <summary>
        /// Property 23, logged as PM_CMP_PWIDTH. The value passes through as an int with no scaling
        /// here.
        /// </summary>
        public override int CMP_PWidth
        {
            get
            {
                try
                {
                    pWidth_CMP[1] = pWidth_CMP[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 23, ref pWidth_CMP[0]);
                    if (pWidth_CMP[1] != pWidth_CMP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_PWIDTH. propVal = {2} → {3}", motInfo.ID, info.nodeID, pWidth_CMP[1], pWidth_CMP[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CMP_PWidth)", ex)); }
                return pWidth_CMP[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 23, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_PWIDTH. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) pWidth_CMP[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_PWIDTH)", ex)); }
            }
        }
        /// <summary>
        /// Property 24, logged as PM_ERC_ONTIME. The value passes through as an int with no scaling
        /// here.
        /// </summary>
        public override int ERC_OnTime
        {
            get
            {
                try
                {
                    onTime_ERC[1] = onTime_ERC[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 24, ref onTime_ERC[0]);
                    if (onTime_ERC[1] != onTime_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_ONTIME. propVal = {2} → {3}", motInfo.ID, info.nodeID, onTime_ERC[1], onTime_ERC[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OnTime)", ex)); }
                return onTime_ERC[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 24, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_ONTIME. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) onTime_ERC[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_ONTIME)", ex)); }
            }
        }
        /// <summary>
        /// Property 25, logged as PM_SVON_LOGIC, the highest MIO ID used here. It is separate from
        /// the IsServoOn state calls.
        /// </summary>
        public override int SVON_Logic
        {
            get
            {
                try
                {
                    logic_SVON[1] = logic_SVON[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 25, ref logic_SVON[0]);
                    if (logic_SVON[1] != logic_SVON[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_SVON_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_SVON[1], logic_SVON[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(SVON_LOGIC)", ex)); }
                return logic_SVON[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 25, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_SVON_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_SVON[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(SVON_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// PmCfgGetSoftLimit returns the enable flag and the negative and positive limits together.
        /// Each of the three getters refreshes all three caches but tracks change only in its own
        /// pair. Each setter sends its new value with the other two taken from the cache, so a
        /// stale cache puts stale values back on the device; read the limits before changing one.
        /// </summary>
        public override int SoftLimit_Enable
        {
            get
            {
                try
                {
                    softLimit_Enable[1] = softLimit_Enable[0];
                    errorCode = SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_Enable[1] != softLimit_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2} → {3}. softLimitN = {4}, softLimitP = {5}", motInfo.ID, info.nodeID, softLimit_Enable[1], softLimit_Enable[0], softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitEnable_Get", ex)); }
                return softLimit_Enable[0];
            }
            set
            {
                try
                {
                    // For example, with softLimit_N[0] = -100 and softLimit_P[0] = 200 cached,
                    // setting 1 here sends (1, -100, 200).
                    errorCode = SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, value, softLimit_N[0], softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, value, softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_Enable[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex)); }
            }
        }
        /// <summary>
        /// The getter updates softLimit_Enable[0] and softLimit_P[0] in passing without moving
        /// their old values to [1]. Their own getters then see no change for those updates.
        /// </summary>
        public override double SoftLimit_N
        {
            get
            {
                try
                {
                    softLimit_N[1] = softLimit_N[0];
                    errorCode = SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_N[1] != softLimit_N[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[1], softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitN_Get", ex)); }
                return softLimit_N[0];
            }
            set
            {
                try
                {
                    // Sends the cached enable flag and positive limit together with the new
                    // negative limit.
                    errorCode = SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, softLimit_Enable[0], value, softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, softLimit_Enable[0], value, softLimit_P[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_N[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex)); }
            }
        }
        /// <summary>
        /// Same combined read, with change tracking on the positive limit only.
        /// </summary>
        public override double SoftLimit_P
        {
            get
            {
                try
                {
                    softLimit_P[1] = softLimit_P[0];
                    errorCode = SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_P[1] != softLimit_P[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[0], softLimit_P[1], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitP_Get", ex)); }
                return softLimit_P[0];
            }
            set
            {
                try
                {
                    // Sends the cached enable flag and negative limit together with the new
                    // positive limit.
                    errorCode = SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, softLimit_Enable[0], softLimit_N[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_P[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex)); }
            }
        }

        /// <summary>
        /// PmCfgGetRingCntr and PmCfgSetRingCntr take the target as an input and carry enable and
        /// max together. ringCounter_Target is a plain field rather than a two-slot array and is
        /// never read back from the device.
        /// </summary>
        public override int RingCounter_Enable
        {
            get
            {
                try
                {
                    ringCounter_Enable[1] = ringCounter_Enable[0];
                    errorCode = SafeNativeMethods.PmCfgGetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max[0]);
                    if (ringCounter_Enable[1] != ringCounter_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[1], ringCounter_Enable[0], ringCounter_Max[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingEnable_Get", ex)); }
                return ringCounter_Enable[0];
            }
            set
            {
                try
                {
                    // The cached target and max are sent with the new enable value, so the target
                    // set through RingCounter_Target decides which ring counter is changed.
                    errorCode = SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, value, ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, ringCounter_Target, value, ringCounter_Max[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) ringCounter_Enable[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingEnable_Set", ex)); }
            }
        }
        /// <summary>
        /// Memory-only auto-properties. No native call here reads or writes them.
        /// </summary>
        public override bool RingCounter_AbsMode { get; set; }
        public override int RingCounter_Direction { get; set; }
        /// <summary>
        /// The getter returns the cached target without a device call. The setter writes the new
        /// target with the cached enable and max, and the cache changes only on success; that cache
        /// then steers the next ring-counter reads.
        /// </summary>
        public override int RingCounter_Target
        {
            get { return ringCounter_Target; }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, value, ringCounter_Enable[0], ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, value, ringCounter_Enable[0], ringCounter_Max[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) ringCounter_Target = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingTarget_Set", ex)); }
            }
        }
        /// <summary>
        /// Same combined call as RingCounter_Enable. The getter also refreshes
        /// ringCounter_Enable[0] without logging it.
        /// </summary>
        public override int RingCounter_Max
        {
            get
            {
                try
                {
                    ringCounter_Max[1] = ringCounter_Max[0];
                    errorCode = SafeNativeMethods.PmCfgGetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max[0]);
                    if (ringCounter_Max[1] != ringCounter_Max[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[0], ringCounter_Max[1], ringCounter_Max[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingMax_Get", ex)); }
                return ringCounter_Max[0];
            }
            set
            {
                try
                {
                    // Sends the cached target and enable value with the new max.
                    errorCode = SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ringCounter_Enable[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) ringCounter_Max[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingMax_Set", ex)); }
            }
        }
        /// <summary>
        /// Memory-only, like AbsMode and Direction. The ring-counter calls here carry no minimum.
        /// </summary>
        public override int RingCounter_Min { get; set; }
        /// <summary>
        /// Control mode through PmCfgGetCtrlMode and PmCfgSetCtrlMode, with the usual two-slot
        /// change logging.
        /// </summary>
        public override int Mode_Control
        {
            get
            {
                try
                {
                    mode_Control[1] = mode_Control[0];
                    errorCode = SafeNativeMethods.PmCfgGetCtrlMode(motInfo.ID, info.nodeID, ID, ref mode_Control[0]);
                    if (mode_Control[1] != mode_Control[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", motInfo.ID, info.nodeID, mode_Control[1], mode_Control[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "controlMode_Get", ex)); }
                return mode_Control[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetCtrlMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Control[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "controlMode_Set", ex)); }
            }
        }
        /// <summary>
        /// The device holds the ratio as an int. Reads pass through tempInt and are widened, and
        /// writes are cast with (int), so 2.5 is sent as 2. inoutRatio[0] keeps 2.5 until the next
        /// read replaces it with 2.
        /// </summary>
        public override double Input_Ratio
        {
            get
            {
                try
                {
                    inoutRatio[1] = inoutRatio[0];
                    errorCode = SafeNativeMethods.PmCfgGetInOutRatio(motInfo.ID, info.nodeID, ID, ref tempInt);
                    inoutRatio[0] = tempInt;
                    if (inoutRatio[1] != inoutRatio[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", motInfo.ID, info.nodeID, inoutRatio[1], inoutRatio[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "inoutRatio_Get", ex)); }
                return inoutRatio[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetInOutRatio(motInfo.ID, info.nodeID, ID, (int)value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) inoutRatio[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "inoutRatio_Set", ex)); }
            }
        }
        /// <summary>
        /// PmCfgGetInMode returns the mode and the reverse flag together, and PmCfgSetInMode needs
        /// both. The setter therefore resends the cached isReverse[0].
        /// </summary>
        public override int Input_Mode
        {
            get
            {
                try
                {
                    mode_Input[1] = mode_Input[0];
                    errorCode = SafeNativeMethods.PmCfgGetInMode(motInfo.ID, info.nodeID, ID, ref mode_Input[0], ref isReverse[0]);
                    if (mode_Input[1] != mode_Input[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", motInfo.ID, info.nodeID, mode_Input[1], mode_Input[0], isReverse[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "inMode_Get", ex)); }
                return mode_Input[0];
            }
            set
            {
                try
                {
                    // With isReverse[0] cached as 1, setting mode 3 sends (3, 1). Reading
                    // Input_IsReverse first keeps that flag current.
                    errorCode = SafeNativeMethods.PmCfgSetInMode(motInfo.ID, info.nodeID, ID, value, isReverse[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", motInfo.ID, info.nodeID, value, isReverse[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Input[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "inMode_Set", ex)); }
            }
        }
        /// <summary>
        /// Uses the same combined read. It refreshes mode_Input[0] without moving it to [1] and
        /// tracks change only in the reverse flag.
        /// </summary>
        public override int Input_IsReverse
        {
            get
            {
                try
                {
                    isReverse[1] = isReverse[0];
                    errorCode = SafeNativeMethods.PmCfgGetInMode(motInfo.ID, info.nodeID, ID, ref mode_Input[0], ref isReverse[0]);
                    if (isReverse[1] != isReverse[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse[0] = {3} → {4}", motInfo.ID, info.nodeID, mode_Input[0], isReverse[1], isReverse[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "isReverse_Get", ex)); }
                return isReverse[0];
            }
            set
            {
                try
                {
                    // The input mode is resent from the cache so that only the reverse flag
                    // changes.
                    errorCode = SafeNativeMethods.PmCfgSetInMode(motInfo.ID, info.nodeID, ID, mode_Input[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse[0] = {3}", motInfo.ID, info.nodeID, mode_Input[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) isReverse[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "isReverse_Set", ex)); }
            }
        }
        /// <summary>
        /// Output mode through PmCfgGetOutMode and PmCfgSetOutMode. Unlike the input mode, it has
        /// no companion flag to resend.
        /// </summary>
        public override int Output_Mode
        {
            get
            {
                try
                {
                    mode_Output[1] = mode_Output[0];
                    errorCode = SafeNativeMethods.PmCfgGetOutMode(motInfo.ID, info.nodeID, ID, ref mode_Output[0]);
                    if (mode_Output[1] != mode_Output[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", motInfo.ID, info.nodeID, mode_Output[1], mode_Output[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "outMode_Get", ex)); }
                return mode_Output[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmCfgSetOutMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Output[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "outMode_Set", ex)); }
            }
        }
        /// <summary>
        /// Hidden from the property grid and kept only in memory. No native call touches it.
        /// </summary>
        [Browsable(false)] public override int Input_IsSpeedCheck { get; set; }
        [Browsable(false)] public override int Input_SpeedCheckInterval { get; set; }

        /// <summary>
        /// PmHomeGetConfig fills mode, direction, EZ count, escape distance and offset in one call,
        /// with the escape distance as an int in tempInt. This getter and the Direction and EzCount
        /// getters leave home_EscapeDistance[0] as it was. Only the EscapeDistance and Offset
        /// getters copy tempInt into it.
        /// </summary>
        public override int Home_Mode
        {
            get
            {
                try
                {
                    home_Mode[1] = home_Mode[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_Mode[1] != home_Mode[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[1], home_Mode[0], home_Direction[0], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeMode_Get", ex)); }
                return home_Mode[0];
            }
            set
            {
                try
                {
                    // Every home setter resends all five values, four of them from the cache, so a
                    // stale cache overwrites the device. The escape distance is truncated by
                    // (int), so 12.9 goes out as 12.
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, value, home_Direction[0], home_EzCount[0], (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, value, home_Direction[0], home_EzCount[0], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Mode[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeMode_Set", ex)); }
            }
        }
        /// <summary>
        /// Direction is tracked here. Mode, EZ count and offset are refreshed in passing without
        /// change logging.
        /// </summary>
        public override int Home_Direction
        {
            get
            {
                try
                {
                    home_Direction[1] = home_Direction[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_Direction[1] != home_Direction[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[1], home_Direction[0], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeDirection_Get", ex)); }
                return home_Direction[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], value, home_EzCount[0], (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], value, home_EzCount[0], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Direction[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeDirection_Set", ex)); }
            }
        }
        /// <summary>
        /// EZ count is tracked here. The other four values travel with it in both the read and the
        /// write.
        /// </summary>
        public override int Home_EzCount
        {
            get
            {
                try
                {
                    home_EzCount[1] = home_EzCount[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_EzCount[1] != home_EzCount[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[1], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEzCount_Get", ex)); }
                return home_EzCount[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], value, (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], value, home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_EzCount[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEzCount_Set", ex)); }
            }
        }
        /// <summary>
        /// Converts the int from tempInt to the double cache. A device value of 12 reads as 12.0,
        /// and a cached 12.9 written earlier becomes 12.0 after this read.
        /// </summary>
        public override double Home_EscapeDistance
        {
            get
            {
                try
                {
                    home_EscapeDistance[1] = home_EscapeDistance[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    home_EscapeDistance[0] = tempInt;
                    if (home_EscapeDistance[1] != home_EscapeDistance[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5} → {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[1], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEscapeDistance_Get", ex)); }
                return home_EscapeDistance[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], home_EzCount[0], (int)value, home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], value, home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_EscapeDistance[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEscapeDistance_Set", ex)); }
            }
        }
        public override double Home_Offset
        {
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    // This getter also writes home_EscapeDistance[0] but not [1]. An
                    // escape-distance change picked up here is not logged by either getter,
                    // because Home_EscapeDistance then finds [1] and [0] equal.
                    home_EscapeDistance[0] = tempInt;
                    if (home_Offset[1] != home_Offset[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6} → {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[0], home_Offset[1], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeOffset_Get", ex)); }
                return home_Offset[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], home_EzCount[0], (int)home_EscapeDistance[0], value);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Offset[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeOffset_Set", ex)); }
            }
        }
        /// <summary>
        /// Position-clear mode on homing, with its own get and set calls, so no other home value is
        /// resent.
        /// </summary>
        public override int Home_PosClrMode
        {
            get
            {
                try
                {
                    home_PosClrMode[1] = home_PosClrMode[0];
                    errorCode = SafeNativeMethods.PmHomeGetPosClrMode(motInfo.ID, info.nodeID, ID, ref home_PosClrMode[0]);
                    if (home_PosClrMode[1] != home_PosClrMode[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2} → {3}", motInfo.ID, info.nodeID, home_PosClrMode[1], home_PosClrMode[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homePosClrMode_Get", ex)); }
                return home_PosClrMode[0];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmHomeSetPosClrMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmHomeSetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_PosClrMode[0] = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homePosClrMode_Set", ex)); }
            }
        }
        /// <summary>
        /// PmSxIsDone reports a done flag, and this getter inverts it: 0 becomes 1 and any other
        /// value becomes 0. Done = 1 yields busy = 0. The log shows the flag before inversion.
        /// </summary>
        public override int HomeIsBusy
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmSxIsDone(motInfo.ID, info.nodeID, ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", motInfo.ID, info.nodeID, homeIsBusy), errorCode, LogLevel.ALL));
                    homeIsBusy = homeIsBusy == 0 ? 1 : 0;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex)); }
                return homeIsBusy;
            }
        }
        /// <summary>
        /// Home success flag read and written directly. The setter lets a caller clear or set it on
        /// the device.
        /// </summary>
        public override int HomeSuccess
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.PmHomeGetSuccess(motInfo.ID, info.nodeID, ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", motInfo.ID, info.nodeID, homeSuccess), errorCode, LogLevel.ALL));
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeSuccess_Get", ex)); }
                return homeSuccess;
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.PmHomeSetSuccess(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) homeSuccess = value;
                }
                catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeSuccess_Set", ex)); }
            }
        }

        /// <summary>
        /// Fills slot 0 of the four home-speed arrays and puts the fifth value, which the log calls
        /// reverseSpeed, into axisHomeWorkSpeed[1]. Only the axis arrays change; SetHomeSpeed
        /// copies them to the app arrays.
        /// </summary>
        public override void GetHomeSpeed()
        {
            try
            {
                errorCode = SafeNativeMethods.PmHomeGetSpeedPattern(motInfo.ID, info.nodeID, ID, ref axisHomeSpeedMode[0],
                                    ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "PmHomeGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", motInfo.ID, info.nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex)); }
        }
        /// <summary>
        /// isHomeSpeedChanging is true for the length of the call and is reset after the try/catch,
        /// so it is cleared even when an exception is caught. Axes.AxisHomeSpeedChange runs on
        /// success and failure alike, but an exception skips it.
        /// </summary>
        public override void SetHomeSpeed()
        {
            try
            {
                isHomeSpeedChanging = true;
                // axisHomeWorkSpeed[1] goes out as the last argument, matching where GetHomeSpeed
                // stores the reverse speed.
                errorCode = SafeNativeMethods.PmHomeSetSpeedPattern(motInfo.ID, info.nodeID, ID, axisHomeSpeedMode[0],
                                    axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", motInfo.ID, info.nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, LogLevel.CMD));
                if (errorCode == 0)
                {
                    // Slots 0 to 2 are copied, so every axis and app home-speed array needs at
                    // least three elements, although only slots 0 and 1 are sent to the device.
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex)); }
            isHomeSpeedChanging = false;
        }

        [Browsable(false)]
        public override void HomeMove(int direction, int isBlocking)
        {
        }
        /// <summary>
        /// Starts homing with PmHomeMoveStart, which takes only device, node and axis IDs. The
        /// method returns nothing, so the outcome is in errorCode and the log, and progress is read
        /// through HomeIsBusy and HomeSuccess.
        /// </summary>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                errorCode = SafeNativeMethods.PmHomeMoveStart(motInfo.ID, info.nodeID, ID);
                Log.Add(new LogInfo(axisName, "PmHomeMoveStart", string.Format("deviceID = {0}. info.nodeID = {1}", motInfo.ID, info.nodeID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(axisName, "HomeMoveStart", ex)); }
        }

        /// <summary>
        /// The master-slave settings and RdpOffset are hidden, memory-only auto-properties. This
        /// axis sends none of them to the device.
        /// </summary>
        [Browsable(false)] public override int MasterSlave_Enable { get; set; }
        [Browsable(false)] public override int MasterSlave_MasterAxisID { get; set; }
        [Browsable(false)] public override int MasterSlave_IsInverse { get; set; }
        [Browsable(false)] public override double RdpOffset { get; set; }

        /// <summary>
        /// Relative move by distance, with isBlocking passed through unchanged. Like the other
        /// motion commands below, it has no try/catch and reports success only as errorCode == 0.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            errorCode = SafeNativeMethods.PmSxMove(motInfo.ID, NodeID, ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "PmSxMove", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}. isBlocking : {4}", motInfo.ID, NodeID, ID, distance, isBlocking), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Non-blocking form of the relative move. It reports only whether the start command
        /// returned 0.
        /// </summary>
        public override bool SxMoveStart(double distance)
        {
            errorCode = SafeNativeMethods.PmSxMoveStart(motInfo.ID, NodeID, ID, distance);
            Log.Add(new LogInfo(axisName, "PmSxMoveStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}", motInfo.ID, NodeID, ID, distance), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Absolute move to position, with isBlocking passed through. The log labels the target as
        /// distance.
        /// </summary>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = SafeNativeMethods.PmSxMoveTo(motInfo.ID, NodeID, ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "PmSxMoveTo", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}", motInfo.ID, NodeID, ID, position), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Non-blocking absolute move. It reports only whether the start command returned 0.
        /// </summary>
        public override bool SxMoveToStart(double position)
        {
            errorCode = SafeNativeMethods.PmSxMoveToStart(motInfo.ID, NodeID, ID, position);
            Log.Add(new LogInfo(axisName, "PmSxMoveToStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. position : {3}", motInfo.ID, NodeID, ID, position), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Continuous move in the given direction, passed unchanged. It runs until a stop command.
        /// </summary>
        public override bool SxVMoveStart(int direction)
        {
            errorCode = SafeNativeMethods.PmSxVMoveStart(motInfo.ID, NodeID, ID, direction);
            Log.Add(new LogInfo(axisName, "PmSxVMoveStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. direction : {3}", motInfo.ID, NodeID, ID, direction), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// isWaitComplete is passed through to PmSxStop unchanged. The result is true only for a
        /// zero return.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = SafeNativeMethods.PmSxStop(motInfo.ID, NodeID, ID, isWaitComplete);
            Log.Add(new LogInfo(axisName, "PmSxStop", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isWaitComplete : {3}", motInfo.ID, NodeID, ID, isWaitComplete), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Emergency stop, which takes no arguments beyond the three IDs.
        /// </summary>
        public override bool SxStopEmg()
        {
            errorCode = SafeNativeMethods.PmSxStopEmg(motInfo.ID, NodeID, ID);
            Log.Add(new LogInfo(axisName, "PmSxStopEmg", string.Format("deviceID : {0}. nodeID : {1}, axisID : {2}", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Returns true when the done flag is 0. The flag is used as read even if errorCode is
        /// nonzero. HomeIsBusy reads the same flag but returns an inverted int.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = SafeNativeMethods.PmSxIsDone(motInfo.ID, NodeID, ID, ref isDone);
            Log.Add(new LogInfo(axisName, "PmSxIsDone", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isDone : {3}", motInfo.ID, NodeID, ID, isDone), errorCode, LogLevel.ALL));
            return isDone == 0;
        }
        /// <summary>
        /// PmOverrideSpeedSet takes only the three IDs. No speed value is passed from this method.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = SafeNativeMethods.PmOverrideSpeedSet(motInfo.ID, NodeID, ID);
            Log.Add(new LogInfo(axisName, "PmOverrideSpeedSet", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        /// <summary>
        /// Runs on the caller's thread and blocks it for the 100 ms hold. There is no try/catch, so
        /// an exception from the first call skips the release.
        /// </summary>
        public override void ResetAlarm()
        {
            // The alarm reset is pulsed: 1 is asserted, held for 100 ms, then released with 0.
            // Dropping the sleep or the second call would leave the reset line asserted or shorten
            // the pulse. The return code of each call goes to errorCode, which its log entry
            // shows.
            errorCode = SafeNativeMethods.PmGnAlarmReset(motInfo.ID, NodeID, ID, 1);
            Log.Add(new LogInfo(axisName, "PmGnAlarmReset", string.Format("deviceID : {0}, nodeID : {1}, axisID : {2} value : 1", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            Thread.Sleep(100);
            errorCode = SafeNativeMethods.PmGnAlarmReset(motInfo.ID, NodeID, ID, 0);
            Log.Add(new LogInfo(axisName, "PmGnAlarmReset", string.Format("deviceID : {0}, nodeID : {1}, axisID : {2} value : 0", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
        }
    }

}

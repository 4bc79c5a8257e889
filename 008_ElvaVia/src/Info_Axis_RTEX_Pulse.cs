/*
 * Exposes one motion axis as a set of overridable properties and methods, where each accessor
 * forwards to a SafeNativeMethods call addressed by device ID (motInfo.ID), node ID (info.nodeID)
 * and axis ID (ID). Every call logs itself with its return code and mirrors the value into a cache
 * field. Most configuration getters use a two-slot array: they copy slot 0 into slot 1, read the
 * controller into slot 0, and log a SETUPCHANGE entry only when the two differ. Setters write slot
 * 0 only when the native call returns 0. Several properties share one native call (home config,
 * soft limits, ring counter, input mode, end limits), so their setters resend the cached sibling
 * values and rely on those caches being current. The shared errorCode field is overwritten by
 * nearly every call, and accessor exceptions are caught and logged, while the motion commands and
 * ResetAlarm let them propagate.
 */
using System;
using System.ComponentModel;
using System.Threading;
using WelredexRTEX;

namespace ElvaVia {
    /// <summary>
    /// Fields such as errorCode, tempInt, axisSpeed, appSpeed and all the two-slot cache arrays are
    /// not declared in this class. Since they are instance fields, they come from
    /// Info_Axis_PulseBase or its ancestors, and every member here reads and writes that same
    /// shared state.
    /// </summary>
    public class Info_Axis_RTEX_Pulse : Info_Axis_PulseBase {
        /// <summary>
        /// Hands both arguments to the base constructor and does nothing else. Every native call
        /// below reads motInfo.ID as the device ID and info.nodeID (or NodeID, which returns the
        /// same value) as the node ID.
        /// </summary>
        public Info_Axis_RTEX_Pulse(Info_Mot motInfo, AInfo info)
            : base(motInfo, info) {
        }

        /// <summary>
        /// Empty override, so this axis type adds no initialization steps of its own beyond what
        /// the base does.
        /// </summary>
        protected override void Init() {
        }

        #region public
        #region controller

        /// <summary>
        /// The leading tab characters are part of the category text. A PropertyGrid sorts
        /// categories by name, so they place this category ahead of categories that begin with a
        /// printable character.
        /// </summary>
        [Category("\t\t\t\t\t\t\t\t\tAxis Info")]
        [DisplayName("Node ID")]
        [Description("SlaveNode의 ID를 의미합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public int NodeID {
            // Returns info.nodeID directly, with no cache and no controller call. The native calls
            // that pass NodeID and those that pass info.nodeID therefore address the same node.
            get { return info.nodeID; }
        }

        #region speed

        /// <summary>
        /// Reads the speed pattern into axisSpeedMode and axisSpeed[0..4] through ref parameters.
        /// Going by the log text, index 0 is work speed, 1 accel, 2 decel, 3 init and 4 end. Unlike
        /// the _T variants, this call takes the device and axis IDs but no node ID. The appSpeed
        /// copies are not touched here, so only the Set methods publish to appSpeed.
        /// </summary>
        public override void GetSpeedPattern() {
            try {
                // Passing array elements by ref lets the native call write straight into
                // axisSpeed, with no temporaries to copy back. The values stay as whatever the
                // call leaves in them, whatever its return code.
                errorCode = SafeNativeMethods.CfgGetSpeedPattern(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex)); }
        }
        /// <summary>
        /// Sends the current axisSpeedMode and axisSpeed[0..4] to the controller, so callers must
        /// fill those fields before calling. Afterwards the values are copied into the app-side
        /// fields and listeners are notified.
        /// </summary>
        public override void SetSpeedPattern() {
            try {
                errorCode = SafeNativeMethods.CfgSetSpeedPattern(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));
                // The copy into appSpeedMode and appSpeed runs whether or not errorCode is 0.
                // After a rejected write the app side therefore holds the values that were sent,
                // not the controller's values.
                appSpeedMode = axisSpeedMode;
                // Copies six entries although the native call uses only indices 0 to 4, so index 5
                // is carried over unchanged. Both arrays need at least six elements. Otherwise an
                // IndexOutOfRangeException is thrown partway through, and the catch logs it under
                // SpeedPattern_Set.
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];
                // The speed-change notification fires only when Axes.Axis is non-null. With no
                // axis set, the app-side copies still update but nothing is told about them.
                if (Axes.Axis != null) Axes.AxisSpeedChange();
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex)); }
        }
        /// <summary>
        /// Sends the given ratio together with the current axisSpeedMode and two fixed 100d
        /// arguments. For example, ratio 50 goes out as (mode, 50, 100, 100). The axisSpeed array
        /// is not changed here, yet appSpeed is still refreshed from it, so any unsent edits in
        /// axisSpeed are published too.
        /// </summary>
        public override void SetSpeedRatio(double ratio) {
            try {
                errorCode = SafeNativeMethods.PmSxSetSpeedRatio(motInfo.ID, info.nodeID, ID, axisSpeedMode, ratio, 100d, 100d);
                Log.Add(new LogInfo(axisName, "PmSxSetSpeedRatio", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. ratio = {3}", motInfo.ID, ID, axisSpeedMode, ratio), errorCode, LogLevel.CMD));
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];
                if (Axes.Axis != null) Axes.AxisSpeedChange();
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex)); }
        }
        /// <summary>
        /// Performs three reads in a fixed order: init speed into axisSpeed[3], then mode and
        /// axisSpeed[0..2], then the speed range into axisSpeed[4]. Each read overwrites errorCode,
        /// so after return errorCode reflects only PmCfgGetSpeedRange. A failure in an earlier read
        /// shows only in its own log entry.
        /// </summary>
        public override void GetSpeedPattern_T() {
            try {
                // Fills only axisSpeed[3]. The pattern call that follows does not touch index 3,
                // so the two reads do not overwrite each other.
                errorCode = SafeNativeMethods.PmSxGetOptIniSpeed(motInfo.ID, info.nodeID, ID, ref axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", motInfo.ID, ID, axisSpeed[3]), errorCode, LogLevel.ALL));

                // Fills axisSpeedMode and axisSpeed[0..2]. Going by the log text these are work
                // speed, accel time and decel time, so here indices 1 and 2 carry times rather
                // than the rates that GetSpeedPattern labels them as.
                errorCode = SafeNativeMethods.PmCfgGetSpeedPattern_T(motInfo.ID, info.nodeID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern_T", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", motInfo.ID, info.nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, LogLevel.ALL));

                // The range arrives as an int in tempInt and is widened to double in axisSpeed[4].
                // For example, 500000 becomes 500000.0. tempInt is shared scratch space, also used
                // by MaxSpeed, Input_Ratio and the home config getters.
                errorCode = SafeNativeMethods.PmCfgGetSpeedRange(motInfo.ID, info.nodeID, ID, ref tempInt);
                axisSpeed[4] = tempInt;
                Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[4]), errorCode, LogLevel.ALL));
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex)); }
        }
        /// <summary>
        /// Writes the same three groups that GetSpeedPattern_T reads, in the same order: init
        /// speed, then mode with work/accel/decel, then range. errorCode ends up holding only the
        /// last call's result. The app-side copy below runs even if an earlier write failed.
        /// </summary>
        public override void SetSpeedPattern_T() {
            try {
                errorCode = SafeNativeMethods.PmSxSetOptIniSpeed(motInfo.ID, info.nodeID, ID, axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "PmSxSetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", motInfo.ID, ID, axisSpeed[3]), errorCode, LogLevel.CMD));

                errorCode = SafeNativeMethods.PmCfgSetSpeedPattern_T(motInfo.ID, info.nodeID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "PmCfgSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accelTime = {4}. decelTime = {5}", motInfo.ID, info.nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, LogLevel.CMD));

                // The (int) cast truncates toward zero, so an axisSpeed[4] of 1234.9 is sent as
                // 1234 while the array keeps 1234.9.
                errorCode = SafeNativeMethods.PmCfgSetSpeedRange(motInfo.ID, info.nodeID, ID, (int)axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "PmCfgSetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[4]), errorCode, LogLevel.CMD));

                appSpeedMode = axisSpeedMode;
                // Copies six entries, as SetSpeedPattern does, so index 5 passes through unchanged
                // and both arrays must hold at least six elements.
                for (int i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i];
                // This notification is made without the Axes.Axis null check that SetSpeedPattern
                // and SetSpeedRatio use. Any exception it raises is caught and logged under
                // SetSpeedPattern_T.
                Axes.AxisSpeedChange();
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex)); }
        }
        /// <summary>
        /// Each read queries the controller again and stores the result in axisSpeed[4], which
        /// GetSpeedPattern_T and SetSpeedPattern_T also use. If the native call throws, the catch
        /// logs it and the getter returns the last cached axisSpeed[4].
        /// </summary>
        public override double MaxSpeed {
            get {
                try {
                    errorCode = SafeNativeMethods.PmCfgGetSpeedRange(motInfo.ID, info.nodeID, ID, ref tempInt);
                    axisSpeed[4] = tempInt;
                    Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, axisSpeed[4]), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MaxSpeed_Get", ex)); }
                // axisSpeed[4] is assigned from tempInt regardless of errorCode. A failed read
                // therefore returns whatever tempInt holds after the call.
                return axisSpeed[4];
            }
            set {
                try {
                    // The value is truncated to int for the controller. The cache below stores the
                    // double as given, so setting 1000.7 sends 1000 and caches 1000.7 until the
                    // next read replaces it with 1000.
                    errorCode = SafeNativeMethods.PmCfgSetSpeedRange(motInfo.ID, info.nodeID, ID, (int)value);
                    Log.Add(new LogInfo(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    // The cache updates only on a 0 return, so after a rejected write the getter's
                    // next read still reflects the controller.
                    if (errorCode == 0) axisSpeed[4] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MaxSpeed_Set", ex)); }
            }
        }

        #endregion

        #region onoff

        /// <summary>
        /// Getter-only auto-property that this class's constructor never assigns, so it always
        /// returns 0.0. It is also hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public override double MinSpeed { get; }
        /// <summary>
        /// On every read, the getter moves the cached state into the history slot and then queries
        /// the controller. It returns slot 0, which is refreshed from the controller's answer when
        /// the query succeeds. The log entry is written only when the controller's answer differs from the cache.
        /// </summary>
        public override bool IsServoOn {
            // The controller reports an int, and only 1 counts as on. A reply of 2, for example,
            // is treated as off. The change-log test compares the reply with the cache before the
            // errorCode check below, so a failed query can still log a transition.
            get {
                servoOnState[1] = servoOnState[0];
                // Passes NodeID rather than info.nodeID. Both give the same node ID.
                errorCode = SafeNativeMethods.PmGnGetServoOn(motInfo.ID, NodeID, ID, ref tempServoOn);
                if (servoOnState[0] != (tempServoOn == 1)) Log.Add(new LogInfo(axisName, "PmGnGetServoOn", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isOn : {3} → {4}", motInfo.ID,  NodeID, ID, servoOnState[1],tempServoOn == 1), errorCode, LogLevel.ALL));
                // On a nonzero code slot 0 keeps its old value, so the getter returns the last
                // known state instead of the failed query's output. Slot 1 has already been
                // overwritten with that same value.
                if (errorCode == 0) servoOnState[0] = tempServoOn == 1;
                return servoOnState[0];
            }
            // Sends 1 for true and 0 for false. On success it shifts the old state into slot 1 and
            // stores the new one. On failure neither slot changes. There is no try/catch here, so
            // an exception from the native call reaches the caller, unlike most accessors in this
            // class.
            set {
                errorCode = SafeNativeMethods.PmGnSetServoOn(motInfo.ID, NodeID, ID, value ? 1 : 0);
                Log.Add(new LogInfo(axisName, "PmGnSetServoOn", string.Format("deviceID : {0}. nodeID : {1} axisID : {2}. isOn : {3}", motInfo.ID, NodeID, ID, value), errorCode, LogLevel.CMD));
                if (errorCode == 0) {
                    servoOnState[1] = servoOnState[0];
                    servoOnState[0] = value;
                }
            }
        }

        #endregion

        #region state

        /// <summary>
        /// Returns the raw MIO status word as written by the controller, with no change detection.
        /// Every read is logged at LogLevel.ALL. On an exception the last cached mioState is
        /// returned.
        /// </summary>
        public override int MioState {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStReadMIOStatus(motInfo.ID, info.nodeID, ID, ref mioState);
                    Log.Add(new LogInfo(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", motInfo.ID, info.nodeID, mioState), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get", ex)); }
                return mioState;
            }
        }
        /// <summary>
        /// Reads into motorState[1], not slot 0, and does not shift slots. Slot 0 is not used by
        /// this getter.
        /// </summary>
        public override int MotorState {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStReadMotionState(motInfo.ID, info.nodeID, ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. motorState = {2}", motInfo.ID, info.nodeID, motorState[1]), errorCode, LogLevel.ALL));
                    // On a nonzero return code the error code replaces the state value, so a
                    // failed read returns the code itself. For example, a return of 5 makes the
                    // getter return 5.
                    if (errorCode != 0) motorState[1] = errorCode;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get", ex)); }
                return motorState[1];
            }
        }
        #endregion

        #region parameter

        /// <summary>
        /// Copies the cached distance into slot 1 before the read, so the change test compares the
        /// previous read with this one.
        /// </summary>
        public override double UnitDistance {
            get {
                try {
                    int err = 0;
                    unitDistance[1] = unitDistance[0];
                    // The result goes into the local err, not errorCode, so this read leaves
                    // the shared errorCode untouched.
                    err = SafeNativeMethods.PmCfgGetUnitDist(motInfo.ID, info.nodeID, ID, ref unitDistance[0]);
                    // Compares doubles exactly, so any difference in the returned value produces a
                    // SETUPCHANGE entry. The first read also logs whenever the startup cache
                    // differs from the controller.
                    if (unitDistance[1] != unitDistance[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance[0] = {2} → {3}", motInfo.ID, info.nodeID, unitDistance[1], unitDistance[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex)); }
                return unitDistance[0];
            }
            // The cache changes only when the controller accepts the value. A rejected write
            // leaves unitDistance[0] at its last read value.
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetUnitDist(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance[0] = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitDistance[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex)); }
            }
        }
        /// <summary>
        /// Same two-slot pattern as UnitDistance. The difference is that this getter writes the
        /// return code into the shared errorCode instead of a local.
        /// </summary>
        public override double UnitSpeed {
            get {
                try {
                    unitSpeed[1] = unitSpeed[0];
                    // The reply is written into unitSpeed[0] by ref regardless of errorCode, so a
                    // failed read can still change the cache and trigger a change log.
                    errorCode = SafeNativeMethods.PmCfgGetUnitSpeed(motInfo.ID, info.nodeID, ID, ref unitSpeed[0]);
                    if (unitSpeed[1] != unitSpeed[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed[0] = {2} → {3}", motInfo.ID, info.nodeID, unitSpeed[1], unitSpeed[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "UniSpeed_Get", ex)); }
                return unitSpeed[0];
            }
            // Updates the cache only on a 0 return, so the getter's next read and the cache agree
            // unless another writer changes the controller.
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetUnitSpeed(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed[0] = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitSpeed[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex)); }
            }
        }

        #endregion

        #region position

        /// <summary>
        /// Reads position source 0. FeedbackPosition calls the same native function with source 1,
        /// so the source index is the only thing that selects command versus feedback.
        /// </summary>
        public override double CommandPosition {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStGetPosition(motInfo.ID, info.nodeID, ID, 0, ref commandPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. axisID = {1}. source : 0. commandPosition = {2}", motInfo.ID, info.nodeID, commandPosition), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandPosition_Get", ex)); }
                return commandPosition;
            }
            // Writes position source 0. The cached commandPosition changes only on success. The
            // next get overwrites it from the controller anyway.
            set {
                try {
                    errorCode = SafeNativeMethods.PmStSetPosition(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandPosition = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) commandPosition = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandPosition_Set", ex)); }
            }
        }
        /// <summary>
        /// Reads position source 1 into feedbackPosition. On an exception the last cached value is
        /// returned.
        /// </summary>
        public override double FeedbackPosition {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStGetPosition(motInfo.ID, info.nodeID, ID, 1, ref feedbackPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", motInfo.ID, info.nodeID, feedbackPosition), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackPosition_Get", ex)); }
                return feedbackPosition;
            }
            // Writes position source 1. This presets the feedback position value rather than
            // commanding any motion.
            set {
                try {
                    errorCode = SafeNativeMethods.PmStSetPosition(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackPosition = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackPosition_Set", ex)); }
            }
        }

        #endregion

        #region counter

        /// <summary>
        /// Integer counterpart of CommandPosition: PmStGetCount with source 0. FeedbackCount uses
        /// source 1.
        /// </summary>
        public override int CommandCount {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStGetCount(motInfo.ID, info.nodeID, ID, 0, ref commandCount);
                    Log.Add(new LogInfo(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", motInfo.ID, info.nodeID, commandCount), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandCount_Get", ex)); }
                return commandCount;
            }
            // Sets counter source 0 and caches the value on success.
            set {
                try {
                    errorCode = SafeNativeMethods.PmStSetCount(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) commandCount = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandCount_Set", ex)); }
            }
        }
        /// <summary>
        /// Reads counter source 1 into feedbackCount. Every read is logged at LogLevel.ALL.
        /// </summary>
        public override int FeedbackCount {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStGetCount(motInfo.ID, info.nodeID, ID, 1, ref feedbackCount);
                    Log.Add(new LogInfo(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", motInfo.ID, info.nodeID, feedbackCount), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackCount_Get", ex)); }
                return feedbackCount;
            }
            // Sets counter source 1. The cache only changes when the controller returns 0.
            set {
                try {
                    errorCode = SafeNativeMethods.PmStSetCount(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackCount = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex)); }
            }
        }

        #endregion

        #region 速度
        /// <summary>
        /// Read-only: speed source 0 from PmStGetSpeed. There is no setter, so this value cannot be
        /// assigned through this class.
        /// </summary>
        public override double CommandSpeed {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStGetSpeed(motInfo.ID, info.nodeID, ID, 0, ref commandSpeed);
                    Log.Add(new LogInfo(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", motInfo.ID, info.nodeID, commandSpeed), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex)); }
                return commandSpeed;
            }
        }
        /// <summary>
        /// Speed source 1, read the same way as CommandSpeed. On an exception the last cached value
        /// is returned.
        /// </summary>
        public override double FeedbackSpeed {
            get {
                try {
                    errorCode = SafeNativeMethods.PmStGetSpeed(motInfo.ID, info.nodeID, ID, 1, ref feedbackSpeed);
                    Log.Add(new LogInfo(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", motInfo.ID, info.nodeID, feedbackSpeed), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex)); }
                return feedbackSpeed;
            }
        }
        #endregion

        #endregion

        #region filter

        /// <summary>
        /// Two-slot pattern over PmCfgGetFilter: slot 1 keeps the previous read and a change is
        /// logged at SETUPCHANGE. Every read overwrites errorCode.
        /// </summary>
        public override int Filter_Enable {
            get {
                try {
                    filter_Enable[1] = filter_Enable[0];
                    errorCode = SafeNativeMethods.PmCfgGetFilter(motInfo.ID, info.nodeID, ID, ref filter_Enable[0]);
                    if (filter_Enable[1] != filter_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable[1], filter_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "FilterEnable_Get", ex)); }
                return filter_Enable[0];
            }
            // Sends the raw int as given, with no range check in this class. Any range rules are
            // left to the controller's return code.
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetFilter(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) filter_Enable[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "FilterEnable_Set", ex)); }
            }
        }

        /// <summary>
        /// Shares PmCfgGetFilterAB with Filter_Enable_PAPB. Selector 0 addresses this filter and
        /// selector 1 the PAPB one, so mixing up the selectors would read or change the other
        /// filter.
        /// </summary>
        public override int Filter_Enable_Enc {
            get {
                try {
                    filter_Enable_Enc[1] = filter_Enable_Enc[0];
                    errorCode = SafeNativeMethods.PmCfgGetFilterAB(motInfo.ID, info.nodeID, ID, 0, ref filter_Enable_Enc[0]);
                    if (filter_Enable_Enc[1] != filter_Enable_Enc[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable_Enc[1], filter_Enable_Enc[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "Encoder Filter Get", ex)); }
                return filter_Enable_Enc[0];
            }
            set {
                try {
                    // Writes selector 0 only. The PAPB filter cache is not touched.
                    errorCode = SafeNativeMethods.PmCfgSetFilterAB(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) filter_Enable_Enc[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "Encoder Filter Set", ex)); }
            }
        }

        /// <summary>
        /// Selector 1 of PmCfgGetFilterAB, cached in its own two-slot array separate from the
        /// encoder filter.
        /// </summary>
        public override int Filter_Enable_PAPB {
            get {
                try {
                    filter_Enable_PAPB[1] = filter_Enable_PAPB[0];
                    errorCode = SafeNativeMethods.PmCfgGetFilterAB(motInfo.ID, info.nodeID, ID, 1, ref filter_Enable_PAPB[0]);
                    if (filter_Enable_PAPB[1] != filter_Enable_PAPB[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2} → {3}", motInfo.ID, info.nodeID, filter_Enable_PAPB[1], filter_Enable_PAPB[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "PAPB Filter Get", ex)); }
                return filter_Enable_PAPB[0];
            }
            set {
                try {
                    // Writes selector 1 and caches the value on success.
                    errorCode = SafeNativeMethods.PmCfgSetFilterAB(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetFilterAB", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) filter_Enable_PAPB[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "PAPB Filter Set", ex)); }
            }
        }
        #endregion

        #region input

        /// <summary>
        /// First of the MIO properties. Each one calls PmCfgGetMioProperty or PmCfgSetMioProperty
        /// with a fixed property ID and its own two-slot cache. This one uses ID 0, labelled
        /// PM_ALM_LOGIC in the log, and its getter writes the shared errorCode.
        /// </summary>
        public override int Alarm_Logic {
            get {
                try {
                    logic_Alarm[1] = logic_Alarm[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 0, ref logic_Alarm[0]);
                    if (logic_Alarm[1] != logic_Alarm[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_Alarm[1], logic_Alarm[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(Alarm_Logic)", ex)); }
                return logic_Alarm[0];
            }
            set {
                try {
                    // Property ID 0 must match the getter's ID. Changing one without the other
                    // would make reads and writes address different properties.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_Alarm[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(Alarm_Logic)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 1. Reads go into err, so errorCode is left untouched on the get path.
        /// </summary>
        public override int Alarm_StopMode {
            get {
                try {
                    int err = 0;
                    mode_Alarm[1] = mode_Alarm[0];
                    // Property ID 1, labelled PM_ALM_MODE. The value lands in mode_Alarm[0]
                    // regardless of err.
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 1, ref mode_Alarm[0]);
                    if (mode_Alarm[1] != mode_Alarm[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_Alarm[1], mode_Alarm[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ALM_MODE)", ex)); }
                return mode_Alarm[0];
            }
            set {
                try {
                    // Writes ID 1. Unlike the getter, the setter does update the shared errorCode.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Alarm[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(ALM_MODE)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 2, labelled PM_CMP_LOGIC. Like Alarm_StopMode, the getter keeps its return
        /// code in a local, so reading it leaves errorCode as it was.
        /// </summary>
        public override int CMP_Logic {
            get {
                try {
                    int err = 0;
                    logic_CMP[1] = logic_CMP[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 2, ref logic_CMP[0]);
                    if (logic_CMP[1] != logic_CMP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_CMP[1], logic_CMP[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CMP_Logic)", ex)); }
                return logic_CMP[0];
            }
            set {
                try {
                    // Writes ID 2 and caches the value in logic_CMP[0] only on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 2, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_CMP[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 3, labelled PM_DR_LOGIC. The read result stays in a local err.
        /// </summary>
        public override int DR_Logic {
            get {
                try {
                    int err = 0;
                    logic_DR[1] = logic_DR[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 3, ref logic_DR[0]);
                    if (logic_DR[1] != logic_DR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_DR_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_DR[1], logic_DR[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(DR_Logic)", ex)); }
                return logic_DR[0];
            }
            set {
                try {
                    // Writes ID 3 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 3, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_DR_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_DR[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmDR_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 4, the same ID that EL_P_Logic uses. Both properties therefore read and
        /// write one controller setting through two separate caches. This getter writes errorCode,
        /// while EL_P_Logic's getter uses a local.
        /// </summary>
        public override int EL_N_Logic {
            get {
                try {
                    logic_NEL[1] = logic_NEL[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 4, ref logic_NEL[0]);
                    if (logic_NEL[1] != logic_NEL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_NEL[1], logic_NEL[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(NEL_LOGIC)", ex)); }
                return logic_NEL[0];
            }
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = NEL_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    // Because ID 4 is shared, a successful write updates both the NEL and PEL
                    // caches. For example, setting 1 leaves logic_NEL[0] and logic_PEL[0] both at
                    // 1, so the next EL_P_Logic read logs a change only if the controller reports
                    // something other than 1.
                    if (errorCode == 0) {
                        logic_NEL[0] = value;
                        logic_PEL[0] = logic_NEL[0];
                    }
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(NEL_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Reads the same property ID 4 as EL_N_Logic into logic_PEL, with the return code kept in
        /// a local.
        /// </summary>
        public override int EL_P_Logic {
            get {
                try {
                    int err = 0;
                    logic_PEL[1] = logic_PEL[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 4, ref logic_PEL[0]);
                    if (logic_PEL[1] != logic_PEL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_PEL[1], logic_PEL[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(PEL_LOGIC)", ex)); }
                return logic_PEL[0];
            }
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    // Mirrors the EL_N_Logic setter: a successful write stores the value in both
                    // caches, so the two properties never disagree after a set.
                    if (errorCode == 0) {
                        logic_PEL[0] = value;
                        logic_NEL[0] = logic_PEL[0];
                    }
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(PEL_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 5, labelled PM_EL_MODE, with the getter's return code kept in a local.
        /// </summary>
        public override int EL_StopMode {
            get {
                try {
                    int err = 0;
                    mode_EL[1] = mode_EL[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 5, ref mode_EL[0]);
                    if (mode_EL[1] != mode_EL[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_EL[1], mode_EL[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(EL_MODE)", ex)); }
                return mode_EL[0];
            }
            set {
                try {
                    // Writes ID 5. mode_EL[0] changes only on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 5, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_EL[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 6, labelled PM_ERC_LOGIC. The getter leaves errorCode untouched.
        /// </summary>
        public override int ERC_Logic {
            get {
                try {
                    int err = 0;
                    logic_ERC[1] = logic_ERC[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 6, ref logic_ERC[0]);
                    if (logic_ERC[1] != logic_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_ERC[1], logic_ERC[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ERC_Logic)", ex)); }
                return logic_ERC[0];
            }
            set {
                try {
                    // Writes ID 6 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 6, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_ERC[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 7, labelled PM_ERC_OUT, read into out_ERC with a local return code.
        /// </summary>
        public override int ERC_Out {
            get {
                try {
                    int err = 0;
                    out_ERC[1] = out_ERC[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 7, ref out_ERC[0]);
                    if (out_ERC[1] != out_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_OUT. propVal = {2} → {3}", motInfo.ID, info.nodeID, out_ERC[1], out_ERC[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OUT)", ex)); }
                return out_ERC[0];
            }
            set {
                try {
                    // Writes ID 7. The cache update is gated on errorCode == 0.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 7, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_OUT. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) out_ERC[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(ERC_OUT)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 8, labelled PM_EZ_LOGIC, with a local return code on reads.
        /// </summary>
        public override int EZ_Logic {
            get {
                try {
                    int err = 0;
                    logic_EZ[1] = logic_EZ[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 8, ref logic_EZ[0]);
                    if (logic_EZ[1] != logic_EZ[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EZ_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_EZ[1], logic_EZ[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(EZ_Logic)", ex)); }
                return logic_EZ[0];
            }
            set {
                try {
                    // Writes ID 8 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 8, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EZ_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_EZ[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmEZ_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 9, labelled INP_EN. The enable flag and the INP logic (ID 10) are separate
        /// properties with separate caches.
        /// </summary>
        public override int Inposition_Enable {
            get {

                try {
                    int err = 0;
                    enable_INP[1] = enable_INP[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 9, ref enable_INP[0]);
                    if (enable_INP[1] != enable_INP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = INP_EN. propVal = {2} → {3}", motInfo.ID, info.nodeID, enable_INP[1], enable_INP[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(INP_Enable)", ex)); }
                return enable_INP[0];
            }

            set {
                try {
                    // Writes ID 9 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 9, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_EN. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) enable_INP[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 10, labelled PM_INP_LOGIC, read with a local return code.
        /// </summary>
        public override int Inposition_Logic {
            get {
                try {
                    int err = 0;
                    logic_INP[1] = logic_INP[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 10, ref logic_INP[0]);
                    if (logic_INP[1] != logic_INP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_INP[1], logic_INP[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(INP_LOGIC)", ex)); }
                return logic_INP[0];
            }
            set {
                try {
                    // Writes ID 10 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 10, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_INP[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(INP_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 11, labelled PM_LTC_LOGIC, with a local return code on reads.
        /// </summary>
        public override int LTC_Logic {
            get {
                try {
                    int err = 0;
                    logic_LTC[1] = logic_LTC[0];
                    err = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 11, ref logic_LTC[0]);
                    if (logic_LTC[1] != logic_LTC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_LTC[1], logic_LTC[0]), err, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(Inp_Logic)", ex)); }
                return logic_LTC[0];
            }
            set {
                try {
                    // Writes ID 11 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 11, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_LTC[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(LTC_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 12, labelled PM_LTC_LTC2SRC. From here on the MIO getters write the shared
        /// errorCode again.
        /// </summary>
        public override int LTC2_Source {
            get {
                try {
                    source_LTC2[1] = source_LTC2[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 12, ref source_LTC2[0]);
                    if (source_LTC2[1] != source_LTC2[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LTC2SRC. propVal = {2} → {3}", motInfo.ID, info.nodeID, source_LTC2[1], source_LTC2[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(cmLTC_LTC2SRC)", ex)); }
                return source_LTC2[0];
            }
            set {
                try {
                    // Writes ID 12 and caches in source_LTC2[0] on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 12, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_LTC_LTC2SRC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) source_LTC2[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(LTC2SRC)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 13, labelled PM_ORG_LOGIC. The next property in this class jumps to ID 18,
        /// so IDs 14 to 17 are not reached through this class.
        /// </summary>
        public override int ORG_Logic {
            get {
                try {
                    logic_ORG[1] = logic_ORG[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 13, ref logic_ORG[0]);
                    if (logic_ORG[1] != logic_ORG[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_ORG[1], logic_ORG[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ORG_Logic)", ex)); }
                return logic_ORG[0];
            }
            set {
                try {
                    // Writes ID 13 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 13, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_ORG[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 18, labelled PM_STA_MODE. It is paired with STA_Trigger (ID 19), but each
        /// has its own cache and its own native call.
        /// </summary>
        public override int STA_Mode {
            get {
                try {
                    mode_STA[1] = mode_STA[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 18, ref mode_STA[0]);
                    if (mode_STA[1] != mode_STA[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_STA[1], mode_STA[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(PM_STA_MODE)", ex)); }
                return mode_STA[0];
            }
            set {
                try {
                    // Writes ID 18 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 18, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_STA[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(PM_STA_MODE)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 19, labelled PM_STA_TRG.
        /// </summary>
        public override int STA_Trigger {
            get {
                try {
                    trigger_STA[1] = trigger_STA[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 19, ref trigger_STA[0]);
                    if (trigger_STA[1] != trigger_STA[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_TRG. propVal = {2} → {3}", motInfo.ID, info.nodeID, trigger_STA[1], trigger_STA[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(STA_TRG)", ex)); }
                return trigger_STA[0];
            }
            set {
                try {
                    // Writes ID 19 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 19, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STA_TRG. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) trigger_STA[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(STA_TRG)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 20, labelled PM_STP_MODE.
        /// </summary>
        public override int STP_Mode {
            get {
                try {
                    mode_STP[1] = mode_STP[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 20, ref mode_STP[0]);
                    if (mode_STP[1] != mode_STP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STP_MODE. propVal = {2} → {3}", motInfo.ID, info.nodeID, mode_STP[1], mode_STP[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(PM_STP_MODE)", ex)); }
                return mode_STP[0];
            }
            set {
                try {
                    // Writes ID 20 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 20, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_STP_MODE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_STP[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(PM_STP_MODE)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 21, labelled PM_CLR_CNTR. It is configured separately from CLR_SigType (ID
        /// 22).
        /// </summary>
        public override int CLR_Counter {
            get {
                try {
                    counter_CLR[1] = counter_CLR[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 21, ref counter_CLR[0]);
                    if (counter_CLR[1] != counter_CLR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_CNTR. propVal = {2} → {3}", motInfo.ID, info.nodeID, counter_CLR[1], counter_CLR[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CLR_CNTR)", ex)); }
                return counter_CLR[0];
            }
            set {
                try {
                    // Writes ID 21 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 21, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_CNTR. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) counter_CLR[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(CLR_CNTR)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 22, labelled PM_CLR_SIGTYPE.
        /// </summary>
        public override int CLR_SigType {
            get {
                try {
                    sigType_CLR[1] = sigType_CLR[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 22, ref sigType_CLR[0]);
                    if (sigType_CLR[1] != sigType_CLR[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_SIGTYPE. propVal = {2} → {3}", motInfo.ID, info.nodeID, sigType_CLR[1], sigType_CLR[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CLR_SIGTYPE)", ex)); }
                return sigType_CLR[0];
            }
            set {
                try {
                    // Writes ID 22 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 22, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CLR_SIGTYPE. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) sigType_CLR[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(CLR_SIGTYPE)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 23, labelled PM_CMP_PWIDTH. It is an int like every MIO property here, so
        /// any width unit is defined by the controller.
        /// </summary>
        public override int CMP_PWidth {
            get {
                try {
                    pWidth_CMP[1] = pWidth_CMP[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 23, ref pWidth_CMP[0]);
                    if (pWidth_CMP[1] != pWidth_CMP[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_PWIDTH. propVal = {2} → {3}", motInfo.ID, info.nodeID, pWidth_CMP[1], pWidth_CMP[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(CMP_PWidth)", ex)); }
                return pWidth_CMP[0];
            }
            set {
                try {
                    // Writes ID 23 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 23, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_CMP_PWIDTH. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) pWidth_CMP[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_PWIDTH)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 24, labelled PM_ERC_ONTIME.
        /// </summary>
        public override int ERC_OnTime {
            get {
                try {
                    onTime_ERC[1] = onTime_ERC[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 24, ref onTime_ERC[0]);
                    if (onTime_ERC[1] != onTime_ERC[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_ONTIME. propVal = {2} → {3}", motInfo.ID, info.nodeID, onTime_ERC[1], onTime_ERC[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OnTime)", ex)); }
                return onTime_ERC[0];
            }
            set {
                try {
                    // Writes ID 24 and caches on success.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 24, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ERC_ONTIME. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) onTime_ERC[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_ONTIME)", ex)); }
            }
        }

        /// <summary>
        /// Property ID 25, labelled PM_SVON_LOGIC. This is the last MIO property in the class.
        /// </summary>
        public override int SVON_Logic {
            get {
                try {
                    logic_SVON[1] = logic_SVON[0];
                    errorCode = SafeNativeMethods.PmCfgGetMioProperty(motInfo.ID, info.nodeID, ID, 25, ref logic_SVON[0]);
                    if (logic_SVON[1] != logic_SVON[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_SVON_LOGIC. propVal = {2} → {3}", motInfo.ID, info.nodeID, logic_SVON[1], logic_SVON[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Get(SVON_LOGIC)", ex)); }
                return logic_SVON[0];
            }
            set {
                try {
                    // Writes ID 25 and caches on success. This configures the servo-on signal's
                    // logic only and does not switch the servo, which is what IsServoOn does.
                    errorCode = SafeNativeMethods.PmCfgSetMioProperty(motInfo.ID, info.nodeID, ID, 25, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_SVON_LOGIC. propVal = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) logic_SVON[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "MioState_Set(SVON_LOGIC)", ex)); }
            }
        }
        #endregion

        #region limit

        /// <summary>
        /// One native call returns enable, negative limit and positive limit together. Reading this
        /// property therefore also refreshes softLimit_N[0] and softLimit_P[0], but it logs only
        /// when the enable flag changed. The N and P slot-1 history is not shifted here.
        /// </summary>
        public override int SoftLimit_Enable {
            get {
                try {
                    softLimit_Enable[1] = softLimit_Enable[0];
                    errorCode = SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_Enable[1] != softLimit_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2} → {3}. softLimitN = {4}, softLimitP = {5}", motInfo.ID, info.nodeID, softLimit_Enable[1], softLimit_Enable[0], softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitEnable_Get", ex)); }
                return softLimit_Enable[0];
            }
            set {
                try {
                    // The setter must send all three values, so it resends the cached N and P
                    // limits. Read any of the three soft-limit properties first so those caches
                    // match the controller. For example, with never-read caches of 0 and 0,
                    // enabling would also write limits 0 and 0.
                    errorCode = SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, value, softLimit_N[0], softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, value, softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_Enable[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex)); }
            }
        }
        /// <summary>
        /// Same combined read as SoftLimit_Enable. It refreshes all three caches but shifts and
        /// compares only the negative limit.
        /// </summary>
        public override double SoftLimit_N {
            get {
                try {
                    softLimit_N[1] = softLimit_N[0];
                    errorCode = SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_N[1] != softLimit_N[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[1], softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitN_Get", ex)); }
                return softLimit_N[0];
            }
            set {
                try {
                    // Resends the cached enable flag and positive limit alongside the new negative
                    // limit. Stale caches would overwrite those two settings on the controller.
                    errorCode = SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, softLimit_Enable[0], value, softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, softLimit_Enable[0], value, softLimit_P[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_N[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex)); }
            }
        }
        /// <summary>
        /// Same combined read, shifting and comparing only the positive limit.
        /// </summary>
        public override double SoftLimit_P {
            get {
                try {
                    softLimit_P[1] = softLimit_P[0];
                    errorCode = SafeNativeMethods.PmCfgGetSoftLimit(motInfo.ID, info.nodeID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_P[1] != softLimit_P[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[0], softLimit_P[1], softLimit_P[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitP_Get", ex)); }
                return softLimit_P[0];
            }
            set {
                try {
                    // Resends the cached enable flag and negative limit with the new positive
                    // limit, so the same precondition on fresh caches applies.
                    errorCode = SafeNativeMethods.PmCfgSetSoftLimit(motInfo.ID, info.nodeID, ID, softLimit_Enable[0], softLimit_N[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, info.nodeID, softLimit_Enable[0], softLimit_N[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_P[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex)); }
            }
        }

        #endregion

        #region ring counter

        /// <summary>
        /// The ringCounter_Target field picks which counter the native call addresses. The read
        /// also refreshes ringCounter_Max[0]. Changing RingCounter_Target therefore changes what
        /// this getter reports.
        /// </summary>
        public override int RingCounter_Enable {
            get {
                try {
                    ringCounter_Enable[1] = ringCounter_Enable[0];
                    errorCode = SafeNativeMethods.PmCfgGetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max[0]);
                    if (ringCounter_Enable[1] != ringCounter_Enable[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[1], ringCounter_Enable[0], ringCounter_Max[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingEnable_Get", ex)); }
                return ringCounter_Enable[0];
            }
            set {
                try {
                    // Resends the cached ringCounter_Max[0] for the current target, so that cache
                    // must be current for this target before enabling or disabling.
                    errorCode = SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, value, ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, ringCounter_Target, value, ringCounter_Max[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) ringCounter_Enable[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingEnable_Set", ex)); }
            }
        }
        /// <summary>
        /// In-memory only: no controller call is made, and the value is whatever was last assigned.
        /// </summary>
        public override bool RingCounter_AbsMode { get; set; }
        /// <summary>
        /// In-memory only, like RingCounter_AbsMode.
        /// </summary>
        public override int RingCounter_Direction { get; set; }
        /// <summary>
        /// The getter returns the field without asking the controller. The setter pushes the cached
        /// enable and max values to the new target in one write, so changing the target also writes
        /// those values to the newly selected counter.
        /// </summary>
        public override int RingCounter_Target {
            get { return ringCounter_Target; }
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, value, ringCounter_Enable[0], ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, value, ringCounter_Enable[0], ringCounter_Max[0]), errorCode, LogLevel.CMD));
                    // The field changes only on success. After a failed write the getters keep
                    // addressing the previous target.
                    if (errorCode == 0) ringCounter_Target = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingTarget_Set", ex)); }
            }
        }
        /// <summary>
        /// Refreshes both enable and max for the current target, but logs only a change in max.
        /// </summary>
        public override int RingCounter_Max {
            get {
                try {
                    ringCounter_Max[1] = ringCounter_Max[0];
                    errorCode = SafeNativeMethods.PmCfgGetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max[0]);
                    if (ringCounter_Max[1] != ringCounter_Max[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[0], ringCounter_Max[1], ringCounter_Max[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingMax_Get", ex)); }
                return ringCounter_Max[0];
            }
            set {
                try {
                    // Sends the cached enable flag with the new maximum, so read
                    // RingCounter_Enable or RingCounter_Max first if the cache may be stale.
                    errorCode = SafeNativeMethods.PmCfgSetRingCntr(motInfo.ID, info.nodeID, ID, ringCounter_Target, ringCounter_Enable[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", motInfo.ID, info.nodeID, ringCounter_Target, ringCounter_Enable[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) ringCounter_Max[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "RingMax_Set", ex)); }
            }
        }
        /// <summary>
        /// In-memory only. It is not passed to PmCfgSetRingCntr, which takes only target, enable
        /// and max.
        /// </summary>
        public override int RingCounter_Min { get; set; }

        #endregion

        #region etc

        /// <summary>
        /// Two-slot pattern over PmCfgGetCtrlMode and PmCfgSetCtrlMode. The mode is a plain int
        /// with no validation in this class.
        /// </summary>
        public override int Mode_Control {
            get {
                try {
                    mode_Control[1] = mode_Control[0];
                    errorCode = SafeNativeMethods.PmCfgGetCtrlMode(motInfo.ID, info.nodeID, ID, ref mode_Control[0]);
                    if (mode_Control[1] != mode_Control[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", motInfo.ID, info.nodeID, mode_Control[1], mode_Control[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "controlMode_Get", ex)); }
                return mode_Control[0];
            }
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetCtrlMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Control[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "controlMode_Set", ex)); }
            }
        }

        /// <summary>
        /// The controller value is an int read through the shared tempInt and widened to double.
        /// For example, 4 becomes 4.0 and is then compared with the previous read.
        /// </summary>
        public override double Input_Ratio {
            get {
                try {
                    inoutRatio[1] = inoutRatio[0];
                    errorCode = SafeNativeMethods.PmCfgGetInOutRatio(motInfo.ID, info.nodeID, ID, ref tempInt);
                    inoutRatio[0] = tempInt;
                    if (inoutRatio[1] != inoutRatio[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", motInfo.ID, info.nodeID, inoutRatio[1], inoutRatio[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "inoutRatio_Get", ex)); }
                return inoutRatio[0];
            }
            set {
                try {
                    // Truncates to int for the controller, but the cache stores the double as
                    // given. Setting 2.6 sends 2 and caches 2.6 until the next read replaces it
                    // with 2.0.
                    errorCode = SafeNativeMethods.PmCfgSetInOutRatio(motInfo.ID, info.nodeID, ID, (int)value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) inoutRatio[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "inoutRatio_Set", ex)); }
            }
        }

        /// <summary>
        /// PmCfgGetInMode returns both the input mode and the reverse flag, so this getter also
        /// refreshes isReverse[0]. It logs only when the mode changed.
        /// </summary>
        public override int Input_Mode {
            get {
                try {
                    mode_Input[1] = mode_Input[0];
                    errorCode = SafeNativeMethods.PmCfgGetInMode(motInfo.ID, info.nodeID, ID, ref mode_Input[0], ref isReverse[0]);
                    if (mode_Input[1] != mode_Input[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", motInfo.ID, info.nodeID, mode_Input[1], mode_Input[0], isReverse[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "inMode_Get", ex)); }
                return mode_Input[0];
            }
            set {
                try {
                    // Resends the cached isReverse[0] with the new mode. A stale reverse cache
                    // would overwrite the controller's reverse setting.
                    errorCode = SafeNativeMethods.PmCfgSetInMode(motInfo.ID, info.nodeID, ID, value, isReverse[0]);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", motInfo.ID, info.nodeID, value, isReverse[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Input[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "inMode_Set", ex)); }
            }
        }
        /// <summary>
        /// Same combined read as Input_Mode, shifting and comparing only the reverse flag.
        /// </summary>
        public override int Input_IsReverse {
            get {
                try {
                    isReverse[1] = isReverse[0];
                    errorCode = SafeNativeMethods.PmCfgGetInMode(motInfo.ID, info.nodeID, ID, ref mode_Input[0], ref isReverse[0]);
                    if (isReverse[1] != isReverse[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse[0] = {3} → {4}", motInfo.ID, info.nodeID, mode_Input[0], isReverse[1], isReverse[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "isReverse_Get", ex)); }
                return isReverse[0];
            }
            set {
                try {
                    // Resends the cached input mode with the new reverse flag, so the mode cache
                    // must be current first.
                    errorCode = SafeNativeMethods.PmCfgSetInMode(motInfo.ID, info.nodeID, ID, mode_Input[0], value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse[0] = {3}", motInfo.ID, info.nodeID, mode_Input[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) isReverse[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "isReverse_Set", ex)); }
            }
        }
        /// <summary>
        /// Two-slot pattern over PmCfgGetOutMode and PmCfgSetOutMode. Unlike the input mode, it
        /// carries no companion value.
        /// </summary>
        public override int Output_Mode {
            get {
                try {
                    mode_Output[1] = mode_Output[0];
                    errorCode = SafeNativeMethods.PmCfgGetOutMode(motInfo.ID, info.nodeID, ID, ref mode_Output[0]);
                    if (mode_Output[1] != mode_Output[0])
                        Log.Add(new LogInfo(axisName, "PmCfgGetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", motInfo.ID, info.nodeID, mode_Output[1], mode_Output[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "outMode_Get", ex)); }
                return mode_Output[0];
            }
            set {
                try {
                    errorCode = SafeNativeMethods.PmCfgSetOutMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Output[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "outMode_Set", ex)); }
            }
        }
        /// <summary>
        /// In-memory only and hidden from the property grid. No controller call uses it.
        /// </summary>
        [Browsable(false)]
        public override int Input_IsSpeedCheck { get; set; }
        /// <summary>
        /// In-memory only and hidden, like Input_IsSpeedCheck.
        /// </summary>
        [Browsable(false)]
        public override int Input_SpeedCheckInterval { get; set; }

        #endregion
        #endregion

        #region home

        /// <summary>
        /// PmHomeGetConfig returns mode, direction, EZ count, escape distance (as an int in
        /// tempInt) and offset together. This getter refreshes the mode, direction, EZ count and
        /// offset caches but does not copy tempInt into home_EscapeDistance. Only the
        /// Home_EscapeDistance and Home_Offset getters refresh that value.
        /// </summary>
        public override int Home_Mode {
            get {
                try {
                    home_Mode[1] = home_Mode[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_Mode[1] != home_Mode[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[1], home_Mode[0], home_Direction[0], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeMode_Get", ex)); }
                return home_Mode[0];
            }
            set {
                try {
                    // The setter must resend all five home settings, so it uses the cached
                    // direction, EZ count, escape distance and offset. The escape distance is
                    // truncated by the (int) cast, so 12.8 is sent as 12. Read a home property
                    // first so these caches are current.
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, value, home_Direction[0], home_EzCount[0], (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, value, home_Direction[0], home_EzCount[0], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Mode[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeMode_Set", ex)); }
            }
        }
        /// <summary>
        /// Same five-value read, shifting and comparing only the direction.
        /// </summary>
        public override int Home_Direction {
            get {
                try {
                    home_Direction[1] = home_Direction[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_Direction[1] != home_Direction[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[1], home_Direction[0], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeDirection_Get", ex)); }
                return home_Direction[0];
            }
            set {
                try {
                    // Resends the cached mode, EZ count, escape distance and offset with the new
                    // direction.
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], value, home_EzCount[0], (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], value, home_EzCount[0], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Direction[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeDirection_Set", ex)); }
            }
        }
        /// <summary>
        /// Same five-value read, shifting and comparing only the EZ count.
        /// </summary>
        public override int Home_EzCount {
            get {
                try {
                    home_EzCount[1] = home_EzCount[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    if (home_EzCount[1] != home_EzCount[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[1], home_EzCount[0], tempInt, home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEzCount_Get", ex)); }
                return home_EzCount[0];
            }
            set {
                try {
                    // Resends the other four cached home settings with the new EZ count.
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], value, (int)home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], value, home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_EzCount[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEzCount_Set", ex)); }
            }
        }
        /// <summary>
        /// The escape distance comes back as an int in tempInt and is widened into
        /// home_EscapeDistance[0]. For example, 50 becomes 50.0 before the change comparison.
        /// </summary>
        public override double Home_EscapeDistance {
            get {
                try {
                    home_EscapeDistance[1] = home_EscapeDistance[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    home_EscapeDistance[0] = tempInt;
                    if (home_EscapeDistance[1] != home_EscapeDistance[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5} → {6}. homeOffset = {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[1], home_EscapeDistance[0], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEscapeDistance_Get", ex)); }
                return home_EscapeDistance[0];
            }
            set {
                try {
                    // Truncates the new distance for the controller but caches it unchanged.
                    // Setting 7.5 sends 7 and caches 7.5 until the next read stores 7.0.
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], home_EzCount[0], (int)value, home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], value, home_Offset[0]), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_EscapeDistance[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeEscapeDistance_Set", ex)); }
            }
        }
        /// <summary>
        /// Same five-value read, shifting and comparing only the offset. The offset is read as a
        /// double, with no int conversion.
        /// </summary>
        public override double Home_Offset {
            get {
                try {
                    home_Offset[1] = home_Offset[0];
                    errorCode = SafeNativeMethods.PmHomeGetConfig(motInfo.ID, info.nodeID, ID, ref home_Mode[0], ref home_Direction[0], ref home_EzCount[0], ref tempInt, ref home_Offset[0]);
                    // This getter also refreshes home_EscapeDistance[0] from tempInt without
                    // shifting its slot 1. A later Home_EscapeDistance read then compares against
                    // this updated value and logs no change for it.
                    home_EscapeDistance[0] = tempInt;
                    if (home_Offset[1] != home_Offset[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6} → {7}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[0], home_Offset[1], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeOffset_Get", ex)); }
                return home_Offset[0];
            }
            set {
                try {
                    // Resends the cached mode, direction, EZ count and truncated escape distance
                    // with the new offset.
                    errorCode = SafeNativeMethods.PmHomeSetConfig(motInfo.ID, info.nodeID, ID, home_Mode[0], home_Direction[0], home_EzCount[0], (int)home_EscapeDistance[0], value);
                    Log.Add(new LogInfo(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", motInfo.ID, info.nodeID, home_Mode[0], home_Direction[0], home_EzCount[0], home_EscapeDistance[0], value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Offset[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeOffset_Set", ex)); }
            }
        }

        /// <summary>
        /// Two-slot pattern over a separate pair of native calls. It is not part of the five-value
        /// home config, so its setter resends nothing else.
        /// </summary>
        public override int Home_PosClrMode {
            get {
                try {
                    home_PosClrMode[1] = home_PosClrMode[0];
                    errorCode = SafeNativeMethods.PmHomeGetPosClrMode(motInfo.ID, info.nodeID, ID, ref home_PosClrMode[0]);
                    if (home_PosClrMode[1] != home_PosClrMode[0])
                        Log.Add(new LogInfo(axisName, "PmHomeGetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2} → {3}", motInfo.ID, info.nodeID, home_PosClrMode[1], home_PosClrMode[0]), errorCode, LogLevel.SETUPCHANGE));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homePosClrMode_Get", ex)); }
                return home_PosClrMode[0];
            }
            set {
                try {
                    errorCode = SafeNativeMethods.PmHomeSetPosClrMode(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "PmHomeSetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_PosClrMode[0] = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homePosClrMode_Set", ex)); }
            }
        }

        /// <summary>
        /// Inverts the controller's done flag into a busy flag: a reply of 0 becomes 1 and any
        /// other value becomes 0. For example, a done value of 1 yields 0. The log entry shows the
        /// raw value before inversion.
        /// </summary>
        public override int HomeIsBusy {
            get {
                try {
                    // Uses the same PmSxIsDone call as SxIsBusy. It reports motion completion for
                    // the axis as a whole, not only for homing.
                    errorCode = SafeNativeMethods.PmSxIsDone(motInfo.ID, info.nodeID, ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", motInfo.ID, info.nodeID, homeIsBusy), errorCode, LogLevel.ALL));
                    homeIsBusy = homeIsBusy == 0 ? 1 : 0;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex)); }
                return homeIsBusy;
            }
        }
        /// <summary>
        /// Reads the homing success flag on every access, logged at LogLevel.ALL, with no change
        /// detection.
        /// </summary>
        public override int HomeSuccess {
            get {
                try {
                    errorCode = SafeNativeMethods.PmHomeGetSuccess(motInfo.ID, info.nodeID, ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", motInfo.ID, info.nodeID, homeSuccess), errorCode, LogLevel.ALL));
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeSuccess_Get", ex)); }
                return homeSuccess;
            }
            // Writes the flag through PmHomeSetSuccess, so the controller's value can be preset or
            // cleared, and caches it on success.
            set {
                try {
                    errorCode = SafeNativeMethods.PmHomeSetSuccess(motInfo.ID, info.nodeID, ID, value);
                    Log.Add(new LogInfo(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", motInfo.ID, info.nodeID, value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) homeSuccess = value;
                } catch (Exception ex) { Log.Add(new LogInfo(axisName, "homeSuccess_Set", ex)); }
            }
        }

        /// <summary>
        /// Fills index 0 of the mode, work, accel and decel arrays. It also fills
        /// axisHomeWorkSpeed[1], which the log labels as the reverse speed. The app-side copies are
        /// not touched.
        /// </summary>
        public override void GetHomeSpeed() {
            try {
                errorCode = SafeNativeMethods.PmHomeGetSpeedPattern(motInfo.ID, info.nodeID, ID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "PmHomeGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", motInfo.ID, info.nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, LogLevel.ALL));
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex)); }
        }

        /// <summary>
        /// Sends index 0 of the four home-speed arrays plus axisHomeWorkSpeed[1] as the reverse
        /// speed. Callers must fill those entries first.
        /// </summary>
        public override void SetHomeSpeed() {
            try {
                // isHomeSpeedChanging is raised for the duration of the native write and
                // notification. It is cleared after the try/catch, so a caught exception does not
                // leave it set.
                isHomeSpeedChanging = true;
                errorCode = SafeNativeMethods.PmHomeSetSpeedPattern(motInfo.ID, info.nodeID, ID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", motInfo.ID, info.nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, LogLevel.CMD));
                if (errorCode == 0) {
                    // Runs only when the controller accepted the write. It copies indices 0 to 2
                    // of each of the four arrays, so each array needs at least three elements.
                    for (uint i = 0; i < 3; i++) {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }
                // The home-speed notification runs whether or not errorCode is 0, without a null
                // check on Axes.Axis.
                Axes.AxisHomeSpeedChange();
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex)); }
            // Runs after both the normal path and the catch path. Any exception is already
            // swallowed by then, so this line is reached in both cases.
            isHomeSpeedChanging = false;
        }

        /// <summary>
        /// Empty and hidden from the property grid. Calling it sends nothing to the controller, so
        /// homing here is started only through HomeMoveStart.
        /// </summary>
        [Browsable(false)]
        public override void HomeMove(int direction, int isBlocking) {
        }
        /// <summary>
        /// The direction argument is not passed on, because the native call takes only device, node
        /// and axis. The direction this class sends for homing is the one written through
        /// PmHomeSetConfig.
        /// </summary>
        public override void HomeMoveStart(int direction) {
            try {
                errorCode = SafeNativeMethods.PmHomeMoveStart(motInfo.ID, info.nodeID, ID);
                Log.Add(new LogInfo(axisName, "PmHomeMoveStart", string.Format("deviceID = {0}. info.nodeID = {1}", motInfo.ID, info.nodeID), errorCode, LogLevel.CMD));
            } catch (Exception ex) { Log.Add(new LogInfo(axisName, "HomeMoveStart", ex)); }
        }
        #endregion

        /// <summary>
        /// This and the next three members are in-memory auto-properties hidden from the property
        /// grid. No native call reads or writes them.
        /// </summary>
        [Browsable(false)]
        public override int MasterSlave_Enable { get; set; }
        [Browsable(false)]
        public override int MasterSlave_MasterAxisID { get; set; }
        [Browsable(false)]
        public override int MasterSlave_IsInverse { get; set; }
        [Browsable(false)]
        public override double RdpOffset { get; set; }
        #region Single Motion
        /// <summary>
        /// Relative move by distance. isBlocking is passed through unchanged. There is no
        /// try/catch, so an exception from the native call reaches the caller. The result is true
        /// exactly when the return code is 0.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking) {
            errorCode = SafeNativeMethods.PmSxMove(motInfo.ID, NodeID, ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "PmSxMove", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}. isBlocking : {4}", motInfo.ID, NodeID, ID, distance, isBlocking), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Non-blocking counterpart of SxMove: it only starts the relative move. Completion must be
        /// checked with SxIsBusy or HomeIsBusy.
        /// </summary>
        public override bool SxMoveStart(double distance) {
            errorCode = SafeNativeMethods.PmSxMoveStart(motInfo.ID, NodeID, ID, distance);
            Log.Add(new LogInfo(axisName, "PmSxMoveStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}", motInfo.ID, NodeID, ID, distance), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Absolute move to position, with the blocking flag passed through. It returns true only
        /// for a 0 return code.
        /// </summary>
        public override bool SxMoveTo(double position, int isBlocking) {
            errorCode = SafeNativeMethods.PmSxMoveTo(motInfo.ID, NodeID, ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "PmSxMoveTo", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. distance : {3}", motInfo.ID, NodeID, ID, position), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Starts an absolute move without waiting. Success means only that the command was
        /// accepted.
        /// </summary>
        public override bool SxMoveToStart(double position) {
            errorCode = SafeNativeMethods.PmSxMoveToStart(motInfo.ID, NodeID, ID, position);
            Log.Add(new LogInfo(axisName, "PmSxMoveToStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. position : {3}", motInfo.ID, NodeID, ID, position), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Starts continuous motion in the given direction, whose value is passed unchanged. The
        /// motion runs until SxStop or SxStopEmg is called.
        /// </summary>
        public override bool SxVMoveStart(int direction) {
            errorCode = SafeNativeMethods.PmSxVMoveStart(motInfo.ID, NodeID, ID, direction);
            Log.Add(new LogInfo(axisName, "PmSxVMoveStart", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. direction : {3}", motInfo.ID, NodeID, ID, direction), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// isWaitComplete is forwarded unchanged. With a nonzero value the native call may wait for
        /// the stop, which would block the calling thread.
        /// </summary>
        public override bool SxStop(int isWaitComplete) {
            errorCode = SafeNativeMethods.PmSxStop(motInfo.ID, NodeID, ID, isWaitComplete);
            Log.Add(new LogInfo(axisName, "PmSxStop", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isWaitComplete : {3}", motInfo.ID, NodeID, ID, isWaitComplete), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Emergency stop. It takes no wait argument and otherwise follows the same return and
        /// logging pattern as SxStop.
        /// </summary>
        public override bool SxStopEmg() {
            errorCode = SafeNativeMethods.PmSxStopEmg(motInfo.ID, NodeID, ID);
            Log.Add(new LogInfo(axisName, "PmSxStopEmg", string.Format("deviceID : {0}. nodeID : {1}, axisID : {2}", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Returns true while the controller reports isDone == 0. isDone is a shared field, and it
        /// is returned as last written even when errorCode is nonzero.
        /// </summary>
        public override bool SxIsBusy() {
            errorCode = SafeNativeMethods.PmSxIsDone(motInfo.ID, NodeID, ID, ref isDone);
            Log.Add(new LogInfo(axisName, "PmSxIsDone", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}. isDone : {3}", motInfo.ID, NodeID, ID, isDone), errorCode, LogLevel.ALL));
            return isDone == 0;
        }
        #endregion

        /// <summary>
        /// Issues PmOverrideSpeedSet with no speed arguments. Whatever speed it applies must
        /// already be set, for example through SetSpeedPattern.
        /// </summary>
        public override bool OverrideSpeed() {
            errorCode = SafeNativeMethods.PmOverrideSpeedSet(motInfo.ID, NodeID, ID);
            Log.Add(new LogInfo(axisName, "PmOverrideSpeedSet", string.Format("deviceID : {0}. nodeID : {1}. axisID : {2}", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        /// <summary>
        /// Sends a two-step alarm reset: 1, then 0 after a 100 ms sleep. The calling thread blocks
        /// for that time. There is no try/catch, so an exception from either call reaches the
        /// caller.
        /// </summary>
        public override void ResetAlarm() {
            // The return code of each reset call goes to errorCode, which its log entry shows.
            errorCode = SafeNativeMethods.PmGnAlarmReset(motInfo.ID, NodeID, ID, 1);
            Log.Add(new LogInfo(axisName, "PmGnAlarmReset", string.Format("deviceID : {0}, nodeID : {1}, axisID : {2} value : 1", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
            // Holds the reset signal at 1 for at least 100 ms before clearing it. If the second
            // call were removed, the reset would stay at 1.
            Thread.Sleep(100);
            // Overwrites errorCode from the first call, so after return errorCode shows only the
            // clearing call's result. The first result appears only in its own log entry.
            errorCode = SafeNativeMethods.PmGnAlarmReset(motInfo.ID, NodeID, ID, 0);
            Log.Add(new LogInfo(axisName, "PmGnAlarmReset", string.Format("deviceID : {0}, nodeID : {1}, axisID : {2} value : 0", motInfo.ID, NodeID, ID), errorCode, LogLevel.CMD));
        }
    }
}

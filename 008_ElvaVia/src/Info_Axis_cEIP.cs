/*
 * Forwards each Info_Axis_PulseBase member to a SafeNativeMethods call on ID, logs the call under
 * axisName, and keeps its return code either in the shared errorCode field or in a local. Most
 * settings live in two-slot arrays indexed by OnOff. A getter moves current into old, reads the
 * device into current and logs only on change. A setter writes the device first and updates
 * current only on SxErrCode.noError. Native calls that cover several settings at once receive the
 * cached sibling values on write and refresh every sibling on read. Speed setters copy axisSpeed
 * into the app arrays and then notify Axes.
 */
using System;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using CEDLL;

namespace ElvaVia
{
    /// <summary>
    /// Every native call here is made with ID, and every log entry carries axisName. Both come from
    /// Info_Axis_PulseBase, as do the cached arrays such as axisSpeed, servoOnState and the logic_
    /// arrays. Members with a try block log any exception and then return the cached value.
    /// IsServoOn, the MasterSlave_MasterAxisID setter, the Sx motion methods, OverrideSpeed and
    /// ResetAlarm have no try block, so a native exception from them reaches the caller.
    /// </summary>
    public class Info_Axis_cEIP : Info_Axis_PulseBase
    {
        #region --- Member Variables ---
        /// <summary>
        /// Receives the ring counter maximum as a double from cemCfgRingCntr_Get. Both ring counter
        /// getters then truncate it into ringCounter_Max[0] with an int cast, so 2047.9 becomes
        /// 2047 and -0.5 becomes 0. No setter uses this field; the setters send the int cache
        /// instead.
        /// </summary>
        double ringCounter_Max_double = 0;
        #endregion

        #region ::::: Constructor :::::
        /// <summary>
        /// Hands motInfo and info straight to the base constructor. This class adds no setup of its
        /// own, and the one field it declares starts at 0.
        /// </summary>
        public Info_Axis_cEIP(Info_Mot motInfo, AInfo info) : base(motInfo, info) { }
        #endregion ext

        /// <summary>
        /// Left empty, so creating the object sends nothing to the device. Every cached value stays
        /// at whatever the base class set until the first getter or setter runs.
        /// </summary>
        protected override void Init() { }
        #region ::::: Module Method :::::
        #region ▥ Interface : speed
        /// <summary>
        /// Reads the speed settings from the device into axisSpeed in three calls: the initial
        /// speed; then the mode with work, acceleration and deceleration; then the minimum and
        /// maximum of the range. Each call overwrites errorCode, so after return it reflects only
        /// the range read, and a failure in an earlier call shows only in that call's log entry.
        /// Unlike SetSpeedPattern, this method leaves appSpeed and appSpeedMode untouched.
        /// </summary>
        public override void GetSpeedPattern()
        {
            try
            {
                // Passing an array element by ref lets the native call write straight into
                // axisSpeed, so no copy-back step is needed after the call.
                errorCode = SafeNativeMethods.cemSxOptIniSpeed_Get(ID, ref axisSpeed[(int)SxSP.iniSpeed]);
                // Logged at LogLevel.ALL with the value as it stands after the call, even when
                // errorCode reports a failure.
                Log.Add(new LogInfo(axisName, "cemSxOptIniSpeed_Get", string.Format("initSpeed = {0}", axisSpeed[(int)SxSP.iniSpeed]), errorCode, LogLevel.ALL));

                errorCode = SafeNativeMethods.cemCfgSpeedPattern_Get(ID, ref axisSpeedMode, 
                    ref axisSpeed[(int)SxSP.workSpeed], ref axisSpeed[(int)SxSP.accSpeed], ref axisSpeed[(int)SxSP.decSpeed]);
                Log.Add(new LogInfo(axisName, "cemCfgSpeedPattern_Get", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", axisSpeedMode, axisSpeed[(int)SxSP.workSpeed], axisSpeed[(int)SxSP.accSpeed], axisSpeed[(int)SxSP.decSpeed]), errorCode, LogLevel.ALL));

                errorCode = SafeNativeMethods.cemCfgSpeedRange_Get(ID, ref axisSpeed[(int)SxSP.minSpeed], ref axisSpeed[(int)SxSP.maxSpeed]);
                Log.Add(new LogInfo(axisName, "cemCfgSpeedRange_Get", string.Format("minSpeed = {0}. maxSpeed = {1}", axisSpeed[(int)SxSP.minSpeed], axisSpeed[(int)SxSP.maxSpeed]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex)); }
        }

        /// <summary>
        /// Pushes the cached axisSpeed values and axisSpeedMode to the device in the same three
        /// steps GetSpeedPattern reads them. It then mirrors them into appSpeedMode and appSpeed
        /// and tells Axes about the change. To change a single speed, put it into its axisSpeed
        /// slot first and then call this method, because every slot is sent.
        /// </summary>
        public override void SetSpeedPattern()
        {
            try
            {
                errorCode = SafeNativeMethods.cemSxOptIniSpeed_Set(ID, axisSpeed[(int)SxSP.iniSpeed]);
                Log.Add(new LogInfo(axisName, "cemSxOptIniSpeed_Set", string.Format("initSpeed = {0}", axisSpeed[(int)SxSP.iniSpeed]), errorCode, LogLevel.CMD));

                errorCode = SafeNativeMethods.cemCfgSpeedPattern_Set(ID, axisSpeedMode,
                    axisSpeed[(int)SxSP.workSpeed], axisSpeed[(int)SxSP.accSpeed], axisSpeed[(int)SxSP.decSpeed]);
                Log.Add(new LogInfo(axisName, "cemCfgSpeedPattern_Set", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", axisSpeedMode, axisSpeed[(int)SxSP.workSpeed], axisSpeed[(int)SxSP.accSpeed], axisSpeed[(int)SxSP.decSpeed]), errorCode, LogLevel.CMD));

                // The range setter takes only the maximum, so a changed minSpeed slot is never
                // sent to the device by this method.
                errorCode = SafeNativeMethods.cemCfgSpeedRange_Set(ID, axisSpeed[(int)SxSP.maxSpeed]);
                Log.Add(new LogInfo(axisName, "cemCfgSpeedRange_Set", string.Format("maxSpeed = {0}", axisSpeed[(int)SxSP.maxSpeed]), errorCode, LogLevel.CMD));

                // This copy and the Axes notification run whatever errorCode holds. appSpeed
                // therefore matches the requested values even when one of the three native calls
                // reported a failure.
                appSpeedMode = axisSpeedMode;
                // Copies indices 0 through SxSP.Max minus one, so appSpeed and axisSpeed must each
                // hold at least SxSP.Max elements.
                for (int i = 0; i < (int)SxSP.Max; i++) appSpeed[i] = axisSpeed[i];
                // Skipped while Axes.Axis is null, so a call made before that field is set only
                // updates the device and the app copies.
                if(Axes.Axis != null) Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex)); }
        }

        /// <summary>
        /// Sends ratio together with the current axisSpeedMode and two fixed arguments of 100. The
        /// ratio itself is not stored in any field. The copy that follows moves the unchanged
        /// axisSpeed values into the app arrays, so afterwards appSpeed holds the last cached
        /// pattern, not a scaled one.
        /// </summary>
        public override void SetSpeedRatio(double ratio)
        {
            try
            {
                errorCode = SafeNativeMethods.cemSxSpeedRatio_Set(ID, axisSpeedMode, ratio, 100, 100);
                Log.Add(new LogInfo(axisName, "cmmSxSetSpeedRatio", string.Format("sppedMode = {0}, ratio = {1}", axisSpeedMode, ratio), errorCode, LogLevel.CMD));

                // Same mirroring and notification as in SetSpeedPattern, again run without
                // checking errorCode, and again skipped for Axes while Axes.Axis is null.
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < (int)SxSP.Max; i++) appSpeed[i] = axisSpeed[i];
                if(Axes.Axis != null) Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex)); }
        }

        /// <summary>
        /// Both variants are empty overrides. Calling either one sends nothing, logs nothing and
        /// leaves errorCode and every cached speed unchanged.
        /// </summary>
        public override void GetSpeedPattern_T() { }
        public override void SetSpeedPattern_T() { }
        #endregion

        #region ▥ Interface : 속성
        /// <summary>
        /// Each read asks the device for the whole speed range, refreshes both the minSpeed and
        /// maxSpeed slots of axisSpeed, and returns the maxSpeed slot. If the call throws, the
        /// previously cached maximum is returned. The master-slave setters read this property while
        /// registering, so they cause this device read too.
        /// </summary>
        public override double MaxSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgSpeedRange_Get(ID, ref axisSpeed[(int)SxSP.minSpeed], ref axisSpeed[(int)SxSP.maxSpeed]);
                    Log.Add(new LogInfo(axisName, "cemCfgSpeedRange_Get", string.Format("minPPS = {0}. maxPPS = {1}", axisSpeed[(int)SxSP.minSpeed], axisSpeed[(int)SxSP.maxSpeed]), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MaxSpeed_Get", ex)); }
                return axisSpeed[(int)SxSP.maxSpeed];
            }
            set
            {
                try
                {
                    // Only the maximum is sent. The maxSpeed slot is updated only on noError, so a
                    // rejected value leaves the previous maximum cached and visible to
                    // SetSpeedPattern.
                    errorCode = SafeNativeMethods.cemCfgSpeedRange_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemCfgSpeedRange_Set", string.Format("maxPPS = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) axisSpeed[(int)SxSP.maxSpeed] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MaxSpeed_Set", ex)); }
            }
        }

        /// <summary>
        /// Read-only. The same range read also refreshes the maxSpeed slot, so reading MinSpeed
        /// changes the maximum that a later SetSpeedPattern would send.
        /// </summary>
        public override double MinSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgSpeedRange_Get(ID, ref axisSpeed[(int)SxSP.minSpeed], ref axisSpeed[(int)SxSP.maxSpeed]);
                    Log.Add(new LogInfo(axisName, "cemCfgSpeedRange_Get", string.Format("minPPS = {0}. maxPPS = {1}", axisSpeed[(int)SxSP.minSpeed], axisSpeed[(int)SxSP.maxSpeed]), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MinSpeed_Get", ex)); }
                return axisSpeed[(int)SxSP.minSpeed];
            }
        }

        /// <summary>
        /// Neither accessor has a try block, so a native exception propagates to the caller. The
        /// getter keeps the previous reading in the old slot so that only a change of state is
        /// logged, at SETUPCHANGE level.
        /// </summary>
        public override bool IsServoOn
        {
            get
            {
                servoOnState[(int)OnOff.old] = servoOnState[(int)OnOff.current];
                // The result code is logged only on a change and is never checked. A failed read
                // still converts whatever tempServoOn holds after the call.
                errorCode = SafeNativeMethods.cemGnServoOn_Get(ID, ref tempServoOn);
                // Only a raw value of 1 counts as on; 0, 2 or -1 all map to false.
                servoOnState[(int)OnOff.current] = (tempServoOn == 1);
                if (servoOnState[(int)OnOff.old] != servoOnState[(int)OnOff.current])
                    Log.Add(new LogInfo(axisName, "cemGnServoOn_Get", string.Format("axisID : {0}. isOn : {1} → {2}", ID, servoOnState[(int)OnOff.old], servoOnState[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                return servoOnState[(int)OnOff.current];
            }
            set
            {
                // true is sent as 1 and false as 0. Both slots are updated only on noError, so
                // after a rejected write the old and current slots still describe the last known
                // state, and the next getter call logs no false change.
                errorCode = SafeNativeMethods.cemGnServoOn_Set(ID, (value == true) ? 1 : 0);
                Log.Add(new LogInfo(axisName, "cemGnServoOn_Set", string.Format("axisID : {0}. isOn : {1}", ID, value), errorCode, LogLevel.CMD));

                if (errorCode == (int)SxErrCode.noError)
                {
                    servoOnState[(int)OnOff.old] = servoOnState[(int)OnOff.current];
                    servoOnState[(int)OnOff.current] = value;
                }
            }
        }

        /// <summary>
        /// Reads the raw int into mioState on every access and logs it at LogLevel.ALL each time,
        /// so polling this property writes one log entry per read. If the call throws, the last
        /// stored value is returned.
        /// </summary>
        public override int MioState
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStReadMioStatuses(ID, ref  mioState);
                    Log.Add(new LogInfo(axisName, "cemStReadMioStatuses", string.Format("mioState = {0}", mioState), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                return mioState;
            }
        }

        /// <summary>
        /// Reads the state into motorState[1], the only slot this class touches. A nonzero return
        /// code overwrites that slot, so the caller receives the code where a state is expected.
        /// </summary>
        public override int MotorState
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStReadMotionState(ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName, "cemStReadMotionState", string.Format("motorState = {0}", motorState[1]), errorCode, LogLevel.ALL));
                    // For example, a read that fails with code 3 makes the property return 3. That
                    // 3 stays in motorState[1] until a later read succeeds and overwrites it.
                    if (errorCode != 0) motorState[1] = errorCode;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                return motorState[1];
            }
        }

        /// <summary>
        /// The getter logs with a local ret, so reading this property leaves errorCode untouched.
        /// The setter stores its result in errorCode and caches the new distance when that result
        /// equals 0. A change seen on read is logged at SETUPCHANGE level with both the old and the
        /// new value.
        /// </summary>
        public override double UnitDistance
        {
            get
            {
                try
                {
                    // ret starts at 0, but the native call overwrites it whenever it returns. If
                    // the call throws, ret is never read.
                    int ret = 0;
                    unitDistance[(int)OnOff.old] = unitDistance[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgUnitDist_Get(ID, ref unitDistance[(int)OnOff.current]);
                    if (unitDistance[(int)OnOff.old] != unitDistance[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgUnitDist_Get", string.Format("unitDistance[0] = {0} → {1}", unitDistance[(int)OnOff.old], unitDistance[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex));
                }
                return unitDistance[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgUnitDist_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemCfgUnitDist_Set", string.Format("unitDistance[0] = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitDistance[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex));
                }
            }
        }

        /// <summary>
        /// Same two-slot pattern as UnitDistance, except that the getter stores its result in
        /// errorCode as well. A rejected write leaves the current slot unchanged.
        /// </summary>
        public override double UnitSpeed
        {
            get
            {
                try
                {
                    unitSpeed[(int)OnOff.old] = unitSpeed[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgUnitSpeed_Get(ID, ref unitSpeed[(int)OnOff.current]);
                    if (unitSpeed[(int)OnOff.old] != unitSpeed[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cmmCfgUnitSpeed", string.Format("unitSpeed[0] = {0} → {1}", unitSpeed[(int)OnOff.old], unitSpeed[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "UniSpeed_Get", ex)); }
                return unitSpeed[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgUnitSpeed_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgUnitSpeed", string.Format("unitSpeed[0] = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) unitSpeed[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex)); }
            }
        }

        /// <summary>
        /// Reads and writes the position selected by PositionSource.Command, through the same
        /// native pair that FeedbackPosition uses with PositionSource.Feedback. Every read is
        /// logged at LogLevel.ALL. The getter returns commandPosition as the call left it, without
        /// checking errorCode, and the setter caches the value only on noError.
        /// </summary>
        public override double CommandPosition
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStPosition_Get(ID, (int)PositionSource.Command, ref commandPosition);
                    Log.Add(new LogInfo(axisName, "cemStPosition_Get", string.Format("source : {0}. commandPosition = {1}", (int)PositionSource.Command, commandPosition), errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.cemStPosition_Set(ID, (int)PositionSource.Command, value);
                    Log.Add(new LogInfo(axisName, "cemStPosition_Set", string.Format("source : {0}. commandPosition = {1}", (int)PositionSource.Command, value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) commandPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Set", ex));
                }
            }
        }

        /// <summary>
        /// Feedback counterpart of CommandPosition. The only difference in the native calls is the
        /// PositionSource.Feedback argument, and the value is kept in feedbackPosition.
        /// </summary>
        public override double FeedbackPosition
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStPosition_Get(ID, (int)PositionSource.Feedback, ref feedbackPosition);
                    Log.Add(new LogInfo(axisName, "cemStPosition_Get", string.Format("source : {0}. feedbackPosition = {1}", (int)PositionSource.Feedback, feedbackPosition), errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.cemStPosition_Set(ID, (int)PositionSource.Feedback, value);
                    Log.Add(new LogInfo(axisName, "cemStPosition_Set", string.Format("source : {0}. feedbackPosition = {1}", (int)PositionSource.Feedback, value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) feedbackPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Set", ex));
                }
            }
        }

        /// <summary>
        /// Integer counterpart of CommandPosition, using cemStCount_Get and cemStCount_Set with
        /// PositionSource.Command. Reads are logged on every access, and the setter caches into
        /// commandCount only on noError.
        /// </summary>
        public override int CommandCount
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStCount_Get(ID, (int)PositionSource.Command, ref commandCount);
                    Log.Add(new LogInfo(axisName, "cemStCount_Get", string.Format("source : {0}. commandCount = {1}", (int)PositionSource.Command, commandCount), errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.cemStCount_Set(ID, (int)PositionSource.Command, value);
                    Log.Add(new LogInfo(axisName, "cemStCount_Set", string.Format("source : {0}. commandCount = {1}", (int)PositionSource.Command, value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) commandCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Set", ex));
                }
            }
        }

        /// <summary>
        /// Feedback counterpart of CommandCount. It differs only in the PositionSource.Feedback
        /// argument and keeps its value in feedbackCount.
        /// </summary>
        public override int FeedbackCount
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStCount_Get(ID, (int)PositionSource.Feedback, ref feedbackCount);
                    Log.Add(new LogInfo(axisName, "cemStCount_Get", string.Format("source : {0}. feedbackCount = {1}", (int)PositionSource.Feedback, feedbackCount), errorCode, LogLevel.ALL));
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
                    errorCode = SafeNativeMethods.cemStCount_Set(ID, (int)PositionSource.Feedback, value);
                    Log.Add(new LogInfo(axisName, "cemStCount_Set", string.Format("source : {0}. feedbackCount = {1}", (int)PositionSource.Feedback, value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) feedbackCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex));
                }
            }
        }

        /// <summary>
        /// Read-only. Each access queries the device with PositionSource.Command, logs at
        /// LogLevel.ALL and returns commandSpeed as the call left it.
        /// </summary>
        public override double CommandSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStSpeed_Get(ID, (int)PositionSource.Command, ref commandSpeed);
                    Log.Add(new LogInfo(axisName, "cemStSpeed_Get", string.Format("source : {0}. commandSpeed = {1}", (int)PositionSource.Command, commandSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex));
                }
                return commandSpeed;
            }
        }

        /// <summary>
        /// Same as CommandSpeed but with PositionSource.Feedback, kept in feedbackSpeed and logged
        /// on every read.
        /// </summary>
        public override double FeedbackSpeed
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemStSpeed_Get(ID, (int)PositionSource.Feedback, ref feedbackSpeed);
                    Log.Add(new LogInfo(axisName, "cemStSpeed_Get", string.Format("source : {0}. feedbackSpeed = {1}", (int)PositionSource.Feedback, feedbackSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex));
                }
                return feedbackSpeed;
            }
        }


        /// <summary>
        /// A single flag read and written through cemCfgFilter_Get and cemCfgFilter_Set, with the
        /// usual two-slot cache. Both accessors store their result in errorCode, and the setter
        /// caches only on noError.
        /// </summary>
        public override int Filter_Enable
        {
            get
            {
                try
                {
                    filter_Enable[(int)OnOff.old] = filter_Enable[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgFilter_Get(ID, ref filter_Enable[(int)OnOff.current]);
                    if (filter_Enable[(int)OnOff.old] != filter_Enable[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgFilter_Get", string.Format("enable = {0} → {1}", filter_Enable[(int)OnOff.old], filter_Enable[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "FilterEnable_Get", ex));
                }
                return filter_Enable[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgFilter_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemCfgFilter_Set", string.Format("enable = {0}.", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) filter_Enable[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "FilterEnable_Set", ex));
                }
            }
        }

        /// <summary>
        /// Calls cemCfgFilterAB with FilterSource.Encoder. Filter_Enable_PAPB calls the same native
        /// pair with FilterSource.PAPB but keeps its own cache, so the two flags are read and
        /// written independently of each other.
        /// </summary>
        public override int Filter_Enable_Enc
        {
            get
            {
                try
                {
                    filter_Enable_Enc[(int)OnOff.old] = filter_Enable_Enc[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgFilterAB_Get(ID, (int)FilterSource.Encoder, ref filter_Enable_Enc[(int)OnOff.current]);
                    if (filter_Enable_Enc[(int)OnOff.old] != filter_Enable_Enc[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgFilterAB_Get", string.Format("enable = {0} → {1}", filter_Enable_Enc[(int)OnOff.old], filter_Enable_Enc[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "Encoder Filter Get", ex));
                }
                return filter_Enable_Enc[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgFilterAB_Set(ID, (int)FilterSource.Encoder, value);
                    Log.Add(new LogInfo(axisName, "cemCfgFilterAB_Set", string.Format("enable = {0}.", value), errorCode, LogLevel.CMD));

                    if (errorCode == (int)SxErrCode.noError) filter_Enable_Enc[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "Encoder Filter Set", ex));
                }
            }
        }

        /// <summary>
        /// PAPB counterpart of Filter_Enable_Enc, cached in filter_Enable_PAPB. It logs a change on
        /// read and caches a write only on noError.
        /// </summary>
        public override int Filter_Enable_PAPB
        {
            get
            {
                try
                {
                    filter_Enable_PAPB[(int)OnOff.old] = filter_Enable_PAPB[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgFilterAB_Get(ID, (int)FilterSource.PAPB, ref filter_Enable_PAPB[(int)OnOff.current]);
                    if (filter_Enable_PAPB[(int)OnOff.old] != filter_Enable_PAPB[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgFilterAB_Get", string.Format("enable = {0} → {1}", filter_Enable_PAPB[(int)OnOff.old], filter_Enable_PAPB[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "PAPB Filter Get", ex));
                }
                return filter_Enable_PAPB[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgFilterAB_Set(ID, (int)FilterSource.PAPB, value);
                    Log.Add(new LogInfo(axisName, "cemCfgFilterAB_Set", string.Format("enable = {0}.", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) filter_Enable_PAPB[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "PAPB Filter Set", ex));
                }
            }
        }
        #endregion

        #region ▥ Interface : I/O
        /// <summary>
        /// Each member of this region wraps cemCfgMioProperty_Get or cemCfgMioProperty_Set with one
        /// Property_MIO identifier, here Alarm_Logic, and keeps its own two-slot cache. Unless a
        /// member below says otherwise, both accessors hold the result in a local ret and so leave
        /// errorCode unchanged.
        /// </summary>
        public override int Alarm_Logic
        {
            get
            {
                try
                {
                    // ret starts at -1, but the native call overwrites it whenever it returns. If
                    // the call throws, the catch block runs and ret is never read, so -1 never
                    // reaches the log.
                    int ret = -1;
                    logic_Alarm[(int)OnOff.old] = logic_Alarm[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.Alarm_Logic, ref logic_Alarm[(int)OnOff.current]);
                    if (logic_Alarm[(int)OnOff.old] != logic_Alarm[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmALM_LOGIC. propVal = {0} → {1}", logic_Alarm[(int)OnOff.old], logic_Alarm[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(Alarm_Logic)", ex));
                }
                return logic_Alarm[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.Alarm_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmALM_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    // A rejected value leaves the current slot as it was. The next getter call
                    // therefore compares the device against the last accepted or last read value.
                    if (ret == (int)SxErrCode.noError) logic_Alarm[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(Alarm_Logic)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.Alarm_Mode. The getter keeps its result in a local ret, but the
        /// setter stores it in errorCode, so writing this property does change errorCode.
        /// </summary>
        public override int Alarm_StopMode
        {
            get
            {
                try
                {
                    int ret = -1;
                    mode_Alarm[(int)OnOff.old] = mode_Alarm[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.Alarm_Mode, ref mode_Alarm[(int)OnOff.current]);
                    if (mode_Alarm[(int)OnOff.old] != mode_Alarm[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmALM_MODE. propVal = {0} → {1}", mode_Alarm[(int)OnOff.old], mode_Alarm[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ALM_MODE)", ex));
                }
                return mode_Alarm[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.Alarm_Mode, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmALM_MODE. propVal = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) mode_Alarm[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ALM_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.CMP_Logic with a local ret in both accessors. The value is cached in
        /// logic_CMP and updated on write only when the device returns noError.
        /// </summary>
        public override int CMP_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_CMP[(int)OnOff.old] = logic_CMP[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.CMP_Logic, ref logic_CMP[(int)OnOff.current]);
                    if (logic_CMP[(int)OnOff.old] != logic_CMP[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmCMP_LOGIC. propVal = {0} → {1}", logic_CMP[(int)OnOff.old], logic_CMP[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CMP_Logic)", ex));
                }
                return logic_CMP[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.CMP_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmCMP_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_CMP[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Wraps Property_MIO.DR_Logic with a local ret in both accessors, cached in logic_DR.
        /// Changes seen on read are logged at SETUPCHANGE level.
        /// </summary>
        public override int DR_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_DR[(int)OnOff.old] = logic_DR[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.DR_Logic, ref logic_DR[(int)OnOff.current]);
                    if (logic_DR[(int)OnOff.old] != logic_DR[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmDR_LOGIC. propVal = {0} → {1}", logic_DR[(int)OnOff.old], logic_DR[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(DR_Logic)", ex));
                }
                return logic_DR[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.DR_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmDR_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_DR[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmDR_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// EL_N_Logic and EL_P_Logic both wrap the single identifier Property_MIO.EL_Logic. Each
        /// getter reads the same device value into its own cache, and each logs its change
        /// separately.
        /// </summary>
        public override int EL_N_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_NEL[(int)OnOff.old] = logic_NEL[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.EL_Logic, ref logic_NEL[(int)OnOff.current]);
                    if (logic_NEL[(int)OnOff.old] != logic_NEL[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = EL_LOGIC. propVal = {0} → {1}", logic_NEL[(int)OnOff.old], logic_NEL[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(NEL_LOGIC)", ex));
                }
                return logic_NEL[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.EL_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = EL_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError)
                    {
                        logic_NEL[(int)OnOff.current] = value;
                        // Copies the accepted value into logic_PEL so that both caches agree
                        // without a second device call. Only the current slot is copied, so
                        // logic_PEL's old slot keeps its earlier value until EL_P_Logic is read.
                        logic_PEL[(int)OnOff.current] = logic_NEL[(int)OnOff.current];
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(NEL_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Same device setting as EL_N_Logic, seen through the logic_PEL cache. A write from either
        /// property updates both current slots.
        /// </summary>
        public override int EL_P_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_PEL[(int)OnOff.old] = logic_PEL[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.EL_Logic, ref logic_PEL[(int)OnOff.current]);
                    if (logic_PEL[(int)OnOff.old] != logic_PEL[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = EL_LOGIC. propVal = {0} → {1}", logic_PEL[(int)OnOff.old], logic_PEL[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PEL_LOGIC)", ex));
                }
                return logic_PEL[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.EL_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = EL_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError)
                    {
                        logic_PEL[(int)OnOff.current] = value;
                        // Mirror of the step in EL_N_Logic: the accepted value goes into
                        // logic_NEL's current slot as well.
                        logic_NEL[(int)OnOff.current] = logic_PEL[(int)OnOff.current];
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PEL_LOGIC)", ex));
                }
            }
        }
        /// <summary>
        /// Wraps Property_MIO.EL_Mode, cached in mode_EL, with a local ret in both accessors.
        /// </summary>
        public override int EL_StopMode
        {
            get
            {
                try
                {
                    int ret = -1;
                    mode_EL[(int)OnOff.old] = mode_EL[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.EL_Mode, ref mode_EL[(int)OnOff.current]);
                    if (mode_EL[(int)OnOff.old] != mode_EL[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmEL_MODE. propVal = {0} → {1}", mode_EL[(int)OnOff.old], mode_EL[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(EL_MODE)", ex));
                }
                return mode_EL[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.EL_Mode, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmEL_MODE. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) mode_EL[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.ERC_Logic, cached in logic_ERC. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int ERC_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_ERC[(int)OnOff.old] = logic_ERC[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.ERC_Logic, ref logic_ERC[(int)OnOff.current]);
                    if (logic_ERC[(int)OnOff.old] != logic_ERC[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmERC_LOGIC. propVal = {0} → {1}", logic_ERC[(int)OnOff.old], logic_ERC[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ERC_Logic)", ex));
                }
                return logic_ERC[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.ERC_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmERC_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_ERC[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.ERC_Out, cached in out_ERC. Both accessors keep the result in a local
        /// ret.
        /// </summary>
        public override int ERC_Out
        {
            get
            {
                try
                {
                    int ret = -1;
                    out_ERC[(int)OnOff.old] = out_ERC[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.ERC_Out, ref out_ERC[(int)OnOff.current]);
                    if (out_ERC[(int)OnOff.old] != out_ERC[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmERC_OUT. propVal = {0} → {1}", out_ERC[(int)OnOff.old], out_ERC[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OUT)", ex));
                }
                return out_ERC[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.ERC_Out, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = ERC_OUT. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) out_ERC[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ERC_OUT)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.EZ_Logic, cached in logic_EZ. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int EZ_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_EZ[(int)OnOff.old] = logic_EZ[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.EZ_Logic, ref logic_EZ[(int)OnOff.current]);
                    if (logic_EZ[(int)OnOff.old] != logic_EZ[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmEZ_LOGIC. propVal = {0} → {1}", logic_EZ[(int)OnOff.old], logic_EZ[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(EZ_Logic)", ex));
                }
                return logic_EZ[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.EZ_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmEZ_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_EZ[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmEZ_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.Inp_Enable, cached in enable_INP. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int Inposition_Enable
        {
            get
            {
                try
                {
                    int ret = -1;
                    enable_INP[(int)OnOff.old] = enable_INP[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.Inp_Enable, ref enable_INP[(int)OnOff.current]);
                    if (enable_INP[(int)OnOff.old] != enable_INP[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmINP_EN. propVal = {0} → {1}", enable_INP[(int)OnOff.old], enable_INP[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(INP_Enable)", ex));
                }
                return enable_INP[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    // value is already an int, so the cast leaves it unchanged.
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.Inp_Enable, (int)value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmINP_EN. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) enable_INP[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.Inp_Logic, cached in logic_INP. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int Inposition_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_INP[(int)OnOff.old] = logic_INP[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.Inp_Logic, ref logic_INP[(int)OnOff.current]);
                    if (logic_INP[(int)OnOff.old] != logic_INP[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmINP_LOGIC. propVal = {0} → {1}", logic_INP[(int)OnOff.old], logic_INP[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(INP_LOGIC)", ex));
                }
                return logic_INP[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.Inp_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmINP_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_INP[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.LTC_Logic, cached in logic_LTC. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int LTC_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_LTC[(int)OnOff.old] = logic_LTC[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.LTC_Logic, ref logic_LTC[(int)OnOff.current]);
                    if (logic_LTC[(int)OnOff.old] != logic_LTC[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmLTC_LOGIC. propVal = {0} → {1}", logic_LTC[(int)OnOff.old], logic_LTC[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(Inp_Logic)", ex));
                }
                return logic_LTC[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.LTC_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmLTC_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_LTC[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(LTC_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.LTC2_Src, cached in source_LTC2. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int LTC2_Source
        {
            get
            {
                try
                {
                    int ret = -1;
                    source_LTC2[(int)OnOff.old] = source_LTC2[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.LTC2_Src, ref source_LTC2[(int)OnOff.current]);
                    if (source_LTC2[(int)OnOff.old] != source_LTC2[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmLTC_LTC2SRC. propVal = {0} → {1}", source_LTC2[(int)OnOff.old], source_LTC2[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(cmLTC_LTC2SRC)", ex));
                }
                return source_LTC2[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.LTC2_Src, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmLTC_LTC2SRC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) source_LTC2[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(LTC2SRC)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.ORG_Logic, cached in logic_ORG. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int ORG_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_ORG[(int)OnOff.old] = logic_ORG[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.ORG_Logic, ref logic_ORG[(int)OnOff.current]);
                    if (logic_ORG[(int)OnOff.old] != logic_ORG[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmORG_LOGIC. propVal = {0} → {1}", logic_ORG[(int)OnOff.old], logic_ORG[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ORG_Logic)", ex));
                }
                return logic_ORG[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.ORG_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmORG_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_ORG[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.STA_Mode, cached in mode_STA. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int STA_Mode
        {
            get
            {
                try
                {
                    int ret = -1;
                    mode_STA[(int)OnOff.old] = mode_STA[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.STA_Mode, ref mode_STA[(int)OnOff.current]);
                    if (mode_STA[(int)OnOff.old] != mode_STA[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSTA_MODE. propVal = {0} → {1}", mode_STA[(int)OnOff.old], mode_STA[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PM_STA_MODE)", ex));
                }
                return mode_STA[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.STA_Mode, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSTA_MODE. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) mode_STA[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PM_STA_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.STA_Trg, cached in trigger_STA. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int STA_Trigger
        {
            get
            {
                try
                {
                    int ret = -1;
                    trigger_STA[(int)OnOff.old] = trigger_STA[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.STA_Trg, ref trigger_STA[(int)OnOff.current]);
                    if (trigger_STA[(int)OnOff.old] != trigger_STA[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSTA_TRG. propVal = {0} → {1}", trigger_STA[(int)OnOff.old], trigger_STA[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(STA_TRG)", ex));
                }
                return trigger_STA[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.STA_Trg, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSTA_TRG. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) trigger_STA[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(STA_TRG)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.STP_Mode, cached in mode_STP. It is the only member of this region
        /// whose setter also writes a debug trace after an accepted value.
        /// </summary>
        public override int STP_Mode
        {
            get
            {
                try
                {
                    int ret = -1;
                    mode_STP[(int)OnOff.old] = mode_STP[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.STP_Mode, ref mode_STP[(int)OnOff.current]);
                    if (mode_STP[(int)OnOff.old] != mode_STP[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSTP_MODE. propVal = {0} → {1}", mode_STP[(int)OnOff.old], mode_STP[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PM_STP_MODE)", ex));
                }
                return mode_STP[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.STP_Mode, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSTP_MODE. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError)
                    {
                        mode_STP[(int)OnOff.current] = value;
                        // Debug.WriteLine is compiled only when DEBUG is defined, so release
                        // builds keep just the Log entry above. The second argument is the
                        // category "debug".
                        System.Diagnostics.Debug.WriteLine("In " + axisName + " : STP value = " + value, "debug");
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PM_STP_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.CLR_Cntr, cached in counter_CLR. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int CLR_Counter
        {
            get
            {
                try
                {
                    int ret = -1;
                    counter_CLR[(int)OnOff.old] = counter_CLR[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.CLR_Cntr, ref counter_CLR[(int)OnOff.current]);
                    if (counter_CLR[(int)OnOff.old] != counter_CLR[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmCLR_CNTR. propVal = {0} → {1}", counter_CLR[(int)OnOff.old], counter_CLR[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CLR_CNTR)", ex));
                }
                return counter_CLR[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.CLR_Cntr, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmCLR_CNTR. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) counter_CLR[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(CLR_CNTR)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.CLR_Sigtype, cached in sigType_CLR. Both accessors keep the result in
        /// a local ret.
        /// </summary>
        public override int CLR_SigType
        {
            get
            {
                try
                {
                    int ret = -1;
                    sigType_CLR[(int)OnOff.old] = sigType_CLR[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.CLR_Sigtype, ref sigType_CLR[(int)OnOff.current]);
                    if (sigType_CLR[(int)OnOff.old] != sigType_CLR[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmCLR_SIGTYPE. propVal = {0} → {1}", sigType_CLR[(int)OnOff.old], sigType_CLR[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CLR_SIGTYPE)", ex));
                }
                return sigType_CLR[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.CLR_Sigtype, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmCLR_SIGTYPE. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) sigType_CLR[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(CLR_SIGTYPE)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.CMP_Pulse, cached in pWidth_CMP. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int CMP_PWidth
        {
            get
            {
                try
                {
                    int ret = -1;
                    pWidth_CMP[(int)OnOff.old] = pWidth_CMP[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.CMP_Pulse, ref pWidth_CMP[(int)OnOff.current]);
                    if (pWidth_CMP[(int)OnOff.old] != pWidth_CMP[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmCMP_PWIDTH. propVal = {0} → {1}", pWidth_CMP[(int)OnOff.old], pWidth_CMP[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(CMP_PWidth)", ex));
                }
                return pWidth_CMP[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.CMP_Pulse, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmCMP_PWIDTH. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) pWidth_CMP[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_PWIDTH)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.ERC_OnTime, cached in onTime_ERC. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int ERC_OnTime
        {
            get
            {
                try
                {
                    int ret = -1;
                    onTime_ERC[(int)OnOff.old] = onTime_ERC[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.ERC_OnTime, ref onTime_ERC[(int)OnOff.current]);
                    if (onTime_ERC[(int)OnOff.old] != onTime_ERC[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmERC_ONTIME. propVal = {0} → {1}", onTime_ERC[(int)OnOff.old], onTime_ERC[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ERC_OnTime)", ex));
                }
                return onTime_ERC[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.ERC_OnTime, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmERC_ONTIME. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) onTime_ERC[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_ONTIME)", ex));
                }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.SVON_Logic, cached in logic_SVON. Both accessors keep the result in a
        /// local ret.
        /// </summary>
        public override int SVON_Logic
        {
            get
            {
                try
                {
                    int ret = -1;
                    logic_SVON[(int)OnOff.old] = logic_SVON[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.SVON_Logic, ref logic_SVON[(int)OnOff.current]);
                    if (logic_SVON[(int)OnOff.old] != logic_SVON[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSVON_LOGIC. propVal = {0} → {1}", logic_SVON[(int)OnOff.old], logic_SVON[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(SVON_LOGIC)", ex));
                }
                return logic_SVON[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.SVON_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSVON_LOGIC. propVal = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) logic_SVON[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(SVON_LOGIC)", ex));
                }
            }
        }
        #endregion

        #region ▥ Interface : Limit
        /// <summary>
        /// cemCfgSoftLimit_Get fills the enable flag, softLimit_N and softLimit_P in one call.
        /// Reading SoftLimit_Enable, SoftLimit_N or SoftLimit_P therefore refreshes all three
        /// current slots, but only the property's own old slot is shifted for change logging. The
        /// getter keeps its result in a local ret.
        /// </summary>
        public override int SoftLimit_Enable
        {
            get
            {
                try
                {
                    int ret = -1;
                    softLimit_Enable[(int)OnOff.old] = softLimit_Enable[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgSoftLimit_Get(ID, ref softLimit_Enable[(int)OnOff.current],
                                                                    ref softLimit_N[(int)OnOff.current],
                                                                    ref softLimit_P[(int)OnOff.current]);
                    if (softLimit_Enable[(int)OnOff.old] != softLimit_Enable[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0} → {1}. softLimitN = {2}, softLimitP = {3}"
                                                                , softLimit_Enable[(int)OnOff.old], softLimit_Enable[(int)OnOff.current], softLimit_N[(int)OnOff.current], softLimit_P[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "SoftLimitEnable_Get", ex)); }
                return softLimit_Enable[(int)OnOff.current];
            }
            set
            {
                try
                {
                    // The device takes all three values together, so the cached softLimit_N and
                    // softLimit_P are sent back along with the new flag. Read one of the soft
                    // limit getters first; otherwise cached limits that were never loaded from the
                    // device overwrite the device's own.
                    errorCode = SafeNativeMethods.cemCfgSoftLimit_Set(ID, value, softLimit_N[(int)OnOff.current], softLimit_P[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemCfgSoftLimit_Set",
                                string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}",
                                                    motInfo.ID, value, softLimit_N[(int)OnOff.current], softLimit_P[(int)OnOff.current]), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) softLimit_Enable[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex)); }
            }
        }

        /// <summary>
        /// Reading refreshes the enable flag and softLimit_P as a side effect of the shared native
        /// call, but logs only a change of softLimit_N.
        /// </summary>
        public override double SoftLimit_N
        {
            get
            {
                try
                {
                    int ret = -1;
                    softLimit_N[(int)OnOff.old] = softLimit_N[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgSoftLimit_Get(ID, ref softLimit_Enable[(int)OnOff.current],
                                                                    ref softLimit_N[(int)OnOff.current],
                                                                    ref softLimit_P[(int)OnOff.current]);
                    if (softLimit_N[(int)OnOff.old] != softLimit_N[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0}. softLimitN = {1}  → {2}, softLimitP = {3}"
                                                            , softLimit_Enable[(int)OnOff.current], softLimit_N[(int)OnOff.old], softLimit_N[(int)OnOff.current], softLimit_P[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "SoftLimitN_Get", ex)); }
                return softLimit_N[(int)OnOff.current];
            }
            set
            {
                try
                {
                    // Sends the new value between the cached enable flag and the cached
                    // softLimit_P, which must hold the intended values. The cache takes the new
                    // value only on noError.
                    errorCode = SafeNativeMethods.cemCfgSoftLimit_Set(ID, softLimit_Enable[(int)OnOff.current],
                                                                                value, softLimit_P[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemCfgSoftLimit_Set", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}",
                                                        softLimit_Enable[(int)OnOff.current], value, softLimit_P[(int)OnOff.current]), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) softLimit_N[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex)); }
            }
        }

        /// <summary>
        /// Reading refreshes the enable flag and softLimit_N too, but logs only a change of
        /// softLimit_P.
        /// </summary>
        public override double SoftLimit_P
        {
            get
            {
                try
                {
                    int ret = -1;
                    softLimit_P[(int)OnOff.old] = softLimit_P[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgSoftLimit_Get(ID, ref softLimit_Enable[(int)OnOff.current],
                                                                    ref softLimit_N[(int)OnOff.current],
                                                                    ref softLimit_P[(int)OnOff.current]);
                    if (softLimit_P[(int)OnOff.old] != softLimit_P[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2} → {3}",
                                                    softLimit_Enable[(int)OnOff.current], softLimit_N[(int)OnOff.current], softLimit_P[(int)OnOff.old], softLimit_P[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "SoftLimitP_Get", ex)); }
                return softLimit_P[(int)OnOff.current];
            }
            set
            {
                try
                {
                    // Sends the cached enable flag and softLimit_N with the new value. The cache
                    // is updated only on noError, and errorCode keeps the result.
                    errorCode = SafeNativeMethods.cemCfgSoftLimit_Set(ID, softLimit_Enable[(int)OnOff.current],
                                                                                softLimit_N[(int)OnOff.current], value);
                    Log.Add(new LogInfo(axisName, "cemCfgSoftLimit_Set", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}",
                                                            softLimit_Enable[(int)OnOff.current], softLimit_N[(int)OnOff.current], value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) softLimit_P[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex)); }
            }
        }

        /// <summary>
        /// Asks cemCfgRingCntr_Get about the counter chosen by ringCounter_Target and receives the
        /// enable flag and the double maximum. The maximum is then truncated into
        /// ringCounter_Max[0]. The getter keeps its result in a local ret.
        /// </summary>
        public override int RingCounter_Enable
        {
            get
            {
                try
                {
                    int ret = -1;
                    ringCounter_Enable[(int)OnOff.old] = ringCounter_Enable[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgRingCntr_Get(ID, ringCounter_Target,
                                                                                            ref ringCounter_Enable[(int)OnOff.current],
                                                                                            ref ringCounter_Max_double);
                    // The int cast truncates toward zero: a device maximum of 3599.9 is cached as
                    // 3599. The setters later send that truncated value back.
                    ringCounter_Max[0] = (int)ringCounter_Max_double;

                    if (ringCounter_Enable[(int)OnOff.old] != ringCounter_Enable[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgRingCntr_Get", string.Format("TargCntr = {0}. isEnable = {1} → {2}, CntMax = {3}",
                                                    ringCounter_Target, ringCounter_Enable[(int)OnOff.old], ringCounter_Enable[(int)OnOff.current], ringCounter_Max[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "RingEnable_Get", ex)); }
                return ringCounter_Enable[(int)OnOff.current];
            }
            set
            {
                try
                {
                    // Sends ringCounter_Target and the cached int maximum together with the new
                    // flag, so both must hold the intended values before this write.
                    errorCode = SafeNativeMethods.cemCfgRingCntr_Set(ID, ringCounter_Target, value, ringCounter_Max[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}",
                                                    ringCounter_Target, value, ringCounter_Max[(int)OnOff.current]), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) ringCounter_Enable[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "RingEnable_Set", ex)); }
            }
        }

        /// <summary>
        /// The getter returns only the cached target and does not ask the device. A successful
        /// write changes which counter later ring counter reads and writes address, and that write
        /// also resends the cached enable flag and maximum.
        /// </summary>
        public override int RingCounter_Target
        {
            get { return ringCounter_Target; }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgRingCntr_Set(ID, value, ringCounter_Enable[(int)OnOff.current], ringCounter_Max[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemCfgRingCntr_Get", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}",
                                                        value, ringCounter_Enable[(int)OnOff.current], ringCounter_Max[(int)OnOff.current]),
                                                        errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) ringCounter_Target = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "RingTarget_Set", ex)); }
            }
        }

        /// <summary>
        /// Uses the same native read as RingCounter_Enable. It refreshes the enable flag's current
        /// slot as well, but logs only a change of the maximum.
        /// </summary>
        public override int RingCounter_Max
        {
            get
            {
                try
                {
                    int ret = -1;
                    ringCounter_Max[(int)OnOff.old] = ringCounter_Max[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgRingCntr_Get(ID, ringCounter_Target,
                                                                                            ref ringCounter_Enable[(int)OnOff.current],
                                                                                            ref ringCounter_Max_double);
                    ringCounter_Max[0] = (int)ringCounter_Max_double;
                    if (ringCounter_Max[(int)OnOff.old] != ringCounter_Max[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgRingCntr_Get", string.Format("TargCntr = {0}. isEnable = {1}. CntMax = {2} → {3}",
                                                    ringCounter_Target, ringCounter_Enable[(int)OnOff.current], ringCounter_Max[(int)OnOff.old], ringCounter_Max[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "RingMax_Get", ex)); }
                return ringCounter_Max[(int)OnOff.current];
            }
            set
            {
                try
                {
                    // Sends the cached target and enable flag with the new maximum.
                    // ringCounter_Max's current slot takes the value only on noError.
                    errorCode = SafeNativeMethods.cemCfgRingCntr_Set(ID, ringCounter_Target,
                                                                                    ringCounter_Enable[(int)OnOff.current], value);
                    Log.Add(new LogInfo(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}",
                                                    ringCounter_Target, ringCounter_Enable[(int)OnOff.current], value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) ringCounter_Max[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "RingMax_Set", ex)); }
            }
        }
        #endregion

        #region ▥ Interface : 원점복귀
        /// <summary>
        /// One native call fills the mode, the work speed, acceleration, deceleration and a fifth
        /// value that the log labels reverseSpeed. The work speed goes into axisHomeWorkSpeed at
        /// index SxSP.workSpeed, the fifth value into axisHomeWorkSpeed[1], and mode, acceleration
        /// and deceleration into index 0 of their arrays. The app copies are left untouched.
        /// </summary>
        public override void GetHomeSpeed()
        {
            try
            {
                errorCode = SafeNativeMethods.cemHomeSpeedPattern_Get(ID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[(int)SxSP.workSpeed], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "cemHomeSpeedPattern_Get", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[(int)SxSP.workSpeed], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex)); }
        }

        /// <summary>
        /// Sends the cached home speed values and copies them into the app arrays only on noError.
        /// It then notifies Axes whether or not the device accepted them, without checking
        /// Axes.Axis.
        /// </summary>
        public override void SetHomeSpeed()
        {
            try
            {
                // isHomeSpeedChanging stays true for the duration of the call. The reset after the
                // catch block runs both on success and after a logged exception.
                isHomeSpeedChanging = true;
                errorCode = SafeNativeMethods.cemHomeSpeedPattern_Set(ID, axisHomeSpeedMode[0], axisHomeWorkSpeed[(int)SxSP.workSpeed], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "cemHomeSpeedPattern_Set", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[(int)SxSP.workSpeed], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, LogLevel.CMD));

                if (errorCode == (int)SxErrCode.noError)
                {
                    // Copies indices 0 to 2 of each of the four arrays, so each must hold at least
                    // three elements. Index 1 of axisHomeWorkSpeed is the value sent above as the
                    // fifth argument.
                    for (int i = 0; i < 3; ++i)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex)); }
            isHomeSpeedChanging = false;
        }

        /// <summary>
        /// A single value read and written through cemCfgCtrlMode, with errorCode in both accessors
        /// and the usual two-slot cache.
        /// </summary>
        public override int Mode_Control
        {
            get
            {
                try
                {
                    mode_Control[(int)OnOff.old] = mode_Control[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgCtrlMode_Get(ID, ref mode_Control[(int)OnOff.current]);
                    if (mode_Control[(int)OnOff.old] != mode_Control[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgCtrlMode_Get", string.Format("controlMode = {0} → {1}", mode_Control[(int)OnOff.old], mode_Control[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "controlMode_Get", ex)); }
                return mode_Control[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgCtrlMode_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemCfgCtrlMode_Set", string.Format("controlMode = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) mode_Control[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "controlMode_Set", ex)); }
            }
        }

        /// <summary>
        /// A double read and written through cemCfgInOutRatio. Both accessors store their result in
        /// errorCode, and the setter caches only on noError.
        /// </summary>
        public override double Input_Ratio
        {
            get
            {
                try
                {
                    inoutRatio[(int)OnOff.old] = inoutRatio[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgInOutRatio_Get(ID, ref inoutRatio[(int)OnOff.current]);
                    if (inoutRatio[(int)OnOff.old] != inoutRatio[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgInOutRatio_Get", string.Format("inoutRatio = {0} → {1}", inoutRatio[(int)OnOff.old], inoutRatio[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "inoutRatio_Get", ex)); }
                return inoutRatio[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgInOutRatio_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemCfgInOutRatio_Set", string.Format("inoutRatio = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) inoutRatio[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "inoutRatio_Set", ex)); }
            }
        }

        /// <summary>
        /// cemCfgInMode_Get fills the mode and isReverse together, so reading Input_Mode also
        /// refreshes isReverse's current slot. The setter sends the cached isReverse along with the
        /// new mode, so that cache must be current.
        /// </summary>
        public override int Input_Mode
        {
            get
            {
                try
                {
                    int ret = -1;
                    mode_Input[(int)OnOff.old] = mode_Input[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgInMode_Get(ID, ref mode_Input[(int)OnOff.current], ref isReverse[(int)OnOff.current]);
                    if (mode_Input[(int)OnOff.old] != mode_Input[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgInMode_Get", string.Format("inMode = {0} → {1}. isReverse = {2}"
                                   , mode_Input[(int)OnOff.old], mode_Input[(int)OnOff.current], isReverse), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "inMode_Get", ex)); }
                return mode_Input[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgInMode_Set(ID, value, isReverse[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemCfgInMode_Set", string.Format("inMode = {0}. isReverse = {1}", value, isReverse), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) mode_Input[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "inMode_Set", ex)); }
            }
        }

        /// <summary>
        /// Counterpart of Input_Mode over the same native pair. Reading refreshes mode_Input's
        /// current slot, and the setter sends the cached mode with the new value.
        /// </summary>
        public override int Input_IsReverse
        {
            get
            {
                try
                {
                    int ret = -1;
                    isReverse[(int)OnOff.old] = isReverse[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgInMode_Get(ID, ref mode_Input[(int)OnOff.current], ref isReverse[(int)OnOff.current]);
                    if (isReverse[(int)OnOff.old] != isReverse[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgInMode_Get", string.Format("inMode = {0}. isReverse = {1} → {2}"
                                                    , mode_Input, isReverse[(int)OnOff.old], isReverse[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "isReverse_Get", ex)); }
                return isReverse[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgInMode_Set(ID, mode_Input[(int)OnOff.current], value);
                    Log.Add(new LogInfo(axisName, "cemCfgInMode_Set", string.Format("inMode = {0}. isReverse = {1}", mode_Input, value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) isReverse[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "isReverse_Set", ex)); }
            }
        }

        /// <summary>
        /// A single value read and written through cemCfgOutMode, with a local ret in both
        /// accessors and the usual two-slot cache.
        /// </summary>
        public override int Output_Mode
        {
            get
            {
                try
                {
                    int ret = -1;
                    mode_Output[(int)OnOff.old] = mode_Output[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgOutMode_Get(ID, ref mode_Output[(int)OnOff.current]);
                    if (mode_Output[(int)OnOff.old] != mode_Output[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgOutMode_Get", string.Format("outMode = {0} → {1}", mode_Output[(int)OnOff.old], mode_Output[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "outMode_Get", ex)); }
                return mode_Output[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgOutMode_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemCfgOutMode_Set", string.Format("outMode = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) mode_Output[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "outMode_Set", ex)); }
            }
        }

        /// <summary>
        /// cemCfgActSpdCheck_Get fills the flag and feedbackSpeedCheckInterval together. The setter
        /// sends the cached interval with the new flag and keeps its result in a local ret.
        /// </summary>
        public override int Input_IsSpeedCheck
        {
            get
            {
                try
                {
                    int ret = -1;
                    isFeedbackSpeedCheck[(int)OnOff.old] = isFeedbackSpeedCheck[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgActSpdCheck_Get(ID, ref isFeedbackSpeedCheck[(int)OnOff.current],
                                                                            ref feedbackSpeedCheckInterval[(int)OnOff.current]);
                    if (isFeedbackSpeedCheck[(int)OnOff.old] != isFeedbackSpeedCheck[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgActSpdCheck_Get", string.Format("isFeedbackSpeedCheck = {0} → {1}", isFeedbackSpeedCheck[(int)OnOff.old], isFeedbackSpeedCheck[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "cemCfgActSpdCheck_Get", ex)); }
                return isFeedbackSpeedCheck[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemCfgActSpdCheck_Set(ID, value, feedbackSpeedCheckInterval[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemCfgActSpdCheck_Set", string.Format("isFeedbackSpeedCheck = {0}", value), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) isFeedbackSpeedCheck[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "IsFeedbackSpeedCheck", ex)); }
            }
        }

        /// <summary>
        /// Shares the native pair with Input_IsSpeedCheck. Unlike that property, the setter here
        /// stores its result in errorCode, and it sends the cached flag with the new interval.
        /// </summary>
        public override int Input_SpeedCheckInterval
        {
            get
            {
                try
                {
                    int ret = -1;
                    feedbackSpeedCheckInterval[(int)OnOff.old] = feedbackSpeedCheckInterval[(int)OnOff.current];
                    ret = SafeNativeMethods.cemCfgActSpdCheck_Get(ID, ref isFeedbackSpeedCheck[(int)OnOff.current],
                                                                            ref feedbackSpeedCheckInterval[(int)OnOff.current]);
                    if (feedbackSpeedCheckInterval[(int)OnOff.old] != feedbackSpeedCheckInterval[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgActSpdCheck_Get", string.Format("feedbackSpeedCheckInterval = {0} → {1}", feedbackSpeedCheckInterval[(int)OnOff.old], feedbackSpeedCheckInterval[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "FeedbackSpeedCheckInterval", ex)); }
                return feedbackSpeedCheckInterval[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgActSpdCheck_Set(ID, isFeedbackSpeedCheck[(int)OnOff.current], value);
                    Log.Add(new LogInfo(axisName, "cemCfgActSpdCheck_Set", string.Format("feedbackSpeedCheckInterval = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) feedbackSpeedCheckInterval[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeedCheckInterval", ex));
                }
            }
        }

        /// <summary>
        /// cemHomeConfig_Get fills mode, direction, home_EzCount, escape distance and offset in one
        /// call. Each of the five home getters therefore refreshes all five current slots. Each
        /// setter sends the four cached siblings with its new value, so read one of them first to
        /// avoid writing back unloaded values.
        /// </summary>
        public override int Home_Mode
        {
            get
            {
                try
                {
                    int ret = -1;
                    home_Mode[(int)OnOff.old] = home_Mode[(int)OnOff.current];
                    ret = SafeNativeMethods.cemHomeConfig_Get(ID, ref home_Mode[(int)OnOff.current],
                                                                    ref home_Direction[(int)OnOff.current],
                                                                    ref home_EzCount[(int)OnOff.current],
                                                                    ref home_EscapeDistance[(int)OnOff.current],
                                                                    ref home_Offset[(int)OnOff.current]);
                    if (home_Mode[(int)OnOff.old] != home_Mode[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0} → {1}. homeDir = {2}. homeEzCount = {3}. homeEscapeDistance = {4}. homeOffset = {5}",
                                                home_Mode[(int)OnOff.old], home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.current], home_Offset[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeMode_Get", ex)); }
                return home_Mode[(int)OnOff.current];
            }
            set
            {
                try
                {
                    int ret = -1;
                    ret = SafeNativeMethods.cemHomeConfig_Set(ID, value, home_Direction[(int)OnOff.current],
                                                                                        home_EzCount[(int)OnOff.current],
                                                                                        home_EscapeDistance[(int)OnOff.current],
                                                                                        (double)home_Offset[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemHomeConfig_Set", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}",
                                                        value, home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.current], (double)home_Offset[(int)OnOff.current]), ret, LogLevel.CMD));
                    if (ret == (int)SxErrCode.noError) home_Mode[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeMode_Set", ex)); }
            }
        }

        /// <summary>
        /// Reading refreshes every home configuration slot but logs only a change of direction. The
        /// setter resends the other four cached values.
        /// </summary>
        public override int Home_Direction
        {
            get
            {
                try
                {
                    int ret = -1;
                    home_Direction[(int)OnOff.old] = home_Direction[(int)OnOff.current];
                    ret = SafeNativeMethods.cemHomeConfig_Get(ID, ref home_Mode[(int)OnOff.current],
                                                                    ref home_Direction[(int)OnOff.current],
                                                                    ref home_EzCount[(int)OnOff.current],
                                                                    ref home_EscapeDistance[(int)OnOff.current],
                                                                    ref home_Offset[(int)OnOff.current]);
                    if (home_Direction[(int)OnOff.old] != home_Direction[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1} → {2}. homeEzCount = {3}. homeEscapeDistance = {4}. homeOffset = {5}",
                                                    home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.old], home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.current], home_Offset[(int)OnOff.current]), ret, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeDirection_Get", ex)); }
                return home_Direction[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemHomeConfig_Set(ID, home_Mode[(int)OnOff.current], value,
                                                                                        home_EzCount[(int)OnOff.current],
                                                                                        home_EscapeDistance[(int)OnOff.current],
                                                                                        (double)home_Offset[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}",
                                                        home_Mode[(int)OnOff.current], value, home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.current], (double)home_Offset[(int)OnOff.current]),
                                                        errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) home_Direction[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeDirection_Set", ex)); }
            }
        }

        /// <summary>
        /// Same five-value read as Home_Mode. Here the getter stores its result in errorCode rather
        /// than a local.
        /// </summary>
        public override int Home_EzCount
        {
            get
            {
                try
                {
                    home_EzCount[(int)OnOff.old] = home_EzCount[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemHomeConfig_Get(ID, ref home_Mode[(int)OnOff.current],
                                                                        ref home_Direction[(int)OnOff.current],
                                                                        ref home_EzCount[(int)OnOff.current],
                                                                        ref home_EscapeDistance[(int)OnOff.current],
                                                                        ref home_Offset[(int)OnOff.current]);
                    if (home_EzCount[(int)OnOff.old] != home_EzCount[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2} → {3}. homeEscapeDistance = {4}. homeOffset = {5}",
                                                    home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.old], home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.current], home_Offset[(int)OnOff.current]),
                                                    errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeEzCount_Get", ex)); }
                return home_EzCount[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemHomeConfig_Set(ID, home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current],
                                                                            value,
                                                                            home_EscapeDistance[(int)OnOff.current],
                                                                            (double)home_Offset[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}",
                                                        home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current], value, home_EscapeDistance[(int)OnOff.current], (double)home_Offset[(int)OnOff.current]), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) home_EzCount[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeEzCount_Set", ex)); }
            }
        }

        /// <summary>
        /// Holds a double. Reading refreshes all five home slots, and the setter caches the value
        /// only on noError.
        /// </summary>
        public override double Home_EscapeDistance
        {
            get
            {
                try
                {
                    home_EscapeDistance[(int)OnOff.old] = home_EscapeDistance[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemHomeConfig_Get(ID, ref home_Mode[(int)OnOff.current],
                                                                        ref home_Direction[(int)OnOff.current],
                                                                        ref home_EzCount[(int)OnOff.current],
                                                                        ref home_EscapeDistance[(int)OnOff.current],
                                                                        ref home_Offset[(int)OnOff.current]);
                    if (home_EscapeDistance[(int)OnOff.old] != home_EscapeDistance[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3} → {4}. homeOffset = {5}",
                                                    home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.old], home_EscapeDistance[(int)OnOff.current], home_Offset[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeEscapeDistance_Get", ex)); }
                return home_EscapeDistance[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemHomeConfig_Set(ID, home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current],
                                                                            home_EzCount[(int)OnOff.current],
                                                                            value,
                                                                            (double)home_Offset[(int)OnOff.current]);
                    Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}",
                                                        home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.current], value, (double)home_Offset[(int)OnOff.current]), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) home_EscapeDistance[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeEscapeDistance_Set", ex)); }
            }
        }

        /// <summary>
        /// The offset is cast to double in every setter of this group before it is sent. Here the
        /// new value is passed as is.
        /// </summary>
        public override double Home_Offset
        {
            get
            {
                try
                {
                    home_Offset[(int)OnOff.old] = home_Offset[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemHomeConfig_Get(ID, ref home_Mode[(int)OnOff.current],
                                                                        ref home_Direction[(int)OnOff.current],
                                                                        ref home_EzCount[(int)OnOff.current],
                                                                        ref home_EscapeDistance[(int)OnOff.current],
                                                                        ref home_Offset[(int)OnOff.current]);
                    if (home_Offset[(int)OnOff.old] != home_Offset[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4} → {5}",
                                                    home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.current], home_Offset[(int)OnOff.old], home_Offset[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeOffset_Get", ex)); }
                return home_Offset[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemHomeConfig_Set(ID, home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current],
                                                                            home_EzCount[(int)OnOff.current],
                                                                            home_EscapeDistance[(int)OnOff.current],
                                                                            value);
                    Log.Add(new LogInfo(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}",
                                                        home_Mode[(int)OnOff.current], home_Direction[(int)OnOff.current], home_EzCount[(int)OnOff.current], home_EscapeDistance[(int)OnOff.current], value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) home_Offset[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeOffset_Set", ex)); }
            }


        }

        /// <summary>
        /// A single value read and written through cemHomePosClrMode, with the usual two-slot cache
        /// and errorCode in both accessors.
        /// </summary>
        public override int Home_PosClrMode
        {
            get
            {
                try
                {
                    home_PosClrMode[(int)OnOff.old] = home_PosClrMode[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemHomePosClrMode_Get(ID, ref home_PosClrMode[(int)OnOff.current]);
                    if (home_PosClrMode[(int)OnOff.old] != home_PosClrMode[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemHomePosClrMode_Get", string.Format("homePosClrMode = {0} → {1}."
                                                            , home_PosClrMode[(int)OnOff.old], home_PosClrMode[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homePosClrMode_Get", ex)); }
                return home_PosClrMode[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemHomePosClrMode_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemHomePosClrMode_Set", string.Format("homePosClrMode = {0}."
                                                        , value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) home_PosClrMode[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homePosClrMode_Set", ex)); }
            }
        }

        /// <summary>
        /// Read-only. Each poll calls cemHomeIsBusy, logs at LogLevel.ALL and returns homeIsBusy as
        /// the call left it, without checking errorCode.
        /// </summary>
        public override int HomeIsBusy
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemHomeIsBusy(ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName, "cmmHomeGetPosClrMode", string.Format("homeIsBusy = {0}.", homeIsBusy), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex)); }
                return homeIsBusy;
            }
        }

        /// <summary>
        /// The getter polls cemHomeSuccess_Get and logs on every read. The setter writes the value
        /// to the device and caches it in homeSuccess only on noError.
        /// </summary>
        public override int HomeSuccess
        {
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.cemHomeSuccess_Get(ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName, "cemHomeSuccess_Get", string.Format("homeSuccess = {0}.", homeSuccess), errorCode, LogLevel.ALL));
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

                    errorCode = SafeNativeMethods.cemHomeSuccess_Set(ID, value);
                    Log.Add(new LogInfo(axisName, "cemHomeSuccess_Set", string.Format("homeSuccess = {0}.", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) homeSuccess = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "homeSuccess_Set", ex)); }
            }
        }
        #endregion

        #region ▥ Interface : MasterSlave
        /// <summary>
        /// The getter reads the slave state through cemMsCheckSlaveState into the two-slot cache.
        /// The setter does not write the state directly; it registers or unregisters the slave
        /// instead.
        /// </summary>
        public override int MasterSlave_Enable
        {
            get
            {
                try
                {
                    masterSlave_Enable[(int)OnOff.old] = masterSlave_Enable[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemMsCheckSlaveState(ID, ref masterSlave_Enable[(int)OnOff.current]);
                    if (masterSlave_Enable[(int)OnOff.old] != masterSlave_Enable[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemMsCheckSlaveState", string.Format("slaveState = {0} → {1}", masterSlave_Enable[(int)OnOff.old], masterSlave_Enable[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "masterSlaveEnable_Get", ex)); }
                return masterSlave_Enable[(int)OnOff.current];
            }
            set
            {
                try
                {
                    // Only 1 registers the slave. Any other value, such as 0, 2 or -1,
                    // unregisters, and on success caches 0.
                    if (value == 1)
                    {
                        // 마스터/슬레이브 사용시 이동최대속도 명령속도 다름으로 count rate 맞춰서 개선
                        errorCode = SafeNativeMethods.cemMsRegisterSlave(ID, MaxSpeed, masterSlave_IsInverse);
                        // Evaluating MaxSpeed as a call argument reads the range from the device
                        // and refreshes axisSpeed, so the maximum logged here is the one just
                        // sent.
                        Log.Add(new LogInfo(axisName, "cemMsRegisterSlave", string.Format("maxSpeed = {0}. isInverse = {1}", axisSpeed[(int)SxSP.maxSpeed], masterSlave_IsInverse), errorCode, LogLevel.CMD));
                        if (errorCode == (int)SxErrCode.noError) masterSlave_Enable[(int)OnOff.current] = 1;
                    }
                    else
                    {
                        errorCode = SafeNativeMethods.cemMsUnregisterSlave(ID);
                        Log.Add(new LogInfo(axisName, "cmmMsUnregisterSlave", "", errorCode, LogLevel.CMD));
                        if (errorCode == (int)SxErrCode.noError) masterSlave_Enable[(int)OnOff.current] = 0;
                    }
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "masterSlaveEnable_Set", ex)); }
            }
        }

        /// <summary>
        /// The getter reads the master identifier through cemMsMasterAxis_Get. The setter's native
        /// call receives ID, MaxSpeed and masterSlave_IsInverse, and value is stored only in the
        /// cache after noError. The setter has no try block.
        /// </summary>
        public override int MasterSlave_MasterAxisID
        {
            get
            {
                try
                {
                    masterSlave_MasterAxisID[(int)OnOff.old] = masterSlave_MasterAxisID[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemMsMasterAxis_Get(ID, ref masterSlave_MasterAxisID[(int)OnOff.current]);
                    if (masterSlave_MasterAxisID[(int)OnOff.old] != masterSlave_MasterAxisID[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemMsMasterAxis_Get", string.Format("masterAxis = {0}  → {1}", masterSlave_MasterAxisID[(int)OnOff.old], masterSlave_MasterAxisID[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "masterAxis_Get", ex)); }
                return masterSlave_MasterAxisID[0];
            }
            set
            {
                // 마스터/슬레이브 사용시 이동최대속도 명령속도 다름으로 count rate 맞춰서 개선
                errorCode = SafeNativeMethods.cemMsRegisterSlave(ID, MaxSpeed, masterSlave_IsInverse);
                Log.Add(new LogInfo(axisName, "cemMsRegisterSlave", string.Format("maxSpeed = {0}. isInverse = {1}", axisSpeed[(int)SxSP.maxSpeed], masterSlave_IsInverse), errorCode, LogLevel.CMD));
                if (errorCode == (int)SxErrCode.noError) masterSlave_MasterAxisID[(int)OnOff.current] = value;
            }
        }

        /// <summary>
        /// The getter returns the local field without asking the device. A write reaches the device
        /// only while the slave is registered.
        /// </summary>
        public override int MasterSlave_IsInverse
        {
            get
            {
                return masterSlave_IsInverse;
            }
            set
            {
                try
                {
                    // Tests the cached enable flag, not a fresh device read. A flag that is still
                    // 0 only stores the value, which the next registration through
                    // MasterSlave_Enable then sends.
                    if (masterSlave_Enable[(int)OnOff.current] == 1)
                    {
                        // 마스터/슬레이브 사용시 이동최대속도 명령속도 다름으로 count rate 맞춰서 개선
                        errorCode = SafeNativeMethods.cemMsRegisterSlave(ID, MaxSpeed, value);
                        // MaxSpeed is evaluated twice here, once for the call and once for the
                        // log, so each accepted write reads the speed range from the device twice.
                        Log.Add(new LogInfo(axisName, "cemMsRegisterSlave", string.Format("MaxSpeed = {0}. isInverse = {1}", MaxSpeed, value), errorCode, LogLevel.CMD));
                        if (errorCode == (int)SxErrCode.noError) masterSlave_IsInverse = value;
                    }
                    else
                        masterSlave_IsInverse = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "isMasterSlaveInverse_Set", ex)); }
            }
        }
        #endregion

        #region SD(Slow Down) Signal
        /// <summary>
        /// All four SD members wrap cemCfgMioProperty with one Property_MIO identifier. Unlike most
        /// of the I/O region, both of their accessors store the result in errorCode.
        /// </summary>
        public override int SD_Enable
        {
            get
            {
                try
                {
                    sd_Enable[(int)OnOff.old] = sd_Enable[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.SD_EN, ref sd_Enable[(int)OnOff.current]);
                    if (sd_Enable[(int)OnOff.old] != sd_Enable[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSD_EN. propVal = {0} → {1}", sd_Enable[(int)OnOff.old], sd_Enable[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Get(SD_Enable)", ex)); }
                return sd_Enable[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.SD_EN, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSD_EN. propVal = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) sd_Enable[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Set(SD_Enable)", ex)); }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.SD_Logic, cached in sd_Logic. It logs a change on read and caches a
        /// write only on noError.
        /// </summary>
        public override int SD_Logic
        {
            get
            {
                try
                {
                    sd_Logic[(int)OnOff.old] = sd_Logic[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.SD_Logic, ref sd_Logic[(int)OnOff.current]);
                    if (sd_Logic[(int)OnOff.old] != sd_Logic[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSD_LOGIC. propVal = {0} → {1}", sd_Logic[(int)OnOff.old], sd_Logic[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Get(SD_LOGIC)", ex)); }
                return sd_Logic[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.SD_Logic, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSD_LOGIC. propVal = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) sd_Logic[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Set(SD_LOGIC)", ex)); }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.SD_Latch, cached in sd_Latch. It logs a change on read and caches a
        /// write only on noError.
        /// </summary>
        public override int SD_Latch
        {
            get
            {
                try
                {
                    sd_Latch[(int)OnOff.old] = sd_Latch[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.SD_Latch, ref sd_Latch[(int)OnOff.current]);
                    if (sd_Latch[(int)OnOff.old] != sd_Latch[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSD_LATCH. propVal = {0} → {1}", sd_Latch[(int)OnOff.old], sd_Latch[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Get(SD_LATCH)", ex)); }
                return sd_Latch[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.SD_Latch, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSD_LATCH. propVal = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) sd_Latch[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Set(SD_Latch)", ex)); }
            }
        }

        /// <summary>
        /// Wraps Property_MIO.SD_Mode, cached in sd_Mode. It logs a change on read and caches a
        /// write only on noError.
        /// </summary>
        public override int SD_Mode
        {
            get
            {
                try
                {
                    sd_Mode[(int)OnOff.old] = sd_Mode[(int)OnOff.current];
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Get(ID, (int)Property_MIO.SD_Mode, ref sd_Mode[(int)OnOff.current]);
                    if (sd_Mode[(int)OnOff.old] != sd_Mode[(int)OnOff.current])
                        Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Get", string.Format("propID = cmSD_MODE. propVal = {0} → {1}", sd_Mode[(int)OnOff.old], sd_Mode[(int)OnOff.current]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Get(PM_SD_MODE)", ex)); }
                return sd_Mode[(int)OnOff.current];
            }
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.cemCfgMioProperty_Set(ID, (int)Property_MIO.SD_Mode, value);
                    Log.Add(new LogInfo(axisName, "cemCfgMioProperty_Set", string.Format("propID = cmSD_MODE. propVal = {0}", value), errorCode, LogLevel.CMD));
                    if (errorCode == (int)SxErrCode.noError) sd_Mode[(int)OnOff.current] = value;
                }
                catch (Exception ex)
                { Log.Add(new LogInfo(axisName, "MioState_Set(PM_SD_MODE)", ex)); }
            }
        }
        #endregion

        #region Motion
        /// <summary>
        /// Sends distance with the blocking flag as given. As with every method in this region,
        /// there is no try block, and the return value is true only when errorCode is exactly 0.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            errorCode = SafeNativeMethods.cemSxMove(ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "cemSxMove", string.Format("ID : {0}, distance : {1}. isBlocking : {2}", ID, distance, isBlocking), errorCode, LogLevel.CMD));
            return (errorCode == 0) ? true : false;
        }

        /// <summary>
        /// Passes only ID and distance. The call is logged at CMD level, and any nonzero result
        /// returns false.
        /// </summary>
        public override bool SxMoveStart(double distance)
        {
            errorCode = SafeNativeMethods.cemSxMoveStart(ID, distance);
            Log.Add(new LogInfo(axisName, "cemSxMoveStart", string.Format("ID : {0}. distance : {1}", ID, distance), errorCode, LogLevel.CMD));
            return (errorCode == 0) ? true : false;
        }

        /// <summary>
        /// Takes a position, where SxMove takes a distance, and passes the blocking flag as given.
        /// </summary>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = SafeNativeMethods.cemSxMoveTo(ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "cemSxMoveTo", string.Format("ID : {0}. position : {1}. isBlocking : {2}", ID, position, isBlocking), errorCode, LogLevel.CMD));
            return (errorCode == 0) ? true : false;
        }

        /// <summary>
        /// Passes only ID and position. It returns true only when errorCode is 0.
        /// </summary>
        public override bool SxMoveToStart(double position)
        {
            errorCode = SafeNativeMethods.cemSxMoveToStart(ID, position);
            Log.Add(new LogInfo(axisName, "cemSxMoveToStart", string.Format("ID : {0}. Position : {1}", ID, position), errorCode, LogLevel.CMD));
            return (errorCode == 0) ? true : false;
        }

        /// <summary>
        /// Passes direction unchanged as an int. It returns true only when errorCode is 0.
        /// </summary>
        public override bool SxVMoveStart(int direction)
        {
            errorCode = SafeNativeMethods.cemSxVMoveStart(ID, direction);
            Log.Add(new LogInfo(axisName, "cemSxVMoveStart", string.Format("ID : {0}. direction : {1}", ID, direction), errorCode, LogLevel.CMD));
            return (errorCode == 0) ? true : false;
        }

        /// <summary>
        /// The third native argument is fixed at 0, and the log labels it isBlocking.
        /// isWaitComplete is passed as given.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = SafeNativeMethods.cemSxStop(ID, isWaitComplete, 0);
            Log.Add(new LogInfo(axisName, "cemSxStop", string.Format("ID : {0}. waitCompt : {1}. isBlocking : 0", ID, isWaitComplete), errorCode, LogLevel.CMD));
            return (errorCode == 0) ? true : false;
        }

        /// <summary>
        /// Takes only ID. It returns true only when errorCode is 0.
        /// </summary>
        public override bool SxStopEmg()
        {
            errorCode = SafeNativeMethods.cemSxStopEmg(ID);
            Log.Add(new LogInfo(axisName, "cemSxStopEmg", string.Format("ID : {0}", ID), errorCode, LogLevel.CMD));
            return (errorCode == 0) ? true : false;
        }

        /// <summary>
        /// Returns true when isDone reads 0 and false for any other value. errorCode is logged but
        /// not consulted, so a failed query answers from whatever isDone holds after the call.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = SafeNativeMethods.cemSxIsDone(ID, ref isDone);
            Log.Add(new LogInfo(axisName, "cemSxIsDone", string.Format("ID : {0}. isDone : {1}", ID, isDone), errorCode, LogLevel.ALL));
            return (isDone == 0);
        }

        /// <summary>
        /// Sends only ID and returns true only when errorCode is 0. The log entry uses the overload
        /// without a separate function name.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = SafeNativeMethods.cemOverrideSpeedSet(ID);
            Log.Add(new LogInfo(axisName, String.Format("ID : {0}. cemOverrideSpeedSet", ID), errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Sets the reset argument to 1, blocks the calling thread for 100 ms, then sets it back to
        /// 0. errorCode ends with the second call's result, so a failure of the first call shows
        /// only in its log entry.
        /// </summary>
        public override void ResetAlarm()
        {
            errorCode = SafeNativeMethods.cemGnAlarmReset(ID, 1);
            Log.Add(new LogInfo(axisName, "cemGnAlarmReset", string.Format("axisID : {0}. isReset : 1", ID), errorCode, LogLevel.CMD));
            // Thread.Sleep blocks the calling thread, so calling this from a UI thread freezes it
            // for the 100 ms.
            Thread.Sleep(100);
            errorCode = SafeNativeMethods.cemGnAlarmReset(ID, 0);
            Log.Add(new LogInfo(axisName, "cemGnAlarmReset", string.Format("axisID : {0}. isReset : 0", ID), errorCode, LogLevel.CMD));
        }
        #endregion

        #region ▥ Home
        /// <summary>
        /// direction is not passed to the native call, which receives only ID and isBlocking. An
        /// exception is caught and logged.
        /// </summary>
        public override void HomeMove(int direction, int isBlocking)
        {
            try
            {
                errorCode = SafeNativeMethods.cemHomeMove(ID, isBlocking);
                Log.Add(new LogInfo(axisName, "cemHomeMove", string.Format("isBlocking = {0}", isBlocking), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "HomeMove", ex)); }
        }

        /// <summary>
        /// direction is again not passed on. The result stays in a local ret, so errorCode is
        /// unchanged by this method.
        /// </summary>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                int ret = -1;
                ret = SafeNativeMethods.cemHomeMoveStart(ID);
                Log.Add(new LogInfo(axisName, "cemHomeMoveStart", ret, LogLevel.CMD));
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "HomeMoveStart", ex)); }
        }
        #endregion
        #endregion MODULE
    }
}

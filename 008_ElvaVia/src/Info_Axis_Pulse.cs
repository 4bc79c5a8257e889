/*
 * Wraps one pulse-train motion axis around the CMM native library. Most properties and methods
 * become one or a few SafeNativeMethods calls keyed by the axis ID, each followed by a Log.Add
 * entry that records the call name, its arguments and the return code. Settings sit in two-slot
 * arrays kept by the base class: slot 0 holds the current cached value and slot 1 the value from
 * the previous read, so getters re-read the device and log at SETUPCHANGE only when a value moves.
 * Setters write to the device first and change the cache only when the call returns 0. Several
 * settings share a single native call (soft limits, home config, ring counter, sync mode, input
 * mode, speed check), so a setter for one field resends the cached values of the others, and those
 * caches should be refreshed by a getter before any write.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace ElvaVia
{
    #region Axis 확장 Class - '펄스모션'
    /// <summary>
    /// Axis 확장 Class - '펄스모션' (Motion의 Axes.Axis에서 사용)
    /// </summary>
    public class Info_Axis_Pulse : Info_Axis_PulseBase, iSyncMotion
    {
        /// <summary>
        /// Receives the ring-counter maximum from cmmCfgGetRingCntr, which reports it as a double,
        /// before it is cast into the int cache ringCounter_Max[0]. The cast truncates, so a
        /// reported 3599.9 becomes 3599. It is a class field so that the RingCounter_Enable and
        /// RingCounter_Max getters can both pass it by ref to the same call.
        /// </summary>
        private double ringCounter_Max_double = 0;

        /// <summary>
        /// Passes the motion-board info and the axis info to the base class, which holds the ID,
        /// axisName, errorCode and the cache arrays that every member here reads and writes. Apart
        /// from the field initializer above, nothing else is set up here.
        /// </summary>
        public Info_Axis_Pulse(Info_Mot motInfo, AInfo info) : base(motInfo, info)
        {
        }

        //-------------------------------------------------------------
        // 축 정보.(Axes.Axis)
        //-------------------------------------------------------------

        protected override void Init()
        {
        }

        #region 속도 입출력 함수

        #region 순차구동 특성
        /// <summary>
        /// 축의 속도 패턴을 Get합니다.
        /// </summary>
        public override void GetSpeedPattern()
        {
            // Reads three groups into axisSpeed in a fixed order: the initial speed into slot 3,
            // then the mode, work speed, acceleration and deceleration into slots 0 to 2, then the
            // speed range into slots 5 and 4. Each call overwrites errorCode, so afterwards it
            // holds only the range read's code, while each call's own code stays in its log line.
            // Nothing is copied to appSpeed here; SetSpeedPattern does that only after it writes.
            try
            {
                // Slot 3 holds the initial speed, as the log text labels it. It has its own native
                // call because the pattern call below fills only the mode and slots 0 to 2.
                errorCode = CMM.SafeNativeMethods.cmmSxOptGetIniSpeed(ID, ref axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "cmmSxOptGetIniSpeed", $"initSpeed = {axisSpeed[3]}", errorCode, LogLevel.ALL));

                errorCode = CMM.SafeNativeMethods.cmmCfgGetSpeedPattern(ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "cmmCfgGetSpeedPattern", $"speedMode = {axisSpeedMode}. workSpeed = {axisSpeed[0]}. accel = {axisSpeed[1]}. decel = {axisSpeed[2]}", errorCode, LogLevel.ALL));

                // The argument order puts the minimum into slot 5 and the maximum into slot 4, the
                // reverse of their index order. MaxSpeed and MinSpeed rely on the same mapping.
                errorCode = CMM.SafeNativeMethods.cmmCfgGetSpeedRange(ID, ref axisSpeed[5], ref axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "cmmCfgGetSpeedRange", $"minSpeed = {axisSpeed[5]}. maxSpeed = {axisSpeed[4]}", errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                // If a call throws, the reads after it are skipped, so those slots keep their
                // earlier values and only the exception is logged.
                Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex));
            }
        }

        /// <summary>
        /// 축의 속도 패턴을 Set합니다.
        /// </summary>
        public override void SetSpeedPattern()
        {
            // Writes the cached axisSpeed slots back in the same order GetSpeedPattern reads them.
            // Every slot is sent as it stands, so the array should first be filled by
            // GetSpeedPattern or by the caller; otherwise the device gets whatever the array
            // happens to hold.
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmSxOptSetIniSpeed(ID, axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "cmmSxOptSetIniSpeed", $"initSpeed = {axisSpeed[3]}", errorCode, LogLevel.CMD));

                errorCode = CMM.SafeNativeMethods.cmmCfgSetSpeedPattern(ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "cmmCfgSetSpeedPattern", $"speedMode = {axisSpeedMode}. workSpeed = {axisSpeed[0]}. accel = {axisSpeed[1]}. decel = {axisSpeed[2]}", errorCode, LogLevel.CMD));

                // Only the maximum in slot 4 is sent. The minimum in slot 5 is read back by the
                // Get methods, but no code in this class ever writes it.
                errorCode = CMM.SafeNativeMethods.cmmCfgSetSpeedRange(ID, axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "cmmCfgSetSpeedRange", $"maxSpeed = {axisSpeed[4]}", errorCode, LogLevel.CMD));

                // These copies run without checking errorCode, so appSpeedMode and appSpeed mirror
                // the values just sent, whether or not the device accepted them.
                appSpeedMode = axisSpeedMode;
                // The loop copies indices 0 to 5, so both appSpeed and axisSpeed need at least six
                // elements or this throws and is caught below.
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];

                // The change notification runs only when Axes.Axis is non-null. Otherwise the new
                // values stay in appSpeed and no one is notified.
                if (Axes.Axis != null) Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }
        /// <summary>
        /// 축 속도 비율을 설정합니다.
        /// </summary>
        /// <param name="ratio">-100 ~ 100(%)</param>
        public override void SetSpeedRatio(double ratio)
        {
            // Applies a speed ratio, documented as -100 to 100 percent, using the cached speed
            // mode. The two trailing 100 arguments are fixed values passed on every call.
            // axisSpeed itself is not changed here, yet it is still copied into appSpeed and the
            // notification runs as in SetSpeedPattern.
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmSxSetSpeedRatio(ID, axisSpeedMode, ratio, 100, 100);
                Log.Add(new LogInfo(axisName, "cmmSxSetSpeedRatio", $"sppedMode = {axisSpeedMode}, ratio = {ratio}", errorCode, LogLevel.CMD));

                // The mode and speeds copied here are the cached ones from the last Get or Set,
                // not values scaled by the ratio.
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];

                if (Axes.Axis != null) Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }
        #endregion

        #region 사다리꼴 특성
        /// <summary>
        /// 축의 사다리꼴 가감속 시간을 Get합니다.
        /// </summary>
        public override void GetSpeedPattern_T()
        {
            // Follows the same three steps as GetSpeedPattern, but uses the _T pattern call, so
            // slots 1 and 2 hold the acceleration and deceleration times named in its log text.
            // Pair it with SetSpeedPattern_T so each slot keeps the same meaning when it goes back
            // to the device.
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmSxOptGetIniSpeed(ID, ref axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "cmmSxOptGetIniSpeed", $"initSpeed = {axisSpeed[3]}", errorCode, LogLevel.ALL));

                errorCode = CMM.SafeNativeMethods.cmmCfgGetSpeedPattern_T(ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "cmmCfgGetSpeedPattern_T", $"speedMode = {axisSpeedMode}. workSpeed = {axisSpeed[0]}. accelTime = {axisSpeed[1]}. decelTime = {axisSpeed[2]}", errorCode, LogLevel.ALL));

                // Refreshes the range in the same reversed slot order: minimum into slot 5,
                // maximum into slot 4.
                errorCode = CMM.SafeNativeMethods.cmmCfgGetSpeedRange(ID, ref axisSpeed[5], ref axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "cmmCfgGetSpeedRange", $"minSpeed = {axisSpeed[5]}. maxSpeed = {axisSpeed[4]}", errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex));
            }
        }

        /// <summary>
        /// 축의 모션 구동 속도를 Set합니다. (Get된 속도 데이터가 있어야 합니다.)
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            // Writes the initial speed, the time-based pattern and the maximum speed, then mirrors
            // all six slots into appSpeed and notifies Axes. As in SetSpeedPattern, errorCode is
            // not checked between steps, and it ends up holding the range call's result.
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmSxOptSetIniSpeed(ID, axisSpeed[3]);
                Log.Add(new LogInfo(axisName, "cmmSxOptSetIniSpeed", $"initSpeed = {axisSpeed[3]}", errorCode, LogLevel.CMD));

                errorCode = CMM.SafeNativeMethods.cmmCfgSetSpeedPattern_T(ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]);
                Log.Add(new LogInfo(axisName, "cmmCfgSetSpeedPattern_T", $"speedMode = {axisSpeedMode}. workSpeed = {axisSpeed[0]}. accelTime = {axisSpeed[1]}. decelTime = {axisSpeed[2]}", errorCode, LogLevel.CMD));

                errorCode = CMM.SafeNativeMethods.cmmCfgSetSpeedRange(ID, axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "cmmCfgSetSpeedRange", $"maxSpeed = {axisSpeed[4]}", errorCode, LogLevel.CMD));

                // appSpeedMode and appSpeed take the cached values whatever the three native calls
                // returned.
                appSpeedMode = axisSpeedMode;
                for (int i = 0; i < 6; i++) appSpeed[i] = axisSpeed[i];

                Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex));
            }
        }

        /// <summary>
        /// 축의 최대 속도를 가져오거나 설정합니다.
        /// </summary>
        public override double MaxSpeed
        {
            // Every access reads the device range, refreshing both slot 5 and slot 4, then returns
            // slot 4. The return code is not checked. If the call throws, the previously cached
            // maximum is returned.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetSpeedRange(ID, ref axisSpeed[5], ref axisSpeed[4]);
                    Log.Add(new LogInfo(axisName, "cmmCfgGetSpeedRange", $"minPPS = {axisSpeed[5]}. maxPPS = {axisSpeed[4]}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MaxSpeed_Get", ex));
                }

                return axisSpeed[4];
            }
            // Sends only the maximum. Slot 4 changes only on a 0 return, so a rejected value
            // leaves the old maximum in the cache.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetSpeedRange(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetSpeedRange", $"maxPPS = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) axisSpeed[4] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MaxSpeed_Set", ex));
                }
            }
        }

        /// <summary>
        /// 축의 최소 속도를 가져옵니다.
        /// </summary>
        public override double MinSpeed
        {
            // Uses the same range read as MaxSpeed, so reading MinSpeed also refreshes the cached
            // maximum in slot 4. There is no setter, and the minimum is written nowhere in this
            // class.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetSpeedRange(ID, ref axisSpeed[5], ref axisSpeed[4]);
                    Log.Add(new LogInfo(axisName, "cmmCfgGetSpeedRange", $"minPPS = {axisSpeed[5]}. maxPPS = {axisSpeed[4]}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MinSpeed_Get", ex));
                }

                return axisSpeed[5];
            }
        }

        #endregion

        #endregion

        #region 축 구동 입출력 함수
        /// <summary>
        /// 서보 온 상태를 읽거나 설정합니다.
        /// </summary>
        public override bool IsServoOn
        {
            // Unlike most getters here, this one has no try/catch, so an exception from the native
            // call reaches the caller. Slot 0 is the current state and slot 1 the previous one,
            // and a SETUPCHANGE entry is written only on a transition such as false → true.
            get
            {
                // The previous state is saved before the read so the comparison below can spot a
                // change between two polls.
                servoOnState[1] = servoOnState[0];

                errorCode = CMM.SafeNativeMethods.cmmGnGetServoOn(ID, ref tempServoOn);
                // Only a raw value of exactly 1 counts as on; 0 or any other value reads as off.
                servoOnState[0] = (tempServoOn == 1);

                if (servoOnState[0] != servoOnState[1]) Log.Add(new LogInfo(axisName, "cmmGnGetServoOn", $"axisID : {ID}. isOn : {servoOnState[1]} → {servoOnState[0]}", errorCode, LogLevel.SETUPCHANGE));

                return servoOnState[0];
            }
            // The setter also has no try/catch. It sends 1 for true and 0 for false, and shifts
            // the history slots only on a 0 return. Because slot 0 already holds the requested
            // state, the next getter sees no change and writes no SETUPCHANGE line for this
            // switch.
            set
            {
                errorCode = CMM.SafeNativeMethods.cmmGnSetServoOn(ID, (value) ? 1 : 0);
                Log.Add(new LogInfo(axisName, "cmmGnSetServoOn", $"axisID : {ID}. isOn : {value}", errorCode, LogLevel.CMD));
                if (errorCode == 0)
                {
                    servoOnState[1] = servoOnState[0];
                    servoOnState[0] = value;
                }
            }
        }

        /// <summary>
        /// 축의 MIO상태를 읽습니다.
        /// </summary>
        public override int MioState
        {
            // Returns the raw MIO status word from the device without decoding any bits. The
            // return code is not checked, so after a failed read the value is whatever mioState
            // holds once the call returns.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStReadMioStatuses(ID, ref mioState);
                    Log.Add(new LogInfo(axisName, "cmmStReadMioStatuses", $"mioState = {mioState}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }

                return mioState;
            }
        }

        /// <summary>
        /// 축의 구동 상태를 읽습니다.
        /// </summary>
        public override int MotorState
        {
            // Reads the motion state into motorState[1]. When the return code is nonzero, the code
            // itself replaces the state, so the caller gets the error number instead of a motion
            // state.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStReadMotionState(ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName, "cmmStReadMotionState", $"motorState = {motorState[1]}", errorCode, LogLevel.ALL));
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
        /// 펄스 구동 1회당 거리를 가져오거나 설정합니다.
        /// </summary>
        public override double UnitDistance
        {
            // Uses a local retVal, so this read leaves errorCode unchanged. The change log fires
            // only when the unit distance differs from the value in slot 1, which was copied from
            // slot 0 just before the read.
            get
            {
                try
                {
                    int retVal = 0;
                    unitDistance[1] = unitDistance[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetUnitDist(ID, ref unitDistance[0]);
                    if (unitDistance[1] != unitDistance[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetUnitDist", $"unitDistance[0] = {unitDistance[1]} → {unitDistance[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex));
                }

                return unitDistance[0];
            }
            // Writes the distance per pulse and updates slot 0 only on success. The next getter
            // then copies that value into slot 1 and reads the same figure back, so the CMD line
            // here is the only log entry for this change.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetUnitDist(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetUnitDist", $"unitDistance[0] = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitDistance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex));
                }
            }
        }

        /// <summary>
        /// 펄스 구동 1회당 속도를 가져오거나 설정합니다.
        /// </summary>
        public override double UnitSpeed
        {
            // Follows the same history pattern as UnitDistance, except that the read's code is
            // stored in errorCode.
            get
            {
                try
                {
                    unitSpeed[1] = unitSpeed[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetUnitSpeed(ID, ref unitSpeed[0]);
                    if (unitSpeed[1] != unitSpeed[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetUnitSpeed", $"unitSpeed[0] = {unitSpeed[1]} → {unitSpeed[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Get", ex));
                }

                return unitSpeed[0];
            }
            // Updates the cached unit speed only on a 0 return. As with UnitDistance, the next
            // read finds no difference and logs nothing further.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetUnitSpeed(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetUnitSpeed", $"unitSpeed[0] = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) unitSpeed[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex));
                }
            }
        }

        /// <summary>
        /// 축의 지령 위치를 가져오거나 설정합니다.
        /// </summary>
        public override double CommandPosition
        {
            // Source index 0 is the command side and index 1 the feedback side, as the log labels
            // show. The count and speed properties below use the same pair. Each access reads the
            // device; if the call throws, the last cached value is returned.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStGetPosition(ID, 0, ref commandPosition);
                    Log.Add(new LogInfo(axisName, "cmmStGetPosition", $"source : 0. commandPosition = {commandPosition}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Get", ex));
                }

                return commandPosition;
            }
            // Overwrites the command position on the device, for example to zero it after homing.
            // commandPosition changes only when the call returns 0.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStSetPosition(ID, 0, value);
                    Log.Add(new LogInfo(axisName, "cmmStSetPosition", $"source : 0. commandPosition = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) commandPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Set", ex));
                }
            }
        }

        /// <summary>
        /// 축의 피드백 위치를 가져오거나 설정합니다.
        /// </summary>
        public override double FeedbackPosition
        {
            // Reads source 1, the feedback position, and otherwise works like CommandPosition.
            // Each read is logged at ALL level, so frequent polling writes one line per access.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStGetPosition(ID, 1, ref feedbackPosition);
                    Log.Add(new LogInfo(axisName, "cmmStGetPosition", $"source : 1. feedbackPosition = {feedbackPosition}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Get", ex));
                }

                return feedbackPosition;
            }
            // Writes source 1. The cached feedbackPosition follows only a 0 return, so a rejected
            // write leaves the last read or set value in place.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStSetPosition(ID, 1, value);
                    Log.Add(new LogInfo(axisName, "cmmStSetPosition", $"source : 1. feedbackPosition = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Set", ex));
                }
            }
        }

        /// <summary>
        /// 축의 지령 펄스 카운터를 가져오거나 설정합니다.
        /// </summary>
        public override int CommandCount
        {
            // Reads the integer command counter on every access. If the call throws, the last
            // cached count is returned.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStGetCount(ID, 0, ref commandCount);
                    Log.Add(new LogInfo(axisName, "cmmStGetCount", $"source : 0. commandCount = {commandCount}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Get", ex));
                }

                return commandCount;
            }
            // Sets the command counter to the given integer. The cache is updated only when the
            // device accepts it.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStSetCount(ID, 0, value);
                    Log.Add(new LogInfo(axisName, "cmmStSetCount", $"source : 0. commandCount = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) commandCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Set", ex));
                }
            }
        }

        /// <summary>
        /// 축의 피드백 펄스 카운터를 가져오거나 설정합니다.
        /// </summary>
        public override int FeedbackCount
        {
            // Reads source 1, the feedback counter, in the same way as CommandCount.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStGetCount(ID, 1, ref feedbackCount);
                    Log.Add(new LogInfo(axisName, "cmmStGetCount", $"source : 1. feedbackCount = {feedbackCount}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Get", ex));
                }

                return feedbackCount;
            }
            // Writes the feedback counter. On a nonzero return the cache keeps its old value, and
            // the failure shows only in the CMD log line and in errorCode.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStSetCount(ID, 1, value);
                    Log.Add(new LogInfo(axisName, "cmmStSetCount", $"source : 1. feedbackCount = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex));
                }
            }
        }

        /// <summary>
        /// 축의 지령 속도를 가져옵니다.
        /// </summary>
        public override double CommandSpeed
        {
            // Read-only. Each access calls the device and logs at ALL level, so a polling loop
            // adds a log entry for every read.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStGetSpeed(ID, 0, ref commandSpeed);
                    Log.Add(new LogInfo(axisName, "cmmStGetSpeed", $"source : 0. commandSpeed = {commandSpeed}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex));
                }

                return commandSpeed;
            }
        }

        /// <summary>
        /// 축의 피드백 속도를 가져옵니다.
        /// </summary>
        public override double FeedbackSpeed
        {
            // Works the same as CommandSpeed, using source 1.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmStGetSpeed(ID, 1, ref feedbackSpeed);
                    Log.Add(new LogInfo(axisName, "cmmStGetSpeed", $"source : 1. feedbackSpeed = {feedbackSpeed}", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex));
                }

                return feedbackSpeed;
            }
        }

        /// <summary>
        /// 지령 펄스 신호의 noise 제거 여부를 가져오거나 설정합니다.
        /// </summary>
        public override int Filter_Enable
        {
            // The filter flag is an int sent to and returned from the device without a range
            // check. A SETUPCHANGE line appears only when a read differs from the previous one.
            get
            {
                try
                {
                    filter_Enable[1] = filter_Enable[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetFilter(ID, ref filter_Enable[0]);
                    if (filter_Enable[1] != filter_Enable[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetFilter", $"enable = {filter_Enable[1]} → {filter_Enable[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "FilterEnable_Get", ex));
                }

                return filter_Enable[0];
            }
            // Updates the cache only on success. The next getter then finds no change, so the CMD
            // line is this change's only record.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetFilter(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetFilter", $"enable = {value}.", errorCode, LogLevel.CMD));

                    if (errorCode == 0) filter_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "FilterEnable_Set", ex));
                }
            }
        }

        /// <summary>
        /// 엔코더 A,B신호의 noise 제거 여부를 가져오거나 설정합니다.
        /// </summary>
        public override int Filter_Enable_Enc
        {
            // Index 0 of cmmCfgGetFilterAB selects the encoder A/B filter named in the doc
            // comment. Filter_Enable_PAPB uses index 1 of the same API, and each property keeps
            // its own history array.
            get
            {
                try
                {
                    filter_Enable_Enc[1] = filter_Enable_Enc[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetFilterAB(ID, 0, ref filter_Enable_Enc[0]);
                    if (filter_Enable_Enc[1] != filter_Enable_Enc[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetFilterAB", $"enable = {filter_Enable_Enc[1]} → {filter_Enable_Enc[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    // The same index 0 is passed on write, so this setter never touches the
                    // P-A/P-B filter.
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetFilterAB(ID, 0, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetFilterAB", $"enable = {value}.", errorCode, LogLevel.CMD));

                    if (errorCode == 0) filter_Enable_Enc[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "Encoder Filter Set", ex));
                }
            }
        }

        /// <summary>
        /// 엔코더 P-A, P-B신호의 noise 제거 여부를 가져오거나 설정합니다.
        /// </summary>
        public override int Filter_Enable_PAPB
        {
            // Index 1 of the same API as Filter_Enable_Enc. It shares no cache with that property.
            get
            {
                try
                {
                    filter_Enable_PAPB[1] = filter_Enable_PAPB[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetFilterAB(ID, 1, ref filter_Enable_PAPB[0]);
                    if (filter_Enable_PAPB[1] != filter_Enable_PAPB[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetFilterAB", $"enable = {filter_Enable_PAPB[1]} → {filter_Enable_PAPB[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetFilterAB(ID, 1, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetFilterAB", $"enable = {value}.", errorCode, LogLevel.CMD));

                    if (errorCode == 0) filter_Enable_PAPB[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "PAPB Filter Set", ex));
                }
            }
        }

        /// <summary>
        /// 알람 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int Alarm_Logic
        {
            // This is the first of the MIO property wrappers. A fixed numeric property ID, 0 here,
            // goes straight to cmmCfgGetMioProperty, and the log names it in text. Each wrapper
            // below has its own ID and cache array. retVal is local, so errorCode is not updated
            // by these reads.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_Alarm[1] = logic_Alarm[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 0, ref logic_Alarm[0]);
                    if (logic_Alarm[1] != logic_Alarm[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmALM_LOGIC. propVal = {logic_Alarm[1]} → {logic_Alarm[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(Alarm_Logic)", ex));
                }

                return logic_Alarm[0];
            }
            // Writes the new logic to property 0 and caches it on a 0 return. The MIO setters
            // below repeat this pattern with their own IDs.
            set
            {
                try
                {
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 0, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmALM_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_Alarm[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(Alarm_Logic)", ex));
                }
            }
        }

        /// <summary>
        /// 알람신호 입력시 정지모드를 가져오거나 설정합니다.
        /// </summary>
        public override int Alarm_StopMode
        {
            // Property ID 1, named ALM_MODE in the log. It uses the same read-compare-log and
            // write-then-cache pattern as Alarm_Logic.
            get
            {
                try
                {
                    int retVal = 0;
                    mode_Alarm[1] = mode_Alarm[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 1, ref mode_Alarm[0]);
                    if (mode_Alarm[1] != mode_Alarm[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmALM_MODE. propVal = {mode_Alarm[1]} → {mode_Alarm[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ALM_MODE)", ex));
                }

                return mode_Alarm[0];
            }
            set
            {
                try
                {
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 1, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmALM_MODE. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) mode_Alarm[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ALM_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// CMP(위치일치) 신호 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int CMP_Logic
        {
            // Property ID 2, named cmCMP_LOGIC in the log. The change log compares against the
            // previous read.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_CMP[1] = logic_CMP[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 2, ref logic_CMP[0]);
                    if (logic_CMP[1] != logic_CMP[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmCMP_LOGIC. propVal = {logic_CMP[1]} → {logic_CMP[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 2, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmCMP_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_CMP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// 지령 카운터 클리어 신호 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int DR_Logic
        {
            // Property ID 3, named cmDR_LOGIC in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_DR[1] = logic_DR[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 3, ref logic_DR[0]);
                    if (logic_DR[1] != logic_DR[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmDR_LOGIC. propVal = {logic_DR[1]} → {logic_DR[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 3, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmDR_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_DR[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmDR_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// (-)로의 EL(End-of-Move Limit) 신호의 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int EL_N_Logic
        {
            // Property 4 is a single EL logic value. Both EL_N_Logic and EL_P_Logic read it, so
            // the device does not hold separate negative and positive logic.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_NEL[1] = logic_NEL[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 4, ref logic_NEL[0]);
                    if (logic_NEL[1] != logic_NEL[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = EL_LOGIC. propVal = {logic_NEL[1]} → {logic_NEL[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 4, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = EL_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    // Because the device holds one EL logic value, a successful write updates both
                    // the negative and positive caches. The next EL_P_Logic read then sees no
                    // change and writes no log line.
                    if (retVal == 0)
                    {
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
        /// (+)로의 EL(End-of-Move Limit) 신호의 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int EL_P_Logic
        {
            // Reads the same property 4 as EL_N_Logic, but keeps its own history in logic_PEL, so
            // each property logs a change on its own first read after that change.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_PEL[1] = logic_PEL[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 4, ref logic_PEL[0]);
                    if (logic_PEL[1] != logic_PEL[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = EL_LOGIC. propVal = {logic_PEL[1]} → {logic_PEL[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 4, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = EL_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    // Mirrors the value into logic_NEL for the same reason as EL_N_Logic's setter.
                    if (retVal == 0)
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

        /// <summary>
        /// EL(End-of-Move Limit) 신호 입력시 정지모드를 가져오거나 설정합니다.
        /// </summary>
        public override int EL_StopMode
        {
            // Property ID 5, named cmEL_MODE in the log. It holds the stop mode applied when an EL
            // signal arrives.
            get
            {
                try
                {
                    int retVal = 0;
                    mode_EL[1] = mode_EL[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 5, ref mode_EL[0]);
                    if (mode_EL[1] != mode_EL[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmEL_MODE. propVal = {mode_EL[1]} → {mode_EL[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 5, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmEL_MODE. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) mode_EL[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// 편차카운터 클리어 신호 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int ERC_Logic
        {
            // Property ID 6, named cmERC_LOGIC in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_ERC[1] = logic_ERC[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 6, ref logic_ERC[0]);
                    if (logic_ERC[1] != logic_ERC[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmERC_LOGIC. propVal = {logic_ERC[1]} → {logic_ERC[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 6, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmERC_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_ERC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// ERC신호 출력 방식을 가져오거나 설정합니다.
        /// </summary>
        public override int ERC_Out
        {
            // Property ID 7, which holds the ERC output setting. Reads and writes follow the
            // Alarm_Logic pattern.
            get
            {
                try
                {
                    int retVal = 0;
                    out_ERC[1] = out_ERC[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 7, ref out_ERC[0]);
                    if (out_ERC[1] != out_ERC[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmERC_OUT. propVal = {out_ERC[1]} → {out_ERC[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 7, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = ERC_OUT. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) out_ERC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ERC_OUT)", ex));
                }
            }
        }

        /// <summary>
        /// EZ신호 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int EZ_Logic
        {
            // Property ID 8, named cmEZ_LOGIC in the log. Home_EzCount counts EZ signals, so this
            // logic applies during the home search.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_EZ[1] = logic_EZ[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 8, ref logic_EZ[0]);
                    if (logic_EZ[1] != logic_EZ[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmEZ_LOGIC. propVal = {logic_EZ[1]} → {logic_EZ[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 8, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmEZ_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_EZ[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmEZ_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// Inposition 신호 사용여부를 가져오거나 설정합니다.
        /// </summary>
        public override int Inposition_Enable
        {
            // Property ID 9, named cmINP_EN in the log. The value is an int flag and is not
            // checked before it is sent.
            get
            {
                try
                {
                    int retVal = 0;
                    enable_INP[1] = enable_INP[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 9, ref enable_INP[0]);
                    if (enable_INP[1] != enable_INP[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmINP_EN. propVal = {enable_INP[1]} → {enable_INP[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 9, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmINP_EN. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) enable_INP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_Enable)", ex));
                }
            }
        }

        /// <summary>
        /// Inposition 신호 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int Inposition_Logic
        {
            // Property ID 10, named cmINP_LOGIC in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_INP[1] = logic_INP[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 10, ref logic_INP[0]);
                    if (logic_INP[1] != logic_INP[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmINP_LOGIC. propVal = {logic_INP[1]} → {logic_INP[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 10, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmINP_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_INP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(INP_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// 래치 신호의 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int LTC_Logic
        {
            // Property ID 11, named cmLTC_LOGIC in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_LTC[1] = logic_LTC[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 11, ref logic_LTC[0]);
                    if (logic_LTC[1] != logic_LTC[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmLTC_LOGIC. propVal = {logic_LTC[1]} → {logic_LTC[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 11, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmLTC_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_LTC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(LTC_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// 선입력신호로 지령 또는 편차카운터 값 라치를 결정
        /// </summary>
        public override int LTC2_Source
        {
            // Property ID 12, named cmLTC_LTC2SRC in the log. It chooses which counter is latched,
            // as the doc comment describes.
            get
            {
                try
                {
                    int retVal = 0;
                    source_LTC2[1] = source_LTC2[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 12, ref source_LTC2[0]);
                    if (source_LTC2[1] != source_LTC2[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmLTC_LTC2SRC. propVal = {source_LTC2[1]} → {source_LTC2[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 12, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmLTC_LTC2SRC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) source_LTC2[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(LTC2SRC)", ex));
                }
            }
        }

        /// <summary>
        /// 원점 신호의 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int ORG_Logic
        {
            // Property ID 13, named cmORG_LOGIC in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_ORG[1] = logic_ORG[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 13, ref logic_ORG[0]);
                    if (logic_ORG[1] != logic_ORG[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmORG_LOGIC. propVal = {logic_ORG[1]} → {logic_ORG[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 13, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmORG_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_ORG[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ORG_Logic)", ex));
                }
            }
        }

        /// <summary>
        /// 정지신호의 모드를 가져오거나 설정합니다.
        /// </summary>
        public override int STA_Mode
        {
            // Property ID 18, named cmSTA_MODE in the log. IDs 14 to 17 belong to the SD_
            // properties further down.
            get
            {
                try
                {
                    int retVal = 0;
                    mode_STA[1] = mode_STA[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 18, ref mode_STA[0]);
                    if (mode_STA[1] != mode_STA[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSTA_MODE. propVal = {mode_STA[1]} → {mode_STA[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 18, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSTA_MODE. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) mode_STA[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PM_STA_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// 정지신호ON-타이밍을 가져오거나 설정합니다.
        /// </summary>
        public override int STA_Trigger
        {
            // Property ID 19, named cmSTA_TRG in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    trigger_STA[1] = trigger_STA[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 19, ref trigger_STA[0]);
                    if (trigger_STA[1] != trigger_STA[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSTA_TRG. propVal = {trigger_STA[1]} → {trigger_STA[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 19, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSTA_TRG. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) trigger_STA[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(STA_TRG)", ex));
                }
            }
        }

        /// <summary>
        /// 단계신호의 모드를 가져오거나 설정합니다.
        /// </summary>
        public override int STP_Mode
        {
            // Property ID 20, named cmSTP_MODE in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    mode_STP[1] = mode_STP[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 20, ref mode_STP[0]);
                    if (mode_STP[1] != mode_STP[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSTP_MODE. propVal = {mode_STP[1]} → {mode_STP[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 20, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSTP_MODE. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0)
                    {
                        mode_STP[0] = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PM_STP_MODE)", ex));
                }
            }
        }

        /// <summary>
        /// 지령 카운터 클리어 신호의 출력시점과 모드를 가져오거나 설정합니다.
        /// </summary>
        public override int CLR_Counter
        {
            // Property ID 21, named cmCLR_CNTR in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    counter_CLR[1] = counter_CLR[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 21, ref counter_CLR[0]);
                    if (counter_CLR[1] != counter_CLR[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmCLR_CNTR. propVal = {counter_CLR[1]} → {counter_CLR[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 21, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmCLR_CNTR. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) counter_CLR[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(CLR_CNTR)", ex));
                }
            }
        }

        /// <summary>
        /// 지령 카운터 클리어 신호의 신호 형태를 가져오거나 설정합니다.
        /// </summary>
        public override int CLR_SigType
        {
            // Property ID 22, named cmCLR_SIGTYPE in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    sigType_CLR[1] = sigType_CLR[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 22, ref sigType_CLR[0]);
                    if (sigType_CLR[1] != sigType_CLR[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmCLR_SIGTYPE. propVal = {sigType_CLR[1]} → {sigType_CLR[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 22, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmCLR_SIGTYPE. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) sigType_CLR[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(CLR_SIGTYPE)", ex));
                }
            }
        }

        /// <summary>
        /// CMP(위치일치) 신호의 펄스폭을 가져오거나 설정합니다.
        /// </summary>
        public override int CMP_PWidth
        {
            // Property ID 23, named cmCMP_PWIDTH in the log. It is an int pulse-width setting
            // passed through unchanged.
            get
            {
                try
                {
                    int retVal = 0;
                    pWidth_CMP[1] = pWidth_CMP[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 23, ref pWidth_CMP[0]);
                    if (pWidth_CMP[1] != pWidth_CMP[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmCMP_PWIDTH. propVal = {pWidth_CMP[1]} → {pWidth_CMP[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 23, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmCMP_PWIDTH. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) pWidth_CMP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmCMP_PWIDTH)", ex));
                }
            }
        }

        /// <summary>
        /// ERC신호의 출력시간을 가져오거나 설정합니다.
        /// </summary>
        public override int ERC_OnTime
        {
            // Property ID 24, named cmERC_ONTIME in the log.
            get
            {
                try
                {
                    int retVal = 0;
                    onTime_ERC[1] = onTime_ERC[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 24, ref onTime_ERC[0]);
                    if (onTime_ERC[1] != onTime_ERC[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmERC_ONTIME. propVal = {onTime_ERC[1]} → {onTime_ERC[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 24, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmERC_ONTIME. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) onTime_ERC[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(cmERC_ONTIME)", ex));
                }
            }
        }

        /// <summary>
        /// SVON(서보온) 신호 로직을 가져오거나 설정합니다.
        /// </summary>
        public override int SVON_Logic
        {
            // Property ID 25, named cmSVON_LOGIC in the log. It is configured separately from the
            // on/off command in IsServoOn.
            get
            {
                try
                {
                    int retVal = 0;
                    logic_SVON[1] = logic_SVON[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 25, ref logic_SVON[0]);
                    if (logic_SVON[1] != logic_SVON[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSVON_LOGIC. propVal = {logic_SVON[1]} → {logic_SVON[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 25, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSVON_LOGIC. propVal = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) logic_SVON[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(SVON_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// 소프트웨어 리미트 사용 여부를 가져오거나 설정합니다.
        /// </summary>
        public override int SoftLimit_Enable
        {
            // The enable flag and the negative and positive limits come back together from
            // cmmCfgGetSoftLimit. This getter refreshes all three caches but logs only when the
            // enable flag changes.
            get
            {
                try
                {
                    int retVal = 0;
                    softLimit_Enable[1] = softLimit_Enable[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetSoftLimit(ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_Enable[1] != softLimit_Enable[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetSoftLimit", $"softLimitEnable = {softLimit_Enable[1]} → {softLimit_Enable[0]}. softLimitN = {softLimit_N[0]}, softLimitP = {softLimit_P[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Get", ex));
                }

                return softLimit_Enable[0];
            }
            // The native setter needs all three values, so the new flag is sent with the cached
            // negative and positive limits. If those caches were never read, the device gets
            // whatever they hold, so read the limits first.
            set
            {
                try
                {
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetSoftLimit(ID, value, softLimit_N[0], softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetSoftLimit", $"deviceID = {motInfo.ID}. softLimitEnable = {value}. softLimitN = {softLimit_N[0]}, softLimitP = {softLimit_P[0]}", retVal, LogLevel.CMD));
                    if (retVal == 0) softLimit_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex));
                }
            }
        }

        /// <summary>
        /// 소프트웨어 (-) 리미트 값을 가져오거나 설정합니다.
        /// </summary>
        public override double SoftLimit_N
        {
            // Uses the same combined read as SoftLimit_Enable. This refreshes the enable flag and
            // the positive limit too, but a change is logged only for the negative limit.
            get
            {
                try
                {
                    int retVal = 0;
                    softLimit_N[1] = softLimit_N[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetSoftLimit(ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_N[1] != softLimit_N[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetSoftLimit", $"softLimitEnable = {softLimit_Enable[0]}. softLimitN = {softLimit_N[1]}  → {softLimit_N[0]}, softLimitP = {softLimit_P[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    // Example: with enable 1 and positive limit 5000 cached, setting -100 sends
                    // (ID, 1, -100, 5000), and only softLimit_N[0] changes on success.
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetSoftLimit(ID, softLimit_Enable[0], value, softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetSoftLimit", $"softLimitEnable = {softLimit_Enable[0]}. softLimitN = {value}, softLimitP = {softLimit_P[0]}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_N[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex));
                }
            }
        }

        /// <summary>
        /// 소프트웨어 (+) 리미트 값을 가져오거나 설정합니다.
        /// </summary>
        public override double SoftLimit_P
        {
            // Uses the same combined read. A change is logged only for the positive limit.
            get
            {
                try
                {
                    int retVal = 0;
                    softLimit_P[1] = softLimit_P[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetSoftLimit(ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_P[1] != softLimit_P[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetSoftLimit", $"softLimitEnable = {softLimit_Enable[0]}. softLimitN = {softLimit_N[0]}, softLimitP = {softLimit_P[1]} → {softLimit_P[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    // Mirrors SoftLimit_N's setter, with the new value in the last argument and
                    // the cached enable flag and negative limit resent.
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetSoftLimit(ID, softLimit_Enable[0], softLimit_N[0], value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetSoftLimit", $"softLimitEnable = {softLimit_Enable[0]}. softLimitN = {softLimit_N[0]}, softLimitP = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_P[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex));
                }
            }
        }

        /// <summary>
        /// Ring Counter 사용 여부를 가져오거나 설정합니다.
        /// </summary>
        public override int RingCounter_Enable
        {
            // Reads the enable flag and maximum for the counter currently cached in
            // ringCounter_Target. The maximum passes through the double field and is truncated
            // into ringCounter_Max[0] with no log line for it. So a change in the maximum picked
            // up by this read also produces no SETUPCHANGE from RingCounter_Max, because that
            // getter will then compare two equal values.
            get
            {
                try
                {
                    int retVal = 0;
                    ringCounter_Enable[1] = ringCounter_Enable[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetRingCntr(ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max_double);
                    // The cast drops any fractional part, so for example 99.7 is cached as 99.
                    ringCounter_Max[0] = (int)ringCounter_Max_double;
                    if (ringCounter_Enable[1] != ringCounter_Enable[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetRingCntr", $"TargCntr = {ringCounter_Target}. isEnable = {ringCounter_Enable[1]} → {ringCounter_Enable[0]}, CntMax = {ringCounter_Max[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingEnable_Get", ex));
                }

                return ringCounter_Enable[0];
            }
            // Sends the new enable flag with the cached target and maximum. Read RingCounter_Max
            // first if its cache may be out of date.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetRingCntr(ID, ringCounter_Target, value, ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetRingCntr", $"TargCntr = {ringCounter_Target}. isEnable = {value}, CntMax = {ringCounter_Max[0]}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) ringCounter_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingEnable_Set", ex));
                }
            }
        }

        /// <summary>
        /// (사용하지 않음) Ring Counter의 모드를 '절대위치 모드'로 할 것인지만 설정합니다.(참/거짓)
        /// </summary>
        [Browsable(false)]
        public override bool RingCounter_AbsMode { get; set; }

        /// <summary>
        /// (사용하지 않음) Ring Counter가 처리되는 방향을 저장합니다.
        /// 무한 회전의 기준입니다.
        /// 1 : (+)방향
        /// -1 : (-)방향
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Direction { get; set; }

        /// <summary>
        /// Ring Counter의 타겟을 표시합니다.
        /// </summary>
        public override int RingCounter_Target
        {
            // Returns only the cache. The target is never read back from the device, so this shows
            // the last value set successfully, or the initial value if none was.
            get
            {
                return ringCounter_Target;
            }
            // Sends the new target ID with the cached enable flag and maximum, so those two values
            // are applied to the new target. Both caches still describe the old target until a
            // getter re-reads them.
            set
            {
                try
                {
                    int retVal = CMM.SafeNativeMethods.cmmCfgSetRingCntr(ID, value, ringCounter_Enable[0], ringCounter_Max[0]);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetRingCntr", $"TargCntr = {value}. isEnable = {ringCounter_Enable[0]}, CntMax = {ringCounter_Max[0]}", retVal, LogLevel.CMD));
                    if (retVal == 0) ringCounter_Target = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingTarget_Set", ex));
                }
            }
        }

        /// <summary>
        /// Ring Counter의 라운드 _Max 값을 리턴합니다.
        /// </summary>
        public override int RingCounter_Max
        {
            // Uses the same combined read as RingCounter_Enable and logs only when the truncated
            // maximum changes. For example, reads of 3599.4 and then 3599.8 both become 3599, so
            // nothing is logged.
            get
            {
                try
                {
                    int retVal = 0;
                    ringCounter_Max[1] = ringCounter_Max[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetRingCntr(ID, ringCounter_Target, ref ringCounter_Enable[0], ref ringCounter_Max_double);
                    ringCounter_Max[0] = (int)ringCounter_Max_double;
                    if (ringCounter_Max[1] != ringCounter_Max[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetRingCntr", $"TargCntr = {ringCounter_Target}. isEnable = {ringCounter_Enable[0]}. CntMax = {ringCounter_Max[1]} → {ringCounter_Max[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingMax_Get", ex));
                }

                return ringCounter_Max[0];
            }
            // The int value goes straight to the native setter, and the cache follows only a 0
            // return.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetRingCntr(ID, ringCounter_Target, ringCounter_Enable[0], value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetRingCntr", $"TargCntr = {ringCounter_Target}. isEnable = {ringCounter_Enable[0]}, CntMax = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) ringCounter_Max[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingMax_Set", ex));
                }
            }
        }

        /// <summary>
        /// (사용하지 않음) Ring Counter의 라운드_Min 값을 저장합니다.
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Min { get; set; }

        /// <summary>
        /// 홈 스피드 값을 펄스 컨트롤러로 부터 읽어옵니다.
        /// </summary>
        public override void GetHomeSpeed()
        {
            // Fills slot 0 of the home mode, work, acceleration and deceleration arrays, and slot
            // 1 of axisHomeWorkSpeed with the value the log calls reverseSpeed. The app-side home
            // arrays are left alone.
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmHomeGetSpeedPattern(ID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "cmmHomeGetSpeedPattern", $"speedMode = {axisHomeSpeedMode[0]}. workSpeed = {axisHomeWorkSpeed[0]}. accel = {axisHomeAccSpeed[0]}. decel = {axisHomeDecSpeed[0]}. reverseSpeed = {axisHomeWorkSpeed[1]}", errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex));
            }
        }

        /// <summary>
        /// 홈 스피드 값을 펄스 컨트롤러에 설정합니다.
        /// </summary>
        public override void SetHomeSpeed()
        {
            // isHomeSpeedChanging stays raised while the home speed is written and Axes is
            // notified. It is cleared after the try/catch, so it goes back to false even when an
            // exception is logged.
            try
            {
                isHomeSpeedChanging = true;

                // The mode and the four speeds are sent in one call, so all of them should be
                // filled, for example by GetHomeSpeed, before this runs.
                errorCode = CMM.SafeNativeMethods.cmmHomeSetSpeedPattern(ID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                Log.Add(new LogInfo(axisName, "cmmHomeSetSpeedPattern", $"speedMode = {axisHomeSpeedMode[0]}. workSpeed = {axisHomeWorkSpeed[0]}. accel = {axisHomeAccSpeed[0]}. decel = {axisHomeDecSpeed[0]}. reverseSpeed = {axisHomeWorkSpeed[1]}", errorCode, LogLevel.CMD));

                // The app-side copies change only when the write returned 0, but the notification
                // below runs either way.
                if (errorCode == 0)
                {
                    // Copies indices 0 to 2 of all four arrays, so each needs at least three
                    // elements. Slot 1 of the work-speed array carries the reverse speed, so the
                    // copy keeps it with the rest.
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }

                // Runs whatever errorCode holds, after the copy, so listeners are notified even
                // after a failed write and then see the earlier app-side values.
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex));
            }

            // Placed outside the try so the flag is cleared on both the success path and the
            // exception path.
            isHomeSpeedChanging = false;
        }

        /// <summary>
        /// 축의 구동 컨트롤러와 연결 모드를 가져오거나 설정합니다.<br />
        /// (PM_MODE_STEP / PM_MODE_SPEED / PM_MODE_STEPWT / PM_MODE_SPEEDWT)
        /// </summary>
        public override int Mode_Control
        {
            // The doc comment lists four PM_MODE_ values. The getter and setter pass the int
            // through without checking it, and the setter caches it only on success.
            get
            {
                try
                {
                    mode_Control[1] = mode_Control[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetCtrlMode(ID, ref mode_Control[0]);
                    if (mode_Control[1] != mode_Control[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetCtrlMode", $"controlMode = {mode_Control[1]} → {mode_Control[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetCtrlMode(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetCtrlMode", $"controlMode = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) mode_Control[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "controlMode_Set", ex));
                }
            }
        }

        /// <summary>
        /// 입력 펄스 수에 대한 모션 수를 가져오거나 설정합니다.
        /// </summary>
        public override double Input_Ratio
        {
            // The input/output ratio is a double that uses the same two-slot history, so a small
            // fractional drift between reads counts as a change and is logged.
            get
            {
                try
                {
                    inoutRatio[1] = inoutRatio[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetInOutRatio(ID, ref inoutRatio[0]);
                    if (inoutRatio[1] != inoutRatio[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetInOutRatio", $"inoutRatio = {inoutRatio[1]} → {inoutRatio[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetInOutRatio(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetInOutRatio", $"inoutRatio = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) inoutRatio[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "inoutRatio_Set", ex));
                }
            }
        }

        /// <summary>
        /// 펄스 입력 모션 신호 형태를 가져오거나 설정합니다.
        /// </summary>
        public override int Input_Mode
        {
            // The input mode and the reverse flag come from one call, so reading either property
            // refreshes both caches, though each logs only its own change.
            get
            {
                try
                {
                    int retVal = 0;
                    mode_Input[1] = mode_Input[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetInMode(ID, ref mode_Input[0], ref isReverse[0]);
                    if (mode_Input[1] != mode_Input[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetInMode", $"inMode = {mode_Input[1]} → {mode_Input[0]}. isReverse = {isReverse[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "inMode_Get", ex));
                }

                return mode_Input[0];
            }
            // Sends the new mode with the cached reverse flag. If isReverse[0] was never read, the
            // device gets its initial value.
            set
            {
                try
                {
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetInMode(ID, value, isReverse[0]);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetInMode", $"inMode = {value}. isReverse = {isReverse[0]}", retVal, LogLevel.CMD));
                    if (retVal == 0) mode_Input[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "inMode_Set", ex));
                }
            }
        }

        /// <summary>
        /// 펄스 입력 모션시 펄스 수행 방향을 가져오거나 설정합니다.<br />
        /// (GetInMode inIsReverse = 1)
        /// </summary>
        public override int Input_IsReverse
        {
            // Uses the same combined read as Input_Mode. This getter logs only a change of the
            // reverse flag.
            get
            {
                try
                {
                    int retVal = 0;
                    isReverse[1] = isReverse[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetInMode(ID, ref mode_Input[0], ref isReverse[0]);
                    if (isReverse[1] != isReverse[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetInMode", $"inMode = {mode_Input[0]}. isReverse = {isReverse[1]} → {isReverse[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "isReverse_Get", ex));
                }

                return isReverse[0];
            }
            // Sends the new reverse flag with the cached mode. Read Input_Mode first if the mode
            // cache may differ from the device.
            set
            {
                try
                {
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetInMode(ID, mode_Input[0], value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetInMode", $"inMode = {mode_Input[0]}. isReverse = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) isReverse[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "isReverse_Set", ex));
                }
            }
        }

        /// <summary>
        /// 지령 펄스 출력 신호 형태를 가져오거나 설정합니다.
        /// </summary>
        public override int Output_Mode
        {
            // Output mode uses its own native call, so unlike the input mode it shares no cache
            // with another property.
            get
            {
                try
                {
                    int retVal = 0;
                    mode_Output[1] = mode_Output[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetOutMode(ID, ref mode_Output[0]);
                    if (mode_Output[1] != mode_Output[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetOutMode", $"outMode = {mode_Output[1]} → {mode_Output[0]}", retVal, LogLevel.SETUPCHANGE));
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
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetOutMode(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetOutMode", $"outMode = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) mode_Output[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "outMode_Set", ex));
                }
            }
        }

        /// <summary>
        /// 피드백 속도 검사 사용 여부를 가져오거나 설정합니다.
        /// </summary>
        public override int Input_IsSpeedCheck
        {
            // cmmCfgGetActSpdCheck takes no axis ID, so the enable flag and interval it returns
            // are the same for every axis object that calls it. The call refreshes both caches
            // together.
            get
            {
                try
                {
                    int retVal = 0;
                    isFeedbackSpeedCheck[1] = isFeedbackSpeedCheck[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetActSpdCheck(ref isFeedbackSpeedCheck[0], ref feedbackSpeedCheckInterval[0]);
                    if (isFeedbackSpeedCheck[1] != isFeedbackSpeedCheck[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetActSpdCheck", $"isFeedbackSpeedCheck = {isFeedbackSpeedCheck[1]} → {isFeedbackSpeedCheck[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "IsFeedbackSpeedCheck", ex));
                }

                return isFeedbackSpeedCheck[0];
            }
            // Sends the new flag with the cached interval, again without an axis ID, so the change
            // is not limited to this axis index.
            set
            {
                try
                {
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmCfgSetActSpdCheck(value, feedbackSpeedCheckInterval[0]);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetActSpdCheck", $"isFeedbackSpeedCheck = {value}", retVal, LogLevel.CMD));
                    if (retVal == 0) isFeedbackSpeedCheck[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "IsFeedbackSpeedCheck", ex));
                }
            }
        }

        /// <summary>
        /// 펄스 컨트롤러의 피드백 속도 검사 주기를 가져오거나 설정합니다.
        /// </summary>
        public override int Input_SpeedCheckInterval
        {
            // Uses the same combined read as Input_IsSpeedCheck. This getter logs only a change of
            // the interval.
            get
            {
                try
                {
                    int retVal = 0;
                    feedbackSpeedCheckInterval[1] = feedbackSpeedCheckInterval[0];
                    retVal = CMM.SafeNativeMethods.cmmCfgGetActSpdCheck(ref isFeedbackSpeedCheck[0], ref feedbackSpeedCheckInterval[0]);
                    if (feedbackSpeedCheckInterval[1] != feedbackSpeedCheckInterval[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetActSpdCheck", $"feedbackSpeedCheckInterval = {feedbackSpeedCheckInterval[1]} → {feedbackSpeedCheckInterval[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "FeedbackSpeedCheckInterval", ex));
                }

                return feedbackSpeedCheckInterval[0];
            }
            // Sends the new interval with the cached enable flag. Unlike the getter, this setter
            // stores the result in errorCode.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetActSpdCheck(isFeedbackSpeedCheck[0], value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetActSpdCheck", $"feedbackSpeedCheckInterval = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) feedbackSpeedCheckInterval[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeedCheckInterval", ex));
                }
            }
        }

        /// <summary>
        /// 원점검색 모드를 가져오거나 설정합니다.
        /// </summary>
        public override int Home_Mode
        {
            // The mode, EZ count, escape distance and offset all come from one home-config call.
            // Each of the four properties re-reads all four values and logs only its own change.
            get
            {
                try
                {
                    int retVal = 0;
                    home_Mode[1] = home_Mode[0];
                    retVal = CMM.SafeNativeMethods.cmmHomeGetConfig(ID, ref home_Mode[0], ref home_EzCount[0], ref home_EscapeDistance[0], ref home_Offset[0]);
                    if (home_Mode[1] != home_Mode[0]) Log.Add(new LogInfo(axisName, "cmmHomeGetConfig", $"homeMode = {home_Mode[1]} → {home_Mode[0]}. homeEzCount = {home_EzCount[0]}. homeEscapeDistance = {home_EscapeDistance[0]}. homeOffset = {home_Offset[0]}", retVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Get", ex));
                }

                return home_Mode[0];
            }
            // Sends the new mode with the three cached sibling values, so those should match the
            // device before this is written.
            set
            {
                try
                {
                    int retVal = 0;
                    retVal = CMM.SafeNativeMethods.cmmHomeSetConfig(ID, value, home_EzCount[0], home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "cmmHomeSetConfig", $"homeMode = {value}. homeEzCount = {home_EzCount[0]}. homeEscapeDistance = {home_EscapeDistance[0]}. homeOffset = {home_Offset[0]}", retVal, LogLevel.CMD));
                    if (retVal == 0) home_Mode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Set", ex));
                }
            }
        }

        /// <summary>
        /// (사용하지 않음) 원점검색 구동시 원점검색 구동 방향을 가져오거나 설정합니다.
        /// </summary>
        public override int Home_Direction { get; set; }

        /// <summary>
        /// 원점검색시 EZ를 몇 개 카운트한 후 정지할지 설정합니다.
        /// </summary>
        public override int Home_EzCount
        {
            // Stores the read's code in errorCode, unlike Home_Mode, and otherwise refreshes all
            // four home-config caches.
            get
            {
                try
                {
                    home_EzCount[1] = home_EzCount[0];
                    errorCode = CMM.SafeNativeMethods.cmmHomeGetConfig(ID, ref home_Mode[0], ref home_EzCount[0], ref home_EscapeDistance[0], ref home_Offset[0]);
                    if (home_EzCount[1] != home_EzCount[0]) Log.Add(new LogInfo(axisName, "cmmHomeGetConfig", $"homeMode = {home_Mode[0]}. homeEzCount = {home_EzCount[1]} → {home_EzCount[0]}. homeEscapeDistance = {home_EscapeDistance[0]}. homeOffset = {home_Offset[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Get", ex));
                }

                return home_EzCount[0];
            }
            // The EZ count is the second argument. The cached mode, escape distance and offset go
            // along unchanged.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmHomeSetConfig(ID, home_Mode[0], value, home_EscapeDistance[0], home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "cmmHomeSetConfig", $"homeMode = {home_Mode[0]}. homeEzCount = {value}. homeEscapeDistance = {home_EscapeDistance[0]}. homeOffset = {home_Offset[0]}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_EzCount[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEzCount_Set", ex));
                }
            }
        }

        /// <summary>
        /// 원점신호를 지나갔을시 원점검색 동작이 종료되는 조건으로 원점신호에서부터 이탈되어야 하는 범위를 가져오거나 설정합니다.
        /// </summary>
        public override double Home_EscapeDistance
        {
            // Uses the same combined read and logs only the escape distance change.
            get
            {
                try
                {
                    home_EscapeDistance[1] = home_EscapeDistance[0];
                    errorCode = CMM.SafeNativeMethods.cmmHomeGetConfig(ID, ref home_Mode[0], ref home_EzCount[0], ref home_EscapeDistance[0], ref home_Offset[0]);
                    if (home_EscapeDistance[1] != home_EscapeDistance[0]) Log.Add(new LogInfo(axisName, "cmmHomeGetConfig", $"homeMode = {home_Mode[0]}. homeEzCount = {home_EzCount[0]}. homeEscapeDistance = {home_EscapeDistance[1]} → {home_EscapeDistance[0]}. homeOffset = {home_Offset[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEscapeDistance_Get", ex));
                }

                return home_EscapeDistance[0];
            }
            // The new escape distance goes in the third argument, with the other three values
            // taken from the cache.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmHomeSetConfig(ID, home_Mode[0], home_EzCount[0], value, home_Offset[0]);
                    Log.Add(new LogInfo(axisName, "cmmHomeSetConfig", $"homeMode = {home_Mode[0]}. homeEzCount = {home_EzCount[0]}. homeEscapeDistance = {value}. homeOffset = {home_Offset[0]}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_EscapeDistance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeEscapeDistance_Set", ex));
                }
            }
        }

        /// <summary>
        /// 원점검색 동작이 종료되는 조건으로, 원점신호 이후 증가되어야 하는 펄스 수를 가져오거나 설정합니다.
        /// </summary>
        public override double Home_Offset
        {
            // Uses the same combined read and logs only the offset change.
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    errorCode = CMM.SafeNativeMethods.cmmHomeGetConfig(ID, ref home_Mode[0], ref home_EzCount[0], ref home_EscapeDistance[0], ref home_Offset[0]);
                    if (home_Offset[1] != home_Offset[0]) Log.Add(new LogInfo(axisName, "cmmHomeGetConfig", $"homeMode = {home_Mode[0]}. homeEzCount = {home_EzCount[0]}. homeEscapeDistance = {home_EscapeDistance[0]}. homeOffset = {home_Offset[1]} → {home_Offset[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Get", ex));
                }

                return home_Offset[0];
            }
            // The new offset goes in the last argument. The cache is updated only on a 0 return.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmHomeSetConfig(ID, home_Mode[0], home_EzCount[0], home_EscapeDistance[0], value);
                    Log.Add(new LogInfo(axisName, "cmmHomeSetConfig", $"homeMode = {home_Mode[0]}. homeEzCount = {home_EzCount[0]}. homeEscapeDistance = {home_EscapeDistance[0]}. homeOffset = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_Offset[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Set", ex));
                }
            }
        }

        /// <summary>
        /// 원점신호 이후 펄스/카운터 값을 0으로 클리어하는 방식을 가져오거나 설정합니다.
        /// </summary>
        public override int Home_PosClrMode
        {
            // The position-clear mode has its own native call, so it shares no cache with the
            // home-config properties.
            get
            {
                try
                {
                    home_PosClrMode[1] = home_PosClrMode[0];
                    errorCode = CMM.SafeNativeMethods.cmmHomeGetPosClrMode(ID, ref home_PosClrMode[0]);
                    if (home_PosClrMode[1] != home_PosClrMode[0]) Log.Add(new LogInfo(axisName, "cmmHomeGetPosClrMode", $"homePosClrMode = {home_PosClrMode[1]} → {home_PosClrMode[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    errorCode = CMM.SafeNativeMethods.cmmHomeSetPosClrMode(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmHomeSetPosClrMode", $"homePosClrMode = {value}.", errorCode, LogLevel.CMD));
                    if (errorCode == 0) home_PosClrMode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homePosClrMode_Set", ex));
                }
            }
        }

        /// <summary>
        /// 원점검색 구동 중인지 여부를 리턴합니다.
        /// </summary>
        public override int HomeIsBusy
        {
            // Read on every access and logged at ALL level. HomeMoveStart's doc comment asks
            // callers to poll this value to learn when the search has finished.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmHomeIsBusy(ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName, "cmmHomeIsBusy", $"homeIsBusy = {homeIsBusy}.", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex));
                }

                return homeIsBusy;
            }
        }

        /// <summary>
        /// 최종 원점검색 결과를 리턴합니다. (FALSE일 경우 0)
        /// </summary>
        public override int HomeSuccess
        {
            // The doc comment gives 0 as the failed result. The value is re-read from the device
            // on each access.
            get
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmHomeGetSuccess(ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName, "cmmHomeGetSuccess", $"homeSuccess = {homeSuccess}.", errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Get", ex));
                }

                return homeSuccess;
            }
            // Writes the success flag back to the device. It is cached only on a 0 return.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmHomeSetSuccess(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmHomeSetSuccess", $"homeSuccess = {value}.", errorCode, LogLevel.CMD));
                    if (errorCode == 0) homeSuccess = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Set", ex));
                }
            }
        }

        /// <summary>
        /// 슬레이브 축인지 확인하여 가져오거나 슬레이브 축으로 등록합니다.
        /// </summary>
        public override int MasterSlave_Enable
        {
            // Reads the slave state into slot 0 and logs when it changes between reads.
            get
            {
                try
                {
                    masterSlave_Enable[1] = masterSlave_Enable[0];
                    errorCode = CMM.SafeNativeMethods.cmmMsCheckSlaveState(ID, ref masterSlave_Enable[0]);
                    if (masterSlave_Enable[1] != masterSlave_Enable[0]) Log.Add(new LogInfo(axisName, "cmmMsCheckSlaveState", $"slaveState = {masterSlave_Enable[1]} → {masterSlave_Enable[0]}", errorCode, LogLevel.SETUPCHANGE));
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
                    // Only exactly 1 registers the axis as a slave; 0 or any other value
                    // unregisters it. Registration passes MaxSpeed, which does a fresh range read,
                    // and the cached inverse flag. The log shows axisSpeed[4], which that read has
                    // just refreshed.
                    if (value == 1)
                    {
                        errorCode = CMM.SafeNativeMethods.cmmMsRegisterSlave(ID, MaxSpeed, masterSlave_IsInverse);
                        Log.Add(new LogInfo(axisName, "cmmMsRegisterSlave", $"maxSpeed = {axisSpeed[4]}. isInverse = {masterSlave_IsInverse}", errorCode, LogLevel.CMD));
                        if (errorCode == 0) masterSlave_Enable[0] = 1;
                    }
                    else
                    {
                        // On success the cache is set to 0 whatever value was assigned, so for
                        // example assigning 2 caches 0.
                        errorCode = CMM.SafeNativeMethods.cmmMsUnregisterSlave(ID);
                        Log.Add(new LogInfo(axisName, "cmmMsUnregisterSlave", $"", errorCode, LogLevel.CMD));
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
        /// 슬레이브 축을 등록하고 마스터 축이 무엇인지 가져오거나 설정합니다.
        /// </summary>
        public override int MasterSlave_MasterAxisID
        {
            // Reads the master axis ID for this slave into slot 0 and logs when it changes.
            get
            {
                try
                {
                    masterSlave_MasterAxisID[1] = masterSlave_MasterAxisID[0];
                    errorCode = CMM.SafeNativeMethods.cmmMsGetMasterAxis(ID, ref masterSlave_MasterAxisID[0]);
                    if (masterSlave_MasterAxisID[1] != masterSlave_MasterAxisID[0]) Log.Add(new LogInfo(axisName, "cmmMsGetMasterAxis", $"masterAxis = {masterSlave_MasterAxisID[1]}  → {masterSlave_MasterAxisID[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterAxis_Get", ex));
                }

                return masterSlave_MasterAxisID[0];
            }
            set
            {
                errorCode = CMM.SafeNativeMethods.cmmMsRegisterSlave(ID, MaxSpeed, masterSlave_IsInverse);
                Log.Add(new LogInfo(axisName, "cmmMsRegisterSlave", $"maxSpeed = {axisSpeed[4]}. isInverse = {masterSlave_IsInverse}", errorCode, LogLevel.CMD));
                if (errorCode == 0) masterSlave_MasterAxisID[0] = value;
            }
        }

        /// <summary>
        /// 마스터축 구동시 정방향/역방향 구동을 설정합니다.
        /// </summary>
        public override int MasterSlave_IsInverse
        {
            // Returns only the cached flag, with no device read.
            get
            {
                return masterSlave_IsInverse;
            }
            set
            {
                try
                {
                    // When the axis is registered as a slave, the new direction takes effect by
                    // registering again with a fresh MaxSpeed read. When it is not, the flag is
                    // only cached and is used by the next MasterSlave_Enable = 1.
                    if (masterSlave_Enable[0] == 1)
                    {
                        errorCode = CMM.SafeNativeMethods.cmmMsRegisterSlave(ID, MaxSpeed, value);
                        // Each use of MaxSpeed in this line triggers its own device range read.
                        Log.Add(new LogInfo(axisName, "cmmMsRegisterSlave", $"MaxSpeed = {MaxSpeed}. isInverse = {value}", errorCode, LogLevel.CMD));
                        if (errorCode == 0) masterSlave_IsInverse = value;
                    }
                    else masterSlave_IsInverse = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "isMasterSlaveInverse_Set", ex));
                }
            }
        }
        #endregion
        #region 사용하지 않는 속성

        /// <summary>
        /// (사용하지 않음) 토크 구동 시 속도 제한값을 저장합니다.
        /// </summary>
        [Browsable(false)]
        public override Int32 Torque_VelocityLimit { get; set; }

        /// <summary>
        /// (사용하지 않음) 토크 값을 저장합니다.
        /// </summary>
        [Browsable(false)]
        public override double Torque { get; set; }

        /// <summary>
        /// (사용하지 않음) 축의 구동 컨트롤러 속도를 저장합니다.
        /// </summary>
        [Browsable(false)]
        public override Int32 Velocity { get; set; }
        #endregion

        #region 시리얼 오버라이드

        #region Sync
        /// <summary>
        /// 싱크 온/오프 상태를 설정합니다. 
        /// 0 : OFF, 
        /// 1 : ON
        /// </summary>
        [Category("\t\tSyncMode"),
        DisplayName("Sync Enable"), Description("타축과 동기구동 여부를 설정합니다."),
        ReadOnly(false), Browsable(true)
        ]
        public bool Sync_Enable { get; set; }

        /// <summary>
        /// 싱크 모드에서 Sync Type이 1일 때 쓰이는 타겟 축을 설정합니다.
        /// </summary>
        [Category("\t\tSyncMode"),
        DisplayName("Sync Axis"), Description("동기 대상 축을 설정합니다."),
        TypeConverter(typeof(AxisIndexConverter)),
        ReadOnly(false), Browsable(true)
        ]
        public int Sync_RefAxis
        {
            // Reads the type, reference axis and method together. If the reported axis is outside
            // 0 to AxisCount-1, the index of the previous axis replaces it, wrapping at zero: with
            // AxisCount 4, axis 0 gets 3 and axis 2 gets 1. This substitute is only cached, never
            // written to the device, and no log line records it.
            get
            {
                try
                {
                    sync_RefAxis[1] = sync_RefAxis[0];

                    // A local retVal is used, so this read does not update errorCode.
                    int retVal = CMM.SafeNativeMethods.cmmSxOptGetSyncMode(ID, ref sync_Type[0], ref sync_RefAxis[0], ref sync_Method[0]);
                    if ((sync_RefAxis[0] >= 0) && (sync_RefAxis[0] < WelredexSys.Motion.AxisCount))
                    {
                        if (sync_RefAxis[1] != sync_RefAxis[0]) Log.Add(new LogInfo(axisName, "cmmSxOptGetSyncMode", $"syncType = {sync_Type[0]}. syncAxis = {sync_RefAxis[1]} → {sync_RefAxis[0]}. syncMethod = {sync_Method[0]}", retVal, LogLevel.SETUPCHANGE));
                    }
                    else sync_RefAxis[0] = (ID == 0) ? (WelredexSys.Motion.AxisCount - 1) : (ID - 1);
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncAxis_Get", ex));
                }

                return sync_RefAxis[0];
            }
            // Sends the new reference axis with the cached type and method, so refresh Sync_Type
            // and Sync_Method first if they may differ from the device.
            set
            {
                try
                {
                    // Sync Type이 1일 때만 유효한 변수
                    errorCode = CMM.SafeNativeMethods.cmmSxOptSetSyncMode(ID, sync_Type[0], value, sync_Method[0]);
                    Log.Add(new LogInfo(axisName, "cmmSxOptSetSyncMode", $"syncType = {sync_Type[0]}. syncAxis = {value}. syncMethod = {sync_Method[0]}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) sync_RefAxis[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncAxis_Set", ex));
                }
            }
        }

        /// <summary>
        /// 싱크 기능의 방법을 설정합니다.
        /// 0 : SyncMaster-SyncAxis
        /// 1 : Time Sync
        /// </summary>
        [Category("\t\tSyncMode"),
        DisplayName("Sync Type"), Description("타축 동기 방법을 설정합니다."),
        TypeConverter(typeof(PulseSyncTypeConverter)),
        ReadOnly(false), Browsable(true) 
        ]
        public int Sync_Type
        {
            // Uses the same three-value read as Sync_RefAxis, but here the result is stored in
            // errorCode and no out-of-range substitution is made.
            get
            {
                try
                {
                    sync_Type[1] = sync_Type[0];

                    errorCode = CMM.SafeNativeMethods.cmmSxOptGetSyncMode(ID, ref sync_Type[0], ref sync_RefAxis[0], ref sync_Method[0]);
                    if (sync_Type[1] != sync_Type[0]) Log.Add(new LogInfo(axisName, "cmmSxOptGetSyncMode", $"syncType = {sync_Type[1]} → {sync_Type[0]}. syncAxis = {sync_RefAxis[0]}. syncMethod = {sync_Method[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncType_Get", ex));
                }

                return sync_Type[0];
            }
            // Changing the type resends the cached reference axis and method as they stand.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmSxOptSetSyncMode(ID, value, sync_RefAxis[0], sync_Method[0]);
                    Log.Add(new LogInfo(axisName, "cmmSxOptSetSyncMode", $"syncType = {value}. syncAxis = {sync_RefAxis[0]}. syncMethod = {sync_Method[0]}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) sync_Type[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncType_Set", ex));
                }
            }
        }

        /// <summary>
        /// 싱크 동작 방법을 선택합니다. 
        /// (0:Sync1Pos, 1,2):Time Sync)
        ///  => 0이면 Sync Master구동에 값에 대한 차이만큼 Sync Axis가 구동합니다.
        ///  => 1,2이면 정해진 구동에서 Sync Axis와 Sync Master에 대한 구동을 Sync Master구동에 비율만큼 나눠 구동합니다.
        ///     차이 : (Sync Axis가 Sync Master 구동보다 값이 클때 남는값을 어찌할 것인지)
        /// </summary>
        [Category("\t\tSyncMode"),
        DisplayName("Sync Method"), Description("'Sync Type = 1 일때만 유효합니다."),
        TypeConverter(typeof(PulseSyncMethodConverter)),
        ReadOnly(false), Browsable(true)
        ]
        public int Sync_Method
        {
            // Uses the same combined read and logs only a method change. The doc comment describes
            // values 0 to 2.
            get
            {
                try
                {
                    sync_Method[1] = sync_Method[0];

                    errorCode = CMM.SafeNativeMethods.cmmSxOptGetSyncMode(ID, ref sync_Type[0], ref sync_RefAxis[0], ref sync_Method[0]);
                    if (sync_Method[1] != sync_Method[0]) Log.Add(new LogInfo(axisName, "cmmSxOptGetSyncMode", $"syncType = {sync_Type[0]}. syncAxis = {sync_RefAxis[0]}. syncMethod = {sync_Method[1]} → {sync_Method[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncMethod_Get", ex));
                }

                return sync_Method[0];
            }
            set
            {
                try
                {
                    // 현재 Sync Type이 0이면 아무런 연산이 없으므로 Sync Type이 1일때만 유효함.
                    errorCode = CMM.SafeNativeMethods.cmmSxOptSetSyncMode(ID, sync_Type[0], sync_RefAxis[0], value);
                    Log.Add(new LogInfo(axisName, "cmmSxOptSetSyncMode", $"syncType = {sync_Type[0]}. syncAxis = {sync_RefAxis[0]}. syncMethod = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) sync_Method[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncMethod_Set", ex));
                }
            }
        }

        /// <summary>
        /// 오차 범위
        /// </summary>
        [Browsable(false)]
        public double Sync_Position { get; set; }
        #endregion

        #region cmmCfgGetMioProperty

        /// <summary>
        /// SD(급정지)신호의 사용여부를 가져오거나 설정합니다.<br />
        /// (PM_MECHSD_EN)
        /// </summary>
        public override int SD_Enable
        {
            // The SD properties use property IDs 14 to 17, between ORG (13) and STA (18). Unlike
            // the earlier MIO wrappers, they store the read's code in errorCode.
            get
            {
                try
                {
                    sd_Enable[1] = sd_Enable[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 14, ref sd_Enable[0]);
                    if (sd_Enable[1] != sd_Enable[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSD_EN. propVal = {sd_Enable[1]} → {sd_Enable[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(SD_Enable)", ex));
                }

                return sd_Enable[0];
            }
            // Writes property 14 and caches the flag only when the device accepts it.
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 14, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSD_EN. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) sd_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(SD_Enable)", ex));
                }
            }
        }

        /// <summary>
        /// SD(급정지)신호의 로직을 가져오거나 설정합니다.<br />
        /// (PM_MECHSD_LOGIC)
        /// </summary>
        public override int SD_Logic
        {
            // Property ID 15, named cmSD_LOGIC in the log.
            get
            {
                try
                {
                    sd_Logic[1] = sd_Logic[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 15, ref sd_Logic[0]);
                    if (sd_Logic[1] != sd_Logic[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSD_LOGIC. propVal = {sd_Logic[1]} → {sd_Logic[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(SD_LOGIC)", ex));
                }

                return sd_Logic[0];
            }
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 15, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSD_LOGIC. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) sd_Logic[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(SD_LOGIC)", ex));
                }
            }
        }

        /// <summary>
        /// SD(급정지)신호 입력에 대해 정지 시 위치 명령 카운터의 값이 정지된 시점으로 초기화되는지의 여부를 가져오거나 설정합니다.<br />
        /// (PM_MECHSD_LATCH)
        /// </summary>
        public override int SD_Latch
        {
            // Property ID 16, named cmSD_LATCH in the log. The doc comment says it decides whether
            // the command counter is reset to the stop point.
            get
            {
                try
                {
                    sd_Latch[1] = sd_Latch[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 16, ref sd_Latch[0]);
                    if (sd_Latch[1] != sd_Latch[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSD_LATCH. propVal = {sd_Latch[1]} → {sd_Latch[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(SD_LATCH)", ex));
                }

                return sd_Latch[0];
            }
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 16, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSD_LATCH. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) sd_Latch[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(SD_Latch)", ex));
                }
            }
        }

        /// <summary>
        /// SD(급정지)신호 입력 시 정지모드를 가져오거나 설정합니다.<br />
        /// (PM_MECHSD_MODE)
        /// </summary>
        public override int SD_Mode
        {
            // Property ID 17, named cmSD_MODE in the log.
            get
            {
                try
                {
                    sd_Mode[1] = sd_Mode[0];
                    errorCode = CMM.SafeNativeMethods.cmmCfgGetMioProperty(ID, 17, ref sd_Mode[0]);
                    if (sd_Mode[1] != sd_Mode[0]) Log.Add(new LogInfo(axisName, "cmmCfgGetMioProperty", $"propID = cmSD_MODE. propVal = {sd_Mode[1]} → {sd_Mode[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PM_SD_MODE)", ex));
                }

                return sd_Mode[0];
            }
            set
            {
                try
                {
                    errorCode = CMM.SafeNativeMethods.cmmCfgSetMioProperty(ID, 17, value);
                    Log.Add(new LogInfo(axisName, "cmmCfgSetMioProperty", $"propID = cmSD_MODE. propVal = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) sd_Mode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PM_SD_MODE)", ex));
                }
            }
        }
        #endregion

        /// <summary>
        /// 감속 시작점(RDP) 오프셋을 가져오거나 설정합니다.
        /// </summary>
        public override double RdpOffset
        {
            // Reads the offset of the deceleration start point (RDP) with the two-slot history and
            // logs only when it changes.
            get
            {
                try
                {
                    rdpOffset[1] = rdpOffset[0];
                    errorCode = CMM.SafeNativeMethods.cmmSxOptGetRdpOffset(ID, ref rdpOffset[0]);
                    if (rdpOffset[1] != rdpOffset[0]) Log.Add(new LogInfo(axisName, "cmmSxOptGetRdpOffset", $"rdpOffset[0] = {rdpOffset[1]} → {rdpOffset[0]}", errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RdpOffset_Get", ex));
                }

                return rdpOffset[0];
            }
            set
            {
                try
                {
                    // Writes the RDP offset. It is cached only on a 0 return.
                    errorCode = CMM.SafeNativeMethods.cmmSxOptSetRdpOffset(ID, value);
                    Log.Add(new LogInfo(axisName, "cmmSxOptSetRdpOffset", $"rdpOffset[0] = {value}", errorCode, LogLevel.CMD));
                    if (errorCode == 0) rdpOffset[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RdpOffset_Set", ex));
                }
            }
        }
        #endregion

        #region while 쓰레드에서 사용하는 사용자 정의 함수 오버라이드
        /// <summary>
        /// Moves by a relative distance. isBlocking goes straight to cmmSxMove, so with a blocking
        /// value this thread waits until the native call returns. Like the other motion wrappers
        /// below, it returns true only on a 0 return code, which also stays in errorCode.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            errorCode = CMM.SafeNativeMethods.cmmSxMove(ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "cmmSxMove", $"ID : {ID}, distance : {distance}. isBlocking : {isBlocking}", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// The start variant takes no blocking flag and returns once the command is issued.
        /// SxIsBusy can poll whether it has finished.
        /// </summary>
        public override bool SxMoveStart(double distance)
        {
            errorCode = CMM.SafeNativeMethods.cmmSxMoveStart(ID, distance);
            Log.Add(new LogInfo(axisName, "cmmSxMoveStart", $"ID : {ID}. distance : {distance}", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Takes an absolute target position instead of a distance. It otherwise matches SxMove.
        /// </summary>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = CMM.SafeNativeMethods.cmmSxMoveTo(ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "cmmSxMoveTo", $"ID : {ID}. position : {position}. isBlocking : {isBlocking}", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Non-blocking absolute move; check that it has finished with SxIsBusy.
        /// </summary>
        public override bool SxMoveToStart(double position)
        {
            errorCode = CMM.SafeNativeMethods.cmmSxMoveToStart(ID, position);
            Log.Add(new LogInfo(axisName, "cmmSxMoveToStart", $"ID : {ID}. Position : {position}", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Takes only a direction and passes no distance or target position.
        /// </summary>
        public override bool SxVMoveStart(int direction)
        {
            errorCode = CMM.SafeNativeMethods.cmmSxVMoveStart(ID, direction);
            Log.Add(new LogInfo(axisName, "cmmSxVMoveStart", $"ID : {ID}. direction : {direction }", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// The third argument is fixed at 0, which the log labels isBlocking. isWaitComplete is
        /// passed through unchanged.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = CMM.SafeNativeMethods.cmmSxStop(ID, isWaitComplete, 0);
            Log.Add(new LogInfo(axisName, "cmmSxStop", $"ID : {ID}. waitCompt : {isWaitComplete}. isBlocking : 0", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Emergency stop with no arguments besides the axis ID. It succeeds only on a 0 return.
        /// </summary>
        public override bool SxStopEmg()
        {
            errorCode = CMM.SafeNativeMethods.cmmSxStopEmg(ID);
            Log.Add(new LogInfo(axisName, "cmmSxStopEmg", $"ID : {ID}", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Returns the inverse of the done flag: isDone 0 gives true (busy), and any nonzero value
        /// gives false. The return code is not checked, so after a failed call the answer comes
        /// from whatever isDone then holds.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = CMM.SafeNativeMethods.cmmSxIsDone(ID, ref isDone);
            Log.Add(new LogInfo(axisName, "cmmSxIsDone", $"ID : {ID}. isDone : {isDone}", errorCode, LogLevel.ALL));
            return (isDone == 0);
        }

        /// <summary>
        /// Uses the LogInfo overload without a separate call-name argument, with the ID and call
        /// name placed in a single string.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = CMM.SafeNativeMethods.cmmOverrideSpeedSet(ID);
            Log.Add(new LogInfo(axisName, $"ID : {ID}. cemOverrideSpeedSet", errorCode, LogLevel.CMD));
            return (errorCode == 0);
        }

        /// <summary>
        /// Pulses the alarm-reset signal: sets it to 1, waits 100 ms on the calling thread, then
        /// sets it back to 0. There is no try/catch, and errorCode ends up with the second call's
        /// result, so a failed first call is visible only in its log line.
        /// </summary>
        public override void ResetAlarm()
        {
            errorCode = CMM.SafeNativeMethods.cmmGnSetAlarmRes(ID, 1);
            Log.Add(new LogInfo(axisName, "cmmGnSetAlarmRes", $"ID : {ID}. isReset : 1", errorCode, LogLevel.CMD));
            // The sleep blocks the calling thread for 100 ms, so calling this from a UI thread
            // stalls that thread for that long.
            Thread.Sleep(100);

            errorCode = CMM.SafeNativeMethods.cmmGnSetAlarmRes(ID, 0);
            Log.Add(new LogInfo(axisName, "cmmGnSetAlarmRes", $"ID : {ID}. isReset : 0", errorCode, LogLevel.CMD));
        }

        /// <summary>
        /// 원점검색을 합니다.
        /// </summary>
        /// <param name="direction">
        /// -1 : 0방향으로 원점 이동
        /// 1 : 1방향으로 원점 이동
        /// </param>
        /// <param name="isBlocking">
        /// 0 : Non_Blocking(구동하고 끝냄), 
        /// 1 : Blocking(구동 끝날 때까지 대기)
        /// </param>
        public override void HomeMove(int direction, int isBlocking)
        {
            // Passes the direction and blocking flag unchanged. The doc comment gives -1 and 1 for
            // direction and 0 and 1 for blocking; other values are not checked.
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmHomeMove(ID, direction, isBlocking);
                Log.Add(new LogInfo(axisName, "cmmHomeMove", $"direction = {direction}. isBlocking = {isBlocking}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMove", ex));
            }
        }

        /// <summary>
        /// 원점검색을 합니다.
        /// cmmHomeIsBusy로 k축의 구동상태를 파악해 원점검색 완료를 확인하여야 합니다.
        /// </summary>
        /// <param name="direction">-1 또는 1방향으로 원점 이동</param>
        public override void HomeMoveStart(int direction)
        {
            // Uses a local retVal, so errorCode is not updated and the start result shows only in
            // the log. Whether the search is done and whether it succeeded come from HomeIsBusy
            // and HomeSuccess.
            try
            {
                int retVal = 0;
                retVal = CMM.SafeNativeMethods.cmmHomeMoveStart(ID, direction);
                Log.Add(new LogInfo(axisName, "cmmHomeMoveStart", $"direction = {direction}", retVal, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", ex));
            }
        }
        #endregion
    }
    #endregion
}

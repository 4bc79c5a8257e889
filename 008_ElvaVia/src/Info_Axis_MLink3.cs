/*
 * Maps each axis setting, status read and motion command onto a native call keyed by the
 * controller ID (motInfo.ID) and this axis ID, and records each call through Log.Add.
 * Configuration properties keep a two-slot cache: slot 0 holds the current value and slot 1 the
 * value before the latest read, so getters log only when a value changes, while setters write to
 * the device first and update slot 0 only when the returned code is zero. Status reads such as
 * positions, counts, speeds and homing flags query the device and log on each access. The shared
 * errorCode field holds the code of the most recent call that assigned it, and is what callers can
 * inspect after void methods. Most accessors and the speed and homing methods catch exceptions and
 * only log them, while the Sx motion commands and a few accessors let exceptions reach the caller.
 */
using System;
using System.ComponentModel;

using ElvaVia;
using ZalbeRel;

namespace ElvaVia
{
    /// <summary>
    /// NEMO MLink3 Axis Info Class
    /// </summary>
    public class Info_Axis_MLink3 : Info_Axis_NemoBase, iPosition_PreCorr, iNodeInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="motInfo"></param>
        /// <param name="info"></param>
        public Info_Axis_MLink3(Info_Mot motInfo, AInfo info)
            : base(motInfo, info)
        {
        }

        #region [Common Function]

        /// <summary>
        /// Initialize Function
        /// </summary>
        protected override void Init()
        {
        }

        /// <summary>
        /// 속도 패턴 Get Function
        /// </summary>
        public override void GetSpeedPattern()
        {
            // Fills axisSpeedMode and the first five slots of axisSpeed by reference, in the order
            // the log text labels them: work speed, acceleration, deceleration, initial speed and
            // end speed. Only these axis-side fields change; appSpeedMode and appSpeed keep their
            // previous contents, because only SetSpeedPattern_T copies into them.
            try
            {
                errorCode = SafeNativeMethods.CfgGetSpeedPattern(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                // Logged at LogLevel.ALL together with the returned code, so a read is recorded
                // even when the device reported an error; the values written to the log are
                // whatever the ref slots hold after the call.
                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern", String.Format("deviceID : {0}. axisID : {1}. speedMode : {2}. workSpeed : {3}. accel : {4}. decel : {5}. initSpeed : {6}. endSpeed : {7}",
                    motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.ALL));

            }
            catch (Exception ex)
            {
                // Any exception ends here and is only logged, including one from an axisSpeed
                // array shorter than five elements. The method then returns normally, and if the
                // throw came before the assignment, errorCode still holds the code of whatever
                // call last set it.
                Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex));
            }
        }

        /// <summary>
        /// 속도패턴 Set Function
        /// </summary>
        public override void SetSpeedPattern()
        {
            // Sends the cached axisSpeedMode and axisSpeed[0..4] to the device as a distance-based
            // pattern. Unlike SetSpeedPattern_T, nothing is copied into appSpeedMode or appSpeed
            // here and Axes.AxisSpeedChange is not called, so within this class only the
            // time-based setter reaches that notification.
            try
            {
                errorCode = SafeNativeMethods.CfgSetSpeedPattern(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                // Logged at LogLevel.CMD, the level this class uses for every write and command;
                // most reads use ALL, or SETUPCHANGE when a cached configuration value changed.
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern", String.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}",
                    motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }


        /// <summary>
        /// Time Speed Get Function
        /// </summary>
        public override void GetSpeedPattern_T()
        {
            // Time-based counterpart of GetSpeedPattern that fills the same ref slots. According
            // to the log labels, slots 1 and 2 here are acceleration and deceleration times rather
            // than rates. Both getters write into the same axisSpeed array, so whichever ran last
            // decides how those two slots should be read.
            try
            {
                // The device fills mode and five speed values by reference; errorCode records
                // whether the read succeeded.
                errorCode = SafeNativeMethods.CfgGetSpeedPattern_T(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref axisSpeed[3], ref axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgGetSpeedPattern_T", String.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                   motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex));
            }
        }


        /// <summary>
        /// Time Speed Set Function
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            // Writes the time-based pattern to the device, then mirrors the axis-side values into
            // the application copies and notifies Axes, in that order.
            try
            {
                errorCode = SafeNativeMethods.CfgSetSpeedPattern_T(motInfo.ID, ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]);
                Log.Add(new LogInfo(axisName, "CfgSetSpeedPattern_T", String.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accelTime = {3}. decelTime = {4}. init = {5}. end = {6}",
                   motInfo.ID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, LogLevel.CMD));

                // The mirror runs whatever errorCode the device returned, so once the loop
                // finishes appSpeedMode and appSpeed equal axisSpeedMode and axisSpeed even if the
                // device rejected the pattern.
                appSpeedMode = axisSpeedMode;
                // Copies six slots although only five were sent, so both appSpeed and axisSpeed
                // must hold at least six elements. With a shorter array an
                // IndexOutOfRangeException is thrown partway through the copy and caught below;
                // Axes.AxisSpeedChange is then skipped while the device already holds the new
                // pattern.
                for (int i = 0; i < 6; i++)
                    appSpeed[i] = axisSpeed[i];

                // Reached only after the copy completes, so anything Axes.AxisSpeedChange reads
                // from appSpeed already sees the new values; if any earlier step throws, this call
                // does not happen.
                Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex));
            }
        }

        #endregion

        #region [Axis Info Override Function]

        /// <summary>
        /// 축 서보 on/off 정보 Get, Set Function
        /// </summary>
        public override bool IsServoOn
        {
            // Each get queries the device, and there is no try/catch here, so an exception from
            // the native call or from logging reaches the caller.
            get
            {
                // Moves the last known state into slot 1 before the read so the comparison below
                // detects a transition. Example: slot 0 was true and the device now reports 0, so
                // the array becomes {false, true} and one SETUPCHANGE entry "True → False" is
                // logged; a steady state logs nothing.
                servoOnState[1] = servoOnState[0];
                errorCode = SafeNativeMethods.GnGetServoOn(motInfo.ID, ID, ref tempServoOn);
                // Only a raw value of exactly 1 counts as on; 0 and every other value read as off.
                // tempServoOn is interpreted whatever errorCode the call returned.
                servoOnState[0] = (tempServoOn == 1) ? true : false;
                if(servoOnState[0] != servoOnState[1])
                    Log.Add(new LogInfo(axisName, "GnGetServoOn",
                        String.Format("deviceID : {0}. axisID : {1}. isOn : {2} → {3}",
                        motInfo.ID, ID, servoOnState[1], servoOnState[0]), errorCode, LogLevel.SETUPCHANGE));
                // Returns the freshly read state, not the value last commanded through the setter.
                return servoOnState[0];
            }
            set
            {
                // true is sent as 1 and false as 0. No exception handling here either, so a
                // failure propagates to the caller.
                errorCode = SafeNativeMethods.GnSetServoOn(motInfo.ID, ID, (value == true) ? 1 : 0);
                Log.Add(new LogInfo(axisName, "GnSetServoOn", String.Format("deviceID : {0}. axisID : {1}. isOn : {2}",
                    motInfo.ID, ID, value), errorCode, LogLevel.CMD));

                //상태가 있는경우에만 갱신
                if (errorCode == 0)
                {
                    // Shifting both slots on success means the next get compares the device report
                    // against the value just commanded, so it logs only if the device disagrees.
                    // Example: setting true succeeds, the array becomes {true, previous}, and a
                    // following get that reads 1 logs nothing.
                    servoOnState[1] = servoOnState[0];
                    servoOnState[0] = value;
                }
            }
        }


        /// <summary>
        /// 축 I/O 상태 정보 Get Function
        /// </summary>
        public override int MioState
        {
            // Each read queries the device and logs at ALL, so frequent polling writes one log
            // entry per read. mioState has no previous slot, so no change detection is done here.
            get
            {
                try
                {
                    // Uses a local return code, so the shared errorCode keeps the result of an
                    // earlier call.
                    int nRetVal = 0;
                    nRetVal = SafeNativeMethods.StReadMioStatuses(motInfo.ID, ID, ref mioState);
                    Log.Add(new LogInfo(axisName, "StReadMioStatuses", String.Format("deviceID = {0}. mioState = {1}", 
                        motInfo.ID, mioState), nRetVal, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                // After an exception the last cached mioState is returned unchanged.
                return mioState;
            }
        }


        /// <summary>
        /// 축 Moter 상태 정보 Get Function
        /// </summary>
        public override int MotorState
        {
            get
            {
                try
                {
                    // Reads into slot 1 of motorState; slot 0 is not touched in this getter, so
                    // unlike the configuration properties there is no previous/current pair and no
                    // change-only logging.
                    errorCode = SafeNativeMethods.StSxReadMotionState(motInfo.ID, ID, ref motorState[1]);
                    Log.Add(new LogInfo(axisName, "StSxReadMotionState", String.Format("deviceID = {0}. motorState = {1}", 
                        motInfo.ID, motorState[1]), errorCode, LogLevel.ALL));
                    
                    //Error가 오는경우 상태 오버라이딩
                    if (errorCode != 0) motorState[1] = errorCode;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }

                // The returned int mixes two value spaces: a device motion state when the call
                // succeeded, and the raw nonzero error code otherwise, so callers comparing
                // against state values must allow for error codes arriving through the same
                // property.
                return motorState[1];
            }
        }
        

        /// <summary>
        /// Motion 기반 단위 거리 Get, Set Function
        /// </summary>
        public override double UnitDistance
        {
            // Follows the two-slot cache pattern used by the configuration properties: shift,
            // read, and log only on change.
            get
            { 
                try
                {
                    // Local return code, so this read leaves errorCode as the last assigning call
                    // set it.
                    int nRetVal = 0;
                    // Example: slot 0 held 0.001 and the device now reports 0.01, so the slots
                    // become {0.01, 0.001} and "0.001 → 0.01" is logged at SETUPCHANGE. The
                    // comparison is exact double equality, so even a tiny difference produces an
                    // entry.
                    unitDistance[1] = unitDistance[0];
                    nRetVal = SafeNativeMethods.CfgGetUnitDist(motInfo.ID, ID, ref unitDistance[0]);
                    if (unitDistance[1] != unitDistance[0])
                        Log.Add(new LogInfo(axisName, "CfgGetUnitDist", String.Format("deviceID = {0}. unitDistance = {1} → {2}",
                            motInfo.ID, unitDistance[1], unitDistance[0]), nRetVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex));
                }

                // Returns slot 0, which after an exception is the value from the previous
                // successful read or write.
                return unitDistance[0];
            }
            set
            {
                try
                {
                    // Sends the new unit distance to the device before touching the cache.
                    errorCode = SafeNativeMethods.CfgSetUnitDist(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "CfgSetUnitDist", String.Format("deviceID = {0}. unitDistance = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

                    // The cache changes only on success; after a rejected write slot 0 keeps the
                    // old value until the next get refreshes it from the device.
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
        /// Motion 기반 단위 시간당 이동 거리 Get, Set Function
        /// </summary>
        public override double UnitSpeed
        {
            // Same two-slot pattern as UnitDistance, except that the read's code is stored in
            // errorCode rather than in a local.
            get
            {
                try
                {
                    // Slot 1 keeps the value before this read so the comparison below can log a
                    // change.
                    unitSpeed[1] = unitSpeed[0];
                    errorCode = SafeNativeMethods.CfgGetUnitSpeed(motInfo.ID, ID, ref unitSpeed[0]);
                    if (unitSpeed[1] != unitSpeed[0])
                        Log.Add(new LogInfo(axisName, "CfgGetUnitSpeed", String.Format("deviceID = {0}. unitSpeed = {1} → {2}",
                            motInfo.ID, unitSpeed[1], unitSpeed[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // Sends the new unit speed; slot 0 is updated only when the device returns
                    // zero.
                    errorCode = SafeNativeMethods.CfgSetUnitSpeed(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "CfgSetUnitSpeed", String.Format("deviceID = {0}. unitSpeed = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 축 Command Postion Get, Set Function
        /// </summary>
        public override double CommandPosition
        {
            // Source 0 selects the command side of StGetPosition; FeedbackPosition uses source 1
            // with the same call. Each read is logged at ALL and has no change detection.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetPosition(motInfo.ID, ID, 0, ref commandPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", String.Format("deviceID = {0}. source : 0. commandPosition = {1}", 
                        motInfo.ID, commandPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Get", ex));
                }

                // After an exception the cached commandPosition from the last successful read or
                // write is returned.
                return commandPosition;
            }
            set
            {
                try
                {
                    // Writes the command position with source 0; the cache follows only on a zero
                    // return.
                    errorCode = SafeNativeMethods.StSetPosition(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "StSetPosition", String.Format("deviceID = {0}. source : 0. commandPosition = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 축 Feedback Position Get, Set Function
        /// </summary>
        public override double FeedbackPosition
        {
            // Feedback counterpart of CommandPosition, using source 1 of StGetPosition.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetPosition(motInfo.ID, ID, 1, ref feedbackPosition);
                    Log.Add(new LogInfo(axisName, "StGetPosition", String.Format("deviceID = {0}. source : 1. feedbackPosition = {1}",
                        motInfo.ID, feedbackPosition), errorCode, LogLevel.ALL));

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
                    // Writes the feedback position with source 1; a rejected write leaves
                    // feedbackPosition unchanged.
                    errorCode = SafeNativeMethods.StSetPosition(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "StSetPosition", String.Format("deviceID = {0}. source : 1. feedbackPosition = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 2D 축 Command Position
        /// </summary>
        [Browsable(false)]
        public double CommandPosition_preCorr
        {
            // Read-only and hidden from property grids by Browsable(false). The device is queried
            // only when its supportMotionFunction flags include Corr_2d; otherwise the getter
            // returns commandPosition_preCorr as last read, or its default if never read, and
            // errorCode is left unchanged.
            get
            {
                try
                {
                    // If evaluating this check throws, the exception is caught below and the
                    // cached value is returned.
                    if (WelredexSys.Device.supportMotionFunction.HasFlag(SupportMotionFunction.Corr_2d) == true)
                    {
                        // Same source numbering as CommandPosition: 0 for the command side.
                        errorCode = SafeNativeMethods.StGetPosition_Corr(motInfo.ID, ID, 0, ref commandPosition_preCorr);
                        Log.Add(new LogInfo(axisName, "StGetPosition_Corr", String.Format("netID = {0}. source : 0. commandPosition_preCorr = {1}", motInfo.ID, commandPosition_preCorr), errorCode, LogLevel.ALL));
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition", ex));
                }

                // Returns the cache whether or not the device was queried on this access.
                return commandPosition_preCorr;
            }
        }


        /// <summary>
        /// 2D 축 Feedback Position
        /// </summary>
        [Browsable(false)]
        public double FeedbackPosition_preCorr
        {
            // Feedback counterpart of CommandPosition_preCorr, with the same Corr_2d condition and
            // fallback to the cached field.
            get
            {
                try
                {
                    if (WelredexSys.Device.supportMotionFunction.HasFlag(SupportMotionFunction.Corr_2d) == true)
                    {
                        // Source 1 selects the feedback side of StGetPosition_Corr.
                        errorCode = SafeNativeMethods.StGetPosition_Corr(motInfo.ID, ID, 1, ref feedbackPosition_preCorr);
                        Log.Add(new LogInfo(axisName, "StGetPosition_Corr", String.Format("netID = {0}. source : 1. feedbackPosition_preCorr = {1}", motInfo.ID, feedbackPosition_preCorr), errorCode, LogLevel.ALL));
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition", ex));
                }

                return feedbackPosition_preCorr;
            }
        }


        /// <summary>
        /// 축 Command Count Get, Set Funtcion
        /// </summary>
        public override int CommandCount
        {
            // Integer counterpart of CommandPosition, reading StGetCount with source 0; each read
            // is logged at ALL.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetCount(motInfo.ID, ID, 0, ref commandCount);
                    Log.Add(new LogInfo(axisName, "StGetCount", String.Format("deviceID = {0}. source : 0. commandCount = {1}", 
                        motInfo.ID, commandCount), errorCode, LogLevel.ALL));
                    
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
                    // Writes the command count with source 0; commandCount follows only when the
                    // device returns zero.
                    errorCode = SafeNativeMethods.StSetCount(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "StSetCount", String.Format("deviceID = {0}. source : 0. commandCount = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));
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
        /// 축 Feedback Count Get, Set Funtcion
        /// </summary>
        public override int FeedbackCount
        {
            // Feedback count via source 1 of StGetCount, logged on each read.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetCount(motInfo.ID, ID, 1, ref feedbackCount);
                    Log.Add(new LogInfo(axisName, "cemStCount_Get", String.Format("deviceID = {0}. source : 1. feedbackCount = {1}", 
                        motInfo.ID, feedbackCount), errorCode, LogLevel.ALL));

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
                    // Writes the feedback count; a nonzero return leaves feedbackCount as it was.
                    errorCode = SafeNativeMethods.StSetCount(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "cemStCount_Set", String.Format("deviceID = {0}. source : 1. feedbackCount = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 2D 축 Command Count
        /// </summary>
        [Browsable(false)]
        public int CommandCount_preCorr
        {
            // Integer counterpart of CommandPosition_preCorr: queried only under the Corr_2d flag,
            // otherwise the cached count is returned and errorCode is left unchanged.
            get
            {
                try
                {
                    if (WelredexSys.Device.supportMotionFunction.HasFlag(SupportMotionFunction.Corr_2d) == true)
                    {
                        // Source 0, the command side of StGetCount_Corr.
                        errorCode = SafeNativeMethods.StGetCount_Corr(motInfo.ID, ID, 0, ref commandCount_preCorr);
                        Log.Add(new LogInfo(axisName, "StGetCount_Corr", String.Format("netID = {0}. source : 0. commandCount_preCorr = {1}", motInfo.ID, commandCount_preCorr), errorCode, LogLevel.ALL));
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount", ex));
                }

                return commandCount_preCorr;
            }
        }


        /// <summary>
        /// 2D 축 Feedback Count
        /// </summary>
        [Browsable(false)]
        public int FeedbackCount_preCorr
        {
            // Feedback counterpart of CommandCount_preCorr with the same flag condition and cached
            // fallback.
            get
            {
                try
                {
                    if (WelredexSys.Device.supportMotionFunction.HasFlag(SupportMotionFunction.Corr_2d) == true)
                    {
                        // Source 1, the feedback side of StGetCount_Corr.
                        errorCode = SafeNativeMethods.StGetCount_Corr(motInfo.ID, ID, 1, ref feedbackCount_preCorr);
                        Log.Add(new LogInfo(axisName, "StGetCount_Corr", String.Format("netID = {0}. source : 1. feedbackCount_preCorr = {1}", motInfo.ID, feedbackCount_preCorr), errorCode, LogLevel.ALL));
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount", ex));
                }

                return feedbackCount_preCorr;
            }
        }

        /// <summary>
        /// 축 Command Speed
        /// </summary>
        public override double CommandSpeed
        {
            // Read-only; returns whatever StGetSpeed leaves in commandSpeed, or the previous value
            // after an exception, with no change detection.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 0, ref commandSpeed);
                    Log.Add(new LogInfo(axisName, "StGetSpeed", String.Format("deviceID = {0}. source : 0. commandSpeed = {1}", 
                        motInfo.ID, commandSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex));
                }
                return commandSpeed;
            }
        }


        /// <summary>
        /// 축 Feedback Speed
        /// </summary>
        public override double FeedbackSpeed
        {
            // Feedback speed through source 1 of StGetSpeed, logged on each read like the command
            // speed.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.StGetSpeed(motInfo.ID, ID, 1, ref feedbackSpeed);
                    Log.Add(new LogInfo(axisName, "StGetSpeed", String.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", 
                        motInfo.ID, feedbackSpeed), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex));
                }

                return feedbackSpeed;
            }
        }


        /// <summary>
        /// 축의 (-) Limit Config 설정 값 Get, Set Function
        /// </summary>
        public override int EL_N_Logic
        {
            // Reads MIO property 1, which the log text labels NEL_LOGIC; the other properties used
            // in this class are 0 (PEL_LOGIC), 2 (ORG_LOGIC), 3 (EL_MODE) and 4 (INP_EN), again as
            // their log text names them.
            get
            {
                try
                {
                    // Local return code, so errorCode is left as the last assigning call set it.
                    int nRetVal = 0;
                    // Slot 1 holds the value before this read, so the check below logs only real
                    // changes.
                    logic_NEL[1] = logic_NEL[0];
                    nRetVal = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 1, ref logic_NEL[0]);
                    if (logic_NEL[1] != logic_NEL[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", String.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1} → {2}", motInfo.ID, logic_NEL[1], logic_NEL[0]), nRetVal, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(NEL_LOGIC)", ex));
                }
                return logic_NEL[0];
            }
            // Writes NEL_LOGIC; on success both limit caches are updated because of the linked
            // behaviour noted below.
            set
            {
                try
                {
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", String.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        // Only slot 0 of logic_PEL is mirrored; its slot 1 is not shifted.
                        // Example: cached PEL is 0 and setting NEL to 1 succeeds, so logic_PEL[0]
                        // becomes 1; a later EL_P_Logic get that finds 1 on the device logs
                        // nothing, while one that finds 0 logs "1 → 0".
                        logic_NEL[0] = value;
                        //CormotLink 상에서는 NEL_LOGIC이 변경되면 PEL_LOGIC 또한 변경되며, NEL_LOGIC이 PEL_LOGIC을 Override 한다.
                        //다른 컨트롤러의 경우 PEL_LOGIC이 NEL_LOGIC을 Override할 것이다.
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
        /// 축의 (+) Limit Config 설정 값 Get, Set Function
        /// </summary>
        public override int EL_P_Logic
        {
            // Reads MIO property 0 (PEL_LOGIC) with the same two-slot change logging as
            // EL_N_Logic.
            get
            {
                try
                {
                    int nRetVal = 0;
                    logic_PEL[1] = logic_PEL[0];
                    nRetVal = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 0, ref logic_PEL[0]);
                    if (logic_PEL[1] != logic_PEL[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", String.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1} → {2}", motInfo.ID, logic_PEL[1], logic_PEL[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Writes property 0; on success the NEL cache is mirrored too.
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", String.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        // As in the NEL setter, only slot 0 of the other limit is overwritten, so
                        // the next EL_N_Logic get compares the device value against this mirrored
                        // value.
                        logic_PEL[0] = value;
                        //CormotLink 상에서는 NEL_LOGIC이 변경되면 PEL_LOGIC 또한 변경되며, NEL_LOGIC이 PEL_LOGIC을 Override 한다.
                        //다른 컨트롤러의 경우 PEL_LOGIC이 NEL_LOGIC을 Override할 것이다.
                        //(그렇게 Form Display 된다.)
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
        /// 축의 Limit 감지 시 정지방식 설정 값(abrupt/slow) Get, Set Function
        /// </summary>
        public override int EL_StopMode
        {
            // Reads property 3 (EL_MODE), the stop mode applied when a limit is hit, using the
            // two-slot change log.
            get
            {
                try
                {
                    int nRetVal = 0;
                    mode_EL[1] = mode_EL[0];
                    nRetVal = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 3, ref mode_EL[0]);
                    if (mode_EL[1] != mode_EL[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", String.Format("deviceID = {0}. propID = EL_MODE. propVal = {1} → {2}", motInfo.ID, mode_EL[1], mode_EL[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Writes property 3; mode_EL[0] follows only on a zero return.
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 3, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", String.Format("deviceID = {0}. propID = EL_MODE. propVal = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 축 Inposition 확인 기능 Enable, Disable, 설정 Get, Set Funcion
        /// </summary>
        public override int Inposition_Enable
        {
            // Reads property 4 (INP_EN) with two-slot change detection.
            get
            {
                try
                {
                    int nRetVal = 0;
                    enable_INP[1] = enable_INP[0];
                    nRetVal = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 4, ref enable_INP[0]);
                    if (enable_INP[1] != enable_INP[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", String.Format("deviceID = {0}. propID = INP_EN. propVal = {1} → {2}", motInfo.ID, enable_INP[1], enable_INP[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Writes property 4; a rejected write leaves enable_INP[0] unchanged.
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 4, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", String.Format("deviceID = {0}. propID = INP_EN. propVal = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 원점 감지 신호의 active level Set 값 Get, Set Function
        /// </summary>
        public override int ORG_Logic
        {
            // Reads property 2 (ORG_LOGIC) with two-slot change detection.
            get
            {
                try
                {
                    int nRetVal = 0;
                    logic_ORG[1] = logic_ORG[0];
                    nRetVal = SafeNativeMethods.CfgGetMioProperty(motInfo.ID, ID, 2, ref logic_ORG[0]);
                    if (logic_ORG[1] != logic_ORG[0])
                        Log.Add(new LogInfo(axisName, "CfgGetMioProperty", String.Format("deviceID = {0}. propID = ORG_LOGIC. propVal = {1} → {2}", motInfo.ID, logic_ORG[1], logic_ORG[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Writes property 2; logic_ORG[0] follows only on success.
                    errorCode = SafeNativeMethods.CfgSetMioProperty(motInfo.ID, ID, 2, value);
                    Log.Add(new LogInfo(axisName, "CfgSetMioProperty", String.Format("deviceID = {0}. propID = ORG_LOGIC. propVal = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 축 SoftLimit 사용 여부 Get, Set Function
        /// </summary>
        public override int SoftLimit_Enable
        {
            // CfgGetSoftLimit returns enable, minus limit and plus limit together, so every
            // soft-limit getter refreshes all three slot-0 values but shifts and logs only its own
            // field. Example: SoftLimit_N reads and updates softLimit_P[0] to a new value; a later
            // SoftLimit_P get copies that value into slot 1, sees no difference and logs nothing.
            get
            {
                try
                {
                    int nRetVal = 0;
                    softLimit_Enable[1] = softLimit_Enable[0];
                    // All three ref arguments are slot 0 of their arrays, so this call overwrites
                    // the cached limits as a side effect.
                    nRetVal = SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_Enable[1] != softLimit_Enable[0])
                        Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", String.Format("deviceID = {0}. softLimitEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}", motInfo.ID, softLimit_Enable[1], softLimit_Enable[0], softLimit_N[0], softLimit_P[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // The device takes all three values in one call, so the minus and plus limits
                    // sent here are whatever the cache last held; reading them first keeps a
                    // device-side change from being written back over.
                    errorCode = SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, value, softLimit_N[0], softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", String.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}",
                        motInfo.ID, value, softLimit_N[0], softLimit_P[0]), errorCode, LogLevel.CMD));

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
        /// SOFTLIMIT(-) 설정 값 Get, Set Function
        /// </summary>
        public override double SoftLimit_N
        {
            // Same combined read as SoftLimit_Enable, with shift and change logging applied only
            // to softLimit_N.
            get
            {
                try
                {
                    int nRetVal = 0;
                    softLimit_N[1] = softLimit_N[0];
                    nRetVal = SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_N[1] != softLimit_N[0])
                        Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", String.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", motInfo.ID, softLimit_Enable[0], softLimit_N[1], softLimit_N[0], softLimit_P[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Sends the new minus limit together with the cached enable flag and plus
                    // limit.
                    errorCode = SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], value, softLimit_P[0]);
                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", String.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}",
                        motInfo.ID, softLimit_Enable[0], value, softLimit_P[0]), errorCode, LogLevel.CMD));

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
        /// SOFTLIMIT(+) 설정 값 Get, Set Function
        /// </summary>
        public override double SoftLimit_P
        {
            // Same combined read, with shift and change logging applied only to softLimit_P.
            get
            {
                try
                {
                    int nRetVal = 0;
                    softLimit_P[1] = softLimit_P[0];
                    nRetVal = SafeNativeMethods.CfgGetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0]);
                    if (softLimit_P[1] != softLimit_P[0])
                        Log.Add(new LogInfo(axisName, "CfgGetSoftLimit", String.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", motInfo.ID, softLimit_Enable[0], softLimit_N[0], softLimit_P[1], softLimit_P[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Sends the new plus limit together with the cached enable flag and minus
                    // limit; softLimit_P[0] follows only on success.
                    errorCode = SafeNativeMethods.CfgSetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], softLimit_N[0], value);
                    Log.Add(new LogInfo(axisName, "CfgSetSoftLimit", String.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}",
                        motInfo.ID, softLimit_Enable[0], softLimit_N[0], value), errorCode, LogLevel.CMD));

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
        /// Ring Counter Enable, Disable Flag (User Configure)
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Enable
        {
            // The three ring counter properties are plain stored values; no native call in this
            // class reads or writes them, so they start at zero and change only through these
            // setters.
            get;
            set;
        }


        /// <summary>
        /// Ring Counter Max Count (User Configure)
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Max
        {
            get;
            set;
        }


        /// <summary>
        /// Ring Counter Min Count (User Configure)
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Min
        {
            get;
            set;
        }


        /// <summary>
        /// Position Torque Velocity 구동 방식 설정 값 Get, Set Function
        /// </summary>
        public override int Mode_Control
        {
            // Reads the control mode with two-slot change logging. Torque_VelocityLimit's setter
            // tests mode_Control[0] without querying the device, so that test sees whatever this
            // getter or the setter last stored.
            get
            {
                try
                {
                    // Slot 1 keeps the mode before this read for the comparison below.
                    mode_Control[1] = mode_Control[0];
                    errorCode = SafeNativeMethods.GnGetControlMode(motInfo.ID, ID, ref mode_Control[0]);
                    if (mode_Control[1] != mode_Control[0])
                        Log.Add(new LogInfo(axisName, "GnGetControlMode", String.Format("deviceID = {0}. controlMode = {1} → {2}", motInfo.ID, mode_Control[1], mode_Control[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // Writes the control mode; only a zero return updates mode_Control[0], which
                    // also decides whether a later velocity-limit write reaches the device.
                    errorCode = SafeNativeMethods.GnSetControlMode(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "GnSetControlMode", String.Format("deviceID = {0}. controlMode = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 절대좌표 이동 모드를 설정 하는 값 Get, Set Function
        /// </summary>
        public override int Mode_Absolute
        {
            // Reads the absolute-move mode with two-slot change logging.
            get
            {
                try
                {
                    mode_Absolute[1] = mode_Absolute[0];
                    errorCode = SafeNativeMethods.GnGetABSMode(motInfo.ID, ID, ref mode_Absolute[0]);
                    if (mode_Absolute[1] != mode_Absolute[0])
                        Log.Add(new LogInfo(axisName, "GnGetABSMode", String.Format("deviceID = {0}. absMode = {1} → {2}", motInfo.ID, mode_Absolute[1], mode_Absolute[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // Writes the absolute-move mode; the cache follows only on success.
                    errorCode = SafeNativeMethods.GnSetABSMode(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "GnSetABSMode", String.Format("deviceID = {0}. absMode = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                        mode_Absolute[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "absMode_Set", ex));
                }
            }
        }


        /// <summary>
        /// 절대 값 축 모드의 영점 조정을 위해 사용하는 Function
        /// </summary>
        public override void SetABSHome()
        {
            // Issues the absolute-home command; no cached field changes here, so the outcome is
            // visible only through errorCode and the log.
            try
            {
                errorCode = SafeNativeMethods.GnSetABSHome(motInfo.ID, ID);
                Log.Add(new LogInfo(axisName, "GnSetABSHome", String.Format("deviceID = {0}", motInfo.ID), 
                    errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetAbsHome", ex));
            }
        }


        /// <summary>
        /// 원점 검색 모드 (HOME_MODE) 값을 Get, Set Function
        /// </summary>
        public override int Home_Mode
        {
            // Reads home configuration item 0, which the log text names homeMode; items 1 and 3
            // are read by Home_Direction and Home_EzCount.
            get
            {
                try
                {
                    int nRetVal = 0;
                    home_Mode[1] = home_Mode[0];

                    // Local return code, so errorCode is not touched by this read.
                    nRetVal = SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 0, ref home_Mode[0]);
                    
                    if (home_Mode[1] != home_Mode[0])
                        Log.Add(new LogInfo(axisName, "HomeGetConfig", String.Format("deviceID = {0}. homeMode = {1} → {2}", motInfo.ID, home_Mode[1], home_Mode[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Writes item 0; home_Mode[0] follows only on a zero return.
                    errorCode = SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "HomeSetConfig", String.Format("deviceID = {0}. homeMode = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 원점 검색 방향을 설정 Get, Set Function
        /// </summary>
        public override int Home_Direction
        {
            // Reads item 1 (homeDir in the log text) with two-slot change detection.
            get
            {
                try
                {
                    int nRetVal = 0;
                    home_Direction[1] = home_Direction[0];
                    nRetVal = SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 1, ref home_Direction[0]);
                    if (home_Direction[1] != home_Direction[0])
                        Log.Add(new LogInfo(axisName, "HomeGetConfig", String.Format("deviceID = {0}. homeDir = {1} → {2}", motInfo.ID, home_Direction[1], home_Direction[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Writes item 1; a rejected write leaves home_Direction[0] as it was.
                    errorCode = SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "HomeSetConfig", String.Format("deviceID = {0}. homeDir = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 원점 검색 EZ Count 값 Get, Set Function
        /// </summary>
        public override int Home_EzCount
        {
            // Reads item 3 (homeEzCount); unlike Home_Mode and Home_Direction, this getter stores
            // the code in errorCode.
            get
            {
                try
                {
                    home_EzCount[1] = home_EzCount[0];
                    errorCode = SafeNativeMethods.HomeGetConfig(motInfo.ID, ID, 3, ref home_EzCount[0]);
                    if (home_EzCount[1] != home_EzCount[0])
                        Log.Add(new LogInfo(axisName, "HomeGetConfig", String.Format("deviceID = {0}. homeEzCount = {1} → {2}", motInfo.ID, home_EzCount[1], home_EzCount[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // Writes item 3; home_EzCount[0] follows only on success.
                    errorCode = SafeNativeMethods.HomeSetConfig(motInfo.ID, ID, 3, value);
                    Log.Add(new LogInfo(axisName, "HomeSetConfig", String.Format("deviceID = {0}. homeEzCount = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 원점 검색 완료 후 Position 값 Get, Set Function
        /// </summary>
        public override double Home_Offset
        {
            // Reads the home offset with two-slot change detection; exact double comparison
            // decides whether a change is logged.
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    errorCode = SafeNativeMethods.HomeGetOffset(motInfo.ID, ID, ref home_Offset[0]);
                    if (home_Offset[1] != home_Offset[0])
                        Log.Add(new LogInfo(axisName, "HomeGetOffset", String.Format("deviceID = {0}. homeOffset = {1} → {2}", motInfo.ID, home_Offset[1], home_Offset[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // Writes the offset; home_Offset[0] follows only on a zero return.
                    errorCode = SafeNativeMethods.HomeSetOffset(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "HomeSetOffset", String.Format("deviceID = {0}. homeOffset = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 원점 검색 진행 여부 Get Function
        /// </summary>
        public override int HomeIsBusy
        {
            // Read-only raw flag from the device, logged on each access with no change detection;
            // after an exception the previous homeIsBusy is returned.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.HomeIsBusy(motInfo.ID, ID, ref homeIsBusy);
                    Log.Add(new LogInfo(axisName, "HomeIsBusy", String.Format("deviceID = {0}. homeIsBusy = {1}.",
                        motInfo.ID, homeIsBusy), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex));
                }
                return homeIsBusy;
            }

        }


        /// <summary>
        /// 원점 검색 성공 여부 Get, Set Function
        /// </summary>
        public override int HomeSuccess
        {
            // Each read queries and logs the home success flag.
            get
            {
                try
                {
                    errorCode = SafeNativeMethods.HomeGetSuccess(motInfo.ID, ID, ref homeSuccess);
                    Log.Add(new LogInfo(axisName, "HomeGetSuccess", String.Format("deviceID = {0}. homeSuccess = {1}.",
                        motInfo.ID, homeSuccess), errorCode, LogLevel.ALL));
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
                    // Writes the success flag directly to the device; homeSuccess follows only on
                    // a zero return.
                    errorCode = SafeNativeMethods.HomeSetSuccess(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "HomeSetSuccess", String.Format("deviceID = {0}. homeSuccess = {1}.",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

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
        /// 원점 검색 Profil을 Get Function
        /// </summary>
        public override void GetHomeSpeed()
        {
            try
            {
                // Reads three phases, 0 to 2, so each of the four home-speed arrays must hold at
                // least three elements. errorCode after the loop holds only phase 2's result; a
                // failure in phase 0 or 1 shows only in the log.
                for (int i = 0; i < 3; i++)
                {
                    errorCode = SafeNativeMethods.HomeGetSpeedPattern(motInfo.ID, ID, i, ref axisHomeSpeedMode[i], ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);
                    Log.Add(new LogInfo(axisName, "HomeGetSpeedPattern", String.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}",
                        motInfo.ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, LogLevel.ALL));
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex));
            }
        }


        /// <summary>
        /// 원점 검색 Profil을 Set Function
        /// </summary>
        public override void SetHomeSpeed()
        {
            try
            {
                // Raised for the whole write sequence and cleared after the try/catch, so other
                // code that checks isHomeSpeedChanging can see the write is in progress.
                isHomeSpeedChanging = true;
                for (int i = 0; i < 3; i++)
                {
                    // Each phase gets its own mode, work speed, acceleration and deceleration from
                    // the axis-side arrays.
                    errorCode = SafeNativeMethods.HomeSetSpeedPattern(motInfo.ID, ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);
                    Log.Add(new LogInfo(axisName, "HomeSetSpeedPattern", String.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}",
                        motInfo.ID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, LogLevel.CMD));
                }

                // Only the last phase's code is checked. Example: phase 0 fails and phase 2
                // succeeds, so errorCode is 0 and all three phases are still copied into the app
                // arrays.
                if (errorCode == 0)
                {
                    // Copies all three phases into the app-side arrays so they match what was
                    // sent.
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }

                // Called whether or not the copy ran, so Axes.AxisHomeSpeedChange also runs after
                // a failed final phase; it is skipped only when something above throws.
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex));
            }

            // Outside the try block, and the catch does not rethrow, so the flag is cleared even
            // after an exception.
            isHomeSpeedChanging = false;

        }


        /// <summary>
        /// 원점 검색 하는 Function
        /// </summary>
        /// <param name="direction"></param>
        /// <param name="isBlocking"></param>
        public override void HomeMove(int direction, int isBlocking)
        {
            try
            {
                // The isBlocking value is passed straight to the native call; the result is kept
                // only in errorCode and the log, since the method returns nothing.
                errorCode = SafeNativeMethods.HomeMove(motInfo.ID, ID, isBlocking);
                Log.Add(new LogInfo(axisName, "HomeMove", String.Format("deviceID = {0}. isBlocking = {1}", 
                    motInfo.ID, isBlocking), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMove", ex));
            }

        }


        /// <summary>
        /// 원점 검색을 시작하고 완료를 기다리지 않고 반환하는 Function
        /// </summary>
        /// <param name="direction"></param>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                // Starts homing without a blocking argument. Completion can be checked through
                // HomeIsBusy and HomeSuccess, which query the device on each read.
                errorCode = SafeNativeMethods.HomeMoveStart(motInfo.ID, ID);
                Log.Add(new LogInfo(axisName, "HomeMoveStart",
                    String.Format("deviceID = {0}",motInfo.ID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", ex));
            }

        }


        /// <summary>
        /// 축이 기준(Master) 축의 움직임에 종속 되어(Slave) 움직이는지(Enable)
        /// 아닌지(Disable)의 여부를 설정하기 위한 Get, Set Function
        /// </summary>
        public override int MasterSlave_Enable
        {
            // Derived from the master axis ID rather than read as its own setting.
            get
            {
                try
                {
                    masterSlave_Enable[1] = masterSlave_Enable[0];
                    // Also refreshes masterSlave_MasterAxisID[0] without shifting its slot 1, so a
                    // master change picked up here is not logged again by the
                    // MasterSlave_MasterAxisID getter.
                    errorCode = SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);
                    // A master ID of -1 maps to 0 and any other ID to 1. Example: the device
                    // reports 3, so the property returns 1; it reports -1, so it returns 0.
                    masterSlave_Enable[0] = (masterSlave_MasterAxisID[0] == -1) ? 0 : 1;
                    if(masterSlave_Enable[1] != masterSlave_Enable[0])
                        Log.Add(new LogInfo(axisName, "MsGetMasterAxis", String.Format("deviceID = {0}. masterSlaveEnable = {1} → {2}", motInfo.ID, masterSlave_Enable[1], masterSlave_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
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

                    // Only exactly 1 registers the slave; 0 and any other value such as 2 or -1
                    // take the unregister branch.
                    if (value == 1)
                    {
                        // Registers against the cached master ID, so that cache should be set or
                        // read before enabling.
                        errorCode = SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, masterSlave_MasterAxisID[0]);
                        Log.Add(new LogInfo(axisName, "MsRegisterSlave", String.Format("deviceID = {0}. masterAxis = {1}.",
                            motInfo.ID, masterSlave_MasterAxisID[0]), errorCode, LogLevel.CMD));
                        if (errorCode == 0)
                            masterSlave_Enable[0] = 1;
                    }
                    else
                    {
                        // Unregisters with no master argument; on success the enable cache drops
                        // to 0 while the cached master ID is left as it was.
                        errorCode = SafeNativeMethods.MsUnregisterSlave(motInfo.ID, ID);
                        Log.Add(new LogInfo(axisName, "MsUnregisterSlave", String.Format("deviceID = {0}",
                            motInfo.ID), errorCode, LogLevel.CMD));
                        if (errorCode == 0)
                            masterSlave_Enable[0] = 0;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveEnable_Set", ex));
                }
            }
        }


        /// <summary>
        /// Master Slave 관계가 설정된 축이 Slave 인 경우,
        /// 원할 한 움직임을 하기 위해서 Master로 사용하고자 하는 축 ID Get, Set Function
        /// </summary>
        public override int MasterSlave_MasterAxisID
        {
            // Reads the master ID with two-slot change detection; -1 is the value the enable
            // getter treats as no master.
            get
            {
                try
                {
                    masterSlave_MasterAxisID[1] = masterSlave_MasterAxisID[0];
                    errorCode = SafeNativeMethods.MsGetMasterAxis(motInfo.ID, ID, ref masterSlave_MasterAxisID[0]);
                    if (masterSlave_MasterAxisID[1] != masterSlave_MasterAxisID[0])
                        Log.Add(new LogInfo(axisName, "MsGetMasterAxis", String.Format("deviceID = {0}. masterAxis = {1} → {2}", motInfo.ID, masterSlave_MasterAxisID[1], masterSlave_MasterAxisID[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterAxis_Get", ex));
                }
                return masterSlave_MasterAxisID[0];
            }
            set
            {
                // Setting the master ID registers the slave at once, and there is no try/catch, so
                // an exception reaches the caller. masterSlave_Enable is not updated here; its
                // next get recomputes it from the device.
                errorCode = SafeNativeMethods.MsRegisterSlave(motInfo.ID, ID, value);
                Log.Add(new LogInfo(axisName, "MsRegisterSlave", String.Format("deviceID = {0}. masterAxis = {1}.",
                    motInfo.ID, value), errorCode, LogLevel.CMD));
                if (errorCode == 0)
                    masterSlave_MasterAxisID[0] = value;
            }
        }





        /// <summary>
        /// Position Torque Limit Config의 Enable/Disable 값 Get, Set Function
        /// </summary>
        public override int Torque_Limit_Enable
        {
            // Reads the position-torque limit enable with two-slot change logging.
            get
            {
                try
                {
                    torque_Limit_Enable[1] = torque_Limit_Enable[0];
                    errorCode = SafeNativeMethods.GnGetPositionTorqueMode(motInfo.ID, ID, ref torque_Limit_Enable[0]);
                    if (torque_Limit_Enable[1] != torque_Limit_Enable[0])
                        Log.Add(new LogInfo(axisName, "GnGetPositionTorqueMode", String.Format("deviceID = {0}. isEnable = {1} → {2}", motInfo.ID, torque_Limit_Enable[1], torque_Limit_Enable[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // Writes the enable; torque_Limit_Enable[0] follows only on a zero return.
                    errorCode = SafeNativeMethods.GnSetPositionTorqueMode(motInfo.ID, ID, value);
                    Log.Add(new LogInfo(axisName, "GnSetPositionTorqueMode", String.Format("deviceID = {0}. isEnable = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                        torque_Limit_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "positionTorqueLimitEnable_Set", ex));
                }
            }
        }


        /// <summary>
        /// Position Torque 이동 방식의 Torque(-) Limit 설정 값 Get, Set Function
        /// </summary>
        public override int Torque_Limit_N
        {
            // Direction 0 is the minus limit and direction 1, used by Torque_Limit_P, the plus
            // limit, as the log text pairs them.
            get
            {
                try
                {
                    // Local return code, so this read leaves errorCode unchanged.
                    int nRetVal = 0;
                    torque_LimitN[1] = torque_LimitN[0];
                    nRetVal = SafeNativeMethods.StGetTorqueLimit(motInfo.ID, ID, 0, ref torque_LimitN[0]);
                    if (torque_LimitN[1] != torque_LimitN[0])
                        Log.Add(new LogInfo(axisName, "StGetTorqueLimit", String.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1} → {2}", motInfo.ID, torque_LimitN[1], torque_LimitN[0]), nRetVal, LogLevel.SETUPCHANGE));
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
                    // Writes the minus limit; the cache follows only on success.
                    errorCode = SafeNativeMethods.StSetTorqueLimit(motInfo.ID, ID, 0, value);
                    Log.Add(new LogInfo(axisName, "StSetTorqueLimit", String.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                        torque_LimitN[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitN_Set", ex));
                }
            }
        }


        /// <summary>
        /// Position Torque 이동 방식의 Torque(+) Limit 설정 값 Get, Set Function
        /// </summary>
        public override int Torque_Limit_P
        {
            // Plus-limit read through direction 1; this getter stores its code in errorCode.
            get
            {
                try
                {
                    torque_LimitP[1] = torque_LimitP[0];
                    errorCode = SafeNativeMethods.StGetTorqueLimit(motInfo.ID, ID, 1, ref torque_LimitP[0]);
                    if (torque_LimitP[1] != torque_LimitP[0])
                        Log.Add(new LogInfo(axisName, "StGetTorqueLimit", String.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1} → {2}", motInfo.ID, torque_LimitP[1], torque_LimitP[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // Writes the plus limit; a rejected write leaves torque_LimitP[0] as it was.
                    errorCode = SafeNativeMethods.StSetTorqueLimit(motInfo.ID, ID, 1, value);
                    Log.Add(new LogInfo(axisName, "StSetTorqueLimit", String.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                        torque_LimitP[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueLimitP_Set", ex));
                }
            }
        }


        /// <summary>
        /// Torque 이동 방식의 속도 제한 값 Get, Set Function
        /// </summary>
        public override int Torque_VelocityLimit
        {
            // Reads the torque velocity limit with two-slot change detection.
            get
            {
                try
                {
                    torque_VelocityLimit[1] = torque_VelocityLimit[0];
                    errorCode = SafeNativeMethods.StGetTorqueVelLimit(motInfo.ID, ID, ref torque_VelocityLimit[0]);
                    if (torque_VelocityLimit[1] != torque_VelocityLimit[0])
                        Log.Add(new LogInfo(axisName, "StGetTorqueVelLimit", String.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", motInfo.ID, torque_VelocityLimit[1], torque_VelocityLimit[0]), errorCode, LogLevel.SETUPCHANGE));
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
                    // nRetVal starts at 0, so when the cached control mode is not 2 the device is
                    // not called and the cache below is still updated. Example: mode_Control[0] is
                    // 1 and 500 is set, so torque_VelocityLimit[0] becomes 500 while the device is
                    // unchanged; the next get overwrites it from the device and logs the
                    // difference.
                    int nRetVal = 0;

                    //Velocity Limit는 Velocity Control Mode(CNT 제어)에서 작동한다.
                    if (mode_Control[0] == 2)
                    {
                        // Sent only in the mode the condition checks, with the code kept in a
                        // local rather than errorCode.
                        nRetVal = SafeNativeMethods.StSetTorqueVelLimit(motInfo.ID, ID, value);
                        Log.Add(new LogInfo(axisName, "StSetTorqueVelLimit", String.Format("deviceID = {0}. torqueVelocityLimit = {1}",
                            motInfo.ID, value), nRetVal, LogLevel.CMD));
                    }

                    if (nRetVal == 0)
                        torque_VelocityLimit[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueVelocityLimit_Set", ex));
                }
            }
        }


        /// <summary>
        /// Torque  설정 값 Get, Set Function
        /// </summary>
        public override double Torque
        {
            get
            {
                try
                {
                    // tempInt is a field, not a local, and the device fills it by reference with
                    // an integer torque.
                    errorCode = SafeNativeMethods.StGetTorque(motInfo.ID, ID, ref tempInt);
                    Log.Add(new LogInfo(axisName, "StGetTorque", String.Format("deviceID = {0}. torque = {1}", 
                        motInfo.ID, tempInt), errorCode, LogLevel.ALL));

                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torque_Get", ex));
                }
                // Outside the try block, so it runs even after an exception, and torque then takes
                // whatever tempInt last held.
                torque = tempInt; //INT형 파라메터이므로 변환해서 변수에 Write한다.
                return torque;
            }
            set
            {
                try
                {

                    // The cast truncates toward zero: 12.9 is sent as 12 and -3.7 as -3. Values
                    // outside the int range do not convert meaningfully.
                    errorCode = SafeNativeMethods.StSetTorque(motInfo.ID, ID, (int)value);
                    Log.Add(new LogInfo(axisName, "StSetTorque", String.Format("deviceID = {0}. torque = {1}",
                        motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        // The cache stores the unrounded double, so after setting 12.9 both torque
                        // and targetTorque hold 12.9 while the device holds 12, until the next get
                        // replaces torque with the device value.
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
        /// Velocity 설정 값 Get, Set Function
        /// </summary>
        [Browsable(false)]
        public override int Velocity
        {
            get
            {
                try
                {
                    // Reads the velocity on each get, logged at ALL with no change detection.
                    errorCode = SafeNativeMethods.StGetVelocity(motInfo.ID, ID, ref velocity);
                    Log.Add(new LogInfo(axisName, "StGetVelocity", String.Format("deviceID = {0}. velocity = {1}", 
                        motInfo.ID, velocity), errorCode, LogLevel.ALL));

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
                    // Writes the velocity; the two fields below change only on a zero return.
                    errorCode = SafeNativeMethods.StSetVelocity(motInfo.ID, ID, value);

                    Log.Add(new LogInfo(axisName, "StSetVelocity", String.Format("deviceID = {0}. velocity = {1}",
                            motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0)
                    {
                        velocity = value;
                        // targetVelocity records the last accepted command, while velocity is
                        // overwritten by the next get.
                        targetVelocity = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "velocity_Set", ex));
                }
            }
        }




        /// <summary>
        /// 자리 수로 입력한 distance만큼 현재 위치를 기준으로 Relative Move 하는 Function
        /// </summary>
        /// <param name="distance"></param>
        /// <param name="isBlocking"></param>
        /// <returns></returns>
        public override bool SxMove(double distance, int isBlocking)
        {
            // Relative move by distance, passing isBlocking through. No try/catch, so exceptions
            // reach the caller; the result is true only when the device returns 0.
            errorCode = SafeNativeMethods.SxMove(motInfo.ID, ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "SxMove", String.Format("deviceID : {0}. axisID : {1}. distance : {2}. isBlocking : {3}",
                motInfo.ID, ID, distance, isBlocking), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }


        /// <summary>
        /// 자리 수로 입력한 distance만큼 현재 위치를 기준으로 Relative Move Start 하는 Function
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        public override bool SxMoveStart(double distance)
        {
            // Non-blocking relative move start; returns true only on a zero code.
            errorCode = SafeNativeMethods.SxMoveStart(motInfo.ID, ID, distance);
            Log.Add(new LogInfo(axisName, "SxMoveStart", String.Format("deviceID : {0}. axisID : {1}. distance : {2}",
                motInfo.ID, ID, distance), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }

        
        /// <summary>
        /// 자리 수로 지정한 절대 위치로 Absolute Move 하는 Function
        /// </summary>
        /// <param name="position"></param>
        /// <param name="isBlocking"></param>
        /// <returns></returns>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            // Absolute move to position with isBlocking passed through; exceptions are not caught
            // here.
            errorCode = SafeNativeMethods.SxMoveTo(motInfo.ID, ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "SxMoveTo", String.Format("deviceID : {0}. axisID : {1}. position : {2}. isBlocking : {3}",
                motInfo.ID, ID, position, isBlocking), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }


        /// <summary>
        /// 자리 수로 지정한 절대 위치로 Absolute Move Start 하는 Function
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public override bool SxMoveToStart(double position)
        {
            // Starts an absolute move without a blocking argument; true only on a zero code.
            errorCode = SafeNativeMethods.SxMoveToStart(motInfo.ID, ID, position);
            Log.Add(new LogInfo(axisName, "SxMoveToStart", String.Format("deviceID : {0}. axisID : {1}. Position : {2}",
                motInfo.ID, ID, position), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }


        /// <summary>
        /// 자리 수로 지정한 방향으로 Velocity Move Start 하는 Function
        /// </summary>
        /// <param name="direction"></param>
        /// <returns></returns>
        public override bool SxVMoveStart(int direction)
        {
            // Velocity move in the given direction value, passed to the device unchanged.
            errorCode = SafeNativeMethods.SxVMoveStart(motInfo.ID, ID, direction);
            Log.Add(new LogInfo(axisName, "SxVMoveStart", String.Format("deviceID : {0}. axisID : {1}. direction : {2}",
                motInfo.ID, ID, direction), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }


        /// <summary>
        /// NEMO Controller에서 이동 중인 축을 정지하는 명령
        /// </summary>
        /// <param name="isWaitComplete"></param>
        /// <returns></returns>
        public override bool SxStop(int isWaitComplete)
        {
            // Stop command with only the controller and axis IDs; the result is true only on a
            // zero code.
            errorCode = SafeNativeMethods.SxStop(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "SxStop", String.Format("deviceID : {0}. axisID : {1}",
                motInfo.ID, ID), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }


        /// <summary>
        /// NEMO Controller에서 비상 Stop 하는 Function
        /// </summary>
        /// <returns></returns>
        public override bool SxStopEmg()
        {
            // Emergency stop; like the other Sx commands it has no exception handling and reports
            // success only on a zero code.
            errorCode = SafeNativeMethods.SxStopEmg(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "SxStopEmg", String.Format("deviceID : {0}, axisID : {1}",
                motInfo.ID, ID), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }


        /// <summary>
        /// NEMO Controller에서 이동 상태에 있는지 또는 마친(Stop) 상태에 있는지 확인하는 함수
        /// </summary>
        /// <returns></returns>
        public override bool SxIsBusy()
        {
            // The device reports completion, and this method inverts it: isDone 0 returns true
            // (busy) and any nonzero value false. errorCode is not part of the result, so after a
            // failed call the answer depends on whatever isDone holds.
            errorCode = SafeNativeMethods.SxIsDone(motInfo.ID, ID, ref isDone);
            Log.Add(new LogInfo(axisName, "SxIsDone", String.Format("deviceID : {0}. axisID : {1}. isDone : {2}",
                motInfo.ID, ID, isDone), errorCode, LogLevel.ALL));

            return (isDone == 0) ? true : false;
        }


        /// <summary>
        /// 축팝업에서 MaxSpeed를 Override하는 Function
        /// </summary>
        /// <returns></returns>
        public override bool OverrideSpeed()
        {
            // Applies the speed override on the device; true only on a zero return code.
            errorCode = SafeNativeMethods.OverrideSpeedSet(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "OverrideSpeedSet", String.Format("deviceID : {0}. axisID : {1}",
                motInfo.ID, ID), errorCode, LogLevel.CMD));

            return (errorCode == 0) ? true : false;
        }


        /// <summary>
        /// Driver Alarm 클리어 Function
        /// </summary>
        public override void ResetAlarm()
        {
            // Clears the drive alarm; the result is kept only in errorCode and the log, and
            // exceptions are not caught.
            errorCode = SafeNativeMethods.GnSetAlarmRes(motInfo.ID, ID);
            Log.Add(new LogInfo(axisName, "GnSetAlarmRes",
                String.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));
        }



        /// <summary>
        /// CommState Get Function
        /// </summary>
        public override int CommState
        {
            get
            {
                // The native return code is discarded, not stored in errorCode, and nothing is
                // logged, so this getter returns commState as the call left it even when the call
                // failed.
                SafeNativeMethods.GnGetCommStates(motInfo.ID, ID, 0, ref commState);
                return commState;
            }   
        }
        #endregion
        #region [Connection Info Override Function]
        /// <summary>
        /// The caller supplies the slave info struct by reference and receives it filled by the
        /// device. The return value is errorCode, which after an exception is still the code of
        /// whatever call last assigned it.
        /// </summary>
        public int GnGetNodeInfo(ref WelredexNEMO_Def.SafeNativeMethods.SlaveInfo slaveInfo)
        {
            try
            {
                // Logged at CMD with the module count and slave type read from the filled struct.
                errorCode = SafeNativeMethods.GnGetNodeInfo(motInfo.ID, ID, ref slaveInfo);
                Log.Add(new LogInfo(AxisName, "GnGetNodeInfo", String.Format("deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}",
                    motInfo.ID, slaveInfo.nNumModule, slaveInfo.nSlaveType), errorCode, LogLevel.CMD));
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

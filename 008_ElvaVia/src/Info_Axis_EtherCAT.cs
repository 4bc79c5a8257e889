/*
 * Connects one EtherCAT motion axis to the native SafeNativeMethods API. Each property getter
 * reads the live value from the controller (motInfo.ID) for this axis (ID), and each setter writes
 * the value back and logs the call. Most configuration properties keep a two-slot cache: slot 0
 * holds the current value and slot 1 the value before the last read. A read therefore logs a
 * SETUPCHANGE entry only when the controller value moved, and a write updates slot 0 only when the
 * native call returns error code 0. Several properties share one native get/set pair (soft limit,
 * master inposition, sync, master-slave, ExtStop and SD environments), so a setter resends the
 * cached sibling values, and those caches should be refreshed by a read before a write. Motion,
 * stop and homing members are thin wrappers that call the native function, log it and, where they
 * return bool, report success through the shared errorCode field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace ElvaVia
{
    using ElvaVia.EtherCAT;

    /// <summary>
    /// EtherCAT 통신 라이브러리
    /// </summary>
    public class Info_Axis_EtherCAT : Info_Axis, iExtStop, iSyncMotion, iSD, iPosition_Motor, iPosition_PreCorr, iTorqueLimit, iMasterInp, iElInfo
    {
        /// <summary>
        /// Reusable flag-word buffer. MioState stores the raw ecmSxSt_GetFlags result in its word
        /// member and then copies bits 0 to 14 of that word into mioState.
        /// </summary>
        SafeNativeMethods.TEcmSxSt_Flags    MotFlag;
        /// <summary>
        /// Reusable buffer for the raw digital-input word from ecmSxSt_GetDI. MioState copies its
        /// low 8 bits into mioState bits 15 to 22.
        /// </summary>
        SafeNativeMethods.TEcmSxSt_DI       DI;
        /// <summary>
        /// Buffer for the homing flag word. HomeSuccess takes bit 2 of its word member after each
        /// ecmHomeSt_GetFlags call.
        /// </summary>
        SafeNativeMethods.TEcmHomeSt_Flags  homeFlag;
        /// <summary>
        /// Logic address of the external DI that ExtStop uses when extStopSourceType is 0. The
        /// ExtStop getters fill it through ecmSxCfg_ExtStop_GetEnv and GetEnv2, and the
        /// ExtStop_Channel setter fills it through ecdiGetLogicAddr. The Env and Env2 setters pass
        /// it back as they find it, so a setter called before any read or channel assignment sends
        /// the value Init created.
        /// </summary>
        SafeNativeMethods.TEcLogicAddr      sigAddr;

        /// <summary>
        /// Scratch flag shared by several members. HomeIsBusy stores the busy result in it, and
        /// Sync_Enable receives the one-shot flag from ecmSxCfg_GetSyncOtherEnable into it. The
        /// SoftLimit_N getter prints it in its change log, so that log shows whichever of these
        /// wrote it last.
        /// </summary>
        bool tempBool = false;


        /// <summary>
        /// 
        /// </summary>
        /// <param name="motInfo"></param>
        /// <param name="info"></param>
        public Info_Axis_EtherCAT(Info_Mot motInfo, AInfo info)
            : base(motInfo, info)
        {

        }

        /// <summary>
        /// Hides, in the property grid, every property declared on iExtStop when the device's
        /// supportMotionFunction flags lack ExtStop, and every property declared on iSD when they
        /// lack SxSd. It only ever passes false to PropertyControl.IsVisible, so it can hide
        /// properties but never shows them again. A device reporting both flags keeps everything
        /// visible.
        /// </summary>
        private void                CheckFunction()
        {
            // HasFlag checks the single ExtStop bit, so other capability bits set on the device do
            // not affect this branch.
            if (!motInfo.devInfo.supportMotionFunction.HasFlag(SupportMotionFunction.ExtStop))
            {
                // GetProperties on an interface type lists only the properties that interface
                // declares itself. Each name is then handed to PropertyControl.IsVisible for this
                // instance.
                List<System.Reflection.PropertyInfo> list = typeof(iExtStop).GetProperties().ToList();
                list.ForEach(p => PropertyControl.IsVisible(this, p.Name, false));
            }

            // The same hiding step for the slow-down property set, keyed on the SxSd capability
            // flag.
            if (!motInfo.devInfo.supportMotionFunction.HasFlag(SupportMotionFunction.SxSd))
            {
                List<System.Reflection.PropertyInfo> list = typeof(iSD).GetProperties().ToList();
                list.ForEach(p => PropertyControl.IsVisible(this, p.Name, false));
            }
        }
        /// <summary>
        /// Axis 객체 제거 시 호출되는 함수
        /// </summary>
        protected override void     DisposeItem()
        {
            // Drops the references to the touch-probe value holder and the parameter list. No
            // native call is made here, so the axis on the controller is neither stopped nor
            // reconfigured by disposal.
            touchProbeValue = null;
            paramList       = null;
        }
        /// <summary>
        /// 상속받는 객체 생성시 호출
        /// </summary>
        protected override void     Init()
        {
            // Creates fresh native buffers and an empty parameter list. Because MotFlag, DI,
            // homeFlag and sigAddr are replaced here, running Init again discards the last flag
            // words and any ExtStop logic address read from the controller.
            MotFlag             = new SafeNativeMethods.TEcmSxSt_Flags();
            DI                  = new SafeNativeMethods.TEcmSxSt_DI();
            homeFlag            = new SafeNativeMethods.TEcmHomeSt_Flags();
            sigAddr             = new SafeNativeMethods.TEcLogicAddr();
            paramList           = new List<ParamData>();
            // indexOnSlave is copied from the global AppState.duplicatedIndexCount at this moment.
            // Later changes to that counter do not reach this axis.
            indexOnSlave        = AppState.duplicatedIndexCount;
        }

        /// <summary>
        /// 축의 Speed Pattern 정보를 제어기로 부터 가져옵니다.
        /// </summary>
        /// <returns>제어기로 부터 읽어온 Speed Pattern 정보</returns>
        public override void GetSpeedPattern()
        {
            try
            {
                // The native call fills axisSpeed out of index order. Slot 3 receives the initial
                // speed, slot 4 the end speed, slot 0 the work speed, slot 1 acceleration and slot
                // 2 deceleration, matching the log labels below. Slot 5 is filled with the jerk
                // ratio by the next call. Any code reading axisSpeed must use this mapping, not
                // the argument order.
                SafeNativeMethods.ecmSxCfg_GetSpeedPatt(
                    motInfo.ID, 
                    ID, 
                    ref axisSpeedMode, 
                    ref axisSpeed[3], 
                    ref axisSpeed[4], 
                    ref axisSpeed[0], 
                    ref axisSpeed[1], 
                    ref axisSpeed[2], 
                    ref errorCode);

                // Reads are logged at LogLevel.ALL, while the matching writes in SetSpeedPattern
                // use LogLevel.CMD. errorCode from the pattern call is recorded even when nonzero,
                // and execution still continues to the jerk read.
                Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSpeedPatt",
                        string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accel = {5}. decel = {6}"
                                    , motInfo.ID
                                    , axisSpeedMode
                                    , axisSpeed[3]
                                    , axisSpeed[4]
                                    , axisSpeed[0]
                                    , axisSpeed[1]
                                    , axisSpeed[2]), errorCode, LogLevel.ALL));

                // The jerk ratio comes from a separate call that overwrites the shared errorCode.
                // After this method returns, errorCode reflects only the jerk read, not the
                // pattern read.
                axisSpeed[5] = SafeNativeMethods.ecmSxCfg_GetJerkRatio(motInfo.ID,ID,ref errorCode);

                Log.Add(new LogInfo(axisName, "ecmSxCfg_GetJerkRatio",
                            string.Format("netID = {0}. jerkRatio = {1}"
                                        , motInfo.ID, axisSpeed[5]), errorCode, LogLevel.ALL));

            }
            catch (Exception ex)
            {
                // Only exceptions thrown by the native layer land here. Nonzero error codes do not
                // throw and show up only in the log entries above.
                Log.Add(new LogInfo(axisName, "SpeedPattern_Get", ex));
            }
        }
        /// <summary>
        /// 축의 Speed Pattern 정보를 제어기에 적용합니다.
        /// </summary>
        /// <returns>성공:true,실패:false</returns>
        public override void SetSpeedPattern()
        {
            try
            {
                // Sends the cached axisSpeed values with the same slot mapping as GetSpeedPattern,
                // so callers must fill slots 3, 4, 0, 1 and 2 before calling. The result of this
                // call is not checked before the jerk ratio is sent.
                SafeNativeMethods.ecmSxCfg_SetSpeedPatt(motInfo.ID
                                                         , ID
                                                         , axisSpeedMode
                                                         , axisSpeed[3]
                                                         , axisSpeed[4]
                                                         , axisSpeed[0]
                                                         , axisSpeed[1]
                                                         , axisSpeed[2]
                                                         , ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSpeedPatt",
                        string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accel = {5}. decel = {6}"
                                        , motInfo.ID
                                        , axisSpeedMode
                                        , axisSpeed[3]
                                        , axisSpeed[4]
                                        , axisSpeed[0]
                                        , axisSpeed[1]
                                        , axisSpeed[2]), errorCode, LogLevel.CMD));

                    // The jerk ratio in slot 5 is written whether or not the pattern call
                    // succeeded, and its result replaces errorCode.
                    SafeNativeMethods.ecmSxCfg_SetJerkRatio(motInfo.ID, ID, axisSpeed[5], ref errorCode);

                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetJerkRatio",
                            string.Format("netID = {0}. jerkRatio = {1}"
                                        , motInfo.ID, axisSpeed[5]), errorCode, LogLevel.CMD));

                    // Mirrors the axis values into appSpeedMode and appSpeed without checking
                    // errorCode, so the application copies match what was requested even if the
                    // controller rejected it.
                    this.appSpeedMode = this.axisSpeedMode;

                    // Copies all six slots, 0 to 5, including the jerk ratio in slot 5, so both
                    // arrays must hold at least six elements.
                    for (int i = 0; i < 6; i++)
                    {
                        this.appSpeed[i] = this.axisSpeed[i];
                    }
                // Listeners are notified through Axes.AxisSpeedChange only when Axes.Axis is set.
                // With no current axis the notification is skipped, but the values above have
                // already been sent and copied.
                if (Axes.Axis != null) Axes.AxisSpeedChange();

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }
        /// <summary>
        /// 축의 작업속도를 즉시 변경합니다.
        /// </summary>
        /// <returns>성공:true,실패:false</returns>
        public override void SetSpeedRatio(double ratio)
        {
            try
            {
                // Changes the working speed by the given ratio through ecmSxCfg_SetSpeedRatio. The
                // stored axisSpeed values are not recalculated, and the logged speedMode is simply
                // the cached axisSpeedMode.
                SafeNativeMethods.ecmSxCfg_SetSpeedRatio(motInfo.ID, ID, ratio, ref errorCode);

                Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSpeedRatio",
                            string.Format("netID = {0}. speedMode = {1}. ratio = {2}", 
                            motInfo.ID, axisSpeedMode, ratio), errorCode, LogLevel.CMD));

                    // As in SetSpeedPattern, the application-side copies are refreshed from
                    // axisSpeed unconditionally. The ratio itself is stored in neither array.
                    this.appSpeedMode = this.axisSpeedMode;

                    for (int i = 0; i < 6; i++)
                    {
                        this.appSpeed[i] = this.axisSpeed[i];
                    }
                // The change is announced only when Axes has a current axis.
                if (Axes.Axis != null) Axes.AxisSpeedChange();

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SpeedPattern_Set", ex));
            }
        }

        /// <summary>
        /// 축의 Speed Pattern 정보를 제어기로 부터 가져옵니다.
        /// </summary>
        /// <returns>제어기로 부터 읽어온 Speed Pattern 정보</returns>
        public override void GetSpeedPattern_T()
        {
            try
            {
                // Time-based counterpart of GetSpeedPattern. It fills the same axisSpeed slots,
                // but slots 1 and 2 receive acceleration and deceleration times rather than rates,
                // as the log labels show. Code that switches between the rate and time getters
                // must reinterpret slots 1 and 2.
                SafeNativeMethods.ecmSxCfg_GetSpeedPatt_Time(motInfo.ID, ID, ref axisSpeedMode, ref axisSpeed[3], ref axisSpeed[4], ref axisSpeed[0], ref axisSpeed[1], ref axisSpeed[2], ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSpeedPatt_Time",
                        string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accelTime = {5}. decelTime = {6}"
                                    , motInfo.ID
                                    , axisSpeedMode
                                    , axisSpeed[3]
                                    , axisSpeed[4]
                                    , axisSpeed[0]
                                    , axisSpeed[1]
                                    , axisSpeed[2]), errorCode, LogLevel.ALL));
                
                // The jerk ratio is read by the same call as in GetSpeedPattern and overwrites
                // errorCode with its own result.
                axisSpeed[5] = SafeNativeMethods.ecmSxCfg_GetJerkRatio(motInfo.ID, ID, ref errorCode);

                Log.Add(new LogInfo(axisName, "ecmSxCfg_GetJerkRatio",
                            string.Format("netID = {0}. jerkRatio = {1}"
                                        , motInfo.ID, axisSpeed[5]), errorCode, LogLevel.ALL));

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "GetSpeedPattern_T", ex));
            }
        }

        /// <summary>
        /// Writes the time-based pattern and the jerk ratio, then mirrors axisSpeed into the
        /// application copies. Unlike SetSpeedPattern, it calls Axes.AxisSpeedChange without first
        /// checking Axes.Axis.
        /// </summary>
        public override void SetSpeedPattern_T()
        {
            try
            {
                // Slots 1 and 2 are sent as acceleration and deceleration times. The other slot
                // positions match SetSpeedPattern: 3 initial, 4 end, 0 work speed.
                SafeNativeMethods.ecmSxCfg_SetSpeedPatt_Time(motInfo.ID, ID, axisSpeedMode, axisSpeed[3], axisSpeed[4], axisSpeed[0], axisSpeed[1], axisSpeed[2], ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSpeedPatt_Time",
                        string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accelTime = {5}. decelTime = {6}"
                                        , motInfo.ID
                                        , axisSpeedMode
                                        , axisSpeed[3]
                                        , axisSpeed[4]
                                        , axisSpeed[0]
                                        , axisSpeed[1]
                                        , axisSpeed[2]), errorCode, LogLevel.CMD));
                // Sent even if the pattern write failed, so the shared errorCode ends up holding
                // only this call's result.
                SafeNativeMethods.ecmSxCfg_SetJerkRatio(motInfo.ID, ID, axisSpeed[5], ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxCfg_SetJerkRatio",
                            string.Format("netID = {0}. jerkRatio = {1}"
                                        , motInfo.ID, axisSpeed[5]), errorCode, LogLevel.CMD));
                // The application copies are updated without checking errorCode, the same as in
                // the rate-based setter.
                this.appSpeedMode = this.axisSpeedMode;
                for (int i = 0; i < 6; i++) this.appSpeed[i] = this.axisSpeed[i];
                Axes.AxisSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "SetSpeedPattern_T", ex));
            }
        }

        #region 프로퍼티
        /// <summary>
        /// [SpeedInfo.MaxSpeed] 해당 축의 최고속도를 설정합니다.
        /// </summary>
        /// <returns>해당 축의 최고속도</returns>
        [Browsable(false)]
        public override double      MaxSpeed { get; set; }
        /// <summary>
        /// Get-only auto-property with no assignment anywhere in this class, so it returns 0.0 for
        /// this axis type. It is also hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public override double      MinSpeed { get; }
        /// <summary>
        /// [MioInfo.ServoOn] 해당 축의 서보구동 상태를 설정합니다.
        /// </summary>
        public override bool        IsServoOn
        {
            get
            {
                // Devices flagged with GetSvOn report the servo state directly. Other devices fall
                // back to decoding it from the motion flag word.
                if (motInfo.devInfo.supportMotionFunction.HasFlag(SupportMotionFunction.GetSvOn))
                {
                    // The native result goes through Convert.ToBoolean, so any nonzero value
                    // counts as servo on.
                    return Convert.ToBoolean(SafeNativeMethods.ecmSxCtl_GetSvon(motInfo.ID, ID, ref errorCode));
                }
                else
                {
                    // Fallback read of the motion flag word. It uses the shared errorCode, and its
                    // result is not logged on this path.
                    ushort mot = SafeNativeMethods.ecmSxSt_GetFlags(motInfo.ID, ID, ref errorCode);
                    // Bit 2 of the flag word is taken as servo-on. For example, flags 0x0004 or
                    // 0x0007 give true, and 0x0003 gives false.
                    return ((mot >> 2) & 0x01) == 0x01;
                    
                }
            }
            set
            {
                // Sends 1 for true and 0 for false. No servo-on cache is kept, so the next get
                // goes back to the controller through one of the two paths above.
                SafeNativeMethods.ecmSxCtl_SetSvon(motInfo.ID, ID, Convert.ToInt32(value), ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxCtl_SetSvon",
                            string.Format("netID : {0}. axisID : {1}. isOn : {2}"
                                         , motInfo.ID, ID, value), errorCode, LogLevel.CMD));
            }
        }
        /// <summary>
        /// [MioInfo.MioState] 해당 축의 IO상태를 설정합니다.
        /// </summary>
        public override int         MioState
        {
            get
            {
                #region 유효
                try
                {
                    // Every read fetches the flag word and the DI word and rebuilds mioState bit
                    // by bit. Polling this property therefore costs two native calls and two log
                    // entries each time.
                    MotFlag.word    = SafeNativeMethods.ecmSxSt_GetFlags(motInfo.ID, ID, ref errorCode);

                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetFlags"
                           , string.Format("netID = {0}. MotFlag = {1}", motInfo.ID, MotFlag.word), errorCode, LogLevel.ALL));

                    // Bits 0 to 14 of the flag word land in the same positions of mioState. Bit 15
                    // of the flag word is not copied, because that position is taken by DI bit 0
                    // below.
                    for (int i = 0; i < 15; i++)
                    {
                        // Each bit is set or cleared on its own rather than assigning the whole
                        // word, so bits above 22 in mioState are left as they were. For example,
                        // flag word 0x0005 sets mioState bits 0 and 2 and clears bits 1 and 3 to
                        // 14.
                        if (((MotFlag.word >> i) & 0x01) == 0x01) mioState |= (0x01 << i);
                        else mioState &= ~(0x01 << i);
                    }

                    // The DI read reuses the shared errorCode. Whatever word the call returns is
                    // spread into the bits below, even if errorCode is nonzero.
                    DI.word         = SafeNativeMethods.ecmSxSt_GetDI(motInfo.ID, ID, ref errorCode);

                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetDI"
                           , string.Format("netID = {0}. DI = {1}", motInfo.ID, DI.word), errorCode, LogLevel.ALL));

                    for (int i = 0; i < 8; i++)
                    {
                        // DI bit i goes to mioState bit i + 15, so DI bits 0 to 7 occupy bits 15
                        // to 22. For example, flags 0x0005 and DI 0x03 give mioState 0x18005,
                        // which is bits 0, 2, 15 and 16.
                        if (((DI.word >> i) & 0x01) == 0x01) mioState |= (0x01 << (i + 15));
                        else mioState &= ~(0x01 << (i + 15));
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                #endregion 유효

                // If a native call throws partway through, the loops may be incomplete, and the
                // returned mioState mixes fresh bits with bits from the previous read.
                return mioState;
            }
        }
        /// <summary>
        /// [MioInfo.Motorstate] 해당 축의 모터상태를 설정합니다.
        /// </summary>
        public override int         MotorState
        {
            get
            {
                #region 유효
                try
                {
                    // The motion state is stored in slot 1 of motorState. This getter never
                    // touches slot 0.
                    motorState[1] = SafeNativeMethods.ecmSxSt_GetMotState(motInfo.ID, ID, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetMotState", string.Format("netID = {0}. motorState = {1}", motInfo.ID, motorState[1]), errorCode, LogLevel.ALL));
                    // On a nonzero error, the error code itself replaces the state. MotorState
                    // then returns that error value instead of a motion state; for example, a call
                    // failing with -5 makes MotorState return -5.
                    if (errorCode != 0) motorState[1] = errorCode;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get", ex));
                }
                #endregion
                // After an exception, the last stored state or error code in slot 1 is returned
                // unchanged.
                return motorState[1];
            }
        }
        /// <summary>
        /// [MioInfo.UnitDistance] 해당 축의 UnitDistance를 설정합니다.
        /// </summary>
        public override double      UnitDistance
        {
            get
            {
                #region 유효
                try
                {
                    // This two-slot cache pattern is used by most configuration getters below.
                    // Slot 0 moves to slot 1, slot 0 is refreshed from the controller, and a
                    // SETUPCHANGE entry is written only when the two differ. For example, a cached
                    // 0.001 followed by a read of 0.01 logs "0.001 → 0.01", while an unchanged
                    // value logs nothing.
                    unitDistance[1] = unitDistance[0];
                    unitDistance[0] = SafeNativeMethods.ecmSxCfg_GetUnitDist(motInfo.ID, ID, ref errorCode);
                    // Comparison is exact equality on doubles, so any controller value that
                    // differs in the last bit also produces a log entry.
                    if (unitDistance[1] != unitDistance[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetUnitDist"
                               , string.Format("netID = {0}. UnitDistance = {1} → {2}", motInfo.ID
                                               , unitDistance[1], unitDistance[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Get", ex));
                }
                #endregion
                return unitDistance[0];
            }
            set
            {
                #region 유효
                try
                {
                    // This setter pattern is used by most configuration setters. The value is
                    // sent, the call is logged at CMD level, and cache slot 0 is updated only when
                    // the controller returned error code 0. A rejected value therefore leaves the
                    // previously cached value in place.
                    SafeNativeMethods.ecmSxCfg_SetUnitDist(motInfo.ID, ID, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetUnitDist"
                           , string.Format("netID = {0}. UnitDistance = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if(errorCode==0) unitDistance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UnitDistance_Set", ex));
                }
                #endregion
            }
        }
        /// <summary>
        /// [MioInfo.UnitSpeed] 해당 축의 UnitSpeed를 설정합니다.
        /// </summary>
        public override double      UnitSpeed
        {
            get
            {
                #region 유효
                try
                {
                    // The same two-slot read as UnitDistance, applied to the controller's speed
                    // unit.
                    unitSpeed[1] = unitSpeed[0];
                    unitSpeed[0] = SafeNativeMethods.ecmSxCfg_GetUnitSpeed(motInfo.ID, ID, ref errorCode);
                    if (unitSpeed[1] != unitSpeed[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetUnitSpeed"
                               , string.Format("netID = {0}. unitSpeed = {1} → {2}", motInfo.ID, unitSpeed[1], unitSpeed[0]), errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Get", ex));
                }
                #endregion
                return unitSpeed[0];
            }
            set
            {
                #region 유효
                try
                {
                    SafeNativeMethods.ecmSxCfg_SetUnitSpeed(motInfo.ID, ID, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetUnitSpeed"
                           , string.Format("netID = {0}. unitSpeed = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    // The cache is updated only on success. On failure, unitSpeed[0] keeps the
                    // last value read or written.
                    if(errorCode==0) unitSpeed[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "UniSpeed_Set", ex));
                }
                #endregion
            }
        }
        /// <summary>
        /// [MioInfo.CommandPosition] 해당 축의 목표위치를 설정합니다.
        /// </summary>
        public override double      CommandPosition
        {
            get
            {
                #region 유효
                try
                {
                    // Position source 0 is read as the command position. The sibling properties
                    // use sources 1 to 5: 1 for feedback, 2 and 3 for pre-correction command and
                    // feedback, and 4 and 5 for motor command and feedback.
                    commandPosition = SafeNativeMethods.ecmSxSt_GetPosition(motInfo.ID, ID, 0, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition"
                           , string.Format("netID = {0}. source : 0. commandPosition = {1}", motInfo.ID, commandPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Get", ex));
                }
                #endregion
                return commandPosition;
            }
            set
            {
                #region 유효
                try
                {
                    // ecmSxSt_SetPosition takes no source index. commandPosition is cached only on
                    // success, and the next get reads source 0 from the controller anyway.
                    SafeNativeMethods.ecmSxSt_SetPosition(motInfo.ID, ID, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_SetPosition"
                           , string.Format("netID = {0}. position = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if(errorCode==0) commandPosition = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandPosition_Set", ex));
                }
                #endregion
            }
        }
        /// <summary>
        /// [MioInfo.FeedbackPosition] 해당 축의 실제위치를 설정합니다.
        /// </summary>
        public override double      FeedbackPosition
        {
            get
            {
                #region 유효
                try
                {
                    // Source 1 gives the feedback position. Like the other live-value getters,
                    // this one logs at ALL level on every read rather than only on change.
                    feedbackPosition = SafeNativeMethods.ecmSxSt_GetPosition(motInfo.ID, ID, 1, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition"
                           , string.Format("netID = {0}. source : 1. feedbackPosition = {1}", motInfo.ID, feedbackPosition), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackPosition_Get", ex));
                }
                #endregion
                return feedbackPosition;
            }
            set { }
        }
        [Browsable(false)]
        public double               CommandPosition_Motor
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Uses a local errcode, so reading this property leaves the shared errorCode
                    // untouched. SxMove and the other command methods report their results through
                    // that shared field.
                    commandPosition_Motor = SafeNativeMethods.ecmSxSt_GetPosition(motInfo.ID, ID, 4, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition"
                           , string.Format("netID = {0}. source : 4. commandPosition_Motor = {1}", motInfo.ID, commandPosition_Motor), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition", ex));
                }
                #endregion
                return commandPosition_Motor;
            }
        }
        [Browsable(false)]
        public double               FeedbackPosition_Motor
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 5 gives the motor-side feedback position, with the same local error
                    // handling as CommandPosition_Motor.
                    feedbackPosition_Motor = SafeNativeMethods.ecmSxSt_GetPosition(motInfo.ID, ID, 5, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition"
                           , string.Format("netID = {0}. source : 5. feedbackPosition_Motor = {1}", motInfo.ID, feedbackPosition_Motor), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition", ex));
                }
                #endregion
                return feedbackPosition_Motor;
            }
        }
        [Browsable(false)]
        public double               CommandPosition_preCorr
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 2 gives the command position before correction. It is exposed through
                    // iPosition_PreCorr and hidden from the property grid.
                    commandPosition_preCorr = SafeNativeMethods.ecmSxSt_GetPosition(motInfo.ID, ID, 2, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition"
                           , string.Format("netID = {0}. source : 2. commandPosition_preCorr = {1}", motInfo.ID, commandPosition_preCorr), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition", ex));
                }
                #endregion
                return commandPosition_preCorr;
            }
        }
        [Browsable(false)]
        public double               FeedbackPosition_preCorr
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 3 gives the feedback position before correction, using a local
                    // errcode.
                    feedbackPosition_preCorr = SafeNativeMethods.ecmSxSt_GetPosition(motInfo.ID, ID, 3, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition"
                           , string.Format("netID = {0}. source : 3. feedbackPosition_preCorr = {1}", motInfo.ID, feedbackPosition_preCorr), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetPosition", ex));
                }
                #endregion
                return feedbackPosition_preCorr;
            }
        }
        /// <summary>
        /// [MioInfo.CommandCount] 해당 축의 목표 펄스수를 반환합니다.
        /// </summary>
        public override int         CommandCount
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // The count properties mirror the position properties with the same source
                    // indices (0 command, 1 feedback, 2 and 3 pre-correction, 4 and 5 motor) but
                    // return integer pulse counts.
                    commandCount = SafeNativeMethods.ecmSxSt_GetCount(motInfo.ID, ID, 0, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount"
                           , string.Format("netID = {0}. source : 0. commandCount = {1}", motInfo.ID, commandCount), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Get", ex));
                }
                #endregion
                return commandCount;
            }
            set
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // ecmSxSt_SetCount is called without a source index. commandCount is cached
                    // only when the local errcode is 0.
                    SafeNativeMethods.ecmSxSt_SetCount(motInfo.ID, ID, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_SetCount"
                           , string.Format("netID = {0}. count = {1}", motInfo.ID, value), errcode, LogLevel.CMD));

                    // A failed write leaves commandCount at its last value, but the next get reads
                    // the controller again anyway.
                    if (errcode == 0) commandCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandCount_Set", ex));
                }
                #endregion
            }
        }
        /// <summary>
        /// [MioInfo.FeedbackCount] 해당 축의 실제 펄스수를 반환합니다.
        /// </summary>
        public override int         FeedbackCount
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 1 gives the feedback pulse count, read with a local errcode.
                    feedbackCount = SafeNativeMethods.ecmSxSt_GetCount(motInfo.ID, ID, 1, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount"
                           , string.Format("netID = {0}. source : 1. feedbackCount = {1}", motInfo.ID, feedbackCount), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Get", ex));
                }
                #endregion
                return feedbackCount;
            }
            set
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    SafeNativeMethods.ecmSxSt_SetCount(motInfo.ID, ID, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_SetCount"
                           , string.Format("netID = {0}. count = {1}", motInfo.ID, value), errcode, LogLevel.CMD));

                    // feedbackCount is cached only when the controller accepted the write.
                    if (errcode == 0) feedbackCount = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackCount_Set", ex));
                }
                #endregion
            }
        }
        [Browsable(false)]
        public int CommandCount_Motor
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 4 gives the motor-side command count.
                    commandCount_Motor = SafeNativeMethods.ecmSxSt_GetCount(motInfo.ID, ID, 4, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount"
                           , string.Format("netID = {0}. source : 4. commandCount_Motor = {1}", motInfo.ID, commandCount_Motor), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount", ex));
                }
                #endregion
                return commandCount_Motor;
            }
        }
        [Browsable(false)]
        public int FeedbackCount_Motor
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 5 gives the motor-side feedback count.
                    feedbackCount_Motor = SafeNativeMethods.ecmSxSt_GetCount(motInfo.ID, ID, 5, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount"
                           , string.Format("netID = {0}. source : 5. feedbackCount_Motor = {1}", motInfo.ID, feedbackCount_Motor), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount", ex));
                }
                #endregion
                return feedbackCount_Motor;
            }
        }
        [Browsable(false)]
        public int CommandCount_preCorr
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 2 gives the command count before correction.
                    commandCount_preCorr = SafeNativeMethods.ecmSxSt_GetCount(motInfo.ID, ID, 2, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount"
                           , string.Format("netID = {0}. source : 2. commandCount_preCorr = {1}", motInfo.ID, commandCount_preCorr), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount", ex));
                }
                #endregion
                return commandCount_preCorr;
            }
        }
        [Browsable(false)]
        public int FeedbackCount_preCorr
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 3 gives the feedback count before correction.
                    feedbackCount_preCorr = SafeNativeMethods.ecmSxSt_GetCount(motInfo.ID, ID, 3, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount"
                           , string.Format("netID = {0}. source : 3. feedbackCount_preCorr = {1}", motInfo.ID, feedbackCount_preCorr), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCount", ex));
                }
                #endregion
                return feedbackCount_preCorr;
            }
        }
        /// <summary>
        /// [MioInfo.CommandSpeed] 해당 축의 현재 지령속도를 반환합니다.
        /// </summary>
        [Browsable(false)]
        public override double      CommandSpeed
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 0 of ecmSxSt_GetCurSpeed gives the current command speed. The
                    // property is read-only and hidden from the property grid.
                    commandSpeed = SafeNativeMethods.ecmSxSt_GetCurSpeed(motInfo.ID, ID, 0, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCurSpeed"
                           , string.Format("netID = {0}. source : 0. commandSpeed = {1}", motInfo.ID, commandSpeed), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "commandSpeed_Get", ex));
                }
                #endregion
                return commandSpeed;
            }
        }
        /// <summary>
        /// [MioInfo.CommandCount] 해당 축의 현재 궤적 속도를 반환합니다.
        /// </summary>
        [Browsable(false)]
        public override double      FeedbackSpeed
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // Source 1 gives the current feedback speed, read with a local errcode.
                    feedbackSpeed = SafeNativeMethods.ecmSxSt_GetCurSpeed(motInfo.ID, ID, 1, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSt_GetCurSpeed"
                           , string.Format("netID = {0}. source : 1. feedbackSpeed = {1}", motInfo.ID, feedbackSpeed), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "feedbackSpeed_Get", ex));
                }
                #endregion
                return feedbackSpeed;
            }
        }

        /// <summary>
        /// Master가 주관하는 Inposition의 활성화 체크 여부를 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\t\t\tMaster Inposition")]
        [DisplayName("MasterInposition Enable")]
        [Description("Master의 Inposition의 사용 여부를 설정합니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public bool MasterInposition_Enable
        {
            get
            {
                try
                {
                    int errcode = 0;
                    // MasterInposition_Enable and MasterInposition_Range share one native pair.
                    // Each read refreshes both caches, but only the property being read shifts its
                    // slot 1 and decides whether to log.
                    masterInposition_Enable[1] = masterInposition_Enable[0];
                    // Both slot-0 caches are passed by ref. Reading Enable therefore also
                    // overwrites the cached range without logging any change to it.
                    SafeNativeMethods.ecmSxCfg_GetMastInp(motInfo.ID, ID, ref masterInposition_Enable[0], ref masterInposition_Range[0], ref errcode);
                    if (masterInposition_Enable[1] != masterInposition_Enable[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMastInp"
                               , string.Format("netID = {0}. axisID = {1}. masterInpositionEnable = {2} → {3}. masterInpositionRange = {4}"
                               , motInfo.ID, ID, masterInposition_Enable[1], masterInposition_Enable[0], masterInposition_Range[0])
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMastInp", ex));
                }
                return masterInposition_Enable[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // The setter resends the cached range from masterInposition_Range[0]. If that
                    // cache is stale, the controller's range is replaced with the stale value, so
                    // read MasterInposition_Range first when it may have changed elsewhere.
                    SafeNativeMethods.ecmSxCfg_SetMastInp(motInfo.ID, ID,value, masterInposition_Range[0], ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMastInp"
                           , string.Format("netID = {0}. axisID = {1}. masterInpositionEnable = {2} masterInpositionRange = {3}"
                           , motInfo.ID, ID, value, masterInposition_Range[0]), errcode, LogLevel.CMD));

                    if (errcode == 0) masterInposition_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMastInp", ex));
                }
            }
        }
        /// <summary>
        /// Master가 주관하는 Inposition의 Range값을 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\t\t\tMaster Inposition")]
        [DisplayName("MasterInposition Range")]
        [Description("Master가 주관하는 Inposition의 Range를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public double MasterInposition_Range
        {
            get
            {
                try
                {
                    int errcode = 0;
                    // The range read uses the same shared call and refreshes the cached enable
                    // flag as a side effect.
                    masterInposition_Range[1] = masterInposition_Range[0];
                    SafeNativeMethods.ecmSxCfg_GetMastInp(motInfo.ID, ID, ref masterInposition_Enable[0], ref masterInposition_Range[0], ref errcode);
                    if (masterInposition_Range[1] != masterInposition_Range[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMastInp"
                               , string.Format("netID = {0}. axisID = {1}. masterInpositionEnable = {2}. masterInpositionRange = {3} → {4}"
                                               , motInfo.ID, ID, masterInposition_Enable, masterInposition_Range[1], masterInposition_Range[0])
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMastInp", ex));
                }
                return masterInposition_Range[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached enable flag together with the new range, so the enable
                    // state must be current before writing.
                    SafeNativeMethods.ecmSxCfg_SetMastInp(motInfo.ID, ID, masterInposition_Enable[0], value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMastInp"
                           , string.Format("netID = {0}. axisID = {1}. masterInpositionEable = {2} masterInpositionRange = {3}"
                           , motInfo.ID, ID, masterInposition_Enable[0], value), errcode, LogLevel.CMD));

                    // Only the range cache follows a successful write. The enable cache is left as
                    // it was.
                    if (errcode == 0) masterInposition_Range[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMastInp", ex));
                }
            }
        }

        /// <summary>
        /// Alarm시 정지모드를 설정합니다.
        /// </summary>
        public override int Alarm_StopMode
        {
            get
            {
                try
                {
                    int errcode = 0;
                    mode_Alarm[1] = mode_Alarm[0];
                    // Alarm stop mode is a MIO property addressed by ecmMPID_ALM_STOP_MODE. The
                    // same GetMioProp/SetMioProp pair, with other property IDs, backs
                    // ServoOffMoveMode, EL_StopMode, both EL ignore flags, both EL input
                    // selections and SoftLimit_StopMode.
                    mode_Alarm[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_ALM_STOP_MODE, ref errcode);
                    if (mode_Alarm[1] != mode_Alarm[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_ALM_STOP_MODE. propVal = {1} → {2}"
                               , motInfo.ID, mode_Alarm[1], mode_Alarm[0])
                               , errcode, LogLevel.SETUPCHANGE));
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
                    int errcode = 0;
                    // The mode value is passed through unchecked. The controller decides whether
                    // it is valid, and the cache follows only on success.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_ALM_STOP_MODE, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                           , string.Format("netID = {0}. propID = ecmMPID_ALM_STOP_MODE. propVal = {1}"
                           , motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    if (errcode == 0) mode_Alarm[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ALM_MODE)", ex));
                }
            }
        }
        /// <summary>
        /// [MioInfo.V_Mode] 해당 축의 Servo Off시 가감속 기능 사용 여부를 설정합니다.
        /// </summary>
        public override int ServoOffMoveMode
        {
            get
            {
                try
                {
                    int errcode = 0;
                    mode_ServoOffMove[1] = mode_ServoOffMove[0];
                    // The same MIO property pattern, using ecmMPID_SVOFF_MOVE_MODE with a local
                    // errcode.
                    mode_ServoOffMove[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_SVOFF_MOVE_MODE, ref errcode);
                    if (mode_ServoOffMove[1] != mode_ServoOffMove[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_SVOFF_MOVE_MODE. propVal = {1} → {2}"
                               , motInfo.ID, mode_ServoOffMove[1], mode_ServoOffMove[0])
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ServoOffMoveMode)", ex));
                }
                return mode_ServoOffMove[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Writes the servo-off move mode and caches it only when errcode is 0.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_SVOFF_MOVE_MODE, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                           , string.Format("netID = {0}. propID = ecmMPID_SVOFF_MOVE_MODE. propVal = {1}"
                           , motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    if (errcode == 0) mode_ServoOffMove[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ServoOffMoveMode)", ex));
                }
            }
        }
        /// <summary>
        /// 해당 축의 (-)Limit 감지 신호의 Active State Level을 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int         EL_N_Logic { get; set; }
        /// <summary>
        /// 해당 축의 (+)Limit 감지 신호의 Active State Level을 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int         EL_P_Logic { get; set; }

        /// <summary>
        /// [MioInfo.EL_StopMode] 해당 축의 External Limit 감지 시의 정지 모드를 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\tMode")]
        [DisplayName("EL Stop Mode")]
        [Description("EL 감지시 정지모드를 설정합니다.")]
        [TypeConverter(typeof(StopModeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public override int EL_StopMode
        {
            get
            {
                try
                {
                    int errcode = 0;
                    mode_EL[1] = mode_EL[0];
                    // EL stop mode is read via ecmMPID_EL_STOP_MODE. The property grid shows the
                    // integer through StopModeConverter.
                    mode_EL[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_EL_STOP_MODE, ref errcode);
                    if (mode_EL[1] != mode_EL[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_EL_STOP_MODE. propVal = {1} → {2}"
                               , motInfo.ID, mode_EL[1], mode_EL[0])
                               , errcode, LogLevel.SETUPCHANGE));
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
                    int errcode = 0;
                    // Sent as a plain int, the same as the alarm and soft-limit stop modes.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_EL_STOP_MODE, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                          , string.Format("netID = {0}. propID = ecmMPID_EL_STOP_MODE. propVal = {1}"
                          , motInfo.ID, value)
                          , errcode, LogLevel.CMD));

                    if (errcode == 0) mode_EL[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(EL_MODE)", ex));
                }
            }
        }
        /// <summary>
        /// [MioInfo.InPosition_Enable] 해당 축의 Inposition 신호 사용 여부를 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int Inposition_Enable { get; set; }
        /// <summary>
        /// 해당 축의 Org 감지 신호의 Active State Level을 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int ORG_Logic { get; set; }

        /// <summary>
        /// EL(-) 신호를 무시할지 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\tMode")]
        [DisplayName("EL(-) Ignore")]
        [Description("Enable 시 External Limit(Negative) 감지를 무시합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int EL_N_Ignore
        {
            get
            {
                try
                {
                    ignore_NEL[1] = ignore_NEL[0];
                    // Reads the EL(-) ignore flag via ecmMPID_IGNORE_ELN. This pair uses the
                    // shared errorCode rather than a local one, so its result becomes visible to
                    // anything that reads errorCode afterwards.
                    ignore_NEL[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELN, ref errorCode);
                    if(ignore_NEL[1] != ignore_NEL[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELN. propVal = {1} → {2}"
                               , motInfo.ID, ignore_NEL[1], ignore_NEL[0])
                               , errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "EL_N_Ignore Get", ex));
                }
                return ignore_NEL[0];
            }
            set
            {
                try
                {
                    // The value goes to the controller unchanged. EnableConverter in the grid
                    // supplies the meaning of each integer.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELN, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                           , string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELN. propVal = {1}"
                           , motInfo.ID, value)
                           , errorCode, LogLevel.CMD));

                    if(errorCode==0) ignore_NEL[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "EL_N_Ignore Set", ex));
                }
            }
        }
        /// <summary>
        /// EL(+) 신호를 무시할지 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\tMode")]
        [DisplayName("EL(+) Ignore")]
        [Description("Enable 시 External Limit(Positive) 감지를 무시합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int EL_P_Ignore
        {
            get
            {
                try
                {
                    ignore_PEL[1] = ignore_PEL[0];
                    // The EL(+) counterpart, using ecmMPID_IGNORE_ELP and the shared errorCode.
                    ignore_PEL[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELP, ref errorCode);
                    if(ignore_PEL[1] != ignore_PEL[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELP. propVal = {1} → {2}"
                               , motInfo.ID, ignore_PEL[1], ignore_PEL[0])
                               , errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "EL_P_Ignore Get", ex));
                }
                return ignore_PEL[0];
            }
            set
            {
                try
                {
                    // Caches the positive-limit ignore flag only on success.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELP, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                           , string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELP. propVal = {1}"
                           , motInfo.ID, value)
                           , errorCode, LogLevel.CMD));

                    if (errorCode == 0) ignore_PEL[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "EL_P_Ignore Set", ex));
                }
            }
        }

        /// <summary>
        /// EL(-) 신호를 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\tMode")]
        [DisplayName("EL(-) Signal Type")]
        [Description("(-)Limit 신호로 사용할 신호 입력 핀을 설정합니다.")]
        [TypeConverter(typeof(NelSigTypeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int EL_N_SignalType
        {
            get
            {
                try
                {
                    type_NEL[1] = type_NEL[0];
                    // Selects which input pin acts as the negative limit, via
                    // ecmMPID_ELN_INPUT_SEL. NelSigTypeConverter maps the integer for display.
                    type_NEL[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_ELN_INPUT_SEL, ref errorCode);
                    if(type_NEL[1]!=type_NEL[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_ELN_INPUT_SEL. propVal = {1} → {2}"
                               , motInfo.ID, type_NEL[1], type_NEL[0])
                               , errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(NEL_Type)", ex));
                }
                return type_NEL[0];
            }
            set
            {
                try
                {
                    // The pin selection is sent through SetMioProp, and the cache follows on
                    // success.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_ELN_INPUT_SEL, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                          , string.Format("netID = {0}. propID = ecmMPID_ELN_INPUT_SEL. propVal = {1}"
                          , motInfo.ID, value)
                          , errorCode, LogLevel.CMD));

                    if (errorCode == 0) { type_NEL[0] = value; }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(NEL_Type)", ex));
                }
            }
        }
        /// <summary>
        /// EL(+) 신호를 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\tMode")]
        [DisplayName("EL(+) Signal Type")]
        [Description("(+)Limit 신호로 사용할 신호 입력 핀을 설정합니다.")]
        [TypeConverter(typeof(PelSigTypeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int EL_P_SignalType
        {
            get
            {
                try
                {
                    type_PEL[1] = type_PEL[0];
                    // Positive-limit input selection via ecmMPID_ELP_INPUT_SEL, with the same
                    // two-slot logging.
                    type_PEL[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_ELP_INPUT_SEL, ref errorCode);
                    if (type_PEL[1] != type_PEL[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_ELP_INPUT_SEL. propVal = {1} → {2}"
                               , motInfo.ID, type_PEL[1], type_PEL[0])
                               , errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(PEL_Type)", ex));
                }
                return type_PEL[0];
            }
            set
            {
                try
                {
                    // Caches the positive-limit pin selection only when errorCode is 0.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_ELP_INPUT_SEL, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                          , string.Format("netID = {0}. propID = ecmMPID_ELP_INPUT_SEL. propVal = {1}"
                          , motInfo.ID, value)
                          , errorCode, LogLevel.CMD));

                    if (errorCode == 0) { type_PEL[0] = value; }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(PEL_Type)", ex));
                }
            }
        }
       
        /// <summary>
        ///  [MioInfo.SoftLimit_Enable] 해당 축의 SoftLimit 사용 여부를 설정합니다.
        /// </summary>
        public override int SoftLimit_Enable
        {
            get
            {
                try
                {
                    softLimit_Enable[1] = softLimit_Enable[0];
                    // The four soft-limit values come from one ecmSxCfg_GetSoftLimit call. Reading
                    // SoftLimit_Enable, SoftLimit_N or SoftLimit_P refreshes all four slot-0
                    // caches, including softLimit_StopMode[0], but only the property being read
                    // logs its change.
                    SafeNativeMethods.ecmSxCfg_GetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0], ref softLimit_StopMode[0], ref errorCode);
                    if(softLimit_Enable[1]!=softLimit_Enable[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSoftLimit"
                               , string.Format("netID = {0}. isEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}. isDecelStop = {5}"
                               , motInfo.ID
                               , softLimit_Enable[1]
                               , softLimit_Enable[0]
                               , softLimit_N[0]
                               , softLimit_P[0]
                               , softLimit_StopMode[0]
                               ), errorCode, LogLevel.SETUPCHANGE));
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
                    // ecmSxCfg_SetSoftLimit needs all four values, so the new enable flag is sent
                    // with the cached limits and stop mode. Stale caches would overwrite the
                    // controller's limits, so read the soft-limit properties before writing.
                    SafeNativeMethods.ecmSxCfg_SetSoftLimit(motInfo.ID, ID, value, softLimit_N[0], softLimit_P[0],softLimit_StopMode[0], ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSoftLimit"
                           , string.Format("netID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}, isDecelStop = {4}"
                           , motInfo.ID, value, softLimit_N[0], softLimit_P[0], softLimit_StopMode[0])
                           , errorCode, LogLevel.CMD));

                    if (errorCode == 0) softLimit_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// [MioInfo.SoftLimit_N] 해당 축의 SoftLimit(-)을 설정합니다.
        /// </summary>
        public override double SoftLimit_N
        {
            get
            {
                try
                {
                    softLimit_N[1] = softLimit_N[0];
                    // The same combined read, shifting only softLimit_N and logging only its
                    // change.
                    SafeNativeMethods.ecmSxCfg_GetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0], ref softLimit_StopMode[0], ref errorCode);
                    if(softLimit_N[1]!=softLimit_N[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSoftLimit"
                               , string.Format("netID = {0}. isEnable = {1}. softLimitN = {2} → {3}, softLimitP = {4}. isDecelStop = {5}"
                               , motInfo.ID
                               , tempBool
                               , softLimit_N[1]
                               , softLimit_N[0]
                               , softLimit_P[0]
                               , softLimit_StopMode[0]
                               ), errorCode, LogLevel.SETUPCHANGE));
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
                    // Sends the new negative limit with the cached enable flag, positive limit and
                    // stop mode. For example, cached enable 1, P = 100, stop mode 0 and value -50
                    // sends (1, -50, 100, 0).
                    SafeNativeMethods.ecmSxCfg_SetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], value,softLimit_P[0], softLimit_StopMode[0], ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSoftLimit"
                           , string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3}. isDecelStop = {4}"
                           ,motInfo.ID
                           , softLimit_Enable[0]
                           , value
                           , softLimit_P[0]
                           , softLimit_StopMode[0])
                           , errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_N[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitN_Set", ex));
                }
            }
        }
        /// <summary>
        /// [MioInfo.SoftLimit_P] 해당 축의 SoftLimit(+)을 설정합니다.
        /// </summary>
        public override double SoftLimit_P
        {
            get
            {
                try
                {
                    softLimit_P[1] = softLimit_P[0];
                    // The same combined read, tracking changes of the positive limit.
                    SafeNativeMethods.ecmSxCfg_GetSoftLimit(motInfo.ID, ID, ref softLimit_Enable[0], ref softLimit_N[0], ref softLimit_P[0], ref softLimit_StopMode[0],ref errorCode);
                    if(softLimit_P[1]!=softLimit_P[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSoftLimit"
                              , string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}. isDecelStop = {5}"
                              , motInfo.ID
                              , softLimit_Enable[0]
                              , softLimit_N[0]
                              , softLimit_P[1]
                              , softLimit_P[0]
                              , softLimit_StopMode[0]
                              ), errorCode, LogLevel.SETUPCHANGE));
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
                    // Sends the new positive limit with the cached enable flag, negative limit and
                    // stop mode. For example, cached enable 1, N = -50, stop mode 0 and value 200
                    // sends (1, -50, 200, 0).
                    SafeNativeMethods.ecmSxCfg_SetSoftLimit(motInfo.ID, ID, softLimit_Enable[0], softLimit_N[0], value, softLimit_StopMode[0], ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSoftLimit"
                          , string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3}. isDecelStop = {4}"
                          ,motInfo.ID
                          , softLimit_Enable[0]
                          , softLimit_N[0]
                          , value
                          , softLimit_StopMode[0])
                          , errorCode, LogLevel.CMD));
                    if (errorCode == 0) softLimit_P[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "SoftLimitP_Set", ex));
                }
            }
        }
        /// <summary>
        /// [MioInfo.SoftLimit_StopMode] 해당 축의 SoftLimit 발생시 정지모드를 설정합니다.
        /// </summary>
        [Category("\t\t\t\t\t\tSoftLimit")]
        [DisplayName("SoftLimit Stop Mode")]
        [Description("Software Limit 감지 시 정지모드를 설정합니다.")]
        [TypeConverter(typeof(StopModeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public override int SoftLimit_StopMode
        {
            get
            {
                try
                {
                    softLimit_StopMode[1] = softLimit_StopMode[0];
                    // Read through the MIO property ecmMPID_SWL_STOP_MODE. The same cache slot is
                    // also filled by the combined soft-limit read above, so either path can change
                    // it.
                    softLimit_StopMode[0] = SafeNativeMethods.ecmSxCfg_GetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_SWL_STOP_MODE, ref errorCode);
                    if (softLimit_StopMode[1] != softLimit_StopMode[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMioProp"
                               , string.Format("netID = {0}. propID = ecmMPID_SWL_STOP_MODE. propVal = {1} → {2}"
                               , motInfo.ID, softLimit_StopMode[1], softLimit_StopMode[0])
                               , errorCode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(ecmMPID_SWL_STOP_MODE)", ex));
                }
                return softLimit_StopMode[0];
            }
            set
            {
                try
                {
                    // Written only through the MIO property. The soft-limit setters later resend
                    // whatever is in softLimit_StopMode[0], so this write is what they pick up.
                    SafeNativeMethods.ecmSxCfg_SetMioProp(motInfo.ID, ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_SWL_STOP_MODE, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMioProp"
                           , string.Format("netID = {0}. propID = ecmMPID_SWL_STOP_MODE. propVal = {1}"
                           , motInfo.ID, value)
                           , errorCode, LogLevel.CMD));

                    if (errorCode == 0) softLimit_StopMode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(ecmMPID_SWL_STOP_MODE)", ex));
                }
            }
        }
        /// <summary>
        /// 해당 축의 Ring Counter 사용 여부를 반환합니다.
        /// </summary>
        public override int RingCounter_Enable
        {
            get
            {
                try
                {
                    int errcode = 0;
                    ringCounter_Enable[1] = ringCounter_Enable[0];
                    // The native bool is converted to 0 or 1 for the int cache.
                    ringCounter_Enable[0] = Convert.ToInt32(SafeNativeMethods.ecmSxCfg_Ring_GetEnable(motInfo.ID, ID, ref errcode));
                    if(ringCounter_Enable[1] != ringCounter_Enable[0])
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_GetEnable",
                               string.Format("netID = {0}. isEnable = {1}  → {2}",
                                motInfo.ID, ringCounter_Enable[1], ringCounter_Enable[0]), errcode, LogLevel.SETUPCHANGE));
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
                    // Only a value of exactly 1 enables the ring counter, and any other value
                    // disables it. The raw value is cached on success until the next read replaces
                    // it with 0 or 1.
                    SafeNativeMethods.ecmSxCfg_Ring_SetEnable(motInfo.ID, ID, value == 1, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_GetEnable"
                           , string.Format("netID = {0}. isEnable = {1}"
                           , motInfo.ID, value)
                           , errorCode, LogLevel.CMD));

                    if (errorCode == 0) ringCounter_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// [EncoderInfo.RingCounter_AbsMode] 해당 축의 RingCounter 절대좌표 보존 모드를 설정합니다.
        /// </summary>
        public override bool RingCounter_AbsMode
        {
            get
            {
                try
                {
                    int errcode = 0;
                    ringCounter_AbsMode[1] = ringCounter_AbsMode[0];
                    // ecmSxCfg_Ring_GetPosRangeEx returns the position range and fills the
                    // absolute-mode flag by ref. The range is cast to int and stored in the
                    // RingCounter_Max cache slot 0.
                    ringCounter_Max[0] = (int)SafeNativeMethods.ecmSxCfg_Ring_GetPosRangeEx(motInfo.ID, ID, ref ringCounter_AbsMode[0], ref errcode);
                    if (ringCounter_Max[1] != ringCounter_Max[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_GetPosRangeEx"
                               , string.Format("netID = {0}. posRange = {1} → {2}, IsAbsMode = {3}"
                               , motInfo.ID, ringCounter_Max[1], ringCounter_Max[0], ringCounter_AbsMode[0])
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingCounter_AbsMode_Get", ex));
                }
                return ringCounter_AbsMode[0];
            }
            set
            {
                try
                {
                    // Resends the cached range in ringCounter_Max[0] together with the new mode,
                    // so the range cache should be current first, for example by reading
                    // RingCounter_Max.
                    SafeNativeMethods.ecmSxCfg_Ring_SetPosRangeEx(motInfo.ID, ID, ringCounter_Max[0], value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_SetPosRangeEx"
                           , string.Format("netID = {0}. posRange = {1}, IsAbsMode = {2}"
                           , motInfo.ID, ringCounter_Max[0], value)
                           , errorCode, LogLevel.CMD));

                    if(errorCode==0) ringCounter_AbsMode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ringCounter_AbsMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// 해당 축의 상대 Ring Counter 작동 방향을 설정합니다.
        /// </summary>
        public override int RingCounter_Direction
        {
            get
            {
                try
                {
                    int errcode = 0;
                    ringCounter_Direction[1] = ringCounter_Direction[0];
                    // The ring direction mode is read on its own, and no other cache is touched.
                    ringCounter_Direction[0] = SafeNativeMethods.ecmSxCfg_Ring_GetDirMode(motInfo.ID, ID, ref errcode);
                    if (ringCounter_Direction[1] != ringCounter_Direction[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_GetDirMode"
                                , string.Format("netID = {0}. ringDirection = {1} → {2}"
                                , motInfo.ID, ringCounter_Direction[1], ringCounter_Direction[0])
                                , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingDirection_Get", ex));
                }
                return ringCounter_Direction[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Writes the direction mode with a local errcode and caches it on success.
                    SafeNativeMethods.ecmSxCfg_Ring_SetDirMode(motInfo.ID, ID, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_SetDirMode"
                           , string.Format("netID = {0}. ringDirection = {1}"
                                        , motInfo.ID, value)
                                        , errcode, LogLevel.CMD));

                    if (errcode == 0) ringCounter_Direction[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingDirection_Set", ex));
                }
            }
        }
        /// <summary>
        /// [MioInfo.RingCounter_Target] 해당 축의 Counter Target 값을 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Target { get; set; }
        /// <summary>
        /// [MioInfo.RingCounter_Max] 해당 축의 RingCounter Max 값을 설정합니다.
        /// </summary>
        public override int RingCounter_Max
        {
            get
            {
                try
                {
                    int errcode = 0;
                    ringCounter_Max[1] = ringCounter_Max[0];
                    // The plain range getter refreshes ringCounter_Max. The native result is cast
                    // to int before caching.
                    ringCounter_Max[0] = (int)SafeNativeMethods.ecmSxCfg_Ring_GetPosRange(motInfo.ID, ID, ref errcode);
                    if(ringCounter_Max[1] != ringCounter_Max[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_GetPosRange"
                               , string.Format("netID = {0}. posRange = {1} → {2}"
                               , motInfo.ID, ringCounter_Max[1], ringCounter_Max[0])
                               , errcode, LogLevel.SETUPCHANGE));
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
                    // Writes the range through the non-Ex call, which takes no absolute-mode
                    // argument. The cache follows only on success.
                    SafeNativeMethods.ecmSxCfg_Ring_SetPosRange(motInfo.ID, ID, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_Ring_SetPosRange"
                           , string.Format("netID = {0}. posRange = {1}"
                                        , motInfo.ID, value)
                                        , errorCode, LogLevel.CMD));

                    if (errorCode == 0) ringCounter_Max[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RingMax_Set", ex));
                }
            }
        }
        /// <summary>
        /// [MioInfo.RingCounter_Min] 해당 축의 Counter Min 값을 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int RingCounter_Min { get; set; }

        /// <summary>
        /// 해당 축의 원점복귀 속도정보를 제어기로 부터 가져옵니다.
        /// </summary>
        public override void            GetHomeSpeed()
        {
            try
            {
                // The homing speeds map as follows: axisHomeSpeedMode[0] is the mode,
                // axisHomeWorkSpeed[0] the work speed, axisHomeAccSpeed[0] and axisHomeDecSpeed[0]
                // acceleration and deceleration, and axisHomeWorkSpeed[1] the special speed, per
                // the log labels. No other array slots are read or written.
                SafeNativeMethods.ecmHomeCfg_GetSpeedPatt(motInfo.ID, ID
                                        , ref axisHomeSpeedMode[0]
                                        , ref axisHomeWorkSpeed[0]
                                        , ref axisHomeAccSpeed[0]
                                        , ref axisHomeDecSpeed[0]
                                        , ref axisHomeWorkSpeed[1]
                                        , ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmHomeCfg_GetSpeedPatt",
                        string.Format("netID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. SpecSpeed = {5}"
                                    , motInfo.ID
                                    , axisHomeSpeedMode[0]
                                    , axisHomeWorkSpeed[0]
                                    , axisHomeAccSpeed[0]
                                    , axisHomeDecSpeed[0]
                                    , axisHomeWorkSpeed[1]), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Get", ex));
            }
        }
        /// <summary>
        /// 해당 축의 원점복귀 속도정보를 제어기에 적용합니다.
        /// </summary>
        public override void            SetHomeSpeed()
        {
            try
            {
                // isHomeSpeedChanging stays true for the duration of the write. It is cleared
                // after the try/catch, so an exception inside does not leave it set.
                isHomeSpeedChanging = true;

                // Sends the same five slots that GetHomeSpeed fills, using the shared errorCode.
                SafeNativeMethods.ecmHomeCfg_SetSpeedPatt(motInfo.ID, ID
                                        , axisHomeSpeedMode[0]
                                        , axisHomeWorkSpeed[0]
                                        , axisHomeAccSpeed[0]
                                        , axisHomeDecSpeed[0]
                                        , axisHomeWorkSpeed[1]
                                        , ref errorCode);

                Log.Add(new LogInfo(axisName, "ecmHomeCfg_SetSpeedPatt",
                        string.Format("netID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. SpecSpeed = {5}"
                                    , motInfo.ID
                                    , axisHomeSpeedMode[0]
                                    , axisHomeWorkSpeed[0]
                                    , axisHomeAccSpeed[0]
                                    , axisHomeDecSpeed[0]
                                    , axisHomeWorkSpeed[1]), errorCode, LogLevel.CMD));

                // The application copies follow only on success, unlike SetSpeedPattern, which
                // copies unconditionally.
                if (errorCode == 0)
                {
                    // Copies indices 0 to 2 of each of the four arrays, so every home speed array
                    // must have at least three elements. Index 1 of the work-speed array carries
                    // the special speed.
                    for (int i = 0; i < 3; i++)
                    {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }

                // Listeners are notified whether or not the write succeeded.
                Axes.AxisHomeSpeedChange();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeSpeed_Set", ex));
            }

            isHomeSpeedChanging = false;
        }

        /// <summary>
        /// 해당 축의 동작 모드를 반환합니다.
        /// </summary>
        public override int Mode_Control
        {
            get
            {
                try
                {
                    int errcode = 0;
                    mode_Control[1] = mode_Control[0];
                    // The raw operation mode is kept in tempInt and then shifted down by 8 into
                    // the application's control-mode numbering.
                    tempInt = SafeNativeMethods.ecmSxCfg_GetOperMode(motInfo.ID, ID, ref errcode);
                    // The controller's operation mode is offset by 8 from the value exposed here.
                    // For example, a raw mode of 9 is exposed as 1, and 8 as 0.
                    mode_Control[0] = tempInt - 8;
                    // A changed value is not logged when the read returned -21150. mode_Control[0]
                    // has still been overwritten with the raw value minus 8 in that case.
                    if (mode_Control[1] != mode_Control[0])
                        if (errcode != -21150)        // 에러가 아닐경우
                            Log.Add(new LogInfo(axisName, "ecmSxCfg_GetOperMode",
                                        string.Format("netID = {0}. controlMode = {1}  → {2}",
                                        motInfo.ID, mode_Control[1], mode_Control[0]), errcode, LogLevel.SETUPCHANGE));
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
                    // Adds the same offset of 8 and casts to EEcmOperMode, so value 2 sends enum
                    // value 10. Torque_VelocityLimit compares the cached mode_Control[0] with 2,
                    // so this cache must be current before using it.
                    SafeNativeMethods.ecmSxCfg_SetOperMode(motInfo.ID, ID, (SafeNativeMethods.EEcmOperMode)(value+8), ref errorCode);

                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetOperMode",
                                            string.Format("netID = {0}. controlMode = {1}",
                                            motInfo.ID, (SafeNativeMethods.EEcmOperMode)(value + 8)), errorCode, LogLevel.CMD));

                    if (errorCode == 0) mode_Control[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "controlMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// Touch Prob 에지 방법(rising, falling)을 설정합니다.
        /// </summary>
        public override int TouchProbe_Edge
        {
            get
            {
                try
                {
                    int errcode = 0;
                    touchProbeEdge[1] = touchProbeEdge[0];
                    // The touch-probe edge is a homing option (ecmHOID_TPROB_EDGE_SEL), read
                    // through ecmHomeCfg_GetOption.
                    touchProbeEdge[0] = SafeNativeMethods.ecmHomeCfg_GetOption(motInfo.ID, ID, SafeNativeMethods.EEcmHomeOptID.ecmHOID_TPROB_EDGE_SEL, ref errcode);
                    if (touchProbeEdge[1] != touchProbeEdge[0])
                        Log.Add(new LogInfo(axisName, "ecmHomeCfg_GetOption"
                               , string.Format("netID = {0}. optionID = ecmHOID_TPROB_EDGE_SEL. touchProbeEdge = {1} → {2}"
                               , motInfo.ID, touchProbeEdge[1], touchProbeEdge[0])
                               , errcode, LogLevel.SETUPCHANGE));

                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "touchProbeEdge_Get", ex));
                }
                return touchProbeEdge[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Writes the edge option with a local errcode and caches it on success.
                    SafeNativeMethods.ecmHomeCfg_SetOption(motInfo.ID, ID, SafeNativeMethods.EEcmHomeOptID.ecmHOID_TPROB_EDGE_SEL, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmHomeCfg_SetOption"
                           , string.Format("netID = {0}. optionID = ecmHOID_TPROB_EDGE_SEL. touchProbeEdge = {1}"
                           , motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    if(errcode==0) touchProbeEdge[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "touchProbeEdge_Set", ex));
                }
            }
        }

        /// <summary>
        /// 해당 축의 원점검색 모드를 설정합니다.
        /// </summary>
        [TypeConverter(typeof(EcatHomeModeConverter))]
        public override int Home_Mode
        {
            get
            {
                try
                {
                    // Reads the homing mode through ecmHomeCfg_GetMode into home_Mode[0].
                    // EcatHomeModeConverter supplies the grid display.
                    home_Mode[0] = SafeNativeMethods.ecmHomeCfg_GetMode(motInfo.ID, ID, ref errorCode);
                    if (home_Mode[1] != home_Mode[0])
                        Log.Add(new LogInfo(axisName, "ecmHomeCfg_GetMode"
                               , string.Format("netID = {0}. homeMode = {1} → {2}"
                               , motInfo.ID, home_Mode[1], home_Mode[0])
                               , errorCode, LogLevel.SETUPCHANGE));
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
                    // The homing mode is passed through unchecked, and the cache follows only on
                    // success.
                    SafeNativeMethods.ecmHomeCfg_SetMode(motInfo.ID, ID, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmHomeCfg_SetMode"
                           , string.Format("netID = {0}. homeMode = {1}", motInfo.ID, value), errorCode, LogLevel.CMD));

                    if (errorCode == 0) home_Mode[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeMode_Set", ex));
                }
            }
        }
        /// <summary>
        /// [EncoderInfo.Home_Dirction] 해당 축의 원점검색 방향을 설정합니다.
        /// </summary>
        public override int Home_Direction { get; set; }
        /// <summary>
        /// 해당 축의 원점검색 지점의 EZ펄스가 출력되는 횟수를 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int Home_EzCount { get; set; }

        /// <summary>
        /// [EncoderInfo.Home_EscapeDistance] 해당 축의 센서 감지 후 에스케이프 거리를 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override double Home_EscapeDistance { get; set; }

        /// <summary>
        /// 해당 축의 원점검색 완료 후 원점으로 설정되는 지점의 값을 설정합니다.
        /// </summary>
        public override double Home_Offset
        {
            get
            {
                try
                {
                    home_Offset[1] = home_Offset[0];
                    // The home offset uses the standard two-slot read with the shared errorCode.
                    home_Offset[0] = SafeNativeMethods.ecmHomeCfg_GetOffset(motInfo.ID, ID, ref errorCode);
                    if (home_Offset[1] != home_Offset[0])
                        Log.Add(new LogInfo(axisName, "ecmHomeCfg_GetOffset"
                               , string.Format("netID = {0}. homeOffset = {1} → {2}"
                               , motInfo.ID, home_Offset[1], home_Offset[0])
                               , errorCode, LogLevel.SETUPCHANGE));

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
                    // The new offset is cached only when errorCode is 0.
                    SafeNativeMethods.ecmHomeCfg_SetOffset(motInfo.ID, ID, value, ref errorCode);
                    Log.Add(new LogInfo(axisName, "ecmHomeCfg_SetOffset"
                           , string.Format("netID = {0}. homeOffset = {1}"
                           , motInfo.ID, value)
                           , errorCode, LogLevel.CMD));

                    if(errorCode==0) home_Offset[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeOffset_Set", ex));
                }
            }
        }
        /// <summary>
        /// 해당 축의 원점 검색 성공 시 현재좌표를 설정합니다.
        /// </summary>
        [Browsable(false)]
        public override int Home_PosClrMode { get; set; }

        /// <summary>
        /// 해당 축의 원점검색 종료여부를 설정합니다.
        /// </summary>
        public override int HomeIsBusy
        {
            get
            {
                try
                {
                    // The busy flag is stored in the shared tempBool before conversion. A failed
                    // call still assigns whatever bool the call returned.
                    tempBool = SafeNativeMethods.ecmHomeSt_IsBusy(motInfo.ID, ID, ref errorCode);
                    Log.Add(new LogInfo(axisName, "HomeIsBusy",
                                string.Format("netID = {0}. homeIsBusy = {1}.", motInfo.ID, tempBool), errorCode, LogLevel.ALL));
                    // The bool becomes 0 or 1 for the int property.
                    homeIsBusy = Convert.ToInt32(tempBool);
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeIsBusy_Get", ex));
                }
                return homeIsBusy;
            }
        }
        /// <summary>
        /// 해당 축의 원점검색 완료 여부를 설정합니다.
        /// </summary>
        public override int HomeSuccess   
        {
            get
            {
                try
                {
                    homeFlag.word = SafeNativeMethods.ecmHomeSt_GetFlags(motInfo.ID, ID, ref errorCode);
                    // Bit 2 of the homing flag word is taken as homing success. For example, word
                    // 0x0004 or 0x0006 gives 1, and 0x0003 gives 0.
                    homeSuccess = (homeFlag.word >> 2) & 1;
                    Log.Add(new LogInfo(axisName, "ecmHomeSt_GetFlags",
                                string.Format("netID = {0}. homeFlag = {1}. homeSuccess = {2}.", motInfo.ID, homeFlag.word, homeSuccess), errorCode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "homeSuccess_Get", ex));
                }
                return homeSuccess;
            }
            set { }
        }

        /// <summary>
        /// 해당 축의 Master Slave Mode 사용여부를 설정합니다.
        /// </summary>
        public override int MasterSlave_Enable
        {
            get
            {
                try
                {
                    int errcode = 0;
                    masterSlave_Enable[1] = masterSlave_Enable[0];
                    // The enable value comes from whether the slave is currently started, not from
                    // a stored setting, so it reflects the live running state of the slave.
                    bool isStart = SafeNativeMethods.ecmMsSt_IsSlvStarted(motInfo.ID, ID, ref errcode);
                    masterSlave_Enable[0] = Convert.ToInt32(isStart);
                    if (masterSlave_Enable[1] != masterSlave_Enable[0])
                        Log.Add(new LogInfo(axisName, "ecmMsSt_IsSlvStarted"
                              , string.Format("netID = {0}. masterSlaveEnable = {1} → {2}"
                              , motInfo.ID, masterSlave_Enable[1], isStart)
                              , errcode, LogLevel.SETUPCHANGE));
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
                    int errcode = 0;

                    // Only 1 starts the slave. Any other value goes to the stop branch.
                    if (value == 1)
                    {
                        // Starting needs the slave environment first. The master axis and ratio
                        // come from the cached masterSlave_MasterAxisID[0] and
                        // masterSlave_Ratio[0], so set or read those before enabling.
                        SafeNativeMethods.ecmMsCfg_SetSlvEnv(motInfo.ID, ID, masterSlave_MasterAxisID[0], masterSlave_Ratio[0], ref errcode);
                        Log.Add(new LogInfo(axisName, "ecmMsCfg_SetSlvEnv"
                               , string.Format("netID = {0}. masterAxis = {1}. msRatio = {2}"
                               , motInfo.ID, masterSlave_MasterAxisID[0], masterSlave_Ratio[0])
                               , errcode, LogLevel.CMD));

                        // ecmMsCtl_StartSlv is attempted only if the environment call succeeded.
                        // Its own error then decides whether the cache becomes 1.
                        if (errcode == 0)
                        {
                            SafeNativeMethods.ecmMsCtl_StartSlv(motInfo.ID, ID, ref errcode);
                            Log.Add(new LogInfo(axisName, "ecmMsCtl_StartSlv"
                                   , string.Format("netID = {0}", motInfo.ID), errcode, LogLevel.CMD));
                        }
                        if (errcode == 0) masterSlave_Enable[0] = 1;
                    }
                    else
                    {
                        // Stopping sends no environment. The cache drops to 0 only if the stop
                        // call succeeded.
                        SafeNativeMethods.ecmMsCtl_StopSlv(motInfo.ID, ID, ref errcode);
                        Log.Add(new LogInfo(axisName, "ecmMsCtl_StopSlv"
                               , string.Format("netID = {0}", motInfo.ID), errcode, LogLevel.CMD));

                        if (errcode == 0) masterSlave_Enable[0] = 0;
                    }

                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveEnable_Set", ex));
                }
            }

        }

        /// <summary>
        /// 해당 축의 Master Slave Mode 설정 시 Master 축번호를 설정합니다.
        /// </summary>
        public override int MasterSlave_MasterAxisID
        {
            get
            {
                try
                {
                    int errcode = 0;
                    masterSlave_MasterAxisID[1] = masterSlave_MasterAxisID[0];
                    // The slave environment read fills both the master-axis and ratio caches, but
                    // only a master-axis change is logged here.
                    SafeNativeMethods.ecmMsCfg_GetSlvEnv(motInfo.ID, ID, ref masterSlave_MasterAxisID[0], ref masterSlave_Ratio[0], ref errcode);
                    if (masterSlave_MasterAxisID[1] != masterSlave_MasterAxisID[0])
                        Log.Add(new LogInfo(axisName, "ecmMsCfg_GetSlvEnv"
                               , string.Format("netID = {0}. masterAxis = {1} → {2}. msRatio = {3}"
                               , motInfo.ID, masterSlave_MasterAxisID[1], masterSlave_MasterAxisID[0], masterSlave_Ratio[0])
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterAxis_Get", ex));
                }
                return masterSlave_MasterAxisID[0];
            }
            set
            {
                // This setter has no try/catch, so an exception from the native call reaches the
                // caller instead of the log.
                int errcode = 0;
                SafeNativeMethods.ecmMsCfg_SetSlvEnv(motInfo.ID, ID, value, masterSlave_Ratio[0], ref errcode);
                Log.Add(new LogInfo(axisName, "ecmMsCfg_SetSlvEnv"
                       , string.Format("netID = {0}. masterAxis = {1}. msRatio = {2}"
                       , motInfo.ID, masterSlave_MasterAxisID[0], masterSlave_Ratio[0])
                       , errcode, LogLevel.CMD));

                // The master-axis cache follows a successful write, and the cached ratio that was
                // resent stays as it was.
                if (errcode == 0) masterSlave_MasterAxisID[0] = value;
            }
        }
        /// <summary>
        /// 역방향 연동여부를 설정(-1 : Inverse, 1 : noninverse)
        /// </summary>
        [Browsable(false)]
        public override int MasterSlave_IsInverse { get; set; }


        /// <summary>
        /// 해당 축의 Master Slave Mode 설정 시 비율을 설정합니다.
        /// </summary>
        public override double MasterSlave_Ratio
        {
            get
            {
                try
                {
                    int errcode = 0;
                    masterSlave_Ratio[1] = masterSlave_Ratio[0];
                    // The same environment read, logging only ratio changes. It also refreshes the
                    // master-axis cache.
                    SafeNativeMethods.ecmMsCfg_GetSlvEnv(motInfo.ID, ID, ref masterSlave_MasterAxisID[0], ref masterSlave_Ratio[0], ref errcode);
                    if (masterSlave_Ratio[1] != masterSlave_Ratio[0])
                        Log.Add(new LogInfo(axisName, "ecmMsCfg_GetSlvEnv"
                               , string.Format("netID = {0}. masterAxis = {1}. msRatio = {2} → {3}"
                               , motInfo.ID, masterSlave_MasterAxisID[0], masterSlave_Ratio[1], masterSlave_Ratio[0])
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveRatio_Get", ex));
                }
                return masterSlave_Ratio[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached master axis with the new ratio, so the master-axis cache
                    // should be current before writing.
                    SafeNativeMethods.ecmMsCfg_SetSlvEnv(motInfo.ID, ID, masterSlave_MasterAxisID[0], value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmMsCfg_SetSlvEnv"
                           , string.Format("netID = {0}. masterAxis = {1}. msRatio = {2}"
                           , motInfo.ID, masterSlave_MasterAxisID[0], value)
                           , errcode, LogLevel.CMD));

                    if (errcode == 0) masterSlave_Ratio[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "masterSlaveRatio_Set", ex));
                }
            }
        }

        /// <summary>
        /// (-) Torque 제한 값을 설정합니다.
        /// </summary>
        [Browsable(false)]
        public int Torque_Limit_N { get; set; }
        /// <summary>
        /// (+) Torque 제한 값을 설정합니다.
        /// </summary>
        [Browsable(false)]
        public int Torque_Limit_P { get; set; }
        /// <summary>
        /// Torque 제한 기능 사용 여부를 설정합니다.
        /// </summary>
        [Browsable(false)]
        public int Torque_Limit_Enable { get; set; }
        /// <summary>
        /// [MioInfo.Torque_Velocity] Velocity 모드 사용시 자령속도 제한 값을 설정합니다.
        /// </summary>
        public override int Torque_VelocityLimit
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;

                    // The velocity limit is only read or written while the cached control mode is
                    // 2. In any other mode the getter returns the last cached limit without a
                    // native call, so Mode_Control must have been read or set first.
                    if (mode_Control[0] == 2)
                    {
                        torque_VelocityLimit[1] = torque_VelocityLimit[0];
                        // info.servoType picks the native API: OMRON servos use the profile-speed
                        // variant, and every other type uses the generic one.
                        switch (info.servoType)
                        {
                            case Item.ServoType.OMRON:
                                // The native result is cast to int before caching and comparison.
                                torque_VelocityLimit[0] = (int)SafeNativeMethods.ecmSxCfg_GetMaxProfSpdOfCT(motInfo.ID, ID, ref errcode);
                                if (torque_VelocityLimit[1] != torque_VelocityLimit[0])
                                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMaxProfSpdOfCT",
                                                string.Format("netID = {0}. Max Motor Speed = {1} → {2}",
                                                motInfo.ID, torque_VelocityLimit[1], torque_VelocityLimit[0]), errcode, LogLevel.SETUPCHANGE));
                                break;
                            default:
                                // The generic getter, also cast to int, logs under its own
                                // function name.
                                torque_VelocityLimit[0] = (int)SafeNativeMethods.ecmSxCfg_GetMaxSpdOfCT(motInfo.ID, ID, ref errcode);
                                if (torque_VelocityLimit[1] != torque_VelocityLimit[0])
                                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetMaxSpdOfCT"
                                           , string.Format("netID = {0}. Max Motor Speed = {1} → {2}"
                                           , motInfo.ID, torque_VelocityLimit[1], torque_VelocityLimit[0])
                                           , errcode, LogLevel.SETUPCHANGE));
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueVelocityLimit_Get", ex));
                }
                return torque_VelocityLimit[0];
                #endregion
            }
            set
            {
                #region 유효
                try
                {
                    int errcode = 0;

                    // The setter uses the same mode check, so a write outside mode 2 never reaches
                    // the controller.
                    if (mode_Control[0] == 2)
                    {
                        switch (info.servoType)
                        {
                            case Item.ServoType.OMRON:
                                // The OMRON variant takes the int value as it is.
                                SafeNativeMethods.ecmSxCfg_SetMaxProfSpdOfCT(motInfo.ID, ID, value, ref errcode);
                                Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMaxProfSpdOfCT"
                                       , string.Format("netID = {0}. Max motor speed = {1}"
                                       , motInfo.ID
                                       , value)
                                       , errcode, LogLevel.CMD));

                                break;
                            default:
                                // The generic setter takes an unsigned value. In the default
                                // unchecked context a negative int wraps, so -1 becomes
                                // 4294967295.
                                SafeNativeMethods.ecmSxCfg_SetMaxSpdOfCT(motInfo.ID, ID, (uint)value, ref errcode);
                                Log.Add(new LogInfo(axisName, "ecmSxCfg_SetMaxSpdOfCT"
                                     , string.Format("netID = {0}. Max motor speed = {1}", motInfo.ID, value)
                                     , errcode, LogLevel.CMD));
                                break;
                        }
                    }
                    // errcode stays 0 when the mode is not 2, so in that case the value is cached
                    // without reaching the controller.
                    if (errcode == 0) torque_VelocityLimit[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torqueVelocityLimit_Set", ex));
                }
                #endregion
            }
        }
        public override double  Torque
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // The current torque comes from ecmSxSt_GetCurTorque and is logged at ALL
                    // level on every read.
                    torque = SafeNativeMethods.ecmSxSt_GetCurTorque(motInfo.ID, ID, ref errcode);
                    Log.Add(new LogInfo(axisName, "StGetTorque"
                            , string.Format("deviceID = {0}. torque = {1}", motInfo.ID, torque), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torque_Get", ex));
                }
                #endregion
                return torque;
            }
            set
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // The target torque is truncated to int before sending, so 12.7 is sent as 12,
                    // while torque and targetTorque cache 12.7.
                    SafeNativeMethods.ecmSxMot_SetTargTorq(motInfo.ID, ID, (int)value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxMot_SetTargTorq"
                           , string.Format("netID = {0}. torque = {1}", motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    // Both the live torque cache and targetTorque follow an accepted write, so a
                    // get right after returns the controller's current reading instead.
                    if (errcode == 0)
                    {
                        torque = value;
                        targetTorque = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "torque_Set", ex));
                }
                #endregion
            }
        }
        /// <summary>
        /// [MioInfo.Velocity] 해당 축의 작동 속도를 실시간으로 반영합니다.
        /// </summary>
        public override int     Velocity
        {
            get
            {
                #region 유효
                try
                {
                    int errcode = 0;
                    // The target velocity read back is cast to int before caching.
                    velocity = (int)SafeNativeMethods.ecmSxMot_GetTargVel(motInfo.ID, ID, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxMot_GetTargVel"
                            , string.Format("netID = {0}. velocity = {1}", motInfo.ID, velocity), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "velocity_Get", ex));
                }
                #endregion
                return velocity;
            }
            set
            {
                #region 유효
                try
                {
                    int errcode = 0;

                    // Sends the target velocity as an int with a local errcode.
                    SafeNativeMethods.ecmSxMot_SetTargVel(motInfo.ID, ID, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxMot_SetTargVel"
                           , string.Format("netID = {0}. velocity = {1}", motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    // velocity and targetVelocity both track the last accepted value.
                    if (errcode == 0)
                    {
                        velocity = value;
                        targetVelocity = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "velocity_Set", ex));
                }
                #endregion
            }
        }

        #endregion

        #region Interface

        #region SyncMode

        /// <summary>
        /// 타축과 동기운전의 수행 여부를 설정합니다.
        /// </summary>
        [Category("\t\tSyncMode")]
        [DisplayName("Sync Enable")]
        [Description("타축과 동기구동 여부를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public bool Sync_Enable
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sync_Enable[1] = sync_Enable[0];
                    // The one-shot flag returned with the enable state is kept only in tempBool
                    // for logging.
                    SafeNativeMethods.ecmSxCfg_GetSyncOtherEnable(motInfo.ID, ID, ref sync_Enable[0], ref tempBool, ref errcode);
                    if(sync_Enable[0] != sync_Enable[1])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnable"
                               , string.Format("netID = {0}. isEnable = {1} → {2}. isOneShot = {3}"
                               , motInfo.ID, sync_Enable[1], sync_Enable[0], tempBool)
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncEnable_Get", ex));
                }
                return sync_Enable[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Always writes one-shot as false, so setting Sync_Enable replaces any
                    // one-shot configuration on the controller.
                    SafeNativeMethods.ecmSxCfg_SetSyncOtherEnable(motInfo.ID, ID, value, false, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetSyncOtherEnable"
                           , string.Format("netID = {0}. isEnable = {1}. isOneShot = false"
                           , motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    if(errcode==0) sync_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncEnable_Set", ex));
                }
            }
        }
        /// <summary>
        /// 동기 대상 축을 설정합니다.
        /// </summary>
        [Category("\t\tSyncMode")]
        [DisplayName("Sync Axis")]
        [Description("동기 대상 축을 설정합니다.")]
        [TypeConverter(typeof(AxisIndexConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int Sync_RefAxis
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sync_RefAxis[1] = sync_RefAxis[0];
                    // Sync axis, type, method and position share ecmSxCfg_GetSyncOtherEnv. Each
                    // getter refreshes all four caches but logs only its own change.
                    SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(motInfo.ID, ID, ref sync_RefAxis[0], ref sync_Type[0], ref sync_Method[0], ref sync_Position[0], ref errcode);
                    if (sync_RefAxis[1] != sync_RefAxis[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                               , string.Format("netID = {0}. syncAxis = {1} → {2}. syncType = {3}. syncMethod = {4}. syncPosition = {5}",
                               motInfo.ID, sync_RefAxis[1], sync_RefAxis[0], sync_Type[0], sync_Method[0], sync_Position[0])
                               , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncAxis_Get", ex));
                }
                return sync_RefAxis[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached type, method and position with the new reference axis, so
                    // read the other sync properties first if they may differ on the controller.
                    SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(motInfo.ID, ID, value, sync_Type[0], sync_Method[0], sync_Position[0], ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                           , string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}",
                           motInfo.ID, value, sync_Type[0], sync_Method[0], sync_Position[0])
                           , errcode, LogLevel.CMD));

                    if (errcode == 0) sync_RefAxis[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncAxis_Set", ex));
                }
            }
        }
        /// <summary>
        /// 타축 동기 운전시 동기 방식을 설정합니다.
        /// </summary>
        [Category("\t\tSyncMode")]
        [DisplayName("Sync Type")]
        [Description("타축 동기 방법을 설정합니다.")]
        [TypeConverter(typeof(EcatSyncTypeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int Sync_Type
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sync_Type[1] = sync_Type[0];
                    // The same combined read, tracking the sync type.
                    SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(motInfo.ID, ID, ref sync_RefAxis[0], ref sync_Type[0], ref sync_Method[0], ref sync_Position[0], ref errcode);
                    if(sync_Type[1]!=sync_Type[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                          , string.Format("netID = {0}. syncAxis = {1}. syncType = {2} → {3}. syncMethod = {4}. syncPosition = {5}",
                          motInfo.ID, sync_RefAxis[0], sync_Type[1], sync_Type[0], sync_Method[0], sync_Position[0])
                          , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncType_Get", ex));
                }
                return sync_Type[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached reference axis, method and position with the new type.
                    SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(motInfo.ID, ID, sync_RefAxis[0], value, sync_Method[0], sync_Position[0], ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                        , string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}",
                        motInfo.ID, sync_RefAxis[0], value, sync_Method[0], sync_Position[0])
                        , errcode, LogLevel.CMD));

                    if (errcode == 0) sync_Type[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncType_Set", ex));
                }
            }
        }
        /// <summary>
        /// 타축 동기 운전시 동기 방법 설정입니다.
        /// </summary>
        [Category("\t\tSyncMode")]
        [DisplayName("Sync Method")]
        [Description("'Sync Type = SyncAxis : Position'일 경우 동기 조건을 설정합니다.")]
        [TypeConverter(typeof(EcatSyncMethodConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int Sync_Method
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sync_Method[1] = sync_Method[0];
                    // The same combined read, tracking the sync method.
                    SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(motInfo.ID, ID, ref sync_RefAxis[0], ref sync_Type[0], ref sync_Method[0], ref sync_Position[0], ref errcode);
                    if (sync_Method[1] != sync_Method[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                               , string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3} → {4}. syncPosition = {5}",
                               motInfo.ID, sync_RefAxis[0], sync_Type[0], sync_Method[1], sync_Method[0], sync_Position[0])
                               , errcode, LogLevel.SETUPCHANGE));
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
                    int errcode = 0;
                    // Resends the cached reference axis, type and position with the new method.
                    SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(motInfo.ID, ID, sync_RefAxis[0], sync_Type[0], value, sync_Position[0], ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                        , string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}",
                        motInfo.ID, sync_RefAxis[0], sync_Type[0], value, sync_Position[0])
                        , errcode, LogLevel.CMD));

                    if (errcode == 0) sync_Method[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncMethod_Set", ex));
                }
            }
        }
        /// <summary>
        /// 타축 동기 운전시 동기될 위치를 설정합니다.
        /// </summary>
        [Category("\t\tSyncMode")]
        [DisplayName("Sync Position")]
        [Description("'Sync Type = SyncAxis : Position'일 경우 동기 위치를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public double Sync_Position
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sync_Position[1] = sync_Position[0];
                    // The same combined read, tracking the sync position.
                    SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(motInfo.ID, ID, ref sync_RefAxis[0], ref sync_Type[0], ref sync_Method[0], ref sync_Position[0], ref errcode);
                    if (sync_Position[1] != sync_Position[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                              , string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4} → {5}"
                              , motInfo.ID, sync_RefAxis[0], sync_Type[0], sync_Method[0], sync_Position[1], sync_Position[0])
                              , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncPosition_Get", ex));
                }
                return sync_Position[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached reference axis, type and method with the new position.
                    SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(motInfo.ID, ID, sync_RefAxis[0], sync_Type[0], sync_Method[0], value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_GetSyncOtherEnv"
                        , string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}",
                        motInfo.ID, sync_RefAxis[0], sync_Type[0], sync_Method[0], value)
                        , errcode, LogLevel.CMD));

                    if (errcode == 0) sync_Position[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "syncPosition_Set", ex));
                }
            }
        }

        #endregion

        #region ExtStop

        /// <summary>
        /// 신호입력에 의한 정지기능의 활성화를 설정합니다.
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("Enable")]
        [Description("신호입력에 의한 정지기능 사용여부를 설정합니다")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int ExtStop_Enable
        {
            get
            {
                try
                {
                    int errcode = 0;
                    extStop_Enable[1] = extStop_Enable[0];
                    // The controller's bool becomes 0 or 1. This getter and the other ExtStop
                    // getters log changes at ALL level rather than SETUPCHANGE.
                    extStop_Enable[0] = Convert.ToInt32(SafeNativeMethods.ecmSxCfg_ExtStop_GetEnable(motInfo.ID, ID, ref errcode));
                    if (extStop_Enable[0] != extStop_Enable[1])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnable"
                               , string.Format("netID = {0}. enable = {1}", motInfo.ID, extStop_Enable), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnable", ex));
                }
                return extStop_Enable[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Only 1 enables. A log entry is written only when the value differs from the
                    // cache, and at SETUPCHANGE level.
                    SafeNativeMethods.ecmSxCfg_ExtStop_SetEnable(motInfo.ID, ID, value == 1, ref errcode);
                    if(extStop_Enable[0] != value)
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnable"
                               , string.Format("netID = {0}. enable = {1} → {2}", motInfo.ID, extStop_Enable, value)
                               , errcode, LogLevel.SETUPCHANGE));

                    if (errcode == 0) extStop_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnable", ex));
                }
            }
        }
        /// <summary>
        /// 정지신호의 Edge를 설정합니다.
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("Edge")]
        [Description("ExtStop 기능에 사용할 DI의 Edge를 설정합니다")]
        [TypeConverter(typeof(EdgeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int ExtStop_Edge
        {
            get
            {
                try
                {
                    int errcode = 0;
                    extStop_Edge[1] = extStop_Edge[0];
                    byte channel = 0;
                    // extStopSourceType selects the API family. A value of 0 uses a DI logic
                    // address (Env2 with sigAddr), and any other value uses a touch-probe channel
                    // byte (Env3). Both calls also refresh extStop_Distance[0].
                    if(extStopSourceType == 0)
                        SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(motInfo.ID, ID, ref sigAddr, ref extStop_Edge[0], ref extStop_Distance[0], ref errcode);
                    else
                    {
                        SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(motInfo.ID, ID, ref channel, ref extStop_Edge[0], ref extStop_Distance[0], ref errcode);
                        // In touch-probe mode the channel cache is refreshed too. In DI mode
                        // sigAddr is refreshed instead.
                        extStop_Channel[0] = channel;
                    }
                    if (extStop_Edge[0] != extStop_Edge[1])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv"
                               , string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2}"
                               , motInfo.ID, extStop_Edge[0], extStop_Distance), errcode, LogLevel.ALL));
                }
                catch(Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv", ex));
                }
                return extStop_Edge[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // DI mode resends sigAddr and the cached distance with the new edge.
                    if(extStopSourceType == 0)
                        SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(motInfo.ID, ID, sigAddr, value, extStop_Distance[0], ref errcode);
                    else
                    {
                        // In touch-probe mode, the channel's touch-probe function is set to 0 and
                        // then to 17, with a 1 ms pause after each, before the stop environment is
                        // written. Every call overwrites errcode, so only the Env3 result decides
                        // whether the edge is cached.
                        SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(motInfo.ID, ID, (byte)extStop_Channel[0], 0, ref errcode);
                        Thread.Sleep(1);
                        SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(motInfo.ID, ID, (byte)extStop_Channel[0], 17, ref errcode);
                        Thread.Sleep(1);
                        // The channel comes from extStop_Channel[0] cast to byte, so a value above
                        // 255 wraps (256 becomes 0). Read or set ExtStop_Channel first.
                        SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(motInfo.ID, ID, (byte)extStop_Channel[0], value, extStop_Distance[0], ref errcode);
                    }
                    if(extStop_Edge[0] != value)
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnv"
                               , string.Format("netID = {0}. extStopEdge = {1} → {2}, extStopDistance = {3}"
                               , motInfo.ID, extStop_Edge[0], value, extStop_Distance)
                               , errcode, LogLevel.SETUPCHANGE));
                    // The edge cache follows only when the last native call in the chosen branch
                    // succeeded.
                    if (errcode == 0) extStop_Edge[0] = value;
                }
                catch(Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnable", ex));
                }
            }
        }
        /// <summary>
        /// ExtStop 신호 감지 후 이송거리 또는 시간 여부를 설정합니다.
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("Offset Type")]
        [Description("Offset Type을 설정 합니다.\r\n시간 / 거리로 설정할 수 있습니다.")]
        [TypeConverter(typeof(ExtStopOffsetTypeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int ExtStop_OffsetType { get; set; }
        /// <summary>
        /// 입력신호의 종류를 설정합니다.
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("SourceType")]
        [Description("입력신호의 종류를 설정합니다.\r\n   ExternalDI : DI Moudle 의 채널.\r\n   TouchProbe : Amp의 TouchProbe")]
        [TypeConverter(typeof(ExtStopSourceTypeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int ExtStopSourceType { get { return extStopSourceType; } set { extStopSourceType = value; } }

        /// <summary>
        /// ExtStop 신호 감지 후 이송거리 또는 시간을 설정합니다.
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("Offset Distance")]
        [Description("DI 감지 후 이송거리를 설정합니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public double ExtStop_Distance
        {
            get
            {
                try
                {
                    int errcode = 0;
                    extStop_Distance[1] = extStop_Distance[0];
                    byte channel = 0;
                    // The same source-type branch as ExtStop_Edge. Either call also refreshes the
                    // edge cache.
                    if(extStopSourceType == 0)
                        SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(motInfo.ID, ID, ref sigAddr, ref extStop_Edge[0], ref extStop_Distance[0], ref errcode);
                    else
                    {
                        SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(motInfo.ID, ID, ref channel, ref extStop_Edge[0], ref extStop_Distance[0], ref errcode);
                        extStop_Channel[0] = channel;
                    }
                    if (extStop_Distance[0] != extStop_Distance[1])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv"
                               , string.Format("netID = {0}. extStopEdge = {1} , extStopDistance = {2}"
                               , motInfo.ID, extStop_Edge[0], extStop_Distance)
                               , errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv", ex));
                }
                return extStop_Distance[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // DI mode resends sigAddr and the cached edge with the new distance.
                    if(extStopSourceType == 0)
                        SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(motInfo.ID, ID, sigAddr, extStop_Edge[0], value, ref errcode);
                    else
                    {
                        // The same touch-probe reprogramming sequence as the Edge setter, with 1
                        // ms pauses, before Env3 writes the distance.
                        SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(motInfo.ID, ID, (byte)extStop_Channel[0], 0, ref errcode);
                        Thread.Sleep(1);
                        SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(motInfo.ID, ID, (byte)extStop_Channel[0], 17, ref errcode);
                        Thread.Sleep(1);
                        SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(motInfo.ID, ID, (byte)extStop_Channel[0], extStop_Edge[0], value, ref errcode);
                    }
                    if (extStop_Distance[0] != value)
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnv"
                               , string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2} → {3}"
                               , motInfo.ID, extStop_Edge[0], extStop_Distance[0], value)
                               , errcode, LogLevel.SETUPCHANGE));
                    // Only the result of the last call in the branch decides whether the distance
                    // is cached.
                    if (errcode == 0) extStop_Distance[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnv", ex));
                }
            }
        }
        /// <summary>
        /// ExtStop 신호 감지 후 이송거리 또는 시간을 설정합니다.
        /// 이송거리의 경우 double로 받으며, 이송시간의 경우 int로 형변환 하여 받습니다.
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("Offset Time")]
        [Description("OffsetType이 Time인 경우, DI 감지 후의 이송시간을 설정합니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public int ExtStop_OffsetTime
        {
            get
            {
                try
                {
                    int errcode = 0;
                    extStop_OffsetTime[1] = extStop_OffsetTime[0];
                    // The time offset is read only for the DI source, through the older
                    // ecmSxCfg_ExtStop_GetEnv. With a touch-probe source no call is made, and the
                    // cached time is returned.
                    if (extStopSourceType == 0)
                        SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv(motInfo.ID, ID, ref sigAddr, ref extStop_Edge[0], ref extStop_OffsetTime[0], ref errcode);
                    if (extStop_OffsetTime[0] != extStop_OffsetTime[1])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv"
                               , string.Format("netID = {0}. extStopEdge = {1} , extStop_OffsetTime[0] = {2}"
                               , motInfo.ID, extStop_Edge[0], extStop_OffsetTime)
                               , errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv", ex));
                }
                return extStop_OffsetTime[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // In touch-probe mode no native call is made. errcode stays 0 and the value is
                    // cached locally.
                    if(extStopSourceType == 0)
                        SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv(motInfo.ID, ID, sigAddr, extStop_Edge[0], value, ref errcode);
                    if (extStop_Distance[0] != value)
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnv"
                                , string.Format("netID = {0}. extStopEdge = {1}, extStop_OffsetTime[0] = {2} → {3}"
                                , motInfo.ID, extStop_Edge[0], extStop_OffsetTime[0], value)
                                , errcode, LogLevel.SETUPCHANGE));
                    if (errcode == 0) extStop_OffsetTime[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnv", ex));
                }
            }
        }
        /// <summary>
        /// ExtStop Channel을 설정합니다.
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("Channel")]
        [Description("입력신호를 설정합니다.\r\nSourceType이 ExternalDI 인 경우 유효값은 슬레이브 모듈의 Global Channel 수이며, TouchProbe인 경우 0~1입니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public uint ExtStop_Channel
        {
            get
            {
                try
                {
                    int errcode = 0;
                    extStop_Channel[1] = extStop_Channel[0];
                    byte channel = 0;
                    // The channel is derived differently per source. DI mode rebuilds a global
                    // channel from sigAddr, and touch-probe mode takes the channel byte as it is.
                    if (extStopSourceType == 0)
                    {
                        SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(motInfo.ID, ID, ref sigAddr, ref extStop_Edge[0], ref extStop_Distance[0], ref errcode);
                        // The global channel equals AddrOfs × 8 + BitIdx. For example, AddrOfs 3
                        // and BitIdx 5 give channel 29.
                        extStop_Channel[0] = (uint)(sigAddr.AddrOfs * 8) + sigAddr.BitIdx;
                    }
                    else
                    {
                        SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(motInfo.ID, ID, ref channel, ref extStop_Edge[0], ref extStop_Distance[0], ref errcode);
                        extStop_Channel[0] = channel;
                    }
                    if (extStop_Channel[1] != extStop_Channel[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv"
                               , string.Format("netID = {0}. source = {1}, extStopEdge = {2} , extStopDistance = {3}"
                               , motInfo.ID, extStop_Channel[0], extStop_Edge[0], extStop_Distance)
                               , errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetEnv", ex));
                }
                return extStop_Channel[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    if (extStopSourceType == 0)
                    {
                        // ecdiGetLogicAddr packs the address into one uint: the low 16 bits are
                        // AddrOfs and the high 16 bits BitIdx. A return of 0x00050003 gives
                        // AddrOfs 3 and BitIdx 5, which the getter turns back into 3 × 8 + 5 = 29.
                        uint temp = SafeNativeMethods.ecdiGetLogicAddr(motInfo.ID, value, ref errcode);
                        sigAddr.AddrOfs = (ushort)(temp & 0xffff);
                        sigAddr.BitIdx = (ushort)((temp >> 16) & 0xffff);

                        // sigAddr is stored on the instance, so the later Edge, Distance and
                        // OffsetTime setters reuse this address.
                        SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(motInfo.ID, ID, sigAddr, extStop_Edge[0], extStop_Distance[0], ref errcode);
                    }
                    else
                        SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(motInfo.ID, ID, (byte)value, extStop_Edge[0], extStop_Distance[0], ref errcode);
                    if (extStop_Distance[0] != value)
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnv"
                               , string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2} → {3}"
                               , motInfo.ID, extStop_Edge[0], extStop_Channel[0], value)
                               , errcode, LogLevel.SETUPCHANGE));
                    // The channel cache follows only when the last native call succeeded. In
                    // touch-probe mode the Edge and Distance setters read this cache as their
                    // channel byte.
                    if (errcode == 0) extStop_Channel[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetEnable", ex));
                }
            }
        }
        /// <summary>
        /// 신호 입력 후 변속할 속도를 설정합니다.
        /// Position 모드에서는 신호 입력 지점으로부터 OffsetMode 지점까지는 현재 속도를 유지합니다
        /// </summary>
        [Category("\t\tExtStop")]
        [DisplayName("OffsetMode")]
        [Description("남은 이송거리가 Offset보다 작은 경우 Offset거리 보장 여부를 설정합니다.")]
        [TypeConverter(typeof(ExtStopOffsetModeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int ExtStop_OffsetMode
        {
            get
            {
                try
                {
                    int errcode = 0;
                    extStop_OffsetMode[1] = extStop_OffsetMode[0];

                    bool isEnsuringOffset = false;
                    // The offset-distance mode is queried only while the cached ExtStop enable is
                    // 1. Otherwise the previous cached mode is returned, and extStop_Enable[0] is
                    // refreshed only by the ExtStop_Enable getter or setter.
                    if (extStop_Enable[0] == 1)
                    {
                        // The native bool means the offset is ensured. It maps to 1 for true and 0
                        // for false.
                        isEnsuringOffset = SafeNativeMethods.ecmSxCfg_ExtStop_GetOfsDistMode(motInfo.ID, ID, ref errcode);
                        extStop_OffsetMode[0] = isEnsuringOffset ? 1 : 0;
                        if (extStop_OffsetMode[0] != extStop_OffsetMode[1])
                            Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetOfsDistMode"
                                   , string.Format("netID = {0}. isEnsuringOffset = {1}", motInfo.ID, isEnsuringOffset), errcode, LogLevel.ALL));
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_GetOfsDistMode", ex));
                }
                return extStop_OffsetMode[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Any value other than 1 sends false.
                    SafeNativeMethods.ecmSxCfg_ExtStop_SetOfsDistMode(motInfo.ID, ID, (value == 1 ? true : false), ref errcode);
                    // Here the cache is updated before logging, so the log compares slot 1 from
                    // the last get with the new slot 0, both cast to Item.ExtStopOffsetMode for
                    // display.
                    if (errcode == 0) extStop_OffsetMode[0] = value;
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetOfsDistMode"
                          , string.Format("netID = {0}. ExtStopOffsetMode = {1} → {2}"
                          , motInfo.ID
                          , (Item.ExtStopOffsetMode)extStop_OffsetMode[1]
                          , (Item.ExtStopOffsetMode)extStop_OffsetMode[0])
                          , errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_ExtStop_SetOfsDistMode", ex));
                }
            }
        }

        #endregion

        #region SD

        /// <summary>
        /// SD기능의 사용 여부를 설정합니다.
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD Enable")]
        [Description("Slow Down 기능의 사용 여부를 설정합니다.\r\nSlowDown : 신호 입력시 정해진 속도로 변속합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int SD_Enable
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_Enable[1] = sd_Enable[0];
                    // The SD enable bool is read as 0 or 1.
                    sd_Enable[0] = Convert.ToInt32(SafeNativeMethods.ecmSxSD_GetEnable(motInfo.ID, ID, ref errcode));
                    if (sd_Enable[1] != sd_Enable[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetEnable", 
                                    string.Format("devID = {0}. isEnable = {1} → {2}", 
                                    motInfo.ID, sd_Enable[1], sd_Enable[0]), errcode, LogLevel.SETUPCHANGE));

                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(sd_Enable[0])", ex));
                }
                return sd_Enable[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Only 1 enables slow-down, and any other value disables it.
                    SafeNativeMethods.ecmSxSD_SetEnable(motInfo.ID, ID, value == 1, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetEnable",
                                            string.Format("devID = {0}. isEnable = {1}",
                                            motInfo.ID, value), errcode, LogLevel.CMD));

                    if (errcode == 0) sd_Enable[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(sd_Enable[0])", ex));
                }
            }
        }
        /// <summary>
        /// SD기능 active state level 
        /// </summary>
        [Browsable(false)]
        public int SD_Logic { get; set; }
        /// <summary>
        /// SD기능 중 입력 신호 감지 후 동작 모드를 설정합니다.
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD LatchMode")]
        [Description("신호 입력이 끝난 후 동작 모드를 설정합니다. \r\n  Enable : 현재 속도 유지.\r\n  Disable : 기존 속도로 복귀")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int SD_Latch
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_Latch[1] = sd_Latch[0];
                    // The latch mode bool is converted to 0 or 1.
                    sd_Latch[0] = Convert.ToInt32(SafeNativeMethods.ecmSxSD_GetLatchMode(motInfo.ID, ID, ref errcode));
                    if (sd_Latch[1] != sd_Latch[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetLatchMode",
                                string.Format("netID = {0}. sdLatchMode = {1}", motInfo.ID, sd_Latch[0]), errcode, LogLevel.SETUPCHANGE));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Get(sd_Latch[0])", ex));
                }
                return sd_Latch[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Only 1 enables the latch.
                    SafeNativeMethods.ecmSxSD_SetLatchMode(motInfo.ID, ID, value == 1, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetLatchMode"
                           , string.Format("netID = {0}. sdLatchMode = {1}", motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    if (errcode == 0) sd_Latch[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "MioState_Set(sd_Latch[0])", ex));
                }
            }
        }
        /// <summary>
        /// SD기능의 동작 기준(Position or Velocity)
        /// </summary>
        [Browsable(false)]
        public int SD_Mode { get; set; }
        /// <summary>
        /// SD기능에 사용될 신호의 논리 채널 번호를 설정합니다.
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD Channel")]
        [Description("신호 입력 채널을 설정합니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public int SD_Channel
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_Channel[1] = sd_Channel[0];
                    // The SD input environment returns a logic bit address, an inversion flag and
                    // a filter count together. The address is then converted to a global channel
                    // number by a second call that reuses errcode.
                    SafeNativeMethods.ecmSxSD_GetInputEnv(motInfo.ID, ID, ref sd_logicBitAddr, ref sd_InvertLogic[0], ref sd_FilterCount[0], ref errcode);
                    sd_Channel[0] = SafeNativeMethods.ecdiLogBitAddr_ToGlobalChannel(motInfo.ID,sd_logicBitAddr, ref errcode);
                    if (sd_Channel[1] != sd_Channel[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetInputEnv",
                                string.Format("netID = {0}. logicBitAddr = {1}, channel = {2}",
                                motInfo.ID, sd_logicBitAddr, sd_Channel[0]), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_GetInputEnv", ex));
                }
                return sd_Channel[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // The channel is converted to a logic bit address and stored in
                    // sd_logicBitAddr, which SD_InvertLogic and SD_FilterCount resend. The
                    // conversion's error is overwritten by the SetInputEnv result.
                    sd_logicBitAddr = SafeNativeMethods.ecdiLogBitAddr_FromGlobalChannel(motInfo.ID,value,ref errcode);
                    // Resends the cached inversion flag and filter count with the new address.
                    SafeNativeMethods.ecmSxSD_SetInputEnv(motInfo.ID, ID, sd_logicBitAddr, sd_InvertLogic[0], sd_FilterCount[0], ref errcode);
                    if (value != sd_Channel[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_SetInputEnv", 
                                string.Format("netID = {0}. sdChannel = {1} → {2}", 
                                motInfo.ID, sd_Channel, value), errcode, LogLevel.SETUPCHANGE));

                    if (errcode == 0) sd_Channel[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetInputEnv", ex));
                }
            }
        }
        /// <summary>
        /// SD기능 신호 입력시 논리 방향을 반전합니다.
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD InvertLogic")]
        [Description("입력 신호의 반전 여부를 설정합니다")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int SD_InvertLogic
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_InvertLogic[1] = sd_InvertLogic[0];
                    // The same combined SD input read. The inversion flag is cached as a bool.
                    SafeNativeMethods.ecmSxSD_GetInputEnv(motInfo.ID, ID, ref sd_logicBitAddr, ref sd_InvertLogic[0], ref sd_FilterCount[0], ref errcode);
                    if(sd_InvertLogic[0] != sd_InvertLogic[1])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetInputEnv", 
                                string.Format("netID = {0}. sdInvertLogic = {1}", 
                                motInfo.ID, sd_InvertLogic[0]), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_GetInputEnv", ex));
                }
                // The bool cache is converted to 0 or 1 for the int property.
                return Convert.ToInt32(sd_InvertLogic[0]);
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Only 1 means inverted. The cached sd_logicBitAddr and filter count are
                    // resent, so SD_Channel should be read or set first.
                    SafeNativeMethods.ecmSxSD_SetInputEnv(motInfo.ID, ID, sd_logicBitAddr, value == 1, sd_FilterCount[0], ref errcode);
                    // Convert.ToBoolean treats any nonzero value as true for this comparison,
                    // while the value sent uses value == 1.
                    if (Convert.ToBoolean(value) != sd_InvertLogic[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_SetInputEnv"
                               , string.Format("netID = {0}. sdInvertLogic = {1} → {2}", motInfo.ID, sd_InvertLogic[0], value).ToString()
                               , errcode, LogLevel.SETUPCHANGE));

                    // The cache stores the same value == 1 test that was sent.
                    if (errcode == 0) sd_InvertLogic[0] = value == 1;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetInputEnv", ex));
                }
            }
        }
        /// <summary>
        /// SD기능 신호 입력에 대한 Filter 사이클 카운트를 설정합니다.
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD FilterCount")]
        [Description("입력 신호를 필터 처리하기 위한 통신 사이클 횟수를 설정합니다.\r\n  0보다 큰 수 입력시 해당 통신 사이클 횟수만큼 신호가 유지되어야 유효한 신호로 인식합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public int SD_FilterCount
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_FilterCount[1] = sd_FilterCount[0];
                    // The filter count is refreshed by the combined input read, which also
                    // refreshes the address and inversion caches.
                    SafeNativeMethods.ecmSxSD_GetInputEnv(motInfo.ID, ID, ref sd_logicBitAddr, ref sd_InvertLogic[0], ref sd_FilterCount[0], ref errcode);
                    if (sd_FilterCount[0] != sd_FilterCount[1])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetInputEnv",
                                string.Format("netID = {0}. sdFilterCount = {1}", 
                                motInfo.ID, sd_FilterCount[0]), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_GetInputEnv", ex));
                }
                return sd_FilterCount[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached address and inversion flag with the new filter count.
                    SafeNativeMethods.ecmSxSD_SetInputEnv(motInfo.ID, ID, sd_logicBitAddr, sd_InvertLogic[0], value, ref errcode);
                    if (value != sd_FilterCount[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_SetInputEnv", 
                                string.Format("netID = {0}. sdFilterCount = {1} → {2}",
                                motInfo.ID, sd_FilterCount[0], value).ToString()
                                , errcode, LogLevel.SETUPCHANGE));

                    if (errcode == 0) sd_FilterCount[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetInputEnv", ex));
                }
            }
        }
        /// <summary>
        /// SD기능 입력 후 변속할 속도를 설정합니다.
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD Speed")]
        [Description("신호 입력 후 변속할 속도를 설정합니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public double SD_Speed
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_Speed[1] = sd_Speed[0];
                    // The SD speed is read on its own through ecmSxSD_GetSpeed.
                    sd_Speed[0] = SafeNativeMethods.ecmSxSD_GetSpeed(motInfo.ID, ID, ref errcode);
                    if (sd_Speed[0] != sd_Speed[1])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetSpeed", 
                                    string.Format("netID = {0}. sdSpeed = {1}", 
                                    motInfo.ID, sd_Speed[0]), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_GetSpeed", ex));
                }
                return sd_Speed[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // The speed is sent as given. The cache follows on success, and a SETUPCHANGE
                    // entry is written only when the value differs.
                    SafeNativeMethods.ecmSxSD_SetSpeed(motInfo.ID, ID, value, ref errcode);
                    if (value != sd_Speed[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_SetSpeed"
                               , string.Format("netID = {0}. sdSpeed = {1} → {2}", motInfo.ID, sd_Speed, value)
                               , errcode, LogLevel.SETUPCHANGE));
                    if (errcode == 0) sd_Speed[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetSpeed", ex));
                }
            }
        }
        /// <summary>
        /// SD기능 신호 입력 후 이송 방법 (Distance : 1, Time : 2)
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD OffsetType")]
        [Description("신호 입력 후 변속 시점까지의 추가 이송 방법을 설정합니다")]
        [TypeConverter(typeof(SdOffsetTypeConverter))]
        [ReadOnly(false)]
        [Browsable(true)]
        public int SD_OffsetType
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_OffsetType[1] = sd_OffsetType[0];
                    // The offset type and offset value share ecmSxSD_GetOffset, and each getter
                    // refreshes both caches.
                    SafeNativeMethods.ecmSxSD_GetOffset(motInfo.ID, ID, ref sd_OffsetType[0], ref sd_Offset[0], ref errcode);
                    if (sd_OffsetType[0] != sd_OffsetType[1])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetOffset", 
                                                string.Format("netID = {0}. sdOffsetType = {1}", 
                                                motInfo.ID, sd_OffsetType[0]), errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_GetOffset", ex));
                }
                return sd_OffsetType[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached offset with the new type.
                    SafeNativeMethods.ecmSxSD_SetOffset(motInfo.ID, ID, value, sd_Offset[0], ref errcode);
                    if (value != sd_OffsetType[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_SetOffset", 
                                string.Format("netID = {0}. sdOffsetType = {1} → {2}", 
                                motInfo.ID, sd_OffsetType[0], value).ToString(), errcode, LogLevel.SETUPCHANGE));
                            
                    if (errcode == 0) sd_OffsetType[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetOffset", ex));
                }
            }
        }
        /// <summary>
        /// SD기능 신호 입력 후 변속 시점까지의 추가 이송거리를 설정합니다. (OffsetType = 1)
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD Offset")]
        [Description("신호 입력 후 변속 시점까지의 추가 이송 거리(시간)을 설정합니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public double SD_Offset
        {
            get
            {
                try
                {
                    int errcode = 0;
                    sd_Offset[1] = sd_Offset[0];
                    // The same shared offset read, tracking the offset value.
                    SafeNativeMethods.ecmSxSD_GetOffset(motInfo.ID, ID, ref sd_OffsetType[0], ref sd_Offset[0], ref errcode);
                    if (sd_Offset[1] != sd_Offset[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_GetOffset"
                                , string.Format("netID = {0}. sdOffset = {1}", motInfo.ID, sd_Offset[0])
                                , errcode, LogLevel.ALL));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_GetOffset", ex));
                }
                return sd_Offset[0];
            }
            set
            {
                try
                {
                    int errcode = 0;
                    // Resends the cached type with the new offset.
                    SafeNativeMethods.ecmSxSD_SetOffset(motInfo.ID, ID, sd_OffsetType[0], value, ref errcode);
                    if (value != sd_Offset[0])
                        Log.Add(new LogInfo(axisName, "ecmSxSD_SetOffset"
                                , string.Format("netID = {0}. sdOffset = {1} → {2}", motInfo.ID, sd_Offset[0], value)
                                , errcode, LogLevel.SETUPCHANGE));

                    if (errcode == 0) sd_Offset[0] = value;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "ecmSxSD_SetOffset", ex));
                }
            }
        }
        #endregion

        #endregion

        #region 일반 제어
        /// <summary>
        /// Rdp Offset 거리를 반환합니다.
        /// </summary>
        public override double RdpOffset
        {
            get
            {
                try
                {
                    int errcode = 0;
                    rdpOffset[1] = rdpOffset[0];
                    // The Rdp offset uses the standard two-slot read, and no other property shares
                    // this call.
                    rdpOffset[0] = SafeNativeMethods.ecmSxCfg_GetRdpOffset(motInfo.ID, ID, ref errcode);
                    if (rdpOffset[1] != rdpOffset[0])
                        Log.Add(new LogInfo(axisName, "ecmSxCfg_GetRdpOffset"
                               , string.Format("netID = {0}. rdpOffset[0] = {1} → {2}"
                               , motInfo.ID, rdpOffset[1], rdpOffset[0])
                               , errcode, LogLevel.SETUPCHANGE));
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
                    int errcode = 0;
                    // Writes the offset with a local errcode and caches it on success.
                    SafeNativeMethods.ecmSxCfg_SetRdpOffset(motInfo.ID, ID, value, ref errcode);
                    Log.Add(new LogInfo(axisName, "ecmSxCfg_SetRdpOffset"
                           , string.Format("netID = {0}. rdpOffset[0] = {1}", motInfo.ID, value)
                           , errcode, LogLevel.CMD));

                    if (errcode == 0)
                    {
                        rdpOffset[0] = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(axisName, "RdpOffset_Set", ex));
                }
            }
        }

        /// <summary>
        /// Relative move by distance. An isBlocking value of 1 selects ecmSxMot_Move, and any other
        /// value the _NB variant. Success is errorCode == 0 on the shared field, which this method
        /// overwrites.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            if (isBlocking == 1)
            {
                SafeNativeMethods.ecmSxMot_Move(motInfo.ID, ID, distance, ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxMot_Move", string.Format("netID : {0}. axisID : {1}. distance : {2}", motInfo.ID, ID, distance), errorCode, LogLevel.CMD));
            }
            else
            {
                SafeNativeMethods.ecmSxMot_Move_NB(motInfo.ID, ID, distance, ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxMot_Move_NB", string.Format("netID : {0}. axisID : {1}. distance : {2}", motInfo.ID, ID, distance), errorCode, LogLevel.CMD));
            }
            return errorCode == 0;
        }
        /// <summary>
        /// Starts a relative move through ecmSxMot_MoveStart. Success is read from the shared
        /// errorCode.
        /// </summary>
        public override bool SxMoveStart(double distance)
        {
            SafeNativeMethods.ecmSxMot_MoveStart(motInfo.ID, ID, distance, ref errorCode);
            Log.Add(new LogInfo(axisName, "ecmSxMot_MoveStart", string.Format("netID : {0}. axisID : {1}. distance : {2}", motInfo.ID, ID, distance), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Absolute move to position, with the same isBlocking rule as SxMove.
        /// </summary>
        public override bool SxMoveTo(double position, int isBlocking)
        {
            if (isBlocking == 1)
            {
                SafeNativeMethods.ecmSxMot_MoveTo(motInfo.ID, ID, position, ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxMot_MoveTo", string.Format("netID : {0}. axisID : {1}. position : {2}", motInfo.ID, ID, position), errorCode, LogLevel.CMD));
            }
            else
            {
                SafeNativeMethods.ecmSxMot_MoveTo_NB(motInfo.ID, ID, position, ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxMot_MoveTo_NB", string.Format("netID : {0}. axisID : {1}. position : {2}", motInfo.ID, ID, position), errorCode, LogLevel.CMD));
            }
            return errorCode == 0;
        }
        /// <summary>
        /// Absolute move start through ecmSxMot_MoveToStart. Success is errorCode == 0.
        /// </summary>
        public override bool SxMoveToStart(double position)
        {
            SafeNativeMethods.ecmSxMot_MoveToStart(motInfo.ID, ID, position, ref errorCode);
            Log.Add(new LogInfo(axisName, "SxMoveToStart", string.Format("netID : {0}. axisID : {1}. distance : {2}", motInfo.ID, ID, position), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        /// <summary>
        /// Velocity move. The direction value is passed through unchanged.
        /// </summary>
        public override bool SxVMoveStart(int direction)
        {
            SafeNativeMethods.ecmSxMot_VMoveStart(motInfo.ID, ID, direction, ref errorCode);
            Log.Add(new LogInfo(axisName, "SxVMoveStart", string.Format("netID : {0}. axisID : {1}. direction : {2}", motInfo.ID, ID, direction), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }

        /// <summary>
        /// Decelerating stop (isDecelStop 1), with isWaitComplete passed through. The motion state
        /// is read first, and the stop is skipped when it equals 13; the return value then reflects
        /// only the state read's error code.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            int state = SafeNativeMethods.ecmSxSt_GetMotState(motInfo.ID, ID, ref errorCode);
            if (state != 13)
            {
                SafeNativeMethods.ecmSxMot_Stop(motInfo.ID, ID, 1, isWaitComplete, ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxMot_Stop", string.Format("netID : {0}. axisID : {1}. isDecelStop = 1. isWaitComplete : {2}", motInfo.ID, ID, isWaitComplete), errorCode, LogLevel.CMD));
            }
            return errorCode == 0; 
        }
        /// <summary>
        /// Immediate stop with isDecelStop 0 and no wait, guarded by the same state-13 check as
        /// SxStop.
        /// </summary>
        public override bool SxStopEmg()
        {
            int state = SafeNativeMethods.ecmSxSt_GetMotState(motInfo.ID, ID, ref errorCode);
            if (state != 13)
            {
                SafeNativeMethods.ecmSxMot_Stop(motInfo.ID, ID, 0, 0, ref errorCode);
                Log.Add(new LogInfo(axisName, "ecmSxMot_Stop", string.Format("netID : {0}. axisID : {1}. isDecelStop = 0. isWaitComplete : 0", motInfo.ID, ID), errorCode, LogLevel.CMD));
            }
            return errorCode == 0;
        }

        /// <summary>
        /// Uses the shared errorCode and writes no log entry, so polling it leaves no trace in the
        /// log.
        /// </summary>
        public override bool SxIsBusy()
        {
            // Returns true exactly when ecmSxSt_IsBusy reports busy (a value other than 0).
            return SafeNativeMethods.ecmSxSt_IsBusy(motInfo.ID, ID, ref errorCode) != 0;
        }
        /// <summary>
        /// 속도를 변경합니다.
        /// </summary>
        public override bool OverrideSpeed()
        {
            // No speed argument is passed. The result is errorCode == 0 on the shared field.
            SafeNativeMethods.ecmSxMot_OverrideSpeed(motInfo.ID, ID, ref errorCode);
            Log.Add(new LogInfo(axisName, "netID", string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));

            return errorCode == 0;
        }
        /// <summary>
        /// 해당 슬레이브 축의 알람을 해제합니다.
        /// </summary>
        public override void ResetAlarm()
        {
            // The alarm reset result is left only in errorCode and the log, since nothing is
            // returned.
            SafeNativeMethods.ecmSxCtl_ResetAlm(motInfo.ID, ID, ref errorCode);
            Log.Add(new LogInfo(axisName, "ecmSxCtl_ResetAlm", string.Format("deviceID : {0}. axisID : {1}", motInfo.ID, ID), errorCode, LogLevel.CMD));
        }
        #endregion

        #region 원점 복귀

        /// <summary>
        /// 지정 방향으로 원점 검색 이송을 합니다. 
        /// </summary>
        /// <param name="direction">이송 방향. 1 : 정방향, -1 : 역방향</param>
        public override void HomeMove(int direction, int isBlocking)
        {
            try
            {
                int errcode = 0;
                // Uses a local errcode and returns nothing, so the outcome is visible only in the
                // log. Poll HomeIsBusy and HomeSuccess to follow the search.
                SafeNativeMethods.ecmHomeMot_Move(motInfo.ID, ID, direction, ref errcode);
                Log.Add(new LogInfo(axisName, "ecmHomeMot_Move", string.Format("netID = {0}. direction = {1}", motInfo.ID, direction), errcode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMove", ex));
            }
        }
        /// <summary>
        /// 지정 방향으로 원점 검색 이송을 합니다.
        /// </summary>
        /// <param name="direction">이송 방향. 1 : 정방향, -1 : 역방향</param>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                int errcode = 0;
                // Start variant of the home search, with the same local error handling and
                // log-only result.
                SafeNativeMethods.ecmHomeMot_MoveStart(motInfo.ID, ID, direction, ref errcode);
                Log.Add(new LogInfo(axisName, "ecmHomeMot_MoveStart", string.Format("netID = {0}. direction = {1}", motInfo.ID, direction), errcode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", ex));
            }
        }
        #endregion
    }
}

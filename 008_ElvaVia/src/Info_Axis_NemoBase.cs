/*
 * Represents a network servo axis built on Info_Axis. Motion commands are passed by axis ID to
 * native cmm functions through SafeNativeMethods: relative, absolute and velocity moves, stops,
 * the busy check, speed override, alarm reset and homing. Each result is kept in the shared
 * errorCode field and written to Log under the axis name. The move, stop and override methods
 * report success as errorCode == 0, while ResetAlarm and the homing methods return nothing. Most
 * settings are plain auto-properties whose values stay in this object, several status values read
 * as 0, and attributes control how a PropertyGrid shows, hides or converts them.
 */
using System;
using ElvaVia.CMM;
using System.ComponentModel;
using System.Threading;

namespace ElvaVia
{
    /// <summary>
    /// 공통 Axis 클래스로서 일반 펄스모션이 아닌 EtherCAT, EtherNet 등의 확장기능을 가진 클래스 (NEMO - NWS : NEtwork Servo)
    /// </summary>
    public class Info_Axis_NemoBase : Info_Axis, iRingCounter, iMasterSlave, iSoftLimit, iTorqueLimit, iAbsMode, iCommState
    {
        protected int commState = 0;
        /// <summary>
        /// Each instance gets its own empty paramList after the base constructor has run with the
        /// motor and axis info.
        /// </summary>
        public Info_Axis_NemoBase(Info_Mot motInfo, AInfo info) : base(motInfo, info) { paramList = new System.Collections.Generic.List<ParamData>(); }
        protected override void Init()
        {
        }
        #region Speed Setting

        public override void GetSpeedPattern()
        {
        }
        public override void SetSpeedPattern()
        {
        }
        [Browsable(false)]
        public override void SetSpeedRatio(double ratio)
        {
        }

        public override void GetSpeedPattern_T()
        {

        }
        public override void SetSpeedPattern_T()
        {
        }

        [Browsable(false)]
        public override double MaxSpeed { get; set; }
        /// <summary>
        /// Always reports 0, and ReadOnly(true) keeps a PropertyGrid from offering it for editing.
        /// </summary>
        [ReadOnly(true)]
        public override double MinSpeed
        {
            get
            {
                return 0;
            }
        }
        #endregion
        public override bool IsServoOn { get; set; }
        public override int MioState
        {
            get
            {
                return 0;
            }
        }
        public override int MotorState
        {
            get
            {
                return 0;
            }
        }

        public override double UnitDistance { get; set; }
        public override double UnitSpeed { get; set; }
        public override double CommandPosition { get; set; }
        public override double FeedbackPosition { get; set; }
        public override int CommandCount { get; set; }
        public override int FeedbackCount { get; set; }

        public override double CommandSpeed
        {
            get
            {
                return 0;
            }
        }
        public override double FeedbackSpeed
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Browsable(false) keeps a property out of a PropertyGrid while code can still read and
        /// write it; the same holds for the other hidden settings below.
        /// </summary>
        [Browsable(false)]
        public override int Alarm_StopMode { get; set; }
        [Browsable(false)]
        public override int ServoOffMoveMode { get; set; }
        public override int EL_N_Logic { get; set; }
        [Browsable(false)]
        public override int EL_P_Logic { get; set; }
        public override int EL_StopMode { get; set; }
        public override int Inposition_Enable { get; set; }
        public override int ORG_Logic { get; set; }
        public override int SoftLimit_Enable { get; set; }
        public override double SoftLimit_N { get; set; }
        public override double SoftLimit_P { get; set; }
        [Browsable(false)]
        public override int SoftLimit_StopMode { get; set; }
        public override int RingCounter_Enable { get; set; }
        [Browsable(false)]
        public override bool RingCounter_AbsMode { get; set; }
        [Browsable(false)]
        public override int RingCounter_Direction { get; set; }
        [Browsable(false)]
        public override int RingCounter_Target { get; set; }
        public override int RingCounter_Max { get; set; }
        public override int RingCounter_Min { get; set; }
        public override int Mode_Control { get; set; }
        /// <summary>
        /// Declared virtual rather than override, so these two members belong to this class.
        /// Mode_Absolute only stores a value, and SetABSHome does nothing unless a derived class
        /// overrides it.
        /// </summary>
        public virtual int Mode_Absolute { get; set; }
        public virtual void SetABSHome() { }

        [Browsable(false)]
        public override int TouchProbe_Edge { get; set; }

        /// <summary>
        /// A PropertyGrid shows and parses this integer through NemoHomeModeConverter instead of as
        /// a raw number.
        /// </summary>
        [TypeConverter(typeof(NemoHomeModeConverter))]
        public override int Home_Mode { get; set; }
        public override int Home_Direction { get; set; }
        public override int Home_EzCount { get; set; }
        [Browsable(false)]
        public override double Home_EscapeDistance { get; set; }
        public override double Home_Offset { get; set; }
        [Browsable(false)]
        public override int Home_PosClrMode { get; set; }

        public override int HomeIsBusy
        {
            get { return 0; }
        }
        public override int HomeSuccess { get; set; }
        public override int MasterSlave_Enable { get; set; }
        public override int MasterSlave_MasterAxisID { get; set; }
        [Browsable(false)]
        public override int MasterSlave_IsInverse { get; set; }
        [Browsable(false)]
        public override double MasterSlave_Ratio { get; set; }
        public override void GetHomeSpeed()
        {

        }
        public override void SetHomeSpeed()
        {
        }
        #region Torque Limit

        /// <summary>
        /// PropertyGrid sorts categories alphabetically, and the leading tab characters are
        /// invisible but sort ahead of letters, so this Mode category moves up the list. The three
        /// torque properties share the same category string, so they are grouped together, and
        /// EnableConverter controls how the enable flag is displayed.
        /// </summary>
        [Category("\t\t\t\t\tMode")]
        [DisplayName("PositionTorqueLimit Enable")]
        [Description("위치이송 시 토크제한 여부를 설정합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        public virtual int Torque_Limit_Enable { get; set; }

        [Category("\t\t\t\t\tMode")]
        [DisplayName("PositionTorqueLimit_N")]
        [Description("위치이송 시 (-)토크제한 값을 설정합니다.")]
        [Browsable(true)]
        [ReadOnly(false)]
        public virtual int Torque_Limit_N { get; set; }

        [Category("\t\t\t\t\tMode")]
        [DisplayName("PositionTorqueLimit_P")]
        [Description("위치이송 시 (+)토크제한 값을 설정합니다.")]
        [Browsable(true)]
        [ReadOnly(false)]
        public virtual int Torque_Limit_P { get; set; }

        public override int Torque_VelocityLimit { get; set; }
        #endregion
        public override double Torque
        {
            get;
            set;
        }
        public override int Velocity
        {
            get;
            set;
        }
        [Browsable(false)]
        public override double RdpOffset
        {
            get;
            set;
        }

        /// <summary>
        /// The Sx commands here share one pattern: call the native function with this axis ID,
        /// store its return in errorCode, log it at LogLevel.CMD, and return true only when the
        /// code is 0. For example, a native return of 0 gives true, and any other code gives false
        /// with that code left in errorCode.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {
            errorCode = SafeNativeMethods.cmmSxMove(ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "cmmSxMove", $"ID : {ID}, distance : {distance}. isBlocking : {isBlocking}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxMoveStart(double distance)
        {
            errorCode = SafeNativeMethods.cmmSxMoveStart(ID, distance);
            Log.Add(new LogInfo(axisName, "cmmSxMoveStart", $"ID : {ID}. distance : {distance}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = SafeNativeMethods.cmmSxMoveTo(ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "cmmSxMoveTo", $"ID : {ID}. position : {position}. isBlocking : {isBlocking}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxMoveToStart(double position)
        {
            errorCode = SafeNativeMethods.cmmSxMoveToStart(ID, position);
            Log.Add(new LogInfo(axisName, "cmmSxMoveToStart", $"ID : {ID}. Position : {position}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxVMoveStart(int direction)
        {
            errorCode = SafeNativeMethods.cmmSxVMoveStart(ID, direction);
            Log.Add(new LogInfo(axisName, "cmmSxVMoveStart", $"ID : {ID}. direction : {direction}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// The third native argument is fixed at 0, which the log records as isBlocking 0; only
        /// isWaitComplete comes from the caller.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = SafeNativeMethods.cmmSxStop(ID, isWaitComplete, 0);
            Log.Add(new LogInfo(axisName, "cmmSxStop", $"ID : {ID}. waitCompt : {isWaitComplete}. isBlocking : 0", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        public override bool SxStopEmg()
        {
            errorCode = SafeNativeMethods.cmmSxStopEmg(ID);
            Log.Add(new LogInfo(axisName, "cmmSxStopEmg", $"ID : {ID}", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Returns true while the native call leaves isDone at 0. For example, isDone = 1 gives
        /// false (not busy). The result depends only on isDone and not on errorCode. This query is
        /// logged at LogLevel.ALL, while the commands are logged at CMD.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = SafeNativeMethods.cmmSxIsDone(ID, ref isDone);
            Log.Add(new LogInfo(axisName, "cmmSxIsDone", $"ID : {ID}. isDone : {isDone}", errorCode, LogLevel.ALL));
            return isDone == 0;
        }
        /// <summary>
        /// Only the axis ID is passed; no speed value goes to the native call here.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = SafeNativeMethods.cmmOverrideSpeedSet(ID);
            Log.Add(new LogInfo(axisName, $"ID : {ID}. cemOverrideSpeedSet", errorCode, LogLevel.CMD));
            return errorCode == 0;
        }
        /// <summary>
        /// Pulses the alarm-reset signal: it is set to 1, held for 100 ms, then set back to 0.
        /// Calling it again restarts the whole pulse. errorCode keeps only the result of the second
        /// call, and nothing is returned, so a failed first call is visible only in the log.
        /// </summary>
        public override void ResetAlarm()
        {
            errorCode = SafeNativeMethods.cmmGnSetAlarmRes(ID, 1);
            Log.Add(new LogInfo(axisName, "cmmGnSetAlarmRes", $"ID : {ID}. isReset : 1", errorCode, LogLevel.CMD));
            System.Threading.Thread.Sleep(100);
            errorCode = SafeNativeMethods.cmmGnSetAlarmRes(ID, 0);
            Log.Add(new LogInfo(axisName, "cmmGnSetAlarmRes", $"ID : {ID}. isReset : 0", errorCode, LogLevel.CMD));
        }

        /// <summary>
        /// Any exception from the native call or the logging is caught and logged rather than
        /// rethrown, so callers never see it. The native result is kept in errorCode but not
        /// returned.
        /// </summary>
        public override void HomeMove(int direction, int isBlocking)
        {
            try
            {
                errorCode = SafeNativeMethods.cmmHomeMove(ID, direction, isBlocking);
                Log.Add(new LogInfo(axisName, "cmmHomeMove", $"direction = {direction}. isBlocking = {isBlocking}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            { Log.Add(new LogInfo(axisName, "HomeMove", ex)); }
        }
        /// <summary>
        /// Starts homing in the given direction with the same catch-and-log handling as HomeMove.
        /// The method returns nothing, so a caller cannot read success from it directly.
        /// </summary>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                int errorCode = 0;
                errorCode = SafeNativeMethods.cmmHomeMoveStart(ID, direction);
                Log.Add(new LogInfo(axisName, "cmmHomeMoveStart", $"direction = {direction}", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", ex));
            }
        }

        /// <summary>
        /// Reads as 0 here, and Browsable(true) keeps it visible in a PropertyGrid.
        /// </summary>
        [Browsable(true)]
        public virtual int CommState
        {
            get
            {
                return 0;
            }
        }
    }
}

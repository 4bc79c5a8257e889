/*
 * Describes one pulse-output motion axis as a settings object for a property grid and forwards
 * motion commands to the native motion library. Most members are auto-properties that only hold
 * values; their attributes decide whether each shows in the grid, under which category, with which
 * label, help text and value converter, and none of them talks to hardware on get or set. The
 * command methods (Sx moves and stops, status, speed override, alarm reset and homing) each call a
 * SafeNativeMethods function with this axis ID and add a log entry, and most keep the native
 * return in the inherited errorCode field. Init and the speed-pattern methods are empty here.
 */
using System;
using System.Text;
using System.ComponentModel;
using ElvaVia.CMM;
using System.Threading;

namespace ElvaVia
{
    /// <summary>
    /// Declares the iFilter, iSD, iRingCounter, iMasterSlave, iSoftLimit, iPulseMio and iPulseMode
    /// interfaces; the properties below are plain stored values, and no method in this class reads
    /// or writes them.
    /// </summary>
    public class Info_Axis_PulseBase : Info_Axis, iFilter, iSD, iRingCounter, iMasterSlave, iSoftLimit, iPulseMio, iPulseMode
    {
        /// <summary>
        /// Hands both info objects to the base constructor and adds no setup of its own.
        /// </summary>
        public Info_Axis_PulseBase(Info_Mot motInfo, AInfo info) : base(motInfo, info)
        {

        }

        /// <summary>
        /// Empty override, so calling Init on this axis does nothing.
        /// </summary>
        protected override void Init()
        {

        }
        /// <summary>
        /// The speed-pattern getters and setters, the _T forms and SetSpeedRatio are all empty:
        /// they make no native call, and the ratio argument is ignored.
        /// </summary>
        public override void GetSpeedPattern()
        {

        }
        public override void SetSpeedPattern()
        {

        }
        public override void SetSpeedRatio(double ratio)
        {

        }
        public override void GetSpeedPattern_T()
        {

        }
        public override void SetSpeedPattern_T()
        {

        }

        #region Display Item -> Speed
        /// <summary>
        /// Browsable(false) keeps InitSpeed and End out of the property grid; code can still read
        /// and write them.
        /// </summary>
        [Browsable(false)]
        public override double InitSpeed { get; set; }

        [Browsable(false)]
        public override double End { get; set; }
        public override double MaxSpeed { get; set; }

        /// <summary>
        /// Get-only auto-property with no initializer and no assignment in this class's
        /// constructor, so it always reads 0 here; ReadOnly(true) only affects how the grid treats
        /// it.
        /// </summary>
        [ReadOnly(true)]
        public override double MinSpeed { get; } 

        /// <summary>
        /// Stored flag only: setting it sends no servo command to the device.
        /// </summary>
        public override bool IsServoOn { get; set; }

        /// <summary>
        /// Like MinSpeed, MioState and MotorState have no setter or initializer and read 0; the
        /// same holds for CommandSpeed, FeedbackSpeed and HomeIsBusy below.
        /// </summary>
        public override int MioState { get; }

        public override int MotorState { get; }
        #endregion


        #region Display Item -> Ratio

        public override double UnitDistance { get; set; }

        public override double UnitSpeed { get; set; }

        #endregion


        #region Display Item -> Count
        /// <summary>
        /// Positions and counts are stored values; nothing here reads the hardware counters, so
        /// they return whatever was last assigned.
        /// </summary>
        public override double CommandPosition { get; set; }

        public override double FeedbackPosition { get; set; }

        public override int CommandCount { get; set; }

        public override int FeedbackCount { get; set; }

        public override double CommandSpeed { get; }

        public override double FeedbackSpeed { get; }

        #endregion


        #region iMio
        #region Filter
        /// <summary>
        /// Leading tab characters do not show in the grid but make a category name compare lower
        /// the more tabs it has, so Mode (eight tabs) comes before Signal 1 and Signal 2 (seven),
        /// SD (two) and Filter (one).
        /// </summary>
        [Category("\tFilter")]
        [DisplayName("Filter Enable")]
        [Description("I/O 신호의 필터 적용 여부를 설정합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Filter_Enable { get; set; }

        [Category("\tFilter")]
        [DisplayName("Encoder Filter Enable")]
        [Description("Encoder 신호의 필터 적용 여부를 설정합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Filter_Enable_Enc { get; set; }

        [Category("\tFilter")]
        [DisplayName("FilterPAPB Enable")]
        [Description("PA/PB 신호의 필터 적용 여부를 설정합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Filter_Enable_PAPB { get; set; }
        #endregion


        #region InternalSignal
        /// <summary>
        /// Signal 1 and Signal 2 carry the same seven tabs, so the trailing digit decides their
        /// order; members of both groups are interleaved in the source.
        /// </summary>
        [Category("\t\t\t\t\t\t\tSignal 1"), DisplayName("Alarm Logic"), Description("Alarm Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Alarm_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 1")]
        public override int Alarm_StopMode { get; set; }


        [Browsable(false)]
        public override int ServoOffMoveMode { get; set; }



        [Category("\t\t\t\t\t\t\tSignal 2")]
        [DisplayName("CMP Logic")]
        [Description("CMP Logic을 설정합니다.\r\n - Logic_A : Normal Low (\r\n - Logic_B : Normal High")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int CMP_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("DR Logic"), Description("DR Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int DR_Logic { get; set; }

        /// <summary>
        /// Shown under the label EL Logic, this entry edits only the negative-side value.
        /// </summary>
        [Category("\t\t\t\t\t\t\tSignal 1"), DisplayName("EL Logic"), Description("External Limit의 Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public override int EL_N_Logic { get; set; }
        /// <summary>
        /// This attribute still applies to EL_P_Logic despite the blank line, so the positive-side
        /// logic never appears in the grid; the two values are stored separately and editing EL
        /// Logic does not change EL_P_Logic.
        /// </summary>
        [Browsable(false)]

        public override int EL_P_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 1")]
        public override int EL_StopMode { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("ERC Logic"), Description("ERC Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int ERC_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("Output ERC"), Description("원점복귀 완료시의 ERC 출력 여부를 설정합니다")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int ERC_Out { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("EZ Logic"), Description("EZ Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int EZ_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 1")]
        public override int Inposition_Enable { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 1"), DisplayName("Inposition Logic"), Description("Inposition Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Inposition_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("LTC Logic"), Description("LTC Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int LTC_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("LTC2 Source"), Description("LTC2 Source을 설정합니다")]
        [TypeConverter(typeof(LTC2SourceConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int LTC2_Source { get; set; }

        /// <summary>
        /// Has no attributes in this class.
        /// </summary>
        public override int ORG_Logic { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("STA Mode"), Description("STA 신호에 따른 동작모드를 설정합니다.\r\n Enable : 동작명령 후 STA신호가 ON이 되면 이송 시작\r\n Disable : 이송 명령 시 이송 시작")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int STA_Mode { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("STA Trigger"), Description("STA 신호가 On이 되는 형태를 설정합니다.")]
        [TypeConverter(typeof(StaTriggerConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int STA_Trigger { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("STP Mode"), Description("STP 신호에 따른 동작모드를 설정합니다.")]
        [TypeConverter(typeof(StpModeConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int STP_Mode { get; set; }

        /// <summary>
        /// The description treats the value as a bit mask, e.g. 5 (binary 0101) sets bits 0 and 2
        /// and so selects the command and deviation counters; the value is displayed through
        /// CmpSourceConverter.
        /// </summary>
        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("CLR Counter"), Description("CLR 신호가 입력되었을 때 Clear할 Counter를 선택합니다.\r\n Bit 0 : Command Counter\r\n Bit 1 : Feedback Count\r\n Bit 2 : Deviation Counter\r\n Bit 3 : General Counter")]
        [TypeConverter(typeof(CmpSourceConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int CLR_Counter { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("CLR SignalType"), Description("CLR 신호 형태를 설정합니다.")]
        [TypeConverter(typeof(ClearSignalConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int CLR_SigType { get; set; }

        /// <summary>
        /// No converter, so the grid shows the raw integer; by the description a value of 4 gives 4
        /// × 1.5 = 6 us, while 0 follows the command pulse width.
        /// </summary>
        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("CMP PulseWidth"), Description("CMP 출력의 Pulse 폭을 설정합니다.\r\n 0 : same as command pulse width\r\n 1~ : 1.5us * value")]
        [ReadOnly(false), Browsable(true)]
        public virtual int CMP_PWidth { get; set; }

        /// <summary>
        /// Only codes 0 to 7 have a meaning in the description, e.g. 3 for 1.6 ms and 7 for a level
        /// output; the int property itself accepts any number.
        /// </summary>
        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("ERC OnTime"), Description("ERC 출력 Pulse의 폭을 설정합니다.\r\n 0 : 12us / 1 : 102us / 2 : 409us / 3 : 1.6ms / 4 : 13ms / 5 : 52ms / 6 : 104ms / 7 : Logic Level Output")]
        [ReadOnly(false), Browsable(true)]
        public virtual int ERC_OnTime { get; set; }

        [Category("\t\t\t\t\t\t\tSignal 2"), DisplayName("SVON Logic"), Description("Servo-ON 신호의 출력 Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int SVON_Logic { get; set; }
        #endregion
        #endregion

        #region iLimit
        /// <summary>
        /// Soft-limit enable and both limit positions show in the grid; the stop mode is hidden but
        /// keeps any assigned value.
        /// </summary>
        public override int SoftLimit_Enable { get; set; }

        public override double SoftLimit_N { get; set; }

        public override double SoftLimit_P { get; set; }

        [Browsable(false)]
        public override int SoftLimit_StopMode { get; set; }
        #endregion

        #region iRing
        /// <summary>
        /// RingCounter_Enable, Target and Max show in the grid; AbsMode, Direction and Min are
        /// hidden but still hold what code assigns.
        /// </summary>
        public override int RingCounter_Enable { get; set; }

        [Browsable(false)]
        public override bool RingCounter_AbsMode { get; set; }

        [Browsable(false)]
        public override int RingCounter_Direction { get; set; }

        public override int RingCounter_Target { get; set; }

        public override int RingCounter_Max { get; set; }

        [Browsable(false)]
        public override int RingCounter_Min { get; set; }
        #endregion


        #region Origin/Home-Common
        /// <summary>
        /// Both home-speed methods are empty, so home speeds are neither read from nor written to
        /// the device.
        /// </summary>
        public override void GetHomeSpeed()
        {
        }

        public override void SetHomeSpeed()
        {
        }


        #region Area: Mode/Control

        [Category("\t\t\t\t\t\t\t\tMode"), DisplayName("Control Mode"), Description("제어모드를 설정합니다.\r\nOpen : 이송 목표 좌표 기준이 Commandr\nSemiClose : 이송 목표 좌표 기준이 Feedback")]
        [TypeConverter(typeof(PulseControlModeConverter))]
        [ReadOnly(false), Browsable(true)]
        public override int Mode_Control { get; set; }

        /// <summary>
        /// No converter, so the ratio is edited as a raw double.
        /// </summary>
        [Category("\t\t\t\t\t\t\t\tMode"), DisplayName("In/Out Ratio"), Description("Input/Output 의 분해능을 설정합니다")]
        [ReadOnly(false), Browsable(true)]
        public virtual double Input_Ratio { get; set; }

        [Category("\t\t\t\t\t\t\t\tMode"), DisplayName("Encoder Input Mode"), Description("Encoder Input Mode를 변경합니다.")]
        [TypeConverter(typeof(InputModeConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Input_Mode { get; set; }

        /// <summary>
        /// Uses EnableItem as its converter, where the filter and SD switches use EnableConverter.
        /// </summary>
        [Category("\t\t\t\t\t\t\t\tMode"), DisplayName("Feedback Inverse"), Description("Feedback Positioin의 입력방향을 설정합니다. \r\n   Enable : Inverse 적용")]
        [TypeConverter(typeof(EnableItem))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Input_IsReverse { get; set; }

        [Category("\t\t\t\t\t\t\t\tMode"), DisplayName("Pulse Output Mode"), Description("Pulse Output Mode를 변경합니다.")]
        [TypeConverter(typeof(OutputModeConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Output_Mode { get; set; }

        [Category("\t\t\t\t\t\t\t\tMode"), DisplayName("Feedback Speed Check"), Description("실제 모션의 속도를 확인하는 기능 사용 여부를 설정합니다.")]
        [TypeConverter(typeof(EnableItem))]
        [ReadOnly(false), Browsable(true)]
        public virtual int Input_IsSpeedCheck { get; set; }

        /// <summary>
        /// Plain integer with no converter; the description does not give the unit.
        /// </summary>
        [Category("\t\t\t\t\t\t\t\tMode"), DisplayName("Feedback Speed Check Interval"), Description("실제 모션 속도의 확인 주기를 설정합니다.")]
        [ReadOnly(false), Browsable(true)]
        public virtual int Input_SpeedCheckInterval { get; set; }

        #endregion


        #region Area: TouchProbe
        [Browsable(false)]
        public override int TouchProbe_Edge { get; set; }
        #endregion


        #region Area: Home
        /// <summary>
        /// Only the converter is set here, so the home mode is shown through
        /// PulseHomeModeConverter.
        /// </summary>
        [TypeConverter(typeof(PulseHomeModeConverter))]
        public override int Home_Mode { get; set; }


        public override int Home_Direction { get; set; }

        public override int Home_EzCount { get; set; }

        public override double Home_EscapeDistance { get; set; }

        public override double Home_Offset { get; set; }

        public override int Home_PosClrMode { get; set; }

        public override int HomeIsBusy { get;}

        public override int HomeSuccess { get; set; }
        #endregion


        #region Area: MasterSlave

        public override int MasterSlave_Enable { get; set; }

        public override int MasterSlave_MasterAxisID { get; set; }

        public override int MasterSlave_IsInverse { get; set; }

        [Browsable(false)]
        public override double MasterSlave_Ratio { get; set; }
        #endregion

        [Browsable(false)]
        public override int Torque_VelocityLimit { get; set; }

        [Browsable(false)]
        public override double Torque { get; set; }
        [Browsable(false)]
        public override int Velocity { get; set; }

        #endregion

        #region SD
        /// <summary>
        /// Each SD description spans several lines through the embedded \r\n, which the grid's help
        /// pane shows as line breaks.
        /// </summary>
        [Category("\t\tSD")]
        [DisplayName("SD Enable")]
        [Description("Slow Down 기능의 사용 여부를 설정합니다.\r\n" +
            "SlowDown : 신호 입력시 정해진 속도로 변속합니다.")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int SD_Enable { get; set; }

        [Category("\t\tSD")]
        [DisplayName("SD Logic")]
        [Description("SD 신호의 Logic을 설정합니다")]
        [TypeConverter(typeof(LogicConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int SD_Logic { get; set; }

        [Category("\t\tSD")]
        [DisplayName("SD LatchMode")]
        [Description("신호 입력이 끝난 후 동작 모드를 설정합니다. \r\n" +
            "  Enable : 현재 속도 유지.\r\n" +
            "  Disable : 기존 속도로 복귀")]
        [TypeConverter(typeof(EnableConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int SD_Latch { get; set; }

        [Category("\t\tSD")]
        [DisplayName("SD Mode")]
        [Description("SD 신호에 따른 동작모드를 설정합니다.\r\n" +
            " Enable : 감속 후 정지\r\n" +
            " Disable : 초기속도까지 감속")]
        [TypeConverter(typeof(StopModeConverter))]
        [ReadOnly(false), Browsable(true)]
        public virtual int SD_Mode { get; set; }

        /// <summary>
        /// SD_Channel and SD_InvertLogic stay virtual but are hidden from the grid.
        /// </summary>
        [Browsable(false)]
        public virtual int SD_Channel { get; set; }

        [Browsable(false)]
        public virtual int SD_InvertLogic { get; set; }

        /// <summary>
        /// SD_FilterCount, SD_Speed, SD_OffsetType and SD_Offset are neither virtual nor overrides,
        /// so a subclass cannot replace them; they are also hidden from the grid.
        /// </summary>
        [Browsable(false)]
        public int SD_FilterCount { get; set; }

        [Browsable(false)]
        public double SD_Speed { get; set; }

        [Browsable(false)]
        public int SD_OffsetType { get; set; }

        [Browsable(false)]
        public double SD_Offset { get; set; }



        public override double RdpOffset { get; set; }

        #endregion

        /// <summary>
        /// Pattern shared by the Sx commands: call the native function with this axis ID, keep its
        /// return in errorCode, log the arguments at CMD level, and report success only when the
        /// code is 0, so any other code returns false. isBlocking is passed through unchanged.
        /// </summary>
        public override bool SxMove(double distance, int isBlocking)
        {

            errorCode = SafeNativeMethods.cmmSxMove(ID, distance, isBlocking);
            Log.Add(new LogInfo(axisName, "cmmSxMove", string.Format("ID : {0}, distance : {1}. isBlocking : {2}", ID, distance, isBlocking), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        /// <summary>
        /// Same pattern as SxMove with no blocking flag.
        /// </summary>
        public override bool SxMoveStart(double distance)
        {
            errorCode = SafeNativeMethods.cmmSxMoveStart(ID, distance);
            Log.Add(new LogInfo(axisName, "cmmSxMoveStart", string.Format("ID : {0}. distance : {1}", ID, distance), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        public override bool SxMoveTo(double position, int isBlocking)
        {
            errorCode = SafeNativeMethods.cmmSxMoveTo(ID, position, isBlocking);
            Log.Add(new LogInfo(axisName, "cmmSxMoveTo", string.Format("ID : {0}. position : {1}. isBlocking : {2}", ID, position, isBlocking), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        public override bool SxMoveToStart(double position)
        {
            errorCode = SafeNativeMethods.cmmSxMoveToStart(ID, position);
            Log.Add(new LogInfo(axisName, "cmmSxMoveToStart", string.Format("ID : {0}. Position : {1}", ID, position), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        public override bool SxVMoveStart(int direction)
        {
            errorCode = SafeNativeMethods.cmmSxVMoveStart(ID, direction);
            Log.Add(new LogInfo(axisName, "cmmSxVMoveStart", string.Format("ID : {0}. direction : {1}", ID, direction), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        /// <summary>
        /// The native call's third argument is fixed at 0, which the log text records as isBlocking
        /// : 0; only isWaitComplete comes from the caller.
        /// </summary>
        public override bool SxStop(int isWaitComplete)
        {
            errorCode = SafeNativeMethods.cmmSxStop(ID, isWaitComplete, 0);

            Log.Add(new LogInfo(axisName, "cmmSxStop", string.Format("ID : {0}. waitCompt : {1}. isBlocking : 0", ID, isWaitComplete), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        /// <summary>
        /// Takes no arguments besides the axis ID; the result follows the same errorCode rule as
        /// the other Sx commands.
        /// </summary>
        public override bool SxStopEmg()
        {
            errorCode = SafeNativeMethods.cmmSxStopEmg(ID);
            Log.Add(new LogInfo(axisName, "cmmSxStopEmg", string.Format("ID : {0}", ID), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        /// <summary>
        /// Returns true while isDone is 0 and false for any nonzero value. isDone is an inherited
        /// field passed by ref, so its value stays after the call; errorCode from this call is
        /// logged but does not affect the result. Logged at ALL level, where the motion commands
        /// use CMD.
        /// </summary>
        public override bool SxIsBusy()
        {
            errorCode = SafeNativeMethods.cmmSxIsDone(ID, ref isDone);
            Log.Add(new LogInfo(axisName, "cmmSxIsDone", string.Format("ID : {0}. isDone : {1}", ID, isDone), errorCode, LogLevel.ALL));
            return isDone == 0;
        }

        /// <summary>
        /// Uses the four-argument LogInfo form, so the function name sits inside the message text
        /// instead of in its own argument.
        /// </summary>
        public override bool OverrideSpeed()
        {
            errorCode = SafeNativeMethods.cmmOverrideSpeedSet(ID);
            Log.Add(new LogInfo(axisName, string.Format("ID : {0}. cemOverrideSpeedSet", ID), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        /// <summary>
        /// Writes 1, waits 100 ms, then writes 0, forming a reset pulse; the calling thread is
        /// blocked for those 100 ms. The second call runs whatever the first returned, and
        /// errorCode ends with the second result, so the first one is kept only in the log.
        /// </summary>
        public override void ResetAlarm()
        {
            errorCode = SafeNativeMethods.cmmGnSetAlarmRes(ID, 1);
            Log.Add(new LogInfo(axisName, "cmmGnSetAlarmRes", string.Format("ID : {0}. isReset : 1", ID), errorCode, LogLevel.CMD));
            Thread.Sleep(100);
            errorCode = SafeNativeMethods.cmmGnSetAlarmRes(ID, 0);
            Log.Add(new LogInfo(axisName, "cmmGnSetAlarmRes", string.Format("ID : {0}. isReset : 0", ID), errorCode, LogLevel.CMD));
        }

        /// <summary>
        /// Exceptions from the native call or the log are caught and logged but not rethrown, so
        /// the caller sees no failure; errorCode keeps the native return for later inspection. The
        /// log text holds no ID, so axisName identifies the axis.
        /// </summary>
        public override void HomeMove(int direction, int isBlocking)
        {
            try
            {
                errorCode = ElvaVia.CMM.SafeNativeMethods.cmmHomeMove(ID, direction, isBlocking);
                Log.Add(new LogInfo(axisName, "cmmHomeMove", string.Format("direction = {0}. isBlocking = {1}", direction, isBlocking), errorCode, LogLevel.CMD));
            }
            catch(Exception e)
            {
                Log.Add(new LogInfo(axisName, "HomeMove", e));
            }
        }

        /// <summary>
        /// Stores the result in a local errCode, so unlike HomeMove the inherited errorCode keeps
        /// the previous command's value and this result reaches only the log; exceptions are caught
        /// and logged the same way.
        /// </summary>
        public override void HomeMoveStart(int direction)
        {
            try
            {
                    int errCode = 0;
                    errCode = SafeNativeMethods.cmmHomeMoveStart(ID, direction);
                    Log.Add(new LogInfo(axisName, "cmmHomeMoveStart", string.Format("direction = {0}", direction),
                        errCode, LogLevel.CMD));
            }
            catch(Exception e)
            {
                Log.Add(new LogInfo(axisName, "HomeMoveStart", e));
            }
        }

    }
}

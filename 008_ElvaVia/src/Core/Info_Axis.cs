using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ElvaVia
{
    /// <summary>
    /// One axis of a device: the settings shown in the property grid and the motion commands; each
    /// bus class forwards them to its driver by device ID (motInfo.ID) and axis ID (ID).
    /// </summary>
    public abstract partial class Info_Axis
    {
        protected Info_Mot motInfo;
        public AInfo info;
        public int errorCode = 0;
        protected string axisName;

        // Cached settings and states of the axis: most as [current, old] pairs (OnOff), so that
        // only a change between two reads is logged.
        public double[] axisSpeed = new double[6];
        protected double[] softLimit_P = new double[2];
        protected double[] softLimit_N = new double[2];
        protected int[] softLimit_Enable = new int[2];
        protected double[] home_Offset = new double[2];
        protected int[] home_Mode = new int[2];
        protected int[] home_EzCount = new int[2];
        protected int[] home_Direction = new int[2];
        public int axisSpeedMode;
        protected double[] home_EscapeDistance = new double[2];
        protected int[] logic_PEL = new int[2];
        protected int[] logic_NEL = new int[2];
        protected bool[] servoOnState = new bool[2];
        protected int[] ringCounter_Max = new int[2];
        protected double[] unitSpeed = new double[2];
        protected double[] unitDistance = new double[2];
        protected int[] mode_EL = new int[2];
        public int[] masterSlave_MasterAxisID = new int[2];
        protected int[] mode_Control = new int[2];
        protected int[] ringCounter_Enable = new int[2];
        protected int[] logic_ORG = new int[2];
        protected int[] enable_INP = new int[2];
        public double[] axisHomeWorkSpeed = new double[3];
        protected int[] masterSlave_Enable = new int[2];
        protected int[] isReverse = new int[2];
        protected int[] mode_Input = new int[2];
        protected int tempInt;
        protected int[] mode_Alarm = new int[2];
        protected int ringCounter_Target;
        public int[] axisHomeSpeedMode = new int[3];
        public double[] axisHomeDecSpeed = new double[3];
        public double[] axisHomeAccSpeed = new double[3];
        protected int[] trigger_STA = new int[2];
        protected int[] source_LTC2 = new int[2];
        protected int[] sigType_CLR = new int[2];
        protected int[] pWidth_CMP = new int[2];
        protected int[] out_ERC = new int[2];
        protected int[] onTime_ERC = new int[2];
        protected int[] mode_STP = new int[2];
        protected int[] mode_STA = new int[2];
        protected int[] mode_Output = new int[2];
        protected int[] logic_SVON = new int[2];
        protected int[] logic_LTC = new int[2];
        protected int[] logic_INP = new int[2];
        protected int[] logic_EZ = new int[2];
        protected int[] logic_ERC = new int[2];
        protected int[] logic_DR = new int[2];
        protected int[] logic_CMP = new int[2];
        protected int[] logic_Alarm = new int[2];
        protected double[] inoutRatio = new double[2];
        protected int[] home_PosClrMode = new int[2];
        protected int[] filter_Enable_PAPB = new int[2];
        protected int[] filter_Enable_Enc = new int[2];
        protected int[] filter_Enable = new int[2];
        protected int[] counter_CLR = new int[2];
        protected int[] torque_VelocityLimit = new int[2];
        protected int[] sync_RefAxis = new int[2];
        public int[] motorState = new int[2];
        protected int feedbackCount;
        protected double commandPosition;
        protected int commandCount;
        protected int homeSuccess;
        protected double feedbackPosition;
        protected int[] sync_Type = new int[2];
        protected int[] sync_Method = new int[2];
        protected int[] mode_Absolute = new int[2];
        protected int homeIsBusy;
        protected int isDone;
        protected int mioState;
        protected double feedbackSpeed;
        protected double commandSpeed;
        protected int[] torque_Limit_Enable = new int[2];
        protected int[] torque_LimitP = new int[2];
        protected int[] torque_LimitN = new int[2];
        protected int[] sd_Enable = new int[2];
        protected int[] extStop_Edge = new int[2];
        protected int[] sd_Latch = new int[2];
        protected double[] extStop_Distance = new double[2];
        protected int tempServoOn;
        protected int[] isFeedbackSpeedCheck = new int[2];
        protected int[] feedbackSpeedCheckInterval = new int[2];
        protected double[] sync_Position = new double[2];
        protected int[] softLimit_StopMode = new int[2];
        protected int velocity;
        public bool isHomeSpeedChanging;
        protected int[] sd_Mode = new int[2];
        protected int[] sd_Logic = new int[2];
        protected double[] rdpOffset = new double[2];
        protected uint[] extStop_Channel = new uint[2];
        public int appSpeedMode;
        public double[] appSpeed = new double[6];
        protected double torque;
        protected double[] masterSlave_Ratio = new double[2];
        protected bool[] sd_InvertLogic = new bool[2];
        protected int[] sd_FilterCount = new int[2];
        protected int masterSlave_IsInverse;
        protected double[] masterInposition_Range = new double[2];
        protected bool[] masterInposition_Enable = new bool[2];
        protected int[] sd_OffsetType = new int[2];
        protected double[] sd_Offset = new double[2];
        protected int[] extStop_Enable = new int[2];
        protected double[] sd_Speed = new double[2];
        protected int[] sd_Channel = new int[2];
        public double[] appHomeWorkSpeed = new double[3];
        public int[] appHomeSpeedMode = new int[3];
        public double[] appHomeDecSpeed = new double[3];
        public double[] appHomeAccSpeed = new double[3];
        protected int[] type_PEL = new int[2];
        protected int[] type_NEL = new int[2];
        protected int[] touchProbeEdge = new int[2];
        protected bool[] sync_Enable = new bool[2];
        protected uint sd_logicBitAddr;
        protected int[] ringCounter_Direction = new int[2];
        protected int[] mode_ServoOffMove = new int[2];
        protected int[] ignore_PEL = new int[2];
        protected int[] ignore_NEL = new int[2];
        protected int[] extStop_OffsetTime = new int[2];
        protected int[] extStop_OffsetMode = new int[2];
        protected int extStopSourceType;
        protected bool[] ringCounter_AbsMode = new bool[2];
        protected double feedbackPosition_preCorr;
        protected int feedbackCount_preCorr;
        protected double commandPosition_preCorr;
        protected int commandCount_preCorr;
        public int targetVelocity;
        public double targetTorque;
        protected double feedbackPosition_Motor;
        protected int feedbackCount_Motor;
        protected double commandPosition_Motor;
        protected int commandCount_Motor;
        public List<ParamData> paramList;
        public int[] touchProbeValue = new int[2];
        protected int indexOnSlave;

        protected Info_Axis(Info_Mot motInfo, AInfo info)
        {
            this.motInfo = motInfo;
            this.info = info;
            this.axisName = string.Format("Axis{0}", info.axisID);
            Init();
        }

        /// <summary>
        /// ID of the axis on its device.
        /// </summary>
        public int ID { get { return info.axisID; } }

        public string AxisName
        {
            get { return axisName; }
            set { string prv = axisName; axisName = value; if (prv != value) OnNameChange(prv); }
        }

        protected abstract void Init();

        /// <summary>
        /// Called when the axis object is removed.
        /// </summary>
        protected virtual void DisposeItem() { }

        public abstract int Alarm_StopMode { get; set; }
        public abstract int CommandCount { get; set; }
        public abstract double CommandPosition { get; set; }
        public abstract double CommandSpeed { get; }
        public abstract int EL_N_Logic { get; set; }
        public abstract int EL_P_Logic { get; set; }
        public abstract int EL_StopMode { get; set; }
        public virtual double End { get; set; }
        public abstract int FeedbackCount { get; set; }
        public abstract double FeedbackPosition { get; set; }
        public abstract double FeedbackSpeed { get; }
        public abstract void GetHomeSpeed();
        public abstract void GetSpeedPattern();
        public abstract void GetSpeedPattern_T();
        public abstract int HomeIsBusy { get; }
        public abstract void HomeMove(int direction, int isBlocking);
        public abstract void HomeMoveStart(int direction);
        public abstract int HomeSuccess { get; set; }
        public abstract int Home_Direction { get; set; }
        public abstract double Home_EscapeDistance { get; set; }
        public abstract int Home_EzCount { get; set; }
        public abstract int Home_Mode { get; set; }
        public abstract double Home_Offset { get; set; }
        public abstract int Home_PosClrMode { get; set; }
        public virtual double InitSpeed { get; set; }
        public abstract int Inposition_Enable { get; set; }
        public abstract bool IsServoOn { get; set; }
        public abstract int MasterSlave_Enable { get; set; }
        public abstract int MasterSlave_IsInverse { get; set; }
        public abstract int MasterSlave_MasterAxisID { get; set; }
        public abstract double MasterSlave_Ratio { get; set; }
        public abstract double MaxSpeed { get; set; }
        public abstract double MinSpeed { get; }
        public abstract int MioState { get; }
        public abstract int Mode_Control { get; set; }
        public abstract int MotorState { get; }
        public abstract int ORG_Logic { get; set; }
        public abstract bool OverrideSpeed();
        public abstract double RdpOffset { get; set; }
        public abstract void ResetAlarm();
        public abstract bool RingCounter_AbsMode { get; set; }
        public abstract int RingCounter_Direction { get; set; }
        public abstract int RingCounter_Enable { get; set; }
        public abstract int RingCounter_Max { get; set; }
        public abstract int RingCounter_Min { get; set; }
        public abstract int RingCounter_Target { get; set; }
        public abstract int ServoOffMoveMode { get; set; }
        public abstract void SetHomeSpeed();
        public abstract void SetSpeedPattern();
        public abstract void SetSpeedPattern_T();
        public abstract void SetSpeedRatio(double ratio);
        public abstract int SoftLimit_Enable { get; set; }
        public abstract double SoftLimit_N { get; set; }
        public abstract double SoftLimit_P { get; set; }
        public abstract int SoftLimit_StopMode { get; set; }
        public abstract bool SxIsBusy();
        public abstract bool SxMove(double distance, int isBlocking);
        public abstract bool SxMoveStart(double distance);
        public abstract bool SxMoveTo(double position, int isBlocking);
        public abstract bool SxMoveToStart(double position);
        public abstract bool SxStop(int isWaitComplete);
        public abstract bool SxStopEmg();
        public abstract bool SxVMoveStart(int direction);
        public abstract double Torque { get; set; }
        public abstract int Torque_VelocityLimit { get; set; }
        public abstract int TouchProbe_Edge { get; set; }
        public abstract double UnitDistance { get; set; }
        public abstract double UnitSpeed { get; set; }
        public abstract int Velocity { get; set; }
    }
}

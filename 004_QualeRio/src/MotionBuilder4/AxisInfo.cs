/*
 * Keeps the state of one motion axis or channel on a motion controller device: its identity, its
 * speed and homing profiles, and many configuration values. Construction stores the device type
 * and the ids, names the axis, and reads the current speed pattern through GetSpeedPattern from
 * the driver library that matches the device type. The first constructor also reads the home
 * speeds and copies both driver-read sets into the app arrays. GetSpeedPattern packs each driver's
 * values into the six-slot axisSpeed array, logs every call with its error code, and catches
 * exceptions. Renaming through AxisName raises a change notification keyed by axisNumber.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CMDLL;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        /// <summary>
        /// Chooses which driver library GetSpeedPattern calls and which structures the first
        /// constructor allocates. Its integer value also picks the name prefix: below 20 gives
        /// "Axis", otherwise "Channel".
        /// </summary>
        public d.DevType deviceType;
        public int axisNumber;
        public int nodeID;

        /// <summary>
        /// Fixed at construction. The first constructor takes it as its own argument, while the
        /// second reuses axisNumber. It is the axis index passed to every driver call in
        /// GetSpeedPattern and is exposed read-only through ID.
        /// </summary>
        private readonly int axisID;
        public int ID { get { return axisID; } }
        public int deviceID;
        private string axisName;
        /// <summary>
        /// Result code of the most recent driver call made by GetSpeedPattern. Each call overwrites
        /// it, so after a device case finishes it holds only the last read's code; earlier codes
        /// survive only in the log.
        /// </summary>
        public int errorCode;

        public int index;
        public int servoOnState;
        private int mioState;
        public int motorState;
        private int motorState_f;
        public int connectState;
        private int servoOnState_f;
        public bool isRepeat = false;
        public int repeatInterval = 500;
        public int isDone = 0;
        public bool isTimeMode = false;

        public int appSpeedMode;
        public int axisSpeedMode;
        /// <summary>
        /// Filled only by the first constructor, as a copy of axisSpeed taken right after the
        /// driver read. Later calls to GetSpeedPattern refresh axisSpeed but leave this array as it
        /// was.
        /// </summary>
        public double[] appSpeed = new double[6];
        /// <summary>
        /// Slots as GetSpeedPattern writes them: 0 work speed, 1 acceleration, 2 deceleration, 3
        /// initial speed. Slot 4 is the maximum speed for PCI_Pulse and cEIP, the end speed for
        /// RTEX, MLink2, MLink3, SSCNET3 and EtherCAT, and the maximum pulse rate for the pulse
        /// node types. Slot 5 is the minimum speed for PCI_Pulse and cEIP and the jerk ratio for
        /// EtherCAT; other types leave it unchanged.
        /// </summary>
        public double[] axisSpeed = new double[6];
        public double speedRatio = 1;
        public double speedRatio_f = 1;
        public bool isApplyRatioChange = true;

        private int homeDir;
        private int homeEzCount;
        private double homeOffset;
        private int homePosClrMode = 0;
        private double homeEscapeDistance;
        private int touchProbeEdge;

        /// <summary>
        /// Three entries each. The first constructor copies the three axisHome entries one by one
        /// into the app arrays of the same length.
        /// </summary>
        public int[] axisHomeSpeedMode = new int[3];
        public double[] axisHomeWorkSpeed = new double[3];
        public double[] axisHomeAccSpeed = new double[3];
        public double[] axisHomeDecSpeed = new double[3];
        public int[] appHomeSpeedMode = new int[3];
        public double[] appHomeWorkSpeed = new double[3];
        public double[] appHomeAccSpeed = new double[3];
        public double[] appHomeDecSpeed = new double[3];
        public double homeSpeedRatio = 1;
        public double homeSpeedRatio_f = 1;
        public bool isApplyHomeRatioChange = true;

        private int homeDir_f;
        private int homeEzCount_f;
        private double homeOffset_f;
        private int homePosClrMode_f;
        private double homeEscapeDistance_f;
        private int touchProbeEdge_f;
        private int homeIsBusy;
        private int homeSuccess;
        private int homeMode = 0;
        public byte[] touchProbeValue = new byte[2];
        private int homeMode_f = 0;
        public byte[] touchProbeValue_f = new byte[2];
        private int ringEnable;
        private int ringTarget;
        private int ringDirection;
        private int ringMin = 0;
        private int ringMax = 100000;
        private int ringEnable_f;
        private int ringDirection_f;
        private int ringMin_f = 0;
        private int ringMax_f = 100000;
        private int absMode = 1;
        private int absMode_f = 1;
        private double inoutRatio = 1;
        private double inoutRatio_f = 1;

        private int controlMode;
        private int positionTorqueLimitEnable;
        private int torqueLimitN;
        private int torqueLimitP;
        private int torqueVelocityLimit;
        private int controlMode_f;
        private int positionTorqueLimitEnable_f;
        private int torqueLimitN_f;
        private int torqueLimitP_f;
        private int torqueVelocityLimit_f;

        private int velocity;
        public int targetVelocity;
        private int inMode;
        public int isReverse;
        private int outMode;
        private int inMode_f;
        public int isReverse_f;
        private int outMode_f;

        private double commandPosition;
        private double feedbackPosition;
        private double commandPosition_Low;
        private double feedbackPosition_Low;
        private int commandCount;
        private int feedbackCount;
        private double commandSpeed;
        private double feedbackSpeed;
        private double torque;
        public double targetTorque;

        private int softLimitEnable;
        private double softLimitN;
        private double softLimitP;
        private int softLimitEnable_f;
        private double softLimitN_f;
        private double softLimitP_f;

        private int logic_NEL;
        private int logic_PEL;
        private int logic_ORG;
        private int logic_Alarm;
        private int logic_INP;
        private int logic_InpEnable;
        private bool masterInpositionEnable = false;
        private double masterInpositionRange = 0;
        private int elStopMode;
        private int softLimitStopMode;
        private int alarmStopMode;
        private int nelType;
        private int pelType;
        private int logic_FilterEnable;

        private int logic_NEL_f;
        private int logic_PEL_f;
        private int logic_ORG_f;
        private int logic_Alarm_f;
        private int logic_INP_f;
        private int logic_InpEnable_f;
        private bool masterInpositionEnable_f = false;
        private double masterInpositionRange_f = 0;
        private int elStopMode_f;
        private int softLimitStopMode_f;
        private int alarmStopMode_f;
        private int nelType_f;
        private int pelType_f;
        private int logic_FilterEnable_f;

        private int masterSlaveEnable;
        public int masterAxis;
        private int isMasterSlaveInverse;
        private double msRatio;
        private int masterSlaveEnable_f;
        private int masterAxis_f;
        private double msRatio_f;

        /// <summary>
        /// The setter records the old name in the event arguments, then stores the new one, then
        /// notifies listeners. A handler therefore sees both names, with the field already updated.
        /// </summary>
        public string AxisName 
        { 
            get
            {
                return axisName;
            }
            set
            {
                NameChangeEventArgs args = new NameChangeEventArgs(value);
                args.prvName = axisName;
                axisName = value;
                // The notification is keyed by axisNumber, not by axisID. The constructors set the
                // name before they create AxisNameChange, so the initial name raises no
                // notification.
                if (this.AxisNameChange != null) this.AxisNameChange.Change(axisNumber, args);
            }
        }

        private bool syncEnable;
        private int syncAxis;
        private int syncType;
        private int syncMethod;
        private double syncPosition;
        private bool syncEnable_f;
        private int syncAxis_f;
        private int syncType_f;
        private int syncMethod_f;
        private double syncPosition_f;

        
        /// <summary>
        /// The first constructor assigns these four only for EtherCAT axes; no other code shown
        /// here sets them.
        /// </summary>
        private TelmeTro.TEcmSxSt_Flags MotFlag;
        private TelmeTro.TEcmSxSt_DI DI;
        private TelmeTro.TEcmHomeSt_Flags homeFlag;
        /// <summary>
        /// The first constructor creates this as an empty list for EtherCAT, RTEX, MLink2, MLink3
        /// and SSCNET3. For other device types, and always with the second constructor, it is left
        /// null, so any use must allow for null.
        /// </summary>
        public List<ParamData> paramList;
        public uint vendorID;
        private TelmeTro.TEcLogicAddr sigAddr;

        private double unitDistance = 1;
        private double unitSpeed = 1;
        private double unitDistance_f = 1;
        private double unitSpeed_f = 1;
        
        public bool isParamRead = false;
        public bool isParamLoad = false;
        public bool isVisible = true;
        public bool isSelected = false;
        public bool isLmInclude = false;

        private bool extStopEnable = false;
        private int extStopEdge = 0;
        private double extStopDistance = 0;
        public int extStopSourceType = 0;
        private uint extStopChannel = 0;
        private bool extStopEnable_f = false;
        private int extStopEdge_f = 0;
        private double extStopDistance_f = 0;
        private uint extStopChannel_f = 0;
        
        private bool sdEnable = false;
        private int sdChannel = 0;
        private bool sdInvertLogic = false;
        private uint sdlogicBitAddr = 0;
        private int sdFilterCount = 0;
        private double sdSpeed = 0;
        private bool sdLatchMode = false;
        private int sdOffsetType = 0;
        private double sdOffset = 0;
        private bool sdEnable_f = false;
        private int sdChannel_f = 0;
        private bool sdInvertLogic_f = false;
        private int sdFilterCount_f = 0;
        private double sdSpeed_f = 0;
        private bool sdLatchMode_f = false;
        private int sdOffsetType_f = 0;
        private double sdOffset_f = 0;

        public int interruptMask = 0;
        public int interruptMaskSetup = 0;
        public double distance0 = -100000.0;
        public double distance1 = 100000.0;
        public double position0 = 0;
        public double position1 = 100000.0;
        public AxisNameChange AxisNameChange;

        /// <summary>
        /// Scratch values for this class's methods. GetSpeedPattern receives the integer maximum
        /// pulse rate in tempInt before storing it as a double.
        /// </summary>
        double tempDouble = 0.0;
        bool tempBool = false;
        int tempInt = 0;

        /// <summary>
        /// Builds a fully initialized axis in this order: identity and name, then the speed pattern
        /// and home speeds, each copied into the app arrays, then vendorID and the device-specific
        /// containers. The isSlave argument is not read by the code shown here.
        /// </summary>
        public AxisInfo(d.DevType deviceType, int deviceID, int axisNumber, int axisID, bool isSlave, uint vendorID, int nodeID = 0)
        {
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.axisNumber = axisNumber;
            this.axisID = axisID;
            this.nodeID = nodeID;
            // The prefix literal ends in a space and the format adds another. For example, a type
            // value below 20 with axisID 3 yields "Axis  3" with two spaces, and a value of 20 or
            // more yields "Channel  3".
            this.AxisName = string.Format("{0} {1}", ((int)deviceType < 20 ? "Axis " : "Channel "), axisID);
            this.AxisNameChange = new AxisNameChange();
            // deviceType, deviceID, axisID and nodeID must already be set, because the driver
            // calls are addressed by them. The name is set first so the log entries carry it.
            GetSpeedPattern();

            // The app copies are taken only after the driver read, so they start equal to the
            // device values.
            appSpeedMode = axisSpeedMode;
            for (int i = 0; i < axisSpeed.Length; i++)  appSpeed[i] = axisSpeed[i];

            GetHomeSpeed();
            // Copies the three home entries per array into the app arrays. The loop bound of 3
            // matches the length of all eight home arrays.
            for (int i = 0; i < 3; i++)
            {
                appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                appHomeDecSpeed[i] = axisHomeDecSpeed[i];
            }

            // vendorID is stored after the speed reads and GetHomeSpeed, so it is still 0 while
            // they run.
            this.vendorID = vendorID;
            // Allocates the per-type containers. Device types not listed here, such as the pulse
            // types, get none, so paramList stays null for them.
            switch (deviceType)
            {
                case d.DevType.EtherCAT:
                    MotFlag = new TelmeTro.TEcmSxSt_Flags();
                    DI = new TelmeTro.TEcmSxSt_DI();
                    homeFlag = new TelmeTro.TEcmHomeSt_Flags();
                    sigAddr = new TelmeTro.TEcLogicAddr();
                    paramList = new List<ParamData>();
                    break;
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    paramList = new List<ParamData>();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Lighter form that takes axisID from axisNumber. It reads the speed pattern but skips the
        /// home speeds, the app copies, vendorID and every per-type allocation. As a result,
        /// appSpeed and the home arrays stay zero and paramList stays null.
        /// </summary>
        public AxisInfo(d.DevType deviceType, int deviceID, int nodeID, int axisNumber)
        {
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.nodeID = nodeID;
            this.axisNumber = axisNumber;
            this.axisID = axisNumber;
            this.AxisName = string.Format("{0} {1}", ((int)deviceType < 20 ? "Axis " : "Channel "), axisID);
            this.AxisNameChange = new AxisNameChange();
            GetSpeedPattern();
        }

        /// <summary>
        /// Produces list text from index and the stored name. For example, index 2 and the name
        /// "Axis  1" give "[2] Axis  1".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}] {1}", index, axisName);
        }

        /// <summary>
        /// Reads this axis's speed pattern into axisSpeedMode and axisSpeed from the driver that
        /// matches deviceType. The array slots are passed by ref so the driver writes them in
        /// place. Each error code goes only to the log, so later reads still run after a failed
        /// one. Device types without a case leave both fields unchanged.
        /// </summary>
        public void GetSpeedPattern()
        {
            // Any exception from a driver call skips the remaining reads of that case. It is
            // logged with code 100 instead of reaching the constructor.
            try
            {
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // PCI_Pulse and cEIP read the speed in three calls. The first puts the
                        // initial speed in slot 3. The second puts mode, work speed, acceleration
                        // and deceleration in slots 0 to 2. The third takes the range, with the
                        // minimum in slot 5 and the maximum in slot 4, in that argument order.
                        errorCode = SafeNativeMethods.cmmSxOptGetIniSpeed(axisID, ref this.axisSpeed[3]);
                        ucLogView.sLog.Add(this.axisName, "cmmSxOptGetIniSpeed", string.Format("initSpeed = {0}", this.axisSpeed[3]), errorCode, 3);
                        errorCode = SafeNativeMethods.cmmCfgGetSpeedPattern(this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2]);
                        ucLogView.sLog.Add(this.axisName, "cmmCfgGetSpeedPattern", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", axisSpeedMode,
                            axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 3);
                        errorCode = SafeNativeMethods.cmmCfgGetSpeedRange(this.axisID, ref this.axisSpeed[5], ref this.axisSpeed[4]);
                        ucLogView.sLog.Add(this.axisName, "cmmCfgGetSpeedRange", string.Format("minSpeed = {0}. maxSpeed = {1}", this.axisSpeed[5], this.axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemSxOptIniSpeed_Get(this.axisID, ref this.axisSpeed[3]);
                        ucLogView.sLog.Add(this.axisName, "cemSxOptIniSpeed_Get", string.Format("initSpeed = {0}", this.axisSpeed[3]), errorCode, 3);
                        errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedPattern_Get(this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2]);
                        ucLogView.sLog.Add(this.axisName, "cemCfgSpeedPattern_Get", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", axisSpeedMode,
                            axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 3);
                        errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Get(this.axisID, ref this.axisSpeed[5], ref this.axisSpeed[4]);
                        ucLogView.sLog.Add(this.axisName, "cemCfgSpeedRange_Get", string.Format("minSpeed = {0}. maxSpeed = {1}", this.axisSpeed[5], this.axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.RTEX:
                        // The network servo types get all five speeds in one call, with initial
                        // and end speeds in slots 3 and 4. Unlike the PCI_Pulse call, these calls
                        // also take deviceID.
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSpeedPattern(this.deviceID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2],
                            ref this.axisSpeed[3], ref this.axisSpeed[4]);
                        ucLogView.sLog.Add(this.axisName, "CfgGetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}",
                            this.deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgGetSpeedPattern(this.deviceID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2],
                            ref this.axisSpeed[3], ref this.axisSpeed[4]);
                        ucLogView.sLog.Add(this.axisName, "CfgGetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}",
                            this.deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSpeedPattern(this.deviceID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2],
                            ref this.axisSpeed[3], ref this.axisSpeed[4]);
                        ucLogView.sLog.Add(this.axisName, "CfgGetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}",
                            this.deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSpeedPattern(this.deviceID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2],
                            ref this.axisSpeed[3], ref this.axisSpeed[4]);
                        ucLogView.sLog.Add(this.axisName, "CfgGetSpeedPattern", string.Format("deviceID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}",
                            this.deviceID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2], axisSpeed[3], axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT call orders its arguments as initial, end, work,
                        // acceleration, deceleration. It reports its status through errorCode by
                        // ref instead of a return value.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_GetSpeedPatt(this.deviceID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[3], ref this.axisSpeed[4],
                            ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2], ref this.errorCode);
                        ucLogView.sLog.Add(this.axisName, "ecmSxCfg_GetSpeedPatt", string.Format("netID = {0}. speedMode = {1}. init = {2}. end = {3}. workSpeed = {4}. accel = {5}. decel = {6}",
                            this.deviceID, axisSpeedMode, axisSpeed[3], axisSpeed[4], axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 3);
                        // The jerk ratio comes back as the return value and lands in slot 5.
                        // errorCode is again passed by ref and overwritten, so only this call's
                        // status remains.
                        this.axisSpeed[5] = TelmeTro.SafeNativeMethods.ecmSxCfg_GetJerkRatio(this.deviceID, this.axisID, ref errorCode);
                        ucLogView.sLog.Add(this.axisName, "ecmSxCfg_GetJerkRatio", string.Format("netID = {0}. jerkRatio = {1}", deviceID, axisSpeed[5]), errorCode, 3);
                        break;
                    case d.DevType.ML2_Pulse:
                        // Pulse node types address the axis by deviceID, nodeID and axisID
                        // together, so nodeID must be set before this runs. The first constructor
                        // gives nodeID a default of 0.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxGetOptIniSpeed(this.deviceID, this.nodeID, this.axisID, ref this.axisSpeed[3]);
                        ucLogView.sLog.Add(this.axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", this.deviceID, this.nodeID, axisSpeed[3]), errorCode, 3);
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedPattern(this.deviceID, this.nodeID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2]);
                        ucLogView.sLog.Add(this.axisName, "CfgGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}",
                            this.deviceID, this.nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 3);
                        // The range call yields an integer. It is received in the shared tempInt,
                        // cleared first, and then widened into slot 4 as a double.
                        tempInt = 0;
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(this.deviceID, this.nodeID, this.axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.ML3_Pulse:
                        // Same three reads as the ML2_Pulse case, made through the other library,
                        // with the integer maximum again passed through tempInt.
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxGetOptIniSpeed(this.deviceID, this.nodeID, this.axisID, ref this.axisSpeed[3]);
                        ucLogView.sLog.Add(this.axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", this.deviceID, this.nodeID, axisSpeed[3]), errorCode, 3);
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedPattern(this.deviceID, this.nodeID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2]);
                        ucLogView.sLog.Add(this.axisName, "CfgGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}",
                            this.deviceID, this.nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 3);
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedRange(this.deviceID, this.nodeID, this.axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, axisSpeed[4]), errorCode, 3);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Same three reads as the ML2_Pulse case, made through the RTEX library.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxGetOptIniSpeed(this.deviceID, this.nodeID, this.axisID, ref this.axisSpeed[3]);
                        ucLogView.sLog.Add(this.axisName, "PmSxGetOptIniSpeed", string.Format("deviceID = {0}. nodeID = {1}. initSpeed = {2}", this.deviceID, this.nodeID, axisSpeed[3]), errorCode, 3);
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedPattern(this.deviceID, this.nodeID, this.axisID, ref this.axisSpeedMode, ref this.axisSpeed[0], ref this.axisSpeed[1], ref this.axisSpeed[2]);
                        ucLogView.sLog.Add(this.axisName, "CfgGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}",
                            this.deviceID, this.nodeID, axisSpeedMode, axisSpeed[0], axisSpeed[1], axisSpeed[2]), errorCode, 3);
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedRange(this.deviceID, this.nodeID, this.axisID, ref tempInt);
                        axisSpeed[4] = tempInt;
                        ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, axisSpeed[4]), errorCode, 3);
                        break;
                    // Device types without a case make no driver call. They leave errorCode,
                    // axisSpeedMode and axisSpeed as they were, which is zero on the first call
                    // from a constructor.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged under the name SpeedPattern_Get whichever case threw. Values written
                // before the exception stay in axisSpeed, so the array can hold a partly updated
                // pattern.
                ucLogView.sLog.Add(this.axisName, "SpeedPattern_Get", ex.Message.ToString(), 100, 0);
            }
        }
    }
}

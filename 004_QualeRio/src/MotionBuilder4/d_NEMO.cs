/*
 * Collects fixed numbers: slave node and slave type codes, a slave-information struct laid out for
 * interop marshaling, capacity limits, and reset-flag bits. It also holds library error codes and
 * a long series of enums for axes, I/O states, homing, interpolation, listed motion, logging and
 * pulse-motion settings. The class has no fields or methods, only nested types and compile-time
 * constants, so nothing here carries state or needs a call order. Most enums count up from 0 in
 * declaration order. A few are bit masks, and several come in parallel families that share values
 * member for member.
 */
using System.Linq;
using System.Runtime.InteropServices;

namespace MotionBuilder4
{
    public class d_NEMO
    {
        /// <summary>
        /// The ce* codes take 0 to 5 and NONE is 6. Each aNS_* code is its ce* counterpart plus 10,
        /// for example ceMC02P (5) and aNS_MC02P (15), which leaves 7 to 9 unassigned.
        /// </summary>
        public enum SlaveNodeType
        {
            ceDO32N = 0,
            ceDI32N = 1,
            ceD16CM = 2,
            ceAI08A = 3,
            ceAO04V = 4,
            ceMC02P = 5,

            NONE = 6,

            aNS_DO32N = 10,
            aNS_DI32N = 11,
            aNS_D16CM = 12,
            aNS_AI08A = 13,
            aNS_AO04V = 14,
            aNS_MC02P = 15
        }

        /// <summary>
        /// Backed by ushort, the same type as SlaveInfo.nSlaveType, whose 0/1/2 codes these values
        /// follow.
        /// </summary>
        public enum SlaveType : ushort
        {
            ST_SERVO = 0,	// 기본적으로 SERVO
            ST_IO,			// DIO만 있는 타입
            ST_NONE,		// 아무것도 없을 때 (몇 개만 쓸 수도 있으니 )
        };

        /// <summary>
        /// The MarshalAs attribute makes the struct marshal as nine inline ushorts for ModuleType,
        /// followed by nNumModule and nSlaveType, all in declaration order.
        /// </summary>
        public struct SlaveInfo
        {
            /// <summary>
            /// SizeConst ties the inline array to MAX_SUPPORT_AXES_IN_NODE (9). A managed array of
            /// any other length is rejected when the struct is marshaled to native memory.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SUPPORT_AXES_IN_NODE)]
            internal ushort[] ModuleType;
            internal ushort nNumModule;
            internal ushort nSlaveType; // 0: servo, 1: dio, 2: none
        }

        #region CONSTANTS
        internal const int MAX_SUPPORT_MASTER_BOARDS = 16;
        internal const int MAX_SUPPORT_SLAVE_AXES = 32;
        internal const int MAX_SUPPORT_INTERPOLATION_MOTION = 16;
        internal const int MAX_SUPPORT_LISTED_MOTION = 16;
        internal const int MAX_SUPPORT_LISTED_MOTION_USER_PARAM = 4;
        internal const int MAX_NODEMASTER = 15;
        /// <summary>
        /// This also sets the SizeConst of SlaveInfo.ModuleType, so changing it changes that
        /// struct's marshaled size.
        /// </summary>
        internal const int MAX_SUPPORT_AXES_IN_NODE = 9;
        internal const int MAX_SUPPORT_IN_NODE_AXES = 2;
        internal const int MAX_NUM_PLATFORM = 5;
        internal const int MAX_NUM_FUNC = 600;

        /// <summary>
        /// Reset selector bits, each a single bit from 0x01 to 0x80, that can be combined with |.
        /// ALL_RESET (0xFF) is the OR of all eight; for example, RS_SX_ENV | RS_HOME_ENV gives
        /// 0x11.
        /// </summary>
        internal const int RS_ENV = 0x00000008;
        internal const int RS_SX_ENV = 0x00000001;
        internal const int RS_IX_ENV = 0x00000002;
        internal const int RS_LM_ENV = 0x00000004;
        internal const int RS_HOME_ENV = 0x00000010;
        internal const int RS_POS_ENV = 0x00000020;
        internal const int RS_BACKLASH_ENV = 0x00000040;
        internal const int RS_SWLIMIT_ENV = 0x00000080;
        /// <summary>
        /// Has the same value as RS_BACKLASH_ENV (0x40), so a mask holding that bit matches both
        /// names.
        /// </summary>
        internal const int RS_UPDATE_INTERVAL_ENV = 0x00000040;
        internal const int ALL_RESET = 0x000000FF;

        /// <summary>
        /// Result codes: 0 is success and every failure is negative. They are grouped in bands: -1
        /// to -8, -10 to -15 for parameter checks, -50 to -55 for stop causes, -60 to -71 for
        /// skipped or failed commands, -77 to -79 for slave modules, -87, and -90 to -95 for DIO.
        /// </summary>
        internal const int ERR_NONE = 0;
        internal const int ERR_INVALID_BUFFER = -1;
        internal const int ERR_AXIS_MOT_QUEUE_FULL = -2;
        internal const int ERR_CALLWDM_ERROR = -3;
        internal const int ERR_IMD_REPLY_FAIL = -5;
        internal const int ERR_IMD_QUEUE_FULL = -6;
        internal const int ERR_NOT_ENOUGH_MEMORY = -8;

        internal const int ERR_INVALID_PARAMETER = -10;
        internal const int ERR_INVALID_AXIS = -11;
        internal const int ERR_INVALID_SET = -12;
        internal const int ERR_INVALID_IXMAP = -13;
        internal const int ERR_INVALID_LMMAP = -14;
        internal const int ERR_INVALID_NUMAXIS = -15;

        internal const int ERR_STOP_BY_SLP = -50;
        internal const int ERR_STOP_BY_SLN = -51;
        internal const int ERR_STOP_BY_EPL = -52;
        internal const int ERR_STOP_BY_ENL = -53;
        internal const int ERR_STOP_BY_ALM = -54;
        internal const int ERR_STOP_BY_CER = -55;

        internal const int ERR_MOT_SEQ_SKIPPED = -60;
        internal const int ERR_SKIP_BY_ALM = -61;
        internal const int ERR_SKIP_BY_SERVO_OFF = -62;
        internal const int ERR_FAILED_COMMAND_SERVO_ON = -63;
        internal const int ERR_FAILED_COMMAND_SERVO_OFF = -64;
        internal const int ERR_FAILED_TORQUE_LIMIT_MODE = -65;
        internal const int ERR_SKIP_BY_SEMG = -71;

        internal const int ERR_SLAVE_MODULE_INDEX = -77;
        internal const int ERR_SLAVE_LOCAL_CHANNEL = -78;
        internal const int ERR_SLAVE_TYPE_IS_NOT_NIO = -79;

        internal const int ERR_INVALID_LIBPARAM = -87;

        internal const int ERR_DIO_INVALID_LOC_CHAN = -90;
        internal const int ERR_DIO_MODULE_ID_FAILED = -91;
        internal const int ERR_DIO_MODULE_IS_NOT_DIO_OR_DO = -92;
        internal const int ERR_DIO_CHANNEL_IS_INCORRECT = -93;
        internal const int ERR_DIO_TRDO_BUF_IS_NULL = -94;
        internal const int ERR_DIO_OUTPUT_IS_FAILED = -95;

        /// <summary>
        /// These two lie far below the small bands above, so a test such as code &lt;= -90 catches
        /// them together with the DIO codes.
        /// </summary>
        internal const int ERR_DEVICE_NOT_FOUND = -1168;
        internal const int ERR_DEVICE_NOT_AVAILABLE = -4319;

        internal const int ABS_MODE = 0;
        internal const int INC_MODE = 1;

        internal const int HomePhaseID_0 = 0;
        internal const int HomePhaseID_1 = 1;
        internal const int HomePhaseID_2 = 2;

        public enum DioMode
        {
            DIOMODE_IN = 0x00,
            DIOMODE_OUT = 0x01
        }

        /// <summary>
        /// Same order as the first four members of PmCntr (0 to 3), but value 4 is INVALID here
        /// where PmCntr has PM_CNT_REM.
        /// </summary>
        internal enum CmCntr
        {
            COMM = 0x00,
            FEED,
            DEV,
            GEN,
            INVALID
        }

        internal enum CommStates
        {
            COM_STATES = 0x0,
            RTS_COUNT,
            CMD_COUNT,
            COM_RST,
            INVALID
        }
        /// <summary>
        /// DISABLE, BACKLASH and SLIP take 0 to 2, the same as PmCorrMode; 3 is INVALID.
        /// </summary>
        internal enum CorrMode
        {
            DISABLE = 0x0,
            BACKLASH,
            SLIP,
            INVALID
        }

        /// <summary>
        /// MODE0 to MODE4 are 0 to 4, and MODE_INVALID (5) is one past the last mode, so it can
        /// serve as an upper bound.
        /// </summary>
        internal enum HmMode
        {
            MODE0 = 0,
            MODE1,
            MODE2,
            MODE3,
            MODE4,
            MODE_INVALID
        }

        /// <summary>
        /// Parameter ids are 0 to 3, and HPIP_INVALID (4) follows the last valid one.
        /// </summary>
        internal enum HomeParamId
        {
            MODE = 0,
            DIR,
            OFFSET,
            EZCOUNT,
            HPIP_INVALID
        }

        /// <summary>
        /// Members without an explicit value continue from the one before: Inposition 0 through
        /// Emergency_Stop 15, then RESERVED_01 16, RESERVED_02 20, ZSPD 28 and INVALID 29. Numbers
        /// between these have no name.
        /// </summary>
        internal enum IoST
        {
            Inposition = 0,
            Direction,
            HomeCompleted,
            TorqueLimited,
            Warning,
            Alarm,
            Ready,
            ServoOn,
            ExternalLimit_N,
            ExternalLimit_P,
            Origin,
            EX_IN1,
            EX_IN2,
            EX_IN3,
            EX_IN4,
            Emergency_Stop,

            RESERVED_01 = 16,
            RESERVED_02 = 20,
            ZSPD = 28,
            INVALID = 29
        }
        /// <summary>
        /// Abbreviated twin of IoST with the same numbers; RSV1 gets 16 implicitly because it
        /// follows ESTP (15).
        /// </summary>
        internal enum IoST_S
        {
            INP = 0,
            DIR,
            HCT,
            TLT,
            WARN,
            ALM,
            RDY,
            SVON,
            NEL,
            PEL,
            ORG,
            EXI1,
            EXI2,
            EXI3,
            EXI4,
            ESTP,
            RSV1,
            RSV2 = 20,
            ZSPD = 28,
            INVALID = 29
        }
        /// <summary>
        /// Shares IoST's numbers up to ZSPD (28) and adds DEN 29, BREAKON 30 and ZPOINT 31. INVALID
        /// therefore moves to 32 here, against 29 in IoST and IoST_S, so a comparison with INVALID
        /// must use the matching enum.
        /// </summary>
        internal enum IoST_MLink
        {
            INP = 0,
            DIR,
            HOMECOMPLETED,
            TORQUELIMITED,
            WARN,
            ALM,
            RDY,
            SVON,
            ELN,
            ELP,
            ORG,
            EX_IN1,
            EX_IN2,
            EX_IN3,
            EX_IN4,
            EMG_STP,
            RESERVED_01,
            RESERVED_02 = 20,
            ZSPD = 28,
            DEN = 29,
            BREAKON = 30,
            ZPOINT = 31,
            INVALID = 32
        }


        /// <summary>
        /// Map slots 0 to 15, sixteen in all, the same count as MAX_SUPPORT_INTERPOLATION_MOTION;
        /// INVALID is 16.
        /// </summary>
        internal enum IxMAP
        {
            MAP0 = 0,
            MAP1,
            MAP2,
            MAP3,
            MAP4,
            MAP5,
            MAP6,
            MAP7,
            MAP8,
            MAP9,
            MAP10,
            MAP11,
            MAP12,
            MAP13,
            MAP14,
            MAP15,
            INVALID = 16
        }
        internal enum IxMODE
        {
            LINEAR = 0,
            CIRCULAR,
            HELICARL,
            SPLINE,
            INVALID
        }

        /// <summary>
        /// SxSetSpeedPattern to SxMoveTo take 1 to 3, and IxMapAxes restarts at 6, so 0, 4 and 5
        /// have no name; IxArc3PTo ends at 15.
        /// </summary>
        internal enum LmFunctionList
        {
            SxSetSpeedPattern = 1,
            SxMove,
            SxMoveTo = 3,

            IxMapAxes = 6,
            IxSetSpeedPattern,
            IxLine,
            IxLineTo,
            IxArcA,
            IxArcATo,
            IxArcP,
            IxArcPTo,
            IxArc3P,
            IxArc3PTo
        }
        /// <summary>
        /// Identical to LmFunctionList through IxArc3PTo (15), with DelayTime added implicitly as
        /// 16.
        /// </summary>
        internal enum LmFunctionList_Ecat
        {
            SxSetSpeedPattern = 1,
            SxMove,
            SxMoveTo = 3,

            IxMapAxes = 6,
            IxSetSpeedPattern,
            IxLine,
            IxLineTo,
            IxArcA,
            IxArcATo,
            IxArcP,
            IxArcPTo,
            IxArc3P,
            IxArc3PTo,

            DelayTime,
        }

        /// <summary>
        /// Same 0 to 15 slots as IxMAP; MAP_INVALID is implicitly 16, like IxMAP.INVALID.
        /// </summary>
        internal enum LmMAP
        {
            MAP0 = 0,
            MAP1,
            MAP2,
            MAP3,
            MAP4,
            MAP5,
            MAP6,
            MAP7,
            MAP8,
            MAP9,
            MAP10,
            MAP11,
            MAP12,
            MAP13,
            MAP14,
            MAP15,
            MAP_INVALID
        }
        /// <summary>
        /// STARTED to NC_BUFFER_STATUS are 0 to 3; USED_SPACE jumps to 5 and INVALID follows at 6,
        /// leaving 4 unnamed.
        /// </summary>
        internal enum LmStsId
        {
            STARTED = 0,
            BUSY,
            RUN_TEM_SEQ_ID,
            NC_BUFFER_STATUS,
            USED_SPACE = 5,
            INVALID
        }

        /// <summary>
        /// Levels rise from NONE (0) to ALL (4). LOG_LEVEL_DISABLE is an alias of NONE, so ToString
        /// on 0 may give either name.
        /// </summary>
        internal enum LogLevel
        {
            NONE = 0,
            ERROR_ONLY,
            CMD,
            STATUS,
            ALL,
            LOG_LEVEL_DISABLE = NONE
        }
        /// <summary>
        /// DISABLE is 0x00 and the next four values are single bits from 0x01 to 0x08 that can be
        /// ORed. The aliases reuse 0x00 and 0x02, and LOG_VIEWER_FILE (3) equals TRACE_VIEWER |
        /// FILE, so a bit test on it sees both of those bits.
        /// </summary>
        internal enum LogMode
        {
            DISABLE = 0x00,
            TRACE_VIEWER = 0x01,
            FILE = 0x02,
            LOG_CONSOLE = 0x04,
            LOG_VIEWER = 0x08,
            // LOG_VIEWER_FILE is the DLL screen's combo index of "3 : LogViewerToFile"
            LOG_DISABLE = DISABLE, LOG_FILE = FILE, LOG_VIEWER_FILE = 3
        }

        internal enum MIOID
        {
            PEL_LOGIC = 0,
            NEL_LOGIC,
            ORG_LOGIC,
            EL_MODE,
            INP_EN,
            CFSYNC_EN,
            SVON_MODE,
            VELMODE,
            VELMAXRPM,
            VELPPR,
            SWL_MODE,
            INVALID
        }

        internal enum MotorState
        {
            STOP = 0,
            ACCEL,
            WORKSPEED,
            DECEL,
            INIT_SPEED,
            IN_WAIT,
            IN_INVALID
        }

        public enum PmABFilter
        {
            PM_AB_ENC = 0,
            PM_AB_PULSAR
        }

        public enum PmArcDir
        {
            PM_ARC_CW = 0,
            PM_ARC_CCW = 1
        }

        /// <summary>
        /// Eight axes numbered 0 to 7; each PmAxisMask entry is 1 shifted left by the matching
        /// number here.
        /// </summary>
        public enum PmAxis
        {
            PM_X1 = 0,
            PM_Y1,
            PM_Z1,
            PM_U1,
            PM_X2,
            PM_Y2,
            PM_Z2,
            PM_U2
        }



        public enum PmAxisCapID
        {
            PM_CAPX_CMD_DIR = 0,
            PM_CAPX_EL_MAN_SET,
            PM_CAPX_CMP_HIGH
        }


        /// <summary>
        /// Each mask is 1 &lt;&lt; the PmAxis value of the same name; for example, PM_Z2 (6) gives
        /// 0x40. Masks can be ORed, so PM_X1_MASK | PM_Y1_MASK is 0x03.
        /// </summary>
        public enum PmAxisMask
        {
            PM_X1_MASK = 0x1,
            PM_Y1_MASK = 0x02,
            PM_Z1_MASK = 0x04,
            PM_U1_MASK = 0x08,
            PM_X2_MASK = 0x10,
            PM_Y2_MASK = 0x20,
            PM_Z2_MASK = 0x40,
            PM_U2_MASK = 0x80
        }
        public enum PmCmpAction
        {
            PM_EVNT_ONLY = 0,
            PM_EVNT_IS,
            PM_EVNT_DS,
            PM_EVNT_SPDCHG
        }
        public enum PmCmpMethod
        {
            PM_DISABLE = 0,
            PM_EQ_BIDIR,
            PM_EQ_PDIR,
            PM_EQ_NDIR,
            PM_LESS,
            PM_GREATER
        }
        public enum PmCntr
        {
            PM_CNT_COMM = 0x00,
            PM_CNT_FEED,
            PM_CNT_DEV,
            PM_CNT_GEN,
            PM_CNT_REM
        }

        public enum PmCorrMode
        {
            PM_CORR_DIS = 0x00,
            PM_CORR_BACK,
            PM_CORR_SLIP
        }

        public enum PmCtrlMode
        {
            PM_CTRL_OPEN = 0x00,
            PM_CTRL_SEMI_C = 0x01,
            PM_CTRL_FULL_C = 0x02
        }
        public enum PmDevMapType
        {
            PM_DMAP_MOTION = 0,
            PM_DMAP_DIO,
            PM_DMAP_ALL
        }

        public enum PmDir
        {
            PM_DIR_N = 0,
            PM_DIR_P = 1
        }

        public enum PmExtOptionId
        {
            PM_EXOPT_SET_USE_PREREG = 0
        }
        /// <summary>
        /// PM_HPCM_DISABLE is -1, so modes M0 to M2 keep the values 0 to 2.
        /// </summary>
        public enum PmHomePosClrMode
        {
            PM_HPCM_DISABLE = -1,
            PM_HPCM_M0 = 0,
            PM_HPCM_M1,
            PM_HPCM_M2
        }

        public enum PmInMode
        {
            PM_IMODE_AB1X = 0x00,
            PM_IMODE_AB2X = 0x01,
            PM_IMODE_AB4X = 0x02,
            PM_IMODE_CWCCW = 0x03,
            PM_IMODE_STEP = 0x04	// pulse방식의 입력이며,  IMODE_STEP은 DIR입력이 있는 방식
        }

        public enum PmIntHandlerType
        {
            PM_IHT_MESSAGE = 0,
            PM_IHT_EVENT,
            PM_IHT_CALLBACK
        }
        public enum PmIntSyncCond
        {
            PM_ISYNC_ACC_STA = 0,
            PM_ISYNC_ACC_END,
            PM_ISYNC_DEC_STA,
            PM_ISYNC_DEC_END,
            PM_ISYNC_SLN,
            PM_ISYNC_SLP,
            PM_ISYNC_GCMP,
            PM_ISYNC_TCMP
        }
        public enum PmLatchTrgMode
        {
            PM_LTM_LTC = 0,
            PM_LTM_ORG
        }

        public enum PmMioPropId
        {
            PM_ALM_LOGIC = 0,
            PM_ALM_MODE,
            PM_CMP_LOGIC,
            PM_DR_LOGIC,
            PM_EL_LOGIC,
            PM_EL_MODE,
            PM_ERC_LOGIC,
            PM_ERC_OUT,
            PM_EZ_LOGIC,
            PM_INP_EN,
            PM_INP_LOGIC,
            PM_LTC_LOGIC,
            PM_LTC_LTC2SRC,
            PM_ORG_LOGIC,
            PM_SD_EN,
            PM_SD_LOGIC,
            PM_SD_LATCH,
            PM_SD_MODE,
            PM_STA_MODE,
            PM_STA_TRG,
            PM_STP_MODE,
            PM_CLR_CNTR,

            PM_CLR_SIGTYPE,
            PM_CMP_PWIDTH,
            PM_ERC_ONTIME,
            PM_SVON_LOGIC
        }

        /// <summary>
        /// Extends PmMioPropId. The first 26 members, ALM_LOGIC to SVON_LOGIC, keep the same
        /// numbers 0 to 25 under a PM_MPID_ prefix, and ERC_OUT_EL to LTC_TRGMODE add 26 to 29.
        /// PM_MPID_SLIM_EN then jumps to 100, with the rest following up to 104.
        /// </summary>
        public enum PmMioPropIdEx
        {
            PM_MPID_ALM_LOGIC = 0,
            PM_MPID_ALM_MODE,
            PM_MPID_CMP_LOGIC,
            PM_MPID_DR_LOGIC,
            PM_MPID_EL_LOGIC,
            PM_MPID_EL_MODE,
            PM_MPID_ERC_LOGIC,
            PM_MPID_ERC_OUT,
            PM_MPID_EZ_LOGIC,
            PM_MPID_INP_EN,
            PM_MPID_INP_LOGIC,
            PM_MPID_LTC_LOGIC,
            PM_MPID_LTC_LTC2SRC,
            PM_MPID_ORG_LOGIC,
            PM_MPID_SD_EN,
            PM_MPID_SD_LOGIC,
            PM_MPID_SD_LATCH,
            PM_MPID_SD_MODE,
            PM_MPID_STA_MODE,
            PM_MPID_STA_TRG,
            PM_MPID_STP_MODE,
            PM_MPID_CLR_CNTR,
            PM_MPID_CLR_SIGTYPE,
            PM_MPID_CMP_PWIDTH,
            PM_MPID_ERC_ONTIME,
            PM_MPID_SVON_LOGIC,
            PM_MPID_ERC_OUT_EL,
            PM_MPID_CNT_D_SRC,
            PM_MPID_CNT_G_SRC,
            PM_MPID_LTC_TRGMODE,

            PM_MPID_SLIM_EN = 100,
            PM_MPID_OUT_MODE,
            PM_MPID_IN_MODE,
            PM_MPID_IN_INV,
            PM_MPID_PM_G_EN,
        }

        /// <summary>
        /// Seventeen states numbered in declaration order, from RDY (0) to SVON (16).
        /// </summary>
        public enum PmMioState
        {
            RDY = 0,
            ALM,
            ELN,
            ELP,
            ORG,
            DIR,
            EZ,
            LTC,
            SD,
            INP,
            DRN,
            DRP,
            STA,
            STP,
            ALMR,
            EMG,
            SVON
        }
        /// <summary>
        /// Numbered in order from PM_MST_STOP (0) to PM_MST_HOMMING (16). The WAIT_ states before
        /// the in-motion group take 1 to 8, and the IN_ states take 9 to 13, so a range test of 9
        /// to 13 picks out exactly those five.
        /// </summary>
        public enum PmMotionState
        {
            PM_MST_STOP = 0,
            PM_MST_WAIT_DR,
            PM_MST_WAIT_STA,	/* waiting pulse output from buffer */
            PM_MST_WAIT_INSYNC,
            PM_MST_WAIT_OTHER,
            PM_MST_WAIT_ERC,
            PM_MST_WAIT_DIR,	/* direction change */
            PM_MST_RESERVED1,
            PM_MST_WAIT_PLSR,	/* plus rate change to zero */
            /* In motion */
            PM_MST_IN_RVSSPD,
            PM_MST_IN_INISPD,
            PM_MST_IN_ACC,
            PM_MST_IN_WORKSPD,
            PM_MST_IN_DEC,
            PM_MST_WAIT_INP,
            PM_MST_ERROR,
            PM_MST_HOMMING
        }
        /// <summary>
        /// Eight consecutive mode codes from 0x00 to 0x07; each is a separate code, not a set of
        /// bits.
        /// </summary>
        public enum PmOutMode
        {
            PM_OMODE_PDIR0 = 0x00,
            PM_OMODE_PDIR1 = 0x01,
            PM_OMODE_PDIR2 = 0x02,
            PM_OMODE_PDIR3 = 0x03,
            PM_OMODE_CWCCW0 = 0x04,
            PM_OMODE_CWCCW1 = 0x05,
            PM_OMODE_CCWCW0 = 0x06,
            PM_OMODE_CCWCW1 = 0x07
        }
        public enum PmSeqMode
        {
            PM_SEQM_SKIP_RUN = 0,
            PM_SEQM_WAIT_RUN
        }
        public enum PmSigLogic
        {
            PM_LOGIC_A = 0,
            PM_LOGIC_B
        }

        /// <summary>
        /// PM_SMODE_KEEP is -1, so the modes C, T and S keep the values 0 to 2.
        /// </summary>
        public enum PmSpeedMode
        {
            PM_SMODE_KEEP = -1,
            PM_SMODE_C = 0,
            PM_SMODE_T,
            PM_SMODE_S
        }

        public enum PmStringID
        {
            PM_STR_AXIS_NAME = 0,
            PM_STR_DIST_UNIT,
            PM_STR_SPEED_UNIT
        }
        /// <summary>
        /// Bit values: 0x01 and 0x02 can be ORed into 0x03, and 0x00 means neither is set.
        /// </summary>
        public enum PmSyncMode
        {
            PM_SYNC_DISABLE = 0x00,
            PM_SYNC_INT_SYNC = 0x01,
            PM_SYNC_OTHER_STOP = 0x02
        }

        /// <summary>
        /// Compared with PmHomePosClrMode, M0 to M2 share the values 0 to 2, but keeping is 3
        /// (HPCM_KEEP), there is no -1, and MODE_INVALID is 4.
        /// </summary>
        internal enum PosClrMode
        {
            M0 = 0,
            M1,
            M2,
            HPCM_KEEP,
            MODE_INVALID
        }

        /// <summary>
        /// No explicit values are given, so Digit is 0, Volt 1 and Current 2.
        /// </summary>
        public enum SlaveAioSource
        {
            Digit,
            Volt,
            Current
        }

        /// <summary>
        /// RESET is -1, so the forward sequence starts with INIT at 0 and runs to RUNNING at 4,
        /// with INVALID at 5.
        /// </summary>
        internal enum COM_STATE
        {
            RESET = -1,
            INIT = 0,
            WAITING,
            PREPARE,
            START,
            RUNNING,
            INVALID
        }
        internal enum ControlMode
        {
            POS = 0,
            VEL,
            TOR
        }

        /// <summary>
        /// Every member has an explicit value from 0 to 8, so reordering the declarations would not
        /// change any number.
        /// </summary>
        public enum posItem
        {
            C_Pos = 0,
            F_Pos = 1,
            C_Count = 2,
            F_Count = 3,
            C_Speed = 4,
            F_Speed = 5,
            Torq = 6,
            C_Pos_L = 7,
            F_Pos_L = 8,
        }
        #endregion
    }
}

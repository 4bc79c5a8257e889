using System;

namespace ElvaVia
{
    /// <summary>
    /// Kind of board or node. A servo network's node sub-device is its master's value plus 20
    /// (DeviceLoad_Nemo), so RTEX_Slave = RTEX + 20 and so on.
    /// </summary>
    public enum DevType
    {
        // 0 to 11 are the scan platforms in the order of QualeRio's scan menu (cmsDevFind), whose item index is the type.
        cEIP = 0,
        PCI_Pulse = 1,
        RTEX = 2,
        MLink2 = 3,
        MLink3 = 4,
        SSCNET3 = 5,
        EtherCAT = 6,
        Soft_EtherCAT = 7,
        DAQ_SD = 8,
        DAQ_LX = 9,
        DAQ_DX = 10,
        CNet = 11,
        NONE = 12,
        PCI_R0040 = 13,
        FIB = 14,
        VIRTUAL_TIMER = 15,
        VIRTUAL_MASTER = 16,
        VIRTUAL_EXT = 17,
        VIRTUAL_SQUARE = 18,
        VIRTUAL_CNT = 19,

        RTEX_Slave = RTEX + 20,
        MLink2_Slave = MLink2 + 20,
        MLink3_Slave = MLink3 + 20,
        SSCNET3_Slave = SSCNET3 + 20,

        DAQ_CP = 30,
        NetworkAxis = 31,
        NetworkModule = 32,
        PCIe_Pulse_Async = 33,
        Common_IO = 34,
        lorentz = 35,

        // board models the motion screens tell apart (their speed and home settings)
        None = NONE,
        Simulation = 40,
        SXMLink_PMAC1 = 41,
        SXMLink_PMAC2 = 42,
        SXMLink_LMC = 43,
        ES100PCIe = 44,
        ES100USB = 45,
        PCIe8m = 46,
        PCIe6m = 47,
        SVIe4m = 48,
        SVIe6m = 49,
        pSKBm = 50,
    }

    /// <summary>
    /// Family of a device class: set by the Info_Dev subclass constructors.
    /// </summary>
    [Flags]
    public enum DeviceProperty
    {
        NONE = 0,
        PULSE = 1,
        ETHERCAT = 2,
        NEMO = 4,
        NODE = 8,
        Fun = 16,
        SOLO = 32,
        DPM = 64,
    }

    /// <summary>
    /// Motion features of a device, one bit each (set by SetSupportedFunction, tested with HasFlag).
    /// </summary>
    [Flags]
    public enum SupportMotionFunction : long
    {
        NONE = 0,
        ExtStop = 1L << 0,
        Rdp = 1L << 1,
        SxSd = 1L << 2,
        GetSvOn = 1L << 3,
        Corr_2d = 1L << 4,
        IxSpeedOverride = 1L << 5,
        Helical = 1L << 6,
        PtMotion = 1L << 7,
        Torque = 1L << 8,
        CMP = 1L << 9,
        Spline = 1L << 10,
        MPG = 1L << 11,
        DR = 1L << 12,
        MasterSlave = 1L << 13,
        ListMotion = 1L << 14,
        PosCount = 1L << 15,
        Retract = 1L << 16,
        GetForce = 1L << 17,
        ReadEncoder = 1L << 18,
        PTVmaxCheck = 1L << 19,
        ReadRVel = 1L << 20,
        SetEncoder = 1L << 21,
        RetractVel = 1L << 22,
        StopDistance = 1L << 23,
        IgnoreDeAcc = 1L << 24,
        SetSpeedMode = 1L << 25,
        MultiAxSpline = 1L << 26,
        PosOverrideInOperation = 1L << 27,
        PriorityRestraintSynchronous = 1L << 28,
        RetrainSingleSection = 1L << 29,
        CircMotion = 1L << 30,
        CmpOne_Handler = 1L << 31,
    }

    /// <summary>
    /// Device-level features (firmware update, resets, state reads), one bit each.
    /// </summary>
    [Flags]
    public enum SupportDevFunction : long
    {
        NONE = 0,
        Fwupdate = 1L << 0,
        BootFlag = 1L << 1,
        SystemState = 1L << 2,
        FWReset = 1L << 3,
        CommReset = 1L << 4,
        DeviceReset = 1L << 5,
        RingReset = CommReset,
        IOControl = 1L << 7,
        GeneralPurpose = 1L << 8,
        GenCmdMonitor = 1L << 9,
        ReadStateInfo = 1L << 10,
        RestFwTempCodeFile = 1L << 11,
        ReadSlaveList = 1L << 12,
        ReadSlaveState = 1L << 13,
        MasterSlave_Manual = 1L << 14,
        GetDlLatch = 1L << 15,
        DcSyncEnable = 1L << 16,
        SlaveReset = 1L << 17,
        AxisRawPDO = 1L << 18,
        MisConnectCheck = 1L << 19,
        DcDelayCheck = 1L << 20,
        MemoryLog = 1L << 21,
        GetInfo_DcOffset = 1L << 30,
    }

    /// <summary>
    /// Level of a library log entry (LogInfo.logLevel).
    /// </summary>
    public enum LogLevel
    {
        NONE,
        ERROR,
        CMD,
        SETUPCHANGE,
        ALL,
        INFO,
    }

    /// <summary>
    /// Result codes of the G-code parser/compiler and of the device calls (SUCCESS = 0).
    /// </summary>
    public enum ErrorCode
    {
        SUCCESS = 0,
        ERROR_NONE = 0,
        INVALID_PARAM = -1,
        WORDS_COUNT_NOT_MATCH = -2,
        PARSING_FAILED_TO_CODE = -3,
        PARSING_FAILED_TO_WORD_VALUE = -4,
    }

    /// <summary>
    /// Name of a servo-network node master as shown in the device tree: the master's DevType value,
    /// plus 20 for the all-net variant.
    /// </summary>
    public enum NodeMaster
    {
        NONE = 0,
        ceNM_RTEX = DevType.RTEX,
        ceNM_MLink2 = DevType.MLink2,
        ceNM_MLink3 = DevType.MLink3,
        ceNM_SSCNET3 = DevType.SSCNET3,
        aNM_RTEX = DevType.RTEX + 20,
        aNM_MLink2 = DevType.MLink2 + 20,
        aNM_MLink3 = DevType.MLink3 + 20,
        aNM_SSCNET3 = DevType.SSCNET3 + 20,
    }

    /// <summary>
    /// Module type of a servo-network node slot (SlaveInfo.ModuleType); the all-net names are the
    /// same codes plus 10. 6 is an empty (dummy) slot.
    /// </summary>
    public enum SlaveNodeType_NEMO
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
        aNS_MC02P = 15,
    }

    public enum DevLoadErrorEnum
    {
        OS_NOT_MATCH,
        DLL_NOT_FOUND,
        EXCEPTION,
    }

    /// <summary>
    /// Two-state choice shown in the property grid.
    /// </summary>
    public enum EnableItem
    {
        Disable,
        Enable,
    }
}

namespace ElvaVia
{
    /// <summary>
    /// The enums the screens and devices choose from, and the slave lists they share (QualeRio names ElvaVia.Item.DoSlaves).
    /// </summary>
    public static partial class Item
    {
        public enum IoType
        {
            DI,
            DO,
            AI,
            AO,
            COUNTER,
            PG,
            SERIAL,
            CustomDI,
            CustomDO,
            NONE,
            SDP,
        }

        public enum AioMode
        {
            Volt,
            Current,
            Digit,
            Any,
        }

        public enum ServoType
        {
            NONE,
            OMRON,
            PANASONIC,
            ORIENTAL,
            FASTECH,
            ETS_MC02P,
            CMC,
        }

        /// <summary>
        /// Log level of a servo-network library (GnGetLogLevel). Not named LogLevel: QualeRio's files import Item
        /// statically beside ElvaVia, whose LogLevel they use.
        /// </summary>
        public enum LibLogLevel
        {
            NONE = 0,
            ERROR_ONLY,
            CMD,
            STATUS,
            ALL,
        }

        /// <summary>
        /// Log outputs of a servo-network library (GnGetLogMode), one bit each.
        /// </summary>
        [Flags]
        public enum LogMode
        {
            DISABLE = 0x00,
            TRACE_VIEWER = 0x01,
            FILE = 0x02,
            LOG_CONSOLE = 0x04,
            LOG_VIEWER = 0x08,
        }

        /// <summary>
        /// Whether an external stop still runs the whole offset when less distance is left.
        /// </summary>
        public enum ExtStopOffsetMode
        {
            None = 0,
            EnsuringOffset = 1,
        }
    }
}

using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>
    /// The program's definitions: the board families, the modes its screens choose between, and a few shared helpers.
    /// </summary>
    public static class d
    {
        /// <summary>Board families; 0 to 11 follow the scan menu (cmsDevFind) and the keys of AppSetup.isDeviceLoad.</summary>
        public enum DevType
        {
            cEIP, PCI_Pulse, RTEX, MLink2, MLink3, SSCNET3, EtherCAT, Soft_EtherCAT, DAQ_SD, DAQ_LX, DAQ_DX, CNet,
            ML2_Pulse, ML3_Pulse, RTEX_Pulse, SS3_Pulse, MLink2_ALL, MLink3_ALL, RTEX_ALL, SSCNET3_ALL,
            ceCM01A, cEIP_MDIO, cETHERNET, CHROMATIX, AXL, PCI, EMPTY, None
        }

        [Flags]
        public enum DeviceProperty { NONE = 0, PULSE = 1, NEMO = 2, ETHERCAT = 4, NODE = 8 }

        public enum colorMode { DEFAULT, BLUE, BLACK, LIGHT }

        /// <summary>Move kinds; RELATIVE, ABSOLUTE and VELOCITY are the TabIndex of their radio buttons.</summary>
        public enum moveMode { NONE, RELATIVE, ABSOLUTE, VELOCITY, JOG, HOME }

        /// <summary>Slots of DeviceInfo_Motion.ixSpeed, in the order IxGetSpeedPattern reads them and IxSpeed shows them.</summary>
        public static class IxSpeedTable
        {
            public const int workSpeed = 0, accel = 1, decel = 2, init = 3, end = 4, count = 5;
        }

        /// <summary>Slots of AxisInfo.axisSpeed / appSpeed.</summary>
        public enum SpeedIndex { Velocity, Accel, Decel, InitSpeed, EndSpeed }

        public enum speedPattern { WorkSpeed, Accel, Decel }

        public enum SpeedMode { Constant, Trapezoidal, S_Curve }

        public enum formType
        {
            NONE, SETUP, HOMERETURN, SingleAxis, MultiAxes, IxLine, IxArc, IxHelicarl, IxSpline, ListedMotion, PtMotion,
            Torque, AutoTorque, IxMprLin2X, IxMprLin, IxVia, Latch, CMP, ExternalSwitch, ManualPulsar
        }

        /// <summary>Log levels of ucLogView.sLog.Add, as its numbers 0 to 3 are used elsewhere.</summary>
        public enum Log { Error = 0, Set = 1, Get = 2, Change = 3 }

        public enum LogType { Exception = 0, Command = 1, Motion = 3 }

        /// <summary>What is running now, one bit each, so several can run at once.</summary>
        [Flags]
        public enum RunningState : long
        {
            NONE = 0, MainState = 1L << 0, SX = 1L << 1, MX = 1L << 2, HOMERETURN = 1L << 3, IXLINE = 1L << 4, IXARC = 1L << 5,
            SPLINE = 1L << 6, LISTMOTION = 1L << 7, POSITION = 1L << 8, SIGNAL = 1L << 9, SERVO = 1L << 10, REGISTER = 1L << 11,
            ALMONITOR = 1L << 12, LATCH = 1L << 13, CMP = 1L << 14, DI = 1L << 15, DO = 1L << 16, AI = 1L << 17, AIGRAPH = 1L << 18,
            AOGRAPH = 1L << 19, CNT = 1L << 20, PG = 1L << 21, READALL = 1L << 22, READONE = 1L << 23, WRITEALLALL = 1L << 24,
            WRITEONEALL = 1L << 25, GANTRY = 1L << 26
        }

        public enum IoSubType { NONE, cEIP, CP, SD, LX10x, LX20x, DX, VCVI, VCMC }

        public enum ioType { DI, DO, AI, AO, CNT, PG, SERIAL }

        public enum IoChannelDisplayType { Bit, Byte, Word }

        public enum IxRegisterMode { INIT, PointRegister, CircularCorn, SPIRAL }

        public enum EnableMode { disable, enable }

        public enum DirectionMode { cw, ccw }

        public enum controlMode { POSITION, VELOCITY, TORQUE }

        public enum arcMode { ARCMODE_CP_A, ARCMODE_CP_EP, ARCMODE_3P }

        public enum aioMode { Volt, Current, Digit, hPa }

        /// <summary>A cEIP module's type (TModule.nModuleType): DIO modules are 0 DI, 1 DO and 5 switchable DIO.</summary>
        public enum functionType { DI = 0, DO = 1, AI = 2, AO = 3, MC = 4, DIO = 5, CNT = 6, SC = 7 }

        public static class MotorState { public const int STOP = 0, RUN = 1; }

        /// <summary>A cEIP node's master: by its first DIO module, else the network's (8, or 10 for all-net).</summary>
        public enum NodeMaster { NONE, aNM_SE, ceNM_SE, ceNM = 8, aNM = 10 }

        public enum TypePseudoAxis { Real, Pseudo }

        /// <summary>Servo drives by their vendor ID: a NEMO board's axes carry the board's type as theirs, EtherCAT drives their vendor ID.</summary>
        public enum ServoType : uint { NONE = 0, RTEX = DevType.RTEX, MLink2 = DevType.MLink2, MLink3 = DevType.MLink3, SSCNET3 = DevType.SSCNET3 }

        /// <summary>The "no" value of the drivers' yes/no arguments.</summary>
        public const int No = 0;

        /// <summary>One blank image list whose image height sets the rows' height of the program's list views.</summary>
        public static readonly ImageList lvwHeight = new ImageList { ImageSize = new Size(1, 18) };

        /// <summary>The motion modules of the current device.</summary>
        public static System.Collections.Generic.List<DeviceInfo_Motion> motionList => Device.CurrentDevice == null ? new System.Collections.Generic.List<DeviceInfo_Motion>() : Device.CurrentDevice.motionList;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DaqDevInfo
        {
            public ushort nInstance;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szDeviceName;
            public uint wSubSysID;
            public int nNumDiChan, nNumDoChan, nNumAdChan, nNumDaChan, nNumCntrChan;
        }

        public struct DaqDevList
        {
            public ushort nNumDev;
            public DaqDevInfo[] DevInfo;
        }
    }
}

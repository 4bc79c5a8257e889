using System;
using System.Collections.Generic;
using ElvaVia.IO;

namespace ElvaVia
{
    /// <summary>
    /// The rest of Item that QualeRio's screens choose from (Core/Enums.cs holds the part 008 uses). Only the members the
    /// files name.
    /// </summary>
    public static partial class Item
    {
        /// <summary>Names of the digital-output and analog-output modules an input's aging may target (filled by the I/O screens).</summary>
        public static List<string> DoSlaves = new List<string>();
        public static List<string> AoSlaves = new List<string>();
        /// <summary>The serial ports the serial screens may open.</summary>
        public static string[] comPort = new string[0];

        public enum SpeedMode { Constant, Trapezoidal, S_Curve }
        public enum MoveMode { JOG, RELATIVE, ABSOLUTE, VELOCITY, HOME, None, Init }
        public enum Logic { LogicA, LogicB }
        public enum Edge { Rising, Falling }
        public enum Edge_TP { Undefined, Rising, Falling }
        public enum Enable { Disable, Enable }
        public enum Direction { Positive, Negative }
        public enum CoordinateType { Absolute, Relative, Incremental }
        public enum IxSpeedMode { Master, Vector }
        public enum IxSpeedMode_ECAT { Master, Vector }
        public enum Index { Index_0, Index_1, Index_2, Index_3 }
        public enum CmpChannel { Channel_0, Channel_1, Channel_2, Channel_3 }
        public enum AiGraphSource { AD, Formula }
        public enum GetValueType { INT, UINT, FLOAT, DOUBLE }
        public enum LogType { LOG_TYPE_NOLOG, ERROR, INFO, DETAIL, Normal, Abort, DO, DO_Put }
        public enum RunMode { INIT, Setup, PointRegister_PG, PointRegister_TB, Idle, Run, Func, Mode1, Mode2 }
        public enum IoChannelDisplayType { Dec_Local, Hex_Local, Dec_Global, Hex_Global, Dec_CustomCh, Hex_CustomCh, Custom }
        public enum IoFormColumn { One = 1, Two = 2, Four = 4, Eight = 8 }
        public enum CmcChannel { NONE = -1, CH0, CH1, CH2, CH3, CH4, CH5, CH6, CH7 }
        public enum DioUsage { DI, DO }
        public enum DioMode { DI, DO }
        public enum ColorMode { Gray, Blue, Black, Light }
        /// <summary>A pulse axis's motion state (its MotorState), as the servo list shows it.</summary>
        public enum MotorState_Pulse { Stop, Run, Homing, WaitInp }
        public enum BaudRate { BaudRate_9600 = 9600, BaudRate_19200 = 19200, BaudRate_38400 = 38400, BaudRate_57600 = 57600, BaudRate_115200 = 115200 }
        public enum DataBit { DataBit_7 = 7, DataBit_8 = 8 }
        /// <summary>Names of the selected slave's DC operating modes (the DC mode drop-down).</summary>
        public static string[] DcMode = new string[0];
        public enum WaveFormType { NONE, Sine, Square, Triangle, WhiteNoise, DigitalNoise }
        public enum OutChType { Onboard, Local, Global }
        public enum EncInputMode { x1, x2, x4, CW_CCW }
        public enum EncInputMode_501 { x1, x2, x4 }
        /// <summary>Cut-off frequencies of a counter channel's input filter, by their index.</summary>
        public static readonly string[] filterFreq = { "Bypass", "10MHz", "5MHz", "2.5MHz", "1MHz", "500kHz", "100kHz", "10kHz" };

        public enum AxisNameType { Base_0, Base_1, Custom }
        public enum ArcMode { ARCMODE_CP_A = 4, ARCMODE_CP_EP, ARCMODE_3P }

        [Flags]
        public enum HomeSpeedPatternFlag { NONE = 0, SpeedMode = 1, WorkSpeed = 2, Reverse = 4, Acceleration = 8, Deceleration = 16, NotSet = 32 }
    }
}

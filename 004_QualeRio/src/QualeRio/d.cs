using System;

namespace QualeRio.d
{
    // The program's definitions (QualeRio.d, missing from the tree; files reach it as d.X or through `using QualeRio.d;`).
    // Only the members the files name.

    /// <summary>What runs now: one flag per screen or job whose update loop is working.</summary>
    [Flags]
    public enum RunningState : long
    {
        NONE = 0, MainState = 1L << 0, SX = 1L << 1, MX = 1L << 2, HOMERETURN = 1L << 3, IXLINE = 1L << 4, IXARC = 1L << 5,
        HELICAL = 1L << 6, SPLINE = 1L << 7, LISTMOTION = 1L << 8, PTMOTION = 1L << 9, POSITION = 1L << 10, SIGNAL = 1L << 11,
        SERVO = 1L << 12, REGISTER = 1L << 13, ALMONITOR = 1L << 14, LATCH = 1L << 15, CMP = 1L << 16, DI = 1L << 17,
        DO = 1L << 18, AI = 1L << 19, AIGRAPH = 1L << 20, AOGRAPH = 1L << 21, CNT = 1L << 22, PG = 1L << 23, READALL = 1L << 24,
        READONE = 1L << 25, WRITEALL = 1L << 26, WRITEALLALL = 1L << 27, WRITEONEALL = 1L << 28, NETCFG = 1L << 29,
        EMULATOR = 1L << 30, GANTRY = 1L << 31, GRAPH = 1L << 32, MIO = 1L << 33, isJsModeRun = 1L << 34, isContinueVelModeRun = 1L << 35
    }

    /// <summary>Dock layout of the screens: Simple fills the window, Beginner stacks, Expert floats.</summary>
    public enum StyleMode { Invalid, Simple, Beginner, Expert }

    public enum formType
    {
        NONE, SETUP, HOMERETURN, Single, Multi, IxLine, IxArc, IxHelical, IxVia, List, PtMotion, Torque, AutoTorque, Gantry,
        Latch, CMP, ExternalSwitch, ManualPulsar, SxSetSpeed, IxSpline, Dispensor
    }

    /// <summary>Who changed a single-axis speed (SxSpeedChangeEventArgs.source).</summary>
    public enum SpeedChageSource { Form, Ribbon }
}

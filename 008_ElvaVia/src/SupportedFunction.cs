/*
 * Holds a set of supported functions as one Int32 bit mask; every member but NONE is a distinct
 * single bit, so members combine with bitwise OR and are tested with AND or HasFlag.
 */
using System;

namespace ElvaVia
{
    /// <summary>
    /// With Flags, ToString lists combined names, e.g. Rdp | Torque (0x400004) prints "Rdp,
    /// Torque".
    /// </summary>
    [Flags]
    public enum SupportedFunction : Int32
    {
        /// <summary>
        /// No supported function.
        /// </summary>
        NONE = 0x0,

        ExtStop = 0x1,

        ExtStopOffset = 0x2,

        Rdp = 0x4,

        RingCounterAbs = 0x8,

        SxSd = 0x10,

        IxSd = 0x20,

        GetSvOn = 0x40,

        MastInp = 0x80,

        Colla = 0x100,

        Zvis = 0x200,

        CmpOne_Handler = 0x400,

        Corr_1d = 0x800,

        Corr_2d = 0x1000,

        DiLatch = 0x2000,

        DcDelayCheck = 0x4000,

        MisConnectCheck = 0x8000,

        MemoryLog = 0x10000,

        IxSpeedOverride = 0x20000,

        Redundancy = 0x40000,

        Helical = 0x80000,

        HelicalEx = 0x100000,

        PtMotion = 0x200000,

        Torque = 0x400000,

        PositionLatch = 0x800000,

        CMP = 0x1000000,

        Spline = 0x2000000,

        MPG = 0x4000000,

        DR = 0x8000000,

        MasterSlave = 0x10000000,

        FwReset = 0x20000000,

        /// <summary>
        /// Bit 30 is the highest positive Int32 bit, so one more flag would take the sign bit.
        /// </summary>
        GetInfo_DcOffset = 0x40000000,
    }
}

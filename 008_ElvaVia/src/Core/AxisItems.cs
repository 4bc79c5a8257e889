using System;

namespace ElvaVia
{
    /// <summary>
    /// Index into a [current, old] setting pair of an axis.
    /// </summary>
    public enum OnOff
    {
        current = 0,
        old = 1,
    }

    /// <summary>
    /// Slots of an axis's speed pattern (axisSpeed) as the cEIP axes use them.
    /// </summary>
    public enum SxSP
    {
        workSpeed = 0,
        accSpeed = 1,
        decSpeed = 2,
        iniSpeed = 3,
        minSpeed = 4,
        maxSpeed = 5,
        Max = 6,
    }

    /// <summary>
    /// Slots of an axis's speed pattern (axisSpeed) in the order the pulse-node drivers pass them.
    /// </summary>
    public enum speedFactor
    {
        init = 0,
        space = 1,
        accel = 2,
        decel = 3,
        ed = 4,
    }

    /// <summary>
    /// MIO property IDs of a cEIP axis (the same numbers as the pulse board's cmmCfgGetMioProperty).
    /// </summary>
    public enum Property_MIO
    {
        Alarm_Logic = 0,
        Alarm_Mode = 1,
        CMP_Logic = 2,
        DR_Logic = 3,
        EL_Logic = 4,
        EL_Mode = 5,
        ERC_Logic = 6,
        ERC_Out = 7,
        EZ_Logic = 8,
        Inp_Enable = 9,
        Inp_Logic = 10,
        LTC_Logic = 11,
        LTC2_Src = 12,
        ORG_Logic = 13,
        SD_EN = 14,
        SD_Logic = 15,
        SD_Latch = 16,
        SD_Mode = 17,
        STA_Mode = 18,
        STA_Trg = 19,
        STP_Mode = 20,
        CLR_Cntr = 21,
        CLR_Sigtype = 22,
        CMP_Pulse = 23,
        ERC_OnTime = 24,
        SVON_Logic = 25,
    }

    /// <summary>
    /// Counter a cEIP position or count is read from.
    /// </summary>
    public enum PositionSource
    {
        Command = 0,
        Feedback = 1,
    }

    /// <summary>
    /// Input a cEIP AB-phase filter applies to.
    /// </summary>
    public enum FilterSource
    {
        Encoder = 0,
        PAPB = 1,
    }

    public enum SxErrCode
    {
        noError = 0,
    }

    public static class MotionData
    {
        public const int ERR_SUCCESS = 0;
    }

    /// <summary>
    /// The axis the screens work on, and the notices of its speed settings.
    /// </summary>
    public static class Axes
    {
        /// <summary>The axis the screens work on; a change is told to axisIndexChangeEvent (QualeRio's screens follow it).</summary>
        public static Info_Axis Axis
        {
            get { return axis; }
            set
            {
                if (axis == value) return;
                Axis_prv = axis;
                axis = value;
                axisIndexChangeEvent?.Invoke(axis, EventArgs.Empty);
            }
        }
        static Info_Axis axis;
        public static Info_Axis Axis_prv;
        public static event EventHandler axisIndexChangeEvent;

        public static event EventHandler AxisSpeedChangeEvent;
        public static event EventHandler AxisHomeSpeedChangeEvent;

        public static void AxisSpeedChange()
        {
            EventHandler handler = AxisSpeedChangeEvent;
            if (handler != null) handler(Axis, EventArgs.Empty);
        }

        public static void AxisHomeSpeedChange()
        {
            EventHandler handler = AxisHomeSpeedChangeEvent;
            if (handler != null) handler(Axis, EventArgs.Empty);
        }
    }

    /// <summary>
    /// One drive parameter of an EtherCAT axis.
    /// </summary>
    public class ParamData
    {
        public int mainIndex = 0;
        public int subIndex = 0;
        public int dataSize = 0;
        public int value_Servo = 0;
        public int value_Target = 0;
        public bool isSigned = false;
        public bool isReadOnly = false;
        public bool isHexForNEMO = false;
    }
}

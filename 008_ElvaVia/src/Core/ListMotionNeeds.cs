using System.ComponentModel;

namespace ElvaVia
{
    /// <summary>
    /// The speed pattern's work speed, acceleration and deceleration by name, as the list-motion screen sets them before
    /// SetSpeedPattern: the first three slots of axisSpeed (Info_Axis.SpeedPattern's order).
    /// </summary>
    public abstract partial class Info_Axis
    {
        [Browsable(false)]
        public double WorkSpeed { get { return axisSpeed[0]; } set { axisSpeed[0] = value; } }
        [Browsable(false)]
        public double Accel { get { return axisSpeed[1]; } set { axisSpeed[1] = value; } }
        [Browsable(false)]
        public double Decel { get { return axisSpeed[2]; } set { axisSpeed[2] = value; } }
    }
}

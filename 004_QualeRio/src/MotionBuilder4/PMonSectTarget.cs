/*
 * Holds twelve mutable process-wide thresholds, all starting at 100. Six are torque values stored
 * as ushort and six are position-deviation values stored as uint, one for each segment:
 * acceleration, deceleration, constant speed, moving, idle and total.
 */
using System.Windows.Forms;
using static TelmeTro.SafeNativeMethods;

namespace MotionBuilder4
{
    public static class PMonSectTarget
    {
        //Torque
        public static ushort torq_Acc = 100;
        public static ushort torq_Dec = 100;
        public static ushort torq_Const = 100;
        public static ushort torq_Moving = 100;
        public static ushort torq_Idle = 100;
        public static ushort torq_Total = 100;

        //Position Deviation
        public static uint posDev_Acc = 100;
        public static uint posDev_Dec = 100;
        public static uint posDev_Const = 100;
        public static uint posDev_Moving = 100;
        public static uint posDev_Idle = 100;
        public static uint posDev_Total = 100;
    }
}

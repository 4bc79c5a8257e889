using System;

namespace MotionBuilder4
{
    /// <summary>
    /// Carries the new axis mask, where bit n stands for axis n.
    /// </summary>
    public class AxisMaskChangeEventArgs : EventArgs
    {
        public AxisMaskChangeEventArgs(int axisMask)
        {
            this.axisMask = axisMask;
        }

        public int axisMask;
    }
}

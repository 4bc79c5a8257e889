using System;

namespace ElvaVia
{
    /// <summary>
    /// The rest of a motion that QualeRio uses: the axes its monitors show (MonitorAxis) and the axis map its
    /// interpolation screens use (IxMapIndex). Only the members called.
    /// </summary>
    public abstract partial class Info_Mot
    {
        public MonitorAxis MonitorAxis = new MonitorAxis();
        /// <summary>The interpolation map the screen in use works on (the form type's number).</summary>
        public int IxMapIndex;
    }

    /// <summary>The axes a motion's monitor screens show: their count and mask (bit n: axis n), kept in project files.</summary>
    public class MonitorAxis
    {
        public int axisMask = 0;
        public int prvAxisMask = 0;
        public int axisCount = 0;
        public bool isChanged = false;
    }
}

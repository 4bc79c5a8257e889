using System;

namespace MotionBuilder4
{
    /// <summary>
    /// Describes a DI/DO mode change: isDo chooses output or input, with the index on the device,
    /// the relative index and the channel.
    /// </summary>
    public class DioModeChangeEventArgs : EventArgs
    {
        public DioModeChangeEventArgs(int indexOnDevice, int indexOnRelative, int channel, bool isDo)
        {
            this.isDo = isDo;
            this.indexOnDevice = indexOnDevice;
            this.indexOnRelative = indexOnRelative;
            this.channel = channel;
        }
        public bool isDo;
        public int indexOnDevice;
        public int indexOnRelative;
        public int channel;
    }
}

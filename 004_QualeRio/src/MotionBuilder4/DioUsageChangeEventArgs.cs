using System;

namespace MotionBuilder4
{
    /// <summary>
    /// Describes a change in how a device's DI or DO is used, with isDo choosing output or input.
    /// </summary>
    public class DioUsageChangeEventArgs : EventArgs
    {
        public DioUsageChangeEventArgs(int deviceNumber, bool isDo, int usageMode)
        {
            this.isDo = isDo;
            this.deviceNumber = deviceNumber;
            this.usageMode = usageMode;
        }

        public bool isDo;
        public int deviceNumber;
        public int usageMode;
    }
}

using System;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>
    /// Setup Form Instance Closing 이벤트에 사용.
    /// 이벤트 매개변수 클래스.
    /// </summary>
    public class FormDisposeEventArgs : EventArgs
    {
        /// <summary>
        /// Tells which I/O type's setup form was closed and on which device number, so the matching
        /// instance can be found.
        /// </summary>
        public FormDisposeEventArgs(d.ioType ioType, int deviceNumber)
        {
            this.ioType = ioType;
            this.deviceNumber = deviceNumber;
        }

        public d.ioType ioType;
        public int deviceNumber;
    }
}

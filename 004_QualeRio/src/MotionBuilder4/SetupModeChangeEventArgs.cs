using System;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>
    /// The mode flag is private and has no accessor, so handlers cannot read it.
    /// </summary>
    public class SetupModeChangeEventArgs : EventArgs
    {
        private bool isPropertyMode = false;

        public SetupModeChangeEventArgs(bool isPropertyMode)
        {
            this.isPropertyMode = isPropertyMode;
        }
    }
}

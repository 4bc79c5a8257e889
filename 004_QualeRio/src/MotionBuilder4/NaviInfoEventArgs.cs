using System;

namespace MotionBuilder4
{
    /// <summary>
    /// Carries a navigation state string for display.
    /// </summary>
    public class NaviInfoEventArgs : EventArgs
    {
        public NaviInfoEventArgs(string state)
        {
            this.state = state;
        }

        public string state;
    }
}

using System;

namespace Shared004
{
    /// <summary>
    /// Carries a new update interval value to subscribers.
    /// </summary>
    public class UpdateIntervalEventArgs : EventArgs
    {
        public UpdateIntervalEventArgs(int updateInterval)
        {
            this.updateInterval = updateInterval;
        }
        public int updateInterval;
    }
}

/*
 * Holds the state of one counter channel on a device: count value, filter frequency, edge mode,
 * overflow flag and alarm state, exposed through virtual properties that subclasses may override.
 * The constructor records the device type, ID and channel and builds a display name. Disposal,
 * explicit or through the finalizer, here only sets the stored pointers to zero.
 */
using System;

namespace QualeRio
{
	internal class CounterInfo : IDisposable
    {
        protected IntPtr hDevice;

        private uint currentCntValue;
        private int currentFilterFreq;
        private uint currentEdgeMode;
        private uint currentOverflowFlag;
        private bool currentIsAlarm;
        
        /// <summary>
        /// These properties read and write the current* fields, not the protected cntValue,
        /// filterFreq, edgeMode and overflowFlag fields, so the two sets can hold different values.
        /// </summary>
        public virtual uint CntValue
		{
            get => this.currentCntValue;
			set => this.currentCntValue = value;
		}
		public virtual int FilterFreq
		{
            get => this.currentFilterFreq;
			set => this.currentFilterFreq = value;
		}
		public virtual uint EdgeMode
		{
            get => this.currentEdgeMode;
			set => this.currentEdgeMode = value;
		}
		public virtual uint OverflowFlag
		{
            get => this.currentOverflowFlag;
			set => this.currentOverflowFlag = value;
		}
		public virtual bool IsAlarm
		{
            get => this.currentIsAlarm;
			set => this.currentIsAlarm = value;
		}

        protected d.DevType deviceType = d.DevType.cEIP;

		protected int channel = 0;
		public string name = "";
		protected int deviceID = 0;
        protected uint cntValue = 0;
        protected int filterFreq = 0;
        protected uint edgeMode = 0;
		protected uint overflowFlag = 0;
		protected IntPtr pBuf = IntPtr.Zero;
		protected int errorCode = 0;
        
        public CounterInfo(d.DevType deviceType, int deviceID, int channel)
		{
			this.channel = channel;
			this.deviceType = deviceType;
			this.deviceID = deviceID;
			// For channel 3 this gives "Ch 3".
			this.name = string.Format("Ch {0}", channel);
		}
        
		public void Dispose()
		{
			this.Dispose(true);
			// Suppressing finalization after an explicit Dispose keeps the finalizer from running
			// cleanup a second time.
			GC.SuppressFinalize(this);
		}
        
        protected virtual void Dispose(bool disposing)
		{
			// Runs the same way whatever the value of disposing.
			this.pBuf = IntPtr.Zero;
			this.hDevice = IntPtr.Zero;
		}

        ~CounterInfo()
        {
            this.Dispose(false);
        }
    }
}

/*
 * Keeps per-channel counter settings for a parent form and names each channel from its number.
 * Dispose and the finalizer both go through the virtual Dispose(bool), which subclasses can
 * override.
 */
using System;
using ElvaVia;

namespace QualeRio.IO
{
    internal class CounterInfo : IDisposable
    {
        // Variables
        /// <summary>
        /// parent info
        /// </summary>
        public FormIoInfo info;
        protected int channel = 0;
        public string name = "";

        protected uint cntValue = 0;
        protected int tempValue = 0;
        protected int filterFreq = 0;
        protected Item.Edge edgeMode = Item.Edge.Falling;
        protected uint overflowFlag = 0;
        protected IntPtr pBuf = IntPtr.Zero;
        protected int errorCode = 0;

        // Properties
        public virtual uint CntValue { get; set; }
        public virtual int FilterFreq { get; set; }
        public virtual Item.Edge EdgeMode { get; set; }
        public virtual uint OverflowFlag { get; set; }
        public virtual bool IsAlarm { get; set; }

        // Constructor, Destructor method

        public CounterInfo(FormIoInfo info, int channel)
        {
            this.info = info;
            this.channel = channel;
            // For example, channel 3 gives "Ch 3".
            name = string.Format("Ch {0}", channel);
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose, the finalizer is not needed, since it would only repeat
            // the pointer reset.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only clears the pointer; nothing is freed here.
            pBuf = IntPtr.Zero;
        }

        ~CounterInfo()
        {
            Dispose(false);
        }
    }
}

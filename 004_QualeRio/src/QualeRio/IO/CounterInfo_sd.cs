/*
 * Reads and clears a counter channel through WelredexDll calls on info's device handle. A read
 * caches the 32-bit count returned by the call and logs it. Assigning any value zeroes the cache
 * and clears the counter.
 */
using System; 

namespace QualeRio.IO
{
    /// <summary>
    /// Counter channel on the Welredex family, addressed through the device handle held by info.
    /// </summary>
    class CounterInfo_sd : CounterInfo
    {
        public CounterInfo_sd(FormIoInfo info, int channel) : base(info, channel) { }

        public override UInt32 CntValue 
        {
            get
            {
                // The count is the call's return value, with no separate status read.
                cntValue = WelredexDll.SafeNativeMethods.WELREDEX_ReadCounter32(info.hDevice, channel);

                ucLogView.log.Add(name, "WELREDEX_ReadCounter32", string.Format("channel = {0}. cntValue = {1}", channel, cntValue), errorCode, 4);

                return cntValue;
            }
            set 
            {
                // The cache is zeroed first and the clear call's result is not taken, so cntValue
                // is zero after any assignment.
                cntValue = 0;
                WelredexDll.SafeNativeMethods.WELREDEX_ClearCounter32(info.hDevice, channel);

                ucLogView.log.Add(name, "WELREDEX_ClearCounter32", string.Format("channel = {0}.", channel), errorCode, 2);

            }
        }
    }
}

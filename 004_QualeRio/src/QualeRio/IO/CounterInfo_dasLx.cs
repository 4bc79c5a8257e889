/*
 * Reads and clears one counter channel through the ComidasLX library, addressed by the device
 * handle in info and the channel number. Reading caches and logs the count, and assigning any
 * value clears the channel.
 */
using System; 

namespace QualeRio.IO
{
    class CounterInfo_dasLx : CounterInfo
    {
        public CounterInfo_dasLx(FormIoInfo info, int channel) : base(info, channel) { }

        public override UInt32 CntValue 
        {
            get
            {
                // The count comes back as the call's return value.
                cntValue = ComidasLX.SafeNativeMethods.COMILX_ReadCounter32(info.hDevice, channel);

                ucLogView.log.Add(name, "COMILX_ReadCounter32", string.Format("channel = {0}. cntValue = {1}", channel, cntValue), errorCode, 4);

                return cntValue;
            }
            set 
            {
                // The cache is zeroed before the clear call, and that call's result is not taken.
                cntValue = 0;
                ComidasLX.SafeNativeMethods.COMILX_ClearCounter32(info.hDevice, channel);

                ucLogView.log.Add(name, "COMILX_ClearCounter32", string.Format("channel = {0}.", channel), errorCode, 2);

            }
        }
    }
}

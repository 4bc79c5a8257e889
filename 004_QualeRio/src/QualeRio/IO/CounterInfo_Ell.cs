/*
 * Wraps one counter channel through the COMILX counter calls. Reading CntValue fetches the count
 * straight into the cached field, assigning to it clears the channel, and FilterFreq gets or sets
 * the input filter. Each of these calls is logged with its status.
 */
using ComidasLX;

namespace QualeRio.IO
{
    class CounterInfo_Ell : CounterInfo
    {
        public CounterInfo_Ell(FormIoInfo info, int channel) : base(info, channel) { }

        public override uint CntValue
        {
            get
            {
                // The native call writes straight into cntValue by reference, and that field is
                // returned whatever the status.
                errorCode = SafeNativeMethods.COMILX_Counter_GetCount(info.hDevice, channel, ref cntValue);
                ucLogView.log.Add(name, "COMILX_Counter_GetCount", $@"channel = {channel}. cntValue = {cntValue}", errorCode, 0x04);
                return cntValue;
            }
            set
            {
                // Any assigned value clears the channel; the cache is zeroed only if the clear
                // succeeds.
                errorCode = SafeNativeMethods.COMILX_Counter_Clear(info.hDevice, channel);
                ucLogView.log.Add(name, "COMILX_Counter_Clear", $@"channel = {channel}", errorCode, 0x02);

                if (errorCode == 0)
                    cntValue = 0;
            }
        }

        public override int FilterFreq
        {
            get
            {
                errorCode = SafeNativeMethods.COMILX_Counter_GetFilter(info.hDevice, channel, ref filterFreq);
                ucLogView.log.Add(name, "COMILX_Counter_GetFilter", $@"channel = {channel}. filterFreq = {filterFreq}", errorCode, 0x02);
                return filterFreq;
            }
            set
            {
                // The local status e leaves the shared errorCode untouched, and filterFreq changes
                // only when the set succeeds.
                var e = SafeNativeMethods.COMILX_Counter_SetFilter(info.hDevice, channel, value);
                ucLogView.log.Add(name, "COMILX_Counter_SetFilter", $@"channel = {channel}. filterFreq = {value}", e, 0x02);
                if (e == 0)
                filterFreq = value;
            }
        }
    }
}

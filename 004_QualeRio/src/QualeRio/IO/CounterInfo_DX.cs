/*
 * Wraps one counter channel of a DX device. Reading CntValue fetches the live count, assigning to
 * it clears the hardware counter, and FilterFreq reads or writes the channel's input filter. Each
 * of these calls is logged with its status.
 */
using WelredexDx;

namespace QualeRio.IO
{
    class CounterInfo_DX : CounterInfo
    {
        int tempCount = 0;
        public CounterInfo_DX(FormIoInfo info, int channel) : base(info, channel) { }

        public override uint CntValue
        {
            get
            {
                // cntValue is overwritten from tempCount even when this call fails.
                errorCode = SafeNativeMethods.DX_CntGetCount(info.hDevice, channel, ref tempCount);
                cntValue = (uint)tempCount;
                ucLogView.log.Add(name, "DX_CntGetCount", $@"channel = {channel}. cntValue = {cntValue}", errorCode, 0x04);
                return cntValue;
            }
            set
            {
                // The assigned value is ignored: any assignment clears the counter, and the cached
                // count becomes 0 only when the clear succeeds.
                errorCode = SafeNativeMethods.DX_CntClear(info.hDevice, channel);
                ucLogView.log.Add(name, "DX_CntClear", $@"channel = {channel}", errorCode, 0x02);
                if (errorCode == 0)
                    cntValue = 0;
            }
        }

        public override int FilterFreq
        {
            get {
                errorCode = SafeNativeMethods.DX_CntGetFilter(info.hDevice, channel, ref filterFreq);
                ucLogView.log.Add(name, "DX_CntGetFilter", $@"channel = {channel}. filterFreq = {filterFreq}", errorCode, 0x02);
                return filterFreq;
            }
            set
            {
                // The setter keeps its status in a local variable, so the shared errorCode still
                // holds the previous call's result.
                int _errorCode = SafeNativeMethods.DX_CntSetFilter(info.hDevice, channel, value);
                ucLogView.log.Add(name, "DX_CntSetFilter", $@"channel = {channel}. filterFreq = {value}", _errorCode, 0x02);
                if (_errorCode == 0)
                    filterFreq = value;
            }
        }
    }
}

/*
 * Reads and writes one counter channel's count, edge mode, overflow flag and filter frequency
 * through CEDLL native calls, selected by channel number. Each getter refreshes a cached field,
 * stores the native return code in errorCode and logs the call with its result. Edge mode,
 * overflow flag and filter frequency setters change their cached field only when the native call
 * returns zero.
 */
using CEDLL;
using System;

namespace QualeRio.IO
{
    class CounterInfo_cEIP : CounterInfo
    {
        public CounterInfo_cEIP(FormIoInfo info, int channel) : base(info, channel) { }

        public override UInt32 CntValue 
        {
            get 
            {
                // The native call writes the count into cntValue by reference. Its return code
                // goes to errorCode and is logged, not checked here.
                errorCode = SafeNativeMethods.cec_Get(channel, ref cntValue);

                ucLogView.log.Add(name, "cec_Get", string.Format("channel = {0}. cntValue = {1}", channel, cntValue), errorCode, 4);

                return cntValue;

            }

            set 
            {
                // Assigning any value clears the channel. The cache is zeroed before the clear
                // call, whatever that call returns.
                cntValue = 0;
                
                errorCode = SafeNativeMethods.cecClearOne(channel);
                ucLogView.log.Add(name, "cecClearOne", string.Format("channel = {0}", channel), errorCode, 2);

            } 

        }
        public override Item.Edge EdgeMode 
        {
            get 
            {
                // The native value arrives unsigned and is cast straight to Item.Edge, so the
                // native numbering must match the enum's values.
                UInt32 edge = 0;
                errorCode = SafeNativeMethods.cecEdgeOne_Get(channel, ref edge);
                edgeMode = (Item.Edge)edge;

                ucLogView.log.Add(name, "cecEdgeOne_Get", string.Format("channel = {0}. edgeMode = {1}", channel, edgeMode), errorCode,2);

                return edgeMode;
            }
            set 
            {
                errorCode = SafeNativeMethods.cecEdgeOne_Set(channel, (uint)value);
                ucLogView.log.Add(name, "cecEdgeOne_Set", string.Format("channel = {0}. edgeMode = {1}", channel, value), errorCode,2);
                // The cache changes only on success, so a failed set leaves the previous edge mode
                // in place.
                if (errorCode == 0)
                    edgeMode = value;
            }
        }
        public override UInt32 OverflowFlag 
        {
            get 
            {
                errorCode = SafeNativeMethods.cecOverflowFlagGetOne(channel, ref overflowFlag);

                ucLogView.log.Add(name, "cecOverflowFlagGetOne", string.Format("channel = {0}. overflowFlag = {1}", channel, overflowFlag), errorCode, 2);

                return overflowFlag;
            }
            set 
            {
                // A local variable holds this status, so errorCode keeps the last getter's code
                // after a clear. Any assigned value clears the flag.
                int error = SafeNativeMethods.cecOverflowFlagClearOne(channel);
                ucLogView.log.Add(name, "cecOverflowFlagClearOne", string.Format("channel = {0}", channel), error,2);

                if (error == 0)
                    overflowFlag = 0;
            }
        }
        public override int FilterFreq 
        {
            get 
            {
                errorCode = SafeNativeMethods.cecFilterFreq_Get(channel, ref filterFreq); 
                
                ucLogView.log.Add
                    (
                    name, 
                    "cecFilterFreq_Get",
                    string.Format("channel = {0}. filterFreq = {1}", channel, filterFreq),
                    errorCode,
                    2
                    );

                return filterFreq;
            }
            set 
            {
                // The status goes to a local, not errorCode, and filterFreq changes only when the
                // set returns zero.
                int error = SafeNativeMethods.cecFilterFreq_Set(channel, value);
                ucLogView.log.Add(name, "cecFilterFreq_Set", string.Format("channel = {0}. filterFreq = {1}", channel, value), error, 2);
                if (error == 0)
                    filterFreq = value;

            }
        }


    }
}

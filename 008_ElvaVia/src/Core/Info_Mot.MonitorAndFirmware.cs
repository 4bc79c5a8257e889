using System;

namespace ElvaVia
{
    /// <summary>
    /// The rest of a motion that QualeRio uses: the axes its monitors show (MonitorAxis) and the axis map its
    /// interpolation screens use (IxMapIndex). Only the members called.
    /// </summary>
    public abstract partial class Info_Mot
    {
        public MonitorAxis MonitorAxis = new MonitorAxis();
        /// <summary>The interpolation map the screen in use works on (the form type's number, or the map it last mapped).</summary>
        public int IxMapIndex;

        // The firmware update of a servo-network board (QualeRio's FW screen): the board's driver by its family.
        DevType Family { get { DevType t = devInfo.DeviceType; return t >= DevType.RTEX_Slave && t <= DevType.SSCNET3_Slave ? t - 20 : t; } }
        const int Unsupported = -1030;

        public int AdvFwSetFwuBit(int isAnswer, int value)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwSetFwuBit(ID, isAnswer, value);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwSetFwuBit(ID, isAnswer, value);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwSetFwuBit(ID, isAnswer, value);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwSetFwuBit(ID, isAnswer, value);
                default: return Unsupported;
            }
        }

        public int AdvFwGetFwuBit(int isAnswer, ref int value)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwGetFwuBit(ID, isAnswer, ref value);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwGetFwuBit(ID, isAnswer, ref value);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwGetFwuBit(ID, isAnswer, ref value);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwGetFwuBit(ID, isAnswer, ref value);
                default: return Unsupported;
            }
        }

        public int AdvFwDnFrame(int frameType, uint[] frameData, int frameSize)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwDnFrame(ID, frameType, frameData, frameSize);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwDnFrame(ID, frameType, frameData, frameSize);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwDnFrame(ID, frameType, frameData, frameSize);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwDnFrame(ID, frameType, frameData, frameSize);
                default: return Unsupported;
            }
        }

        public int AdvFwDnFrameVerify(int frameType, uint[] frameData, int frameSize)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwDnFrameVerify(ID, frameType, frameData, frameSize);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwDnFrameVerify(ID, frameType, frameData, frameSize);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwDnFrameVerify(ID, frameType, frameData, frameSize);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwDnFrameVerify(ID, frameType, frameData, frameSize);
                default: return Unsupported;
            }
        }

        public int AdvFwSetBootFlag(int value)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwSetBootFlag(ID, value);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwSetBootFlag(ID, value);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwSetBootFlag(ID, value);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwSetBootFlag(ID, value);
                default: return Unsupported;
            }
        }

        public int AdvFwGetBootFlag(ref int value)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwGetBootFlag(ID, ref value);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwGetBootFlag(ID, ref value);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwGetBootFlag(ID, ref value);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwGetBootFlag(ID, ref value);
                default: return Unsupported;
            }
        }

        public int AdvFwGetSystemState(ref int state)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwGetSystemState(ID, ref state);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwGetSystemState(ID, ref state);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwGetSystemState(ID, ref state);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwGetSystemState(ID, ref state);
                default: return Unsupported;
            }
        }

        /// <summary>Restarts the board's firmware (isReset 1) or lets it run again (0).</summary>
        public int ResetFW(int isReset)
        {
            switch (Family)
            {
                case DevType.RTEX: return WelredexRTEX.SafeNativeMethods.AdvFwSystemReset(ID, isReset);
                case DevType.MLink2: return WelredexMLink2.SafeNativeMethods.AdvFwSystemReset(ID, isReset);
                case DevType.SSCNET3: return WelredexSSCNET3.SafeNativeMethods.AdvFwSystemReset(ID, isReset);
                case DevType.MLink3: return ZalbeRel.SafeNativeMethods.AdvFwSystemReset(ID, isReset);
                default: return Unsupported;
            }
        }
    }

    /// <summary>The axes a motion's monitor screens show: their count and mask (bit n: axis n), kept in project files.</summary>
    public partial class MonitorAxis
    {
        public int axisMask = 0;
        public int prvAxisMask = 0;
        public int axisCount = 0;
        public bool isChanged = false;
    }
}

// Stand-in for the DX data-acquisition board driver (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace WelredexDx
{
    public partial class SafeNativeMethods
    {
        const string Bus = "DX";

        public static int DX_AdGetDigit(IntPtr hDevice, int channel, ref int aiDigit)
        {
            var a_ = new object[] { hDevice, channel, aiDigit };
            var v_ = Api.Call(Bus, "DX_AdGetDigit", a_, 4, -1, out int e_);
            aiDigit = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_AdGetRange(IntPtr hDevice, ref int rangeMode)
        {
            var a_ = new object[] { hDevice, rangeMode };
            var v_ = Api.Call(Bus, "DX_AdGetRange", a_, 2, -1, out int e_);
            rangeMode = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_AdGetVolt(IntPtr hDevice, int channel, ref double aiValue)
        {
            var a_ = new object[] { hDevice, channel, aiValue };
            var v_ = Api.Call(Bus, "DX_AdGetVolt", a_, 4, -1, out int e_);
            aiValue = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_AdSetRange(IntPtr hDevice, int value)
        {
            var a_ = new object[] { hDevice, value };
            var v_ = Api.Call(Bus, "DX_AdSetRange", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CmpClear(object hDevice, int axisID)
        {
            var a_ = new object[] { hDevice, axisID };
            var v_ = Api.Call(Bus, "DX_CmpClear", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CmpGetConfig(object hDevice, int cmpAxisNumber, ref int source, ref int method, ref int method4, ref int pulseWidth)
        {
            var a_ = new object[] { hDevice, cmpAxisNumber, source, method, method4, pulseWidth };
            var v_ = Api.Call(Bus, "DX_CmpGetConfig", a_, 60, -1, out int e_);
            source = Api.Out<int>(a_[2]);
            method = Api.Out<int>(a_[3]);
            method4 = Api.Out<int>(a_[4]);
            pulseWidth = Api.Out<int>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CmpSetConfig(object hDevice, int axisID, int p2, int method, int p4, int pulseWidth)
        {
            var a_ = new object[] { hDevice, axisID, p2, method, p4, pulseWidth };
            var v_ = Api.Call(Bus, "DX_CmpSetConfig", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CmpSetRandomData(object hDevice, int axisID, int count, ref int[] data)
        {
            var a_ = new object[] { hDevice, axisID, count, data };
            var v_ = Api.Call(Bus, "DX_CmpSetRandomData", a_, 8, -1, out int e_);
            data = Api.Out<int[]>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CmpStart(object hDevice, int axisID)
        {
            var a_ = new object[] { hDevice, axisID };
            var v_ = Api.Call(Bus, "DX_CmpStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CmpStop(object hDevice, int axisID)
        {
            var a_ = new object[] { hDevice, axisID };
            var v_ = Api.Call(Bus, "DX_CmpStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CntClear(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "DX_CntClear", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CntGetCount(IntPtr hDevice, int channel, ref int tempCount)
        {
            var a_ = new object[] { hDevice, channel, tempCount };
            var v_ = Api.Call(Bus, "DX_CntGetCount", a_, 4, -1, out int e_);
            tempCount = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CntGetFilter(IntPtr hDevice, int channel, ref int filterFreq)
        {
            var a_ = new object[] { hDevice, channel, filterFreq };
            var v_ = Api.Call(Bus, "DX_CntGetFilter", a_, 4, -1, out int e_);
            filterFreq = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CntSetFilter(IntPtr hDevice, int channel, int value)
        {
            var a_ = new object[] { hDevice, channel, value };
            var v_ = Api.Call(Bus, "DX_CntSetFilter", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_CntStart(IntPtr hDevice, int i)
        {
            var a_ = new object[] { hDevice, i };
            var v_ = Api.Call(Bus, "DX_CntStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_DaOut(object hDevice, int channel, double value)
        {
            var a_ = new object[] { hDevice, channel, value };
            var v_ = Api.Call(Bus, "DX_DaOut", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_DiGetOne(IntPtr hDevice, int channel, ref int diState)
        {
            var a_ = new object[] { hDevice, channel, diState };
            var v_ = Api.Call(Bus, "DX_DiGetOne", a_, 4, -1, out int e_);
            diState = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_DioGetUsage(IntPtr hDevice, out int usageValue)
        {
            var a_ = new object[] { hDevice, default(int) };
            var v_ = Api.Call(Bus, "DX_DioGetUsage", a_, 2, -1, out int e_);
            usageValue = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_DoGetOne(IntPtr hDevice, int channel, ref int doState)
        {
            var a_ = new object[] { hDevice, channel, doState };
            var v_ = Api.Call(Bus, "DX_DoGetOne", a_, 4, -1, out int e_);
            doState = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_DoPutOne(IntPtr hDevice, int channel, int p2)
        {
            var a_ = new object[] { hDevice, channel, p2 };
            var v_ = Api.Call(Bus, "DX_DoPutOne", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_GnGetDevInfo<T1>(IntPtr hDevice, out T1 daqDevInfo)
        {
            var a_ = new object[] { hDevice, default(T1) };
            var v_ = Api.Call(Bus, "DX_GnGetDevInfo", a_, 2, -1, out int e_);
            daqDevInfo = Api.Out<T1>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_GnLoadDevice(out int dxDevIndex, out IntPtr hDevice)
        {
            var a_ = new object[] { default(int), default(IntPtr) };
            var v_ = Api.Call(Bus, "DX_GnLoadDevice", a_, 3, -1, out int e_);
            dxDevIndex = Api.Out<int>(a_[0]);
            hDevice = Api.Out<IntPtr>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_GnUnloadDevice()
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "DX_GnUnloadDevice", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_LtcClear(IntPtr hDevice, int latchAxisList)
        {
            var a_ = new object[] { hDevice, latchAxisList };
            var v_ = Api.Call(Bus, "DX_LtcClear", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_LtcGetDataCount(IntPtr hDevice, int latchAxisList, ref int dataCount)
        {
            var a_ = new object[] { hDevice, latchAxisList, dataCount };
            var v_ = Api.Call(Bus, "DX_LtcGetDataCount", a_, 4, -1, out int e_);
            dataCount = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_LtcGetMode(IntPtr hDevice, int axis, ref int latchMode)
        {
            var a_ = new object[] { hDevice, axis, latchMode };
            var v_ = Api.Call(Bus, "DX_LtcGetMode", a_, 4, -1, out int e_);
            latchMode = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_LtcReadAllLatch(IntPtr hDevice, int latchAxisList, int prvDataCount, int cnt, ref int[] buf)
        {
            var a_ = new object[] { hDevice, latchAxisList, prvDataCount, cnt, buf };
            var v_ = Api.Call(Bus, "DX_LtcReadAllLatch", a_, 16, -1, out int e_);
            buf = Api.Out<int[]>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_LtcSetMode(IntPtr hDevice, int latchAxisList, int ltcMode)
        {
            var a_ = new object[] { hDevice, latchAxisList, ltcMode };
            var v_ = Api.Call(Bus, "DX_LtcSetMode", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_LtcStart(IntPtr hDevice, int latchAxisList)
        {
            var a_ = new object[] { hDevice, latchAxisList };
            var v_ = Api.Call(Bus, "DX_LtcStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_LtcStop(IntPtr hDevice, int latchAxisList)
        {
            var a_ = new object[] { hDevice, latchAxisList };
            var v_ = Api.Call(Bus, "DX_LtcStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_PgGetConfig(IntPtr hDevice, int channel, ref double setupFrequency, ref int duty, ref int number)
        {
            var a_ = new object[] { hDevice, channel, setupFrequency, duty, number };
            var v_ = Api.Call(Bus, "DX_PgGetConfig", a_, 28, -1, out int e_);
            setupFrequency = Api.Out<double>(a_[2]);
            duty = Api.Out<int>(a_[3]);
            number = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_PgGetInverse(IntPtr hDevice, int channel, ref int inverse)
        {
            var a_ = new object[] { hDevice, channel, inverse };
            var v_ = Api.Call(Bus, "DX_PgGetInverse", a_, 4, -1, out int e_);
            inverse = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_PgIsActive(IntPtr hDevice, int channel, ref int active)
        {
            var a_ = new object[] { hDevice, channel, active };
            var v_ = Api.Call(Bus, "DX_PgIsActive", a_, 4, -1, out int e_);
            active = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_PgSetConfig(IntPtr hDevice, int chNum, double setupFrequency, int duty, int number)
        {
            var a_ = new object[] { hDevice, chNum, setupFrequency, duty, number };
            var v_ = Api.Call(Bus, "DX_PgSetConfig", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_PgSetInverse(IntPtr hDevice, int channel, int value)
        {
            var a_ = new object[] { hDevice, channel, value };
            var v_ = Api.Call(Bus, "DX_PgSetInverse", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_PgStart(IntPtr hDevice, int chNum)
        {
            var a_ = new object[] { hDevice, chNum };
            var v_ = Api.Call(Bus, "DX_PgStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DX_PgStop(IntPtr hDevice, int index)
        {
            var a_ = new object[] { hDevice, index };
            var v_ = Api.Call(Bus, "DX_PgStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }
    }
}

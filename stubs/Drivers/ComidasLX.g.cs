// Stand-in for the LX data-acquisition board driver (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace ComidasLX
{
    public partial class SafeNativeMethods
    {
        const string Bus = "DasLX";

        public static int COMILX_AD_GetDigit(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMILX_AD_GetDigit", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static double COMILX_AD_GetVolt(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMILX_AD_GetVolt", a_, 0, -1, out int e_);
            return Api.Ret<double>(v_, e_, false);
        }

        public static int COMILX_AD_SetRange(IntPtr hDevice, int channel, float vMin, float vMax)
        {
            var a_ = new object[] { hDevice, channel, vMin, vMax };
            var v_ = Api.Call(Bus, "COMILX_AD_SetRange", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMILX_ClearCounter32(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMILX_ClearCounter32", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMILX_Counter_Clear(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMILX_Counter_Clear", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMILX_Counter_GetCount(IntPtr hDevice, int channel, ref uint cntValue)
        {
            var a_ = new object[] { hDevice, channel, cntValue };
            var v_ = Api.Call(Bus, "COMILX_Counter_GetCount", a_, 4, -1, out int e_);
            cntValue = Api.Out<uint>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMILX_Counter_GetFilter(IntPtr hDevice, int channel, ref int filterFreq)
        {
            var a_ = new object[] { hDevice, channel, filterFreq };
            var v_ = Api.Call(Bus, "COMILX_Counter_GetFilter", a_, 4, -1, out int e_);
            filterFreq = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMILX_Counter_SetFilter(IntPtr hDevice, int channel, int value)
        {
            var a_ = new object[] { hDevice, channel, value };
            var v_ = Api.Call(Bus, "COMILX_Counter_SetFilter", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static bool COMILX_DA_Out(object hDevice, int channel, float value)
        {
            var a_ = new object[] { hDevice, channel, value };
            var v_ = Api.Call(Bus, "COMILX_DA_Out", a_, 0, -1, out int e_);
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int COMILX_DIO_GetUsage(IntPtr hDevice)
        {
            var a_ = new object[] { hDevice };
            var v_ = Api.Call(Bus, "COMILX_DIO_GetUsage", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMILX_DI_GetOne(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMILX_DI_GetOne", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, false);
        }

        public static int COMILX_DO_GetOne(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMILX_DO_GetOne", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, false);
        }

        public static int COMILX_DO_PutOne(IntPtr hDevice, int channel, int p2)
        {
            var a_ = new object[] { hDevice, channel, p2 };
            var v_ = Api.Call(Bus, "COMILX_DO_PutOne", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMILX_GetAvailDevList<T0>(out T0 devList)
        {
            var a_ = new object[] { default(T0) };
            var v_ = Api.Call(Bus, "COMILX_GetAvailDevList", a_, 1, -1, out int e_);
            devList = Api.Out<T0>(a_[0]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static IntPtr COMILX_LoadDevice(uint wSubSysID, ushort nInstance)
        {
            var a_ = new object[] { wSubSysID, nInstance };
            var v_ = Api.Call(Bus, "COMILX_LoadDevice", a_, 0, -1, out int e_);
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static uint COMILX_ReadCounter32(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMILX_ReadCounter32", a_, 0, -1, out int e_);
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int COMILX_UnloadDevice(IntPtr hDevice)
        {
            var a_ = new object[] { hDevice };
            var v_ = Api.Call(Bus, "COMILX_UnloadDevice", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }
    }
}

// Stand-in for the data-acquisition board driver (WELREDEX_* names) (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace WelredexDll
{
    public partial class SafeNativeMethods
    {
        const string Bus = "DAQ";

        public static int WELREDEX_AD_GetDigit(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "WELREDEX_AD_GetDigit", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static double WELREDEX_AD_GetVolt(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "WELREDEX_AD_GetVolt", a_, 0, -1, out int e_);
            return Api.Ret<double>(v_, e_, false);
        }

        public static int WELREDEX_AD_SetRange(IntPtr hDevice, int globalCh, float vMin, float vMax)
        {
            var a_ = new object[] { hDevice, globalCh, vMin, vMax };
            var v_ = Api.Call(Bus, "WELREDEX_AD_SetRange", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int WELREDEX_ClearCounter32(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "WELREDEX_ClearCounter32", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static bool WELREDEX_DA_Out(object hDevice, int channel, float value)
        {
            var a_ = new object[] { hDevice, channel, value };
            var v_ = Api.Call(Bus, "WELREDEX_DA_Out", a_, 0, -1, out int e_);
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int WELREDEX_DIO_GetUsage(IntPtr hDevice)
        {
            var a_ = new object[] { hDevice };
            var v_ = Api.Call(Bus, "WELREDEX_DIO_GetUsage", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int WELREDEX_DI_GetOne(IntPtr hDevice, int globalCh)
        {
            var a_ = new object[] { hDevice, globalCh };
            var v_ = Api.Call(Bus, "WELREDEX_DI_GetOne", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, false);
        }

        public static int WELREDEX_DO_GetOne(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "WELREDEX_DO_GetOne", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, false);
        }

        public static int WELREDEX_DO_PutOne(IntPtr hDevice, int channel, int p2)
        {
            var a_ = new object[] { hDevice, channel, p2 };
            var v_ = Api.Call(Bus, "WELREDEX_DO_PutOne", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int WELREDEX_GetAvailDevList<T0>(out T0 devList)
        {
            var a_ = new object[] { default(T0) };
            var v_ = Api.Call(Bus, "WELREDEX_GetAvailDevList", a_, 1, -1, out int e_);
            devList = Api.Out<T0>(a_[0]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static IntPtr WELREDEX_LoadDevice(uint wSubSysID, ushort nInstance)
        {
            var a_ = new object[] { wSubSysID, nInstance };
            var v_ = Api.Call(Bus, "WELREDEX_LoadDevice", a_, 0, -1, out int e_);
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static uint WELREDEX_ReadCounter32(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "WELREDEX_ReadCounter32", a_, 0, -1, out int e_);
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int WELREDEX_UnloadDevice(IntPtr hDevice)
        {
            var a_ = new object[] { hDevice };
            var v_ = Api.Call(Bus, "WELREDEX_UnloadDevice", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }
    }
}

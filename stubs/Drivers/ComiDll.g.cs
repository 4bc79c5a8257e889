// Stand-in for the data-acquisition board driver (COMI_* names) (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace ComiDll
{
    public partial class SafeNativeMethods
    {
        const string Bus = "DAQ";

        public static int COMI_AD_GetDigit(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMI_AD_GetDigit", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static double COMI_AD_GetVolt(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMI_AD_GetVolt", a_, 0, -1, out int e_);
            return Api.Ret<double>(v_, e_, false);
        }

        public static int COMI_AD_SetRange(IntPtr hDevice, int channel, float vMin, float vMax)
        {
            var a_ = new object[] { hDevice, channel, vMin, vMax };
            var v_ = Api.Call(Bus, "COMI_AD_SetRange", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int COMI_DI_GetOne(IntPtr hDevice, int channel)
        {
            var a_ = new object[] { hDevice, channel };
            var v_ = Api.Call(Bus, "COMI_DI_GetOne", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, false);
        }
    }
}

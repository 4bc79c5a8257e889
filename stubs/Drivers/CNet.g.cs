// Stand-in for the CNet I/O master driver (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace CNet
{
    public partial class SafeNativeMethods
    {
        const string Bus = "CNet";

        public struct TCMNSlaveInfo { public int nDevNumber, nDevInfo; }
        public struct TCMNDevInfo { public int nTotalDevNumber; [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)] public TCMNSlaveInfo[] SlaveInfo; }

        public static int cmnAiGetCurrent(int channel, ref double aiValue)
        {
            var a_ = new object[] { channel, aiValue };
            var v_ = Api.Call(Bus, "cmnAiGetCurrent", a_, 2, -1, out int e_);
            aiValue = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnAiGetDigit(int channel, ref int aiDigit)
        {
            var a_ = new object[] { channel, aiDigit };
            var v_ = Api.Call(Bus, "cmnAiGetDigit", a_, 2, -1, out int e_);
            aiDigit = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnAiGetVolt(int channel, ref double aiValue)
        {
            var a_ = new object[] { channel, aiValue };
            var v_ = Api.Call(Bus, "cmnAiGetVolt", a_, 2, -1, out int e_);
            aiValue = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnAiGetVoltRangeMode(int channel, ref int rangeMode)
        {
            var a_ = new object[] { channel, rangeMode };
            var v_ = Api.Call(Bus, "cmnAiGetVoltRangeMode", a_, 2, -1, out int e_);
            rangeMode = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnAiSetVoltRangeMode(int channel, int value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "cmnAiSetVoltRangeMode", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnAoSetCurrent(int channel, double value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "cmnAoSetCurrent", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnAoSetDigit(int channel, int value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "cmnAoSetDigit", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnAoSetVolt(int channel, double value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "cmnAoSetVolt", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnDiGetInputLogic(int channel, ref int diLogic)
        {
            var a_ = new object[] { channel, diLogic };
            var v_ = Api.Call(Bus, "cmnDiGetInputLogic", a_, 2, -1, out int e_);
            diLogic = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnDiGetOne(int channel, ref int diState)
        {
            var a_ = new object[] { channel, diState };
            var v_ = Api.Call(Bus, "cmnDiGetOne", a_, 2, -1, out int e_);
            diState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnDiSetInputLogic(int channel, int x00)
        {
            var a_ = new object[] { channel, x00 };
            var v_ = Api.Call(Bus, "cmnDiSetInputLogic", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnDoGetOne(int channel, ref int doState)
        {
            var a_ = new object[] { channel, doState };
            var v_ = Api.Call(Bus, "cmnDoGetOne", a_, 2, -1, out int e_);
            doState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnDoGetOutputLogic(int channel, ref int doLogic)
        {
            var a_ = new object[] { channel, doLogic };
            var v_ = Api.Call(Bus, "cmnDoGetOutputLogic", a_, 2, -1, out int e_);
            doLogic = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnDoPutOne(int channel, int p1)
        {
            var a_ = new object[] { channel, p1 };
            var v_ = Api.Call(Bus, "cmnDoPutOne", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnDoSetOutputLogic(int channel, int p1)
        {
            var a_ = new object[] { channel, p1 };
            var v_ = Api.Call(Bus, "cmnDoSetOutputLogic", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnGnGetSlaveInfoAll(int deviceNum, ref TCMNDevInfo tCMNDevInfoInGetSlaveInfoAll, ref int totalSlaveDeviceCount, ref int ring1SlaveCount)
        {
            var a_ = new object[] { deviceNum, tCMNDevInfoInGetSlaveInfoAll, totalSlaveDeviceCount, ring1SlaveCount };
            var v_ = Api.Call(Bus, "cmnGnGetSlaveInfoAll", a_, 14, -1, out int e_);
            tCMNDevInfoInGetSlaveInfoAll = Api.Out<TCMNDevInfo>(a_[1]);
            totalSlaveDeviceCount = Api.Out<int>(a_[2]);
            ring1SlaveCount = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnGnLoadDevice(int p0, ref int totalMasterDeviceCount)
        {
            var a_ = new object[] { p0, totalMasterDeviceCount };
            var v_ = Api.Call(Bus, "cmnGnLoadDevice", a_, 2, -1, out int e_);
            totalMasterDeviceCount = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnGnReloadDevice(int p0, ref int totalMasterDeviceCount)
        {
            var a_ = new object[] { p0, totalMasterDeviceCount };
            var v_ = Api.Call(Bus, "cmnGnReloadDevice", a_, 2, -1, out int e_);
            totalMasterDeviceCount = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnGnResetDevice(int id, int p1)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "cmnGnResetDevice", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnGnResetRing(int id, int p1)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "cmnGnResetRing", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnGnStartRingAll()
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "cmnGnStartRingAll", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cmnGnUnloadDevice()
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "cmnGnUnloadDevice", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }
    }
}

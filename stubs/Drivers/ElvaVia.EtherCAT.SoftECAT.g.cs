// Stand-in for the soft EtherCAT master driver (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace ElvaVia.EtherCAT.SoftECAT
{
    public partial class SafeNativeMethods
    {
        const string Bus = "SoftECAT";

        public struct TEcSlvProdInfoEx
        {
            public uint eep_id;
            public uint eep_rev;
            public uint eep_sn;
        }

        public struct TEcSlvState
        {
            public ushort state;
            public ushort ALstatuscode;
            public byte islost;
        }

        public static uint ecdiGetMulti(int netID, uint channel, int numChannels, ref int errorCode)
        {
            var a_ = new object[] { netID, channel, numChannels };
            var v_ = Api.Call(Bus, "ecdiGetMulti", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecdoGetMulti(int netID, uint channel, int numChannels, ref int errorCode)
        {
            var a_ = new object[] { netID, channel, numChannels };
            var v_ = Api.Call(Bus, "ecdoGetMulti", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecdoPutOne(int netID, uint channel, bool state, ref int errorCode)
        {
            var a_ = new object[] { netID, channel, state };
            var v_ = Api.Call(Bus, "ecdoPutOne", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecGn_LoadDevices(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecGn_LoadDevices", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static uint ecNet_ScanSlaves_ff(int netID, ref int errorCode)
        {
            var a_ = new object[] { netID };
            var v_ = Api.Call(Bus, "ecNet_ScanSlaves_ff", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecSlv_GetProdInfo_A(int netID, int index, ref TEcSlvProdInfoEx slvProdInfo, ref int errorCode)
        {
            var a_ = new object[] { netID, index, slvProdInfo };
            var v_ = Api.Call(Bus, "ecSlv_GetProdInfo_A", a_, 4, -1, out int e_);
            slvProdInfo = Api.Out<TEcSlvProdInfoEx>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_GetState_A(int netID, int index, ref TEcSlvState slaveState, ref int errorCode)
        {
            var a_ = new object[] { netID, index, slaveState };
            var v_ = Api.Call(Bus, "ecSlv_GetState_A", a_, 4, -1, out int e_);
            slaveState = Api.Out<TEcSlvState>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

    }
}

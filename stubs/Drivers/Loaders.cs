// Stand-in for the EtherCAT master drivers (devices): the calls QualeRio's bus scan and its slave access (ElvaVia's
// WelredexSys.DeviceLoad, EtherCAT_ref, SoftEcat_ref) make beyond the generated wrappers, over the same machine.
using System;
using Drivers;

namespace ElvaVia.EtherCAT
{
    /// <summary>I/O kinds of a PDO as the master's configuration files number them.</summary>
    public enum EIoType { NO_IO = 0, Dig_In, Dig_Out, Dig_Ext, Ana_In, Ana_Out }

    public partial class SafeNativeMethods
    {
        /// <summary>Layouts of an axis's input PDO.</summary>
        public enum EInPdoType { IN_PDO_TYPE0, IN_PDO_TYPE1, IN_PDO_TYPE2, IN_PDO_TYPE3 }

        /// <summary>A module installed in a slot of a modular slave, with the PDOs it added.</summary>
        [Serializable] public class InstalledModule : ModuleInfo { public PdoIndexList pdoIndexList = new PdoIndexList(); }
        [Serializable] public class PdoIndexList { public System.Collections.Generic.List<ushort> rx = new System.Collections.Generic.List<ushort>(), tx = new System.Collections.Generic.List<ushort>(); }

        public static int ecGn_LoadDevices(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecGn_LoadDevices", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, int data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        // an 8-byte object: the driver takes and fills a buffer of the size named, here a long
        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, long data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo_A", a_, 64, -1, out int e_);
            data = Api.Out<long>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        public static int ecSlv_WriteCoeSdo(int net, ushort physAddr, int index, int subIndex, int isComptAccess, int size, int data, ref int errorCode)
        {
            var a_ = new object[] { net, physAddr, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        public static int ecSlv_WriteEEPR_A(int net, int slaveIndex, int addr, int size, int data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, addr, size, data };
            var v_ = Api.Call(Bus, "ecSlv_WriteEEPR_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        public static int ecSlv_WriteReg_A(int net, int slaveIndex, int addr, int size, int data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, addr, size, data };
            var v_ = Api.Call(Bus, "ecSlv_WriteReg_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
    }
}

namespace ElvaVia.EtherCAT.SoftECAT
{
    public partial class SafeNativeMethods
    {

        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref int data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo_A", a_, 64, -1, out int e_);
            data = Api.Out<int>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, int data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        // an 8-byte object: the driver takes and fills a buffer of the size named, here a long
        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, long data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long data, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, index, subIndex, isComptAccess, size, data };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo_A", a_, 64, -1, out int e_);
            data = Api.Out<long>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
    }
}

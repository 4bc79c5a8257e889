// Stand-in for the NEMO drivers' shared definitions (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace WelredexNEMO_Def
{
    public partial class SafeNativeMethods
    {
        public enum IoST
        {
            
        }

        public enum IoST_S
        {
            
        }

        public enum MotorState
        {
            
        }

        public enum PmMioState
        {
            
        }

        public struct SlaveInfo
        {
            public int nSlaveType;
            public int nNumModule;
            public int nVendorID;
            public int nProductCode;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)] public int[] ModuleType;
        }
    }
}

// Stand-in for the motion board driver (a device) under the name ElvaVia.CMM.SafeNativeMethods: the same simulated
// board as Cmmsdk and Shared.CMDLL (Sim.cs), with the members its callers use.
using System;
using MotionBoard;

namespace ElvaVia.CMM
{
    public static partial class SafeNativeMethods
    {
        public static int cmmGnDeviceLoad(int IsResetDevice, ref int NumAxes) => Cmm.GnDeviceLoad(IsResetDevice, ref NumAxes);
        public static int cmmGnDeviceUnload() => Cmm.GnDeviceUnload();
        public static int cmmErrShowLast(IntPtr hWnd) => Cmm.ErrShowLast(hWnd);
        public static int cmmAdvGetNumAvailDioChan(int IsInputChannel, ref int NumChannels) => Cmm.AdvGetNumAvailDioChan(IsInputChannel, ref NumChannels);
        public static int cmmDiGetMulti(int ChannelGroup, int NumChannels, ref uint InputStates) => Cmm.DiGetMulti(ChannelGroup, NumChannels, ref InputStates);
        public static int cmmDoPutOne(int Channel, int OutState) => Cmm.DoPutOne(Channel, OutState);
        public static int cmmDoGetOne(int Channel, ref int OutState) => Cmm.DoGetOne(Channel, ref OutState);
        public static int cmmDoPutMulti(int ChannelGroup, int NumChannels, int OutStates) => Cmm.DoPutMulti(ChannelGroup, NumChannels, OutStates);
        public static int cmmDoGetOutputLogic(int Channel, ref int Logic) => Cmm.DoGetOutputLogic(Channel, ref Logic);
    }
}

// Stand-in for the motion board driver (a device): the driver half of Shared.CMDLL that the C# parts call, over the
// simulated board of stubs/MotionBoard (Sim.cs). Compiled into 017_Shared beside its own CMDLL.cs (CallbackFunc).
using System;
using System.Text;
using MotionBoard;

namespace Shared
{
    public partial class CMDLL
    {
        /// <summary>MIO property numbers named by the callers (the others are passed as plain numbers).</summary>
        public enum enmConfigItem
        {
            ERC_INPUTMODE = 6,
            EZ_INPUTMODE = 12,
            ORG_INPUTMODE = 13,
        }

        // general
        public static int cmmGnDeviceLoad(int IsResetDevice, ref int NumAxes) => Cmm.GnDeviceLoad(IsResetDevice, ref NumAxes);
        public static int cmmGnDeviceUnload() => Cmm.GnDeviceUnload();
        public static int cmmGnInitFromFile(string szCmeFile) => Cmm.GnInitFromFile(szCmeFile);
        public static int cmmGnSetServoOn(int Axis, int Enable) => Cmm.GnSetServoOn(Axis, Enable);
        public static int cmmGnGetServoOn(int Axis, ref int Enable) => Cmm.GnGetServoOn(Axis, ref Enable);
        public static int cmmGnSetAlarmRes(int Axis, int IsOn) => Cmm.GnSetAlarmRes(Axis, IsOn);
        public static int cmmAdvGetNumAvailAxes(ref int NumAxes) => Cmm.AdvGetNumAvailAxes(ref NumAxes);
        public static int cmmAdvGetNumDefinedAxes(ref int NumAxes) => Cmm.AdvGetNumDefinedAxes(ref NumAxes);
        public static int cmmAdvGetString(int Axis, int StrType, byte[] szBuffer) => Cmm.AdvGetString(Axis, StrType, szBuffer);
        public static int cmmAdvErcOut(int Axis, int IsOn) => Cmm.AdvErcOut(Axis, IsOn);

        // errors
        public static int cmmErrShowLast(IntPtr hWnd) => Cmm.ErrShowLast(hWnd);
        /// <summary>Writes the text of ErrorCode into szBuffer (a string cannot take it: it is left as it is).</summary>
        public static int cmmErrGetString(int ErrorCode, StringBuilder szBuffer, int BufferLen)
        {
            var s = Cmm.ErrText(ErrorCode);
            szBuffer.Clear().Append(s.Length < BufferLen ? s : s.Substring(0, Math.Max(BufferLen - 1, 0)));
            return 0;
        }
        public static int cmmErrGetString(int ErrorCode, string szBuffer, int BufferLen) => 0;

        // configuration
        public static int cmmCfgSetMioProperty(int Axis, int PropId, int PropVal) => Cmm.CfgSetMioProperty(Axis, PropId, PropVal);
        public static int cmmCfgGetMioProperty(int Axis, int PropId, ref int PropVal) => Cmm.CfgGetMioProperty(Axis, PropId, ref PropVal);
        public static int cmmCfgSetSpeedPattern(int Axis, int SpeedMode, double WorkSpeed, double Accel, double Decel) => Cmm.CfgSetSpeedPattern(Axis, SpeedMode, WorkSpeed, Accel, Decel);
        public static int cmmCfgGetSpeedPattern(int Axis, ref int SpeedMode, ref double WorkSpeed, ref double Accel, ref double Decel) => Cmm.CfgGetSpeedPattern(Axis, ref SpeedMode, ref WorkSpeed, ref Accel, ref Decel);
        public static int cmmCfgSetSpeedRange(int Axis, double MaxPPS) => Cmm.CfgSetSpeedRange(Axis, MaxPPS);
        public static int cmmCfgGetSpeedRange(int Axis, ref double MinPPS, ref double MaxPPS) => Cmm.CfgGetSpeedRange(Axis, ref MinPPS, ref MaxPPS);

        // status
        public static int cmmStGetPosition(int Axis, int Source, ref double Position) => Cmm.StGetPosition(Axis, Source, ref Position);
        public static int cmmStSetPosition(int Axis, int Target, double Position) => Cmm.StSetPosition(Axis, Target, Position);
        public static int cmmStSetCount(int Axis, int Target, int Value) => Cmm.StSetPosition(Axis, Target, Value);
        public static int cmmStGetSpeed(int Axis, int Source, ref double Speed) => Cmm.StGetSpeed(Axis, Source, ref Speed);
        public static int cmmStReadMotionState(int Axis, ref int MotionState) => Cmm.StReadMotionState(Axis, ref MotionState);
        public static int cmmStReadMioStatuses(int Axis, ref int MioStates) => Cmm.StReadMioStatuses(Axis, ref MioStates);
        public static int cmmStGetMstString(int MstCode, byte[] Buffer, int BufferLen)
        {
            var b = new byte[Math.Max(Math.Min(BufferLen, Buffer.Length), 1)];
            int r = Cmm.StGetMstString(MstCode, b);
            if (r == 0) Array.Copy(b, Buffer, Math.Min(b.Length, Buffer.Length));
            return r;
        }

        // single axis
        public static int cmmSxSetSpeedRatio(int Axis, int SpeedMode, double VelRatio, double AccRatio, double DecRatio) => Cmm.SxSetSpeedRatio(Axis, SpeedMode, VelRatio, AccRatio, DecRatio);
        public static int cmmSxOptSetIniSpeed(int Axis, double IniSpeed) => Cmm.SxOptSetIniSpeed(Axis, IniSpeed);
        public static int cmmSxOptGetIniSpeed(int Axis, ref double IniSpeed) => Cmm.SxOptGetIniSpeed(Axis, ref IniSpeed);
        public static int cmmSxMove(int Axis, double Distance, int IsBlocking) => Cmm.SxMove(Axis, Distance, IsBlocking);
        public static int cmmSxMoveTo(int Axis, double Position, int IsBlocking) => Cmm.SxMoveTo(Axis, Position, IsBlocking);
        public static int cmmSxVMoveStart(int Axis, int Direction) => Cmm.SxVMoveStart(Axis, Direction);
        public static int cmmSxStop(int Axis, int IsWaitComplete, int IsBlocking) => Cmm.SxStop(Axis, IsWaitComplete, IsBlocking);
        public static int cmmSxStopEmg(int Axis) => Cmm.SxStopEmg(Axis);
        public static int cmmSxIsDone(int Axis, ref int IsDone) => Cmm.SxIsDone(Axis, ref IsDone);

        // home
        public static int cmmHomeSetConfig(int Axis, int HomeMode, int EzCount, double EscDist, double Offset) => Cmm.HomeSetConfig(Axis, HomeMode, EzCount, EscDist, Offset);
        public static int cmmHomeGetConfig(int Axis, ref int HomeMode, ref int EzCount, ref double EscDist, ref double Offset) => Cmm.HomeGetConfig(Axis, ref HomeMode, ref EzCount, ref EscDist, ref Offset);
        public static int cmmHomeSetPosClrMode(int Axis, int PosClrMode) => Cmm.HomeSetPosClrMode(Axis, PosClrMode);
        public static int cmmHomeGetPosClrMode(int Axis, ref int PosClrMode) => Cmm.HomeGetPosClrMode(Axis, ref PosClrMode);
        public static int cmmHomeSetSpeedPattern(int Axis, int SpeedMode, double Vel, double Accel, double Decel, double RevVel) => Cmm.HomeSetSpeedPattern(Axis, SpeedMode, Vel, Accel, Decel, RevVel);
        public static int cmmHomeGetSpeedPattern(int Axis, ref int SpeedMode, ref double Vel, ref double Accel, ref double Decel, ref double RevVel) => Cmm.HomeGetSpeedPattern(Axis, ref SpeedMode, ref Vel, ref Accel, ref Decel, ref RevVel);
        public static int cmmHomeMove(int Axis, int Dir, int IsBlocking) => Cmm.HomeMove(Axis, Dir, IsBlocking);
        public static int cmmHomeGetSuccess(int Axis, ref int IsSuccess) => Cmm.HomeGetSuccess(Axis, ref IsSuccess);

        // digital I/O
        public static int cmmDoPutOne(int Channel, int OutState) => Cmm.DoPutOne(Channel, OutState);

        // interrupts
        public static int cmmIntSetMask(int Axis, int Mask) => Cmm.IntSetMask(Axis, Mask);
        public static int cmmIntReadEventStatus(int Axis, ref int EventStatus) => Cmm.IntReadEventStatus(Axis, ref EventStatus);
        /// <summary>Posts nMessage (with lParam) to the window hWnd when an interrupt comes.</summary>
        public static int cmmIntHandlerSetup_MSG(int HandlerType, IntPtr hWnd, int nMessage, IntPtr lParam) => Cmm.IntHandlerSetup(0, null, hWnd, nMessage, lParam);
        public static int cmmIntHandlerEnable(int IsEnable) => Cmm.IntHandlerEnable(IsEnable);

        // latch
        public static int cmmLtcReadLatch(int Axis, int Source, ref double Position) => Cmm.LtcReadLatch(Axis, Source, ref Position);
        public static int cmmLtcQue_SetCfg(int Axis, int QueueSize, int LtcSource) => Cmm.LtcQueSetCfg(Axis, QueueSize, LtcSource);
        public static int cmmLtcQue_SetEnable(int Axis, int IsEnable) => Cmm.LtcQueSetEnable(Axis, IsEnable);
        public static int cmmLtcQue_GetItemCount(int Axis, ref int Count) => Cmm.LtcQueGetItemCount(Axis, ref Count);
        public static int cmmLtcQue_ResetItemCount(int Axis) => Cmm.LtcQueResetItemCount(Axis);
        public static int cmmLtcQue_Deque(int Axis, ref double Value) => Cmm.LtcQueDeque(Axis, ref Value);
        public static int cmmLtcQue_PeekAt(int Axis, int Index, ref double Value) => Cmm.LtcQuePeekAt(Axis, Index, ref Value);
        public static int cmmMstAll_SetCfg(int Axis, int Value1, int Value2) => Cmm.MstAllSetCfg(Axis, Value1, Value2);

        // compare trigger
        public static int cmmCmpTrgSetConfig(int Axis, int CmpSrc, int CmpMethod) => Cmm.CmpTrgSetConfig(Axis, CmpSrc, CmpMethod);
        public static int cmmCmpTrgSetOneData(int Axis, double Data) => Cmm.CmpTrgSetOneData(Axis, Data);
        public static int cmmCmpTrgContBuildTable(int Axis, double StartData, double Interval, int NumData) => Cmm.CmpTrgContBuildTable(Axis, StartData, Interval, NumData);
        public static int cmmCmpTrgContRegTable(int Axis, double[] Buffer, int NumData) => Cmm.CmpTrgContRegTable(Axis, Buffer, NumData);
        public static int cmmCmpTrgContStart(int Axis) => Cmm.CmpTrgContStart(Axis);
        public static int cmmCmpTrgContStop(int Axis) => Cmm.CmpTrgContStop(Axis);

        // interpolation
        public static int cmmIxMapAxes(int MapIndex, int MapMask1, int MapMask2) => Cmm.IxMapAxes(MapIndex, MapMask1, MapMask2);
        public static int cmmIxSetSpeedPattern(int MapIndex, int IsVectorSpeed, int SpeedMode, double Vel, double Acc, double Dec) => Cmm.IxSetSpeedPattern(MapIndex, IsVectorSpeed, SpeedMode, Vel, Acc, Dec);
        public static int cmmIxLine(int MapIndex, double[] DistList, int IsBlocking) => Cmm.IxLine(MapIndex, DistList, IsBlocking);
        public static int cmmIxLineTo(int MapIndex, double[] PosList, int IsBlocking) => Cmm.IxLineTo(MapIndex, PosList, IsBlocking);
        public static int cmmIxArcATo(int MapIndex, double XCent, double YCent, double EndAngle, int IsBlocking) => Cmm.IxArcATo(MapIndex, XCent, YCent, EndAngle, IsBlocking);
        public static int cmmIxArcPTo(int MapIndex, double XCent, double YCent, double XEnd, double YEnd, int Direction, int IsBlocking) => Cmm.IxArcPTo(MapIndex, XCent, YCent, XEnd, YEnd, Direction, IsBlocking);
        public static int cmmIxStop(int MapIndex, int IsWaitComplete, int IsBlocking) => Cmm.IxStop(MapIndex, IsWaitComplete, IsBlocking);

        // lists
        public static int cmmLmMapAxes(int LmIndex, int LmMapMask1, int LmMapMask2) => Cmm.LmMapAxes(LmIndex, LmMapMask1, LmMapMask2);
        public static int cmmLmBeginList(int LmIndex) => Cmm.LmBeginList(LmIndex);
        public static int cmmLmEndList(int LmIndex) => Cmm.LmEndList(LmIndex);
        public static int cmmLmStartMotion(int LmIndex) => Cmm.LmStartMotion(LmIndex);
        public static int cmmLmAbortMotion(int LmIndex) => Cmm.LmAbortMotion(LmIndex);
        public static int cmmLmIsDone(int LmIndex, ref int IsDone) => Cmm.LmIsDone(LmIndex, ref IsDone);
        public static int cmmLmCurSequence(int LmIndex, ref int SeqIndex) => Cmm.LmCurSequence(LmIndex, ref SeqIndex);
        /// <summary>An output change as a list item (Reserved is not used).</summary>
        public static int cmmLmDoPutOne(int LmIndex, IntPtr Reserved, int Channel, int OutState) => Cmm.LmDoPutOne(LmIndex, Channel, OutState);
    }

    /// <summary>Position sources of cmmStGetPosition/cmmStSetPosition.</summary>
    public enum SxType { ePositionCommand = 0, ePositionFeedback = 1 }

    /// <summary>String kinds of cmmAdvGetString.</summary>
    public enum SxString { eNameAxis = 0, eUnit = 1 }
    public enum GetStringType { STRING_NAME = 0, STRING_UNIT = 1 }

    /// <summary>Speed pattern modes of cmmCfgSetSpeedPattern.</summary>
    public enum MOT_PROFILE_MODE { PROFILE_CONST = 0, PROFILE_TRAPEZOID = 1, PROFILE_SCURVE = 2 }
    public enum MOT_POSITION_TYPE { POS_COMMAND = 0, POS_FEEDBACK = 1 }
    /// <summary>cmmIxSetSpeedPattern: the speed of the master axis, or along the path.</summary>
    public enum IX_SPEED_MODE { SPEED_MODE_MASTER = 0, SPEED_MODE_VECTOR = 1 }
}

namespace Model
{
    /// <summary>The upper mask word (axes 32-63) of the map calls: none.</summary>
    public static class LinkModeMask
    {
        public const int NONE = 0;
    }
}

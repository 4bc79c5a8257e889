// Stand-in for the motion board driver module of the VB programs (Cmmsdk): the simulated board of Sim.cs under the
// names and signatures the VB-upgraded parts call (first array element by ref, window handles as int).
using System;
using MotionBoard;

public static unsafe class Cmmsdk
{
    public const int cmERR_NONE = 0;
    public const int cmTRUE = 1;
    public const int cmFALSE = 0;

    public enum SPDPATTERN_TYPE
    {
        SP_CONST = 0,
        SP_LINEAR = 1,
        SP_SINE = 2,
    }

    static double[] From(ref double first, int n)
    {
        var a = new double[Math.Max(n, 0)];
        fixed (double* p = &first) for (int i = 0; i < a.Length; i++) a[i] = p[i];
        return a;
    }

    static void To(double[] a, ref double first)
    {
        fixed (double* p = &first) for (int i = 0; i < a.Length; i++) p[i] = a[i];
    }

    static int PutBytes(int r, string s, ref byte first, int size)
    {
        if (r == cmERR_NONE) fixed (byte* p = &first) Sim.PutString(s, p, size);
        return r;
    }

    public static int GetSystemDirectory(ref string lpBuffer, int nSize) => Cmm.GetSystemDirectory(ref lpBuffer, nSize);

    // general
    public static int cmmGnDeviceLoad(int IsResetDevice, ref int NumAxes) => Cmm.GnDeviceLoad(IsResetDevice, ref NumAxes);
    public static int cmmGnDeviceUnload() => Cmm.GnDeviceUnload();
    public static int cmmGnDeviceIsLoaded(ref int IsLoaded) => Cmm.GnDeviceIsLoaded(ref IsLoaded);
    public static int cmmGnInitFromFile(ref string szCmeFile) => Cmm.GnInitFromFile(szCmeFile);
    public static int cmmGnSetServoOn(int Axis, int Enable) => Cmm.GnSetServoOn(Axis, Enable);
    public static int cmmGnGetServoOn(int Axis, ref int Enable) => Cmm.GnGetServoOn(Axis, ref Enable);
    public static int cmmGnSetAlarmRes(int Axis, int IsOn) => Cmm.GnSetAlarmRes(Axis, IsOn);
    public static int cmmGnBitShift(int Value, int ShiftOption, ref int Result) => Cmm.GnBitShift(Value, ShiftOption, ref Result);
    public static int cmmAdvGetNumAvailAxes(ref int NumAxes) => Cmm.AdvGetNumAvailAxes(ref NumAxes);
    public static int cmmAdvGetNumDefinedAxes(ref int NumAxes) => Cmm.AdvGetNumDefinedAxes(ref NumAxes);
    public static int cmmAdvGetNumAvailDioChan(int IsInputChannel, ref int NumChannels) => Cmm.AdvGetNumAvailDioChan(IsInputChannel, ref NumChannels);
    public static int cmmAdvGetString(int Axis, int StrType, ref byte szBuffer) =>
        PutBytes(Cmm.AdvGetString(Axis, StrType, null), Cmm.AdvString(Axis, StrType), ref szBuffer, 30);
    public static int cmmAdvErcOut(int Axis, int IsOn) => Cmm.AdvErcOut(Axis, IsOn);
    public static int cmmErrShowLast(int hWnd) => Cmm.ErrShowLast(new IntPtr(hWnd));

    // configuration
    public static int cmmCfgSetMioProperty(int Axis, int PropId, int PropVal) => Cmm.CfgSetMioProperty(Axis, PropId, PropVal);
    public static int cmmCfgGetMioProperty(int Axis, int PropId, ref int PropVal) => Cmm.CfgGetMioProperty(Axis, PropId, ref PropVal);
    public static int cmmCfgSetInMode(int Axis, int InputMode, int IsReverse) => Cmm.CfgSetInMode(Axis, InputMode, IsReverse);
    public static int cmmCfgSetOutMode(int Axis, int OutputMode) => Cmm.CfgSetOutMode(Axis, OutputMode);
    public static int cmmCfgSetSeqMode(int SeqMode) => Cmm.CfgSetSeqMode(SeqMode);
    public static int cmmCfgSetSpeedPattern(int Axis, int SpeedMode, double WorkSpeed, double Accel, double Decel) => Cmm.CfgSetSpeedPattern(Axis, SpeedMode, WorkSpeed, Accel, Decel);
    public static int cmmCfgSetSpeedRange(int Axis, double MaxPPS) => Cmm.CfgSetSpeedRange(Axis, MaxPPS);

    // status
    public static int cmmStGetPosition(int Axis, int Source, ref double Position) => Cmm.StGetPosition(Axis, Source, ref Position);
    public static int cmmStSetPosition(int Axis, int Target, double Position) => Cmm.StSetPosition(Axis, Target, Position);
    public static int cmmStGetCount(int Axis, int Source, ref double Count) => Cmm.StGetPosition(Axis, Source, ref Count);
    public static int cmmStGetCount(int Axis, int Source, ref int Count)
    {
        double d = 0;
        int r = Cmm.StGetPosition(Axis, Source, ref d);
        Count = (int)Math.Round(d);
        return r;
    }
    public static int cmmStGetSpeed(int Axis, int Source, ref double Speed) => Cmm.StGetSpeed(Axis, Source, ref Speed);
    public static int cmmStReadMotionState(int Axis, ref int MotionState) => Cmm.StReadMotionState(Axis, ref MotionState);
    public static int cmmStReadMioStatuses(int Axis, ref int MioStates) => Cmm.StReadMioStatuses(Axis, ref MioStates);
    public static int cmmStGetMstString(int MstCode, ref byte Buffer, int BufferLen) =>
        PutBytes(Sim.IsLoaded ? cmERR_NONE : Cmm.Error(Sim.ERR_NOT_LOADED), Cmm.MstString(MstCode), ref Buffer, BufferLen);

    // single axis
    public static int cmmSxSetSpeedRatio(int Axis, int SpeedMode, double VelRatio, double AccRatio, double DecRatio) => Cmm.SxSetSpeedRatio(Axis, SpeedMode, VelRatio, AccRatio, DecRatio);
    public static int cmmSxOptSetIniSpeed(int Axis, double IniSpeed) => Cmm.SxOptSetIniSpeed(Axis, IniSpeed);
    public static int cmmSxMove(int Axis, double Distance, int IsBlocking) => Cmm.SxMove(Axis, Distance, IsBlocking);
    public static int cmmSxMoveStart(int Axis, double Distance) => Cmm.SxMoveStart(Axis, Distance);
    public static int cmmSxMoveTo(int Axis, double Position, int IsBlocking) => Cmm.SxMoveTo(Axis, Position, IsBlocking);
    public static int cmmSxMoveToStart(int Axis, double Position) => Cmm.SxMoveToStart(Axis, Position);
    public static int cmmSxVMoveStart(int Axis, int Direction) => Cmm.SxVMoveStart(Axis, Direction);
    public static int cmmSxStop(int Axis, int IsWaitComplete, int IsBlocking) => Cmm.SxStop(Axis, IsWaitComplete, IsBlocking);
    public static int cmmSxStopEmg(int Axis) => Cmm.SxStopEmg(Axis);
    public static int cmmSxIsDone(int Axis, ref int IsDone) => Cmm.SxIsDone(Axis, ref IsDone);

    // home
    public static int cmmHomeSetConfig(int Axis, int HomeMode, int EzCount, double EscDist, double Offset) => Cmm.HomeSetConfig(Axis, HomeMode, EzCount, EscDist, Offset);
    public static int cmmHomeSetSpeedPattern(int Axis, int SpeedMode, double Vel, double Accel, double Decel, double RevVel) => Cmm.HomeSetSpeedPattern(Axis, SpeedMode, Vel, Accel, Decel, RevVel);
    public static int cmmHomeMove(int Axis, int Dir, int IsBlocking) => Cmm.HomeMove(Axis, Dir, IsBlocking);
    public static int cmmHomeMoveStart(int Axis, int Dir) => Cmm.HomeMoveStart(Axis, Dir);
    public static int cmmHomeIsBusy(int Axis, ref int IsBusy) => Cmm.HomeIsBusy(Axis, ref IsBusy);
    public static int cmmHomeGetSuccess(int Axis, ref int IsSuccess) => Cmm.HomeGetSuccess(Axis, ref IsSuccess);

    // digital I/O
    public static int cmmDoPutOne(int Channel, int OutState) => Cmm.DoPutOne(Channel, OutState);
    public static int cmmDoGetOne(int Channel, ref int OutState) => Cmm.DoGetOne(Channel, ref OutState);
    public static int cmmDoPutMulti(int ChannelGroup, int NumChannels, int OutStates) => Cmm.DoPutMulti(ChannelGroup, NumChannels, OutStates);
    public static int cmmDiGetOne(int Channel, ref int InState) => Cmm.DiGetOne(Channel, ref InState);

    // interrupts
    public static int cmmIntSetMask(int Axis, int Mask) => Cmm.IntSetMask(Axis, Mask);
    public static int cmmIntGetMask(int Axis, ref int Mask) => Cmm.IntGetMask(Axis, ref Mask);
    public static int cmmIntReadFlag(ref int IntFlag1, ref int IntFlag2) => Cmm.IntReadFlag(ref IntFlag1, ref IntFlag2);
    public static int cmmIntReadEventStatus(int Axis, ref int EventStatus) => Cmm.IntReadEventStatus(Axis, ref EventStatus);
    public static int cmmIntReadErrorStatus(int Axis, ref int ErrorStatus) => Cmm.IntReadErrorStatus(Axis, ref ErrorStatus);
    /// <summary>HandlerType 0: post nMessage to the window whose handle is Handler; 2: call Handler (an address made by
    /// Marshal.GetFunctionPointerForDelegate of a Sim.IntCallback-shaped delegate, or the delegate itself in the overload).</summary>
    public static int cmmIntHandlerSetup(int HandlerType, int Handler, int nMessage, int lParam) =>
        Cmm.IntHandlerSetup(HandlerType,
            HandlerType == 2 && Handler != 0 ? System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(new IntPtr(Handler), typeof(Sim.IntCallback)) : null,
            HandlerType == 0 ? new IntPtr(Handler) : IntPtr.Zero, nMessage, new IntPtr(lParam));
    public static int cmmIntHandlerSetup(int HandlerType, Delegate Handler, int nMessage, int lParam) =>
        Cmm.IntHandlerSetup(HandlerType, Handler, new IntPtr(lParam), nMessage, new IntPtr(lParam));
    public static int cmmIntHandlerEnable(int IsEnable) => Cmm.IntHandlerEnable(IsEnable);

    // compare trigger
    public static int cmmCmpTrgSetConfig(int Axis, int CmpSrc, int CmpMethod) => Cmm.CmpTrgSetConfig(Axis, CmpSrc, CmpMethod);
    public static int cmmCmpTrgSetOneData(int Axis, double Data) => Cmm.CmpTrgSetOneData(Axis, Data);
    public static int cmmCmpTrgContBuildTable(int Axis, double StartData, double Interval, int NumData) => Cmm.CmpTrgContBuildTable(Axis, StartData, Interval, NumData);
    public static int cmmCmpTrgContRegTable(int Axis, ref double Buffer, int NumData) => Cmm.CmpTrgContRegTable(Axis, From(ref Buffer, NumData), NumData);
    public static int cmmCmpTrgContStart(int Axis) => Cmm.CmpTrgContStart(Axis);
    public static int cmmCmpTrgContStop(int Axis) => Cmm.CmpTrgContStop(Axis);

    // master / slave
    public static int cmmMsGetMasterAxis(int SlaveAxis, ref int MasterAxis) => Cmm.MsGetMasterAxis(SlaveAxis, ref MasterAxis);
    public static int cmmMsRegisterSlave(int Axis, double MaxSpeed, int IsInverse) => Cmm.MsRegisterSlave(Axis, MaxSpeed, IsInverse);
    public static int cmmMsUnregisterSlave(int Axis) => Cmm.MsUnregisterSlave(Axis);
    public static int cmmMsCheckSlaveState(int Axis, ref int SlaveState) => Cmm.MsCheckSlaveState(Axis, ref SlaveState);

    // interpolation
    public static int cmmIxMapAxes(int MapIndex, int MapMask1, int MapMask2) => Cmm.IxMapAxes(MapIndex, MapMask1, MapMask2);
    public static int cmmIxSetSpeedPattern(int MapIndex, int IsVectorSpeed, int SpeedMode, double Vel, double Acc, double Dec) => Cmm.IxSetSpeedPattern(MapIndex, IsVectorSpeed, SpeedMode, Vel, Acc, Dec);
    public static int cmmIxSetSpeedPattern(int MapIndex, int IsVectorSpeed, SPDPATTERN_TYPE SpeedMode, double Vel, double Acc, double Dec) => Cmm.IxSetSpeedPattern(MapIndex, IsVectorSpeed, (int)SpeedMode, Vel, Acc, Dec);
    public static int cmmIxLine(int MapIndex, ref double DistList, int IsBlocking) => Cmm.IxLine(MapIndex, From(ref DistList, Cmm.IxAxisCount(MapIndex)), IsBlocking);
    public static int cmmIxLineTo(int MapIndex, ref double PosList, int IsBlocking) => Cmm.IxLineTo(MapIndex, From(ref PosList, Cmm.IxAxisCount(MapIndex)), IsBlocking);
    public static int cmmIxArcAStart(int MapIndex, double XCentOffset, double YCentOffset, double EndAngle) => Cmm.IxArcAStart(MapIndex, XCentOffset, YCentOffset, EndAngle);
    public static int cmmIxArcAToStart(int MapIndex, double XCent, double YCent, double EndAngle) => Cmm.IxArcAToStart(MapIndex, XCent, YCent, EndAngle);
    public static int cmmIxArcPStart(int MapIndex, double XCentOffset, double YCentOffset, double XEndPointDist, double YEndPointDist, int Direction) => Cmm.IxArcPStart(MapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, Direction);
    public static int cmmIxArcPToStart(int MapIndex, double XCent, double YCent, double XEndPos, double YEndPos, int Direction) => Cmm.IxArcPToStart(MapIndex, XCent, YCent, XEndPos, YEndPos, Direction);
    public static int cmmIxArc3PStart(int MapIndex, double P2X, double P2Y, double P3X, double P3Y, double EndAngle) => Cmm.IxArc3PStart(MapIndex, P2X, P2Y, P3X, P3Y, EndAngle);
    public static int cmmIxArc3PToStart(int MapIndex, double P2X, double P2Y, double P3X, double P3Y, double EndAngle) => Cmm.IxArc3PToStart(MapIndex, P2X, P2Y, P3X, P3Y, EndAngle);
    public static int cmmIxWaitDone(int MapIndex, int IsBlocking) => Cmm.IxWaitDone(MapIndex, IsBlocking);
    public static int cmmIxStop(int MapIndex, int IsWaitComplete, int IsBlocking) => Cmm.IxStop(MapIndex, IsWaitComplete, IsBlocking);
    public static int cmmIxStopEmg(int MapIndex) => Cmm.IxStopEmg(MapIndex);
    /// <summary>Writes NumOutput points of a smooth curve through the NumInput points.</summary>
    public static int cmmIxxSplineBuild(ref double InputList, int NumInput, ref double OutputList, int NumOutput)
    {
        if (NumInput <= 0 || NumOutput <= 0) return Cmm.Error(Sim.ERR_PARAM);
        To(Cmm.SplineBuild(From(ref InputList, NumInput), NumOutput), ref OutputList);
        return cmERR_NONE;
    }

    // lists
    public static int cmmLmMapAxes(int LmIndex, int LmMapMask1, int LmMapMask2) => Cmm.LmMapAxes(LmIndex, LmMapMask1, LmMapMask2);
    public static int cmmLmBeginList(int LmIndex) => Cmm.LmBeginList(LmIndex);
    public static int cmmLmEndList(int LmIndex) => Cmm.LmEndList(LmIndex);
    public static int cmmLmStartMotion(int LmIndex) => Cmm.LmStartMotion(LmIndex);
    public static int cmmLmAbortMotion(int LmIndex) => Cmm.LmAbortMotion(LmIndex);
    public static int cmmLmIsDone(int LmIndex, ref int IsDone) => Cmm.LmIsDone(LmIndex, ref IsDone);
    public static int cmmLmCurSequence(int LmIndex, ref int SeqIndex) => Cmm.LmCurSequence(LmIndex, ref SeqIndex);
    public static int cmmLmxStart(int LmIndex, int LmMapMask1, int LmMapMask2) => Cmm.LmxStart(LmIndex, LmMapMask1, LmMapMask2);
    public static int cmmLmxEnd(int LmIndex) => Cmm.LmxEnd(LmIndex);
    public static int cmmLmxSetSeqMode(int LmIndex, int SeqMode) => Cmm.LmxSetSeqMode(LmIndex, SeqMode);
    public static int cmmLmxSetNextItemId(int LmIndex, int ItemId) => Cmm.LmxSetNextItemId(LmIndex, ItemId);
    public static int cmmLmxGetSts(int LmIndex, int StsId, ref int StsValue) => Cmm.LmxGetSts(LmIndex, StsId, ref StsValue);
}

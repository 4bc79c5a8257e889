// Stand-in for the motion board driver (a device) under the name ElvaVia.CMM.SafeNativeMethods: the same simulated
// board as Cmmsdk and Shared.CMDLL (Sim.cs), with the members its callers use.
using System;
using System.Linq;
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
        public static int cmmDiGetOne(int Channel, ref int InState) => Cmm.DiGetOne(Channel, ref InState);
        public static int cmmDoPutOne(int Channel, int OutState) => Cmm.DoPutOne(Channel, OutState);
        public static int cmmDoGetOne(int Channel, ref int OutState) => Cmm.DoGetOne(Channel, ref OutState);
        public static int cmmDoPutMulti(int ChannelGroup, int NumChannels, int OutStates) => Cmm.DoPutMulti(ChannelGroup, NumChannels, OutStates);
        public static int cmmDoGetOutputLogic(int Channel, ref int Logic) => Cmm.DoGetOutputLogic(Channel, ref Logic);
    }
}

// The members 008 and QualeRio call under ElvaVia.CMM beyond the ones above: the same board (Cmm.cs); settings the core
// does not model are kept by Cmm.Keep and read back by Cmm.Read. Generated from the call sites.
namespace ElvaVia.CMM
{
    public static partial class SafeNativeMethods
    {
        public enum LmFunctionList { SxSetSpeedPattern = 1, SxMove, SxMoveTo, SxOptSetIniSpeed, IxMapAxes = 6, IxSetSpeedPattern, IxLine, IxLineTo, IxArcA, IxArcATo, IxArcP, IxArcPTo, IxArc3P, IxArc3PTo, DoPutOne }
        /// <summary>The MIO state bits (StReadMioStatuses), in the board's order.</summary>
        public enum TCmMioState { RDY, ALM, PEL, NEL, ORG, DIR, EMG, PCS, ERC, EZ, CLR, LTC, SD, INP, SVON, RST, STA }
        /// <summary>A position-time (Pt) group: its axes and master.</summary>
        public struct MOTION_CONFIG
        {
            public int groupID, axis_cnt, master_axis_no;
            public int[] axis_no, motion_ms;
            public MOTION_CONFIG() { groupID = 0; axis_cnt = 0; master_axis_no = 0; axis_no = new int[64]; motion_ms = new int[12]; }
        }

        /// <summary>A helix (Cmm.IxxHel): the axis list X, Y, Z, U and the positions centre X, centre Y, Z travel, direction
        /// are arrays the caller hands by their first element.</summary>
        static unsafe int Hel(int helID, ref int axisList, ref double posList, double angle)
        {
            fixed (int* ax = &axisList) fixed (double* p = &posList)
                return Cmm.IxxHel(helID, new[] { ax[0], ax[1], ax[2], ax[3] }, p[0], p[1], p[2], angle);
        }
        static unsafe double Pos(ref double posList, int i) { fixed (double* p = &posList) return p[i]; }

        static T To<T>(object v)
        {
            if (v is T t) return t;
            if (v == null) return default(T);
            var tt = typeof(T);
            if (v is bool b) v = b ? 1 : 0;
            if (v is IntPtr p) v = p.ToInt64();
            if (tt.IsEnum) return (T)Enum.ToObject(tt, Convert.ToInt64(v));
            if (tt == typeof(bool)) return (T)(object)(Convert.ToDouble(v) != 0);
            if (tt == typeof(IntPtr)) return (T)(object)new IntPtr(Convert.ToInt64(v));
            try { return (T)Convert.ChangeType(v, tt); } catch (Exception) { return default(T); }
        }
        /// <summary>Runs f for each of the first n axes of a list; the first error stops it.</summary>
        static int Each(int n, int[] axes, Func<int, int> f)
        {
            for (int i = 0; i < n && i < axes.Length; i++) { int r = f(i); if (r != 0) return r; }
            return 0;
        }

        /// <summary>Register numbers of cmmAdvReadRegister (the numbers QualeRio's register logger lists under these names).</summary>
        public enum TMCRegister
        {
            PRMV = 0, PRFL, PRFH, PRUR, PRDR, PRMG, PRDP, PRMD, PRIP, PRUS, PRDS, PRCP5, PRCI,
            RMV = 16, RFL, RFH, RUR, RDR, RMG, RDP, RMD, RIP, RUS, RDS, RFA, RENV1, RENV2, RENV3, RENV4, RENV5, RENV6, RENV7,
            RCUN1, RCUN2, RCUN3, RCUN4, RCMP1, RCMP2, RCMP3, RCMP4, RCMP5, RIRQ, RLTC1, RLTC2, RLTC3, RLTC4,
            RSTS, REST, RIST, RPLS, RSPD, PSDC, RCI = 60, RCIC = 61, RIPS = 63
        }

        /// <summary>The counters read the axis as it is now (RCUN1 command, RCUN2 feedback, RCUN3 their difference, RSPD
        /// the speed, RLTC1/RLTC2 the latched command/feedback); the other registers read as written (0 when never).</summary>
        public static int cmmAdvReadRegister(int axis, int reg, ref int regValue)
        {
            double v = 0;
            int r_;
            switch ((TMCRegister)reg)
            {
                case TMCRegister.RCUN1: r_ = Cmm.StGetPosition(axis, 0, ref v); break;
                case TMCRegister.RCUN2: r_ = Cmm.StGetPosition(axis, 1, ref v); break;
                case TMCRegister.RCUN3: r_ = MotionBoard.Sim.Call(axis, false, (b, a) => { v = -a.FbDelta; return 0; }); break;
                case TMCRegister.RSPD: r_ = Cmm.StGetSpeed(axis, 0, ref v); break;
                case TMCRegister.RLTC1: r_ = MotionBoard.Sim.Call(axis, false, (b, a) => { v = a.LatchCmd; return 0; }); break;
                case TMCRegister.RLTC2: r_ = MotionBoard.Sim.Call(axis, false, (b, a) => { v = a.LatchFb; return 0; }); break;
                default:
                    var v_ = new double[] { To<double>(regValue) }; r_ = Cmm.Read(axis, "AdvReadRegister", v_, To<double>(reg)); v = v_[0]; break;
            }
            if (r_ == 0) regValue = (int)Math.Round(v);
            return r_;
        }

        public static int cmmCfgGetActSpdCheck(ref int isFeedbackSpeedCheck, ref int feedbackSpeedCheckInterval)
        {
            var v_ = new double[] { To<double>(isFeedbackSpeedCheck), To<double>(feedbackSpeedCheckInterval) }; int r_ = Cmm.Read(-2, "CfgActSpdCheck", v_); isFeedbackSpeedCheck = To<int>(v_[0]); feedbackSpeedCheckInterval = To<int>(v_[1]); return r_;
        }

        public static int cmmCfgGetCtrlMode(int id, ref int mode_Control)
        {
            var v_ = new double[] { To<double>(mode_Control) }; int r_ = Cmm.Read(id, "CfgCtrlMode", v_); mode_Control = To<int>(v_[0]); return r_;
        }

        public static int cmmCfgGetFilter(int id, ref int filter_Enable)
        {
            var v_ = new double[] { To<double>(filter_Enable) }; int r_ = Cmm.Read(id, "CfgFilter", v_); filter_Enable = To<int>(v_[0]); return r_;
        }

        public static int cmmCfgGetFilterAB(int id, int p1, ref int filter_Enable_Enc)
        {
            var v_ = new double[] { To<double>(filter_Enable_Enc) }; int r_ = Cmm.Read(id, "CfgFilterAB", v_, To<double>(p1)); filter_Enable_Enc = To<int>(v_[0]); return r_;
        }

        public static int cmmCfgGetInMode(int id, ref int mode_Input, ref int isReverse)
        {
            return Cmm.CfgGetInMode(id, ref mode_Input, ref isReverse);
        }

        public static int cmmCfgGetInOutRatio(int id, ref double inoutRatio)
        {
            var v_ = new double[] { To<double>(inoutRatio) }; int r_ = Cmm.Read(id, "CfgInOutRatio", v_); inoutRatio = To<double>(v_[0]); return r_;
        }

        public static int cmmCfgGetMioProperty(int id, int p1, ref int logic_Alarm)
        {
            return Cmm.CfgGetMioProperty(id, p1, ref logic_Alarm);
        }

        public static int cmmCfgGetOutMode(int id, ref int mode_Output)
        {
            return Cmm.CfgGetOutMode(id, ref mode_Output);
        }

        public static int cmmCfgGetRingCntr(int id, int ringCounter_Target, ref int ringCounter_Enable, ref double ringCounter_Max_double)
        {
            var v_ = new double[] { To<double>(ringCounter_Enable), To<double>(ringCounter_Max_double) }; int r_ = Cmm.Read(id, "CfgRingCntr", v_, To<double>(ringCounter_Target)); ringCounter_Enable = To<int>(v_[0]); ringCounter_Max_double = To<double>(v_[1]); return r_;
        }

        public static int cmmCfgGetSoftLimit(int id, ref int softLimit_Enable, ref double softLimit_N, ref double softLimit_P)
        {
            var v_ = new double[] { To<double>(softLimit_Enable), To<double>(softLimit_N), To<double>(softLimit_P) }; int r_ = Cmm.Read(id, "CfgSoftLimit", v_); softLimit_Enable = To<int>(v_[0]); softLimit_N = To<double>(v_[1]); softLimit_P = To<double>(v_[2]); return r_;
        }

        public static int cmmCfgGetSpeedPattern(int id, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed3, ref double axisSpeed4)
        {
            return Cmm.CfgGetSpeedPattern(id, ref axisSpeedMode, ref axisSpeed, ref axisSpeed3, ref axisSpeed4);
        }

        public static int cmmCfgGetSpeedPattern_T(int id, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed3, ref double axisSpeed4)
        {
            var v_ = new double[] { To<double>(axisSpeedMode), To<double>(axisSpeed), To<double>(axisSpeed3), To<double>(axisSpeed4) }; int r_ = Cmm.Read(id, "CfgSpeedPattern_T", v_); axisSpeedMode = To<int>(v_[0]); axisSpeed = To<double>(v_[1]); axisSpeed3 = To<double>(v_[2]); axisSpeed4 = To<double>(v_[3]); return r_;
        }

        public static int cmmCfgGetSpeedRange(int id, ref double axisSpeed, ref double axisSpeed2)
        {
            return Cmm.CfgGetSpeedRange(id, ref axisSpeed, ref axisSpeed2);
        }

        public static int cmmCfgGetUnitDist(int id, ref double unitDistance)
        {
            var v_ = new double[] { To<double>(unitDistance) }; int r_ = Cmm.Read(id, "CfgUnitDist", v_); unitDistance = To<double>(v_[0]); return r_;
        }

        public static int cmmCfgGetUnitSpeed(int id, ref double unitSpeed)
        {
            var v_ = new double[] { To<double>(unitSpeed) }; int r_ = Cmm.Read(id, "CfgUnitSpeed", v_); unitSpeed = To<double>(v_[0]); return r_;
        }

        public static int cmmCfgSetActSpdCheck(int value, int feedbackSpeedCheckInterval)
        {
            int r_ = Cmm.Keep(value, "CfgActSpdCheck", 0, To<double>(feedbackSpeedCheckInterval)); return r_;
        }

        public static int cmmCfgSetCtrlMode(int id, int value)
        {
            int r_ = Cmm.Keep(id, "CfgCtrlMode", 0, To<double>(value)); return r_;
        }

        public static int cmmCfgSetFilter(int id, int value)
        {
            int r_ = Cmm.Keep(id, "CfgFilter", 0, To<double>(value)); return r_;
        }

        public static int cmmCfgSetFilterAB(int id, int p1, int value)
        {
            int r_ = Cmm.Keep(id, "CfgFilterAB", 1, To<double>(p1), To<double>(value)); return r_;
        }

        public static int cmmCfgSetInMode(int id, int value, int isReverse)
        {
            return Cmm.CfgSetInMode(id, value, isReverse);
        }

        public static int cmmCfgSetInOutRatio(int id, double value)
        {
            int r_ = Cmm.Keep(id, "CfgInOutRatio", 0, To<double>(value)); return r_;
        }

        public static int cmmCfgSetMioProperty(int id, int p1, int value)
        {
            return Cmm.CfgSetMioProperty(id, p1, value);
        }

        public static int cmmCfgSetOutMode(int id, int value)
        {
            return Cmm.CfgSetOutMode(id, value);
        }

        public static int cmmCfgSetRingCntr(int id, int ringCounter_Target, int ringCounter_Enable, int ringCounter_Max)
        {
            int r_ = Cmm.Keep(id, "CfgRingCntr", 1, To<double>(ringCounter_Target), To<double>(ringCounter_Enable), To<double>(ringCounter_Max)); return r_;
        }

        public static int cmmCfgSetSoftLimit(int id, int softLimit_Enable, double softLimit_N, double softLimit_P)
        {
            int r_ = Cmm.Keep(id, "CfgSoftLimit", 0, To<double>(softLimit_Enable), To<double>(softLimit_N), To<double>(softLimit_P)); return r_;
        }

        public static int cmmCfgSetSpeedPattern(int id, int axisSpeedMode, double axisSpeed, double axisSpeed3, double axisSpeed4)
        {
            return Cmm.CfgSetSpeedPattern(id, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4);
        }

        public static int cmmCfgSetSpeedPattern_T(int id, int axisSpeedMode, double axisSpeed, double axisSpeed3, double axisSpeed4)
        {
            int r_ = Cmm.Keep(id, "CfgSpeedPattern_T", 0, To<double>(axisSpeedMode), To<double>(axisSpeed), To<double>(axisSpeed3), To<double>(axisSpeed4)); return r_;
        }

        public static int cmmCfgSetSpeedRange(int id, double axisSpeed)
        {
            return Cmm.CfgSetSpeedRange(id, axisSpeed);
        }

        public static int cmmCfgSetUnitDist(int id, double value)
        {
            int r_ = Cmm.Keep(id, "CfgUnitDist", 0, To<double>(value)); return r_;
        }

        public static int cmmCfgSetUnitSpeed(int id, double value)
        {
            int r_ = Cmm.Keep(id, "CfgUnitSpeed", 0, To<double>(value)); return r_;
        }

        public static int cmmCmpQue_Enque(int axisID, int source, int method, int pos)
        {
            // the compare queue is the axis's compare table: each point goes to its end
            return Sim.Call(axisID, true, (b, a) => { a.CmpSource = source; a.CmpMethod = method; a.CmpTable.Add(pos); return 0; });
        }

        public static int cmmCmpQue_GetOutCnt(int axisID, ref int seqID)
        {
            var v_ = new double[] { To<double>(seqID) }; int r_ = Cmm.Read(axisID, "CmpQue_OutCnt", v_); seqID = To<int>(v_[0]); return r_;
        }

        public static int cmmCmpQue_SetEnable(int axisID, int p1)
        {
            return Sim.Call(axisID, true, (b, a) => { a.CmpRunning = p1; return 0; });
        }

        public static int cmmCmpQue_SetOutCnt(int axisID, int p1)
        {
            int r_ = Cmm.Keep(axisID, "CmpQue_OutCnt", 0, To<double>(p1)); return r_;
        }

        public static int cmmCmpQue_SetQueSize(int axisID, int itemCount)
        {
            // a new queue: the table starts empty
            return Sim.Call(axisID, true, (b, a) => { if (itemCount <= 0) return Sim.ERR_PARAM; a.CmpTable.Clear(); return 0; });
        }

        public static int cmmCmpTrgSetConfig(int cmpAxisIndex, int cmpSource, int cmpMethod)
        {
            return Cmm.CmpTrgSetConfig(cmpAxisIndex, cmpSource, cmpMethod);
        }

        public static int cmmDlogGetCurLevel(ref int logLevel)
        {
            var v_ = new double[] { To<double>(logLevel) }; int r_ = Cmm.Read(-2, "DlogCurLevel", v_); logLevel = To<int>(v_[0]); return r_;
        }

        public static int cmmDlogSetup(int logLevel, string filePath)
        {
            int r_ = Cmm.Keep(logLevel, "Dlogup", 0, To<double>(filePath)); return r_;
        }

        public static short cmmErrParseAxis(int errorCode)
        {
            return (short)Cmm.ErrAxis(errorCode);
        }

        public static short cmmErrParseReason(int errorCode)
        {
            return (short)Cmm.ErrReason(errorCode);
        }

        public static int cmmExMoveStart(int axisIndex, double distance1)
        {
            return Cmm.SxMoveStart(axisIndex, To<double>(distance1));
        }

        public static int cmmExMoveToStart(int axisIndex, double position1)
        {
            return Cmm.SxMoveToStart(axisIndex, To<double>(position1));
        }

        public static int cmmExVMoveStart(int axisIndex)
        {
            int r_ = Cmm.Keep(axisIndex, "ExVMoveStart", 0); return r_;
        }

        public static int cmmGnDeviceReset()
        {
            int r_ = Cmm.Keep(-2, "GnDeviceReset", 0); return r_;
        }

        public static int cmmGnGetEmergency(ref int tempEmergency)
        {
            var v_ = new double[] { To<double>(tempEmergency) }; int r_ = Cmm.Read(-2, "GnEmergency", v_); tempEmergency = To<int>(v_[0]); return r_;
        }

        public static int cmmGnGetServoOn(int id, ref int tempServoOn)
        {
            return Cmm.GnGetServoOn(id, ref tempServoOn);
        }

        public static int cmmGnInitFromFile(string fileName)
        {
            return Cmm.GnInitFromFile(fileName);
        }

        public static int cmmGnSetAlarmRes(int id, int p1)
        {
            return Cmm.GnSetAlarmRes(id, p1);
        }

        public static int cmmGnSetEmergency(int toInt32, int p1)
        {
            int r_ = Cmm.Keep(toInt32, "GnEmergency", 0, To<double>(p1)); return r_;
        }

        public static int cmmGnSetServoOn(int id, int p1)
        {
            return Cmm.GnSetServoOn(id, p1);
        }

        public static int cmmHomeGetConfig(int id, ref int home_Mode, ref int home_EzCount, ref double home_EscapeDistance, ref double home_Offset)
        {
            return Cmm.HomeGetConfig(id, ref home_Mode, ref home_EzCount, ref home_EscapeDistance, ref home_Offset);
        }

        public static int cmmHomeGetPosClrMode(int id, ref int home_PosClrMode)
        {
            return Cmm.HomeGetPosClrMode(id, ref home_PosClrMode);
        }

        public static int cmmHomeGetSpeedPattern(int id, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed, ref double axisHomeWorkSpeed5)
        {
            return Cmm.HomeGetSpeedPattern(id, ref axisHomeSpeedMode, ref axisHomeWorkSpeed, ref axisHomeAccSpeed, ref axisHomeDecSpeed, ref axisHomeWorkSpeed5);
        }

        public static int cmmHomeGetSuccess(int id, ref int homeSuccess)
        {
            return Cmm.HomeGetSuccess(id, ref homeSuccess);
        }

        public static int cmmHomeIsBusy(int id, ref int homeIsBusy)
        {
            return Cmm.HomeIsBusy(id, ref homeIsBusy);
        }

        public static int cmmHomeMove(int id, int direction, int isBlocking)
        {
            return Cmm.HomeMove(id, direction, isBlocking);
        }

        public static int cmmHomeMoveStart(int id, int direction)
        {
            return Cmm.HomeMoveStart(id, direction);
        }

        public static int cmmHomeSetConfig(int id, int home_Mode, int home_EzCount, double home_EscapeDistance, double home_Offset)
        {
            return Cmm.HomeSetConfig(id, home_Mode, home_EzCount, home_EscapeDistance, home_Offset);
        }

        public static int cmmHomeSetPosClrMode(int id, int value)
        {
            return Cmm.HomeSetPosClrMode(id, value);
        }

        public static int cmmHomeSetSpeedPattern(int id, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed, double axisHomeWorkSpeed5)
        {
            return Cmm.HomeSetSpeedPattern(id, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5);
        }

        public static int cmmHomeSetSuccess(int id, int value)
        {
            int r_ = Cmm.Keep(id, "HomeSuccess", 0, To<double>(value)); return r_;
        }

        public static int cmmIntHandlerEnable(int p0)
        {
            return Cmm.IntHandlerEnable(p0);
        }

        public static int cmmIntHandlerSetup_MSG(int p0, IntPtr handle, long wMU_MotInterrupt, IntPtr handle3)
        {
            return Cmm.IntHandlerSetup(p0, null, handle, (int)wMU_MotInterrupt, handle3);
        }

        public static int cmmIntReadErrorStatus(int interruptAxis, ref int errorState)
        {
            return Cmm.IntReadErrorStatus(interruptAxis, ref errorState);
        }

        public static int cmmIntReadEventStatus(int latchAxisList, ref int interruptMask)
        {
            return Cmm.IntReadEventStatus(latchAxisList, ref interruptMask);
        }

        public static int cmmIntReadFlag(ref int flag1, ref int flag2)
        {
            return Cmm.IntReadFlag(ref flag1, ref flag2);
        }

        public static int cmmIntSetMask(int latchAxisList, int interruptMaskSetup)
        {
            return Cmm.IntSetMask(latchAxisList, interruptMaskSetup);
        }

        public static int cmmIxLineTo(int ixIndex, double[] targetPosition, int p2)
        {
            return Cmm.IxLineTo(ixIndex, targetPosition, p2);
        }

        public static int cmmIxMapAxes(int mapIndex, int mapMask, int p2)
        {
            return Cmm.IxMapAxes(mapIndex, mapMask, p2);
        }

        public static int cmmIxSetSpeedPattern(int ixMapIndex, int vectorMode, int speedMode, double workSpeed, double accel, double decel)
        {
            return Cmm.IxSetSpeedPattern(ixMapIndex, vectorMode, speedMode, workSpeed, accel, decel);
        }

        public static int cmmIxStop(int ixIndex, int p1, int p2)
        {
            return Cmm.IxStop(ixIndex, p1, p2);
        }

        public static int cmmIxxHelOnce(int helID, int p1, ref int helAxesList, ref double posList4PulseType, int arcAngle, ref double travelDist, int p6)
        {
            return Hel(helID, ref helAxesList, ref posList4PulseType, (Pos(ref posList4PulseType, 3) == 0 ? -1 : 1) * arcAngle);
        }

        public static int cmmIxxHelOnceSetSpeed(int helID, int p1, int speedMode, double p3, double p4, double p5)
        {
            int r_ = Cmm.Keep(helID, "IxxHelOnceSpeed", 0, To<double>(p1), To<double>(speedMode), To<double>(p3), To<double>(p4), To<double>(p5)); return r_;
        }

        public static int cmmIxxHelOnceStart(int helID, int p1, ref int axisList, ref double posList, double angle, ref double travelDist)
        {
            return Hel(helID, ref axisList, ref posList, angle);
        }

        public static int cmmIxxSplineBuild(double[] positionXList, int itemCount, double[] splineOutPosXList, int count)
        {
            return Cmm.IxxSplineBuild(positionXList, itemCount, splineOutPosXList, count);
        }

        public static int cmmLmAbortMotion(int lmIndex)
        {
            return Cmm.LmAbortMotion(lmIndex);
        }

        public static int cmmLmBeginList(int lmIndex)
        {
            return Cmm.LmBeginList(lmIndex);
        }

        public static int cmmLmCurSequence(int lmIndex, ref int i)
        {
            return Cmm.LmCurSequence(lmIndex, ref i);
        }

        public static int cmmLmDoPutOne(int lmIndex, IntPtr zero, int toInt32, int toInt323)
        {
            int r_ = Cmm.Keep(lmIndex, "LmDoOne", 0, To<double>(zero), To<double>(toInt32), To<double>(toInt323)); return r_;
        }

        public static int cmmLmEndList(int lmIndex)
        {
            return Cmm.LmEndList(lmIndex);
        }

        public static int cmmLmIsDone(int lmIndex, ref int itemDone)
        {
            return Cmm.LmIsDone(lmIndex, ref itemDone);
        }

        public static int cmmLmMapAxes(int lmIndex, int mapMask, int p2)
        {
            return Cmm.LmMapAxes(lmIndex, mapMask, p2);
        }

        public static int cmmLmStartMotion(int lmIndex)
        {
            return Cmm.LmStartMotion(lmIndex);
        }

        public static int cmmLmxEnd(int lmIndex)
        {
            return Cmm.LmxEnd(lmIndex);
        }

        public static int cmmLmxGetSts(int lmIndex, int lmStatesID, ref int lmStatesVal)
        {
            return Cmm.LmxGetSts(lmIndex, lmStatesID, ref lmStatesVal);
        }

        public static int cmmLmxSetNextItemId(int lmIndex, int seqID)
        {
            return Cmm.LmxSetNextItemId(lmIndex, seqID);
        }

        public static int cmmLmxStart(int lmIndex, int lmAxisMask, int p2)
        {
            return Cmm.LmxStart(lmIndex, lmAxisMask, p2);
        }

        public static int cmmLtcQue_GetCfg(int axis, ref int queSize, ref int targetSource)
        {
            var v_ = new double[] { To<double>(queSize), To<double>(targetSource) }; int r_ = Cmm.Read(axis, "LtcQue_Cfg", v_); queSize = To<int>(v_[0]); targetSource = To<int>(v_[1]); return r_;
        }

        public static int cmmLtcQue_PeekAt(int latchAxisList, int queCountList, ref double latchValue)
        {
            return Cmm.LtcQuePeekAt(latchAxisList, queCountList, ref latchValue);
        }

        public static int cmmLtcQue_ResetItemCount(int axis)
        {
            return Cmm.LtcQueResetItemCount(axis);
        }

        public static int cmmLtcQue_SetCfg(int latchAxis, int queSize, int targetSource)
        {
            return Cmm.LtcQueSetCfg(latchAxis, queSize, targetSource);
        }

        public static int cmmLtcQue_SetEnable(int latchAxisList, int p1)
        {
            return Cmm.LtcQueSetEnable(latchAxisList, p1);
        }

        public static int cmmMsCheckSlaveState(int id, ref int masterSlave_Enable)
        {
            return Cmm.MsCheckSlaveState(id, ref masterSlave_Enable);
        }

        public static int cmmMsGetMasterAxis(int id, ref int masterSlave_MasterAxisID)
        {
            return Cmm.MsGetMasterAxis(id, ref masterSlave_MasterAxisID);
        }

        public static int cmmMsRegisterSlave(int id, double maxSpeed, int masterSlave_IsInverse)
        {
            return Cmm.MsRegisterSlave(id, maxSpeed, masterSlave_IsInverse);
        }

        public static int cmmMsUnregisterSlave(int id)
        {
            return Cmm.MsUnregisterSlave(id);
        }

        public static int cmmOverrideSpeedSet(int id)
        {
            return Cmm.Keep(id, "OverrideSpeed", 0);
        }

        public static int cmmPlsrGetGain(int id, ref int plsrGainFactor, ref int plsrDivisionFactor)
        {
            var v_ = new double[] { To<double>(plsrGainFactor), To<double>(plsrDivisionFactor) }; int r_ = Cmm.Read(id, "PlsrGain", v_); plsrGainFactor = To<int>(v_[0]); plsrDivisionFactor = To<int>(v_[1]); return r_;
        }

        public static int cmmPlsrGetInMode(int id, ref int plsrInputMode, ref int iPlsrReverseDir)
        {
            var v_ = new double[] { To<double>(plsrInputMode), To<double>(iPlsrReverseDir) }; int r_ = Cmm.Read(id, "PlsrInMode", v_); plsrInputMode = To<int>(v_[0]); iPlsrReverseDir = To<int>(v_[1]); return r_;
        }

        public static int cmmPlsrHomeMoveStart(int id, int iHomeMode)
        {
            return Cmm.HomeMoveStart(id, To<int>(iHomeMode));
        }

        public static int cmmPlsrMoveStart(int id, double distance1)
        {
            return Cmm.SxMoveStart(id, To<double>(distance1));
        }

        public static int cmmPlsrMoveToStart(int id, double position1)
        {
            return Cmm.SxMoveToStart(id, To<double>(position1));
        }

        public static int cmmPlsrSetGain(int id, int plsrGainFactor, int plsrDivisionFactor)
        {
            int r_ = Cmm.Keep(id, "PlsrGain", 0, To<double>(plsrGainFactor), To<double>(plsrDivisionFactor)); return r_;
        }

        public static int cmmPlsrSetInMode(int id, int iPlsrInputMode, int iReverse)
        {
            int r_ = Cmm.Keep(id, "PlsrInMode", 0, To<double>(iPlsrInputMode), To<double>(iReverse)); return r_;
        }

        public static int cmmPlsrVMoveStart(int id)
        {
            int r_ = Cmm.Keep(id, "PlsrVMoveStart", 0); return r_;
        }

        public static int cmmPtAddItem2(int ptIndex, int count, double[] itemPos, double[] itemTime, int p4)
        {
            return Cmm.PtAddItem2(ptIndex, count, itemPos, itemTime);
        }

        public static int cmmPtMsConfig(ref MOTION_CONFIG ptMotionConfig, int p1)
        {
            return Cmm.PtMsConfig(ptMotionConfig.groupID, ptMotionConfig.axis_no.Take(ptMotionConfig.axis_cnt).ToArray());
        }

        public static int cmmPtSetHold(int ptIndex, bool @true)
        {
            return Cmm.PtSetHold(ptIndex, @true);
        }

        public static int cmmPtStop(int ptIndex)
        {
            return Cmm.PtStop(ptIndex);
        }

        public static int cmmStGetCount(int id, int p1, ref int commandCount)
        {
            double d_ = 0; int r_ = Cmm.StGetPosition(id, To<int>(p1), ref d_); commandCount = To<int>(d_); return r_;
        }

        public static int cmmStGetPosition(int id, int p1, ref double commandPosition)
        {
            return Cmm.StGetPosition(id, p1, ref commandPosition);
        }

        public static int cmmStGetSpeed(int id, int p1, ref double commandSpeed)
        {
            return Cmm.StGetSpeed(id, p1, ref commandSpeed);
        }

        public static int cmmStReadMioStatuses(int id, ref int mioState)
        {
            return Cmm.StReadMioStatuses(id, ref mioState);
        }

        public static int cmmStReadMotionState(int id, ref int motorState)
        {
            return Cmm.StReadMotionState(id, ref motorState);
        }

        public static int cmmStSetCount(int id, int p1, int value)
        {
            return Cmm.StSetPosition(id, To<int>(p1), To<double>(value));
        }

        public static int cmmStSetPosition(int id, int p1, double value)
        {
            return Cmm.StSetPosition(id, p1, value);
        }

        public static int cmmSxIsDone(int id, ref int isDone)
        {
            return Cmm.SxIsDone(id, ref isDone);
        }

        public static int cmmSxMove(int id, double distance, int isBlocking)
        {
            return Cmm.SxMove(id, distance, isBlocking);
        }

        public static int cmmSxMoveStart(int id, double distance)
        {
            return Cmm.SxMoveStart(id, distance);
        }

        public static int cmmSxMoveTo(int id, double position, int isBlocking)
        {
            return Cmm.SxMoveTo(id, position, isBlocking);
        }

        public static int cmmSxMoveToStart(int id, double position)
        {
            return Cmm.SxMoveToStart(id, position);
        }

        public static int cmmSxOptGetIniSpeed(int id, ref double axisSpeed)
        {
            return Cmm.SxOptGetIniSpeed(id, ref axisSpeed);
        }

        public static int cmmSxOptGetRdpOffset(int id, ref double rdpOffset)
        {
            var v_ = new double[] { To<double>(rdpOffset) }; int r_ = Cmm.Read(id, "SxOptRdpOffset", v_); rdpOffset = To<double>(v_[0]); return r_;
        }

        public static int cmmSxOptGetSyncMode(int id, ref int sync_Type, ref int sync_RefAxis, ref int sync_Method)
        {
            var v_ = new double[] { To<double>(sync_Type), To<double>(sync_RefAxis), To<double>(sync_Method) }; int r_ = Cmm.Read(id, "SxOptSyncMode", v_); sync_Type = To<int>(v_[0]); sync_RefAxis = To<int>(v_[1]); sync_Method = To<int>(v_[2]); return r_;
        }

        public static int cmmSxOptSetIniSpeed(int id, double axisSpeed)
        {
            return Cmm.SxOptSetIniSpeed(id, axisSpeed);
        }

        public static int cmmSxOptSetRdpOffset(int id, double value)
        {
            int r_ = Cmm.Keep(id, "SxOptRdpOffset", 0, To<double>(value)); return r_;
        }

        public static int cmmSxOptSetSyncMode(int id, int sync_Type, int sync_RefAxis, int sync_Method)
        {
            int r_ = Cmm.Keep(id, "SxOptSyncMode", 0, To<double>(sync_Type), To<double>(sync_RefAxis), To<double>(sync_Method)); return r_;
        }

        public static int cmmSxSetSpeedRatio(int id, int axisSpeedMode, double ratio, int p3, int p4)
        {
            return Cmm.SxSetSpeedRatio(id, axisSpeedMode, ratio, (double)p3, (double)p4);
        }

        public static int cmmSxStop(int id, int isWaitComplete, int p2)
        {
            return Cmm.SxStop(id, isWaitComplete, p2);
        }

        public static int cmmSxStopEmg(int id)
        {
            return Cmm.SxStopEmg(id);
        }

        public static int cmmSxVMoveStart(int id, int direction)
        {
            return Cmm.SxVMoveStart(id, direction);
        }
    }
}

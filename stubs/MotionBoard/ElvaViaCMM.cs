// Stand-in for the motion board driver (a device) under the name ElvaVia.CMM.SafeNativeMethods: the same simulated
// board as Cmmsdk and Shared.CMDLL (Sim.cs), with the members its callers use.
using System;
using System.Linq;
using MotionBoard;

namespace ElvaVia.CMM
{
    public static partial class SafeNativeMethods
    {
        public static int cmmGnDeviceLoad(int IsResetDevice, ref int NumAxes) => Dlog.Done("cmmGnDeviceLoad", Cmm.GnDeviceLoad(IsResetDevice, ref NumAxes), new object[] { IsResetDevice, NumAxes });
        public static int cmmGnDeviceUnload() => Dlog.Done("cmmGnDeviceUnload", Cmm.GnDeviceUnload(), new object[] {  });
        public static int cmmErrShowLast(IntPtr hWnd) => Cmm.ErrShowLast(hWnd);
        public static int cmmAdvGetNumAvailDioChan(int IsInputChannel, ref int NumChannels) => Dlog.Done("cmmAdvGetNumAvailDioChan", Cmm.AdvGetNumAvailDioChan(IsInputChannel, ref NumChannels), new object[] { IsInputChannel, NumChannels });
        public static int cmmDiGetMulti(int ChannelGroup, int NumChannels, ref uint InputStates) => Dlog.Done("cmmDiGetMulti", Cmm.DiGetMulti(ChannelGroup, NumChannels, ref InputStates), new object[] { ChannelGroup, NumChannels, InputStates });
        public static int cmmDiGetOne(int Channel, ref int InState) => Dlog.Done("cmmDiGetOne", Cmm.DiGetOne(Channel, ref InState), new object[] { Channel, InState });
        public static int cmmDoPutOne(int Channel, int OutState) => Dlog.Done("cmmDoPutOne", Cmm.DoPutOne(Channel, OutState), new object[] { Channel, OutState });
        public static int cmmDoGetOne(int Channel, ref int OutState) => Dlog.Done("cmmDoGetOne", Cmm.DoGetOne(Channel, ref OutState), new object[] { Channel, OutState });
        public static int cmmDoPutMulti(int ChannelGroup, int NumChannels, int OutStates) => Dlog.Done("cmmDoPutMulti", Cmm.DoPutMulti(ChannelGroup, NumChannels, OutStates), new object[] { ChannelGroup, NumChannels, OutStates });
        public static int cmmDoGetOutputLogic(int Channel, ref int Logic) => Dlog.Done("cmmDoGetOutputLogic", Cmm.DoGetOutputLogic(Channel, ref Logic), new object[] { Channel, Logic });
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
        public static int cmmAdvReadRegister(int Axis, int reg, ref int regValue)
        {
            double v = 0;
            int r_;
            switch ((TMCRegister)reg)
            {
                case TMCRegister.RCUN1: r_ = Cmm.StGetPosition(Axis, 0, ref v); break;
                case TMCRegister.RCUN2: r_ = Cmm.StGetPosition(Axis, 1, ref v); break;
                case TMCRegister.RCUN3: r_ = MotionBoard.Sim.Call(Axis, false, (b, a) => { v = -a.FbDelta; return 0; }); break;
                case TMCRegister.RSPD: r_ = Cmm.StGetSpeed(Axis, 0, ref v); break;
                case TMCRegister.RLTC1: r_ = MotionBoard.Sim.Call(Axis, false, (b, a) => { v = a.LatchCmd; return 0; }); break;
                case TMCRegister.RLTC2: r_ = MotionBoard.Sim.Call(Axis, false, (b, a) => { v = a.LatchFb; return 0; }); break;
                default:
                    var v_ = new double[] { To<double>(regValue) }; r_ = Cmm.Read(Axis, "AdvReadRegister", v_, To<double>(reg)); v = v_[0]; break;
            }
            if (r_ == 0) regValue = (int)Math.Round(v);
            return Dlog.Done("cmmAdvReadRegister", r_, new object[] { Axis, reg, regValue });
        }

        public static int cmmCfgGetActSpdCheck(ref int isFeedbackSpeedCheck, ref int feedbackSpeedCheckInterval)
        {
            var v_ = new double[] { To<double>(isFeedbackSpeedCheck), To<double>(feedbackSpeedCheckInterval) }; int r_ = Cmm.Read(-2, "CfgActSpdCheck", v_); isFeedbackSpeedCheck = To<int>(v_[0]); feedbackSpeedCheckInterval = To<int>(v_[1]); return Dlog.Done("cmmCfgGetActSpdCheck", r_, new object[] { isFeedbackSpeedCheck, feedbackSpeedCheckInterval });
        }

        public static int cmmCfgGetCtrlMode(int Axis, ref int mode_Control)
        {
            var v_ = new double[] { To<double>(mode_Control) }; int r_ = Cmm.Read(Axis, "CfgCtrlMode", v_); mode_Control = To<int>(v_[0]); return Dlog.Done("cmmCfgGetCtrlMode", r_, new object[] { Axis, mode_Control });
        }

        public static int cmmCfgGetFilter(int Axis, ref int filter_Enable)
        {
            var v_ = new double[] { To<double>(filter_Enable) }; int r_ = Cmm.Read(Axis, "CfgFilter", v_); filter_Enable = To<int>(v_[0]); return Dlog.Done("cmmCfgGetFilter", r_, new object[] { Axis, filter_Enable });
        }

        public static int cmmCfgGetFilterAB(int Axis, int p1, ref int filter_Enable_Enc)
        {
            var v_ = new double[] { To<double>(filter_Enable_Enc) }; int r_ = Cmm.Read(Axis, "CfgFilterAB", v_, To<double>(p1)); filter_Enable_Enc = To<int>(v_[0]); return Dlog.Done("cmmCfgGetFilterAB", r_, new object[] { Axis, p1, filter_Enable_Enc });
        }

        public static int cmmCfgGetInMode(int Axis, ref int mode_Input, ref int isReverse)
        {
            return Dlog.Done("cmmCfgGetInMode", Cmm.CfgGetInMode(Axis, ref mode_Input, ref isReverse), new object[] { Axis, mode_Input, isReverse });
        }

        public static int cmmCfgGetInOutRatio(int Axis, ref double inoutRatio)
        {
            var v_ = new double[] { To<double>(inoutRatio) }; int r_ = Cmm.Read(Axis, "CfgInOutRatio", v_); inoutRatio = To<double>(v_[0]); return Dlog.Done("cmmCfgGetInOutRatio", r_, new object[] { Axis, inoutRatio });
        }

        public static int cmmCfgGetMioProperty(int Axis, int p1, ref int logic_Alarm)
        {
            return Dlog.Done("cmmCfgGetMioProperty", Cmm.CfgGetMioProperty(Axis, p1, ref logic_Alarm), new object[] { Axis, p1, logic_Alarm });
        }

        public static int cmmCfgGetOutMode(int Axis, ref int mode_Output)
        {
            return Dlog.Done("cmmCfgGetOutMode", Cmm.CfgGetOutMode(Axis, ref mode_Output), new object[] { Axis, mode_Output });
        }

        public static int cmmCfgGetRingCntr(int Axis, int ringCounter_Target, ref int ringCounter_Enable, ref double ringCounter_Max_double)
        {
            var v_ = new double[] { To<double>(ringCounter_Enable), To<double>(ringCounter_Max_double) }; int r_ = Cmm.Read(Axis, "CfgRingCntr", v_, To<double>(ringCounter_Target)); ringCounter_Enable = To<int>(v_[0]); ringCounter_Max_double = To<double>(v_[1]); return Dlog.Done("cmmCfgGetRingCntr", r_, new object[] { Axis, ringCounter_Target, ringCounter_Enable, ringCounter_Max_double });
        }

        public static int cmmCfgGetSoftLimit(int Axis, ref int softLimit_Enable, ref double softLimit_N, ref double softLimit_P)
        {
            var v_ = new double[] { To<double>(softLimit_Enable), To<double>(softLimit_N), To<double>(softLimit_P) }; int r_ = Cmm.Read(Axis, "CfgSoftLimit", v_); softLimit_Enable = To<int>(v_[0]); softLimit_N = To<double>(v_[1]); softLimit_P = To<double>(v_[2]); return Dlog.Done("cmmCfgGetSoftLimit", r_, new object[] { Axis, softLimit_Enable, softLimit_N, softLimit_P });
        }

        public static int cmmCfgGetSpeedPattern(int Axis, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed3, ref double axisSpeed4)
        {
            return Dlog.Done("cmmCfgGetSpeedPattern", Cmm.CfgGetSpeedPattern(Axis, ref axisSpeedMode, ref axisSpeed, ref axisSpeed3, ref axisSpeed4), new object[] { Axis, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgGetSpeedPattern_T(int Axis, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed3, ref double axisSpeed4)
        {
            var v_ = new double[] { To<double>(axisSpeedMode), To<double>(axisSpeed), To<double>(axisSpeed3), To<double>(axisSpeed4) }; int r_ = Cmm.Read(Axis, "CfgSpeedPattern_T", v_); axisSpeedMode = To<int>(v_[0]); axisSpeed = To<double>(v_[1]); axisSpeed3 = To<double>(v_[2]); axisSpeed4 = To<double>(v_[3]); return Dlog.Done("cmmCfgGetSpeedPattern_T", r_, new object[] { Axis, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgGetSpeedRange(int Axis, ref double axisSpeed, ref double axisSpeed2)
        {
            return Dlog.Done("cmmCfgGetSpeedRange", Cmm.CfgGetSpeedRange(Axis, ref axisSpeed, ref axisSpeed2), new object[] { Axis, axisSpeed, axisSpeed2 });
        }

        public static int cmmCfgGetUnitDist(int Axis, ref double unitDistance)
        {
            var v_ = new double[] { To<double>(unitDistance) }; int r_ = Cmm.Read(Axis, "CfgUnitDist", v_); unitDistance = To<double>(v_[0]); return Dlog.Done("cmmCfgGetUnitDist", r_, new object[] { Axis, unitDistance });
        }

        public static int cmmCfgGetUnitSpeed(int Axis, ref double unitSpeed)
        {
            var v_ = new double[] { To<double>(unitSpeed) }; int r_ = Cmm.Read(Axis, "CfgUnitSpeed", v_); unitSpeed = To<double>(v_[0]); return Dlog.Done("cmmCfgGetUnitSpeed", r_, new object[] { Axis, unitSpeed });
        }

        public static int cmmCfgSetActSpdCheck(int value, int feedbackSpeedCheckInterval)
        {
            int r_ = Cmm.Keep(value, "CfgActSpdCheck", 0, To<double>(feedbackSpeedCheckInterval)); return Dlog.Done("cmmCfgSetActSpdCheck", r_, new object[] { value, feedbackSpeedCheckInterval });
        }

        public static int cmmCfgSetCtrlMode(int Axis, int value)
        {
            int r_ = Cmm.Keep(Axis, "CfgCtrlMode", 0, To<double>(value)); return Dlog.Done("cmmCfgSetCtrlMode", r_, new object[] { Axis, value });
        }

        public static int cmmCfgSetFilter(int Axis, int value)
        {
            int r_ = Cmm.Keep(Axis, "CfgFilter", 0, To<double>(value)); return Dlog.Done("cmmCfgSetFilter", r_, new object[] { Axis, value });
        }

        public static int cmmCfgSetFilterAB(int Axis, int p1, int value)
        {
            int r_ = Cmm.Keep(Axis, "CfgFilterAB", 1, To<double>(p1), To<double>(value)); return Dlog.Done("cmmCfgSetFilterAB", r_, new object[] { Axis, p1, value });
        }

        public static int cmmCfgSetInMode(int Axis, int value, int isReverse)
        {
            return Dlog.Done("cmmCfgSetInMode", Cmm.CfgSetInMode(Axis, value, isReverse), new object[] { Axis, value, isReverse });
        }

        public static int cmmCfgSetInOutRatio(int Axis, double value)
        {
            int r_ = Cmm.Keep(Axis, "CfgInOutRatio", 0, To<double>(value)); return Dlog.Done("cmmCfgSetInOutRatio", r_, new object[] { Axis, value });
        }

        public static int cmmCfgSetMioProperty(int Axis, int p1, int value)
        {
            return Dlog.Done("cmmCfgSetMioProperty", Cmm.CfgSetMioProperty(Axis, p1, value), new object[] { Axis, p1, value });
        }

        public static int cmmCfgSetOutMode(int Axis, int value)
        {
            return Dlog.Done("cmmCfgSetOutMode", Cmm.CfgSetOutMode(Axis, value), new object[] { Axis, value });
        }

        public static int cmmCfgSetRingCntr(int Axis, int ringCounter_Target, int ringCounter_Enable, int ringCounter_Max)
        {
            int r_ = Cmm.Keep(Axis, "CfgRingCntr", 1, To<double>(ringCounter_Target), To<double>(ringCounter_Enable), To<double>(ringCounter_Max)); return Dlog.Done("cmmCfgSetRingCntr", r_, new object[] { Axis, ringCounter_Target, ringCounter_Enable, ringCounter_Max });
        }

        public static int cmmCfgSetSoftLimit(int Axis, int softLimit_Enable, double softLimit_N, double softLimit_P)
        {
            int r_ = Cmm.Keep(Axis, "CfgSoftLimit", 0, To<double>(softLimit_Enable), To<double>(softLimit_N), To<double>(softLimit_P)); return Dlog.Done("cmmCfgSetSoftLimit", r_, new object[] { Axis, softLimit_Enable, softLimit_N, softLimit_P });
        }

        public static int cmmCfgSetSpeedPattern(int Axis, int axisSpeedMode, double axisSpeed, double axisSpeed3, double axisSpeed4)
        {
            return Dlog.Done("cmmCfgSetSpeedPattern", Cmm.CfgSetSpeedPattern(Axis, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4), new object[] { Axis, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgSetSpeedPattern_T(int Axis, int axisSpeedMode, double axisSpeed, double axisSpeed3, double axisSpeed4)
        {
            int r_ = Cmm.Keep(Axis, "CfgSpeedPattern_T", 0, To<double>(axisSpeedMode), To<double>(axisSpeed), To<double>(axisSpeed3), To<double>(axisSpeed4)); return Dlog.Done("cmmCfgSetSpeedPattern_T", r_, new object[] { Axis, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgSetSpeedRange(int Axis, double axisSpeed)
        {
            return Dlog.Done("cmmCfgSetSpeedRange", Cmm.CfgSetSpeedRange(Axis, axisSpeed), new object[] { Axis, axisSpeed });
        }

        public static int cmmCfgSetUnitDist(int Axis, double value)
        {
            int r_ = Cmm.Keep(Axis, "CfgUnitDist", 0, To<double>(value)); return Dlog.Done("cmmCfgSetUnitDist", r_, new object[] { Axis, value });
        }

        public static int cmmCfgSetUnitSpeed(int Axis, double value)
        {
            int r_ = Cmm.Keep(Axis, "CfgUnitSpeed", 0, To<double>(value)); return Dlog.Done("cmmCfgSetUnitSpeed", r_, new object[] { Axis, value });
        }

        public static int cmmCmpQue_Enque(int Axis, int source, int method, int pos)
        {
            // the compare queue is the axis's compare table: each point goes to its end
            return Dlog.Done("cmmCmpQue_Enque", Sim.Call(Axis, true, (b, a) => { a.CmpSource = source; a.CmpMethod = method; a.CmpTable.Add(pos); return 0; }), new object[] { Axis, source, method, pos });
        }

        public static int cmmCmpQue_GetOutCnt(int Axis, ref int seqID)
        {
            var v_ = new double[] { To<double>(seqID) }; int r_ = Cmm.Read(Axis, "CmpQue_OutCnt", v_); seqID = To<int>(v_[0]); return Dlog.Done("cmmCmpQue_GetOutCnt", r_, new object[] { Axis, seqID });
        }

        public static int cmmCmpQue_SetEnable(int Axis, int p1)
        {
            return Dlog.Done("cmmCmpQue_SetEnable", Sim.Call(Axis, true, (b, a) => { a.CmpRunning = p1; return 0; }), new object[] { Axis, p1 });
        }

        public static int cmmCmpQue_SetOutCnt(int Axis, int p1)
        {
            int r_ = Cmm.Keep(Axis, "CmpQue_OutCnt", 0, To<double>(p1)); return Dlog.Done("cmmCmpQue_SetOutCnt", r_, new object[] { Axis, p1 });
        }

        public static int cmmCmpQue_SetQueSize(int Axis, int itemCount)
        {
            // a new queue: the table starts empty
            return Dlog.Done("cmmCmpQue_SetQueSize", Sim.Call(Axis, true, (b, a) => { if (itemCount <= 0) return Sim.ERR_PARAM; a.CmpTable.Clear(); return 0; }), new object[] { Axis, itemCount });
        }

        public static int cmmCmpTrgSetConfig(int Axis, int cmpSource, int cmpMethod)
        {
            return Dlog.Done("cmmCmpTrgSetConfig", Cmm.CmpTrgSetConfig(Axis, cmpSource, cmpMethod), new object[] { Axis, cmpSource, cmpMethod });
        }

        public static int cmmDlogGetCurLevel(ref int logLevel)
        {
            logLevel = Dlog.Level; return Sim.ERR_NONE;
        }

        public static int cmmDlogSetup(int logLevel, string filePath)
        {
            return Dlog.Setup(logLevel, filePath);
        }

        public static short cmmErrParseAxis(int errorCode)
        {
            return (short)Cmm.ErrAxis(errorCode);
        }

        public static short cmmErrParseReason(int errorCode)
        {
            return (short)Cmm.ErrReason(errorCode);
        }

        public static int cmmExMoveStart(int Axis, double distance1)
        {
            return Dlog.Done("cmmExMoveStart", Cmm.SxMoveStart(Axis, To<double>(distance1)), new object[] { Axis, distance1 });
        }

        public static int cmmExMoveToStart(int Axis, double position1)
        {
            return Dlog.Done("cmmExMoveToStart", Cmm.SxMoveToStart(Axis, To<double>(position1)), new object[] { Axis, position1 });
        }

        public static int cmmExVMoveStart(int Axis)
        {
            int r_ = Cmm.Keep(Axis, "ExVMoveStart", 0); return Dlog.Done("cmmExVMoveStart", r_, new object[] { Axis });
        }

        public static int cmmGnDeviceReset()
        {
            int r_ = Cmm.Keep(-2, "GnDeviceReset", 0); return Dlog.Done("cmmGnDeviceReset", r_, new object[] {  });
        }

        public static int cmmGnGetEmergency(ref int tempEmergency)
        {
            var v_ = new double[] { To<double>(tempEmergency) }; int r_ = Cmm.Read(-2, "GnEmergency", v_); tempEmergency = To<int>(v_[0]); return Dlog.Done("cmmGnGetEmergency", r_, new object[] { tempEmergency });
        }

        public static int cmmGnGetServoOn(int Axis, ref int tempServoOn)
        {
            return Dlog.Done("cmmGnGetServoOn", Cmm.GnGetServoOn(Axis, ref tempServoOn), new object[] { Axis, tempServoOn });
        }

        public static int cmmGnInitFromFile(string fileName)
        {
            return Dlog.Done("cmmGnInitFromFile", Cmm.GnInitFromFile(fileName), new object[] { fileName });
        }

        public static int cmmGnSetAlarmRes(int Axis, int p1)
        {
            return Dlog.Done("cmmGnSetAlarmRes", Cmm.GnSetAlarmRes(Axis, p1), new object[] { Axis, p1 });
        }

        public static int cmmGnSetEmergency(int toInt32, int p1)
        {
            int r_ = Cmm.Keep(toInt32, "GnEmergency", 0, To<double>(p1)); return Dlog.Done("cmmGnSetEmergency", r_, new object[] { toInt32, p1 });
        }

        public static int cmmGnSetServoOn(int Axis, int p1)
        {
            return Dlog.Done("cmmGnSetServoOn", Cmm.GnSetServoOn(Axis, p1), new object[] { Axis, p1 });
        }

        public static int cmmHomeGetConfig(int Axis, ref int home_Mode, ref int home_EzCount, ref double home_EscapeDistance, ref double home_Offset)
        {
            return Dlog.Done("cmmHomeGetConfig", Cmm.HomeGetConfig(Axis, ref home_Mode, ref home_EzCount, ref home_EscapeDistance, ref home_Offset), new object[] { Axis, home_Mode, home_EzCount, home_EscapeDistance, home_Offset });
        }

        public static int cmmHomeGetPosClrMode(int Axis, ref int home_PosClrMode)
        {
            return Dlog.Done("cmmHomeGetPosClrMode", Cmm.HomeGetPosClrMode(Axis, ref home_PosClrMode), new object[] { Axis, home_PosClrMode });
        }

        public static int cmmHomeGetSpeedPattern(int Axis, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed, ref double axisHomeWorkSpeed5)
        {
            return Dlog.Done("cmmHomeGetSpeedPattern", Cmm.HomeGetSpeedPattern(Axis, ref axisHomeSpeedMode, ref axisHomeWorkSpeed, ref axisHomeAccSpeed, ref axisHomeDecSpeed, ref axisHomeWorkSpeed5), new object[] { Axis, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5 });
        }

        public static int cmmHomeGetSuccess(int Axis, ref int homeSuccess)
        {
            return Dlog.Done("cmmHomeGetSuccess", Cmm.HomeGetSuccess(Axis, ref homeSuccess), new object[] { Axis, homeSuccess });
        }

        public static int cmmHomeIsBusy(int Axis, ref int homeIsBusy)
        {
            return Dlog.Done("cmmHomeIsBusy", Cmm.HomeIsBusy(Axis, ref homeIsBusy), new object[] { Axis, homeIsBusy });
        }

        public static int cmmHomeMove(int Axis, int direction, int isBlocking)
        {
            return Dlog.Done("cmmHomeMove", Cmm.HomeMove(Axis, direction, isBlocking), new object[] { Axis, direction, isBlocking });
        }

        public static int cmmHomeMoveStart(int Axis, int direction)
        {
            return Dlog.Done("cmmHomeMoveStart", Cmm.HomeMoveStart(Axis, direction), new object[] { Axis, direction });
        }

        public static int cmmHomeSetConfig(int Axis, int home_Mode, int home_EzCount, double home_EscapeDistance, double home_Offset)
        {
            return Dlog.Done("cmmHomeSetConfig", Cmm.HomeSetConfig(Axis, home_Mode, home_EzCount, home_EscapeDistance, home_Offset), new object[] { Axis, home_Mode, home_EzCount, home_EscapeDistance, home_Offset });
        }

        public static int cmmHomeSetPosClrMode(int Axis, int value)
        {
            return Dlog.Done("cmmHomeSetPosClrMode", Cmm.HomeSetPosClrMode(Axis, value), new object[] { Axis, value });
        }

        public static int cmmHomeSetSpeedPattern(int Axis, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed, double axisHomeWorkSpeed5)
        {
            return Dlog.Done("cmmHomeSetSpeedPattern", Cmm.HomeSetSpeedPattern(Axis, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5), new object[] { Axis, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5 });
        }

        public static int cmmHomeSetSuccess(int Axis, int value)
        {
            int r_ = Cmm.Keep(Axis, "HomeSuccess", 0, To<double>(value)); return Dlog.Done("cmmHomeSetSuccess", r_, new object[] { Axis, value });
        }

        public static int cmmIntHandlerEnable(int p0)
        {
            return Dlog.Done("cmmIntHandlerEnable", Cmm.IntHandlerEnable(p0), new object[] { p0 });
        }

        public static int cmmIntHandlerSetup_MSG(int p0, IntPtr handle, long wMU_MotInterrupt, IntPtr handle3)
        {
            return Dlog.Done("cmmIntHandlerSetup_MSG", Cmm.IntHandlerSetup(p0, null, handle, (int)wMU_MotInterrupt, handle3), new object[] { p0, handle, wMU_MotInterrupt, handle3 });
        }

        public static int cmmIntReadErrorStatus(int Axis, ref int errorState)
        {
            return Dlog.Done("cmmIntReadErrorStatus", Cmm.IntReadErrorStatus(Axis, ref errorState), new object[] { Axis, errorState });
        }

        public static int cmmIntReadEventStatus(int latchAxisList, ref int interruptMask)
        {
            return Dlog.Done("cmmIntReadEventStatus", Cmm.IntReadEventStatus(latchAxisList, ref interruptMask), new object[] { latchAxisList, interruptMask });
        }

        public static int cmmIntReadFlag(ref int flag1, ref int flag2)
        {
            return Dlog.Done("cmmIntReadFlag", Cmm.IntReadFlag(ref flag1, ref flag2), new object[] { flag1, flag2 });
        }

        public static int cmmIntSetMask(int latchAxisList, int interruptMaskSetup)
        {
            return Dlog.Done("cmmIntSetMask", Cmm.IntSetMask(latchAxisList, interruptMaskSetup), new object[] { latchAxisList, interruptMaskSetup });
        }

        public static int cmmIxLineTo(int ixIndex, double[] targetPosition, int p2)
        {
            return Dlog.Done("cmmIxLineTo", Cmm.IxLineTo(ixIndex, targetPosition, p2), new object[] { ixIndex, targetPosition, p2 });
        }

        public static int cmmIxMapAxes(int mapIndex, int mapMask, int p2)
        {
            return Dlog.Done("cmmIxMapAxes", Cmm.IxMapAxes(mapIndex, mapMask, p2), new object[] { mapIndex, mapMask, p2 });
        }

        public static int cmmIxSetSpeedPattern(int ixMapIndex, int vectorMode, int speedMode, double workSpeed, double accel, double decel)
        {
            return Dlog.Done("cmmIxSetSpeedPattern", Cmm.IxSetSpeedPattern(ixMapIndex, vectorMode, speedMode, workSpeed, accel, decel), new object[] { ixMapIndex, vectorMode, speedMode, workSpeed, accel, decel });
        }

        public static int cmmIxStop(int ixIndex, int p1, int p2)
        {
            return Dlog.Done("cmmIxStop", Cmm.IxStop(ixIndex, p1, p2), new object[] { ixIndex, p1, p2 });
        }

        public static int cmmIxxHelOnce(int helID, int p1, ref int helAxesList, ref double posList4PulseType, int arcAngle, ref double travelDist, int p6)
        {
            return Dlog.Done("cmmIxxHelOnce", Hel(helID, ref helAxesList, ref posList4PulseType, (Pos(ref posList4PulseType, 3) == 0 ? -1 : 1) * arcAngle), new object[] { helID, p1, helAxesList, posList4PulseType, arcAngle, travelDist, p6 });
        }

        public static int cmmIxxHelOnceSetSpeed(int helID, int p1, int speedMode, double p3, double p4, double p5)
        {
            int r_ = Cmm.Keep(helID, "IxxHelOnceSpeed", 0, To<double>(p1), To<double>(speedMode), To<double>(p3), To<double>(p4), To<double>(p5)); return Dlog.Done("cmmIxxHelOnceSetSpeed", r_, new object[] { helID, p1, speedMode, p3, p4, p5 });
        }

        public static int cmmIxxHelOnceStart(int helID, int p1, ref int axisList, ref double posList, double angle, ref double travelDist)
        {
            return Dlog.Done("cmmIxxHelOnceStart", Hel(helID, ref axisList, ref posList, angle), new object[] { helID, p1, axisList, posList, angle, travelDist });
        }

        public static int cmmIxxSplineBuild(double[] positionXList, int itemCount, double[] splineOutPosXList, int count)
        {
            return Dlog.Done("cmmIxxSplineBuild", Cmm.IxxSplineBuild(positionXList, itemCount, splineOutPosXList, count), new object[] { positionXList, itemCount, splineOutPosXList, count });
        }

        public static int cmmLmAbortMotion(int lmIndex)
        {
            return Dlog.Done("cmmLmAbortMotion", Cmm.LmAbortMotion(lmIndex), new object[] { lmIndex });
        }

        public static int cmmLmBeginList(int lmIndex)
        {
            return Dlog.Done("cmmLmBeginList", Cmm.LmBeginList(lmIndex), new object[] { lmIndex });
        }

        public static int cmmLmCurSequence(int lmIndex, ref int i)
        {
            return Dlog.Done("cmmLmCurSequence", Cmm.LmCurSequence(lmIndex, ref i), new object[] { lmIndex, i });
        }

        public static int cmmLmDoPutOne(int lmIndex, IntPtr zero, int toInt32, int toInt323)
        {
            int r_ = Cmm.Keep(lmIndex, "LmDoOne", 0, To<double>(zero), To<double>(toInt32), To<double>(toInt323)); return Dlog.Done("cmmLmDoPutOne", r_, new object[] { lmIndex, zero, toInt32, toInt323 });
        }

        public static int cmmLmEndList(int lmIndex)
        {
            return Dlog.Done("cmmLmEndList", Cmm.LmEndList(lmIndex), new object[] { lmIndex });
        }

        public static int cmmLmIsDone(int lmIndex, ref int itemDone)
        {
            return Dlog.Done("cmmLmIsDone", Cmm.LmIsDone(lmIndex, ref itemDone), new object[] { lmIndex, itemDone });
        }

        public static int cmmLmMapAxes(int lmIndex, int mapMask, int p2)
        {
            return Dlog.Done("cmmLmMapAxes", Cmm.LmMapAxes(lmIndex, mapMask, p2), new object[] { lmIndex, mapMask, p2 });
        }

        public static int cmmLmStartMotion(int lmIndex)
        {
            return Dlog.Done("cmmLmStartMotion", Cmm.LmStartMotion(lmIndex), new object[] { lmIndex });
        }

        public static int cmmLmxEnd(int lmIndex)
        {
            return Dlog.Done("cmmLmxEnd", Cmm.LmxEnd(lmIndex), new object[] { lmIndex });
        }

        public static int cmmLmxGetSts(int lmIndex, int lmStatesID, ref int lmStatesVal)
        {
            return Dlog.Done("cmmLmxGetSts", Cmm.LmxGetSts(lmIndex, lmStatesID, ref lmStatesVal), new object[] { lmIndex, lmStatesID, lmStatesVal });
        }

        public static int cmmLmxSetNextItemId(int lmIndex, int seqID)
        {
            return Dlog.Done("cmmLmxSetNextItemId", Cmm.LmxSetNextItemId(lmIndex, seqID), new object[] { lmIndex, seqID });
        }

        public static int cmmLmxStart(int lmIndex, int lmAxisMask, int p2)
        {
            return Dlog.Done("cmmLmxStart", Cmm.LmxStart(lmIndex, lmAxisMask, p2), new object[] { lmIndex, lmAxisMask, p2 });
        }

        public static int cmmLtcQue_GetCfg(int Axis, ref int queSize, ref int targetSource)
        {
            var v_ = new double[] { To<double>(queSize), To<double>(targetSource) }; int r_ = Cmm.Read(Axis, "LtcQue_Cfg", v_); queSize = To<int>(v_[0]); targetSource = To<int>(v_[1]); return Dlog.Done("cmmLtcQue_GetCfg", r_, new object[] { Axis, queSize, targetSource });
        }

        public static int cmmLtcQue_PeekAt(int latchAxisList, int queCountList, ref double latchValue)
        {
            return Dlog.Done("cmmLtcQue_PeekAt", Cmm.LtcQuePeekAt(latchAxisList, queCountList, ref latchValue), new object[] { latchAxisList, queCountList, latchValue });
        }

        public static int cmmLtcQue_ResetItemCount(int Axis)
        {
            return Dlog.Done("cmmLtcQue_ResetItemCount", Cmm.LtcQueResetItemCount(Axis), new object[] { Axis });
        }

        public static int cmmLtcQue_SetCfg(int Axis, int queSize, int targetSource)
        {
            return Dlog.Done("cmmLtcQue_SetCfg", Cmm.LtcQueSetCfg(Axis, queSize, targetSource), new object[] { Axis, queSize, targetSource });
        }

        public static int cmmLtcQue_SetEnable(int latchAxisList, int p1)
        {
            return Dlog.Done("cmmLtcQue_SetEnable", Cmm.LtcQueSetEnable(latchAxisList, p1), new object[] { latchAxisList, p1 });
        }

        public static int cmmMsCheckSlaveState(int Axis, ref int masterSlave_Enable)
        {
            return Dlog.Done("cmmMsCheckSlaveState", Cmm.MsCheckSlaveState(Axis, ref masterSlave_Enable), new object[] { Axis, masterSlave_Enable });
        }

        public static int cmmMsGetMasterAxis(int Axis, ref int masterSlave_MasterAxisID)
        {
            return Dlog.Done("cmmMsGetMasterAxis", Cmm.MsGetMasterAxis(Axis, ref masterSlave_MasterAxisID), new object[] { Axis, masterSlave_MasterAxisID });
        }

        public static int cmmMsRegisterSlave(int Axis, double maxSpeed, int masterSlave_IsInverse)
        {
            return Dlog.Done("cmmMsRegisterSlave", Cmm.MsRegisterSlave(Axis, maxSpeed, masterSlave_IsInverse), new object[] { Axis, maxSpeed, masterSlave_IsInverse });
        }

        public static int cmmMsUnregisterSlave(int Axis)
        {
            return Dlog.Done("cmmMsUnregisterSlave", Cmm.MsUnregisterSlave(Axis), new object[] { Axis });
        }

        public static int cmmOverrideSpeedSet(int Axis)
        {
            return Dlog.Done("cmmOverrideSpeedSet", Cmm.Keep(Axis, "OverrideSpeed", 0), new object[] { Axis });
        }

        public static int cmmPlsrGetGain(int Axis, ref int plsrGainFactor, ref int plsrDivisionFactor)
        {
            var v_ = new double[] { To<double>(plsrGainFactor), To<double>(plsrDivisionFactor) }; int r_ = Cmm.Read(Axis, "PlsrGain", v_); plsrGainFactor = To<int>(v_[0]); plsrDivisionFactor = To<int>(v_[1]); return Dlog.Done("cmmPlsrGetGain", r_, new object[] { Axis, plsrGainFactor, plsrDivisionFactor });
        }

        public static int cmmPlsrGetInMode(int Axis, ref int plsrInputMode, ref int iPlsrReverseDir)
        {
            var v_ = new double[] { To<double>(plsrInputMode), To<double>(iPlsrReverseDir) }; int r_ = Cmm.Read(Axis, "PlsrInMode", v_); plsrInputMode = To<int>(v_[0]); iPlsrReverseDir = To<int>(v_[1]); return Dlog.Done("cmmPlsrGetInMode", r_, new object[] { Axis, plsrInputMode, iPlsrReverseDir });
        }

        public static int cmmPlsrHomeMoveStart(int Axis, int iHomeMode)
        {
            return Dlog.Done("cmmPlsrHomeMoveStart", Cmm.HomeMoveStart(Axis, To<int>(iHomeMode)), new object[] { Axis, iHomeMode });
        }

        public static int cmmPlsrMoveStart(int Axis, double distance1)
        {
            return Dlog.Done("cmmPlsrMoveStart", Cmm.SxMoveStart(Axis, To<double>(distance1)), new object[] { Axis, distance1 });
        }

        public static int cmmPlsrMoveToStart(int Axis, double position1)
        {
            return Dlog.Done("cmmPlsrMoveToStart", Cmm.SxMoveToStart(Axis, To<double>(position1)), new object[] { Axis, position1 });
        }

        public static int cmmPlsrSetGain(int Axis, int plsrGainFactor, int plsrDivisionFactor)
        {
            int r_ = Cmm.Keep(Axis, "PlsrGain", 0, To<double>(plsrGainFactor), To<double>(plsrDivisionFactor)); return Dlog.Done("cmmPlsrSetGain", r_, new object[] { Axis, plsrGainFactor, plsrDivisionFactor });
        }

        public static int cmmPlsrSetInMode(int Axis, int iPlsrInputMode, int iReverse)
        {
            int r_ = Cmm.Keep(Axis, "PlsrInMode", 0, To<double>(iPlsrInputMode), To<double>(iReverse)); return Dlog.Done("cmmPlsrSetInMode", r_, new object[] { Axis, iPlsrInputMode, iReverse });
        }

        public static int cmmPlsrVMoveStart(int Axis)
        {
            int r_ = Cmm.Keep(Axis, "PlsrVMoveStart", 0); return Dlog.Done("cmmPlsrVMoveStart", r_, new object[] { Axis });
        }

        public static int cmmPtAddItem2(int ptIndex, int count, double[] itemPos, double[] itemTime, int p4)
        {
            return Dlog.Done("cmmPtAddItem2", Cmm.PtAddItem2(ptIndex, count, itemPos, itemTime), new object[] { ptIndex, count, itemPos, itemTime, p4 });
        }

        public static int cmmPtMsConfig(ref MOTION_CONFIG ptMotionConfig, int p1)
        {
            return Dlog.Done("cmmPtMsConfig", Cmm.PtMsConfig(ptMotionConfig.groupID, ptMotionConfig.axis_no.Take(ptMotionConfig.axis_cnt).ToArray()), new object[] { ptMotionConfig, p1 });
        }

        public static int cmmPtSetHold(int ptIndex, bool @true)
        {
            return Dlog.Done("cmmPtSetHold", Cmm.PtSetHold(ptIndex, @true), new object[] { ptIndex, @true });
        }

        public static int cmmPtStop(int ptIndex)
        {
            return Dlog.Done("cmmPtStop", Cmm.PtStop(ptIndex), new object[] { ptIndex });
        }

        public static int cmmStGetCount(int Axis, int p1, ref int commandCount)
        {
            double d_ = 0; int r_ = Cmm.StGetPosition(Axis, To<int>(p1), ref d_); commandCount = To<int>(d_); return Dlog.Done("cmmStGetCount", r_, new object[] { Axis, p1, commandCount });
        }

        public static int cmmStGetPosition(int Axis, int p1, ref double commandPosition)
        {
            return Dlog.Done("cmmStGetPosition", Cmm.StGetPosition(Axis, p1, ref commandPosition), new object[] { Axis, p1, commandPosition });
        }

        public static int cmmStGetSpeed(int Axis, int p1, ref double commandSpeed)
        {
            return Dlog.Done("cmmStGetSpeed", Cmm.StGetSpeed(Axis, p1, ref commandSpeed), new object[] { Axis, p1, commandSpeed });
        }

        public static int cmmStReadMioStatuses(int Axis, ref int mioState)
        {
            return Dlog.Done("cmmStReadMioStatuses", Cmm.StReadMioStatuses(Axis, ref mioState), new object[] { Axis, mioState });
        }

        public static int cmmStReadMotionState(int Axis, ref int motorState)
        {
            return Dlog.Done("cmmStReadMotionState", Cmm.StReadMotionState(Axis, ref motorState), new object[] { Axis, motorState });
        }

        public static int cmmStSetCount(int Axis, int p1, int value)
        {
            return Dlog.Done("cmmStSetCount", Cmm.StSetPosition(Axis, To<int>(p1), To<double>(value)), new object[] { Axis, p1, value });
        }

        public static int cmmStSetPosition(int Axis, int p1, double value)
        {
            return Dlog.Done("cmmStSetPosition", Cmm.StSetPosition(Axis, p1, value), new object[] { Axis, p1, value });
        }

        public static int cmmSxIsDone(int Axis, ref int isDone)
        {
            return Dlog.Done("cmmSxIsDone", Cmm.SxIsDone(Axis, ref isDone), new object[] { Axis, isDone });
        }

        public static int cmmSxMove(int Axis, double distance, int isBlocking)
        {
            return Dlog.Done("cmmSxMove", Cmm.SxMove(Axis, distance, isBlocking), new object[] { Axis, distance, isBlocking });
        }

        public static int cmmSxMoveStart(int Axis, double distance)
        {
            return Dlog.Done("cmmSxMoveStart", Cmm.SxMoveStart(Axis, distance), new object[] { Axis, distance });
        }

        public static int cmmSxMoveTo(int Axis, double position, int isBlocking)
        {
            return Dlog.Done("cmmSxMoveTo", Cmm.SxMoveTo(Axis, position, isBlocking), new object[] { Axis, position, isBlocking });
        }

        public static int cmmSxMoveToStart(int Axis, double position)
        {
            return Dlog.Done("cmmSxMoveToStart", Cmm.SxMoveToStart(Axis, position), new object[] { Axis, position });
        }

        public static int cmmSxOptGetIniSpeed(int Axis, ref double axisSpeed)
        {
            return Dlog.Done("cmmSxOptGetIniSpeed", Cmm.SxOptGetIniSpeed(Axis, ref axisSpeed), new object[] { Axis, axisSpeed });
        }

        public static int cmmSxOptGetRdpOffset(int Axis, ref double rdpOffset)
        {
            var v_ = new double[] { To<double>(rdpOffset) }; int r_ = Cmm.Read(Axis, "SxOptRdpOffset", v_); rdpOffset = To<double>(v_[0]); return Dlog.Done("cmmSxOptGetRdpOffset", r_, new object[] { Axis, rdpOffset });
        }

        public static int cmmSxOptGetSyncMode(int Axis, ref int sync_Type, ref int sync_RefAxis, ref int sync_Method)
        {
            var v_ = new double[] { To<double>(sync_Type), To<double>(sync_RefAxis), To<double>(sync_Method) }; int r_ = Cmm.Read(Axis, "SxOptSyncMode", v_); sync_Type = To<int>(v_[0]); sync_RefAxis = To<int>(v_[1]); sync_Method = To<int>(v_[2]); return Dlog.Done("cmmSxOptGetSyncMode", r_, new object[] { Axis, sync_Type, sync_RefAxis, sync_Method });
        }

        public static int cmmSxOptSetIniSpeed(int Axis, double axisSpeed)
        {
            return Dlog.Done("cmmSxOptSetIniSpeed", Cmm.SxOptSetIniSpeed(Axis, axisSpeed), new object[] { Axis, axisSpeed });
        }

        public static int cmmSxOptSetRdpOffset(int Axis, double value)
        {
            int r_ = Cmm.Keep(Axis, "SxOptRdpOffset", 0, To<double>(value)); return Dlog.Done("cmmSxOptSetRdpOffset", r_, new object[] { Axis, value });
        }

        public static int cmmSxOptSetSyncMode(int Axis, int sync_Type, int sync_RefAxis, int sync_Method)
        {
            int r_ = Cmm.Keep(Axis, "SxOptSyncMode", 0, To<double>(sync_Type), To<double>(sync_RefAxis), To<double>(sync_Method)); return Dlog.Done("cmmSxOptSetSyncMode", r_, new object[] { Axis, sync_Type, sync_RefAxis, sync_Method });
        }

        public static int cmmSxSetSpeedRatio(int Axis, int axisSpeedMode, double ratio, int p3, int p4)
        {
            return Dlog.Done("cmmSxSetSpeedRatio", Cmm.SxSetSpeedRatio(Axis, axisSpeedMode, ratio, (double)p3, (double)p4), new object[] { Axis, axisSpeedMode, ratio, p3, p4 });
        }

        public static int cmmSxStop(int Axis, int isWaitComplete, int p2)
        {
            return Dlog.Done("cmmSxStop", Cmm.SxStop(Axis, isWaitComplete, p2), new object[] { Axis, isWaitComplete, p2 });
        }

        public static int cmmSxStopEmg(int Axis)
        {
            return Dlog.Done("cmmSxStopEmg", Cmm.SxStopEmg(Axis), new object[] { Axis });
        }

        public static int cmmSxVMoveStart(int Axis, int direction)
        {
            return Dlog.Done("cmmSxVMoveStart", Cmm.SxVMoveStart(Axis, direction), new object[] { Axis, direction });
        }
    }
}

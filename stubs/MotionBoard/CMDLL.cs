// Stand-in for the motion board driver (a device) under 004's name CMDLL.SafeNativeMethods (and CMDLL.DefineDll): the
// same simulated board as Cmmsdk, Shared.CMDLL and ElvaVia.CMM (Sim.cs, Cmm.cs), with the members 004's callers use.
// Calls the board core has are passed on to it; settings it does not model are kept by Cmm.Keep and read back by
// Cmm.Read. Each call goes to the driver's log (Dlog.cs). Generated from the call sites.
using System;
using System.Linq;
using MotionBoard;

namespace CMDLL
{
    /// <summary>MIO property numbers of cmmCfgGetMioProperty/cmmCfgSetMioProperty.</summary>
    public enum cmmMIO_PROPERTY_ID { cmEL_MODE, cmSD_EN, cmSD_LOGIC, cmSD_LATCH, cmSD_MODE, cmORG_LOGIC, cmEZ_LOGIC, cmERC_LOGIC, cmERC_OUT, cmALM_LOGIC, cmALM_MODE, cmINP_EN, cmINP_LOGIC, cmLTC_LOGIC }

    /// <summary>The MIO property numbers under the name some of 004's callers use.</summary>
    public class CMMDLL
    {
        public enum EMioPropId { cmEL_MODE, cmSD_EN, cmSD_LOGIC, cmSD_LATCH, cmSD_MODE, cmORG_LOGIC, cmEZ_LOGIC, cmERC_LOGIC, cmERC_OUT, cmALM_LOGIC, cmALM_MODE, cmINP_EN, cmINP_LOGIC, cmLTC_LOGIC }
    }

    /// <summary>The board types 004 names.</summary>
    public class DefineDll
    {
        public enum DevType { PCI_Pulse, cEIP, MLink2, MLink3, RTEX, SSCNET3, EtherCAT, ML2_Pulse, ML3_Pulse, RTEX_Pulse }
    }

    public partial class SafeNativeMethods
    {
        public enum EMioPropID { cmEL_MODE, cmSD_EN, cmSD_LOGIC, cmSD_LATCH, cmSD_MODE, cmORG_LOGIC, cmEZ_LOGIC, cmERC_LOGIC, cmERC_OUT, cmALM_LOGIC, cmALM_MODE, cmINP_EN, cmINP_LOGIC, cmLTC_LOGIC }
        public enum MIO_PROP_ID { cmEL_MODE, cmSD_EN, cmSD_LOGIC, cmSD_LATCH, cmSD_MODE, cmORG_LOGIC, cmEZ_LOGIC, cmERC_LOGIC, cmERC_OUT, cmALM_LOGIC, cmALM_MODE, cmINP_EN, cmINP_LOGIC, cmLTC_LOGIC }
        public enum EcmMioPropId { CMMM_EL_LOGIC }
        /// <summary>The MIO state bits (StReadMioStatuses), in the board's order.</summary>
        public enum _TCmMioState { RDY, ALM, PEL, NEL, ORG, DIR, EMG, PCS, ERC, EZ, CLR, LTC, SD, INP, SVON, RST, STA }
        /// <summary>Register numbers of cmmAdvReadRegister.</summary>
        public enum TMCRegister { COMMAND, FEEDBACK, DEVIATION, GENERAL, SPEED, STATUS }
        /// <summary>The motion and I/O devices of the board (cmmAdvEnumMotDevices, cmmAdvEnumDioDevices).</summary>
        public struct TMotDev { public int deviceID, iniAxis, numAxes; }
        public struct TMotDevEnum { public int numDevs; public TMotDev[] Dev; }
        public struct TDioDev { public int deviceID; public bool bMotionDevice; public int diIniChan, diNum, doIniChan, doNum; }
        public struct TDioDevEnum { public int numDevs; public TDioDev[] Dev; }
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

        public static int cmmAdvEnumDioDevices(ref TDioDevEnum dioDevices)
        {
            int n_ = 0; int r_ = Cmm.AdvGetNumAvailDioChan(1, ref n_); dioDevices.numDevs = r_ == 0 ? 1 : 0; dioDevices.Dev = new TDioDev[16]; dioDevices.Dev[0].bMotionDevice = true; dioDevices.Dev[0].diNum = n_; Cmm.AdvGetNumAvailDioChan(0, ref n_); dioDevices.Dev[0].doNum = n_; return Dlog.Done("cmmAdvEnumDioDevices", r_, new object[] { dioDevices });
        }

        /// <summary>One motion device: the board, with its PCI device ID (0xA508, as the Plug-and-Play list of stubs/Wmi names it).</summary>
        public static int cmmAdvEnumMotDevices(ref TMotDevEnum devices)
        {
            int n_ = 0; int r_ = Cmm.AdvGetNumAvailAxes(ref n_); devices.numDevs = r_ == 0 ? 1 : 0; devices.Dev = new TMotDev[16]; devices.Dev[0].numAxes = n_; devices.Dev[0].deviceID = 0xA508; return Dlog.Done("cmmAdvEnumMotDevices", r_, new object[] { devices });
        }

        /// <summary>A register of the axis's motion chip, by the numbers the Register logger gives them: the counters RCUN1
        /// (35, command), RCUN2 (36, feedback) and RCUN3 (37, deviation), the latches RLTC1/RLTC2 (45/46, command/feedback),
        /// RSTS (49, the MIO state) and RSPD (53, the speed); the others read what is kept for them.</summary>
        public static int cmmAdvReadRegister(int axisList, int registerList, ref int regValue)
        {
            double v = 0; int st = 0, r_;
            switch (registerList)
            {
                case 35: case 36: r_ = Cmm.StGetPosition(axisList, registerList - 35, ref v); break;
                case 37: double c = 0; r_ = Cmm.StGetPosition(axisList, 0, ref c); if (r_ == 0) r_ = Cmm.StGetPosition(axisList, 1, ref v); v -= c; break;
                case 45: case 46: r_ = Cmm.LtcReadLatch(axisList, registerList - 45, ref v); break;
                case 49: r_ = Cmm.StReadMioStatuses(axisList, ref st); v = st; break;
                case 53: r_ = Cmm.StGetSpeed(axisList, 0, ref v); break;
                default: var v_ = new double[] { 0 }; r_ = Cmm.Read(axisList, "AdvReadRegister", v_, registerList); v = v_[0]; break;
            }
            if (r_ == 0) regValue = To<int>(v);
            return Dlog.Done("cmmAdvReadRegister", r_, new object[] { axisList, registerList, regValue });
        }

        public static int cmmCfgGetCtrlMode(int axisID, ref int controlMode)
        {
            var v_ = new double[] { To<double>(controlMode) }; int r_ = Cmm.Read(axisID, "CfgCtrlMode", v_); controlMode = To<int>(v_[0]); return Dlog.Done("cmmCfgGetCtrlMode", r_, new object[] { axisID, controlMode });
        }

        public static int cmmCfgGetFilter(int axisID, ref int logic_FilterEnable)
        {
            var v_ = new double[] { To<double>(logic_FilterEnable) }; int r_ = Cmm.Read(axisID, "CfgFilter", v_); logic_FilterEnable = To<int>(v_[0]); return Dlog.Done("cmmCfgGetFilter", r_, new object[] { axisID, logic_FilterEnable });
        }

        public static int cmmCfgGetInMode(int axisID, ref int inMode, ref int isReverse)
        {
            return Dlog.Done("cmmCfgGetInMode", Cmm.CfgGetInMode(axisID, ref inMode, ref isReverse), new object[] { axisID, inMode, isReverse });
        }

        public static int cmmCfgGetInOutRatio(int axisID, ref double inoutRatio)
        {
            var v_ = new double[] { To<double>(inoutRatio) }; int r_ = Cmm.Read(axisID, "CfgInOutRatio", v_); inoutRatio = To<double>(v_[0]); return Dlog.Done("cmmCfgGetInOutRatio", r_, new object[] { axisID, inoutRatio });
        }

        public static int cmmCfgGetMioProperty(int axisID, object cmORG_LOGIC, ref int val)
        {
            return Dlog.Done("cmmCfgGetMioProperty", Cmm.CfgGetMioProperty(axisID, To<int>(cmORG_LOGIC), ref val), new object[] { axisID, cmORG_LOGIC, val });
        }

        public static int cmmCfgGetOutMode(int axisID, ref int outMode)
        {
            return Dlog.Done("cmmCfgGetOutMode", Cmm.CfgGetOutMode(axisID, ref outMode), new object[] { axisID, outMode });
        }

        public static int cmmCfgGetRingCntr(int axisID, int ringTarget, out int ringEnable, out double tempDouble)
        {
            var v_ = new double[] { 0, 0 }; int r_ = Cmm.Read(axisID, "CfgRingCntr", v_, To<double>(ringTarget)); ringEnable = To<int>(v_[0]); tempDouble = To<double>(v_[1]); return Dlog.Done("cmmCfgGetRingCntr", r_, new object[] { axisID, ringTarget, ringEnable, tempDouble });
        }

        public static int cmmCfgGetSoftLimit(int axisID, ref int softLimitEnable, ref double softLimitN, ref double softLimitP)
        {
            var v_ = new double[] { To<double>(softLimitEnable), To<double>(softLimitN), To<double>(softLimitP) }; int r_ = Cmm.Read(axisID, "CfgSoftLimit", v_); softLimitEnable = To<int>(v_[0]); softLimitN = To<double>(v_[1]); softLimitP = To<double>(v_[2]); return Dlog.Done("cmmCfgGetSoftLimit", r_, new object[] { axisID, softLimitEnable, softLimitN, softLimitP });
        }

        public static int cmmCfgGetSpeedPattern(int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed3, ref double axisSpeed4)
        {
            return Dlog.Done("cmmCfgGetSpeedPattern", Cmm.CfgGetSpeedPattern(axisID, ref axisSpeedMode, ref axisSpeed, ref axisSpeed3, ref axisSpeed4), new object[] { axisID, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgGetSpeedPattern_T(int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed3, ref double axisSpeed4)
        {
            var v_ = new double[] { To<double>(axisSpeedMode), To<double>(axisSpeed), To<double>(axisSpeed3), To<double>(axisSpeed4) }; int r_ = Cmm.Read(axisID, "CfgSpeedPattern_T", v_); axisSpeedMode = To<int>(v_[0]); axisSpeed = To<double>(v_[1]); axisSpeed3 = To<double>(v_[2]); axisSpeed4 = To<double>(v_[3]); return Dlog.Done("cmmCfgGetSpeedPattern_T", r_, new object[] { axisID, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgGetSpeedRange(int axisID, ref double axisSpeed, ref double axisSpeed2)
        {
            return Dlog.Done("cmmCfgGetSpeedRange", Cmm.CfgGetSpeedRange(axisID, ref axisSpeed, ref axisSpeed2), new object[] { axisID, axisSpeed, axisSpeed2 });
        }

        public static int cmmCfgGetUnitDist(int axisID, ref double unitDistance)
        {
            var v_ = new double[] { To<double>(unitDistance) }; int r_ = Cmm.Read(axisID, "CfgUnitDist", v_); unitDistance = To<double>(v_[0]); return Dlog.Done("cmmCfgGetUnitDist", r_, new object[] { axisID, unitDistance });
        }

        public static int cmmCfgGetUnitSpeed(int axisID, ref double unitSpeed)
        {
            var v_ = new double[] { To<double>(unitSpeed) }; int r_ = Cmm.Read(axisID, "CfgUnitSpeed", v_); unitSpeed = To<double>(v_[0]); return Dlog.Done("cmmCfgGetUnitSpeed", r_, new object[] { axisID, unitSpeed });
        }

        public static int cmmCfgSetActSpdCheck(int p0, int p1)
        {
            int r_ = Cmm.Keep(p0, "CfgActSpdCheck", 0, To<double>(p1)); return Dlog.Done("cmmCfgSetActSpdCheck", r_, new object[] { p0, p1 });
        }

        public static int cmmCfgSetCtrlMode(int axisID, int value)
        {
            int r_ = Cmm.Keep(axisID, "CfgCtrlMode", 0, To<double>(value)); return Dlog.Done("cmmCfgSetCtrlMode", r_, new object[] { axisID, value });
        }

        public static int cmmCfgSetFilter(int axisID, int p1)
        {
            int r_ = Cmm.Keep(axisID, "CfgFilter", 0, To<double>(p1)); return Dlog.Done("cmmCfgSetFilter", r_, new object[] { axisID, p1 });
        }

        public static int cmmCfgSetInMode(int axisID, int inMode, int value)
        {
            return Dlog.Done("cmmCfgSetInMode", Cmm.CfgSetInMode(axisID, inMode, value), new object[] { axisID, inMode, value });
        }

        public static int cmmCfgSetInOutRatio(int axisID, double value)
        {
            int r_ = Cmm.Keep(axisID, "CfgInOutRatio", 0, To<double>(value)); return Dlog.Done("cmmCfgSetInOutRatio", r_, new object[] { axisID, value });
        }

        public static int cmmCfgSetMioProperty(int axisID, object cmORG_LOGIC, int cmpLogic)
        {
            return Dlog.Done("cmmCfgSetMioProperty", Cmm.CfgSetMioProperty(axisID, To<int>(cmORG_LOGIC), cmpLogic), new object[] { axisID, cmORG_LOGIC, cmpLogic });
        }

        public static int cmmCfgSetOutMode(int axisID, int value)
        {
            return Dlog.Done("cmmCfgSetOutMode", Cmm.CfgSetOutMode(axisID, value), new object[] { axisID, value });
        }

        public static int cmmCfgSetRingCntr(int axisID, int ringTarget, int ringEnable, int ringMax)
        {
            int r_ = Cmm.Keep(axisID, "CfgRingCntr", 1, To<double>(ringTarget), To<double>(ringEnable), To<double>(ringMax)); return Dlog.Done("cmmCfgSetRingCntr", r_, new object[] { axisID, ringTarget, ringEnable, ringMax });
        }

        public static int cmmCfgSetSoftLimit(int axisID, int softLimitEnable, double softLimitN, double softLimitP)
        {
            int r_ = Cmm.Keep(axisID, "CfgSoftLimit", 0, To<double>(softLimitEnable), To<double>(softLimitN), To<double>(softLimitP)); return Dlog.Done("cmmCfgSetSoftLimit", r_, new object[] { axisID, softLimitEnable, softLimitN, softLimitP });
        }

        public static int cmmCfgSetSpeedPattern(int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed3, double axisSpeed4)
        {
            return Dlog.Done("cmmCfgSetSpeedPattern", Cmm.CfgSetSpeedPattern(axisID, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4), new object[] { axisID, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgSetSpeedPattern_T(int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed3, double axisSpeed4)
        {
            int r_ = Cmm.Keep(axisID, "CfgSpeedPattern_T", 0, To<double>(axisSpeedMode), To<double>(axisSpeed), To<double>(axisSpeed3), To<double>(axisSpeed4)); return Dlog.Done("cmmCfgSetSpeedPattern_T", r_, new object[] { axisID, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 });
        }

        public static int cmmCfgSetSpeedRange(int axisID, double axisSpeed)
        {
            return Dlog.Done("cmmCfgSetSpeedRange", Cmm.CfgSetSpeedRange(axisID, axisSpeed), new object[] { axisID, axisSpeed });
        }

        public static int cmmCfgSetUnitDist(int axisID, double value)
        {
            int r_ = Cmm.Keep(axisID, "CfgUnitDist", 0, To<double>(value)); return Dlog.Done("cmmCfgSetUnitDist", r_, new object[] { axisID, value });
        }

        public static int cmmCfgSetUnitSpeed(int axisID, double value)
        {
            int r_ = Cmm.Keep(axisID, "CfgUnitSpeed", 0, To<double>(value)); return Dlog.Done("cmmCfgSetUnitSpeed", r_, new object[] { axisID, value });
        }

        public static int cmmCmpQue_Enque(int axisID, int source, int method, int buff)
        {
            return Dlog.Done("cmmCmpQue_Enque", Cmm.CmpQueEnque(axisID, source, method, buff), new object[] { axisID, source, method, buff });
        }

        public static int cmmCmpQue_GetOutCnt(int axisID, out int i)
        {
            var v_ = new double[] { 0 }; int r_ = Cmm.Read(axisID, "CmpQue_OutCnt", v_); i = To<int>(v_[0]); return Dlog.Done("cmmCmpQue_GetOutCnt", r_, new object[] { axisID, i });
        }

        public static int cmmCmpQue_SetEnable(int axisID, int p1)
        {
            return Dlog.Done("cmmCmpQue_SetEnable", Cmm.CmpQueSetEnable(axisID, p1), new object[] { axisID, p1 });
        }

        public static int cmmCmpQue_SetOutCnt(int axisID, int p1)
        {
            int r_ = Cmm.Keep(axisID, "CmpQue_OutCnt", 0, To<double>(p1)); return Dlog.Done("cmmCmpQue_SetOutCnt", r_, new object[] { axisID, p1 });
        }

        public static int cmmCmpQue_SetQueSize(int axisID, int itemCount)
        {
            return Dlog.Done("cmmCmpQue_SetQueSize", Cmm.CmpQueSetSize(axisID, itemCount), new object[] { axisID, itemCount });
        }

        public static int cmmCmpTrgGetConfig(int cmpAxisNumber, ref int cmpSource, ref int cmpMethod)
        {
            var v_ = new double[] { To<double>(cmpSource), To<double>(cmpMethod) }; int r_ = Cmm.Read(cmpAxisNumber, "CmpTrgConfig", v_); cmpSource = To<int>(v_[0]); cmpMethod = To<int>(v_[1]); return Dlog.Done("cmmCmpTrgGetConfig", r_, new object[] { cmpAxisNumber, cmpSource, cmpMethod });
        }

        public static int cmmCmpTrgSetConfig(int cmpAxisNumber, int cmpSource, int cmpMethod)
        {
            return Dlog.Done("cmmCmpTrgSetConfig", Cmm.CmpTrgSetConfig(cmpAxisNumber, cmpSource, cmpMethod), new object[] { cmpAxisNumber, cmpSource, cmpMethod });
        }

        public static int cmmDiGetInputLogic(int channel, ref int diLogic)
        {
            return Dlog.Done("cmmDiGetInputLogic", Cmm.DiGetInputLogic(channel, ref diLogic), new object[] { channel, diLogic });
        }

        public static int cmmDiGetOne(int channel, ref int diState)
        {
            return Dlog.Done("cmmDiGetOne", Cmm.DiGetOne(channel, ref diState), new object[] { channel, diState });
        }

        public static int cmmDiSetInputLogic(int channel, int x00)
        {
            return Dlog.Done("cmmDiSetInputLogic", Cmm.DiSetInputLogic(channel, To<int>(x00)), new object[] { channel, x00 });
        }

        public static int cmmDlogSetup(int logLevel, string filePath)
        {
            return Dlog.Setup(logLevel, filePath);
        }

        public static int cmmDoGetOne(int channel, ref int doState)
        {
            return Dlog.Done("cmmDoGetOne", Cmm.DoGetOne(channel, ref doState), new object[] { channel, doState });
        }

        public static int cmmDoGetOutputLogic(int channel, ref int doLogic)
        {
            return Dlog.Done("cmmDoGetOutputLogic", Cmm.DoGetOutputLogic(channel, ref doLogic), new object[] { channel, doLogic });
        }

        public static int cmmDoPutOne(int channel, int p1)
        {
            return Dlog.Done("cmmDoPutOne", Cmm.DoPutOne(channel, p1), new object[] { channel, p1 });
        }

        public static int cmmDoSetOutputLogic(int channel, int p1)
        {
            return Dlog.Done("cmmDoSetOutputLogic", Cmm.DoSetOutputLogic(channel, To<int>(p1)), new object[] { channel, p1 });
        }

        public static int cmmErrClearLastCode()
        {
            return Dlog.Done("cmmErrClearLastCode", Cmm.Error(0), new object[] {  });
        }

        public static int cmmErrGetLastCode(out int errorCode)
        {
            int t0_ = default; var r_ = Cmm.ErrGetLastCode(ref t0_); errorCode = To<int>(t0_); return Dlog.Done("cmmErrGetLastCode", r_, new object[] { errorCode });
        }

        public static short cmmErrParseAxis(int errorCode)
        {
            return (short)Cmm.ErrAxis(errorCode);
        }

        public static short cmmErrParseReason(int errorCode)
        {
            return (short)Cmm.ErrReason(errorCode);
        }

        public static int cmmExMoveStart(int axisNumber, double distance1)
        {
            return Dlog.Done("cmmExMoveStart", Cmm.SxMoveStart(axisNumber, To<double>(distance1)), new object[] { axisNumber, distance1 });
        }

        public static int cmmExMoveToStart(int axisNumber, double position1)
        {
            return Dlog.Done("cmmExMoveToStart", Cmm.SxMoveToStart(axisNumber, To<double>(position1)), new object[] { axisNumber, position1 });
        }

        public static int cmmExVMoveStart(int axisNumber)
        {
            int r_ = Cmm.Keep(axisNumber, "ExVMoveStart", 0); return Dlog.Done("cmmExVMoveStart", r_, new object[] { axisNumber });
        }

        public static int cmmGnDeviceLoad(int deviceResetOnLoad, ref int axis)
        {
            return Dlog.Done("cmmGnDeviceLoad", Cmm.GnDeviceLoad(deviceResetOnLoad, ref axis), new object[] { deviceResetOnLoad, axis });
        }

        public static int cmmGnDeviceReset()
        {
            int r_ = Cmm.Keep(-2, "GnDeviceReset", 0); return Dlog.Done("cmmGnDeviceReset", r_, new object[] {  });
        }

        public static int cmmGnDeviceUnload()
        {
            return Dlog.Done("cmmGnDeviceUnload", Cmm.GnDeviceUnload(), new object[] {  });
        }

        public static int cmmGnGetEmergency(ref int deviceEmergency)
        {
            var v_ = new double[] { To<double>(deviceEmergency) }; int r_ = Cmm.Read(-2, "GnEmergency", v_); deviceEmergency = To<int>(v_[0]); return Dlog.Done("cmmGnGetEmergency", r_, new object[] { deviceEmergency });
        }

        public static int cmmGnGetServoOn(int axisID, ref int servoOnState)
        {
            return Dlog.Done("cmmGnGetServoOn", Cmm.GnGetServoOn(axisID, ref servoOnState), new object[] { axisID, servoOnState });
        }

        public static int cmmGnInitFromFile(string fileName)
        {
            return Dlog.Done("cmmGnInitFromFile", Cmm.GnInitFromFile(fileName), new object[] { fileName });
        }

        public static int cmmGnSetAlarmRes(int id, int p1)
        {
            return Dlog.Done("cmmGnSetAlarmRes", Cmm.GnSetAlarmRes(id, p1), new object[] { id, p1 });
        }

        public static int cmmGnSetEmergency(int value, int isDecelStop)
        {
            int r_ = Cmm.Keep(value, "GnEmergency", 0, To<double>(isDecelStop)); return Dlog.Done("cmmGnSetEmergency", r_, new object[] { value, isDecelStop });
        }

        public static int cmmGnSetServoOn(int axisID, int p1)
        {
            return Dlog.Done("cmmGnSetServoOn", Cmm.GnSetServoOn(axisID, p1), new object[] { axisID, p1 });
        }

        public static int cmmHomeGetConfig(int axisID, ref int homeMode, ref int homeEzCount, ref double homeEscapeDistance, ref double homeOffset)
        {
            return Dlog.Done("cmmHomeGetConfig", Cmm.HomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset), new object[] { axisID, homeMode, homeEzCount, homeEscapeDistance, homeOffset });
        }

        public static int cmmHomeGetPosClrMode(int axisID, out int homePosClrMode)
        {
            int t1_ = default; var r_ = Cmm.HomeGetPosClrMode(axisID, ref t1_); homePosClrMode = To<int>(t1_); return Dlog.Done("cmmHomeGetPosClrMode", r_, new object[] { axisID, homePosClrMode });
        }

        public static int cmmHomeGetSpeedPattern(int axisID, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed, ref double axisHomeWorkSpeed5)
        {
            return Dlog.Done("cmmHomeGetSpeedPattern", Cmm.HomeGetSpeedPattern(axisID, ref axisHomeSpeedMode, ref axisHomeWorkSpeed, ref axisHomeAccSpeed, ref axisHomeDecSpeed, ref axisHomeWorkSpeed5), new object[] { axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5 });
        }

        public static int cmmHomeGetSuccess(int axisID, ref int homeSuccess)
        {
            return Dlog.Done("cmmHomeGetSuccess", Cmm.HomeGetSuccess(axisID, ref homeSuccess), new object[] { axisID, homeSuccess });
        }

        public static int cmmHomeIsBusy(int axisID, ref int homeIsBusy)
        {
            return Dlog.Done("cmmHomeIsBusy", Cmm.HomeIsBusy(axisID, ref homeIsBusy), new object[] { axisID, homeIsBusy });
        }

        public static int cmmHomeMove(int id, int direction, int isBlocking)
        {
            return Dlog.Done("cmmHomeMove", Cmm.HomeMove(id, direction, isBlocking), new object[] { id, direction, isBlocking });
        }

        public static int cmmHomeMoveStart(int id, int direction)
        {
            return Dlog.Done("cmmHomeMoveStart", Cmm.HomeMoveStart(id, direction), new object[] { id, direction });
        }

        public static int cmmHomeSetConfig(int axisID, int homeMode, int homeEzCount, double homeEscapeDistance, double homeOffset)
        {
            return Dlog.Done("cmmHomeSetConfig", Cmm.HomeSetConfig(axisID, homeMode, homeEzCount, homeEscapeDistance, homeOffset), new object[] { axisID, homeMode, homeEzCount, homeEscapeDistance, homeOffset });
        }

        public static int cmmHomeSetPosClrMode(int axisID, int value)
        {
            return Dlog.Done("cmmHomeSetPosClrMode", Cmm.HomeSetPosClrMode(axisID, value), new object[] { axisID, value });
        }

        public static int cmmHomeSetSpeedPattern(int axisID, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed, double axisHomeWorkSpeed5)
        {
            return Dlog.Done("cmmHomeSetSpeedPattern", Cmm.HomeSetSpeedPattern(axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5), new object[] { axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5 });
        }

        public static int cmmHomeSetSuccess(int axisID, int value)
        {
            int r_ = Cmm.Keep(axisID, "HomeSuccess", 0, To<double>(value)); return Dlog.Done("cmmHomeSetSuccess", r_, new object[] { axisID, value });
        }

        public static int cmmIntHandlerEnable(int p0)
        {
            return Dlog.Done("cmmIntHandlerEnable", Cmm.IntHandlerEnable(p0), new object[] { p0 });
        }

        public static int cmmIntHandlerSetup_MSG(int p0, IntPtr handle, int wMU_MotInterrupt, IntPtr handle3)
        {
            return Dlog.Done("cmmIntHandlerSetup_MSG", Cmm.IntHandlerSetup(p0, null, handle, wMU_MotInterrupt, handle3), new object[] { p0, handle, wMU_MotInterrupt, handle3 });
        }

        public static int cmmIntReadErrorStatus(int interuptAxis, ref int nErrState)
        {
            return Dlog.Done("cmmIntReadErrorStatus", Cmm.IntReadErrorStatus(interuptAxis, ref nErrState), new object[] { interuptAxis, nErrState });
        }

        public static int cmmIntReadEventStatus(int interuptAxis, ref int interruptMask)
        {
            return Dlog.Done("cmmIntReadEventStatus", Cmm.IntReadEventStatus(interuptAxis, ref interruptMask), new object[] { interuptAxis, interruptMask });
        }

        public static int cmmIntReadFlag(ref int flag1, ref int flag2)
        {
            return Dlog.Done("cmmIntReadFlag", Cmm.IntReadFlag(ref flag1, ref flag2), new object[] { flag1, flag2 });
        }

        public static int cmmIntSetMask(int latchAxisList, int interruptMaskSetup)
        {
            return Dlog.Done("cmmIntSetMask", Cmm.IntSetMask(latchAxisList, interruptMaskSetup), new object[] { latchAxisList, interruptMaskSetup });
        }

        public static int cmmIxArc3P(int mapIndex, double p2, double p22, double p3, double p34, double endAngle, int isBlocking)
        {
            int r_ = Cmm.IxArc3PStart(mapIndex, p2, p22, p3, p34, endAngle); if (r_ == 0 && To<int>(isBlocking) != 0) r_ = Cmm.IxWaitDone(mapIndex, 0); return Dlog.Done("cmmIxArc3P", r_, new object[] { mapIndex, p2, p22, p3, p34, endAngle, isBlocking });
        }

        public static int cmmIxArc3PStart(int mapIndex, double p2, double p22, double p3, double p34, double endAngle)
        {
            return Dlog.Done("cmmIxArc3PStart", Cmm.IxArc3PStart(mapIndex, p2, p22, p3, p34, endAngle), new object[] { mapIndex, p2, p22, p3, p34, endAngle });
        }

        public static int cmmIxArc3PTo(int mapIndex, double p2, double p22, double p3, double p34, double endAngle, int isBlocking)
        {
            int r_ = Cmm.IxArc3PToStart(mapIndex, p2, p22, p3, p34, endAngle); if (r_ == 0 && To<int>(isBlocking) != 0) r_ = Cmm.IxWaitDone(mapIndex, 0); return Dlog.Done("cmmIxArc3PTo", r_, new object[] { mapIndex, p2, p22, p3, p34, endAngle, isBlocking });
        }

        public static int cmmIxArc3PToStart(int mapIndex, double p2, double p22, double p3, double p34, double endAngle)
        {
            return Dlog.Done("cmmIxArc3PToStart", Cmm.IxArc3PToStart(mapIndex, p2, p22, p3, p34, endAngle), new object[] { mapIndex, p2, p22, p3, p34, endAngle });
        }

        public static int cmmIxArcA(int mapIndex, double xCentOffset, double yCentOffset, double endAngle, int isBlocking)
        {
            return Dlog.Done("cmmIxArcA", Cmm.IxArcA(mapIndex, xCentOffset, yCentOffset, endAngle, isBlocking), new object[] { mapIndex, xCentOffset, yCentOffset, endAngle, isBlocking });
        }

        public static int cmmIxArcAStart(int mapIndex, double xCentOffset, double yCentOffset, double endAngle)
        {
            return Dlog.Done("cmmIxArcAStart", Cmm.IxArcAStart(mapIndex, xCentOffset, yCentOffset, endAngle), new object[] { mapIndex, xCentOffset, yCentOffset, endAngle });
        }

        public static int cmmIxArcATo(int mapIndex, double xCentPosition, double yCentPosition, double endAngle, int isBlocking)
        {
            return Dlog.Done("cmmIxArcATo", Cmm.IxArcATo(mapIndex, xCentPosition, yCentPosition, endAngle, isBlocking), new object[] { mapIndex, xCentPosition, yCentPosition, endAngle, isBlocking });
        }

        public static int cmmIxArcAToStart(int mapIndex, double xCentPosition, double yCentPosition, double endAngle)
        {
            return Dlog.Done("cmmIxArcAToStart", Cmm.IxArcAToStart(mapIndex, xCentPosition, yCentPosition, endAngle), new object[] { mapIndex, xCentPosition, yCentPosition, endAngle });
        }

        public static int cmmIxArcP(int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, int isBlocking)
        {
            return Dlog.Done("cmmIxArcP", Cmm.IxArcP(mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction, isBlocking), new object[] { mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction, isBlocking });
        }

        public static int cmmIxArcPStart(int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction)
        {
            return Dlog.Done("cmmIxArcPStart", Cmm.IxArcPStart(mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction), new object[] { mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction });
        }

        public static int cmmIxArcPTo(int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, int isBlocking)
        {
            return Dlog.Done("cmmIxArcPTo", Cmm.IxArcPTo(mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction, isBlocking), new object[] { mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction, isBlocking });
        }

        public static int cmmIxArcPToStart(int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction)
        {
            return Dlog.Done("cmmIxArcPToStart", Cmm.IxArcPToStart(mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction), new object[] { mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction });
        }

        public static int cmmIxGetSpeedPattern(int ixIndex, ref int isIxVectorSpeed, ref int ixSpeedMode, ref double ixSpeed, ref double ixSpeed4, ref double ixSpeed5)
        {
            return Dlog.Done("cmmIxGetSpeedPattern", Cmm.IxGetSpeedPattern(ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed, ref ixSpeed4, ref ixSpeed5), new object[] { ixIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed4, ixSpeed5 });
        }

        public static int cmmIxIsDone(int mapIndex, ref int isDone)
        {
            return Dlog.Done("cmmIxIsDone", Cmm.IxIsDone(mapIndex, ref isDone), new object[] { mapIndex, isDone });
        }

        public static int cmmIxLine(int mapIndex, double[] distList, int isBlocking)
        {
            return Dlog.Done("cmmIxLine", Cmm.IxLine(mapIndex, distList, isBlocking), new object[] { mapIndex, distList, isBlocking });
        }

        public static int cmmIxLineStart(int mapIndex, double[] distList)
        {
            return Dlog.Done("cmmIxLineStart", Cmm.IxLineStart(mapIndex, distList), new object[] { mapIndex, distList });
        }

        public static int cmmIxLineTo(int ixIndex, double[] outPos, int isBlocking)
        {
            return Dlog.Done("cmmIxLineTo", Cmm.IxLineTo(ixIndex, outPos, isBlocking), new object[] { ixIndex, outPos, isBlocking });
        }

        public static int cmmIxLineToStart(int mapIndex, double[] positionList)
        {
            return Dlog.Done("cmmIxLineToStart", Cmm.IxLineToStart(mapIndex, positionList), new object[] { mapIndex, positionList });
        }

        public static int cmmIxMapAxes(int mapIndex, int mapMask, int p2)
        {
            return Dlog.Done("cmmIxMapAxes", Cmm.IxMapAxes(mapIndex, mapMask, p2), new object[] { mapIndex, mapMask, p2 });
        }

        public static int cmmIxSetSpeedPattern(int mapIndex, int isIxVectorSpeed, int ixSpeedMode, double ixSpeed, double ixSpeed4, double ixSpeed5)
        {
            return Dlog.Done("cmmIxSetSpeedPattern", Cmm.IxSetSpeedPattern(mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed4, ixSpeed5), new object[] { mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed4, ixSpeed5 });
        }

        public static int cmmIxStop(int mapIndex, int isWaitComplet, int isBlocking)
        {
            return Dlog.Done("cmmIxStop", Cmm.IxStop(mapIndex, isWaitComplet, isBlocking), new object[] { mapIndex, isWaitComplet, isBlocking });
        }

        public static int cmmIxStopEmg(int mapIndex)
        {
            return Dlog.Done("cmmIxStopEmg", Cmm.IxStopEmg(mapIndex), new object[] { mapIndex });
        }

        public static int cmmIxxHelOnce(int helID, int x04, ref int helAxesList, ref double posList4PulseType, int remainder, ref double distU, int p6)
        {
            return Dlog.Done("cmmIxxHelOnce", Hel(helID, ref helAxesList, ref posList4PulseType, (Pos(ref posList4PulseType, 3) == 0 ? -1 : 1) * remainder), new object[] { helID, x04, helAxesList, posList4PulseType, remainder, distU, p6 });
        }

        public static int cmmIxxHelOnceSetSpeed(int helID, int p1, int ixSpeedMode, double ixSpeed, double ixSpeed4, double ixSpeed5)
        {
            int r_ = Cmm.Keep(helID, "IxxHelOnceSpeed", 0, To<double>(p1), To<double>(ixSpeedMode), To<double>(ixSpeed), To<double>(ixSpeed4), To<double>(ixSpeed5)); return Dlog.Done("cmmIxxHelOnceSetSpeed", r_, new object[] { helID, p1, ixSpeedMode, ixSpeed, ixSpeed4, ixSpeed5 });
        }

        public static int cmmIxxHelOnceStart(int helID, int x04, ref int helAxesList, ref double posList4PulseType, double angle, ref double distU)
        {
            return Dlog.Done("cmmIxxHelOnceStart", Hel(helID, ref helAxesList, ref posList4PulseType, angle), new object[] { helID, x04, helAxesList, posList4PulseType, angle, distU });
        }

        public static int cmmIxxSplineBuild(double[] inArrayX, int itemCount, double[] splineOutPosXList, int count)
        {
            return Dlog.Done("cmmIxxSplineBuild", Cmm.IxxSplineBuild(inArrayX, itemCount, splineOutPosXList, count), new object[] { inArrayX, itemCount, splineOutPosXList, count });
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

        public static int cmmLmDoPutOne(int lmIndex, IntPtr p1, int toInt32, int toInt323)
        {
            int r_ = Cmm.Keep(lmIndex, "LmDoOne", 0, To<double>(p1), To<double>(toInt32), To<double>(toInt323)); return Dlog.Done("cmmLmDoPutOne", r_, new object[] { lmIndex, p1, toInt32, toInt323 });
        }

        public static int cmmLmEndList(int lmIndex)
        {
            return Dlog.Done("cmmLmEndList", Cmm.LmEndList(lmIndex), new object[] { lmIndex });
        }

        public static int cmmLmIsDone(int lmIndex, ref int isChkDone)
        {
            return Dlog.Done("cmmLmIsDone", Cmm.LmIsDone(lmIndex, ref isChkDone), new object[] { lmIndex, isChkDone });
        }

        public static int cmmLmMapAxes(int lmIndex, int lmAxisMask, int p2)
        {
            return Dlog.Done("cmmLmMapAxes", Cmm.LmMapAxes(lmIndex, lmAxisMask, p2), new object[] { lmIndex, lmAxisMask, p2 });
        }

        public static int cmmLmStartMotion(int lmIndex)
        {
            return Dlog.Done("cmmLmStartMotion", Cmm.LmStartMotion(lmIndex), new object[] { lmIndex });
        }

        public static int cmmLtcQue_GetCfg(int axis, ref int queSize, ref int targetSource)
        {
            var v_ = new double[] { To<double>(queSize), To<double>(targetSource) }; int r_ = Cmm.Read(axis, "LtcQue_Cfg", v_); queSize = To<int>(v_[0]); targetSource = To<int>(v_[1]); return Dlog.Done("cmmLtcQue_GetCfg", r_, new object[] { axis, queSize, targetSource });
        }

        public static int cmmLtcQue_PeekAt(int latchAxisList, int queCountList, ref double latchValue)
        {
            return Dlog.Done("cmmLtcQue_PeekAt", Cmm.LtcQuePeekAt(latchAxisList, queCountList, ref latchValue), new object[] { latchAxisList, queCountList, latchValue });
        }

        public static int cmmLtcQue_ResetItemCount(int latchAxisList)
        {
            return Dlog.Done("cmmLtcQue_ResetItemCount", Cmm.LtcQueResetItemCount(latchAxisList), new object[] { latchAxisList });
        }

        public static int cmmLtcQue_SetCfg(int latchAxis, int queSize, int targetSource)
        {
            return Dlog.Done("cmmLtcQue_SetCfg", Cmm.LtcQueSetCfg(latchAxis, queSize, targetSource), new object[] { latchAxis, queSize, targetSource });
        }

        public static int cmmLtcQue_SetEnable(int latchAxisList, int p1)
        {
            return Dlog.Done("cmmLtcQue_SetEnable", Cmm.LtcQueSetEnable(latchAxisList, p1), new object[] { latchAxisList, p1 });
        }

        public static int cmmMsCheckSlaveState(int axisID, ref int masterSlaveEnable)
        {
            return Dlog.Done("cmmMsCheckSlaveState", Cmm.MsCheckSlaveState(axisID, ref masterSlaveEnable), new object[] { axisID, masterSlaveEnable });
        }

        public static int cmmMsGetMasterAxis(int axisID, ref int masterAxis)
        {
            return Dlog.Done("cmmMsGetMasterAxis", Cmm.MsGetMasterAxis(axisID, ref masterAxis), new object[] { axisID, masterAxis });
        }

        public static int cmmMsRegisterSlave(int axisID, double maxSpeed, int isMasterSlaveInverse)
        {
            return Dlog.Done("cmmMsRegisterSlave", Cmm.MsRegisterSlave(axisID, maxSpeed, isMasterSlaveInverse), new object[] { axisID, maxSpeed, isMasterSlaveInverse });
        }

        public static int cmmMsUnregisterSlave(int axisID)
        {
            return Dlog.Done("cmmMsUnregisterSlave", Cmm.MsUnregisterSlave(axisID), new object[] { axisID });
        }

        public static int cmmMxIsDone(int numAxes, int[] axesList, ref int isDone)
        {
            int all_ = 1; int r_ = Each(numAxes, axesList, i => { int d = 0; int e = Cmm.SxIsDone(axesList[i], ref d); if (d == 0) all_ = 0; return e; }); isDone = To<int>(all_); return Dlog.Done("cmmMxIsDone", r_, new object[] { numAxes, axesList, isDone });
        }

        public static int cmmMxMoveStart(int numAxes, int[] axesList, double[] distList)
        {
            return Dlog.Done("cmmMxMoveStart", Each(numAxes, axesList, i => Cmm.SxMoveStart(axesList[i], distList[i])), new object[] { numAxes, axesList, distList });
        }

        public static int cmmMxMoveToStart(int numAxes, int[] axesList, double[] posList)
        {
            return Dlog.Done("cmmMxMoveToStart", Each(numAxes, axesList, i => Cmm.SxMoveToStart(axesList[i], posList[i])), new object[] { numAxes, axesList, posList });
        }

        public static int cmmMxStop(int numAxes, int[] axesList, int p2, int p3)
        {
            return Dlog.Done("cmmMxStop", Each(numAxes, axesList, i => Cmm.SxStop(axesList[i], To<int>(p2), To<int>(p3))), new object[] { numAxes, axesList, p2, p3 });
        }

        public static int cmmMxStopEmg(int numAxes, int[] axesList)
        {
            return Dlog.Done("cmmMxStopEmg", Each(numAxes, axesList, i => Cmm.SxStopEmg(axesList[i])), new object[] { numAxes, axesList });
        }

        public static int cmmMxVMoveStart(int numAxes, int[] axesList, int[] dirList)
        {
            return Dlog.Done("cmmMxVMoveStart", Each(numAxes, axesList, i => Cmm.SxVMoveStart(axesList[i], dirList[i])), new object[] { numAxes, axesList, dirList });
        }

        public static int cmmOverrideSpeedSet(int id)
        {
            return Dlog.Done("cmmOverrideSpeedSet", Cmm.Keep(id, "OverrideSpeed", 0), new object[] { id });
        }

        public static int cmmPlsrGetGain(int id, ref int plsrGainFactor, ref int plsrDivisionFactor)
        {
            var v_ = new double[] { To<double>(plsrGainFactor), To<double>(plsrDivisionFactor) }; int r_ = Cmm.Read(id, "PlsrGain", v_); plsrGainFactor = To<int>(v_[0]); plsrDivisionFactor = To<int>(v_[1]); return Dlog.Done("cmmPlsrGetGain", r_, new object[] { id, plsrGainFactor, plsrDivisionFactor });
        }

        public static int cmmPlsrGetInMode(int id, ref int inputMode, ref int temp_reverse)
        {
            var v_ = new double[] { To<double>(inputMode), To<double>(temp_reverse) }; int r_ = Cmm.Read(id, "PlsrInMode", v_); inputMode = To<int>(v_[0]); temp_reverse = To<int>(v_[1]); return Dlog.Done("cmmPlsrGetInMode", r_, new object[] { id, inputMode, temp_reverse });
        }

        public static int cmmPlsrHomeMoveStart(int id, int mode_home)
        {
            return Dlog.Done("cmmPlsrHomeMoveStart", Cmm.HomeMoveStart(id, To<int>(mode_home)), new object[] { id, mode_home });
        }

        public static int cmmPlsrMoveStart(int id, double distance1)
        {
            return Dlog.Done("cmmPlsrMoveStart", Cmm.SxMoveStart(id, To<double>(distance1)), new object[] { id, distance1 });
        }

        public static int cmmPlsrMoveToStart(int id, double position1)
        {
            return Dlog.Done("cmmPlsrMoveToStart", Cmm.SxMoveToStart(id, To<double>(position1)), new object[] { id, position1 });
        }

        public static int cmmPlsrSetGain(int id, int plsrGainFactor, int plsrDivisionFactor)
        {
            int r_ = Cmm.Keep(id, "PlsrGain", 0, To<double>(plsrGainFactor), To<double>(plsrDivisionFactor)); return Dlog.Done("cmmPlsrSetGain", r_, new object[] { id, plsrGainFactor, plsrDivisionFactor });
        }

        public static int cmmPlsrSetInMode(int id, int inputMode, int isReverseDir)
        {
            int r_ = Cmm.Keep(id, "PlsrInMode", 0, To<double>(inputMode), To<double>(isReverseDir)); return Dlog.Done("cmmPlsrSetInMode", r_, new object[] { id, inputMode, isReverseDir });
        }

        public static int cmmPlsrVMoveStart(int id)
        {
            int r_ = Cmm.Keep(id, "PlsrVMoveStart", 0); return Dlog.Done("cmmPlsrVMoveStart", r_, new object[] { id });
        }

        public static int cmmPtAddItem2(int ptIndex, int count, double[] posData, double[] times, int p4)
        {
            return Dlog.Done("cmmPtAddItem2", Cmm.PtAddItem2(ptIndex, count, posData, times), new object[] { ptIndex, count, posData, times, p4 });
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

        public static int cmmStGetCount(int axisID, int p1, ref int feedbackCount)
        {
            double d_ = 0; int r_ = Cmm.StGetPosition(axisID, To<int>(p1), ref d_); feedbackCount = To<int>(d_); return Dlog.Done("cmmStGetCount", r_, new object[] { axisID, p1, feedbackCount });
        }

        public static int cmmStGetPosition(int axisID, int p1, ref double commandPosition)
        {
            return Dlog.Done("cmmStGetPosition", Cmm.StGetPosition(axisID, p1, ref commandPosition), new object[] { axisID, p1, commandPosition });
        }

        public static int cmmStGetSpeed(int axisID, int p1, ref double commandSpeed)
        {
            return Dlog.Done("cmmStGetSpeed", Cmm.StGetSpeed(axisID, p1, ref commandSpeed), new object[] { axisID, p1, commandSpeed });
        }

        public static int cmmStReadMioStatuses(int axisID, ref int mioState)
        {
            return Dlog.Done("cmmStReadMioStatuses", Cmm.StReadMioStatuses(axisID, ref mioState), new object[] { axisID, mioState });
        }

        public static int cmmStReadMotionState(int axisID, ref int motorState_f)
        {
            return Dlog.Done("cmmStReadMotionState", Cmm.StReadMotionState(axisID, ref motorState_f), new object[] { axisID, motorState_f });
        }

        public static int cmmStSetCount(int axisID, int p1, int value)
        {
            return Dlog.Done("cmmStSetCount", Cmm.StSetPosition(axisID, To<int>(p1), To<double>(value)), new object[] { axisID, p1, value });
        }

        public static int cmmStSetPosition(int axisID, int p1, double value)
        {
            return Dlog.Done("cmmStSetPosition", Cmm.StSetPosition(axisID, p1, value), new object[] { axisID, p1, value });
        }

        public static int cmmSxGetCorrection(int id, ref int corrMode, ref double corrAmount, ref double corrVel, ref int controlMask)
        {
            var v_ = new double[] { To<double>(corrMode), To<double>(corrAmount), To<double>(corrVel), To<double>(controlMask) }; int r_ = Cmm.Read(id, "SxCorrection", v_); corrMode = To<int>(v_[0]); corrAmount = To<double>(v_[1]); corrVel = To<double>(v_[2]); controlMask = To<int>(v_[3]); return Dlog.Done("cmmSxGetCorrection", r_, new object[] { id, corrMode, corrAmount, corrVel, controlMask });
        }

        public static int cmmSxIsDone(int id, ref int isDone)
        {
            return Dlog.Done("cmmSxIsDone", Cmm.SxIsDone(id, ref isDone), new object[] { id, isDone });
        }

        public static int cmmSxMove(int id, double distance, int isBlocking)
        {
            return Dlog.Done("cmmSxMove", Cmm.SxMove(id, distance, isBlocking), new object[] { id, distance, isBlocking });
        }

        public static int cmmSxMoveStart(int id, double distance)
        {
            return Dlog.Done("cmmSxMoveStart", Cmm.SxMoveStart(id, distance), new object[] { id, distance });
        }

        public static int cmmSxMoveTo(int id, double position, int isBlocking)
        {
            return Dlog.Done("cmmSxMoveTo", Cmm.SxMoveTo(id, position, isBlocking), new object[] { id, position, isBlocking });
        }

        public static int cmmSxMoveToStart(int id, double position)
        {
            return Dlog.Done("cmmSxMoveToStart", Cmm.SxMoveToStart(id, position), new object[] { id, position });
        }

        public static int cmmSxOptGetIniSpeed(int axisID, ref double axisSpeed)
        {
            return Dlog.Done("cmmSxOptGetIniSpeed", Cmm.SxOptGetIniSpeed(axisID, ref axisSpeed), new object[] { axisID, axisSpeed });
        }

        public static int cmmSxOptGetSyncMode(int axisID, ref int syncType, ref int syncAxis, ref int syncMethod)
        {
            var v_ = new double[] { To<double>(syncType), To<double>(syncAxis), To<double>(syncMethod) }; int r_ = Cmm.Read(axisID, "SxOptSyncMode", v_); syncType = To<int>(v_[0]); syncAxis = To<int>(v_[1]); syncMethod = To<int>(v_[2]); return Dlog.Done("cmmSxOptGetSyncMode", r_, new object[] { axisID, syncType, syncAxis, syncMethod });
        }

        public static int cmmSxOptSetIniSpeed(int axisID, double axisSpeed)
        {
            return Dlog.Done("cmmSxOptSetIniSpeed", Cmm.SxOptSetIniSpeed(axisID, axisSpeed), new object[] { axisID, axisSpeed });
        }

        public static int cmmSxOptSetSyncMode(int axisID, int syncType, int syncAxis, int syncMethod)
        {
            int r_ = Cmm.Keep(axisID, "SxOptSyncMode", 0, To<double>(syncType), To<double>(syncAxis), To<double>(syncMethod)); return Dlog.Done("cmmSxOptSetSyncMode", r_, new object[] { axisID, syncType, syncAxis, syncMethod });
        }

        public static int cmmSxSetCorrection(int id, int corrMode, double corrAmount, double corrVel, int controlMask)
        {
            int r_ = Cmm.Keep(id, "SxCorrection", 0, To<double>(corrMode), To<double>(corrAmount), To<double>(corrVel), To<double>(controlMask)); return Dlog.Done("cmmSxSetCorrection", r_, new object[] { id, corrMode, corrAmount, corrVel, controlMask });
        }

        public static int cmmSxStop(int id, int isWaitComplete, int isBlocking)
        {
            return Dlog.Done("cmmSxStop", Cmm.SxStop(id, isWaitComplete, isBlocking), new object[] { id, isWaitComplete, isBlocking });
        }

        public static int cmmSxStopEmg(int id)
        {
            return Dlog.Done("cmmSxStopEmg", Cmm.SxStopEmg(id), new object[] { id });
        }

        public static int cmmSxVMoveStart(int id, int direction)
        {
            return Dlog.Done("cmmSxVMoveStart", Cmm.SxVMoveStart(id, direction), new object[] { id, direction });
        }
    }
}

/*
 * Sends three-point arc motions to whichever motion controller family the instance is bound to. It
 * switches on the shared deviceType field and forwards mapIndex, the P2 and P3 coordinates and
 * endAngle to the matching native library. IxArc3P and IxArc3PTo take an isBlocking flag; their
 * Start forms omit it and also serve the pulse device types, which add nodeID. Every handled
 * branch stores the native result in the shared errorCode field, then adds an entry to
 * ucLogView.sLog with the function name, its arguments and that code. The methods return nothing
 * and catch every exception, so results show only in errorCode and the log.
 */
using System;
using System.Management;
using System.Windows.Forms;


namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// 3개 Point에 의한 원호를 작성한다.(Blocking 함수) -> axisFirst에서 CounterClockwise로 Arc를 생성함. Default 값 : axisFirst = 0, axisSec = 1 (FirstAxis:X축, SecondAxis:Y축)
        /// </summary>
        /// <param name="mapIndex">맵 인덱스</param>
        /// <param name="P2">P2의 XY 절대좌표의 배열</param>
        /// <param name="P3">P3의 XY 절대좌표의 배열</param>
        /// <param name="endAngle">End Angle</param>
        /// <param name="isBlocking">Blocking 설정 (1-> On, 0 -> Off)</param>
        public void IxArc3P(int mapIndex, double[] P2, double[] P3, double endAngle, int isBlocking)
        {
            // Every branch reads P2[0], P2[1], P3[0] and P3[1], for the call or for the log text.
            // A null array or one with fewer than two elements therefore throws in whichever
            // branch matches, and the catch below logs it instead of letting it reach the caller.
            try
            {
                // Only seven device types are handled here. For any other value, including the
                // pulse types that IxArc3PStart accepts, no case matches: nothing is sent or
                // logged, and errorCode keeps its previous value.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse calls take no deviceID; mapIndex is the only
                        // identifier passed, and the coordinates are unpacked into four scalars.
                        // For example, P2 = {10.0} throws IndexOutOfRangeException at P2[1] before
                        // the native call is made.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3P(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        // Each success-path entry passes mapIndex as text, the native function
                        // name, the formatted arguments, the returned errorCode and 1. The catch
                        // handler passes 100 and 0 in those last two places instead.
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArc3P", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}. isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3P(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArc3P", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}. isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // The RTEX, MLink3, SSCNET3 and MLink2 libraries take deviceID and receive
                        // the P2 and P3 arrays whole. The arrays are indexed only afterwards, when
                        // the log text is built, so a short array reaches the native call before
                        // any exception is raised here.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3P", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3P", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3P", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3P", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT calls take no blocking flag, so the flag picks the
                        // function. Exactly 1 selects ecmIxMot_Arc3P_R, and any other value
                        // selects ecmIxMot_Arc3P_R_NB; isBlocking = 0 and isBlocking = 2 both land
                        // there. Other device types get the flag passed through as-is.
                        if (isBlocking == 1)
                        {
                            // The result comes back through ref errorCode rather than as a return
                            // value. So errorCode is written by the native function itself before
                            // the log line reads it.
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_R(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            // isBlocking is not logged here; the logged function name shows which
                            // form ran. The deviceID value is labelled netID in the text.
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_R", String.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X= {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_R_NB(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_R_NB", String.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X= {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                // errorCode is not touched here. After a caught exception it holds either the
                // result of a native call that already ran in this branch or the value left by an
                // earlier call.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3P", Convert.ToString(err.Message), 100, 0);
            }
        }

        /// <summary>
        /// Arc 레지스터에 Arc 데이터만 쓴다. (Non-Blocking 함수)  -> axisFirst에서 CounterClockwise로 Arc를 생성함. Default 값 : axisFirst = 0, axisSec = 1 (FirstAxis:X축, SecondAxis:Y축)
        /// </summary>
        /// <param name="mapIndex">맵 인덱스</param>
        /// <param name="P2">P2의 XY 절대좌표의 배열</param>
        /// <param name="P3">P3의 XY 절대좌표의 배열</param>
        /// <param name="endAngle">End Angle</param>
        public void IxArc3PStart(int mapIndex, double[] P2, double[] P3, double endAngle)
        {
            // Failures are handled as in IxArc3P: a null or too-short P2 or P3 throws inside the
            // matching branch, and the exception is logged, not rethrown.
            try
            {
                // This switch covers ten device types: the seven of IxArc3P plus RTEX_Pulse,
                // ML2_Pulse and ML3_Pulse. A type outside these leaves errorCode unchanged and
                // writes no log entry.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP and PCI_Pulse start calls take the same scalar arguments as in
                        // IxArc3P, minus isBlocking.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3PStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArc3PStart", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3PStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArc3PStart", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // As in IxArc3P, these four libraries get deviceID and the arrays whole,
                        // and the arrays are indexed only for the log text after the call.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT has a single start function here, so unlike IxArc3P there is no
                        // branch on a blocking flag. The error code again arrives through the ref
                        // argument.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_R_Start(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_R_Start", String.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Each pulse type calls the Pm-prefixed function of an already used
                        // library: RTEX_Pulse through WelredexRTEX, ML2_Pulse through
                        // WelredexMLink2, ML3_Pulse through ZalbeRel. That function inserts nodeID
                        // after deviceID and takes the coordinates as four scalars instead of
                        // arrays.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArc3PStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        // nodeID is included in the log text next to deviceID. Entries for
                        // different nodes under one deviceID can then be told apart.
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArc3PStart", String.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArc3PStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArc3PStart", String.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArc3PStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArc3PStart", String.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;

                }
            }
            catch (Exception err)
            {
                // The entry names the method, IxArc3PStart, rather than a native function, so the
                // log does not show which device branch failed.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PStart", Convert.ToString(err.Message), 100, 0);
            }
        }

        /// <summary>
        /// 3개 Point에 의한 원호를 작성한다.(Blocking 함수) -> axisFirst에서 Clockwise로 Arc를 생성함. Default 값 : axisFirst = 0, axisSec = 1 (FirstAxis:X축, SecondAxis:Y축)
        /// </summary>
        /// <param name="mapIndex">맵 인덱스</param>
        /// <param name="P2">P2의 XY 절대좌표의 배열</param>
        /// <param name="P3">P3의 XY 절대좌표의 배열</param>
        /// <param name="endAngle">End Angle</param>
        /// <param name="isBlocking">Blocking 설정 (1-> On, 0 -> Off)</param>
        public void IxArc3PTo(int mapIndex, double[] P2, double[] P3, double endAngle, int isBlocking)
        {
            // This method follows IxArc3P step for step; only the native functions differ. It
            // calls the To forms and, on EtherCAT, the ecmIxMot_Arc3P_A family instead of the _R
            // family.
            try
            {
                // These are the same seven device types as in IxArc3P. The pulse types fall
                // through with no call, no log entry and errorCode unchanged.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // For cEIP and PCI_Pulse, isBlocking is forwarded unchanged as the last
                        // argument. How values other than 1 and 0 are treated is left to the
                        // native library.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3PTo(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArc3PTo", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}, isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3PTo(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArc3PTo", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}, isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // The array-based libraries again receive P2 and P3 whole together with
                        // deviceID and isBlocking.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PTo", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PTo", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PTo", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PTo", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // Only isBlocking == 1 picks ecmIxMot_Arc3P_A; every other value, for
                        // example 0, picks ecmIxMot_Arc3P_A_NB.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_A(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            // These EtherCAT entries label the id deviceID, where IxArc3P labels
                            // it netID. The logged value is the same field.
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_A", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        }
                        else
                        {
                            // The non-blocking form takes the same arguments as the blocking one;
                            // only the function differs.
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_A_NB(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_A_NB", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                // This logs under the method name with code 100 and 0 and leaves errorCode as it
                // was.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PTo", Convert.ToString(err.Message), 100, 0);
            }
        }

        /// <summary>
        /// Arc 레지스터에 Arc 데이터만 쓴다. (Non-Blocking 함수)  -> axisFirst에서 Clockwise로 Arc를 생성함. Default 값 : axisFirst = 0, axisSec = 1 (FirstAxis:X축, SecondAxis:Y축)
        /// </summary>
        /// <param name="mapIndex">맵 인덱스</param>
        /// <param name="P2">P2의 XY 절대좌표의 배열</param>
        /// <param name="P3">P3의 XY 절대좌표의 배열</param>
        /// <param name="endAngle">End Angle</param>
        public void IxArc3PToStart(int mapIndex, double[] P2, double[] P3, double endAngle)
        {
            // The error path is the same as in the other three methods: any exception from a
            // matched branch is logged, not rethrown.
            try
            {
                // This switch covers the same ten device types as IxArc3PStart, with the To start
                // functions in place of the Arc3PStart ones.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3PToStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArc3PToStart", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3PToStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArc3PToStart", String.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PToStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PToStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PToStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PToStart", String.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // This is the _A start form, matching IxArc3PTo; IxArc3PStart uses
                        // ecmIxMot_Arc3P_R_Start instead.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_A_Start(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_A_Start", String.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The pulse types call PmIxArc3PToStart with nodeID and scalar
                        // coordinates, mirroring the PmIxArc3PStart branches of IxArc3PStart.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArc3PToStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArc3PToStart", String.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArc3PToStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArc3PToStart", String.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArc3PToStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArc3PToStart", String.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 1);
                        break;

                }
            }
            catch (Exception err)
            {
                // Exceptions are logged under IxArc3PToStart with code 100 and 0. errorCode keeps
                // whatever value it held when the exception was raised.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArc3PToStart", Convert.ToString(err.Message), 100, 0);
            }
        }
    }
}

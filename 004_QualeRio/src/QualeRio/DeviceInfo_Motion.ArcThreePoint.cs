/*
 * Sends arc interpolation commands for one interpolation map by passing each request to whichever
 * motion driver library the instance's deviceType selects. Every method follows the same path. It
 * reads deviceType, then calls one driver function with the map index, plus deviceID and, for the
 * pulse-module types, nodeID. It stores the returned or ref-written status in the shared errorCode
 * field and writes one log entry through ucLogView.log naming that driver function and its
 * arguments. Exceptions are caught and logged under the method's own name rather than rethrown, so
 * callers learn of failure only through errorCode and the log.
 */
using System;
using CMDLL;
using CEDLL;
using WelredexSSCNET3;
using ZalbeRel;
using WelredexMLink2;
using WelredexRTEX;
using TelmeTro;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Interpolation: Currently executed map data 다음 맵데이터 실행 후 해당 맵의 XY축 보간가동을 시작합니다.
        /// 호 보간 소작업 
        /// </summary>
        /// <param name="mapIndex">실행할 맵 인덱스.</param>
        /// <param name="XCentPositoin">호의 중심이 되는 X축 좌표(단위 : pulse)</param>
        /// <param name="YCentPosition">호의 중심이 되는 Y축 좌표(단위 : pulse)</param>
        /// <param name="XEndPosition">호의 종점이 되는 X축 좌표(단위 : pulse)</param>
        /// <param name="YEndPosition">호의 종점이 되는 Y축 좌표(단위 : pulse)</param>
        /// <param name="direction">호의 방향회전 방향 ( 0 = 시계방향. 1 = 반시계방향)</param>
        public void IxArcPToStart(int mapIndex, double XCentPositoin, double YCentPosition, double XEndPosition, double YEndPosition, int direction)
        {
            // The driver call and the string formatting for the log both run inside this try, so a
            // failure in either is recorded in the log rather than passed on to the caller.
            try
            {
                // deviceType picks exactly one driver library per call. A value matching none of
                // the listed cases skips both the call and the log entry and leaves errorCode
                // holding whatever the previous operation stored.
                switch (deviceType)
                {
                    // The cEIP and PCI_Pulse libraries take no deviceID, so on those devices the
                    // map index alone identifies the target.
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcPToStart(mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        // Each log entry is keyed by the map index text and names the exact driver
                        // function that ran. It lists the arguments in call order and carries the
                        // status just stored in errorCode; the trailing 2 is passed the same way
                        // in every entry of this file.
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxArcPToStart", string.Format("XCentPositoin = {0}. YCentPosition = {1}. XEndPosition = {2}. YEndPosition = {3}. direction = {4}", XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcPToStart(mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxArcPToStart", string.Format("XCentPositoin = {0}. YCentPosition = {1}. XEndPosition = {2}. YEndPosition = {3}. direction = {4}", XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    // RTEX, MLink3, SSCNET3 and MLink2 take deviceID before the map index and
                    // otherwise receive the caller's arguments unchanged, direction included.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}", deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        // MLink3 is served by the ZalbeRel library, the same library the ML3_Pulse
                        // case below calls through its Pm-prefixed function.
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}", deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}", deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}", deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    // The EtherCAT library reports status through a ref parameter instead of a
                    // return value, so errorCode is written inside the call. The log label netID
                    // shows the same deviceID value.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_A_Start(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_ArcPos_A_Start", string.Format("netID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}", deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    // Each pulse-module type adds nodeID after deviceID and calls the Pm-prefixed
                    // function of the library its non-pulse counterpart uses. For example,
                    // RTEX_Pulse calls the RTEX library's PmIxArcPToStart rather than
                    // IxArcPToStart.
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcPToStart(deviceID, nodeID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArcPToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPositoin = {2}. YCentPosition = {3}. XEndPosition = {4}. YEndPosition = {5}. direction = {6}", deviceID, nodeID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcPToStart(deviceID, nodeID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArcPToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPositoin = {2}. YCentPosition = {3}. XEndPosition = {4}. YEndPosition = {5}. direction = {6}", deviceID, nodeID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArcPToStart(deviceID, nodeID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArcPToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPositoin = {2}. YCentPosition = {3}. XEndPosition = {4}. YEndPosition = {5}. direction = {6}", deviceID, nodeID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name, not the driver function's, and
                // is not rethrown. If errorCode was assigned before the throw, it keeps that
                // value.
                ucLogView.log.Add(mapIndex.ToString(), "IxArcPToStart", ex);
            }
        }

        /// <summary>
        /// 호보간: 입력한 호의 끝에 원호의 중심이 옵니다..
        /// </summary>
        /// <param name="mapIndex">호보간 구동에 사용되는 맵을 지정</param>
        /// <param name="P2">원호의 중간점(pulse 단위).</param>
        /// <param name="P3">원호의 끝 점(pulse 단위).</param>
        public void IxArc3P(int mapIndex, double[] P2, double[] P3, double endAngle, int isBlocking)
        {
            // P2 and P3 are read as X at index 0 and Y at index 1, so each must hold at least two
            // elements. A null or shorter array raises an exception that the catch below turns
            // into a log entry.
            try
            {
                // Unlike IxArcPToStart and IxArc3PStart, this switch has no RTEX_Pulse, ML2_Pulse
                // or ML3_Pulse case. For those device types the call does nothing and errorCode
                // keeps its earlier value.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP and PCI_Pulse branches unpack the arrays into four scalars
                        // while building the call arguments, so a too-short array fails here
                        // before any command reaches the driver.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3P(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxArc3P", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}. isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3P(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxArc3P", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}. isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        // These four libraries receive P2 and P3 as whole arrays, and the elements
                        // are first indexed in the log line after the call. If that call returns,
                        // an array shorter than two elements raises its exception only in the
                        // logging step, after the command was already issued.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3P", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3P", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3P", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3P(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3P", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X  = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    // The EtherCAT functions take no isBlocking argument. The blocking choice is
                    // made by selecting between two separate functions instead.
                    case d.DevType.EtherCAT:
                        // Only the value 1 selects the blocking function; 0 or any other value,
                        // such as 2 or -1, falls to the _NB variant. The other device types pass
                        // isBlocking through unchanged for their driver to interpret.
                        if (isBlocking == 1)
                        {
                            // Example: with P2 = {100, 200}, P3 = {300, 0}, endAngle = 90 and
                            // isBlocking = 1, this calls ecmIxMot_Arc3P_R(deviceID, mapIndex, 100,
                            // 200, 300, 0, 90, ref errorCode) and logs "P2_X = 100. P2_Y = 200.
                            // P3_X= 300. P3_Y = 0. endAngle = 90" after the netID.
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_R(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            // isBlocking is not in the EtherCAT log text, but the logged function
                            // name, _R or _R_NB, shows which mode ran.
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_R", string.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X= {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        }
                        else
                        {
                            // The non-blocking variant takes the same arguments as the blocking
                            // one, so the two branches differ only in the function called and the
                            // name logged.
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_R_NB(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_R_NB", string.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X= {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A caught exception is recorded under IxArc3P. Any errorCode assignment made
                // before the throw stays in place for the caller to read.
                ucLogView.log.Add(mapIndex.ToString(), "IxArc3P", ex);
            }
        }

        /// <summary>
        /// 호보간: 호보간 Start 함수 . 호보간은 입력한 호의 끝에 원호의 중심이 옵니다..
        /// </summary>
        /// <param name="mapIndex">호보간 구동에 사용되는 맵을 지정</param>
        /// <param name="P2">원호의 중간점(pulse 단위).</param>
        /// <param name="P3">원호의 끝 점(pulse 단위).</param>
        public void IxArc3PStart(int mapIndex, double[] P2, double[] P3, double endAngle)
        {
            // Every branch's log line reads P2[0], P2[1], P3[0] and P3[1], so both arrays need at
            // least two elements whatever the device type.
            try
            {
                // There is no isBlocking parameter here, so each library's Start function is
                // called directly. Unlike IxArc3P, this switch also handles the three pulse-module
                // types.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // Argument order matches IxArc3P without isBlocking: map index, P2 X and
                        // Y, P3 X and Y, then endAngle.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3PStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxArc3PStart", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3PStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxArc3PStart", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        // As in IxArc3P, these four libraries take the arrays whole, while the
                        // EtherCAT and pulse-module branches below unpack them into scalars.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3PStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT calls its _R_Start function, from the same _R family that
                        // IxArc3P uses, and its status is written to errorCode through ref.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_R_Start(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_R_Start", string.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Pulse-module calls insert nodeID after deviceID and pass P2 and P3
                        // unpacked. Their non-pulse RTEX, MLink2 and MLink3 counterparts above
                        // take the arrays whole.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArc3PStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArc3PStart", string.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArc3PStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArc3PStart", string.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArc3PStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArc3PStart", string.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Caught exceptions are logged under IxArc3PStart and not rethrown, so a failed
                // start shows only in the log and errorCode.
                ucLogView.log.Add(mapIndex.ToString(), "IxArc3PStart", ex);
            }
        }

        /// <summary>
        /// Interpolation: Currently executed map data 다음 맵데이터 실행 후 해당 맵의 XY축 보간가동을 시작합니다.
        /// </summary>
        /// <param name="mapIndex">실행할 맵 인덱스. 0~159</param>
        /// <param name="P2">[in] 호의 중앙위치어드레스(단위 : pulse)</param>
        /// <param name="P3">[in] 호의 끝 위치어드레스(단위 : pulse)</param>
        /// <param name="endAngle">[in] 호의 각도(단위 : Degree) 180도 이상일경우 원을 의미함.</param>
        public void IxArc3PTo(int mapIndex, double[] P2, double[] P3, double endAngle, int isBlocking)
        {
            // mapIndex, endAngle and the array contents are not range-checked here. Each value
            // goes to the driver as given, and a rejection shows up only in errorCode and the log
            // entry.
            try
            {
                // The case list matches IxArc3P, with no pulse-module types, so for those types
                // nothing is sent or logged.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP and PCI_Pulse log texts separate endAngle and isBlocking with a
                        // comma, while the other branches use a period.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3PTo(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxArc3PTo", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}, isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3PTo(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxArc3PTo", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}, isBlocking = {5}", P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        // These libraries take deviceID and the whole arrays, the same shape as
                        // their IxArc3P calls, but they are called through the To-suffixed
                        // function.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PTo", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PTo", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PTo", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3PTo(deviceID, mapIndex, P2, P3, endAngle, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PTo", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}. isBlocking = {6}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // The isBlocking == 1 rule is the same as in IxArc3P, but here the _A
                        // functions are called instead of the _R ones. The log also labels the
                        // first value deviceID rather than netID.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_A(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_A", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        }
                        else
                        {
                            // Example: isBlocking = 0 with P2 = {0, 500}, P3 = {500, 0} and
                            // endAngle = 180 calls ecmIxMot_Arc3P_A_NB(deviceID, mapIndex, 0, 500,
                            // 500, 0, 180, ref errorCode) and logs the call under that name.
                            TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_A_NB(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_A_NB", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under IxArc3PTo and swallowed. A caller reading
                // errorCode afterwards may therefore see the status left by an earlier call.
                ucLogView.log.Add(mapIndex.ToString(), "IxArc3PTo", ex);
            }
        }

    }
}

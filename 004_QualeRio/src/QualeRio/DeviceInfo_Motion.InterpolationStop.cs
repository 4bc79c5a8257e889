/*
 * Forwards multi-axis map commands to the native motion library that matches the instance's
 * deviceType: starting a three-point arc, polling for completion, stopping with deceleration,
 * emergency stopping and reading back the speed pattern. Each method switches over the same ten
 * device types and calls the matching SafeNativeMethods entry. It stores the status in the shared
 * errorCode field and writes one log line to ucLogView.log, keyed by the map index. cEIP and
 * PCI_Pulse calls take only the map index, the network types add deviceID, and the *_Pulse types
 * add nodeID as well. A deviceType outside these ten cases makes a method do nothing, leaving
 * errorCode and any ref outputs untouched. The catch blocks log exceptions and do not rethrow, so
 * callers see a failure only through errorCode and the log.
 */
using System;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        #region IxArc3PToStart

        /// <summary>
        /// 원호보간 구동을 시작하는 함수입니다.(경유점, 종료점 사용)
        /// </summary>
        /// <param name="mapIndex">[in] 다축전용맵의 위치 매핑 번호</param>
        /// <param name="P2">[in] 경유점 X, Y 좌표 값, 2개 배열 요소만큼 저장 double P2[2];</param>
        /// <param name="P3">[in] 종료점 X, Y 좌표 값 , 2개 배열 요소만큼 저장 double P3[2]</param>
        /// <param name="endAngle">[in] 원호보간이 이동해야 하는 각도 값</param>
        public void IxArc3PToStart(int mapIndex, double[] P2, double[] P3, double endAngle)
        {
            // Any exception from indexing P2 or P3, from the native call or from logging lands in
            // the catch below. errorCode is not reset there, so after such a failure it may still
            // hold the status of an earlier call.
            try
            {
                // The ten cases use three call shapes. cEIP and PCI_Pulse take the map index plus
                // four scalar coordinates. RTEX, MLink3, SSCNET3 and MLink2 take deviceID plus the
                // P2 and P3 arrays themselves. EtherCAT and the *_Pulse types take scalars plus
                // deviceID, and the *_Pulse types also take nodeID.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // P2 and P3 are read as [0] = X and [1] = Y. A null array, or one with
                        // fewer than two elements, throws here before the native call, so nothing
                        // is started and errorCode is left as it was. Example: P2 = {10, 20}, P3 =
                        // {30, 0} and endAngle = 90 pass 10, 20, 30, 0, 90 in that order.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArc3PToStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        // The arc call returns only a status, so the log line records the inputs
                        // instead. The command methods in this file log with a last argument of 2,
                        // while the status reads use 4.
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxArc3PToStart", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        // Same scalar unpacking as cEIP, with the PCI library's cmm-prefixed
                        // entry.
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArc3PToStart(mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxArc3PToStart", string.Format("P2_X = {0}. P2_Y = {1}. P3_X= {2}. P3_Y = {3}. endAngle = {4}", P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        // Here the arrays go to the native call as they are. Their first two
                        // elements are indexed only by the log line that follows.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PToStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        // Same array-passing shape as RTEX, routed to the MLink3 library.
                        errorCode = ZalbeRel.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PToStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PToStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArc3PToStart(deviceID, mapIndex, P2, P3, endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "IxArc3PToStart", string.Format("deviceID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT library reports its status through the ref argument instead
                        // of a return value, so errorCode is written by the call itself. Its log
                        // line labels deviceID as netID.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Arc3P_A_Start(deviceID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Arc3P_A_Start", string.Format("netID = {0}. P2_X = {1}. P2_Y = {2}. P3_X = {3}. P3_Y = {4}. endAngle = {5}", deviceID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The *_Pulse variants also address a node, so nodeID sits between
                        // deviceID and the map index. ML2_Pulse and ML3_Pulse use the same
                        // Pm-prefixed shape with their own libraries.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArc3PToStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArc3PToStart", string.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArc3PToStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArc3PToStart", string.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArc3PToStart(deviceID, nodeID, mapIndex, P2[0], P2[1], P3[0], P3[1], endAngle);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxArc3PToStart", string.Format("deviceID = {0}. nodeID = {1}. P2_X = {2}. P2_Y = {3}. P3_X = {4}. P3_Y = {5}. endAngle = {6}", deviceID, nodeID, P2[0], P2[1], P3[0], P3[1], endAngle), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the exception is logged, under the generic method name rather than a
                // library function name.
                ucLogView.log.Add(mapIndex.ToString(), "IxArc3PToStart", ex);
            }
        }

        #endregion

        #region IxIsDone

        /// <summary>
        /// 지정한 위치 매핑 번호에 대한 구동 완료 여부를 확인합니다.
        /// </summary>
        /// <param name="mapIndex">[in] 다축전용맵의 위치 매핑 번호</param>
        /// <param name="isDone">[out] 구동 진행 완료 여부 (FALSE(0)/TRUE(1))</param>
        public void IxIsDone(int mapIndex, ref int isDone)
        {
            // isDone is a ref parameter. After an exception before the native call, or an
            // unmatched deviceType, the caller still holds whatever value it passed in.
            try
            {
                // Except for EtherCAT, isDone is handed straight to the native call. The value the
                // caller reads is whatever that library wrote, which the doc comment gives as 0 or
                // 1.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The logged isDone is the value after the call, so the log shows the
                        // result that was read.
                        errorCode = CEDLL.SafeNativeMethods.cemIxIsDone(mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxIsDone", string.Format("isDone = {0}", isDone), errorCode, 4);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxIsDone(mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("isDone = {0}", isDone), errorCode, 4);
                        break;
                    case d.DevType.RTEX:
                        // Network types add deviceID ahead of the map index. Otherwise the query
                        // matches the PCI form.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 4);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 4);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 4);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 4);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT exposes a busy flag rather than a done flag. It returns the
                        // flag as a bool, and the status goes into errorCode by ref.
                        bool isDonebool = TelmeTro.SafeNativeMethods.ecmIxSt_IsBusy(deviceID, mapIndex, ref errorCode);
                        // The value logged as isDone is this busy flag before inversion, so true
                        // in this log line means the map is still busy.
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxSt_IsBusy", string.Format("netID = {0}. isDone = {1}", deviceID, isDonebool), errorCode, 4);
                        // Inverted into the int contract: busy true gives isDone 0, and busy false
                        // gives 1. Example: a map still moving returns true, so the caller reads
                        // 0.
                        isDone = isDonebool ? 0 : 1;
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The *_Pulse queries add nodeID and use the Pm-prefixed entry. isDone is
                        // written directly, as in the other non-EtherCAT cases.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxIsDone(deviceID, nodeID, mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, isDone), errorCode, 4);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxIsDone(deviceID, nodeID, mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, isDone), errorCode, 4);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxIsDone(deviceID, nodeID, mapIndex, ref isDone);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, isDone), errorCode, 4);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only logged. isDone keeps whatever value it held when the exception was thrown.
                ucLogView.log.Add(mapIndex.ToString(), "IxIsDone", ex);
            }
        }

        #endregion

        #region IxStop

        /// <summary>
        /// 지정한 위치 매핑 번호에 대한 구동을 감속 정지합니다.
        /// </summary>
        /// <param name="mapIndex">[in] 다축전용맵의 위치 매핑 번호</param>
        /// <param name="isWaitComplet">[in] 감속 정지 시, 구동 진행 완료 여부 (FALSE(0)=비 대기 / TRUE(1)=대기)</param>
        /// <param name="isBlocking">[in] 실행 블로킹 처리 (FALSE(0)=논블록킹 / TRUE(1)=블로킹)</param>
        public void IxStop(int mapIndex, int isWaitComplet, int isBlocking)
        {
            // isWaitComplet and isBlocking reach only the libraries that accept them. cEIP and the
            // three *_Pulse cases call a stop that takes neither, and EtherCAT uses isWaitComplet
            // but not isBlocking.
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP stop takes only the map index, so its log line carries no
                        // parameter text.
                        errorCode = CEDLL.SafeNativeMethods.cemIxStop(mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxStop", errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        // PCI_Pulse and the four network types pass both flags through unchanged,
                        // in the order isWaitComplet, then isBlocking.
                        errorCode = CMDLL.SafeNativeMethods.cmmIxStop(mapIndex, isWaitComplet, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxStop", string.Format("isWaitComplet = {0}. isBlocking = {1}", isWaitComplet, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // The literal 1 is the deceleration flag, as the log text isDecelStop = 1
                        // shows. IxStopEmg calls this same function with 0 in that position.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Stop(deviceID, mapIndex, 1, isWaitComplet, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Stop", string.Format("netID = {0}. isDecelStop = 1. isWaitComplet = {1}", deviceID, isWaitComplet), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The pulse stop takes deviceID, nodeID and the map index only, so the two
                        // flag arguments have no effect for these types.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxStop(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxStop", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxStop(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxStop", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxStop(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxStop", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Unlike IxStopEmg, this catch leaves errorCode as it was.
                ucLogView.log.Add(mapIndex.ToString(), "IxStop", ex);
            }
        }

        #endregion

        #region IxStopEmg

        /// <summary>
        /// 지정한 위치 매핑 번호에 대한 구동을 비상 정지시킵니다.
        /// </summary>
        /// <param name="mapIndex">[in] 다축전용맵의 위치 매핑 번호</param>
        public void IxStopEmg(int mapIndex)
        {
            // No array or ref argument is involved here, so an exception can only come from the
            // native call or the log call.
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse have dedicated emergency-stop entries that take only
                        // the map index.
                        errorCode = CEDLL.SafeNativeMethods.cemIxStopEmg(mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxStopEmg", errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxStopEmg(mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxStopEmg", errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        // Each network type calls its own IxStopEmg with deviceID and the map
                        // index.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // For EtherCAT, this code has no separate emergency-stop entry. It calls
                        // the same ecmIxMot_Stop used by IxStop with the deceleration flag set to
                        // 0 and the wait flag set to 0, as the log labels show.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Stop(deviceID, mapIndex, 0, 0, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Stop", string.Format("netID = {0}. isDecelStop = 0. isWaitCompt = 0", deviceID), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The *_Pulse types use a Pm-prefixed emergency stop that also takes
                        // nodeID.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxStopEmg(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxStopEmg(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxStopEmg(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(mapIndex.ToString(), "IxStopEmg", ex);
                // -1 marks the exception in errorCode, as in AlarmReset.
                this.errorCode = -1;
            }
        }

        #endregion

        #region IxGetSpeedPattern

        /// <summary>
        /// 현재 위치 매핑 번호(_IxIndex.ixIndex)에 대한 벡터속도 사용 여부, 속도 모드, 작업 속도, 가속도, 감속도를 읽어 ixSpeed 등에 저장합니다.
        /// </summary>
        public void IxGetSpeedPattern()
        {
            // The map index comes from _IxIndex.ixIndex rather than a parameter, so that field
            // must be set before the call. The results land in the shared fields isIxVectorSpeed,
            // ixSpeedMode and ixSpeed, not in return values.
            try
            {
                // ixSpeed slots [0], [1] and [2] hold work speed, accel and decel for every type.
                // Slots [3] and [4] hold init and end speed, per the log labels, and are written
                // only for RTEX, MLink3, SSCNET3, MLink2 and EtherCAT. For cEIP, PCI_Pulse and the
                // *_Pulse types, slots 3 and 4 are not written and keep any earlier value.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP uses a getter named SpeedPattern_Get, but it fills the same five
                        // outputs in the same order as the PCI_Pulse getter.
                        errorCode = CEDLL.SafeNativeMethods.cemIxSpeedPattern_Get(_IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "cemIxSpeedPattern_Get", string.Format("isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxGetSpeedPattern(_IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "cmmIxGetSpeedPattern", string.Format("isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.RTEX:
                        // The native argument order is init, end, work, accel, decel, so
                        // ixSpeed[3] and ixSpeed[4] are passed first. ixSpeed needs at least five
                        // elements for this shape; otherwise evaluating ref ixSpeed[4] throws
                        // before the call and the catch logs it.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT fills the same seven outputs as the network types. Its status
                        // arrives in errorCode by ref rather than as a return value.
                        TelmeTro.SafeNativeMethods.ecmIxCfg_GetSpeedPatt(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2], ref errorCode);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "ecmIxCfg_GetSpeedPatt", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The *_Pulse getters return only the three base values into
                        // ixSpeed[0..2], and the call is addressed by nodeID as well as deviceID.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxGetSpeedPattern(deviceID, nodeID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "PmIxGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxGetSpeedPattern(deviceID, nodeID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "PmIxGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxGetSpeedPattern(deviceID, nodeID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "PmIxGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 4);
                        break;
                }
            }
            catch (Exception ex)
            {
                // As with most other methods, a failure is only logged. isIxVectorSpeed,
                // ixSpeedMode and ixSpeed may then be partly or wholly stale.
                ucLogView.log.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", ex);
            }
        }

        #endregion
    }
}

/*
 * Exposes the negative and positive software limits of one axis as two properties that keep cached
 * fields in step with the motion hardware. Each getter snapshots its cached limit, asks the native
 * library chosen by deviceType for the whole soft-limit set, and logs only when the limit it
 * returns has changed. Each setter writes the whole set back, using the new value for its own
 * limit and the cached enable flag and opposite limit for the rest. It keeps the new value only if
 * errorCode is zero. Because a set sends the other limit from the cache, reading before writing
 * keeps the hardware from receiving a stale opposite limit.
 */
using System;

namespace MotionBuilder4
{
    //--------------------
    // 개별 축의 정보 및 데이터를 관리하는 축 클래스.
    // 각종 축 구성 데이터 읽기/쓰기.
    //--------------------
    public partial class AxisInfo
    {
        #region SoftLimitN
        /// <summary>
        /// Negative-side limit. One read refreshes softLimitEnable, softLimitN and softLimitP
        /// together, plus softLimitStopMode on EtherCAT. Reading this property therefore also
        /// updates the values that SoftLimitP returns and that both setters pass down.
        /// </summary>
        public double SoftLimitN
        {
            get
            {
                // An exception from a native call lands in the catch below, and the getter still
                // returns the cached softLimitN, so callers see the last known value rather than
                // an error.
                try
                {
                    // The snapshot holds the value before the refresh, and comparing against it
                    // below limits logging to real changes. Example: cached -100 and the hardware
                    // reports -50, so the entry reads "-100 → -50". If the hardware also reports
                    // -100, nothing is logged.
                    softLimitN_f = softLimitN;
                    // A deviceType with no case here makes no call, and the getter returns the
                    // cached value unchanged.
                    switch (deviceType)
                    {
                        // PCI_Pulse and cEIP address the axis by axisID alone. The cases below
                        // also pass deviceID, and the _Pulse cases pass nodeID as well.
                        case d.DevType.PCI_Pulse:
                            // The call overwrites all three ref arguments, so softLimitEnable and
                            // softLimitP are refreshed here too, even though only the negative
                            // limit is returned.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSoftLimit(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            // The comparison is exact on doubles, so any difference in the
                            // returned value, however small, produces a log entry.
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "cmmCfgGetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}  → {2}, softLimitP = {3}", softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Get(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0}. softLimitN = {1} → {2}, softLimitP = {3}", softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", deviceID, softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", deviceID, softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", deviceID, softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", deviceID, softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT call reports its status through a ref errorCode
                            // argument instead of a return value. It also refreshes
                            // softLimitStopMode, which the setters later pass back as they find
                            // it.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP, ref softLimitStopMode, ref errorCode);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2} → {3}, softLimitP = {4}. isDecelStop = {5}", deviceID, tempBool, softLimitN_f, softLimitN, softLimitP, softLimitStopMode), errorCode, 2);
                            break;
                        // The ML2_Pulse, ML3_Pulse and RTEX_Pulse cases call the PmCfg functions
                        // of the same libraries used by MLink2, MLink3 and RTEX, adding nodeID
                        // between deviceID and axisID.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", deviceID, nodeID, softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", deviceID, nodeID, softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitN_f != softLimitN)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", deviceID, nodeID, softLimitEnable, softLimitN_f, softLimitN, softLimitP), errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Only the message text is logged. The cached fields keep whatever they held
                    // when the exception occurred.
                    ucLogView.sLog.Add(axisName, "SoftLimitN_Get", ex.Message.ToString(), 100, 0);
                }
                // This is the refreshed value when a case ran without throwing, otherwise the
                // cached one.
                return softLimitN;
            }
            // Setting writes the enable flag, the negative limit and the positive limit in one
            // call, so softLimitEnable and softLimitP come from the cache, and stale cached values
            // reach the hardware as they are. Example: cached enable true, softLimitP 500 and
            // value -20 send (true, -20, 500).
            set
            {
                try
                {
                    // Unlike the getter, no snapshot is taken. Each matched case logs the set
                    // whether it succeeds or fails, not only when something changes.
                    switch (deviceType)
                    {
                        // Each case calls the set function of the same library its getter case
                        // reads from, with value in the negative-limit position.
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSoftLimit(axisID, softLimitEnable, value, softLimitP);
                            // The entry is written before the errorCode check, so a rejected set
                            // is logged with its error code as well.
                            ucLogView.sLog.Add(axisName, "cmmCfgSetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Set(axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "cemCfgSoftLimit_Set", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT also resends the cached softLimitStopMode, last refreshed
                            // by a getter, so the stop mode goes back to the hardware as it was
                            // last read.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSoftLimit(deviceID, axisID, softLimitEnable, value, softLimitP, softLimitStopMode, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3}. isDecelStop = {4}", deviceID, softLimitEnable, value, softLimitP, softLimitStopMode), errorCode, 1);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, value, softLimitP);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, value, softLimitP), errorCode, 1);
                            break;
                    }
                    // The cache follows the hardware only on success. With a non-zero errorCode,
                    // softLimitN keeps its old value and the getter returns it until a later read
                    // refreshes it or a set succeeds. Example: cached -100 and value -20 rejected
                    // with a non-zero code leaves softLimitN at -100.
                    if (errorCode == 0)
                        softLimitN = value;
                }
                catch (Exception ex)
                {
                    // An exception skips the errorCode check, so the cached negative limit stays
                    // as it was after a throwing call, and the caller is not told.
                    ucLogView.sLog.Add(axisName, "SoftLimitN_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }
        #endregion

        #region SoftLimitP
        /// <summary>
        /// Positive-side counterpart of SoftLimitN. The same native calls serve both properties;
        /// they differ only in which field is snapshotted, compared, returned and replaced.
        /// </summary>
        public double SoftLimitP
        {
            get
            {
                try
                {
                    // Snapshot for change detection, as in SoftLimitN. Only a change of the
                    // positive limit is logged here, even if the same call moved the negative
                    // limit or the enable flag.
                    softLimitP_f = softLimitP;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Reading refreshes softLimitN and softLimitEnable as a side effect,
                            // so a later SoftLimitN set sends the values read here.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSoftLimit(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "cmmCfgGetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2} → {3}", softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Get(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2} → {3}", softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // Besides the limits, softLimitStopMode is refreshed, and errorCode
                            // arrives through the last ref argument rather than as a return value.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP, ref softLimitStopMode, ref errorCode);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}. isDecelStop = {5}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP, softLimitStopMode), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", deviceID, nodeID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", deviceID, nodeID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", deviceID, nodeID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "SoftLimitP_Get", ex.Message.ToString(), 100, 0);
                }
                // This is the positive limit, refreshed if a case matched and nothing was thrown,
                // otherwise the cached value.
                return softLimitP;
            }
            set
            {
                try
                {
                    // This mirrors the SoftLimitN setter. The new value goes in the positive-limit
                    // slot and the cached softLimitN fills the negative one, so whatever
                    // softLimitN holds is written back to the hardware. Example: cached -100 and
                    // value 300 send (enable, -100, 300).
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSoftLimit(axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Set(axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "cemCfgSoftLimit_Set", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                            // softLimitStopMode is resent from the cache, as in the SoftLimitN
                            // setter, and the status comes back through the ref errorCode.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value, softLimitStopMode, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3}. isDecelStop = {4}", deviceID, softLimitEnable, softLimitN, value, softLimitStopMode), errorCode, 1);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, softLimitN, value), errorCode, 1);
                            break;
                    }
                    // Only a zero errorCode moves the new value into the cache. Otherwise
                    // softLimitP keeps its previous value, and the next read decides what the
                    // getter returns.
                    if (errorCode == 0)
                        softLimitP = value;
                }
                catch (Exception ex)
                {
                    // Exceptions are caught and logged here, so a failing set never reaches the
                    // caller, and the cached softLimitP is left as it was.
                    ucLogView.sLog.Add(axisName, "SoftLimitP_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }
        #endregion
    }
}

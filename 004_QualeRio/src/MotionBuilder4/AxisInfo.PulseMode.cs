/*
 * Reads and writes three per-axis settings (the input reverse flag, the output mode and the home
 * mode) by sending each property access to the native motion library that matches deviceType. Each
 * getter copies the cached field into its *_f partner, lets the driver overwrite the cached field
 * through a ref argument, logs only if the value changed, and returns the cached field whether or
 * not the call worked. Each setter sends the new value together with related cached fields, logs
 * every call, and stores the value in the cache only when errorCode is 0. Exceptions thrown inside
 * the try blocks are caught and logged rather than passed to the caller.
 */
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using CEDLL;
using CMDLL;

namespace MotionBuilder4 {
    public partial class AxisInfo {

        /// <summary>
        /// Covers only the five pulse device types; for any other deviceType no driver is called
        /// and the getter returns the cached isReverse unchanged. The flag always travels with
        /// inMode, because every driver call here reads and writes the two as one pair.
        /// </summary>
        public int IsReverse {
            get {
                try {
                    // Snapshot of the cached flag before the driver overwrites it, used only to
                    // decide whether to log. Example: the cache holds 0, the driver reports 1, and
                    // the entry reads "isReverse = 0 → 1".
                    isReverse_f = isReverse;
                    // The PCI and cEIP libraries address the axis by axisID alone, while the ML2,
                    // ML3 and RTEX pulse libraries also need deviceID and nodeID.
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // inMode is refreshed by the same call, but only a change in isReverse
                            // writes a log entry; an inMode change on its own passes silently.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetInMode(axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse) {
                                // Because the entry is written only on a change, repeated reads of
                                // a stable value add nothing to the log.
                                ucLogView.sLog.Add(axisName, "cmmCfgGetInMode", string.Format("inMode = {0}. isReverse = {1} → {2}", inMode, isReverse_f, isReverse), errorCode, 2);
                            }
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Get(axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse) {
                                ucLogView.sLog.Add(axisName, "cemCfgInMode_Get", string.Format("inMode = {0}. isReverse = {1} → {2}", inMode, isReverse_f, isReverse), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML2_Pulse:
                            // The ML2, ML3 and RTEX pulse cases share one signature and one log
                            // format, so each is the same code apart from the library namespace.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse) {
                                ucLogView.sLog.Add(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3} → {4}", deviceID, nodeID, inMode, isReverse_f, isReverse), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse) {
                                ucLogView.sLog.Add(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3} → {4}", deviceID, nodeID, inMode, isReverse_f, isReverse), errorCode, 2);
                            }
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse) {
                                ucLogView.sLog.Add(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3} → {4}", deviceID, nodeID, inMode, isReverse_f, isReverse), errorCode, 2);
                            }
                            break;
                    }
                } catch (System.Exception ex) {
                    // After an exception the getter still returns the cached isReverse, and the
                    // entry carries 100 in place of errorCode.
                    ucLogView.sLog.Add(axisName, "isReverse_Get", ex.Message.ToString(), 100, 0);
                }

                // Returned even when errorCode is non-zero, so a failed read looks to the caller
                // like an unchanged value; only errorCode tells the two apart.
                return isReverse;
            }

            // Sends the cached inMode along with the new flag, so inMode must already hold the
            // intended input mode, for example from a prior get. Whatever inMode holds is written
            // to the device at the same time.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // The write goes to the driver first; the cache is touched only after
                            // errorCode is known.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetInMode(axisID, inMode, value);
                            // Every set call is logged, success or failure, with the returned
                            // errorCode attached.
                            ucLogView.sLog.Add(axisName, "cmmCfgSetInMode", string.Format("inMode = {0}. isReverse = {1}", inMode, value), errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Set(axisID, inMode, value);
                            ucLogView.sLog.Add(axisName, "cemCfgInMode_Set", string.Format("inMode = {0}. isReverse = {1}", inMode, value), errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, inMode, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, inMode, value), errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, inMode, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, inMode, value), errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, inMode, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, inMode, value), errorCode, 1);
                            break;
                    }

                    // The cache follows the device only after a confirmed write. If deviceType
                    // matches no case, no driver runs and errorCode keeps the result of the
                    // previous call, so the cache still takes the value when that result was 0.
                    if (errorCode == 0) {
                        isReverse = value;
                    }
                } catch (System.Exception ex) {
                    // An exception skips the cache update, so isReverse keeps its old value.
                    ucLogView.sLog.Add(axisName, "isReverse_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Same read-compare-log and write-then-cache pattern as IsReverse, over the same five
        /// pulse device types. Here the output mode is sent on its own, with no companion fields.
        /// </summary>
        public int OutMode {
            get {
                try {
                    // Snapshot for change detection. For example, a cached 2 and a driver result
                    // of 4 give the entry "outMode = 2 → 4".
                    outMode_f = outMode;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // The PCI and cEIP calls take only axisID; the remaining three add
                            // deviceID and nodeID, which also appear in their log text.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetOutMode(axisID, ref outMode);
                            if (outMode_f != outMode) {
                                ucLogView.sLog.Add(axisName, "cmmCfgGetOutMode", string.Format("outMode = {0} → {1}", outMode_f, outMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgOutMode_Get(axisID, ref outMode);
                            if (outMode_f != outMode) {
                                ucLogView.sLog.Add(axisName, "cemCfgOutMode_Get", string.Format("outMode = {0} → {1}", outMode_f, outMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetOutMode(deviceID, nodeID, axisID, ref outMode);
                            if (outMode_f != outMode) {
                                ucLogView.sLog.Add(axisName, "PmCfgGetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", deviceID, nodeID, outMode_f, outMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetOutMode(deviceID, nodeID, axisID, ref outMode);
                            if (outMode_f != outMode) {
                                ucLogView.sLog.Add(axisName, "PmCfgGetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", deviceID, nodeID, outMode_f, outMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetOutMode(deviceID, nodeID, axisID, ref outMode);
                            if (outMode_f != outMode) {
                                ucLogView.sLog.Add(axisName, "PmCfgGetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", deviceID, nodeID, outMode_f, outMode), errorCode, 2);
                            }
                            break;
                    }
                } catch (System.Exception ex) {
                    ucLogView.sLog.Add(axisName, "outMode_Get", ex.Message.ToString(), 100, 0);
                }

                // As in IsReverse, the cached value is returned after failed or thrown reads, so
                // the caller sees the last known mode.
                return outMode;
            }

            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // One driver call per set; the return code decides below whether
                            // outMode changes.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetOutMode(axisID, value);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetOutMode", string.Format("outMode = {0}", value), errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgOutMode_Set(axisID, value);
                            ucLogView.sLog.Add(axisName, "cemCfgOutMode_Set", string.Format("outMode = {0}", value), errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetOutMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", deviceID, nodeID, value), errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetOutMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", deviceID, nodeID, value), errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetOutMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetOutMode", string.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", deviceID, nodeID, value), errorCode, 1);
                            break;
                    }

                    // Same rule as IsReverse: only errorCode 0 updates the cache, and an unmatched
                    // deviceType reuses the previous errorCode.
                    if (errorCode == 0) {
                        outMode = value;
                    }
                } catch (System.Exception ex) {
                    // No cache update happens after an exception; the caught message is logged
                    // under "outMode_Set".
                    ucLogView.sLog.Add(axisName, "outMode_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Handles the widest set of device types: the five pulse types plus RTEX, MLink3, SSCNET3,
        /// MLink2 and EtherCAT. Most pulse libraries exchange the mode together with homeDir,
        /// homeEzCount, homeEscapeDistance and homeOffset, while the network types exchange the
        /// mode alone.
        /// </summary>
        public int HomeMode {
            get {
                try {
                    // Only homeMode is snapshotted. A read that changes homeEzCount, homeOffset or
                    // another companion field without changing the mode writes no log entry.
                    homeMode_f = homeMode;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse has no homeDir parameter. homeEzCount, homeEscapeDistance
                            // and homeOffset are written straight into the fields by ref, and the
                            // setter later sends these same fields back.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "cmmHomeGetConfig", string.Format("homeMode = {0} → {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", homeMode_f, this.homeMode, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 2);
                            }
                            break;

                        case d.DevType.cEIP:
                            // cEIP adds homeDir to the PCI parameter list and reads it into the
                            // field that the cEIP setter sends.
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID, ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0} → {1}. homeDir = {2}. homeEzCount = {3}. homeEscapeDistance = {4}. homeOffset = {5}", homeMode_f, this.homeMode, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 2);
                            }
                            break;

                        // RTEX here is the network type. RTEX_Pulse further down is handled
                        // separately, through the Pm call that also takes nodeID and the homing
                        // parameters.
                        case d.DevType.RTEX:
                            // These four network types pass deviceID and axisID with a fixed 0 as
                            // the third argument and exchange only homeMode. The companion homing
                            // fields are neither read nor sent for them.
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.EtherCAT:
                            // Unlike the other libraries, this call returns the mode as its result
                            // and reports status through errorCode by ref. As a result, homeMode
                            // is overwritten by the return value even when errorCode is non-zero.
                            // The log labels deviceID as netID.
                            homeMode = TelmeTro.SafeNativeMethods.ecmHomeCfg_GetMode(deviceID, axisID, ref errorCode);
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "ecmHomeCfg_GetMode", string.Format("netID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML2_Pulse:
                            // The escape distance comes back as an int into tempInt, and the
                            // offset into tempDouble. A successful read copies them into the
                            // fields the setter sends.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            // On a failed read these two fields keep their earlier values.
                            // homeMode, homeDir and homeEzCount, which are passed by ref directly,
                            // hold whatever the call left in them.
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            // The log prints tempInt and tempDouble, the values this call
                            // returned, rather than the fields they are copied into.
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode_f, this.homeMode, homeDir, homeEzCount, tempInt, tempDouble), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML3_Pulse:
                            // ML3 and RTEX pulse read the same way as ML2 pulse, through tempInt
                            // and tempDouble.
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode_f, this.homeMode, homeDir, homeEzCount, tempInt, tempDouble), errorCode, 2);
                            }
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeMode_f != homeMode) {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode_f, this.homeMode, homeDir, homeEzCount, tempInt, tempDouble), errorCode, 2);
                            }
                            break;
                    }
                } catch (System.Exception ex) {
                    ucLogView.sLog.Add(axisName, "homeMode_Get", ex.Message.ToString(), 100, 0);
                }

                // Returns the cached mode after a failure or an exception, as the other getters
                // do.
                return homeMode;
            }

            // The setter sends whatever homing parameters the cache holds next to the new mode.
            // Reading HomeMode first makes those parameters match the device; otherwise whatever
            // was last stored in the fields is written as well.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // Sends the cached homeEzCount, homeEscapeDistance and homeOffset
                            // along with the new mode, so changing only the mode still rewrites
                            // these on the device.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(axisID, value, homeEzCount, homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "cmmHomeSetConfig", string.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2}. homeOffset = {3}", value, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            // Among the libraries without Pm calls, cEIP is the only one that also
                            // sends homeDir.
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "cemHomeConfig_Set", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 1);
                            break;

                        case d.DevType.RTEX:
                            // The network types send only the mode, so the cached homing fields
                            // play no part for them.
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 1);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 1);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 1);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 1);
                            break;

                        case d.DevType.EtherCAT:
                            // The return value is ignored here. errorCode is filled only through
                            // the ref argument, which the check below then reads.
                            TelmeTro.SafeNativeMethods.ecmHomeCfg_SetMode(deviceID, axisID, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmHomeCfg_SetMode", string.Format("netID = {0}. homeMode = {1}", deviceID, value), errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            // homeEscapeDistance is cast to int because these calls take it as an
                            // int, matching the getter, which reads it through tempInt. If the
                            // field holds a fractional value, the cast truncates it toward zero;
                            // for example, 12.7 becomes 12. The log prints the field before the
                            // cast.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, value, homeDir, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, value, homeDir, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, value, homeDir, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 1);
                            break;
                    }
                    // On success only the mode is cached; the companion fields were already in the
                    // cache and are left as they were. When deviceType matches no case, errorCode
                    // carries over from the previous call, as in the other setters.
                    if (errorCode == 0) {
                        homeMode = value;
                    }
                } catch (System.Exception ex) {
                    // Logged with 100 in place of errorCode; homeMode keeps its previous value.
                    ucLogView.sLog.Add(axisName, "homeMode_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }
    }
}

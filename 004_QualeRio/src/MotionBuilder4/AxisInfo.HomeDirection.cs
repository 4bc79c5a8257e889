/*
 * Reads and writes two homing settings of one axis, the direction and the EZ count, through
 * whichever native motion library matches deviceType. Each getter copies the cached field into its
 * _f twin, lets the device call overwrite the cached fields through ref arguments, and logs a
 * success entry only when the value changed. Each setter sends the new value together with the
 * other cached homing fields, logs the call as a warning entry, and updates the cache only when
 * the library returns zero. Both accessors share homeMode, homeDir, homeEzCount,
 * homeEscapeDistance, homeOffset and the temp fields with the rest of the partial class, so
 * reading one setting can refresh others.
 */
using System;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        #region Home


        /// <summary>
        /// Homing direction as an int, cached in homeDir and kept in step with the device on every
        /// get and every successful set.
        /// </summary>
        public int HomeDir
        {
            // Re-reads the direction from the device on each access rather than trusting the
            // cache, and returns the cache whether or not the read succeeded.
            get
            {
                try
                {
                    // Snapshot taken before the call so the device value can be compared with the
                    // cached one; for example, a cache of 0 and a device reply of 1 produce a log
                    // entry reading "homeDir = 0 → 1".
                    homeDir_f = homeDir;
                    // deviceType is cast to the d.DevType enum; a value matching no case skips the
                    // device call and the getter simply returns the cached homeDir.
                    switch ((d.DevType)(deviceType))
                    {
                        // No device call is made for this type, so homeDir is returned unchanged
                        // from the cache.
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            // The cEIP call fills all five homing fields through ref, so this read
                            // also refreshes homeMode, homeEzCount, homeEscapeDistance and
                            // homeOffset.
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID, ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            // Logging only on a change keeps repeated polling of this property
                            // from flooding the log view.
                            if (homeDir_f != homeDir)
                            {
                                ucLogView.sLog.Add(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1} → {2}. homeEzCount = {3}. homeEscapeDistance = {4}. homeOffset = {5}", homeMode, homeDir_f, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, MessageType.Suc);
                            }
                            break;

                        // The four network types share one pattern: a single-item HomeGetConfig
                        // call with selector 1 writes only homeDir, leaving the other cached
                        // homing fields untouched.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 1, ref homeDir);
                            if (homeDir_f != homeDir) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeDir = {1} → {2}", deviceID, homeDir_f, homeDir), errorCode, MessageType.Suc);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 1, ref homeDir);
                            if (homeDir_f != homeDir) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeDir = {1} → {2}", deviceID, homeDir_f, homeDir), errorCode, MessageType.Suc);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 1, ref homeDir);
                            if (homeDir_f != homeDir) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeDir = {1} → {2}", deviceID, homeDir_f, homeDir), errorCode, MessageType.Suc);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 1, ref homeDir);
                            if (homeDir_f != homeDir) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeDir = {1} → {2}", deviceID, homeDir_f, homeDir), errorCode, MessageType.Suc);
                            break;

                        // No device call is made for EtherCAT, so the cached homeDir is returned
                        // as is.
                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // Also refreshes homeMode and homeEzCount as a side effect; escape
                            // distance and offset come back in the temp fields and a successful
                            // read copies them into the fields the setter sends.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            // The temp values are copied only on success, so a failed read leaves
                            // the previous escape distance and offset in place for the next setter
                            // call.
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeDir_f != homeDir)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode, homeDir_f, homeDir, homeEzCount, tempInt, tempDouble), errorCode, MessageType.Suc);
                            }
                            break;

                        // Same flow as the ML2_Pulse case, routed through the ZalbeRel library.
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeDir_f != homeDir)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode, homeDir_f, homeDir, homeEzCount, tempInt, tempDouble), errorCode, MessageType.Suc);
                            }
                            break;

                        // Same flow as the ML2_Pulse case, routed through the RTEX library.
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeDir_f != homeDir)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode, homeDir_f, homeDir, homeEzCount, tempInt, tempDouble), errorCode, MessageType.Suc);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any native call is logged as an error entry and swallowed,
                    // so the getter still returns whatever homeDir holds at that point.
                    ucLogView.sLog.Add(axisName, "homeDirection_Get", ex.Message.ToString(), 100, MessageType.Err);
                }
                return homeDir;
            }
            // Writes the new direction to the device first and only then updates the cache, so
            // homeDir never holds a value the device rejected.
            set
            {
                try
                {
                    // A deviceType that matches no case sends nothing to the device.
                    switch ((d.DevType)(deviceType))
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        // The cEIP set call takes the whole homing configuration, so the cached
                        // homeMode, homeEzCount, homeEscapeDistance and homeOffset are sent back
                        // unchanged alongside the new direction.
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, homeMode, value, homeEzCount, homeEscapeDistance, homeOffset);
                            // The setter logs on every write, with the returned errorCode, as a
                            // warning entry rather than a success entry.
                            ucLogView.sLog.Add(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", homeMode, value, homeEzCount, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.RTEX:
                            // The network types set only the direction item, passing selector 1 to
                            // HomeSetConfig to match the getter's HomeGetConfig.
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeDir = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeDir = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeDir = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeDir = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        // No device call is made for EtherCAT.
                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // The pulse-module set call takes the full configuration, so stale
                            // cached values of homeMode, homeEzCount, escape distance and offset
                            // are written back; reading a getter first refreshes them. If
                            // homeEscapeDistance holds a fractional value, the int cast truncates
                            // it toward zero, for example 12.7 becomes 12.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, value, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, homeMode, value, homeEzCount, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same full-configuration write as ML2_Pulse, routed through the
                            // ZalbeRel library.
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, value, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, homeMode, value, homeEzCount, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.RTEX_Pulse:
                            // Same full-configuration write as ML2_Pulse, routed through the RTEX
                            // library.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, value, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, homeMode, value, homeEzCount, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;
                    }

                    // A zero return is taken as success. With value 1 and a return of 0, homeDir
                    // becomes 1; with any nonzero return, homeDir keeps its old value and the next
                    // get re-reads the device.
                    if (errorCode == 0) { homeDir = value; }
                }
                catch (Exception ex)
                {
                    // An exception is logged as an error entry and swallowed, and it skips the
                    // cache update above, so homeDir stays unchanged.
                    ucLogView.sLog.Add(axisName, "homeDirection_Set", ex.Message.ToString(), 100, MessageType.Err);
                }
            }
        }
        /// <summary>
        /// Homing EZ count as an int, cached in homeEzCount and handled with the same
        /// read-compare-log and write-then-cache flow as HomeDir.
        /// </summary>
        public int HomeEzCount
        {
            // Unlike HomeDir, the PCI_Pulse case here calls the device, so every listed type
            // except EtherCAT refreshes the cache on each get.
            get
            {
                try
                {
                    // Snapshot used only to detect and log a change; for example, a cached 1 and a
                    // device reply of 2 log "homeEzCount = 1 → 2".
                    homeEzCount_f = homeEzCount;
                    switch ((d.DevType)(deviceType))
                    {
                        case d.DevType.PCI_Pulse:
                            // The PCI call fills homeMode, homeEzCount, homeEscapeDistance and
                            // homeOffset through ref, but it has no direction argument, so homeDir
                            // is not touched.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeEzCount_f != homeEzCount) ucLogView.sLog.Add(axisName, "cmmHomeGetConfig", string.Format("homeMode = {0}. homeEzCount = {1} → {2}. homeEscapeDistance = {3}. homeOffset = {4}", homeMode, homeEzCount_f, homeEzCount, homeEscapeDistance, homeOffset), errorCode, MessageType.Suc);
                            break;

                        case d.DevType.cEIP:
                            // The same cEIP call as in HomeDir, so reading the EZ count also
                            // refreshes homeDir and the other homing fields.
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID, ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeEzCount_f != homeEzCount)
                            {
                                ucLogView.sLog.Add(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2} → {3}. homeEscapeDistance = {4}. homeOffset = {5}", homeMode, homeDir, homeEzCount_f, homeEzCount, homeEscapeDistance, homeOffset), errorCode, MessageType.Suc);
                            }
                            break;

                        // The network types read only the EZ count here, passing selector 3 to
                        // HomeGetConfig; no other cached field changes.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 3, ref homeEzCount);
                            if (homeEzCount_f != homeEzCount) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeEzCount = {1} → {2}", deviceID, homeEzCount_f, homeEzCount), errorCode, MessageType.Suc);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 3, ref homeEzCount);
                            if (homeEzCount_f != homeEzCount) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeEzCount = {1} → {2}", deviceID, homeEzCount_f, homeEzCount), errorCode, MessageType.Suc);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 3, ref homeEzCount);
                            if (homeEzCount_f != homeEzCount) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeEzCount = {1} → {2}", deviceID, homeEzCount_f, homeEzCount), errorCode, MessageType.Suc);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 3, ref homeEzCount);
                            if (homeEzCount_f != homeEzCount) ucLogView.sLog.Add(axisName, "HomeGetConfig", string.Format("deviceID = {0}. homeEzCount = {1} → {2}", deviceID, homeEzCount_f, homeEzCount), errorCode, MessageType.Suc);
                            break;

                        // No device call is made for EtherCAT, so the cached count is returned.
                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // Refreshes homeMode and homeDir as a side effect; escape distance and
                            // offset come back in the temp fields and a successful read copies
                            // them into the fields the setter sends.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            // As in HomeDir, escape distance and offset are copied out of the temp
                            // fields only when the read returned zero.
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeEzCount_f != homeEzCount)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode, homeDir, homeEzCount_f, homeEzCount, tempInt, tempDouble), errorCode, MessageType.Suc);
                            }
                            break;

                        // Same flow as the ML2_Pulse case, routed through the ZalbeRel library.
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeEzCount_f != homeEzCount)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode, homeDir, homeEzCount_f, homeEzCount, tempInt, tempDouble), errorCode, MessageType.Suc);
                            }
                            break;

                        // Same flow as the ML2_Pulse case, routed through the RTEX library.
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeEzCount_f != homeEzCount)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", deviceID, nodeID, homeMode, homeDir, homeEzCount_f, homeEzCount, tempInt, tempDouble), errorCode, MessageType.Suc);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged as an error entry and swallowed, so the getter falls
                    // through and returns the cached homeEzCount.
                    ucLogView.sLog.Add(axisName, "homeEzCount_Get", ex.Message.ToString(), 100, MessageType.Err);
                }
                // The returned value is the cache after any refresh, so callers see the device
                // value when the read succeeded and the last known value otherwise.
                return homeEzCount;
            }
            // Sends the new count with the other cached homing fields and updates homeEzCount only
            // when the call returns zero.
            set
            {
                try
                {
                    switch ((d.DevType)(deviceType))
                    {
                        case d.DevType.PCI_Pulse:
                            // The PCI set call takes mode, count, escape distance and offset, so
                            // the cached values of the other three are written back along with the
                            // new count.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(axisID, homeMode, value, homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "cmmHomeSetConfig", string.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2}. homeOffset = {3}", homeMode, value, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.cEIP:
                            // The cEIP set call resends the cached homeMode, homeDir,
                            // homeEscapeDistance and homeOffset unchanged, with the new count in
                            // the fourth position.
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, homeMode, homeDir, value, homeEscapeDistance, Convert.ToDouble(homeOffset));
                            ucLogView.sLog.Add(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", homeMode, homeDir, value, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;

                        // The network types write the count with selector 0 to HomeSetConfig,
                        // which differs from the 3 the getter passes to HomeGetConfig.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeEzCount = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeEzCount = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeEzCount = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "HomeSetConfig", string.Format("deviceID = {0}. homeEzCount = {1}", deviceID, value), errorCode, MessageType.Warn);
                            break;

                        // No device call is made for EtherCAT.
                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // Full-configuration write with the new count in the EZ slot; the
                            // cached homeDir and the other fields go out as last read, and the
                            // escape distance is cast to int as in HomeDir.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, value, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, homeMode, homeDir, value, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same full-configuration write as ML2_Pulse, routed through the
                            // ZalbeRel library.
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, value, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, homeMode, homeDir, value, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;

                        case d.DevType.RTEX_Pulse:
                            // Same full-configuration write as ML2_Pulse, routed through the RTEX
                            // library.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, value, (int)homeEscapeDistance, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", deviceID, nodeID, homeMode, homeDir, value, homeEscapeDistance, homeOffset), errorCode, MessageType.Warn);
                            break;
                    }

                    // The cache follows the device only on a zero return; on a nonzero return,
                    // homeEzCount keeps its previous value.
                    if (errorCode == 0) { homeEzCount = value; }
                }
                catch (Exception ex)
                {
                    // The exception is logged as an error entry and swallowed, and the cache
                    // update above is skipped.
                    ucLogView.sLog.Add(axisName, "homeEzCount_Set", ex.Message.ToString(), 100, MessageType.Err);
                }
            }
        }
        #endregion
    }
}

/*
 * Reads and writes an axis's homing settings (escape distance, touch-probe edge, home offset and
 * position-clear mode) by switching on deviceType and calling the matching native motion library.
 * Each getter copies the cached field into its _f twin, asks the device for the current value,
 * logs only when that value changed, and returns the cached field. Each setter sends the new
 * value, logs the call, and stores the value in the cache only when errorCode comes back 0.
 * Several device types read and write the whole home configuration in one call. For those, a
 * getter also refreshes homeMode, homeDir, homeEzCount and the other distance field, and a setter
 * sends those cached fields back alongside the new value. Exceptions are caught and logged, so a
 * getter then falls back to the cached field and a setter leaves it unchanged.
 */
using System;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        /// <summary>
        /// Only PCI_Pulse, cEIP, ML2_Pulse, ML3_Pulse and RTEX_Pulse are handled here. For any
        /// other deviceType the getter returns the cached field untouched and the setter makes no
        /// native call.
        /// </summary>
        public double HomeEscapeDistance//获得机械极限绕道之后的distancehomeEscapeDistance 即偏移
        {
            get
            {
                try
                {
                    // The snapshot is taken before the read so the comparison after the call can
                    // tell whether the device value moved. That gives one log entry per real
                    // change instead of one per poll: cached 5 and device 8 logs "5 → 8", while 8
                    // and 8 logs nothing.
                    homeEscapeDistance_f = homeEscapeDistance;
                    switch (deviceType)
                    {
                        // This call fills all four configuration fields by ref, so reading the
                        // escape distance also overwrites the cached homeMode, homeEzCount and
                        // homeOffset. This signature has no direction argument, so homeDir is left
                        // as it was.
                        case d.DevType.PCI_Pulse:
                            //Function ：获取home的参数
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeEscapeDistance_f != homeEscapeDistance)//如果有变化
                            {
                                ucLogView.sLog.Add(axisName, "cmmHomeGetConfig", $"homeMode = {homeMode}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance_f} → {homeEscapeDistance}. homeOffset = {homeOffset}", errorCode, 2);
                            }
                            break;
                        // Same pattern as PCI_Pulse, but this signature also returns homeDir, so
                        // all five cached configuration fields are refreshed by one read.
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID, ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeEscapeDistance_f != homeEscapeDistance)
                            {
                                ucLogView.sLog.Add(axisName, "cemHomeConfig_Get", $"homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance_f} → {homeEscapeDistance}. homeOffset = {homeOffset}", errorCode, 2);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            // The distance and the offset come back in the shared scratch fields
                            // tempInt and tempDouble instead of straight into the cached fields.
                            // They are then copied across with the conversions below.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            homeEscapeDistance = tempInt;//由于四个板卡不一样，因此获得的数据也不得不进行转化，比如此处是从INT获得转化成double，homeOffset是转化成INT的，其他的板卡类型只要同时作为OUT类型则不需要进行别的操作
                            // The cast truncates toward zero before the value is stored back in
                            // the cache. For example, tempDouble 12.7 leaves homeOffset at 12 and
                            // -12.7 leaves -12. The log line below prints the untruncated
                            // tempDouble, so the log can show 12.7 while the field holds 12.
                            homeOffset = (int)tempDouble;
                            if (homeEscapeDistance_f != homeEscapeDistance)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance_f} → {homeEscapeDistance}. homeOffset = {tempDouble}", errorCode, 2);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            // Same sequence as ML2_Pulse through a different library. tempInt and
                            // tempDouble are shared scratch fields, so their contents always
                            // reflect the most recent Pm*Config read on this axis.
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            homeEscapeDistance = tempInt;
                            homeOffset = (int)tempDouble;
                            if (homeEscapeDistance_f != homeEscapeDistance)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance_f} → {homeEscapeDistance}. homeOffset = {tempDouble}", errorCode, 2);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            // Same sequence again for RTEX_Pulse. The truncating offset conversion
                            // and the log of tempDouble behave exactly as in the ML2_Pulse branch.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            homeEscapeDistance = tempInt;
                            homeOffset = (int)tempDouble;
                            if (homeEscapeDistance_f != homeEscapeDistance)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance_f} → {homeEscapeDistance}. homeOffset = {tempDouble}", errorCode, 2);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The message is logged with 100 in the error-code slot. Control then falls
                    // through to return whatever the cached field holds at that point.
                    ucLogView.sLog.Add(axisName, "homeEscapeDistance_Get", ex.Message.ToString(), 100, 0);
                }
                // The native errorCode is only logged here, never checked. The caller gets
                // whatever the ref or scratch argument holds after the call, with nothing telling
                // it whether the read succeeded.
                return homeEscapeDistance;
            }
            set
            {
                // The other configuration values sent with the new distance come from the cache,
                // not from the device. Read the getter first if the device may have changed them,
                // or the stale cached homeMode, homeEzCount or homeOffset is written back.
                try//将原始的数据进行更改
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse takes the distance as a double and has no direction
                            // argument, so the new value is passed through unchanged.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(axisID, homeMode, homeEzCount, value, homeOffset);
                            ucLogView.sLog.Add(axisName, "cmmHomeSetConfig", $"homeMode = {homeMode}. homeEzCount = {homeEzCount}. homeEscapeDistance = {value}. homeOffset = {homeOffset}", errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, homeMode, homeDir, homeEzCount, value, Convert.ToDouble(homeOffset));
                            ucLogView.sLog.Add(axisName, "cemHomeConfig_Set", $"homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {value}. homeOffset = {homeOffset}", errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            // This library takes the distance as int, so (int)value truncates
                            // toward zero: setting 3.9 sends 3 to the device.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)value, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {value}. homeOffset = {homeOffset}", errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same int truncation for ML3_Pulse, paired with the cached homeOffset
                            // that the last read left in place.
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)value, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {value}. homeOffset = {homeOffset}", errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)value, homeOffset);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {value}. homeOffset = {homeOffset}", errorCode, 1);
                            break;
                    }
                    // The cache is updated only on a zero errorCode, so a rejected write leaves
                    // the last known value in place. On success the untruncated value is cached:
                    // after setting 3.9 on an int-based device, the cache holds 3.9 while the
                    // device holds 3, and the next get logs "3.9 → 3".
                    if (errorCode == 0)
                    {
                        // The (double) cast matches the field type. The value is stored exactly as
                        // the caller passed it, not as the device was sent it.
                        homeEscapeDistance = (double)value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "homeEscapeDistance_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Only the EtherCAT branch exists. Every other deviceType reads back the cached
        /// touchProbeEdge and writes nothing to a device.
        /// </summary>
        public int TouchProbeEdge//获得触发信号的电平即沿信号
        {
            get
            {
                try
                {
                    // Same snapshot-then-compare step as the other getters, so a poll that finds
                    // the same edge setting adds nothing to the log.
                    touchProbeEdge_f = touchProbeEdge;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // This library returns the option value directly and reports status
                            // through the out errorCode. The returned value replaces the cache
                            // whether or not errorCode is 0.
                            touchProbeEdge = TelmeTro.SafeNativeMethods.ecmHomeCfg_GetOption(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmHomeOptID.ecmHOID_TPROB_EDGE_SEL, out errorCode);
                            if (touchProbeEdge_f != touchProbeEdge) ucLogView.sLog.Add(axisName, "ecmHomeCfg_GetOption", $"netID = {deviceID}. optionID = ecmHOID_TPROB_EDGE_SEL. touchProbeEdge = {touchProbeEdge_f} → {touchProbeEdge}", errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "touchProbeEdge_Get", ex.Message.ToString(), 100, 0);
                }
                return touchProbeEdge;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The return value of the set call is discarded; the only outcome read
                            // is the out errorCode. That errorCode decides below whether the cache
                            // takes the new value.
                            TelmeTro.SafeNativeMethods.ecmHomeCfg_SetOption(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmHomeOptID.ecmHOID_TPROB_EDGE_SEL, value, out errorCode);
                            ucLogView.sLog.Add(axisName, "ecmHomeCfg_SetOption", $"netID = {deviceID}. optionID = ecmHOID_TPROB_EDGE_SEL. touchProbeEdge = {value}", errorCode, 1);
                            break;
                    }
                    if (errorCode == 0)
                    {
                        // The cache is only updated after a successful write. The next get still
                        // re-reads the device and logs any difference.
                        touchProbeEdge = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "touchProbeEdge_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Covers more device types than the escape distance. RTEX, MLink3, SSCNET3, MLink2 and
        /// EtherCAT have a dedicated offset call that touches only homeOffset. The pulse types and
        /// cEIP go through the full home configuration, which also refreshes the other cached
        /// fields.
        /// </summary>
        public double HomeOffset
        {
            get
            {
                try
                {
                    // The snapshot lets each branch log only when the device offset differs from
                    // the last cached one.
                    homeOffset_f = homeOffset;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // This reads the full configuration, so polling HomeOffset also
                            // refreshes homeEscapeDistance, homeMode and homeEzCount. That keeps
                            // the cached set consistent for the next full-config write.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeOffset_f != homeOffset)
                            {
                                ucLogView.sLog.Add(axisName, "cmmHomeGetConfig", $"homeMode = {homeMode}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            }
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID, ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeOffset_f != homeOffset)
                            {
                                ucLogView.sLog.Add(axisName, "cemHomeConfig_Get", $"homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            }
                            break;
                        // The dedicated offset call takes only deviceID and axisID (no nodeID) and
                        // writes homeOffset by ref. No other cached field changes.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
                            if (homeOffset_f != homeOffset) ucLogView.sLog.Add(axisName, "HomeGetOffset", $"deviceID = {deviceID}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            // Same conversion as in the escape-distance getter: tempDouble 7.5
                            // becomes homeOffset 7. Unlike that getter, this log prints the
                            // truncated homeOffset, so both sides of the arrow are already whole
                            // numbers.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount,ref tempInt, ref tempDouble);
                            homeEscapeDistance = tempInt;
                            homeOffset = (int)tempDouble;
                            if (homeOffset_f != homeOffset)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            // ML2_Pulse follows the same full-configuration read, refreshing
                            // homeEscapeDistance from tempInt as a side effect.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            homeEscapeDistance = tempInt;
                            homeOffset = (int)tempDouble;
                            if (homeOffset_f != homeOffset)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            }
                            break;
                        case d.DevType.MLink3:
                            // MLink3 and ML3_Pulse share the same library but use different entry
                            // points. The bus device here uses HomeGetOffset, while the pulse
                            // variant below uses PmHomeGetConfig with a nodeID.
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
                            if (homeOffset_f != homeOffset) ucLogView.sLog.Add(axisName, "HomeGetOffset", $"deviceID = {deviceID}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
                            if (homeOffset_f != homeOffset) ucLogView.sLog.Add(axisName, "HomeGetOffset", $"deviceID = {deviceID}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            homeEscapeDistance = tempInt;
                            homeOffset = (int)tempDouble;
                            if (homeOffset_f != homeOffset)
                            {
                                ucLogView.sLog.Add(axisName, "PmHomeGetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            }
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
                            if (homeOffset_f != homeOffset) ucLogView.sLog.Add(axisName, "HomeGetOffset", $"deviceID = {deviceID}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // The offset is the function's return value, with status in the out
                            // errorCode. As with the touch-probe edge, the return is cached
                            // regardless of errorCode.
                            homeOffset = TelmeTro.SafeNativeMethods.ecmHomeCfg_GetOffset(deviceID, axisID, out errorCode);
                            if (homeOffset_f != homeOffset) ucLogView.sLog.Add(axisName, "ecmHomeCfg_GetOffset", $"netID = {deviceID}. homeOffset = {homeOffset_f} → {homeOffset}", errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "homeOffset_Get", ex.Message.ToString(), 100, 0);
                }
                return homeOffset;
            }
            set
            {
                try
                {
                    // Full-configuration devices send the cached homeMode, homeDir, homeEzCount
                    // and homeEscapeDistance along with the new offset. Those must be current or
                    // they overwrite the device's values. Dedicated-offset devices send only the
                    // offset.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse passes the cached escape distance as a double, so it goes
                            // back unchanged alongside the new offset.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(axisID, homeMode, homeEzCount, homeEscapeDistance, value);
                            ucLogView.sLog.Add(axisName, "cmmHomeSetConfig", $"homeMode = {homeMode}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {value}", errorCode, 1);
                            //相应的参数写入到装备中
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, homeMode, homeDir, homeEzCount, homeEscapeDistance, value);
                            ucLogView.sLog.Add(axisName, "cemHomeConfig_Set", $"homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetOffset", $"deviceID = {deviceID}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            // The cached escape distance is cast to int before sending, so a
                            // cached 2.6 goes to the device as 2. Setting the offset therefore
                            // also rewrites the device's escape distance with the truncated cached
                            // value. The offset itself goes through as the double value.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)homeEscapeDistance, value);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.ML2_Pulse:
                            // Same full-configuration write as RTEX_Pulse, using ML2_Pulse's
                            // library and the same int cast of the cached escape distance.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)homeEscapeDistance, value);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            // A dedicated offset write: only deviceID, axisID and the new value
                            // are sent, so the device's other home settings are left as they are.
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetOffset", $"deviceID = {deviceID}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetOffset", $"deviceID = {deviceID}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)homeEscapeDistance, value);
                            ucLogView.sLog.Add(axisName, "PmHomeSetConfig", $"deviceID = {deviceID}. nodeID = {nodeID}. homeMode = {homeMode}. homeDir = {homeDir}. homeEzCount = {homeEzCount}. homeEscapeDistance = {homeEscapeDistance}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetOffset", $"deviceID = {deviceID}. homeOffset = {value}", errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                            // The set call's return value is ignored; success is judged only by
                            // the out errorCode checked below.
                            TelmeTro.SafeNativeMethods.ecmHomeCfg_SetOffset(deviceID, axisID, value, out errorCode);
                            ucLogView.sLog.Add(axisName, "ecmHomeCfg_SetOffset", $"netID = {deviceID}. homeOffset = {value}", errorCode, 1);
                            break;
                    }
                    // As in the other setters, a nonzero errorCode leaves the cached offset
                    // unchanged. The getter then keeps reporting the device's value until a write
                    // succeeds.
                    if (errorCode == 0)
                    {
                        homeOffset = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "homeOffset_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Handled only for PCI_Pulse, cEIP, ML2_Pulse, ML3_Pulse and RTEX_Pulse. Other device
        /// types return the cached mode and send nothing.
        /// </summary>
        public int HomePosClrMode//是否清除零点
        {
            get
            {
                try
                {
                    // The snapshot feeds the change check, so the mode is logged only when the
                    // device reports a different value than the last one cached.
                    homePosClrMode_f = homePosClrMode;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse returns the mode through out, so the call must assign
                            // homePosClrMode. The other libraries take it by ref, passing the
                            // cached value in as well.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetPosClrMode(axisID, out homePosClrMode);
                            if (homePosClrMode_f != homePosClrMode) ucLogView.sLog.Add(axisName, "cmmHomeGetPosClrMode", $"homePosClrMode = {homePosClrMode_f} → {homePosClrMode}", errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomePosClrMode_Get(axisID, ref homePosClrMode);
                            if (homePosClrMode_f != homePosClrMode) ucLogView.sLog.Add(axisName, "cemHomePosClrMode_Get", $"homePosClrMode = {homePosClrMode_f} → {homePosClrMode}.", errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The pulse-style libraries address the axis by deviceID, nodeID and
                            // axisID, and the log records all three so entries from different
                            // nodes can be told apart.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetPosClrMode(deviceID, nodeID, axisID, ref homePosClrMode);
                            if (homePosClrMode_f != homePosClrMode) ucLogView.sLog.Add(axisName, "PmHomeGetPosClrMode", $"deviceID = {deviceID}. nodeID = {nodeID}. homePosClrMode = {homePosClrMode_f} → {homePosClrMode}", errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetPosClrMode(deviceID, nodeID, axisID, ref homePosClrMode);
                            if (homePosClrMode_f != homePosClrMode) ucLogView.sLog.Add(axisName, "PmHomeGetPosClrMode", $"deviceID = {deviceID}. nodeID = {nodeID}. homePosClrMode = {homePosClrMode_f} → {homePosClrMode}", errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetPosClrMode(deviceID, nodeID, axisID, ref homePosClrMode);
                            if (homePosClrMode_f != homePosClrMode) ucLogView.sLog.Add(axisName, "PmHomeGetPosClrMode", $"deviceID = {deviceID}. nodeID = {nodeID}. homePosClrMode = {homePosClrMode_f} → {homePosClrMode}", errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "homePosClrMode_Get", ex.Message.ToString(), 100, 0);
                }
                return homePosClrMode;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The mode is a standalone setting here, unlike the full-configuration
                            // home calls. Writing it sends only the new value and none of the
                            // other cached home fields.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetPosClrMode(axisID, value);
                            ucLogView.sLog.Add(axisName, "cmmHomeSetPosClrMode", $"homePosClrMode = {value}.", errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomePosClrMode_Set(axisID, value);
                            ucLogView.sLog.Add(axisName, "cemHomePosClrMode_Set", $"homePosClrMode = {value}.", errorCode, 1);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetPosClrMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmHomeSetPosClrMode", $"deviceID = {deviceID}. nodeID = {nodeID}. homePosClrMode = {value}", errorCode, 1);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetPosClrMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmHomeSetPosClrMode", $"deviceID = {deviceID}. nodeID = {nodeID}. homePosClrMode = {value}", errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetPosClrMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmHomeSetPosClrMode", $"deviceID = {deviceID}. nodeID = {nodeID}. homePosClrMode = {value}", errorCode, 1);
                            break;
                    }
                    // The cache is updated only when the device accepts the mode. A failed write
                    // is still logged above, with its errorCode.
                    if (errorCode == 0)
                    {
                        homePosClrMode = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "homePosClrMode_Set", ex.Message.ToString(), 100, 0);
                }
            }
        }
    }
}

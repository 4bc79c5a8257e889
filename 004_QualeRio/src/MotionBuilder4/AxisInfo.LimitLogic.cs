// MotionBuilder.cs

using System;
using System.Windows.Forms;
using CMDLL;

namespace MotionBuilder4
{
    /// <summary>
    /// 開始、停止、検出信号反転など軸毎のパラメータ管理
    /// </summary>
    public partial class AxisInfo
    {
        /* Public Properties ***********************************************************************/
        /// <summary>状態取得しintにキャストして返送</summary>
        public int MotorState
        {
            // Reads the current motion state of this axis from whichever driver library matches
            // deviceType and returns it as an int. The raw driver value is kept in motorState_f,
            // so each call overwrites the value the previous call left there.
            get
            {
                // Any exception from a native call is caught below and logged, so the getter never
                // throws to the UI. On an exception it returns whatever motorState_f held before
                // the failing call.
                try
                {
                    // Each device type has its own driver library and call signature. Only the
                    // types listed here talk to hardware. For any other type, motorState_f and
                    // errorCode keep the values left by earlier calls.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The PCI pulse board and the cEIP driver address an axis by axisID
                            // alone. The network drivers below also need deviceID to select the
                            // board or network.
                            errorCode = CMDLL.SafeNativeMethods.cmmStReadMotionState(axisID, ref motorState_f);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStReadMotionState(axisID, ref motorState_f);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                            break;
                        case d.DevType.MLink2: //v1.4.9.1_初版
                            errorCode = WelredexMLink2.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                            break;
                        case d.DevType.EtherCAT: // v1.5.0.0_初版
                            // The EtherCAT call returns the state itself and reports its error
                            // through the ref argument, the reverse of the other drivers. Its
                            // result is cast to int so that it fits the same motorState_f field.
                            motorState_f = (int)TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(deviceID, axisID, ref errorCode);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The pulse-module variants on the MLink2, MLink3 and RTEX networks
                            // add nodeID between the device and the axis. For these types, nodeID
                            // must be set before this property is read.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStReadMotionState(deviceID, nodeID, axisID, ref motorState_f);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStReadMotionState(deviceID, nodeID, axisID, ref motorState_f);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStReadMotionState(deviceID, nodeID, axisID, ref motorState_f);
                            break;
                    }

                    // A non-zero driver code replaces the state, so callers get the error code in
                    // place of a state value. For example, if the read succeeded but errorCode is
                    // 5, the getter returns 5. Callers must check the driver result separately to
                    // tell the two apart.
                    if (errorCode != 0) { motorState_f = errorCode; }
                }
                catch (Exception ex)
                {
                    // The fourth argument is the fixed 100 rather than a driver code. The function
                    // name logged here is MioState_Get, which does not match the property name.
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Get",
                        ex.Message.ToString(),
                        100,
                        0);
                }

                // Returns the cached field rather than a local variable, so the last known value
                // survives a failed or skipped read.
                return motorState_f;
            }
        }


        // ============================================================
        // MIO プロパティ
        // ============================================================

        /// <summary>ONロジック </summary>
        public bool Logic_NEL
        {
            // Refreshes logic_NEL from the device and reports it as a bool. Every read goes to the
            // hardware, not just to the cache.
            get
            {
                try
                {
                    // Saves the cached value before the driver overwrites logic_NEL through ref.
                    // Without this copy, the change check below could not detect a difference.
                    logic_NEL_f = logic_NEL;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Property ID 4 is the single EL_LOGIC setting on the pulse board. It
                            // is shared with Logic_PEL, so both properties read the same device
                            // value. A log entry at level 2 is written only when the value differs
                            // from the cached one. For example, a cached 0 and a device value of 1
                            // log "0 → 1".
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, 4, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = EL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, 4, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Get", $"propID = EL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.RTEX:
                            // The network servo drivers (RTEX, MLink3, SSCNET3 and MLink2) keep
                            // separate limit settings. ID 1 is used for the negative limit here
                            // and ID 0 for the positive limit in Logic_PEL.
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 1, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 1, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 1, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 1, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.EtherCAT: // IgnoreELN (v1.5.0.0_初版)
                            {
                                // On EtherCAT this property maps to the ignore-negative-limit
                                // flag, so true here means the input is ignored rather than an
                                // active level. The value is the function's return, and the error
                                // code comes back through ref.
                                logic_NEL = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELN, ref errorCode);
                                if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMioProp", $"netID = {deviceID}. propID = ecmMPID_IGNORE_ELN. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                                break;
                            }

                        case d.DevType.ML2_Pulse:
                            // The network pulse modules use ID 4, the same shared EL_LOGIC setting
                            // as the PCI pulse board. This read therefore returns the same value
                            // as the corresponding read in Logic_PEL.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, 4, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, 4, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, 4, ref logic_NEL);
                            if (logic_NEL_f != logic_NEL) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {logic_NEL_f} → {logic_NEL}", errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged with the fixed 100 and 0 values. The cached logic_NEL
                    // is still converted and returned below.
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Get(NEL_LOGIC)",
                        ex.Message.ToString(),
                        100,
                        0);
                }

                // Only exactly 1 counts as true. Zero, or any other value a driver might leave in
                // the field, yields false.
                return logic_NEL == 1 ? true : false;
            }
            // Writes the bool to the device as 1 or 0 and logs every write at level 1, whether it
            // succeeds or fails. The cache is updated only when the driver reports success.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // This writes the shared EL_LOGIC setting. Setting Logic_NEL on this
                            // board also changes the positive-limit logic in hardware.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetMioProperty", $"propID = EL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Set", $"propID = EL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.RTEX:
                            // ID 1 targets only the negative limit on this network servo driver.
                            // The positive limit is left unchanged.
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 1, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 1, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 1, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 1, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = NEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.EtherCAT:// IgnoreELN (v1.5.0.0_初版)
                            // The EtherCAT setter reports its result only through the ref
                            // errorCode. The value written is the ignore flag, not a logic level.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELN, value ? 1 : 0, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMioProp", $"netID = {deviceID}. propID = ecmMPID_IGNORE_ELN. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = NEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = NEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = NEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;
                    }

                    // errorCode is a shared field set by the call above. The cache changes only on
                    // a zero result, so a failed write leaves the previous logic value in place.
                    if (errorCode == 0)
                    {
                        // Keeps the cache equal to the value just written. A later get can then
                        // compare against it and log only real changes.
                        logic_NEL = value ? 1 : 0;
                        // For these pulse types, one EL_LOGIC property drives both limits, so the
                        // positive-limit cache is made to match. Without this, Logic_PEL's next
                        // read would see a change and log a spurious "0 → 1".
                        if (deviceType == d.DevType.PCI_Pulse ||
                            deviceType == d.DevType.PCI ||
                            deviceType == d.DevType.ML2_Pulse ||
                            deviceType == d.DevType.ML3_Pulse ||
                            deviceType == d.DevType.RTEX_Pulse) logic_PEL = logic_NEL;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the native set call are logged here. The cache is not
                    // touched, because the success branch above was never reached.
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Set(NEL_LOGIC)",
                        ex.Message.ToString(),
                        100,
                        0);
                }
            }
        }


        /// <summary>ONロジック</summary>
        public bool Logic_PEL
        {
            // Mirrors Logic_NEL for the positive limit. It uses property ID 0 on the network servo
            // drivers and the ignore-positive-limit property on EtherCAT.
            get
            {
                try
                {
                    // Snapshot of the cached value, used only to decide whether the read below
                    // changed anything worth logging.
                    logic_PEL_f = logic_PEL;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The same shared EL_LOGIC ID 4 that Logic_NEL reads. On the PCI pulse
                            // board both getters report the same device value.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, 4, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = EL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, 4, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Get", $"propID = EL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.RTEX:
                            // ID 0 selects the positive limit on this driver, where ID 1 selects
                            // the negative one.
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 0, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 0, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 0, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, 0, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.EtherCAT: // IgnoreELP (v1.5.0.0_初版)
                            {
                                // Reads the ignore-positive-limit flag and returns it directly.
                                // The error code comes back through ref, as for every EtherCAT
                                // call in this class.
                                logic_PEL = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELP, ref errorCode);
                                if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMioProp", $"netID = {deviceID}. propID = ecmMPID_IGNORE_ELP. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                                break;
                            }

                        case d.DevType.ML2_Pulse:
                            // The network pulse modules again read the shared ID 4. A change
                            // logged here reflects the same setting that Logic_NEL sees.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, 4, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, 4, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, 4, ref logic_PEL);
                            if (logic_PEL_f != logic_PEL) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {logic_PEL_f} → {logic_PEL}", errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Get(PEL_LOGIC)",
                        ex.Message.ToString(),
                        100,
                        0);
                }

                // Converts the int cache to bool. Only the value 1 returns true.
                return logic_PEL == 1 ? true : false;
            }
            // Writes the positive-limit logic as 1 or 0 and logs each attempt. The cache changes
            // only when the driver reports success.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Writes shared property 4, so this also sets the negative-limit logic
                            // on the PCI pulse board.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetMioProperty", $"propID = EL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Set", $"propID = EL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.RTEX:
                            // ID 0 changes only the positive limit on this driver. Logic_NEL's
                            // cache is left untouched for this type.
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 0, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 0, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 0, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, 0, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = PEL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.EtherCAT: // IgnoreELP (v1.5.0.0_初版)
                            // The error code arrives through ref. The caches are updated from it
                            // below, in the same way as for the other drivers.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELP, value ? 1 : 0, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMioProp", $"netID = {deviceID}. propID = ecmMPID_IGNORE_ELP. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, 4, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 1);
                            break;
                    }

                    // The cache updates only on a zero driver result, which keeps it equal to what
                    // the hardware last accepted.
                    if (errorCode == 0)
                    {
                        logic_PEL = value ? 1 : 0;
                        // The shared-property pulse types copy the new value into logic_NEL as
                        // well. This keeps both caches consistent with the single hardware setting
                        // and suppresses false change logs on the next Logic_NEL read.
                        if (deviceType == d.DevType.PCI_Pulse ||
                            deviceType == d.DevType.PCI ||
                            deviceType == d.DevType.ML2_Pulse ||
                            deviceType == d.DevType.ML3_Pulse ||
                            deviceType == d.DevType.RTEX_Pulse) logic_NEL = logic_PEL;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged under the PEL_LOGIC name, and the cached value is left
                    // as it was.
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Set(PEL_LOGIC)",
                        ex.Message.ToString(),
                        100,
                        0);
                }
            }
        }

        // ---------- 以下、v1.5.0.0_初版で追加 ----------
        /// <summary>Nelの入力設定値(ecmMPID_ELN_INPUT_SEL)</summary>
        public int NelType
        {
            // Selects which input feeds the negative limit. Only EtherCAT reads the device. For
            // every other type, the getter returns the cached nelType unchanged.
            get
            {
                try
                {
                    // Saved so the read below logs only when the device value differs from the
                    // cache.
                    nelType_f = nelType;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The selector is returned as an int and stored straight into the
                            // cache. The error code arrives through ref.
                            nelType = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELN_INPUT_SEL, ref errorCode);
                            if (nelType_f != nelType) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMioProp", $"netID = {deviceID}. propID = ecmMPID_ELN_INPUT_SEL. propVal = {nelType_f} → {nelType}", errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Get(NEL_Type)",
                        ex.Message.ToString(),
                        100,
                        0);
                }

                // Returns the cache after any refresh. If an exception occurred, this is the value
                // from before the call.
                return nelType;
            }
            // Sends the selector to the EtherCAT driver and logs the attempt at level 1. The value
            // is passed through unchanged, with no range check.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Only this case writes to the device. Any error comes back in the
                            // shared errorCode field.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELN_INPUT_SEL, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMioProp", $"netID = {deviceID}. propID = ecmMPID_ELN_INPUT_SEL. propVal = {value}", errorCode, 1);
                            break;
                    }

                    // The cache is set only when errorCode is zero, so a rejected value is not
                    // kept.
                    if (errorCode == 0)
                    {
                        nelType = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Set(NEL_Type)",
                        ex.Message.ToString(),
                        100,
                        0);
                }
            }
        }

        /// <summary>Pelの入力設定値(ecmMPID_ELP_INPUT_SEL)</summary>
        public int PelType
        {
            // Positive-limit counterpart of NelType. Only EtherCAT talks to the device, and other
            // types return the cached pelType.
            get
            {
                try
                {
                    // Holds the previous cache so the read below logs only an actual change.
                    pelType_f = pelType;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The driver returns the selector directly and reports its error
                            // through ref. For example, a cached 0 and a device value of 2 log "0
                            // → 2".
                            pelType = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELP_INPUT_SEL, ref errorCode);
                            if (pelType_f != pelType) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMioProp", $"netID = {deviceID}. propID = ecmMPID_ELP_INPUT_SEL. propVal = {pelType_f} → {pelType}", errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Get(PEL_Type)",
                        ex.Message.ToString(),
                        100,
                        0);
                }

                // Returns the cached value, which reflects the device only after a successful
                // EtherCAT read.
                return pelType;
            }
            // Writes the positive-limit input selector to EtherCAT and logs every attempt at level
            // 1.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // No range check is made here. The driver's error code alone decides
                            // whether the cache below is updated.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELP_INPUT_SEL, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMioProp", $"netID = {deviceID}. propID = ecmMPID_ELP_INPUT_SEL. propVal = {value}", errorCode, 1);
                            break;
                    }

                    // Commits the new selector to the cache only on a zero driver result.
                    if (errorCode == 0)
                    {
                        pelType = value;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged with the PEL_Type name, and the cached selector keeps
                    // its old value.
                    ucLogView.sLog.Add(
                        axisName,
                        "MioState_Set(PEL_Type)",
                        ex.Message.ToString(),
                        100,
                        0);
                }
            }
        }
    }
}

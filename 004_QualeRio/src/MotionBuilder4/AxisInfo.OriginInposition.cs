/*
 * Exposes three per-axis I/O settings as bool properties that read from and write to whichever
 * motion library matches this axis's deviceType. Each getter copies the cached int into its _f
 * twin, lets the library overwrite the cached int through a ref argument, logs a Change entry only
 * when the two differ, and returns whether the cache equals 1. Each setter encodes the bool as 1
 * or 0 and sends it to the library. Whenever a setter makes a call, it logs a Set entry with the
 * returned errorCode, and it updates the cache only when errorCode is 0. All paths share the
 * errorCode field, and exceptions from the calls are written to the log view instead of being
 * propagated.
 */
using System;
using System.Windows.Forms;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        /// <summary>
        /// Bool view of the cached int logic_ORG, which is sent to or read from each library under
        /// its ORG_LOGIC-style property ID. Reading it is not passive: it queries the device, may
        /// rewrite logic_ORG and may add a log entry.
        /// </summary>
        public bool Logic_ORG
        {
            // Queries the device on every access rather than trusting the cache. The cache serves
            // only as the baseline for the change check and as the value returned when no call is
            // made or a call throws.
            get
            {
                try
                {
                    // Snapshot the cached value before the ref call overwrites it; without this
                    // copy there is nothing to compare against and the log could not show old →
                    // new. Example: the cache holds 0 and the device reports 1, so logic_ORG_f
                    // keeps 0 and the entry reads "0 → 1".
                    logic_ORG_f = logic_ORG;
                    // Each case selects one library. PCI_Pulse and cEIP address the axis by axisID
                    // alone, the network types add deviceID, and the *_Pulse types also pass
                    // nodeID. A deviceType that matches no case makes no call, and the cached
                    // value is returned unchanged.
                    switch (deviceType)
                    {
                        // PCI_Pulse passes no deviceID or nodeID, and its log text leaves them out
                        // as well.
                        case d.DevType.PCI_Pulse:
                            // The library writes the current value straight into logic_ORG through
                            // ref and returns a status code. That code is stored in the shared
                            // errorCode field, which the setters below also write.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EMioPropID.cmORG_LOGIC, ref logic_ORG);
                            // Logged only when the value differs, so repeated polling of an
                            // unchanged setting adds nothing to the log; errorCode is attached to
                            // the entry together with the old → new pair.
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = cmORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        // cEIP uses a _Get-suffixed function and cem-prefixed IDs but follows the
                        // same ref-and-compare pattern, with axisID only.
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.SafeNativeMethods.EMioPropID.cemORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Get", $"propID = cemORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        // From here on the network libraries take deviceID before axisID, and the
                        // log text includes deviceID so that entries from different devices can be
                        // told apart.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EMioPropId.ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        // EtherCAT has no query for this property: no device call is made,
                        // errorCode is left as it was, and the getter returns whatever logic_ORG
                        // already held.
                        case d.DevType.EtherCAT:
                            break;
                        // The pulse variants go through the Pm-prefixed functions, with nodeID
                        // between deviceID and axisID, and use PM_-prefixed IDs from the same
                        // library as the matching network case: ML2_Pulse with MLink2, ML3_Pulse
                        // with MLink3, RTEX_Pulse with RTEX.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.PM_ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.PM_ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.PM_ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ORG_LOGIC. propVal = {logic_ORG_f} → {logic_ORG}", errorCode, (int)d.Log.Change);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Any exception from the native call or the logger is recorded under the fixed
                    // code 100 at Error level and swallowed. Control then falls through to the
                    // return below, so the caller still gets the cached value.
                    ucLogView.sLog.Add(axisName, "MioState_Get(ORG_Logic)", e.Message.ToString(), 100, (int)d.Log.Error);
                }

                // Only exactly 1 maps to true; 0 and any other integer the library reports, such
                // as 2 or -1, read as false.
                return logic_ORG == 1;
            }
            // Pushes the new state to the device first and mirrors it into logic_ORG afterwards,
            // so the cache holds only what the library accepted.
            set
            {
                try
                {
                    // Same device dispatch as the getter, but each call passes the encoded value
                    // by value and nothing is read back.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // true becomes 1 and false becomes 0, the same encoding that the
                            // getter's == 1 test decodes.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EMioPropID.cmORG_LOGIC, value ? 1 : 0);
                            // Unlike the getter, each branch that makes a call logs at Set level
                            // whether or not the value changed, along with the returned code.
                            ucLogView.sLog.Add(axisName, "cmmCfgSetMioProperty", $"propID = cmORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.SafeNativeMethods.EMioPropID.cemORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Set", $"propID = cemORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.ORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.ORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EMioPropId.ORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.ORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = ORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        // No device call is made for EtherCAT here, and errorCode is not assigned
                        // in this branch.
                        case d.DevType.EtherCAT:
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.PM_ORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.PM_ORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.PM_ORG_LOGIC, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ORG_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                    }

                    // Only a status of 0 counts as success. A nonzero code leaves logic_ORG at its
                    // previous value, so the next get compares the device against the old state.
                    // Example: writing true when the cache holds 0 and the call returns 5 keeps
                    // logic_ORG at 0.
                    if (errorCode == 0) logic_ORG = value ? 1 : 0;
                }
                catch (Exception e)
                {
                    // Write failures carry their own label, so a failed write can be told apart
                    // from a failed read. The cache is not touched, because a throwing call skips
                    // the assignment above.
                    ucLogView.sLog.Add(axisName, "MioState_Set(ORG_Logic)", e.Message.ToString(), 100, (int)d.Log.Error);
                }
            }
        }

        /// <summary>
        /// Same read-compare-log and write-then-cache scheme as Logic_ORG, backed by
        /// logic_InpEnable and the INP_EN family of property IDs.
        /// </summary>
        public bool Logic_InpEnable
        {
            get
            {
                try
                {
                    // Baseline for the change check. It must be taken before the switch, because
                    // each ref call overwrites logic_InpEnable in place.
                    logic_InpEnable_f = logic_InpEnable;

                    // The dispatch mirrors Logic_ORG, including which device types need deviceID
                    // and nodeID.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EMioPropID.cmINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = cmINP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.SafeNativeMethods.EMioPropID.cemINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Get", $"propID = cemINP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EMioPropId.INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        // No EtherCAT query exists for this property, so the cached
                        // logic_InpEnable is returned as it stands.
                        case d.DevType.EtherCAT:
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.PM_INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = INP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.PM_INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = INP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.PM_INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = INP_EN. propVal = {logic_InpEnable_f} → {logic_InpEnable}", errorCode, (int)d.Log.Change);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Uses the same fixed code 100 as the other handlers in this file, so errors
                    // from this property are told apart by the label rather than by the code.
                    ucLogView.sLog.Add(axisName, "MioState_Get(INP_Enable)", e.Message.ToString(), 100, (int)d.Log.Error);
                }

                // As with Logic_ORG, only an exact 1 yields true.
                return logic_InpEnable == 1;
            }
            // Writes 1 for true and 0 for false. A Set entry is logged for each device type whose
            // branch makes a call, even when the value is unchanged.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EMioPropID.cmINP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetMioProperty", $"propID = cmINP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.SafeNativeMethods.EMioPropID.cemINP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Set", $"propID = cemINP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.INP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.INP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EMioPropId.INP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.INP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = INP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        // EtherCAT has no write path for this property either.
                        case d.DevType.EtherCAT:
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.PM_INP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_INP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.PM_INP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_INP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.PM_INP_EN, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_INP_EN. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                    }

                    // logic_InpEnable follows the device only on success, which keeps the next
                    // getter's comparison against the last confirmed value; on failure it stays
                    // where it was.
                    if (errorCode == 0) logic_InpEnable = value ? 1 : 0;
                }
                catch (Exception e)
                {
                    // Logged at Error level and swallowed; a throw from the native call skips the
                    // cache assignment above.
                    ucLogView.sLog.Add(axisName, "MioState_Set(INP_Enable)", e.Message.ToString(), 100, (int)d.Log.Error);
                }
            }
        }

        /// <summary>
        /// Unlike the two properties above, ElStopMode also has an EtherCAT path. That library
        /// reverses the calling convention: the value comes back as the return value and the status
        /// comes back through a ref argument.
        /// </summary>
        public bool ElStopMode
        {
            get
            {
                try
                {
                    // Records the pre-read value of elStopMode, so that a change reported by any
                    // library, EtherCAT included, shows up as old → new.
                    elStopMode_f = elStopMode;

                    // Same dispatch as the other getters, except that the EtherCAT case here does
                    // query the device.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EMioPropID.cmEL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = cmEL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.SafeNativeMethods.EMioPropID.cemEL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Get", $"propID = cemEL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "CfgGetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        // The EtherCAT call returns the property value directly and reports its
                        // status through ref errorCode, the reverse of every other branch. It also
                        // takes the EEcmMioPropId enum member itself rather than an int cast.
                        case d.DevType.EtherCAT:
                            elStopMode = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_EL_STOP_MODE, ref errorCode);
                            // For this library the log names deviceID as netID.
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMioProp", $"netID = {deviceID}. propID = ecmMPID_EL_STOP_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.PM_EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.PM_EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.PM_EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_MODE. propVal = {elStopMode_f} → {elStopMode}", errorCode, (int)d.Log.Change);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Same swallow-and-log handling as the other getters; the return below then
                    // yields the cached elStopMode.
                    ucLogView.sLog.Add(axisName, "MioState_Get(EL_MODE)", e.Message.ToString(), 100, (int)d.Log.Error);
                }

                // Only an exact 1 reads as true, whichever library supplied the value.
                return elStopMode == 1;
            }

            // Writes 1 or 0 to the device and mirrors it into elStopMode only when errorCode ends
            // up 0.
            set
            {
                try
                {
                    // Every device type listed here, EtherCAT included, sends the value as 1 or 0
                    // and logs a Set entry.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EMioPropID.cmEL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetMioProperty", $"propID = cmEL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.SafeNativeMethods.EMioPropID.cemEL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Set", $"propID = cemEL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "CfgSetMioProperty", $"deviceID = {deviceID}. propID = EL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.EtherCAT:
                            // The set function's return value is discarded; the status arrives
                            // only through ref errorCode, which the check below relies on.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_EL_STOP_MODE, value ? 1 : 0, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMioProp", $"netID = {deviceID}. propID = ecmMPID_EL_STOP_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EMioPropId.PM_EL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EMioPropId.PM_EL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EMioPropId.PM_EL_MODE, value ? 1 : 0);
                            ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_EL_MODE. propVal = {(value ? 1 : 0)}", errorCode, (int)d.Log.Set);
                            break;
                    }

                    // Example: value is true and the call leaves errorCode at 0, so elStopMode
                    // becomes 1 and the next get compares the device against 1. With a nonzero
                    // code, elStopMode keeps its earlier value.
                    if (errorCode == 0) elStopMode = value ? 1 : 0;
                }
                catch (Exception e)
                {
                    // Logged under its own label at Error level and swallowed, leaving elStopMode
                    // unchanged because the assignment above is skipped.
                    ucLogView.sLog.Add(axisName, "MioState_Set(EL_MODE)", e.Message.ToString(), 100, (int)d.Log.Error);
                }
            }
        }
    }
}

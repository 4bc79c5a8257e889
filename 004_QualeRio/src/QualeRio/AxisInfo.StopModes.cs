/*
 * Reads and writes per-axis motion I/O and stop settings on the motion hardware through several
 * vendor native libraries. The library is chosen by the device type of the axis. Each property
 * keeps its own cached value in a backing field. A getter copies that cache into a matching "_f"
 * field, asks the device for the current value, and logs only when the new value differs from the
 * copy. A setter sends the new value, logs the call whatever the result, and updates the cache
 * only when errorCode comes back zero. Every exception is caught and logged, so the cache is left
 * as it was.
 */
using System;
using System.Windows.Forms;
using CMDLL;
using CEDLL;
using WelredexRTEX;
using ZalbeRel;
using WelredexSSCNET3;
using TelmeTro;
using WelredexMLink2;


namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        #region MioState

        /// <summary>
        /// Limit-switch stop mode as a bool. The device holds it as an int, with 1 meaning true.
        /// This property covers the most device types in the file: two pulse-card families that
        /// address by axisID alone, five network families that add deviceID, and three pulse
        /// families that also add nodeID.
        /// </summary>
        public bool ElStopMode
        {
            // The getter refreshes elStopMode from the device and then interprets it. For a device
            // type with no case in the switch, no call is made and the last cached value is
            // returned unchanged.
            get
            {
                try
                {
                    // The old value is kept in elStopMode_f before the native call overwrites
                    // elStopMode through its ref argument. Without it the change check below would
                    // have nothing to compare against.
                    elStopMode_f = elStopMode;
                    // Each case passes elStopMode by ref, so the native call writes the device
                    // value straight into the cache. The returned status goes to errorCode, and
                    // the log line shows the old and new values.
                    switch (deviceType)
                    {
                        // The PCI pulse and cEIP libraries address an axis by axisID only. Their
                        // log text therefore has no deviceID.
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.CMMDLL.EMioPropId.cmEL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", string.Format("propID = cmEL_MODE. propVal = {0} → {1}", elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.CEMDLL.ECeMioId.cemEL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "cemCfgMioProperty_Get", string.Format("propID = cemEL_MODE. propVal = {0} → {1}", elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexRTEX.cfgDLL.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1} → {2}", deviceID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)ZalbeRel.dDLL.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1} → {2}", deviceID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.dDLL.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1} → {2}", deviceID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexMLink2.dDLL.EMioPropId.EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1} → {2}", deviceID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT library returns the property value itself and reports
                            // its status through the ref errorCode. This is the reverse of the
                            // other cases, so the assignment targets elStopMode here.
                            elStopMode = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_EL_STOP_MODE, ref errorCode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "ecmSxCfg_GetMioProp", string.Format("netID = {0}. propID = ecmMPID_EL_STOP_MODE. propVal = {1} → {2}", deviceID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        // The pulse variants on a network take nodeID between deviceID and axisID.
                        // Their log lines include both identifiers.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.PmcDLL.EMioPropId.PM_EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2} → {3}", deviceID, nodeID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.PmcDLL.EMioPropId.PM_EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2} → {3}", deviceID, nodeID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.PmcDLL.EMioPropId.PM_EL_MODE, ref elStopMode);
                            if (elStopMode_f != elStopMode) ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2} → {3}", deviceID, nodeID, elStopMode_f, elStopMode), errorCode, 3);
                            break;
                    }
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Get(EL_MODE)", exception.Message.ToString(), 100, 2); }
                // Any stored value other than 1 reads as false. A device that reports 2 therefore
                // gives false, the same as 0.
                return elStopMode == 1;
            }
            // The setter maps true to 1 and false to 0 before sending. The cache is updated only
            // when the device accepts the value, so a rejected write leaves the getter's cached
            // answer as it was.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The log entry is written right after the call and before errorCode
                            // is checked. A failed write is still recorded, with its code.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.CMMDLL.EMioPropId.cmEL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cmmCfgSetMioProperty", string.Format("propID = cmEL_MODE. propVal = {0}", value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.CEMDLL.ECeMioId.cemEL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cemCfgMioProperty_Set", string.Format("propID = cemEL_MODE. propVal = {0}", value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexRTEX.cfgDLL.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1}", deviceID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)ZalbeRel.dDLL.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1}", deviceID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.dDLL.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1}", deviceID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexMLink2.dDLL.EMioPropId.EL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = EL_MODE. propVal = {1}", deviceID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT setter returns nothing useful, so its status arrives
                            // only through the ref errorCode, which the check below reads.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_EL_STOP_MODE, value ? 1 : 0, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_EL_STOP_MODE. propVal = {1}", deviceID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.PmcDLL.EMioPropId.PM_EL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.PmcDLL.EMioPropId.PM_EL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.PmcDLL.EMioPropId.PM_EL_MODE, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_MODE. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                    }
                    // A non-zero errorCode leaves the setter before the cache is touched. When
                    // deviceType has no case in the switch, no call runs, and this check reads
                    // errorCode as it was left by the last native call on this axis.
                    if (errorCode != 0) return;
                    // The cache is written only on success, so the next getter logs a change only
                    // if the device value later differs from this one.
                    elStopMode = value ? 1 : 0;
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Set(EL_MODE)", exception.Message.ToString(), 100, 2); }
            }
        }

        /// <summary>
        /// Soft-limit stop mode is handled for EtherCAT only. On any other device type the getter
        /// returns the cached int compared with 1, and the setter makes no call.
        /// </summary>
        public bool SoftLimitStopMode
        {
            get
            {
                try
                {
                    // The previous cached value is saved so a change reported by the device can be
                    // logged as old → new.
                    softLimitStopMode_f = softLimitStopMode;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            softLimitStopMode = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_SWL_STOP_MODE, ref errorCode);
                            if (softLimitStopMode_f != softLimitStopMode) ucLogView.log.Add(axisName, "ecmSxCfg_GetMioProp", string.Format("netID = {0}. propID = ecmMPID_SWL_STOP_MODE. propVal = {1} → {2}", deviceID, softLimitStopMode_f, softLimitStopMode), errorCode, 3);
                            break;
                    }
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Get(ecmMPID_SWL_STOP_MODE)", exception.Message.ToString(), 100, 2); }
                // The result is true only when the cached value is exactly 1. An untouched cache
                // of 0 reads as false.
                return softLimitStopMode == 1;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The value is sent as 1 or 0, and the status comes back through the
                            // ref errorCode.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_SWL_STOP_MODE, value ? 1 : 0, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_SWL_STOP_MODE. propVal = {1}", deviceID, value ? 1 : 0), errorCode, 2);
                            break;
                    }
                    // The cache update is skipped when errorCode is non-zero, so softLimitStopMode
                    // keeps the last value known to be accepted.
                    if (errorCode != 0) return;
                    softLimitStopMode = value ? 1 : 0;
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Set(ecmMPID_SWL_STOP_MODE)", exception.Message.ToString(), 100, 2); }
            }
        }

        /// <summary>
        /// Alarm stop mode follows the same EtherCAT-only pattern: a refresh-and-log getter and a
        /// setter that commits to the cache only on a zero errorCode.
        /// </summary>
        public bool AlarmStopMode
        {
            get
            {
                try
                {
                    alarmStopMode_f = alarmStopMode;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The native getter returns the int value directly, and errorCode
                            // receives the call status.
                            alarmStopMode = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ALM_STOP_MODE, ref errorCode);
                            if (alarmStopMode_f != alarmStopMode) ucLogView.log.Add(axisName, "ecmSxCfg_GetMioProp", string.Format("netID = {0}. propID = ecmMPID_ALM_STOP_MODE. propVal = {1} → {2}", deviceID, alarmStopMode_f, alarmStopMode), errorCode, 3);
                            break;
                    }
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Get(ecmMPID_ALM_STOP_MODE)", exception.Message.ToString(), 100, 2); }
                // Values other than 1 read as false.
                return alarmStopMode == 1;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ALM_STOP_MODE, value ? 1 : 0, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_ALM_STOP_MODE. propVal = {1}", deviceID, value ? 1 : 0), errorCode, 2);
                            break;
                    }
                    // A failed write leaves alarmStopMode unchanged, so the getter keeps reporting
                    // the old setting until the device is read again.
                    if (errorCode != 0) return;
                    alarmStopMode = value ? 1 : 0;
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Set(ecmMPID_ALM_STOP_MODE)", exception.Message.ToString(), 100, 2); }
            }
        }

        /// <summary>
        /// In-position signal logic as a bool stored as 1 or 0. It is handled for the PCI pulse,
        /// cEIP and the three networked pulse device types. Other types, EtherCAT among them, only
        /// return the cache.
        /// </summary>
        public bool Logic_INP
        {
            get
            {
                try
                {
                    // The cache is copied first so a change written by the native call can be
                    // logged.
                    logic_INP_f = logic_INP;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.CMMDLL.EMioPropId.cmINP_LOGIC, ref logic_INP);
                            if (logic_INP_f != logic_INP) ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", string.Format("propID = cmINP_LOGIC. propVal = {0} → {1}", logic_INP_f, logic_INP), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.CEMDLL.ECeMioId.cemINP_LOGIC, ref logic_INP);
                            if (logic_INP_f != logic_INP) ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", string.Format("propID = cemINP_LOGIC. propVal = {0} → {1}", logic_INP_f, logic_INP), errorCode, 3);
                            break;
                        // The networked pulse libraries need deviceID, nodeID and axisID together
                        // to reach the axis.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.PmcDLL.EMioPropId.PM_INP_LOGIC, ref logic_INP);
                            if (logic_INP_f != logic_INP) ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_INP_f, logic_INP), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.PmcDLL.EMioPropId.PM_INP_LOGIC, ref logic_INP);
                            if (logic_INP_f != logic_INP) ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_INP_f, logic_INP), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.PmcDLL.EMioPropId.PM_INP_LOGIC, ref logic_INP);
                            if (logic_INP_f != logic_INP) ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_INP_f, logic_INP), errorCode, 3);
                            break;
                    }
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Get(Inp_Logic)", exception.Message.ToString(), 100, 2); }
                // The logic reads as true only when the device reports exactly 1.
                return logic_INP == 1;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.CMMDLL.EMioPropId.cmINP_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cmmCfgSetMioProperty", string.Format("propID = cmINP_LOGIC. propVal = {0}", value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.CEMDLL.ECeMioId.cemINP_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cemCfgMioProperty_Set", string.Format("propID = cemINP_LOGIC. propVal = {0}", value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The value goes out as 1 or 0. Whatever the outcome, the call is
                            // logged with the returned errorCode.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID,  (int)WelredexMLink2.PmcDLL.EMioPropId.PM_INP_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.PmcDLL.EMioPropId.PM_INP_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.PmcDLL.EMioPropId.PM_INP_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                    }
                    // The cache keeps its old value unless the device accepted the write.
                    if (errorCode != 0) return;
                    logic_INP = value ? 1 : 0;
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "MioState_Set(Inp_Logic)", exception.Message.ToString(), 100, 2); }
            }
        }

        /// <summary>
        /// Master in-position enable for EtherCAT. The device stores it as one pair with
        /// MasterInpositionRange, and a single get call returns both. The setter therefore has to
        /// resend the range together with the enable flag.
        /// </summary>
        public bool MasterInpositionEnable
        {
            get
            {
                try
                {
                    masterInpositionEnable_f = masterInpositionEnable;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Both ref arguments are filled by this call, so reading the enable
                            // flag also refreshes masterInpositionRange. Only the enable flag is
                            // compared with its saved copy for logging.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetMastInp(deviceID, axisID, ref masterInpositionEnable, ref masterInpositionRange, ref errorCode);
                            if (masterInpositionEnable_f != masterInpositionEnable) ucLogView.log.Add(axisName, "ecmSxCfg_GetMastInp", string.Format("netID = {0}. axisID = {1}. masterInpositionEnable = {2} → {3}. masterInpositionRange = {4}", deviceID, axisID, masterInpositionEnable_f, masterInpositionEnable, masterInpositionRange), errorCode, 3);
                            break;
                    }
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "ecmSxCfg_GetMastInp", exception.Message.ToString(), 100, 2); }
                // The value is returned as a bool directly, with no int conversion, because the
                // native call fills a bool.
                return masterInpositionEnable;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The range sent with the new flag is whatever masterInpositionRange
                            // holds in the cache. If the range has never been read or set, the
                            // cache holds its initial value, and that value is written to the
                            // device. Reading either property first keeps the pair in step.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMastInp(deviceID, axisID, value, masterInpositionRange, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMastInp", string.Format("netID = {0}. axisID = {1}. masterInpositionEnable = {2} masterInpositionRange = {3}", deviceID, axisID, value, masterInpositionRange), errorCode, 2);
                            break;
                    }
                    // On a non-zero errorCode the cached flag stays as it was, while the device
                    // may have received the cached range unchanged.
                    if (errorCode != 0) return;
                    masterInpositionEnable = value;
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "ecmSxCfg_SetMastInp", exception.Message.ToString(), 100, 2); }
            }
        }

        /// <summary>
        /// Range half of the master in-position pair. It is read with the same call as the enable
        /// flag and written together with the cached enable flag.
        /// </summary>
        public double MasterInpositionRange
        {
            get
            {
                try
                {
                    masterInpositionRange_f = masterInpositionRange;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // This refresh also overwrites masterInpositionEnable. Only the range
                            // change is logged here, and the current flag is shown for context.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetMastInp(deviceID, axisID, ref masterInpositionEnable, ref masterInpositionRange, ref errorCode);
                            if (masterInpositionRange_f != masterInpositionRange) ucLogView.log.Add(axisName, "ecmSxCfg_GetMastInp", string.Format("netID = {0}. axisID = {1}. masterInpositionEnable = {2}. masterInpositionRange = {3} → {4}", deviceID, axisID, masterInpositionEnable, masterInpositionRange_f, masterInpositionRange), errorCode, 3);
                            break;
                    }
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "ecmSxCfg_GetMastInp", exception.Message.ToString(), 100, 2); }
                // The cached double is returned, which is the initial field value if the device
                // has never been reached.
                return masterInpositionRange;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The enable flag sent here comes from the cache, so the device
                            // receives the latest flag this object knows about, together with the
                            // new range.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMastInp(deviceID, axisID, masterInpositionEnable, value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMastInp", string.Format("netID = {0}. axisID = {1}. masterInpositionEable = {2} masterInpositionRange = {3}", deviceID, axisID, masterInpositionEnable, value), errorCode, 2);
                            break;
                    }
                    if (errorCode != 0) return;
                    // The cache is changed only when errorCode is zero, so masterInpositionRange
                    // always holds the last value accepted or read from the device.
                    masterInpositionRange = value;
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "ecmSxCfg_SetMastInp", exception.Message.ToString(), 100, 2); }
            }
        }

        /// <summary>
        /// Position-correction enable, EtherCAT only. The native get returns the bool directly, and
        /// the status goes to errorCode.
        /// </summary>
        public bool PosCorrEnable
        {
            get
            {
                try
                {
                    posCorrEnable_f = posCorrEnable;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The returned bool replaces the cache. A mismatch with the saved copy
                            // is logged with the old and new values.
                            posCorrEnable = TelmeTro.SafeNativeMethods.ecmSxCfg_PosCorr_GetEnable(deviceID, axisID, ref errorCode);
                            if (posCorrEnable_f != posCorrEnable) ucLogView.log.Add(axisName, "ecmSxCfg_PosCorr_GetEnable", string.Format("netID = {0}. axisID = {1}. posCorrEnable = {2} → {3}. ", deviceID, axisID, posCorrEnable_f, posCorrEnable), errorCode, 3);
                            break;
                    }
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "ecmSxCfg_PosCorr_GetEnable", exception.Message.ToString(), 100, 2); }
                // On other device types, or after an exception, this is the last cached value.
                return posCorrEnable;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The flag is sent as is, and the status arrives through the ref
                            // errorCode, which the check below uses.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_PosCorr_SetEnable(deviceID, axisID, value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_PosCorr_SetEnable", string.Format("netID = {0}. axisID = {1}. isEnable = {2}", deviceID, axisID, value), errorCode, 2);
                            break;
                    }
                    // A rejected write leaves posCorrEnable unchanged, so the getter's cached
                    // fallback stays the last accepted state.
                    if (errorCode != 0) return;
                    posCorrEnable = value;
                }
                catch (Exception exception) { ucLogView.log.Add(axisName, "ecmSxCfg_PosCorr_SetEnable", exception.Message.ToString(), 100, 2); }
            }
        }
        #endregion
    }
}

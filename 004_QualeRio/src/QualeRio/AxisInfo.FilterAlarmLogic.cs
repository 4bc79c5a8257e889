/*
 * Reads and writes three per-axis boolean settings: input filter enable, alarm input logic and
 * software limit enable. Each property picks a native call from deviceType, because the axis may
 * sit on a pulse card or on one of several motion networks. Each getter copies the cached int
 * field into its _f twin and passes the cached field by ref, so the device overwrites it. It then
 * logs, with final argument 3, only when the value changed, which keeps repeated polling quiet.
 * Each setter logs every write, with final argument 2, and updates the cached field only when
 * errorCode is 0. Exceptions are logged with code 100 and not rethrown.
 */
using System;
using System.Windows.Forms;
using QualeRio.Properties;

namespace QualeRio
{
    public partial class AxisInfo : System.IDisposable
    {
        /// <summary>
        /// Backed by logic_FilterEnable, an int where only 1 reads as true. The filter is handled
        /// only for the five device types in the switch; no EtherCAT or other network case exists
        /// here.
        /// </summary>
        public bool Logic_FilterEnable
        {
            get
            {
                try
                {
                    // Keeps the old value so the change after the ref call can be detected.
                    // Example: the cache holds 0 and the device reports 1, so the log shows
                    // "enable = 0 → 1" and the getter returns true.
                    logic_FilterEnable_f = logic_FilterEnable;
                    // For a device type with no case, no call is made, errorCode is left as it was
                    // and the cached value is returned unchanged.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The PCI and cEIP calls take only axisID, while the ML2, ML3 and RTEX
                            // pulse calls also need deviceID and nodeID to reach the axis.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetFilter(axisID, ref logic_FilterEnable);
                            if (logic_FilterEnable_f != logic_FilterEnable)
                                ucLogView.log.Add(axisName, "cmmCfgGetFilter", $"enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgFilter_Get(axisID, ref logic_FilterEnable);
                            if (logic_FilterEnable_f != logic_FilterEnable)
                                ucLogView.log.Add(axisName, "cemCfgFilter_Get", $"enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetFilter(deviceID, nodeID, axisID, ref logic_FilterEnable);
                            if (logic_FilterEnable_f != logic_FilterEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetFilter(deviceID, nodeID, axisID, ref logic_FilterEnable);
                            if (logic_FilterEnable_f != logic_FilterEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetFilter(deviceID, nodeID, axisID, ref logic_FilterEnable);
                            if (logic_FilterEnable_f != logic_FilterEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the ref call may not have completed, so the getter falls
                    // through and returns whatever logic_FilterEnable holds.
                    ucLogView.log.Add(axisName, "FilterEnable_Get", (ex.Message).ToString(), 100, 2);
                }
                // Any value other than 1, including 0 or an unexpected code from the device, reads
                // as false.
                return logic_FilterEnable == 1;
            }
            set
            {
                try
                {
                    // Each case passes value as 1 or 0. Unlike the getter, every case logs the
                    // write even if the value is unchanged or the call failed.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetFilter(axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cmmCfgSetFilter", $"enable = {(value ? 1 : 0)}.", errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgFilter_Set(axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cemCfgFilter_Set", $"enable = {(value ? 1 : 0)}.", errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetFilter(deviceID, nodeID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetFilter(deviceID, nodeID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetFilter(deviceID, nodeID, axisID, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                    }

                    // The cache changes only on a zero errorCode, so a rejected write leaves the
                    // getter's last known device value in place. For a device type with no case,
                    // errorCode still holds the result of an earlier call, and that result decides
                    // this update.
                    if (errorCode == 0)
                    {
                        logic_FilterEnable = value ? 1 : 0;
                    }
                }
                catch (Exception ex)
                {
                    // The exception path skips the cache update, so logic_FilterEnable keeps its
                    // previous value.
                    ucLogView.log.Add(axisName, "FilterEnable_Set", (ex.Message).ToString(), 100, 2);
                }
            }
        }
        /// <summary>
        /// Backed by logic_Alarm, the alarm input logic, which only reads true when it is 1. Unlike
        /// the filter property, this one also covers EtherCAT, but only for slave axes.
        /// </summary>
        public bool Logic_Alarm
        {
            get
            {
                try
                {
                    // Snapshot for change detection, as in the filter getter. Each pulse case
                    // reads the alarm logic through the property call of its library, passing that
                    // library's own alarm-logic property ID.
                    logic_Alarm_f = logic_Alarm;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, CMDLL.cmmMIO_PROPERTY_ID.cmALM_LOGIC, ref logic_Alarm);
                            if (logic_Alarm_f != logic_Alarm)
                                ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", $"propID = cmALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, CEDLL.cemMIO_PROPERTY_ID.cemALM_LOGIC, ref logic_Alarm);
                            if (logic_Alarm_f != logic_Alarm)
                                ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", $"propID = cemALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, WelredexMLink2.PM_MIO_PROPERTY_ID.PM_ALM_LOGIC, ref logic_Alarm);
                            if (logic_Alarm_f != logic_Alarm)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, ZalbeRel.PM_MIO_PROPERTY_ID.PM_ALM_LOGIC, ref logic_Alarm);
                            if (logic_Alarm_f != logic_Alarm)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, WelredexRTEX.PM_MIO_PROPERTY_ID.PM_ALM_LOGIC, ref logic_Alarm);
                            if (logic_Alarm_f != logic_Alarm)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 3);
                            break;
                        // An EtherCAT axis that is not a slave takes no action here, so the getter
                        // returns the cached logic_Alarm unchanged.
                        case d.DevType.EtherCAT:
                            if (isSlave)
                            {
                                // The EtherCAT read fills a local int, and the result is copied
                                // into logic_Alarm afterwards.
                                int alarm_logic = 0;
                                // The CoE SDO object index depends on the channel: indexOnSlave 0
                                // uses 0x2000, and any other value uses 0x2010, both at subindex
                                // 1. Here errorCode comes back through a ref argument, not as a
                                // return value.
                                TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2000 : 0x2010, 1, 0, 1, ref alarm_logic, ref errorCode, 0);
                                logic_Alarm = alarm_logic;
                                // The index is interpolated as an int, so the log prints it in
                                // decimal. Example: indexOnSlave 1 logs "index = 8208", which is
                                // 0x2010.
                                if (logic_Alarm_f != logic_Alarm)
                                    ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", $"netID = {deviceID}. channel = {indexOnSlave}, index = {(indexOnSlave == 0 ? 0x2000 : 0x2010)}, subInde = 1, Logic_Alarm = {logic_Alarm_f} → {logic_Alarm}", errorCode, 3);
                                // The specific result -5020 resets connectState to 0. Other
                                // non-zero codes leave connectState alone.
                                if (errorCode == -5020) connectState = 0;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The getter still returns the cached logic_Alarm after this log entry.
                    ucLogView.log.Add(axisName, "MioState_Get(Alarm_Logic)", (ex.Message).ToString(), 100, 2);
                }

                // Any value other than 1 reads as false.
                return logic_Alarm == 1;
            }
            set
            {
                try
                {
                    // Each pulse case writes 1 or 0 through its library's property setter, using
                    // the same alarm-logic property ID as the matching getter.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, CMDLL.cmmMIO_PROPERTY_ID.cmALM_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cmmCfgSetMioProperty", $"propID = cmALM_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, CEDLL.cemMIO_PROPERTY_ID.cemALM_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cemCfgMioProperty_Set", $"propID = cemALM_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, WelredexMLink2.PM_MIO_PROPERTY_ID.PM_ALM_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, ZalbeRel.PM_MIO_PROPERTY_ID.PM_ALM_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, WelredexRTEX.PM_MIO_PROPERTY_ID.PM_ALM_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {(value ? 1 : 0)}", errorCode, 2);
                            break;
                        // For a non-slave EtherCAT axis no write is made, and errorCode keeps its
                        // previous value.
                        case d.DevType.EtherCAT:
                            if (isSlave)
                            {
                                // The SDO write takes the value by ref, so the bool goes into a
                                // local int first.
                                int st = value ? 1 : 0;
                                // Uses the same channel-to-index choice and subindex 1 as the
                                // EtherCAT read, so a later get reads back the object written
                                // here. The write makes no log call of its own here, even though
                                // the pulse cases log every write.
                                TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2000 : 0x2010, 1, 0, 1, ref st, ref errorCode, 3);
                                // As in the getter, -5020 resets connectState to 0, and the cache
                                // is then left unchanged because errorCode is not 0.
                                if (errorCode == -5020)
                                    connectState = 0;
                            }
                            break;
                    }

                    // The cache is updated only on a zero errorCode, so a failed write keeps the
                    // last known alarm logic.
                    if (errorCode == 0)
                    {
                        logic_Alarm = value ? 1 : 0;
                    }
                }
                catch (Exception ex)
                {
                    // The exception path leaves logic_Alarm unchanged.
                    ucLogView.log.Add(axisName, "MioState_Set(Alarm_Logic)", (ex.Message).ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Backed by softLimitEnable. The same calls also carry the negative and positive limits in
        /// softLimitN and softLimitP. The switch covers network axes (RTEX, MLink3, SSCNET3,
        /// MLink2, EtherCAT) as well as the pulse and card types.
        /// </summary>
        public bool SoftLimitEnable
        {
            get
            {
                try
                {
                    // Only the enable flag is snapshotted, so a change in the limits alone with
                    // the flag unchanged produces no log entry.
                    softLimitEnable_f = softLimitEnable;
                    // Each call refreshes softLimitN and softLimitP through ref arguments
                    // alongside the enable flag, so reading this property also updates the cached
                    // limits.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSoftLimit(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "cmmCfgGetSoftLimit", $"softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Get(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "cemCfgSoftLimit_Get", $"softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        // The network cases address the axis by deviceID and axisID only. The
                        // pulse cases below also pass nodeID.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT call returns errorCode through a ref argument. It also
                            // fills softLimitStopMode, which the log labels isDecelStop. Unlike
                            // the EtherCAT alarm code, there is no isSlave check here.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP, ref softLimitStopMode, ref errorCode);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetSoftLimit", $"netID = {deviceID}. isEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}. isDecelStop = {softLimitStopMode}", errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetSoftLimit", $"deviceID = {deviceID}. nodeID = {nodeID}. softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetSoftLimit", $"deviceID = {deviceID}. nodeID = {nodeID}. softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetSoftLimit", $"deviceID = {deviceID}. nodeID = {nodeID}. softLimitEnable = {softLimitEnable_f} → {softLimitEnable}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // After an exception the getter returns the cached softLimitEnable, and the
                    // limit fields keep whatever they held.
                    ucLogView.log.Add(axisName, "SoftLimitEnable_Get", (ex.Message).ToString(), 100, 2);
                }
                // Any value other than 1 reads as false.
                return softLimitEnable == 1;
            }
            set
            {
                try
                {
                    // Each setter call sends the new flag together with the current softLimitN and
                    // softLimitP. The limits written are the values the fields hold now, for
                    // example those the getter last read, so reading this property first keeps the
                    // device limits as they were.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The logs for the PCI and cEIP cases print deviceID even though those
                            // calls do not take it.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSoftLimit(axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "cmmCfgSetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Set(axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "cemCfgSoftLimit_Set", $"deviceID = {deviceID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", $"deviceID = {deviceID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT write also sends the cached softLimitStopMode, so the
                            // stop mode read by the getter is written back with the flag.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP, softLimitStopMode, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetSoftLimit", $"netID = {deviceID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}, isDecelStop = {softLimitStopMode}", errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "PmCfgSetSoftLimit", $"deviceID = {deviceID}. nodeID = {nodeID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "PmCfgSetSoftLimit", $"deviceID = {deviceID}. nodeID = {nodeID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.log.Add(axisName, "PmCfgSetSoftLimit", $"deviceID = {deviceID}. nodeID = {nodeID}. softLimitEnable = {(value ? 1 : 0)}. softLimitN = {softLimitN}, softLimitP = {softLimitP}", errorCode, 2);
                            break;
                    }

                    // Only the flag is cached here; softLimitN, softLimitP and softLimitStopMode
                    // are not changed by this setter. For a device type with no case, the previous
                    // errorCode decides whether the flag is cached.
                    if (errorCode == 0)
                    {
                        softLimitEnable = value ? 1 : 0;
                    }
                }
                catch (Exception ex)
                {
                    // The exception path leaves softLimitEnable unchanged.
                    ucLogView.log.Add(axisName, "SoftLimitEnable_Set", (ex.Message).ToString(), 100, 2);
                }
            }
        }
    }
}

/*
 * Reads and writes three per-axis motion I/O settings (the ELP input selection, the origin-sensor
 * logic and the in-position enable) by calling whichever vendor motion library matches deviceType.
 * Each getter first copies the cached field into its _f twin, then asks the driver to refresh the
 * cache, and logs only when the new value differs from the copy. Setters send the value, usually
 * log the call at level 2, and copy it into the cache only when errorCode is 0. A device type with
 * no matching case makes no call, so the cache and the shared errorCode keep their earlier values.
 * Exceptions are caught and logged with 100 as the code, so callers always get a value back.
 */
using System;
using System.Windows.Forms;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        #region --- Interface ---
        /// <summary>
        /// Exposes the raw integer for the ecmMPID_ELP_INPUT_SEL property with no conversion. Only
        /// EtherCAT devices reach the driver. For every other device type the getter returns
        /// whatever pelType already holds, and the setter makes no call.
        /// </summary>
        public int PelType
        {
            get
            {
                try
                {
                    // Keeps the previous cached value so the refreshed one can be compared against
                    // it. As a result, repeated polls that return the same value add nothing to
                    // the log.
                    pelType_f = pelType;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Unlike the other libraries in this file, this call returns the value
                            // itself and reports its status through the errorCode ref argument.
                            pelType = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELP_INPUT_SEL, ref errorCode);
                            // Logs at level 3 only on a change. For example, a stored 0 followed
                            // by a driver reading of 1 logs "propVal = 0 → 1".
                            if (pelType_f != pelType)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetMioProp", "netID = " + deviceID + ". propID = ecmMPID_ELP_INPUT_SEL. propVal = " + pelType_f + " → " + pelType, errorCode, 3);
                            break;
                    }

                }
                catch (Exception ex)
                {
                    // A thrown call is logged at level 2 with 100 in the error-code slot.
                    // Execution then falls through to return the cached pelType, which this call
                    // has left as it was.
                    ucLogView.log.Add(axisName, "MioState_Get(PEL_Type)", ex.Message.ToString(), 100, 2);
                }
                // Returns the cached field. For a non-EtherCAT axis, this is the last value stored
                // by a successful set or an earlier read.
                return pelType;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The value is passed through exactly as given. The driver's status
                            // comes back in errorCode, which the log line and the success check
                            // below both read.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELP_INPUT_SEL, value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMioProp", "netID = " + deviceID + ". propID = ecmMPID_ELP_INPUT_SEL. propVal = " + value, errorCode, 2);
                            break;
                    }


                    // The cache follows the hardware only on success. For a non-EtherCAT device
                    // the switch made no call, so this check sees the errorCode left by the
                    // previous driver call on this axis.
                    if (errorCode == 0)
                    {
                        pelType = value;
                    }

                }
                catch (Exception ex)
                {
                    // If the native call throws, pelType keeps its old value, because the
                    // assignment above is skipped.
                    ucLogView.log.Add(axisName, "MioState_Set(PEL_Type)", ex.Message.ToString(), 100, 2);
                }
            }


        }

        /// <summary>
        /// The origin-sensor logic is stored as an int in logic_ORG and exposed as a bool. The
        /// getter refreshes the cache from the device on every read, so each access is a driver
        /// round trip.
        /// </summary>
        public bool Logic_ORG
        {
            get
            {
                try
                {
                    // Snapshot used by every branch below to decide whether the refreshed value is
                    // worth a level-3 log entry.
                    logic_ORG_f = logic_ORG;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP calls are addressed by axisID alone. The bus
                            // types (RTEX, MLink3, SSCNET3, MLink2) also pass deviceID, and the
                            // pulse-module types add nodeID. The driver writes straight into
                            // logic_ORG through the ref argument.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, d.cmMIO_PROP_ID.cmORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", "propID = cmORG_LOGIC. propVal = " + logic_ORG_f + " → " + logic_ORG, errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, d.emMIO_PROP_ID.cemORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "cemCfgMioProperty_Get", "propID = cemORG_LOGIC. propVal = " + logic_ORG_f + " → " + logic_ORG, errorCode, 3);
                            break;
                        // The RTEX, MLink3, SSCNET3 and MLink2 branches differ only in library and
                        // property-id enum. All four log under the same "CfgGetMioProperty" name,
                        // so the device type cannot be told apart from that entry alone.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.rtxMIO_PROP_ID.rtxORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + logic_ORG_f + " → " + logic_ORG, errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.ml3MIO_PROP_ID.mlORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + logic_ORG_f + " → " + logic_ORG, errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.ssnMIO_PROP_ID.ssnORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + logic_ORG_f + " → " + logic_ORG, errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.ML2MIO_PROP_ID.mlORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + logic_ORG_f + " → " + logic_ORG, errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT is handled only for slave axes. For any other EtherCAT axis
                            // no call is made, and the cached logic_ORG is returned unchanged.
                            if (isSlave)
                            {
                                // The CoE read fills this local int, which is then copied into the
                                // cache. If the read does not write it, the cache becomes 0.
                                int _logic_ORG = 0;
                                // Picks the CoE object by channel: indexOnSlave 0 reads object
                                // 0x2000, and any other channel reads 0x2010, always at subindex
                                // 3. For example, indexOnSlave 1 reads 0x2010:3.
                                TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? (ushort)0x2000 : (ushort)0x2010, 3, 0, 1, ref _logic_ORG, ref errorCode, 0);
                                logic_ORG = _logic_ORG;

                                // Unlike the other branches, this log entry also records the
                                // channel and the object index, so both SDO addresses can be told
                                // apart in the log.
                                if (logic_ORG_f != logic_ORG)
                                    ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. channel = {1}, index = {2}, subInde = 3, Logic_ORG = {3} → {4}", deviceID, indexOnSlave, indexOnSlave == 0 ? 0x2000 : 0x2010, logic_ORG_f, logic_ORG), errorCode, 3);
                                // A -5020 result also sets connectState to 0. Note that this
                                // branch does not stop the value read above from being cached.
                                if (errorCode == -5020)
                                    connectState = 0; //slave在线/离线状态
                            }
                            break;
                        // The ML2_Pulse, ML3_Pulse and RTEX_Pulse branches use the PmCfg calls,
                        // which add nodeID to pick the pulse node on the given device.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, d.PmMIO_PROP_ID.PM_ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_ORG_f, logic_ORG), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, d.ML3PmMIO_PROP_ID.PM_ORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_ORG_f, logic_ORG), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, d.rtxPmMIO_PROP_ID.rtxORG_LOGIC, ref logic_ORG);
                            if (logic_ORG_f != logic_ORG)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_ORG_f, logic_ORG), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception leaves logic_ORG at whatever it held before the failing call,
                    // and the getter still returns a bool from it.
                    ucLogView.log.Add(axisName, "MioState_Get(ORG_Logic)", ex.Message.ToString(), 100, 2);
                }
                // Only exactly 1 reads as true. A 0, or any other integer the driver stores, reads
                // as false.
                return logic_ORG == 1;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The bool is sent as 1 or 0. Every non-EtherCAT branch logs the
                            // attempt at level 2, whether or not the call succeeded, and the
                            // logged errorCode shows the outcome.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, d.cmMIO_PROP_ID.cmORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cmmCfgSetMioProperty", "propID = cmORG_LOGIC. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, d.emMIO_PROP_ID.cemORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cemCfgMioProperty_Set", "propID = cemORG_LOGIC. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.rtxMIO_PROP_ID.rtxORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.ml3MIO_PROP_ID.mlORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.ssnMIO_PROP_ID.ssnORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.ML2MIO_PROP_ID.mlORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = ORG_LOGIC. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        // For EtherCAT slave axes, the write goes to the same CoE object and
                        // subindex that the getter reads (0x2000 or 0x2010, subindex 3). Unlike
                        // the other branches, it writes no log entry unless the -5020 handling
                        // below applies.
                        case d.DevType.EtherCAT:
                            if (isSlave)
                            {
                                // The CoE write takes its value by ref, so the bool is converted
                                // into a local int first.
                                int _logic_ORG = value ? 1 : 0;
                                TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? (ushort)0x2000 : (ushort)0x2010, 3, 0, 1, ref _logic_ORG, ref errorCode, 3);
                                // Same -5020 handling as in the getter: the axis's connectState is
                                // set to 0 when the write reports this code.
                                if (errorCode == -5020)
                                    connectState = 0; //slave在线/离线状态
                            }
                            break;
                        case d.DevType.ML2_Pulse:

                            // Same node-addressed form as the getter, with the setter taking the
                            // value directly instead of by ref.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, d.PmMIO_PROP_ID.PM_ORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:

                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, d.ML3PmMIO_PROP_ID.PM_ORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, d.rtxPmMIO_PROP_ID.rtxORG_LOGIC, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ORG_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                    }

                    // The cache is updated only on success. A non-slave EtherCAT axis, or a device
                    // type with no case, makes no call here, so this check reads the errorCode
                    // left by an earlier call.
                    if (errorCode == 0)
                        logic_ORG = value ? 1 : 0;
                }
                catch (Exception ex)
                {
                    // On an exception the assignment above is skipped, so the cached logic_ORG
                    // keeps its previous value.
                    ucLogView.log.Add(axisName, "MioState_Set(ORG_Logic)", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// The in-position enable flag follows the same read-refresh and write-then-cache pattern,
        /// using the INP_EN property ids. EtherCAT has an empty case in both the getter and the
        /// setter, so that type only ever sees the cached logic_InpEnable.
        /// </summary>
        public bool Logic_InpEnable
        {
            get
            {
                try
                {
                    // Snapshot for the change-only logging done by each branch below.
                    logic_InpEnable_f = logic_InpEnable;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The driver fills logic_InpEnable directly through the ref argument.
                            // The returned status goes into the shared errorCode, which is
                            // reported in the log line below.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, d.cmMIO_PROP_ID.cmINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", "propID = cmINP_EN. propVal = " + logic_InpEnable_f + " → " + logic_InpEnable, errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, d.emMIO_PROP_ID.cemINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "cemCfgMioProperty_Get", "propID = cemINP_EN. propVal = " + logic_InpEnable_f + " → " + logic_InpEnable, errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.rtxMIO_PROP_ID.rtxINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + logic_InpEnable_f + " → " + logic_InpEnable, errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.ml3MIO_PROP_ID.mlINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + logic_InpEnable_f + " → " + logic_InpEnable, errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.ssnMIO_PROP_ID.ssnINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + logic_InpEnable_f + " → " + logic_InpEnable, errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, d.ML2MIO_PROP_ID.mlINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "CfgGetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + logic_InpEnable_f + " → " + logic_InpEnable, errorCode, 3);
                            break;
                        // No EtherCAT in-position property is read, so the cached value returned
                        // below comes from the last successful set or from the field's initial
                        // value.
                        case d.DevType.EtherCAT:
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, d.PmMIO_PROP_ID.PM_INP_EN, ref logic_InpEnable);
                            // Node-addressed variant for the pulse modules. The log text uses
                            // INP_EN, while the matching setter logs PM_INP_EN.
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = INP_EN. propVal = {2} → {3}", deviceID, nodeID, logic_InpEnable_f, logic_InpEnable), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, d.ML3PmMIO_PROP_ID.PM_INP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = INP_EN. propVal = {2} → {3}", deviceID, nodeID, logic_InpEnable_f, logic_InpEnable), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, d.rtxPmMIO_PROP_ID.rtxINP_EN, ref logic_InpEnable);
                            if (logic_InpEnable_f != logic_InpEnable)
                                ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = INP_EN. propVal = {2} → {3}", deviceID, nodeID, logic_InpEnable_f, logic_InpEnable), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // On an exception, logic_InpEnable keeps its previous value and the getter
                    // returns from it.
                    ucLogView.log.Add(axisName, "MioState_Get(INP_Enable)", ex.Message.ToString(), 100, 2);
                }
                // As with the origin logic, only a stored 1 counts as enabled. For example, a
                // driver value of 0 or 2 both read as false.
                return logic_InpEnable == 1;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Each non-EtherCAT branch writes 1 or 0 and logs the attempt together
                            // with the returned errorCode.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, d.cmMIO_PROP_ID.cmINP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cmmCfgSetMioProperty", "propID = cmINP_EN. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, d.emMIO_PROP_ID.cemINP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "cemCfgMioProperty_Set", "propID = cemINP_EN. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.rtxMIO_PROP_ID.rtxINP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.ml3MIO_PROP_ID.mlINP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.ssnMIO_PROP_ID.ssnINP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, d.ML2MIO_PROP_ID.mlINP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "CfgSetMioProperty", "deviceID = " + deviceID + ". propID = INP_EN. propVal = " + (value ? 1 : 0), errorCode, 2);
                            break;
                        // EtherCAT makes no call, so errorCode is not touched. The check below
                        // therefore reads whatever an earlier call left.
                        case d.DevType.EtherCAT:
                            break;
                        case d.DevType.ML2_Pulse:

                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, d.PmMIO_PROP_ID.PM_INP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_EN. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, d.ML3PmMIO_PROP_ID.PM_INP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_EN. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, d.rtxPmMIO_PROP_ID.rtxINP_EN, value ? 1 : 0);
                            ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_EN. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, 2);
                            break;
                    }
                    // Copies the requested value into the cache only when errorCode is 0, so a
                    // failed write leaves the getter's fallback value as it was.
                    if (errorCode == 0)
                        logic_InpEnable = value ? 1 : 0;
                }
                catch (Exception ex)
                {
                    // A thrown driver call is logged at level 2 with 100 as the code, and the
                    // cache is not updated.
                    ucLogView.log.Add(axisName, "MioState_Set(INP_Enable)", ex.Message.ToString(), 100, 2);
                }
            }
        }
        #endregion
    }
}

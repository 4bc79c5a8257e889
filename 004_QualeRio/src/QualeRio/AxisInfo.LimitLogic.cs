/*
 * Reads motion state and end-limit logic settings for one axis across several motion-control back
 * ends, choosing the native call by deviceType on every access. Getters read the device and keep
 * the result in a private cache field, which is also what they return if the read throws or is
 * skipped. The limit-logic and NelType getters first copy the old cache into a matching _f field,
 * so their INVEST log entry is written only when the value changes, while MotorState logs every
 * read. Setters send 1 or 0 (or the raw integer for NelType) and update the cache only when
 * errorCode ends at 0. On device types where one logic property serves both limits, a successful
 * set also copies the value into the other limit's cache. EtherCAT slave axes go through a CoE SDO
 * object instead and are skipped while connectState is 0, which a timeout error sets.
 */
using System;


namespace QualeRio
{
    public partial class AxisInfo: IDisposable {

        #region Mio
        /// <summary>
        /// Reads the current motion state from the device on each get; there is no setter. The
        /// result is stored in motorState_f, so that field holds the value this property returns.
        /// </summary>
        public int MotorState {
            get {
                try {
                    // Axis addressing differs by back end: PCI_Pulse and cEIP take only axisID,
                    // the network types add deviceID, and the *_Pulse types also pass nodeID. A
                    // deviceType with no case here leaves motorState_f as it was.
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmStReadMotionState(axisID, ref motorState_f);
                        // Every read is logged at INFO, unlike the limit getters below, which log
                        // only when the value changes.
                        ucLogView.log.Add(axisName, "cmmStReadMotionState", string.Format("motorState = {0}", motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemStReadMotionState(axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "cemStReadMotionState", string.Format("motorState = {0}", motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "StSxReadMotionState", string.Format("deviceID = {0}. motorState = {1}",deviceID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "StSxReadMotionState", string.Format("deviceID = {0}. motorState = {1}", deviceID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "StSxReadMotionState", string.Format("deviceID = {0}. motorState = {1}", deviceID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.StSxReadMotionState(deviceID, axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "StSxReadMotionState", string.Format("deviceID = {0}. motorState = {1}", deviceID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.EtherCAT:
                        // EtherCAT reverses the pattern of the other back ends: the state is the
                        // return value and the error code comes back through the ref argument.
                        motorState_f = TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(deviceID, axisID, ref errorCode);
                        ucLogView.log.Add(axisName, "ecmSxSt_GetMotState", string.Format("netID = {0}. motorState = {1}", deviceID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmStReadMotionState(deviceID, nodeID, axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. motorState = {2}",deviceID, nodeID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmStReadMotionState(deviceID, nodeID, axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. motorState = {2}",deviceID, nodeID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                        case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmStReadMotionState(deviceID, nodeID, axisID, ref motorState_f);
                        ucLogView.log.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. motorState = {2}",deviceID, nodeID, motorState_f), errorCode, (int)Log.LEVEL.INFO);
                        break;
                    }
                    // A nonzero error code replaces the state, so a failed read returns the error
                    // code itself and leaves it in motorState_f until a later read overwrites it.
                    if (errorCode != 0)
                        motorState_f = errorCode;
                }
                catch (Exception ex) {
                    // Exceptions from the native calls or the logger inside the try are caught
                    // here and logged with code 100 at ERR level, and the getter falls through to
                    // return the cached value.
                    ucLogView.log.Add(axisName, "MioState_Get", ex.Message.ToString(), 100, (int)Log.LEVEL.ERR);
                }
                // After an exception this is the value from the last completed read, or the error
                // code that read stored.
                return motorState_f;
            }
        }
        /// <summary>
        /// Reads and writes the negative end-limit logic as a bool, held on the device as 1 or 0
        /// and cached in logic_NEL.
        /// </summary>
        public bool Logic_NEL {
            get {
                try {
                    // The old cache is kept in logic_NEL_f so each branch can compare it with the
                    // fresh value and log only a change.
                    logic_NEL_f = logic_NEL;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                        // PCI_Pulse has one EL_LOGIC property for both limits; Logic_PEL reads the
                        // same id, so both getters report the same setting here, and the same
                        // holds for cEIP and the *_Pulse types.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EcmMioPropId.CMMM_EL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", string.Format("propID = EL_LOGIC. propVal = {0} → {1}",logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.SafeNativeMethods.EcmMioPropId.CEMM_EL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "cemCfgMioProperty_Get", string.Format("propID = EL_LOGIC. propVal = {0} → {1}", logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.RTEX:
                        // RTEX, MLink3, SSCNET3 and MLink2 have a separate NEL_LOGIC property, so
                        // on these back ends the two limits can hold different values.
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1} → {2}",deviceID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1} → {2}",deviceID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1} → {2}",deviceID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1} → {2}",deviceID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.EtherCAT:
                        // EtherCAT axes split on isSlave: master axes use an ecm configuration
                        // property, slave axes a CoE SDO object on the slave at physAddr.
                        if (!isSlave){
                            // Master axes read the ecmMPID_IGNORE_ELN property instead of a logic
                            // property; the returned value replaces the cache even when errorCode
                            // comes back nonzero.
                            logic_NEL = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELN, ref errorCode);
                            if (logic_NEL_f != logic_NEL)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetMioProp", string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELN. propVal = {1} → {2}", deviceID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        }
                        else {
                            // With connectState at 0 the SDO read is skipped and the getter
                            // returns the cached value without logging.
                            if (connectState == 0)
                                break;
                            // val starts at 0, but it reaches the cache only through the errorCode
                            // check below.
                            int val = 0;
                            // The object index depends on the channel: indexOnSlave 0 reads 0x2000
                            // and any other value reads 0x2010 (indexOnSlave = 1 gives 0x2010),
                            // always at subindex 2. Logic_PEL reads the same object, so on a slave
                            // both limits share one setting.
                            TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2000 : 0x2010, 0x02, 0, 1, ref val, ref errorCode, 0);
                            // The cache takes val only when the SDO read reports no error, so a
                            // failed read keeps the previous value.
                            if (errorCode == 0)
                                logic_NEL = val;
                            if (logic_NEL_f != logic_NEL)
                                ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. channel = {1}, index = {2}, subInde = 2, Logic_EL = {3} → {4}", deviceID, indexOnSlave, (indexOnSlave == 0 ? 0x2000 : 0x2010), logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                            // A timeout error drops connectState to 0, after which the slave
                            // branches of Logic_NEL and Logic_PEL skip the bus until connectState
                            // becomes nonzero again.
                            if (errorCode == TelmeTro_ref.rtn_elmo_err.ELMO_TOO_MUCH_WAITING_TIME)
                                connectState = 0;
                        }
                        break;
                        case d.DevType.ML2_Pulse:
                        // The *_Pulse types pass nodeID and use the shared PM_MIO_EL_LOGIC
                        // property, the same one Logic_PEL reads.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, ref logic_NEL);
                        if (logic_NEL_f != logic_NEL)
                            ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_NEL_f, logic_NEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                    }
                }
                catch (Exception ex) {
                    // The cache is left as the native call set it, if it got that far, and is
                    // returned below.
                    ucLogView.log.Add(axisName, "MioState_Get(NEL_LOGIC)", ex.Message.ToString(), 100, (int)Log.LEVEL.ERR);
                }
                // Only a cached value of exactly 1 gives true; 0 or any other integer gives false.
                return logic_NEL == 1;
            }
            // Writes the new logic to the device, then updates the cache only if the write
            // reported success.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                        // The bool goes to the device as 1 for true and 0 for false, the same
                        // encoding the getter tests against.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EcmMioPropId.CMMM_EL_LOGIC, value ? 1 : 0);
                        // Writes are logged at ATTENTION on every call, with the error code,
                        // whether or not they succeed.
                        ucLogView.log.Add(axisName, "cmmCfgSetMioProperty", string.Format("propID = EL_LOGIC. propVal = {0}", value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.SafeNativeMethods.EcmMioPropId.CEMM_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "cemCfgMioProperty_Set", string.Format("propID = EL_LOGIC. propVal = {0}", value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1}",deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.RMMM_NEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = NEL_LOGIC. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.EtherCAT:
                        if (!isSlave){
                            // The call's return value is unused; success or failure arrives only
                            // through errorCode, which the check after the switch reads.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELN, value ? 1 : 0, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELN. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        }
                        else {
                            // This return leaves the whole setter, so the cache update below is
                            // skipped, logic_NEL keeps its old value and nothing is logged.
                            if (connectState == 0)
                                return;
                            int val = value ? 1 : 0;
                            // Writes the same object the getter reads (index 0x2000 or 0x2010 by
                            // channel, subindex 2); this branch writes no log entry.
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2000 : 0x2010, 0x02, 0, 1, ref val, ref errorCode, 3);
                            // As in the getter, a timeout marks the slave disconnected so later
                            // slave accesses skip the bus.
                            if (errorCode ==TelmeTro_ref.rtn_elmo_err.ELMO_TOO_MUCH_WAITING_TIME)
                                connectState = 0;
                        }
                        break;
                        case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = NEL_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = NEL_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = NEL_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                    }
                    // A failed write leaves the cache as it was; the next get re-reads the device
                    // anyway, except on a disconnected slave, where the cache is returned as is.
                    if (errorCode == 0) {
                        logic_NEL = value ? 1 : 0;
                        // For these device types the positive-limit cache is copied to match, e.g.
                        // setting Logic_NEL = false on ML3_Pulse writes PM_MIO_EL_LOGIC = 0, then
                        // sets both logic_NEL and logic_PEL to 0. deviceType is also compared here
                        // with the literal 0.
                        if (deviceType == d.DevType.PCI_Pulse || deviceType == 0 || deviceType == d.DevType.ML2_Pulse || deviceType == d.DevType.ML3_Pulse || deviceType == d.DevType.RTEX_Pulse || (deviceType == d.DevType.EtherCAT && isSlave))
                            logic_PEL = logic_NEL;
                    }
                }
                catch (Exception ex) {
                    // The cache update sits after the native call, so an exception leaves both
                    // caches unchanged.
                    ucLogView.log.Add(axisName, "MioState_Set(NEL_LOGIC)", ex.Message.ToString(), 100, (int)Log.LEVEL.ERR);
                }
            }
        }
        /// <summary>
        /// Same structure as Logic_NEL for the positive end limit; the differences are the
        /// PEL_LOGIC property on RTEX, MLink3, SSCNET3 and MLink2 and ecmMPID_IGNORE_ELP on
        /// EtherCAT master axes.
        /// </summary>
        public bool Logic_PEL {
            get {
                try {
                    // Snapshot of the previous cache for change-only logging, as in Logic_NEL.
                    logic_PEL_f = logic_PEL;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                        // Same EL_LOGIC id as the Logic_NEL getter, so a change made through
                        // either property shows up in both.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EcmMioPropId.CMMM_EL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "cmmCfgGetMioProperty", string.Format("propID = EL_LOGIC. propVal = {0} → {1}", logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.SafeNativeMethods.EcmMioPropId.CEMM_EL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "cemCfgMioProperty_Get", string.Format("propID = EL_LOGIC. propVal = {0} → {1}", logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.RTEX:
                        // Separate PEL_LOGIC property, independent of the NEL setting on this back
                        // end.
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1} → {2}",deviceID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1} → {2}", deviceID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1} → {2}", deviceID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgGetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "CfgGetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1} → {2}", deviceID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.EtherCAT:
                        if (!isSlave){
                            // Master axes read ecmMPID_IGNORE_ELP; the returned value replaces the
                            // cache regardless of errorCode.
                            logic_PEL = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELP, ref errorCode);
                            if (logic_PEL_f != logic_PEL)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetMioProp", string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELP. propVal = {1} → {2}", deviceID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        }
                        else {
                            // Disconnected slave: skip the read and return the cached value.
                            if (connectState == 0)
                                break;
                            int val = 0;
                            // Identical index, subindex and channel rule to the Logic_NEL slave
                            // read, so both getters read one object and get the same device value.
                            TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, (indexOnSlave == 0 ? 0x2000 : 0x2010), 0x02, 0, 1, ref val, ref errorCode, 0);
                            // Only an error-free read updates the cache.
                            if (errorCode == 0)
                                logic_PEL = val;
                            if (logic_PEL_f != logic_PEL)
                                ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. channel = {1}, index = {2}, subInde = 2, Logic_EL = {3} → {4}", deviceID, indexOnSlave, (indexOnSlave == 0 ? 0x2000 : 0x2010), logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                            // A timeout marks the slave disconnected for the slave branches of
                            // both limit properties.
                            if (errorCode == TelmeTro_ref.rtn_elmo_err.ELMO_TOO_MUCH_WAITING_TIME)
                                connectState = 0;
                        }
                        break;
                        case d.DevType.ML2_Pulse:
                        // Same PM_MIO_EL_LOGIC property as the Logic_NEL getter.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                        case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, ref logic_PEL);
                        if (logic_PEL_f != logic_PEL)
                            ucLogView.log.Add(axisName, "PmCfgGetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2} → {3}", deviceID, nodeID, logic_PEL_f, logic_PEL), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                    }
                }
                catch (Exception ex) {
                    ucLogView.log.Add(axisName, "MioState_Get(PEL_LOGIC)", ex.Message.ToString(), 100, (int)Log.LEVEL.ERR);
                }
                // True only for a cached value of exactly 1.
                return logic_PEL == 1;
            }
            // Mirror of the Logic_NEL setter: device write first, cache update only on success.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                        // Writes the same EL_LOGIC id as the Logic_NEL setter, so setting one
                        // limit here changes the device value behind both.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.EcmMioPropId.CMMM_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "cmmCfgSetMioProperty", string.Format("propID = EL_LOGIC. propVal = {0}", value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.SafeNativeMethods.EcmMioPropId.CEMM_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "cemCfgMioProperty_Set", string.Format("propID = EL_LOGIC. propVal = {0}", value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexSSCNET3.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.CfgSetMioProperty(deviceID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.RMMM_PEL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "CfgSetMioProperty", string.Format("deviceID = {0}. propID = PEL_LOGIC. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.EtherCAT:
                        if (!isSlave){
                            // The call's return value is unused; errorCode carries the result.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_IGNORE_ELP, value ? 1 : 0, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_IGNORE_ELP. propVal = {1}", deviceID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        }
                        else {
                            // Leaves the setter without touching either cache or writing a log
                            // entry.
                            if (connectState == 0)
                                return;
                            int val = value ? 1 : 0;
                            // Writes the same SDO object as the Logic_NEL slave write, so setting
                            // either limit on a slave changes both on the device.
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, (indexOnSlave == 0 ? 0x2000 : 0x2010), 0x02, 0, 1, ref val, ref errorCode, 3);
                            if (errorCode == TelmeTro_ref.rtn_elmo_err.ELMO_TOO_MUCH_WAITING_TIME)
                                connectState = 0;
                        }
                        break;
                        case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                        case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.EcmMioPropId.PM_MIO_EL_LOGIC, value ? 1 : 0);
                        ucLogView.log.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_EL_LOGIC. propVal = {2}", deviceID, nodeID, value ? 1 : 0), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                    }
                    // A successful write updates logic_PEL; a failed one leaves both caches
                    // unchanged.
                    if (errorCode == 0) {
                        logic_PEL = value ? 1 : 0;
                        // Same device-type list as in the Logic_NEL setter, copying the other way:
                        // Logic_PEL = true on PCI_Pulse with errorCode 0 leaves logic_PEL and
                        // logic_NEL both at 1, so Logic_NEL reads true and, when its next device
                        // read also returns 1, writes no log entry.
                        if (deviceType == d.DevType.PCI_Pulse || deviceType == 0 || deviceType == d.DevType.ML2_Pulse || deviceType == d.DevType.ML3_Pulse || deviceType == d.DevType.RTEX_Pulse || (deviceType == d.DevType.EtherCAT && isSlave))
                            logic_NEL = logic_PEL;
                    }
                }
                catch (Exception ex) {
                    ucLogView.log.Add(axisName, "MioState_Set(PEL_LOGIC)", ex.Message.ToString(), 100, (int)Log.LEVEL.ERR);

                }
            }
        }
        /// <summary>
        /// Gets and sets the ecmMPID_ELN_INPUT_SEL property as a raw integer; EtherCAT is the only
        /// back end with a case, and master and slave axes are not told apart.
        /// </summary>
        public int NelType {
            get {
                try {
                    // Prior value kept for change-only logging.
                    nelType_f = nelType;
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                        // The returned value replaces the cache regardless of errorCode.
                        nelType = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELN_INPUT_SEL, ref errorCode);
                        if (nelType_f != nelType)
                            ucLogView.log.Add(axisName, "ecmSxCfg_GetMioProp", string.Format("netID = {0}. propID = ecmMPID_ELN_INPUT_SEL. propVal = {1} → {2}", deviceID, nelType_f, nelType), errorCode, (int)Log.LEVEL.INVEST);
                        break;
                    }
                }
                catch (Exception ex) {
                    ucLogView.log.Add(axisName, "MioState_Get(NEL_Type)", ex.Message.ToString(), 100, (int)Log.LEVEL.ERR);
                }
                // For other device types no read happens and the cached nelType is returned
                // unchanged.
                return nelType;
            }
            // Writes the integer as given, without the 0/1 conversion the limit-logic setters use.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                        // Return value unused; errorCode reports the outcome.
                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ELN_INPUT_SEL, value, ref errorCode);
                        ucLogView.log.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_ELN_INPUT_SEL. propVal = {1}", deviceID, value), errorCode, (int)Log.LEVEL.ATTENTION);
                        break;
                    }
                    // The cache follows the value only when errorCode is 0 after the switch.
                    if (errorCode == 0)
                        nelType = value;
                }
                catch (Exception ex) {
                    // Exceptions are logged with code 100 at ERR, and the cache is not updated.
                    ucLogView.log.Add(axisName, "MioState_Set(NEL_Type)", ex.Message.ToString(), 100, (int)Log.LEVEL.ERR);
                }
            }
        }
       
        #endregion
    }
}

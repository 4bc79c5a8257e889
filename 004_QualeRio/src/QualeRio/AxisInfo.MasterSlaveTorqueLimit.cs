/*
 * Maps this axis's master/slave pairing, slave inversion, master/slave ratio, absolute mode,
 * torque limits and position torque limit mode onto the SafeNativeMethods call that matches
 * deviceType. Each getter copies its cached field into a matching _f field and lets the device
 * call overwrite the field by ref. It calls ucLogView.log.Add only when the two values differ,
 * then returns the field. Device types without a call return the cached value. Setters call the
 * device first and copy the new value into the cache only when errorCode is 0. The fields
 * masterAxis, msRatio and masterSlaveEnable are shared: several getters refresh more than one of
 * them, and slave registration reads masterAxis and msRatio.
 */
using System;

namespace QualeRio
{
    /// <summary>
    /// Axis information manager class.
    /// </summary>
    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// Reading returns the master axis ID the device reports for this slave axis. Writing takes
        /// an index into Device.CurrentMotion, not an axis ID, and then re-applies the current
        /// slave state so that registration follows the new master.
        /// </summary>
        public int MasterAxis
        {
            // 마스터 축을 반환
            get
            {
                // Exceptions from any native call are caught below, and the getter then returns
                // whatever masterAxis held at that moment.
                try
                {
                    // This snapshot is compared after the call, so ucLogView.log.Add runs only
                    // when the device reports a different master (for example 2 → 5), not on every
                    // read.
                    masterAxis_f = masterAxis;
                    // A device type with no case here leaves masterAxis untouched, and the cached
                    // value is returned.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The PCI_Pulse and cEIP calls take only axisID, while the bus types
                            // below also pass deviceID. The result code goes into the shared
                            // errorCode field, which later setters read.
                            errorCode = CMDLL.SafeNativeMethods.cmmMsGetMasterAxis(axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis) ucLogView.log.Add(axisName, "cmmMsGetMasterAxis", $"masterAxis = {masterAxis_f}  → {masterAxis}", errorCode, 3);

                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemMsMasterAxis_Get(axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis) ucLogView.log.Add(axisName, "cemMsMasterAxis_Get", $"masterAxis = {masterAxis_f} → {masterAxis}", errorCode, 3);

                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis) ucLogView.log.Add(axisName, "MsGetMasterAxis", $"deviceID = {deviceID}. masterAxis = {masterAxis_f} → {masterAxis}", errorCode, 3);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis) ucLogView.log.Add(axisName, "MsGetMasterAxis", $"deviceID = {deviceID}. masterAxis = {masterAxis_f} → {masterAxis}", errorCode, 3);

                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis) ucLogView.log.Add(axisName, "MsGetMasterAxis", $"deviceID = {deviceID}. masterAxis = {masterAxis_f} → {masterAxis}", errorCode, 3);

                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis) ucLogView.log.Add(axisName, "MsGetMasterAxis", $"deviceID = {deviceID}. masterAxis = {masterAxis_f} → {masterAxis}", errorCode, 3);

                            break;

                        case d.DevType.EtherCAT:
                            // The EtherCAT call reports its error through a ref argument instead
                            // of a return value. It fills msRatio as well as masterAxis, so
                            // reading MasterAxis also refreshes the cached ratio. The log call
                            // still fires only on a masterAxis change.
                            TelmeTro.SafeNativeMethods.ecmMsCfg_GetSlvEnv(deviceID, axisID, ref masterAxis, ref msRatio, ref errorCode);
                            if (masterAxis_f != masterAxis) ucLogView.log.Add(axisName, "ecmMsCfg_GetSlvEnv", $"netID = {deviceID}. masterAxis = {masterAxis_f} → {masterAxis}. msRatio = {msRatio}", errorCode, 3);

                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The exception message goes to the same log call used for device results,
                    // with 100 in the error-code position. The errorCode field keeps whatever the
                    // last call set.
                    ucLogView.log.Add(axisName, "masterAxis_Get", ex.Message, 100, 2);
                }

                // Whatever the call left in masterAxis is returned whatever errorCode holds, so
                // callers who need to know the read succeeded must check errorCode themselves.
                return masterAxis;
            }
            // The setter makes no device call itself. It resolves the index to an axis ID and then
            // writes the MasterSlaveEnable property with the cached flag, which re-runs register
            // or unregister against the new master.
            set
            {
                // For example, value 3 stores Device.CurrentMotion[3].axisID, which is that
                // entry's axis ID and need not be 3. This indexing sits outside any try block, so
                // an out-of-range index throws to the caller.
                masterAxis = Device.CurrentMotion[value].axisID;
                // The field is read rather than the property, so no device query happens first. A
                // cached 1 registers the slave again with the new masterAxis; a cached 0
                // unregisters it again.
                MasterSlaveEnable = masterSlaveEnable; // 마스터 축을 바꾸면 슬레이브를 등록한다.
            }
        }

        /// <summary>
        /// Slave mode is exposed as an int flag: the getter derives 1 for an active slave and 0
        /// otherwise.
        /// </summary>
        public int MasterSlaveEnable
        {
            // 슬레이브 축의 여부를 반환
            get
            {
                try
                {
                    // Uses the same snapshot-and-compare pattern as MasterAxis, so the log call
                    // runs only when the freshly read flag differs from the cached one.
                    masterSlaveEnable_f = masterSlaveEnable;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP have a dedicated slave-state query that writes
                            // the flag directly into masterSlaveEnable.
                            errorCode = CMDLL.SafeNativeMethods.cmmMsCheckSlaveState(axisID, ref masterSlaveEnable);
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.log.Add(axisName, "cmmMsCheckSlaveState",
                                    $"slaveState = {masterSlaveEnable_f} → {masterSlaveEnable}", errorCode, 3);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemMsCheckSlaveState(axisID, ref masterSlaveEnable);
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.log.Add(axisName, "cemMsCheckSlaveState",
                                    $"slaveState = {masterSlaveEnable_f} → {masterSlaveEnable}", errorCode, 3);
                            break;

                        case d.DevType.RTEX:
                            // RTEX, MLink3, SSCNET3 and MLink2 have no slave-state query here, so
                            // the flag is inferred from the master axis. As a side effect, reading
                            // this property also overwrites the cached masterAxis.
                            errorCode = WelredexRTEX.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);

                            // A master axis of -1 gives 0; any other value, such as 2, gives 1.
                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.log.Add(axisName, "MsGetMasterAxis",
                                    $"deviceID = {deviceID}. masterSlaveEnable = {masterSlaveEnable_f} → {masterSlaveEnable}", errorCode, 3);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);

                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.log.Add(axisName, "MsGetMasterAxis",
                                    $"deviceID = {deviceID}. masterSlaveEnable = {masterSlaveEnable_f} → {masterSlaveEnable}", errorCode, 3);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);

                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.log.Add(axisName, "MsGetMasterAxis",
                                    $"deviceID = {deviceID}. masterSlaveEnable = {masterSlaveEnable_f} → {masterSlaveEnable}", errorCode, 3);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);

                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.log.Add(axisName, "MsGetMasterAxis",
                                    $"deviceID = {deviceID}. masterSlaveEnable = {masterSlaveEnable_f} → {masterSlaveEnable}", errorCode, 3);

                            break;

                        case d.DevType.EtherCAT:
                            // EtherCAT returns a bool telling whether the slave has been started
                            // and reports errors through ref errorCode. True maps to 1 and false
                            // to 0.
                            var isSlave = TelmeTro.SafeNativeMethods.ecmMsSt_IsSlvStarted(deviceID, axisID, ref errorCode);
                            masterSlaveEnable = isSlave ? 1 : 0;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.log.Add(axisName, "ecmMsSt_IsSlvStarted",
                                    $"netID = {deviceID}. masterSlaveEnable = {masterSlaveEnable_f} → {isSlave}", errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "masterSlaveEnable_Get", ex.Message, 100, 2);
                }

                // Returns the refreshed flag, or the earlier cached flag if an exception was
                // caught before the refresh.
                return masterSlaveEnable;
            }
            // Writing 1 registers this axis as a slave; any other value, including 0 or -1, takes
            // the unregister branch. The cached flag changes only when errorCode ends up 0, so a
            // failed call leaves the property as it was.
            set
            {
                // 슬레이브 축의 여부를 설정
                try
                {
                    if (value == 1)
                    {
                        switch (deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                // PCI_Pulse and cEIP registration takes MaxSpeed and the cached
                                // inverse flag but no master axis. The bus types below pass the
                                // cached masterAxis instead, so for them MasterAxis has to be set
                                // before enabling.
                                errorCode = CMDLL.SafeNativeMethods.cmmMsRegisterSlave(axisID, MaxSpeed, isMasterSlaveInverse);
                                ucLogView.log.Add(axisName, "cmmMsRegisterSlave",
                                    $"maxSpeed = {axisSpeed[4]}. isInverse = {isMasterSlaveInverse}",
                                    errorCode, 2);
                                break;

                            case d.DevType.cEIP:
                                errorCode = CEDLL.SafeNativeMethods.cemMsRegisterSlave(axisID, MaxSpeed, isMasterSlaveInverse);
                                ucLogView.log.Add(axisName, "cemMsRegisterSlave",
                                    $"maxSpeed = {axisSpeed[4]}. isInverse = {isMasterSlaveInverse}", errorCode, 2);
                                break;

                            case d.DevType.RTEX:
                                // Uses the masterAxis field as last written by the MasterAxis
                                // setter or refreshed by a getter. This setter does not query it
                                // first.
                                errorCode = WelredexRTEX.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.log.Add(axisName, "MsRegisterSlave", $"deviceID = {deviceID}. masterAxis = {masterAxis}.", errorCode,
                                    2);
                                break;

                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.log.Add(axisName, "MsRegisterSlave", $"deviceID = {deviceID}. masterAxis = {masterAxis}.", errorCode,
                                    2);
                                break;

                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.log.Add(axisName, "MsRegisterSlave", $"deviceID = {deviceID}. masterAxis = {masterAxis}.", errorCode,
                                    2);
                                break;

                            case d.DevType.MLink2:
                                errorCode = WelredexMLink2.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.log.Add(axisName, "MsRegisterSlave", $"deviceID = {deviceID}. masterAxis = {masterAxis}.", errorCode,
                                    2);
                                break;

                            case d.DevType.EtherCAT:
                                // The configuration call sends both the cached masterAxis and
                                // msRatio, so a ratio stored earlier through MasterSlaveRatio is
                                // applied again on every enable.
                                TelmeTro.SafeNativeMethods.ecmMsCfg_SetSlvEnv(deviceID, axisID, masterAxis, msRatio, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmMsCfg_SetSlvEnv", $"netID = {deviceID}. masterAxis = {masterAxis}. msRatio = {msRatio}", errorCode, 2);
                                // Breaking here leaves the nonzero errorCode in place, so the
                                // check after the switch keeps the cached flag unchanged.
                                if (errorCode != 0)
                                    break;

                                // The slave is started only after the configuration call above
                                // succeeded, so the flag below reflects both calls.
                                TelmeTro.SafeNativeMethods.ecmMsCtl_StartSlv(deviceID, axisID, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmMsCtl_StartSlv", $"netID = {deviceID}", errorCode, 2);

                                break;
                        }

                        // errorCode holds the result of the last call made in the chosen case. For
                        // EtherCAT, when configuration succeeded, that is the start call.
                        if (errorCode == 0)
                            masterSlaveEnable = 1;
                    }
                    else
                    {
                        // Unregistering passes no master axis or ratio. For EtherCAT this is
                        // ecmMsCtl_StopSlv, the counterpart of ecmMsCtl_StartSlv in the enable
                        // branch.
                        switch (deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                errorCode = CMDLL.SafeNativeMethods.cmmMsUnregisterSlave(axisID);
                                ucLogView.log.Add(axisName, "cmmMsUnregisterSlave", "", errorCode, 2);
                                break;

                            case d.DevType.cEIP:
                                errorCode = CEDLL.SafeNativeMethods.cemMsUnregisterSlave(axisID);
                                ucLogView.log.Add(axisName, "cemMsUnregisterSlave", "", errorCode, 2);
                                break;

                            case d.DevType.RTEX:
                                errorCode = WelredexRTEX.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.log.Add(axisName, "MsUnregisterSlave", $"deviceID = {deviceID}", errorCode, 2);
                                break;

                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.log.Add(axisName, "MsUnregisterSlave", $"deviceID = {deviceID}", errorCode, 2);
                                break;

                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.log.Add(axisName, "MsUnregisterSlave", $"deviceID = {deviceID}", errorCode, 2);
                                break;

                            case d.DevType.MLink2:
                                errorCode = WelredexMLink2.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.log.Add(axisName, "MsUnregisterSlave", $"deviceID = {deviceID}", errorCode, 2);
                                break;

                            case d.DevType.EtherCAT:
                                TelmeTro.SafeNativeMethods.ecmMsCtl_StopSlv(deviceID, axisID, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmMsCtl_StopSlv", $"netID = {deviceID}", errorCode, 2);
                                break;
                        }

                        // Mirrors the enable branch: the cached flag drops to 0 only when the
                        // device call returned errorCode 0.
                        if (errorCode == 0)
                            masterSlaveEnable = 0;
                    }
                }
                catch (Exception ex)
                {
                    // An exception leaves masterSlaveEnable unchanged, because the assignment
                    // comes after the device call.
                    ucLogView.log.Add(axisName, "masterSlaveEnable_Set", ex.Message, 100, 2);
                }
            }
        }

        /// <summary>
        /// The getter returns only the cached flag, with no device query. The setter sends a change
        /// to the device only while the cached slave flag is 1.
        /// </summary>
        public int IsMasterSlaveInverse
        {
            get => isMasterSlaveInverse;
            set
            {
                try
                {
                    // Checks the field rather than the MasterSlaveEnable property, so no device
                    // query is made. When the cached flag is not 1, the new value is discarded and
                    // isMasterSlaveInverse keeps its old value.
                    if (masterSlaveEnable == 1)
                    {
                        switch (deviceType)
                        {
                            case d.DevType.cEIP:
                                break;

                            case d.DevType.PCI_Pulse:
                                // For PCI_Pulse the inverse flag is changed by registering the
                                // slave again with the new value. The other device types make no
                                // call in this setter.
                                errorCode = CMDLL.SafeNativeMethods.cmmMsRegisterSlave(axisID, MaxSpeed, value);
                                ucLogView.log.Add(axisName, "cmmMsRegisterSlave",
                                    $"MaxSpeed = {MaxSpeed}. isInverse = {value}",
                                    errorCode, 2);
                                break;

                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                                break;

                            case d.DevType.EtherCAT:
                                break;
                        }

                        // Storing the flag here matters because later registrations through
                        // MasterSlaveEnable pass isMasterSlaveInverse for PCI_Pulse and cEIP.
                        if (errorCode == 0)
                            isMasterSlaveInverse = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "isMasterSlaveInverse_Set", ex.Message, 100, 2);
                }
            }
        }

        /// <summary>
        /// Only EtherCAT reaches the device in either accessor. For every other device type, the
        /// getter returns the cached msRatio and the setter only updates that cache.
        /// </summary>
        public double MasterSlaveRatio
        {
            get
            {
                try
                {
                    // The snapshot lets only a ratio change, for example 1 → 0.5, reach the log
                    // call.
                    msRatio_f = msRatio;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;

                        case d.DevType.EtherCAT:
                            // The same EtherCAT call as in MasterAxis also refreshes masterAxis
                            // here, but only a ratio change is logged.
                            TelmeTro.SafeNativeMethods.ecmMsCfg_GetSlvEnv(deviceID, axisID, ref masterAxis, ref msRatio, ref errorCode);
                            if (msRatio_f != msRatio) ucLogView.log.Add(axisName, "ecmMsCfg_GetSlvEnv", $"netID = {deviceID}. masterAxis = {masterAxis}. msRatio = {msRatio_f} → {msRatio}", errorCode, 3);

                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "masterSlaveRatio_Get", ex.Message, 100, 2);
                }

                // For device types other than EtherCAT, this is the value last stored by the
                // setter.
                return msRatio;
            }
            set
            {
                try
                {
                    // Only the EtherCAT case makes a call, and it resends the cached masterAxis
                    // together with the new ratio, so masterAxis should already hold the intended
                    // master.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            break;

                        case d.DevType.MLink3:
                            break;

                        case d.DevType.SSCNET3:
                            break;

                        case d.DevType.MLink2:
                            break;

                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmMsCfg_SetSlvEnv(deviceID, axisID, masterAxis, value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmMsCfg_SetSlvEnv", $"netID = {deviceID}. masterAxis = {masterAxis}. msRatio = {value}", errorCode, 2);

                            break;
                    }

                    // The stored ratio is what ecmMsCfg_SetSlvEnv sends the next time
                    // MasterSlaveEnable is set to 1.
                    if (errorCode == 0)
                        msRatio = value;
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "masterSlaveRatio_Set", ex.Message, 100, 2);
                }
            }
        }

        //===============================================================================================

        public int AbsMode
        {
            // The device is queried only for RTEX, SSCNET3 and MLink2. MLink3 reports a fixed 1,
            // and the other device types return the cached absMode.
            get
            {
                try
                {
                    absMode_f = absMode;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            // Each queried device type writes absMode by ref, and the snapshot
                            // limits logging to actual changes.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetABSMode(deviceID, axisID, ref absMode);
                            if (absMode_f != absMode) ucLogView.log.Add(axisName, "GnGetABSMode", $"deviceID = {deviceID}. absMode = {absMode_f} → {absMode}", errorCode, 3);

                            break;

                        case d.DevType.MLink3:
                            // Every MLink3 read overwrites the cache with 1, so a different value
                            // stored by the setter is never returned by this getter.
                            absMode = 1; // SC Check 에서 abs mode 설정해도 가능하기 때문에 GnMode 함수 제외
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetABSMode(deviceID, axisID, ref absMode);
                            if (absMode_f != absMode) ucLogView.log.Add(axisName, "GnGetABSMode", $"deviceID = {deviceID}. absMode = {absMode_f} → {absMode}", errorCode, 3);

                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnGetABSMode(deviceID, axisID, ref absMode);
                            if (absMode_f != absMode) ucLogView.log.Add(axisName, "GnGetABSMode", $"deviceID = {deviceID}. absMode = {absMode_f} → {absMode}", errorCode, 3);

                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "absMode_Get", ex.Message, 100, 2);
                }

                return absMode;
            }

            set
            {
                try
                {
                    // Writes reach the device for RTEX, SSCNET3 and MLink2 only. For the other
                    // types the value is cached, subject to the errorCode check after the switch.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            // The device is updated before the cache, so a call that returns a
                            // nonzero errorCode leaves absMode at its old value.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetABSMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetABSMode", $"deviceID = {deviceID}. absMode = {value}", errorCode, 2);

                            break;

                        case d.DevType.MLink3:
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetABSMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetABSMode", $"deviceID = {deviceID}. absMode = {value}", errorCode, 2);

                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnSetABSMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetABSMode", $"deviceID = {deviceID}. absMode = {value}", errorCode, 2);

                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }

                    if (errorCode == 0)
                        absMode = value;
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "absMode_Set", ex.Message, 100, 2);
                }
            }
        }

        /// <summary>
        /// Passes direction argument 0 to the torque limit calls, while TorqueLimitP passes 1. The
        /// device is reached for RTEX, MLink3 and SSCNET3; other types use the cached field.
        /// </summary>
        public int TorqueLimitN
        {
            get
            {
                try
                {
                    torqueLimitN_f = torqueLimitN;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            // The 0 is the same dir value shown in the log text. Calling with 1
                            // instead would return the limit held by TorqueLimitP.
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 0, ref torqueLimitN);
                            if (torqueLimitN_f != torqueLimitN) ucLogView.log.Add(axisName, "StGetTorqueLimit", $"deviceID = {deviceID}. dir = 0.  torqueLimitN = {torqueLimitN_f} → {torqueLimitN}", errorCode, 3);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 0, ref torqueLimitN);
                            if (torqueLimitN_f != torqueLimitN) ucLogView.log.Add(axisName, "StGetTorqueLimit", $"deviceID = {deviceID}. dir = 0.  torqueLimitN = {torqueLimitN_f} → {torqueLimitN}", errorCode, 3);

                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 0, ref torqueLimitN);
                            if (torqueLimitN_f != torqueLimitN) ucLogView.log.Add(axisName, "StGetTorqueLimit", $"deviceID = {deviceID}. dir = 0.  torqueLimitN = {torqueLimitN_f} → {torqueLimitN}", errorCode, 3);

                            break;

                        case d.DevType.MLink2:
                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "torqueLimitN_Get", ex.Message, 100, 2);
                }

                // Device types without a query return the cached limit, which is whatever the
                // setter last stored.
                return torqueLimitN;
            }

            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            // No range check is made in this setter. The value goes to the device
                            // as is, and torqueLimitN follows it only if the call returns 0.
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 0, value);
                            ucLogView.log.Add(axisName, "StSetTorqueLimit", $"deviceID = {deviceID}. dir = 0.  torqueLimitN = {value}",
                                errorCode, 2);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 0, value);
                            ucLogView.log.Add(axisName, "StSetTorqueLimit", $"deviceID = {deviceID}. dir = 0.  torqueLimitN = {value}",
                                errorCode, 2);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 0, value);
                            ucLogView.log.Add(axisName, "StSetTorqueLimit", $"deviceID = {deviceID}. dir = 0.  torqueLimitN = {value}",
                                errorCode, 2);
                            break;

                        case d.DevType.MLink2:
                            ucLogView.log.Add(axisName, "StSetTorqueLimit", $"deviceID = {deviceID}. dir = 0.  torqueLimitN = {value}",
                                errorCode, 2);
                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }

                    if (errorCode == 0)
                        torqueLimitN = value;
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "torqueLimitN_Set", ex.Message, 100, 2);
                }
            }
        }

        /// <summary>
        /// Same pattern as TorqueLimitN but with direction argument 1 and its own field
        /// torqueLimitP, so the two limits are read and written independently.
        /// </summary>
        public int TorqueLimitP
        {
            get
            {
                try
                {
                    torqueLimitP_f = torqueLimitP;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            // Direction 1 here matches the value used by the setter below, so
                            // reads and writes address the same limit.
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 1, ref torqueLimitP);
                            if (torqueLimitP_f != torqueLimitP) ucLogView.log.Add(axisName, "StGetTorqueLimit", $"deviceID = {deviceID}. dir = 1.  torqueLimitP = {torqueLimitP_f} → {torqueLimitP}", errorCode, 3);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 1, ref torqueLimitP);
                            if (torqueLimitP_f != torqueLimitP) ucLogView.log.Add(axisName, "StGetTorqueLimit", $"deviceID = {deviceID}. dir = 1.  torqueLimitP = {torqueLimitP_f} → {torqueLimitP}", errorCode, 3);

                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 1, ref torqueLimitP);
                            if (torqueLimitP_f != torqueLimitP) ucLogView.log.Add(axisName, "StGetTorqueLimit", $"deviceID = {deviceID}. dir = 1.  torqueLimitP = {torqueLimitP_f} → {torqueLimitP}", errorCode, 3);

                            break;

                        case d.DevType.MLink2:
                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "torqueLimitP_Get", ex.Message, 100, 2);
                }

                return torqueLimitP;
            }

            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 1, value);
                            ucLogView.log.Add(axisName, "StSetTorqueLimit", $"deviceID = {deviceID}. dir = 1.  torqueLimitP = {value}",
                                errorCode, 2);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 1, value);
                            ucLogView.log.Add(axisName, "StSetTorqueLimit", $"deviceID = {deviceID}. dir = 1.  torqueLimitP = {value}",
                                errorCode, 2);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 1, value);
                            ucLogView.log.Add(axisName, "StSetTorqueLimit", $"deviceID = {deviceID}. dir = 1.  torqueLimitP = {value}",
                                errorCode, 2);
                            break;

                        case d.DevType.MLink2:
                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }

                    // Storing only on errorCode 0 keeps torqueLimitP equal to the last value the
                    // device accepted.
                    if (errorCode == 0)
                        torqueLimitP = value;
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "torqueLimitP_Set", ex.Message, 100, 2);
                }
            }
        }

        /// <summary>
        /// The position torque limit mode flag is read and written only for RTEX, MLink3 and
        /// SSCNET3. The int value passes to and from the device unchanged.
        /// </summary>
        public int PositionTorqueLimitEnable
        {
            get
            {
                try
                {
                    positionTorqueLimitEnable_f = positionTorqueLimitEnable;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            // The device writes the mode straight into the cached field by ref, so
                            // the change is judged against positionTorqueLimitEnable_f.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetPositionTorqueMode(deviceID, axisID, ref positionTorqueLimitEnable);
                            if (positionTorqueLimitEnable_f != positionTorqueLimitEnable) ucLogView.log.Add(axisName, "GnGetPositionTorqueMode", $"deviceID = {deviceID}. isEnable = {positionTorqueLimitEnable_f} → {positionTorqueLimitEnable}", errorCode, 3);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnGetPositionTorqueMode(deviceID, axisID, ref positionTorqueLimitEnable);
                            if (positionTorqueLimitEnable_f != positionTorqueLimitEnable) ucLogView.log.Add(axisName, "GnGetPositionTorqueMode", $"deviceID = {deviceID}. isEnable = {positionTorqueLimitEnable_f} → {positionTorqueLimitEnable}", errorCode, 3);

                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetPositionTorqueMode(deviceID, axisID, ref positionTorqueLimitEnable);
                            if (positionTorqueLimitEnable_f != positionTorqueLimitEnable) ucLogView.log.Add(axisName, "GnGetPositionTorqueMode", $"deviceID = {deviceID}. isEnable = {positionTorqueLimitEnable_f} → {positionTorqueLimitEnable}", errorCode, 3);

                            break;

                        case d.DevType.MLink2:
                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "positionTorqueLimitEnable_Get", ex.Message, 100, 2);
                }

                return positionTorqueLimitEnable;
            }

            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.cEIP:
                            break;

                        case d.DevType.RTEX:
                            // The value is sent as is, with no conversion to 0 or 1.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetPositionTorqueMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetPositionTorqueMode", $"deviceID = {deviceID}. isEnable = {value}", errorCode, 2);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnSetPositionTorqueMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetPositionTorqueMode", $"deviceID = {deviceID}. isEnable = {value}", errorCode, 2);

                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetPositionTorqueMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetPositionTorqueMode", $"deviceID = {deviceID}. isEnable = {value}", errorCode, 2);

                            break;

                        case d.DevType.MLink2:
                            break;

                        case d.DevType.EtherCAT:
                            break;
                    }

                    // As in the other setters, a failed call leaves the cached flag at its
                    // previous value, and device types without a call return that value from the
                    // getter.
                    if (errorCode == 0)
                        positionTorqueLimitEnable = value;
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "positionTorqueLimitEnable_Set", ex.Message, 100, 2);
                }
            }
        }
    }
}

/*
 * Adds properties to AxisInfo that report an axis's homing state and set up master-slave
 * following. Each property switches on deviceType and calls the native library for that kind of
 * controller. Getters call the device, store the answer in a backing field and return that field.
 * Setters call the device and update their field only when errorCode comes back zero, so the
 * fields hold the last value the device confirmed. Results are logged through ucLogView.sLog, and
 * exceptions are caught and logged instead of thrown. Setup depends on order: MasterAxis and, for
 * EtherCAT, MasterSlaveRatio fill fields that MasterSlaveEnable = 1 later passes to the device.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {



        /// <summary>
        /// Asks the device on every read whether homing is still running and returns the answer.
        /// The EtherCAT and the three pulse device types normalize the answer to 0 or 1. The other
        /// types return the library's integer as it comes.
        /// </summary>
        public int HomeIsBusy
        {
            get
            {
                try
                {
                    // Each case makes one native call, receives the result through a ref argument
                    // into homeIsBusy or errorCode, and logs it. A deviceType missing from the
                    // switch makes no call and returns the cached field.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeIsBusy(axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "cmmHomeGetPosClrMode", string.Format("homeIsBusy = {0}.", homeIsBusy), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeIsBusy(axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "cemHomeIsBusy", string.Format("homeIsBusy = {0}.", homeIsBusy), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeIsBusy(deviceID, axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "HomeIsBusy", string.Format("deviceID = {0}. homeIsBusy = {1}.", deviceID, homeIsBusy), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeIsBusy(deviceID, axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "HomeIsBusy", string.Format("deviceID = {0}. homeIsBusy = {1}.", deviceID, homeIsBusy), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeIsBusy(deviceID, axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "HomeIsBusy", string.Format("deviceID = {0}. homeIsBusy = {1}.", deviceID, homeIsBusy), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeIsBusy(deviceID, axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "HomeIsBusy", string.Format("deviceID = {0}. homeIsBusy = {1}.", deviceID, homeIsBusy), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT call returns the state as a bool and its error through
                            // the ref argument. So errorCode is filled by reference here, and the
                            // bool is converted below: true gives 1, false gives 0.
                            tempBool = TelmeTro.SafeNativeMethods.ecmHomeSt_IsBusy(deviceID, axisID, ref errorCode);
                            ucLogView.sLog.Add(axisName, "HomeIsBusy", string.Format("netID = {0}. homeIsBusy = {1}.", deviceID, tempBool), errorCode, 3);
                            homeIsBusy = tempBool ? 1 : 0;
                            break;
                        case d.DevType.ML2_Pulse:
                            // The pulse device types have no busy query and also need nodeID. They
                            // ask whether the axis is done, and that answer is inverted below.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, homeIsBusy), errorCode, 3);
                            // Turns done into busy: an isDone of 1, or any other nonzero value,
                            // gives 0, and an isDone of 0 gives 1. The log line above therefore
                            // shows the raw done flag, not the value this getter returns.
                            homeIsBusy = homeIsBusy != 0 ? 0 : 1;
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, homeIsBusy), errorCode, 3);
                            homeIsBusy = homeIsBusy != 0 ? 0 : 1;
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, axisID, ref homeIsBusy);
                            ucLogView.sLog.Add(axisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, homeIsBusy), errorCode, 3);
                            homeIsBusy = homeIsBusy != 0 ? 0 : 1;
                            break;
                            
                    }
                    
                }
                catch (Exception e)
                {
                    // On an exception the message is logged with code 100. The getter then returns
                    // the cached homeIsBusy instead of failing.
                    ucLogView.sLog.Add(axisName, "homeIsBusy_Get", e.Message.ToString(), 100, 0);
                }
                return homeIsBusy;
            }
        }

        /// <summary>
        /// The homing-success flag of the axis. The getter refreshes homeSuccess from the device on
        /// every read. The setter writes the flag to the device and caches it only when the write
        /// succeeded. EtherCAT supports only reading.
        /// </summary>
        public int HomeSuccess
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetSuccess(axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "cmmHomeGetSuccess", string.Format("homeSuccess = {0}.", homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeSuccess_Get(axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "cemHomeSuccess_Get", string.Format("homeSuccess = {0}.", homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID ,homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetSuccess(deviceID, axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "HomeGetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            homeFlag.word = TelmeTro.SafeNativeMethods.ecmHomeSt_GetFlags(deviceID, axisID, ref errorCode);
                            // The EtherCAT library gives a flag word instead of a success value,
                            // so success is taken from bit 2. A word of 5 (binary 101) gives (5 >>
                            // 2) & 1 = 1, and a word of 3 (binary 011) gives 0. The whole word is
                            // kept in homeFlag.word.
                            homeSuccess = (homeFlag.word >> 2) & 1;
                            ucLogView.sLog.Add(axisName, "ecmHomeSt_GetFlags", string.Format("netID = {0}. homeFlag = {1}. homeSuccess = {2}.", deviceID, homeFlag.word, homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The pulse device types address the axis by deviceID, nodeID and
                            // axisID. The network types use only deviceID and axisID.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetSuccess(deviceID, nodeID, axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetSuccess(deviceID, nodeID, axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, homeSuccess), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetSuccess(deviceID, nodeID, axisID, ref homeSuccess);
                            ucLogView.sLog.Add(axisName, "PmHomeGetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, homeSuccess), errorCode, 3);
                            break;
                            
                    }

                }
                catch (Exception e)
                {
                    ucLogView.sLog.Add(axisName, "homeSuccess_Get", e.Message.ToString(), 100, 0);
                }
                // Device types not in the switch, and reads that threw, return the last cached
                // value.
                return homeSuccess;
            }
            // Writes value to the device. If the device rejects it, homeSuccess keeps its previous
            // value, so the next read still reflects the device.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetSuccess(axisID, value);
                            ucLogView.sLog.Add(axisName, "cmmHomeSetSuccess", string.Format("homeSuccess = {0}.", value), errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeSuccess_Set(axisID, value);
                            ucLogView.sLog.Add(axisName, "cemHomeSuccess_Set", string.Format("homeSuccess = {0}.", value), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetSuccess(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. homeSuccess = {1}.", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT has no write for this flag. The setter returns at once,
                            // before the errorCode check, so homeSuccess and errorCode stay
                            // unchanged.
                            return;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetSuccess(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, value), errorCode, 1);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetSuccess(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, value), errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetSuccess(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "HomeSetSuccess", string.Format("deviceID = {0}. nodeID = {1}. homeSuccess = {2}", deviceID, nodeID, value), errorCode, 1);
                            break;
                            
                    }
                    // Caches value only when the device accepted it. For a deviceType not listed
                    // in the switch no call is made, so this check sees whatever errorCode the
                    // previous call on this axis left.
                    if (errorCode == 0)
                    {
                        homeSuccess = value;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are logged with code 100, and the cached flag is left unchanged.
                    ucLogView.sLog.Add(axisName, "homeSuccess_Set", e.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// The controller axis number this axis follows as a slave. The getter reads the current
        /// master from the device. The setter only stores it locally. The master reaches the device
        /// when MasterSlaveEnable is set to 1, or, for EtherCAT, when MasterSlaveRatio is set.
        /// </summary>
        public int MasterAxis
        {
            get
            {
                try
                {
                    // Keeps the previous value so that a log entry is written only when the master
                    // changes. A repeated poll returning the same master adds nothing to the log.
                    masterAxis_f = masterAxis;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmMsGetMasterAxis(axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis)
                                ucLogView.sLog.Add(axisName, "cmmMsGetMasterAxis", string.Format("masterAxis = {0}  → {1}", masterAxis_f , masterAxis), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemMsMasterAxis_Get(axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis)
                                ucLogView.sLog.Add(axisName, "cemMsMasterAxis_Get", string.Format("masterAxis = {0} → {1}", masterAxis_f, masterAxis), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterAxis = {1} → {2}", deviceID, masterAxis_f, masterAxis), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterAxis = {1} → {2}", deviceID, masterAxis_f, masterAxis), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterAxis = {1} → {2}", deviceID, masterAxis_f, masterAxis), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            if (masterAxis_f != masterAxis)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterAxis = {1} → {2}", deviceID, masterAxis_f, masterAxis), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // For EtherCAT, master and ratio come back in one call, so this getter
                            // also refreshes msRatio. The error arrives through the ref argument
                            // instead of a return value.
                            TelmeTro.SafeNativeMethods.ecmMsCfg_GetSlvEnv(deviceID, axisID, ref masterAxis, ref msRatio, ref errorCode);
                            if (masterAxis_f != masterAxis)
                                ucLogView.sLog.Add(axisName, "ecmMsCfg_GetSlvEnv", string.Format("netID = {0}. masterAxis = {1} → {2}. msRatio = {3}", deviceID, masterAxis_f, masterAxis, msRatio), errorCode, 2);
                            break;
                            
                    }
                }
                catch (Exception e)
                {
                    // On an exception the cached masterAxis is returned, possibly partly refreshed
                    // if the failure came after the call.
                    ucLogView.sLog.Add(axisName, "masterAxis_Get", e.Message.ToString(), 100, 0);
                }
                // The pulse device types are absent from the switch, so for them this returns what
                // the setter last stored.
                return masterAxis;
            }
            // The value is an index into Device.CurrentMotion, not an axis number. Setting 2
            // stores the axisID of the entry at index 2, and the getter then returns that axis
            // number, not 2. There is no try block here, so an exception from the lookup reaches
            // the caller.
            set { masterAxis = Device.CurrentMotion[value].axisID; }
        }

        /// <summary>
        /// 1 while this axis is registered or started as a slave, 0 otherwise. The getter asks the
        /// device on every read. The setter registers or unregisters the slave and updates the
        /// field only when the device accepted the call.
        /// </summary>
        public int MasterSlaveEnable
        {
            get
            {
                try
                {
                    // The previous state is kept so that only a change is logged.
                    masterSlaveEnable_f = masterSlaveEnable;
                    switch(deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP have a direct slave-state query that writes
                            // straight into masterSlaveEnable.
                            errorCode = CMDLL.SafeNativeMethods.cmmMsCheckSlaveState(axisID, ref masterSlaveEnable);
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.sLog.Add(axisName, "cmmMsCheckSlaveState", string.Format("slaveState = {0} → {1}", masterSlaveEnable_f, masterSlaveEnable), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemMsCheckSlaveState(axisID, ref masterSlaveEnable);
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.sLog.Add(axisName, "cemMsCheckSlaveState", string.Format("slaveState = {0} → {1}", masterSlaveEnable_f, masterSlaveEnable), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            // These network types have no slave-state query, so the state is
                            // derived from the master. A master of -1 gives 0, and any other axis
                            // number gives 1. The call also overwrites masterAxis, so reading this
                            // property refreshes MasterAxis's field as a side effect.
                            errorCode = WelredexRTEX.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterSlaveEnable = {1} → {2}", deviceID, masterSlaveEnable_f, masterSlaveEnable), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterSlaveEnable = {1} → {2}", deviceID, masterSlaveEnable_f, masterSlaveEnable), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterSlaveEnable = {1} → {2}", deviceID, masterSlaveEnable_f, masterSlaveEnable), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.MsGetMasterAxis(deviceID, axisID, ref masterAxis);
                            masterSlaveEnable = masterAxis == -1 ? 0 : 1;
                            if (masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.sLog.Add(axisName, "MsGetMasterAxis", string.Format("deviceID = {0}. masterSlaveEnable = {1} → {2}", deviceID, masterSlaveEnable_f, masterSlaveEnable), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // For EtherCAT the state is whether the slave has been started, which
                            // matches the setter that starts and stops the slave.
                            bool temp = TelmeTro.SafeNativeMethods.ecmMsSt_IsSlvStarted(deviceID, axisID, ref errorCode);
                            masterSlaveEnable = temp ? 1 : 0;
                            if(masterSlaveEnable_f != masterSlaveEnable)
                                ucLogView.sLog.Add(axisName, "ecmMsSt_IsSlvStarted", string.Format("netID = {0}. masterSlaveEnable = {1} → {2}", deviceID, masterSlaveEnable_f, temp), errorCode, 2);
                            break;
                            
                    }
                }
                catch (Exception e)
                {
                    ucLogView.sLog.Add(axisName, "masterSlaveEnable_Get", e.Message.ToString(), 100, 0);
                }
                // ML2_Pulse, ML3_Pulse and RTEX_Pulse are not handled in either switch of this
                // property, so they keep and return the cached field.
                return masterSlaveEnable;
            }
            set
            {
                try
                {
                    // Only exactly 1 enables. Any other value, such as 0, 2 or -1, takes the
                    // unregister path.
                    if (value == 1)
                    {
                        switch (deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                // PCI_Pulse and cEIP register the slave with this axis's MaxSpeed
                                // and the stored inverse flag. masterAxis is not passed to them.
                                // Set IsMasterSlaveInverse accordingly, keeping in mind that its
                                // setter only stores a value while the slave is enabled.
                                errorCode = CMDLL.SafeNativeMethods.cmmMsRegisterSlave(axisID, MaxSpeed, isMasterSlaveInverse);
                                ucLogView.sLog.Add(axisName, "cmmMsRegisterSlave", string.Format("maxSpeed = {0}. isInverse = {1}", MaxSpeed, isMasterSlaveInverse), errorCode, 1);
                                break;
                            case d.DevType.cEIP:
                                errorCode = CEDLL.SafeNativeMethods.cemMsRegisterSlave(axisID, MaxSpeed, isMasterSlaveInverse);
                                ucLogView.sLog.Add(axisName, "cemMsRegisterSlave", string.Format("maxSpeed = {0}. isInverse = {1}", MaxSpeed, isMasterSlaveInverse), errorCode, 1);
                                break;
                            case d.DevType.RTEX:
                                // The network types pass masterAxis, so MasterAxis must be set
                                // before enabling. Otherwise the field's last value is used, which
                                // may come from an earlier read of MasterAxis or
                                // MasterSlaveEnable.
                                errorCode = WelredexRTEX.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.sLog.Add(axisName, "MsRegisterSlave", string.Format("deviceID = {0}. masterAxis = {1}.", deviceID, masterAxis), errorCode, 1);
                                break;
                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.sLog.Add(axisName, "MsRegisterSlave", string.Format("deviceID = {0}. masterAxis = {1}.", deviceID, masterAxis), errorCode, 1);
                                break;
                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.sLog.Add(axisName, "MsRegisterSlave", string.Format("deviceID = {0}. masterAxis = {1}.", deviceID, masterAxis), errorCode, 1);
                                break;
                            case d.DevType.MLink2:
                                errorCode = WelredexMLink2.SafeNativeMethods.MsRegisterSlave(deviceID, axisID, masterAxis);
                                ucLogView.sLog.Add(axisName, "MsRegisterSlave", string.Format("deviceID = {0}. masterAxis = {1}.", deviceID, masterAxis), errorCode, 1);
                                break;
                            case d.DevType.EtherCAT:
                                // The EtherCAT slave environment (master and ratio) is written
                                // before the slave is started, so the slave starts with the
                                // current settings. The slave is started only after that call
                                // succeeded, so the check below reflects both calls.
                                TelmeTro.SafeNativeMethods.ecmMsCfg_SetSlvEnv(deviceID, axisID, masterAxis, msRatio, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmMsCfg_SetSlvEnv", string.Format("netID = {0}. masterAxis = {1}. msRatio = {2}", deviceID, masterAxis, msRatio), errorCode, 1);
                                if (errorCode != 0)
                                    break;

                                TelmeTro.SafeNativeMethods.ecmMsCtl_StartSlv(deviceID, axisID, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmMsCtl_StartSlv", string.Format("netID = {0}", deviceID), errorCode, 1);
                                break;
                                
                        }
                        // The enabled state is cached only on success. After a failed EtherCAT
                        // environment write, errorCode is nonzero and the start is skipped, so the
                        // field stays as it was.
                        if (errorCode == 0)
                        {
                            masterSlaveEnable = 1;
                        }
                    }
                    else
                    {
                        // Disabling mirrors the enable switch: the network types unregister by
                        // deviceID and axisID, PCI_Pulse and cEIP by axisID alone, and EtherCAT
                        // stops the slave.
                        switch (deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                errorCode = CMDLL.SafeNativeMethods.cmmMsUnregisterSlave(axisID);
                                ucLogView.sLog.Add(axisName, "cmmMsUnregisterSlave", "", errorCode, 1);
                                break;
                            case d.DevType.cEIP:
                                errorCode = CEDLL.SafeNativeMethods.cemMsUnregisterSlave(axisID);
                                ucLogView.sLog.Add(axisName, "cemMsUnregisterSlave", "", errorCode, 1);
                                break;
                            case d.DevType.RTEX:
                                errorCode = WelredexRTEX.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.sLog.Add(axisName, "MsUnregisterSlave", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                                break;
                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.sLog.Add(axisName, "MsUnregisterSlave", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                                break;
                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.sLog.Add(axisName, "MsUnregisterSlave", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                                break;
                            case d.DevType.MLink2:
                                errorCode = WelredexMLink2.SafeNativeMethods.MsUnregisterSlave(deviceID, axisID);
                                ucLogView.sLog.Add(axisName, "MsUnregisterSlave", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                                break;
                            case d.DevType.EtherCAT:
                                TelmeTro.SafeNativeMethods.ecmMsCtl_StopSlv(deviceID, axisID, ref errorCode);
                                ucLogView.sLog.Add(axisName, "ecmMsCtl_StopSlv", string.Format("netID = {0}", deviceID), errorCode, 1);
                                break;
                            
                        }
                        // The disabled state is cached only when the device confirmed. A failed
                        // call leaves masterSlaveEnable unchanged.
                        if (errorCode == 0)
                        {
                            masterSlaveEnable = 0;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are logged with code 100, and the cached state is not changed.
                    ucLogView.sLog.Add(axisName, "masterSlaveEnable_Set", e.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// The getter returns the stored flag without asking the device. The setter acts only while
        /// the cached masterSlaveEnable is 1. While it is not, the new value is neither sent nor
        /// stored, so enable the slave before changing this flag.
        /// </summary>
        public int IsMasterSlaveInverse
        {
            get 
            {
                return isMasterSlaveInverse;
            }
            set
            {
                try
                {
                    // Tests the cached field, not the MasterSlaveEnable getter, so no device read
                    // happens here. The field reflects the last read or the last successful set.
                    if (masterSlaveEnable == 1)
                    {
                        switch (deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                // Only PCI_Pulse applies the new flag, by registering the slave
                                // again with the same MaxSpeed. The other device types make no
                                // call.
                                errorCode = CMDLL.SafeNativeMethods.cmmMsRegisterSlave(axisID, MaxSpeed, value);
                                ucLogView.sLog.Add(axisName, "cmmMsRegisterSlave", string.Format("MaxSpeed = {0}. isInverse = {1}", MaxSpeed, value), errorCode, 1);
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
                                break;

                        }
                        // For the device types that make no call, errorCode still holds the result
                        // of the previous call on this axis, and that result decides whether value
                        // is stored.
                        if (errorCode == 0)
                        {
                            isMasterSlaveInverse = value;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are logged with code 100, and the stored flag is left unchanged.
                    ucLogView.sLog.Add(axisName, "isMasterSlaveInverse_Set", e.Message.ToString(), 100, 0);
                }
            }
             
           
        }

        /// <summary>
        /// The msRatio value for master-slave following. Only the EtherCAT case reads it from or
        /// writes it to the device. For the other device types the getter returns the stored field.
        /// </summary>
        public double MasterSlaveRatio
        {
            get
            {
                try
                {
                    // Keeps the previous ratio so that only a change is logged.
                    msRatio_f = msRatio;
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
                            // This is the same call as the EtherCAT branch of the MasterAxis
                            // getter, so reading the ratio also refreshes masterAxis. Only a
                            // change of ratio is logged.
                            TelmeTro.SafeNativeMethods.ecmMsCfg_GetSlvEnv(deviceID, axisID, ref masterAxis, ref msRatio, ref errorCode);
                            if (msRatio_f != msRatio)
                                ucLogView.sLog.Add(axisName, "ecmMsCfg_GetSlvEnv", string.Format("netID = {0}. masterAxis = {1}. msRatio = {2} → {3}" ,deviceID,masterAxis,msRatio_f,msRatio), errorCode, 2);
                            break;
                            
                    }
                }
                catch (Exception e)
                {
                    ucLogView.sLog.Add(axisName, "masterSlaveRatio_Get", e.Message.ToString(), 100, 0);
                }
                // On an exception, or for non-EtherCAT types, the stored msRatio is returned.
                return msRatio;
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
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT call sets master and ratio together, so the ratio is
                            // written along with the current masterAxis field. Setting MasterAxis
                            // first makes this write the intended master instead of the previous
                            // one.
                            TelmeTro.SafeNativeMethods.ecmMsCfg_SetSlvEnv(deviceID, axisID, masterAxis, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmMsCfg_SetSlvEnv", string.Format("netID = {0}. masterAxis = {1}. msRatio = {2}", deviceID, masterAxis, value), errorCode, 1);
                            break;
                            
                    }
                    // For non-EtherCAT types no call is made, so the stored ratio changes only if
                    // the last errorCode on this axis is zero. For EtherCAT the stored ratio is
                    // the one MasterSlaveEnable = 1 writes again before starting the slave.
                    if (errorCode == 0)
                    {
                        msRatio = value;
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are logged with code 100, and msRatio keeps its previous value.
                    ucLogView.sLog.Add(axisName, "masterSlaveRatio_Set", e.Message.ToString(), 100, 0);
                }
            }
        }
    }

}

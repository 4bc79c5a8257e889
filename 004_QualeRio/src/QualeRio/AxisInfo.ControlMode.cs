/*
 * Reads and writes per-axis motion settings (the ring counter minimum, the control mode and the
 * homing speed pattern) by switching on deviceType and calling the native library that matches the
 * axis's bus or card. The results live in fields shared across the partial class (ringMin,
 * ringEnable, ringMax, controlMode, errorCode and the axisHome* arrays), so each getter also
 * refreshes that cache from the device before returning it. Getters take a snapshot of the old
 * value and log only when the device reports something different. Setters log every write and copy
 * the new value into the field only when the native call left errorCode at zero. Exceptions are
 * caught and logged with code 100, and the property then yields whatever value is cached.
 */
using TelmeTro;
using System;
using System.Management;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        #region ringCount
        /// <summary>
        /// Minimum of the axis ring counter. Only MLink3, SSCNET3 and MLink2 query the hardware.
        /// PCI_Pulse, cEIP and EtherCAT always read and write as 0, and RTEX keeps whatever value
        /// is already cached.
        /// </summary>
        public int RingMin
        {
            get
            {
                try
                {
                    // Snapshot taken before the native call overwrites ringMin through ref, so a
                    // change can be detected and logged once instead of on every poll.
                    ringMin_f = ringMin;
                    switch (deviceType)
                    {
                        // These device types have no ring counter call here, so the cached minimum
                        // is forced to 0 on every read.
                        case d.DevType.PCI_Pulse:
                            ringMin = 0;
                            break;
                        case d.DevType.cEIP:
                            ringMin = 0;
                            break;
                        // RTEX has no call and no reset, so the getter returns the cached ringMin
                        // unchanged.
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // One call fills ringEnable, ringMin and ringMax by ref, so reading
                            // RingMin also refreshes the enable flag and the maximum that the
                            // setter passes back later. The log entry is written only when the
                            // minimum differs from the snapshot, for example 0 → 100.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetRingCntr(this.deviceID, this.axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMin_f != ringMin)
                                ucLogView.log.Add(axisName, "CfgGetRingCntr", String.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2} → {3}. RingMaxCntr = {4}", deviceID, ringEnable, ringMin_f, ringMin, ringMax), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            // Same ref-filling pattern as MLink3, through the SSCNET3 library.
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetRingCntr(this.deviceID, this.axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMin_f != ringMin)
                                ucLogView.log.Add(axisName, "CfgGetRingCntr", String.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2} → {3}. RingMaxCntr = {4}", deviceID, ringEnable, ringMin_f, ringMin, ringMax), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            // Same ref-filling pattern as MLink3, through the MLink2 library.
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetRingCntr(this.deviceID, this.axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMin_f != ringMin)
                                ucLogView.log.Add(axisName, "CfgGetRingCntr", String.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2} → {3}. RingMaxCntr = {4}", deviceID, ringEnable, ringMin_f, ringMin, ringMax), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            ringMin = 0;
                            break;
                    }
                }
                catch (Exception ex) { ucLogView.log.Add(axisName, "RingMin_Get", ex.Message.ToString(), 100, 2); }
                // Reached after a caught exception too, in which case the value is the last one
                // stored, not a fresh reading.
                return ringMin;
            }
            // Writes only the minimum. The enable flag and the maximum are sent back exactly as
            // they are cached, so they should have been loaded by a prior read of RingMin.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        // These branches return early so that the errorCode check below never
                        // runs, and the requested value is discarded in favour of 0.
                        case d.DevType.PCI_Pulse:
                            ringMin = 0;
                            return;
                        case d.DevType.cEIP:
                            ringMin = 0;
                            return;
                        // RTEX ignores the write entirely and leaves ringMin as it was.
                        case d.DevType.RTEX:
                            return;
                        case d.DevType.MLink3:
                            // Every write is logged regardless of outcome. ringMin only changes
                            // below if errorCode comes back zero.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetRingCntr(this.deviceID, this.axisID, ringEnable, value, ringMax);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", String.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, value, ringMax), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetRingCntr(this.deviceID, this.axisID, ringEnable, value, ringMax);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", String.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, value, ringMax), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetRingCntr(this.deviceID, this.axisID, ringEnable, value, ringMax);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", String.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, value, ringMax), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            ringMin = 0;
                            return;
                    }

                    // Commits the value only on success, so a failed write leaves the cache
                    // showing what the device last accepted or reported.
                    if (errorCode == 0)
                    {
                        ringMin = value;
                    }
                }
                catch (Exception ex) { ucLogView.log.Add(axisName, "RingMin_Set", ex.Message.ToString(), 100, 2); }
            }
        }

        #endregion

        #region controlMode
        /// <summary>
        /// Axis control mode, routed to the native library for each device type. Pulse-module
        /// variants (ML2_Pulse, ML3_Pulse, RTEX_Pulse) also pass nodeID, and EtherCAT maps the
        /// value through an offset of 8 in both directions.
        /// </summary>
        public int ControlMode
        {
            get
            {
                try
                {
                    // Snapshot used to log only real changes reported by the device.
                    controlMode_f = controlMode;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The PCI_Pulse and cEIP libraries take only axisID, with no deviceID.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetCtrlMode(axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "cmmCfgGetCtrlMode", String.Format("controlMode = {0} → {1}", controlMode_f, controlMode), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgCtrlMode_Get(axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "cemCfgCtrlMode_Get", String.Format("controlMode = {0} → {1}", controlMode_f, controlMode), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetControlMode(deviceID, axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "GnGetControlMode", String.Format("deviceID = {0}. controlMode = {1} → {2}", deviceID, controlMode_f, controlMode), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnGetControlMode(deviceID, axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "GnGetControlMode", String.Format("deviceID = {0}. controlMode = {1} → {2}", deviceID, controlMode_f, controlMode), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetControlMode(deviceID, axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "GnGetControlMode", String.Format("deviceID = {0}. controlMode = {1} → {2}", deviceID, controlMode_f, controlMode), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            // MLink2 has no control-mode query, so the getter reports 0 whatever
                            // was cached or last written.
                            controlMode = 0;//MLink2 no this function
                            break;
                        case d.DevType.EtherCAT:
                            // Slave EtherCAT axes skip the query, so the getter returns the cached
                            // controlMode unchanged.
                            if (!isSlave)
                            {
                                // The mode comes back as the return value, also copied into
                                // tempInt, while the status arrives through the out errorCode.
                                int controlMode_ecat = tempInt = TelmeTro.SafeNativeMethods.ecmSxCfg_GetOperMode(deviceID, axisID, out errorCode);
                                // The device value is shifted down by 8 to match the numbering the
                                // setter uses. For example, an operation mode of 9 is stored and
                                // returned as control mode 1.
                                controlMode = controlMode_ecat - 8;
                                // controlMode is updated even when errorCode is -21150. Only the
                                // change log entry is suppressed for that code.
                                if (controlMode_f != controlMode)
                                    if (errorCode != -21150)
                                        ucLogView.log.Add(axisName, "ecmSxCfg_GetOperMode", String.Format("netID = {0}. controlMode = {1}  → {2}", deviceID, controlMode_f, controlMode), errorCode, 3);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            // Pulse-module variants are addressed by deviceID, nodeID and axisID
                            // together.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetCtrlMode(deviceID, nodeID, axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "PmCfgGetCtrlMode", String.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", deviceID, nodeID, controlMode_f, controlMode), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetCtrlMode(deviceID, nodeID, axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "PmCfgGetCtrlMode", String.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", deviceID, nodeID, controlMode_f, controlMode), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetCtrlMode(deviceID, nodeID, axisID, ref controlMode);
                            if (controlMode_f != controlMode)
                                ucLogView.log.Add(axisName, "PmCfgGetCtrlMode", String.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", deviceID, nodeID, controlMode_f, controlMode), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex) { ucLogView.log.Add(axisName, "controlMode_Get", ex.Message.ToString(), 100, 2); }
                return controlMode;
            }
            set
            {
                try
                {
                    // Each branch that reaches the errorCode check logs the attempt at level 2,
                    // whether or not it succeeded.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetCtrlMode(axisID, value);
                            ucLogView.log.Add(axisName, "cmmCfgSetCtrlMode", String.Format("controlMode = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgCtrlMode_Set(axisID, value);
                            ucLogView.log.Add(axisName, "cemCfgCtrlMode_Set", String.Format("controlMode = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetControlMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetControlMode", String.Format("deviceID = {0}. controlMode = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnSetControlMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetControlMode", String.Format("deviceID = {0}. controlMode = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetControlMode(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "GnSetControlMode", String.Format("deviceID = {0}. controlMode = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            // MLink2 cannot set the mode, so the write is dropped and controlMode
                            // keeps its cached value.
                            return;
                        case d.DevType.EtherCAT:
                            // A master EtherCAT axis writes value + 8 cast to the operation-mode
                            // enum, so control mode 2 is sent as 10, and the log prints that enum
                            // value. A slave axis returns without writing or caching. The call's
                            // return value is unused, and success is judged only from the out
                            // errorCode.
                            if (!isSlave)
                            {
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetOperMode(deviceID, axisID, (TelmeTro.SafeNativeMethods.EEcmOperMode)(value + 8), out errorCode);
                                ucLogView.log.Add(axisName, "ecmSxCfg_SetOperMode", String.Format("netID = {0}. controlMode = {1}", deviceID, (TelmeTro.SafeNativeMethods.EEcmOperMode)(value + 8)), errorCode, 2);
                            }
                            else return;
                            break;
                        case d.DevType.ML2_Pulse:
                            // Pulse-module writes carry nodeID as well, mirroring the getter.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetCtrlMode(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "PmCfgSetCtrlMode", String.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetCtrlMode(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "PmCfgSetCtrlMode", String.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetCtrlMode(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "PmCfgSetCtrlMode", String.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                    }

                    // Stores the requested mode only on success, so a failed write leaves the
                    // previous mode visible to the next read.
                    if (errorCode == 0)
                    {
                        controlMode = value;
                    }
                }
                catch (Exception ex) { ucLogView.log.Add(axisName, "controlMode_Set", ex.Message.ToString(), 100, 2); }
            }
        }
        #endregion

        #region HomeSpeed
        /// <summary>
        /// Loads the homing speed pattern into the axisHome* arrays and logs each read at level 4.
        /// Single-phase devices fill slot 0 plus axisHomeWorkSpeed[1]. RTEX, MLink3, SSCNET3 and
        /// MLink2 fill slots 0 to 2, one per phase. Slave EtherCAT axes read the speeds over CoE
        /// SDO instead of through a library call.
        /// </summary>
        public void GetHomeSpeed()
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // Single-phase layout: the mode, work speed, accel and decel go into slot
                        // 0 of their arrays, and the fifth value is stored in axisHomeWorkSpeed[1]
                        // rather than in a separate field.
                        errorCode = CMDLL.SafeNativeMethods.cmmHomeGetSpeedPattern(axisID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "cmmHomeGetSpeedPattern", String.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 4);
                        break;
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemHomeSpeedPattern_Get(axisID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "cemHomeSpeedPattern_Get", String.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 4);
                        break;
                    case d.DevType.RTEX:
                        // Phase i writes slot i of every array, so each axisHome* array needs at
                        // least three elements. errorCode keeps only the result of the last phase,
                        // although every phase is logged with its own code.
                        for (int i = 0; i < 3; i++)
                        {
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref axisHomeSpeedMode[i], ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeGetSpeedPattern", String.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 4);
                        }
                        break;
                    case d.DevType.MLink3:
                        // Same three-phase loop as RTEX, through the MLink3 library.
                        for (int i = 0; i < 3; i++)
                        {
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref axisHomeSpeedMode[i], ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeGetSpeedPattern", String.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 4);
                        }
                        break;
                    case d.DevType.SSCNET3:
                        // Same three-phase loop, through the SSCNET3 library.
                        for (int i = 0; i < 3; i++)
                        {
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref axisHomeSpeedMode[i], ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeGetSpeedPattern", String.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 4);
                        }
                        break;
                    case d.DevType.MLink2:
                        // Same three-phase loop, through the MLink2 library.
                        for (int i = 0; i < 3; i++)
                        {
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref axisHomeSpeedMode[i], ref axisHomeWorkSpeed[i], ref axisHomeAccSpeed[i], ref axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeGetSpeedPattern", String.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 4);
                        }
                        break;
                    case d.DevType.EtherCAT:
                        // A master axis uses the library call, which also reports its status
                        // through an out errorCode. The fifth value lands in axisHomeWorkSpeed[1]
                        // as in the single-phase layout.
                        if (!isSlave)
                        {
                            TelmeTro.SafeNativeMethods.ecmHomeCfg_GetSpeedPatt(deviceID, axisID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1], out errorCode);
                            ucLogView.log.Add(axisName, "ecmHomeCfg_GetSpeedPatt", String.Format("netID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. SpecSpeed = {5}", deviceID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 4);
                        }
                        else
                        {
                            // A slave already marked offline is not queried, and the arrays keep
                            // their previous contents.
                            if (connectState == 0) return;

                            // temp is reused for all three SDO reads, and each value is copied out
                            // before the next read overwrites it.
                            int temp = 0;
                            // The object index is shifted by 0x800 per axis on the slave, so with
                            // indexOnSlave = 1 the read targets 0x6899. Subindex 1 goes to
                            // axisHomeWorkSpeed[0] and subindex 2 to axisHomeWorkSpeed[1], each
                            // read as 4 bytes.
                            ComiEc.TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, 0x6099 + indexOnSlave * 0x800, 1, 0, 4, ref temp, out errorCode, 4);
                            axisHomeWorkSpeed[0] = temp;
                            // Setting connectState to 0 does not stop this call: the remaining
                            // reads still run and assign temp. The early return above only takes
                            // effect on the next call.
                            if (errorCode == -5020) connectState = 0;//slave offline

                            ComiEc.TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, 0x6099 + indexOnSlave * 0x800, 2, 0, 4, ref temp, out errorCode, 4);
                            axisHomeWorkSpeed[1] = temp;
                            if (errorCode == -5020) connectState = 0;//slave offline

                            // A single value at subindex 0 of the next object fills both the accel
                            // and decel slots. axisHomeSpeedMode is not read for slave axes.
                            ComiEc.TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, 0x609A + indexOnSlave * 0x800, 0, 0, 4, ref temp, out errorCode, 4);
                            axisHomeAccSpeed[0] = axisHomeDecSpeed[0] = temp;//the acc & dec speed are the same in slave
                            if (errorCode == -5020) connectState = 0;//slave offline
                        }
                        break;
                    case d.DevType.ML2_Pulse:
                        // Pulse-module variants use the single-phase layout and add nodeID to the
                        // address.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetSpeedPattern(deviceID, nodeID, axisID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "PmHomeGetSpeedPattern", String.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 4);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetSpeedPattern(deviceID, nodeID, axisID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "PmHomeGetSpeedPattern", String.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 4);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetSpeedPattern(deviceID, nodeID, axisID, ref axisHomeSpeedMode[0], ref axisHomeWorkSpeed[0], ref axisHomeAccSpeed[0], ref axisHomeDecSpeed[0], ref axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "PmHomeGetSpeedPattern", String.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 4);
                        break;
                }
            }
            catch (Exception ex) { ucLogView.log.Add(axisName, "HomeSpeed_Get", ex.Message.ToString(), 100, 2); }
        }
        #endregion

    }
}

/*
 * Reads and writes per-axis settings of a motion axis: the ring counter minimum, the control mode
 * and the homing speed pattern. Each one dispatches on deviceType to the native library for that
 * bus or card and caches the result in fields of the partial class. Getters copy the cached value
 * into a *_f field, refresh it from the device, and write a log entry only when the two differ.
 * Setters call the device, always log the attempt, and update the cache only when errorCode equals
 * ErrorCode.SUCCESS. Results are kept in the shared errorCode field, and exceptions are logged
 * with code 100 rather than thrown, so callers still receive the cached value.
 */
using System;
using CMDLL;
using CEDLL;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using TelmeTro;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        /// <summary>
        /// 环形寄存器最小值
        /// </summary>
        public int RingMin
        {
            // Returns the cached ringMin, refreshed from the device where a ring counter call
            // exists. PCI_Pulse, cEIP and EtherCAT report 0 without any device call. A deviceType
            // not listed in the switch also returns whatever is cached.
            get
            {
                try
                {
                    // Keeps the value from before the refresh so a change can be detected and
                    // logged. For example, a cached 0 and a device value of 100 log "RinMinCntr =
                    // 0 → 100".
                    ringMin_f = ringMin;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            ringMin = 0;
                            break;
                        case d.DevType.cEIP:
                            ringMin = 0;
                            break;
                        // RTEX has no ring counter query here, so the cached ringMin is returned
                        // unchanged.
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // One call reads the enable flag, the minimum and the maximum
                            // together, so ringEnable and ringMax are also refreshed as a side
                            // effect of reading the minimum. The log line shows all three.
                            errorCode  = ZalbeRel.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMin_f != ringMin) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2} → {3}. RingMaxCntr = {4}", deviceID, ringEnable, ringMin_f, ringMin, ringMax), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.SSCNET3:
                            // Same call shape as MLink3, addressed by deviceID and axisID. Only a
                            // change in the minimum triggers the log entry, not a change in the
                            // enable flag or the maximum.
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMin_f != ringMin) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2} → {3}. RingMaxCntr = {4}", deviceID, ringEnable, ringMin_f, ringMin, ringMax), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMin_f != ringMin) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2} → {3}. RingMaxCntr = {4}", deviceID, ringEnable, ringMin_f, ringMin, ringMax), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        // EtherCAT has no ring counter call in this getter, so the cache is forced
                        // to 0 on every read.
                        case d.DevType.EtherCAT:
                            ringMin = 0;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is swallowed and logged with code 100 as a normal message. The
                    // getter then still returns the cached ringMin below.
                    ucLogView.sLog.Add(axisName, "RingMin_Get", ex.Message.ToString(), 100, (int)Log.LOG_TYPE.TYPE_NORMAL_MSG);
                }
                return ringMin;
            }
            // Writes a new minimum. PCI_Pulse, cEIP and EtherCAT reset the cache to 0 and ignore
            // value, and RTEX returns with the cache untouched. The networked cases send the
            // cached ringEnable and ringMax along with the new minimum. Those fields should
            // therefore hold current values, for example from a prior RingMin read, before this
            // setter runs.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            ringMin = 0;
                            // Using return instead of break skips the success check below, so
                            // ringMin stays 0 instead of taking value.
                            return;
                        case d.DevType.cEIP:
                            ringMin = 0;
                            return;
                        case d.DevType.RTEX:
                            return;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, value, ringMax);
                            // Every set attempt is logged as a warning, whether or not it
                            // succeeded, and errorCode is attached to the entry.
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, value, ringMax), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, value, ringMax);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, value, ringMax), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, value, ringMax);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, value, ringMax), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.EtherCAT:
                            ringMin = 0;
                            return;
                    }
                    // For the networked cases, errorCode here holds the result of the
                    // CfgSetRingCntr call just made. On failure the cached minimum is kept.
                    if (errorCode == (int)ErrorCode.SUCCESS)
                    {
                        ringMin = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "RingMin_Set", ex.Message.ToString(), 100, (int)Log.LOG_TYPE.TYPE_NORMAL_MSG);
                }
            }
        }

        /// <summary>
        /// 控制模式
        /// </summary>
        public int ControlMode
        {
            // Reads the control mode from the library that matches deviceType. PCI_Pulse and cEIP
            // address the axis by axisID alone; RTEX, MLink3 and SSCNET3 use deviceID and axisID;
            // the *_Pulse types add nodeID. MLink2 makes no query and always reports 0.
            get
            {
                try
                {
                    // Copies the old value for change detection, as in RingMin, so repeated reads
                    // of an unchanged mode produce no log entries.
                    controlMode_f = controlMode;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // These vendor calls return a status code and write the mode through
                            // the ref argument straight into the cached field.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetCtrlMode(axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "cmmCfgGetCtrlMode", string.Format("controlMode = {0} → {1}", controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgCtrlMode_Get(axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                            ucLogView.sLog.Add(axisName, "cemCfgCtrlMode_Get", string.Format("controlMode = {0} → {1}", controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.RTEX:
                            // RTEX, MLink3 and SSCNET3 share the GnGetControlMode signature and
                            // differ only in the library called.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetControlMode(deviceID, axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "GnGetControlMode", string.Format("deviceID = {0}. controlMode = {1} → {2}", deviceID, controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnGetControlMode(deviceID, axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "GnGetControlMode", string.Format("deviceID = {0}. controlMode = {1} → {2}", deviceID, controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetControlMode(deviceID, axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "GnGetControlMode", string.Format("deviceID = {0}. controlMode = {1} → {2}", deviceID, controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.MLink2:
                            // MLink2 has no control mode query here, so the cache is overwritten
                            // with 0 on each read.
                            controlMode = 0;
                            break;
                        case d.DevType.EtherCAT:
                            // This call returns the mode as its result and reports status through
                            // ref errorCode, unlike the other cases, which return the status code.
                            tempInt = TelmeTro.SafeNativeMethods.ecmSxCfg_GetOperMode(deviceID, axisID, ref errorCode);
                            // The EtherCAT operating mode is shifted down by 8 into the numbering
                            // this property exposes, and the setter adds 8 back. For example, a
                            // reported mode of 9 is stored as 1, and setting 1 sends 9.
                            controlMode = tempInt - 8;
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                if (errorCode != -21150)
                                    ucLogView.sLog.Add(axisName, "ecmSxCfg_GetOperMode", string.Format("netID = {0}. controlMode = {1}  → {2}", deviceID, controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The pulse variants on a network bus add nodeID to select the module
                            // that carries the axis.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetCtrlMode(deviceID, nodeID, axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "PmCfgGetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", deviceID, nodeID, controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetCtrlMode(deviceID, nodeID, axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "PmCfgGetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", deviceID, nodeID, controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetCtrlMode(deviceID, nodeID, axisID, ref controlMode);
                            if (controlMode_f != controlMode) //如果前后两次读取的数据不一样，则记录日志
                                ucLogView.sLog.Add(axisName, "PmCfgGetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2} → {3}", deviceID, nodeID, controlMode_f, controlMode), errorCode, (int)Log.LOG_TYPE.TYPE_SUCCEED_MSG);

                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and suppressed, and the cached controlMode is
                    // returned.
                    ucLogView.sLog.Add(axisName, "controlMode_Get", ex.Message.ToString(), 100, (int)Log.LOG_TYPE.TYPE_NORMAL_MSG);
                }
                return controlMode;
            }
            // Sends the mode to the device, logs every attempt as a warning, and updates the cache
            // only on success.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP address the axis by axisID alone, matching their
                            // getters.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetCtrlMode(axisID, value);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetCtrlMode", string.Format("controlMode = {0}", value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgCtrlMode_Set(axisID, value);
                            ucLogView.sLog.Add(axisName, "cemCfgCtrlMode_Set", string.Format("controlMode = {0}", value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetControlMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetControlMode", string.Format("deviceID = {0}. controlMode = {1}", deviceID, value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnSetControlMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetControlMode", string.Format("deviceID = {0}. controlMode = {1}", deviceID, value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetControlMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetControlMode", string.Format("deviceID = {0}. controlMode = {1}", deviceID, value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        // MLink2 makes no device call, so the errorCode checked below is whatever
                        // the previous call on this axis left there.
                        case d.DevType.MLink2:
                            
                            break;
                        case d.DevType.EtherCAT:
                            // value + 8 converts the property's numbering back into the
                            // EEcmOperMode enumeration, reversing the getter's - 8. Status returns
                            // through ref errorCode, and the log prints the enum form of the
                            // converted value.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetOperMode(deviceID, axisID, (TelmeTro.SafeNativeMethods.EEcmOperMode)(value + 8), ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetOperMode", string.Format("netID = {0}. controlMode = {1}", deviceID, (TelmeTro.SafeNativeMethods.EEcmOperMode)(value + 8)), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.ML2_Pulse:
                            // nodeID is passed as well as deviceID and axisID, mirroring
                            // PmCfgGetCtrlMode in the getter.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetCtrlMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", deviceID, nodeID, value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetCtrlMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", deviceID, nodeID, value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetCtrlMode(deviceID, nodeID, axisID, value);
                            ucLogView.sLog.Add(axisName, "PmCfgSetCtrlMode", string.Format("deviceID = {0}. nodeID = {1}. controlMode = {2}", deviceID, nodeID, value), errorCode, (int)Log.LOG_TYPE.TYPE_WARNING_MSG);
                            break;
                    }

                    // On failure the cached controlMode keeps its previous value. The next get
                    // reads the device again in any case.
                    if (errorCode == (int)ErrorCode.SUCCESS)
                    {
                        controlMode = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "controlMode_Set", ex.Message.ToString(), 100, (int)Log.LOG_TYPE.TYPE_NORMAL_MSG);
                }

            }
        }

        /// <summary>
        /// Reads the homing speed pattern into the axisHomeSpeedMode, axisHomeWorkSpeed,
        /// axisHomeAccSpeed and axisHomeDecSpeed arrays. These are shared class state and must
        /// already be allocated. RTEX, MLink3, SSCNET3 and MLink2 store one pattern per phase in
        /// indexes 0 to 2. The other devices store a single pattern in index 0 plus an extra speed
        /// in axisHomeWorkSpeed[1]. Every read is logged as information regardless of errorCode.
        /// </summary>
        public void GetHomeSpeed()
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // The fifth value, logged as reverseSpeed, goes into axisHomeWorkSpeed[1]
                        // because single-pattern devices leave the per-phase slots unused.
                        errorCode = CMDLL.SafeNativeMethods.cmmHomeGetSpeedPattern(axisID, ref (axisHomeSpeedMode[0]), ref (axisHomeWorkSpeed[0]), ref (axisHomeAccSpeed[0]), ref (axisHomeDecSpeed[0]), ref (axisHomeWorkSpeed[1]));
                        ucLogView.sLog.Add(axisName, "cmmHomeGetSpeedPattern", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        break;
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemHomeSpeedPattern_Get(axisID, ref (axisHomeSpeedMode[0]), ref (axisHomeWorkSpeed[0]), ref (axisHomeAccSpeed[0]), ref (axisHomeDecSpeed[0]), ref (axisHomeWorkSpeed[1]));
                        ucLogView.sLog.Add(axisName, "cemHomeSpeedPattern_Get", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        break;
                    case d.DevType.RTEX:
                        // Reads phases 0, 1 and 2, each into the matching index, so every homing
                        // array needs at least three entries. Each phase is logged with its own
                        // code, but errorCode after the loop holds only the phase 2 result.
                        for (int i = 0; i < 3; i++)
                        {
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref (axisHomeSpeedMode[i]), ref (axisHomeWorkSpeed[i]), ref (axisHomeAccSpeed[i]), ref (axisHomeDecSpeed[i]));
                            ucLogView.sLog.Add(axisName, "HomeGetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        }
                        break;
                    case d.DevType.MLink3:
                        // Same three-phase layout as RTEX, via the MLink3 library.
                        for (int i = 0; i < 3; i++)
                        {
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref (axisHomeSpeedMode[i]), ref (axisHomeWorkSpeed[i]), ref (axisHomeAccSpeed[i]), ref (axisHomeDecSpeed[i]));
                            ucLogView.sLog.Add(axisName, "HomeGetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        }
                        break;
                    case d.DevType.SSCNET3:
                        for (int i = 0; i < 3; i++)
                        {
                            // The SSCNET3 and MLink2 loops follow the same per-phase pattern; only
                            // the native library differs.
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref (axisHomeSpeedMode[i]), ref (axisHomeWorkSpeed[i]), ref (axisHomeAccSpeed[i]), ref (axisHomeDecSpeed[i]));
                            ucLogView.sLog.Add(axisName, "HomeGetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        }
                        break;
                    case d.DevType.MLink2:
                        for (int i = 0; i < 3; i++)
                        {
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetSpeedPattern(deviceID, axisID, i, ref (axisHomeSpeedMode[i]), ref (axisHomeWorkSpeed[i]), ref (axisHomeAccSpeed[i]), ref (axisHomeDecSpeed[i]));
                            ucLogView.sLog.Add(axisName, "HomeGetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        }
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT reports status through ref errorCode. Its fifth value, logged
                        // as SpecSpeed, is stored in axisHomeWorkSpeed[1] like the reverse speed
                        // of the other single-pattern devices.
                        TelmeTro.SafeNativeMethods.ecmHomeCfg_GetSpeedPatt(deviceID, axisID, ref (axisHomeSpeedMode[0]), ref (axisHomeWorkSpeed[0]), ref (axisHomeAccSpeed[0]), ref (axisHomeDecSpeed[0]), ref (axisHomeWorkSpeed[1]), ref errorCode);
                        ucLogView.sLog.Add(axisName, "ecmHomeCfg_GetSpeedPatt", string.Format("netID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. SpecSpeed = {5}", deviceID, (axisHomeSpeedMode[0]), (axisHomeWorkSpeed[0]), (axisHomeAccSpeed[0]), (axisHomeDecSpeed[0]), (axisHomeWorkSpeed[1])), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        break;
                    case d.DevType.ML2_Pulse:
                        // The networked pulse variants add nodeID to address the module but use
                        // the same single-pattern layout as PCI_Pulse.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetSpeedPattern(deviceID, nodeID, axisID, ref (axisHomeSpeedMode[0]), ref (axisHomeWorkSpeed[0]), ref (axisHomeAccSpeed[0]), ref (axisHomeDecSpeed[0]), ref (axisHomeWorkSpeed[1]));
                        ucLogView.sLog.Add(axisName, "PmHomeGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetSpeedPattern(deviceID, nodeID, axisID, ref (axisHomeSpeedMode[0]), ref (axisHomeWorkSpeed[0]), ref (axisHomeAccSpeed[0]), ref (axisHomeDecSpeed[0]), ref (axisHomeWorkSpeed[1]));
                        ucLogView.sLog.Add(axisName, "PmHomeGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetSpeedPattern(deviceID, nodeID, axisID, ref (axisHomeSpeedMode[0]), ref (axisHomeWorkSpeed[0]), ref (axisHomeAccSpeed[0]), ref (axisHomeDecSpeed[0]), ref (axisHomeWorkSpeed[1]));
                        ucLogView.sLog.Add(axisName, "PmHomeGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, (int)Log.LOG_TYPE.TYPE_INFORMATION_MSG);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including an index outside a homing array, are logged with code 100
                // and not rethrown. Array entries written before the failure keep their new
                // values.
                ucLogView.sLog.Add(axisName, "HomeSpeed_Get", ex.Message.ToString(), 100, (int)Log.LOG_TYPE.TYPE_NORMAL_MSG);
            }
        }
    }
}

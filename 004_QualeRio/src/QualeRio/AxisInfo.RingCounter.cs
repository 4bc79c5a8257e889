/*
 * Reads and writes an axis's ring-counter settings (enable flag, counting direction, target
 * counter and maximum) through the native motion library that matches deviceType, keeping a cached
 * copy of each setting in fields of the class. Each getter saves the cached value, asks the
 * device, logs only when the answer differs, and returns the field. Each setter sends the new
 * value together with the other cached settings, always logs the call, and updates its own field
 * only when errorCode is 0. Because setters resend those cached companion values, the getters
 * should refresh them before a setter runs. Exceptions are caught and logged, never rethrown.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// Exposes the enable flag as a bool, while the field keeps the int form that the native
        /// calls take and fill.
        /// </summary>
        public bool RingEnable
        {
            // Every read goes to the device, so each access to this getter costs a native call and
            // may refresh other cached fields as a side effect.
            get
            {
                try
                {
                    // Keeps the value from before the read so that only a change is logged. For
                    // example, 0 before and 1 after writes one entry "0 → 1", while repeated reads
                    // of 1 write none.
                    ringEnable_f = ringEnable;
                    // Device types with no case here make no call and return the cached flag
                    // unchanged, and RTEX explicitly does the same.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // For PCI_Pulse and cEIP the maximum lands in tempDouble and is only
                            // shown in the log; ringMax is left as it was.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetRingCntr(axisID, ringTarget, ref ringEnable, ref tempDouble);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "cmmCfgGetRingCntr", string.Format("TargCntr = {0}. isEnable = {1} → {2}, CntMax = {3}", ringTarget, ringEnable_f, ringEnable, tempDouble), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Get(axisID, ringTarget, ref ringEnable, ref tempDouble);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "cemCfgRingCntr_Get", string.Format("TargCntr = {0}. isEnable = {1} → {2}, CntMax = {3}", ringTarget, ringEnable_f, ringEnable, tempDouble), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // The MLink3, SSCNET3 and MLink2 reads also overwrite ringMin and
                            // ringMax. Reading this property therefore refreshes the cached range
                            // that the RingMax setter later resends, without logging any change in
                            // those two values.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1} → {2}. RinMinCntr = {3}. RingMaxCntr = {4}", deviceID, ringEnable_f, ringEnable, ringMin, ringMax), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1} → {2}. RinMinCntr = {3}. RingMaxCntr = {4}", deviceID, ringEnable_f, ringEnable, ringMin, ringMax), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1} → {2}. RinMinCntr = {3}. RingMaxCntr = {4}", deviceID, ringEnable_f, ringEnable, ringMin, ringMax), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT returns the flag as a bool, which is mapped to 1 or 0, and
                            // reports its status through the ref errorCode instead of a return
                            // value.
                            ringEnable = TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_GetEnable(deviceID, axisID, ref errorCode) ? 1 : 0;
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "ecmSxCfg_Ring_GetEnable", string.Format("netID = {0}. isEnable = {1}  → {2}", deviceID, ringEnable_f, ringEnable), errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The pulse types read the one counter chosen by ringTarget and also
                            // refresh ringMax from the device.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}", deviceID, nodeID, ringTarget, ringEnable_f, ringEnable, ringMax), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}", deviceID, nodeID, ringTarget, ringEnable_f, ringEnable, ringMax), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);
                            if (ringEnable_f != ringEnable) ucLogView.log.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}", deviceID, nodeID, ringTarget, ringEnable_f, ringEnable, ringMax), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged with code 100 and swallowed, so the getter still
                    // returns whatever the field held at that point.
                    ucLogView.log.Add(axisName, "RingEnable_Get", ex.Message.ToString(), 100, 2);
                }
                // The result is taken from the field, not from errorCode, so it reflects
                // ringEnable as it stands after the call. Only the exact value 1 counts as true.
                return ringEnable == 1;
            }
            // Sends the new flag together with the cached ringTarget, ringMin and ringMax. Those
            // fields should already match the device, because a value that was never read or set
            // is written to the hardware as it stands.
            set
            {
                try
                {
                    // Unlike the getter, every write is logged whatever its outcome, and the error
                    // code is passed along with the entry.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP keep no minimum, so only the target, the flag and
                            // the maximum are sent.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetRingCntr(axisID, ringTarget, value ? 1 : 0, ringMax);
                            ucLogView.log.Add(axisName, "cmmCfgSetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, value ? 1 : 0, ringMax), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Set(axisID, ringTarget, value ? 1 : 0, ringMax);
                            ucLogView.log.Add(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, value ? 1 : 0, ringMax), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, value ? 1 : 0, ringMin, ringMax);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, value ? 1 : 0, ringMin, ringMax), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, value ? 1 : 0, ringMin, ringMax);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, value ? 1 : 0, ringMin, ringMax), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, value ? 1 : 0, ringMin, ringMax);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, value ? 1 : 0, ringMin, ringMax), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT takes the bool directly and returns its status only through
                            // errorCode.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_SetEnable(deviceID, axisID, value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_Ring_SetEnable", string.Format("netID = {0}. isEnable = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, value ? 1 : 0, ringMax);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, ringTarget, value ? 1 : 0, ringMax), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, value ? 1 : 0, ringMax);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, ringTarget, value ? 1 : 0, ringMax), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, value ? 1 : 0, ringMax);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, ringTarget, value ? 1 : 0, ringMax), errorCode, 2);
                            break;
                    }
                    // The cache changes only on success. For RTEX and any type without a case no
                    // call is made, so this test reads errorCode as the previous call on this
                    // object left it.
                    if (errorCode == 0)
                    {
                        ringEnable = value ? 1 : 0;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "RingEnable_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }
        /// <summary>
        /// Only EtherCAT is handled here; for every other device type the getter returns the cached
        /// ringDirection without asking the device.
        /// </summary>
        public int RingCounterDirection
        {
            get
            {
                try
                {
                    // Snapshot for the change check below. A difference, such as 0 → 1, is logged
                    // at the same level as the other reads in this file.
                    ringDirection_f = ringDirection;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The direction mode comes back as the return value, and its status
                            // comes back through the ref errorCode.
                            ringDirection = TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_GetDirMode(deviceID, axisID, ref errorCode);
                            if (ringDirection_f != ringDirection) ucLogView.log.Add(axisName, "ecmSxCfg_Ring_GetDirMode", string.Format("netID = {0}. ringDirection = {1} → {2}", deviceID, ringDirection_f, ringDirection), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "RingDirection_Get", ex.Message.ToString(), 100, 2);
                }
                // Returned from the cache, so after a caught exception, or on a non-EtherCAT
                // device, this is the last stored value.
                return ringDirection;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Success is judged from errorCode alone; nothing else from this call
                            // is used.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_SetDirMode(deviceID, axisID, value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_Ring_SetDirMode", string.Format("netID = {0}. ringDirection = {1}", deviceID, value), errorCode, 2);
                            break;
                    }
                    // On non-EtherCAT devices no call is made. The cache takes the new value
                    // whenever errorCode is still 0 from an earlier call, even though nothing was
                    // sent to the device.
                    if (errorCode == 0)
                    {
                        ringDirection = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "RingDirection_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }
        /// <summary>
        /// Selects which counter the ring settings apply to on the PCI_Pulse, cEIP and pulse types.
        /// The getter never asks the device, so the field changes only through a successful set.
        /// </summary>
        public int RingTarget
        {
            get
            {
                return ringTarget;
            }
            set
            {
                try
                {
                    // Changing the target rewrites the whole ring configuration for the new
                    // counter, using the cached ringEnable and ringMax. MLink3, SSCNET3, MLink2,
                    // EtherCAT and RTEX have no case here and make no call.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // value is sent as the target while the field still holds the old one;
                            // the field is updated only after the switch.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetRingCntr(axisID, value, ringEnable, ringMax);
                            ucLogView.log.Add(axisName, "cmmCfgSetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", value, ringEnable, ringMax), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Set(axisID, value, ringEnable, ringMax);
                            ucLogView.log.Add(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", value, ringEnable, ringMax), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, value, ringEnable, ringMax);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, value, ringEnable, ringMax), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, value, ringEnable, ringMax);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, value, ringEnable, ringMax), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, value, ringEnable, ringMax);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, value, ringEnable, ringMax), errorCode, 2);
                            break;
                    }
                    // The new target is kept only on success. On device types without a case, the
                    // outcome depends on the errorCode left by the previous call.
                    if (errorCode == 0)
                    {
                        ringTarget = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "RingTarget_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// The ring maximum, held as an int. PCI_Pulse and cEIP report it as a double, which the
        /// cast truncates toward zero: 3600.7 becomes 3600.
        /// </summary>
        public int RingMax
        {
            get
            {
                try
                {
                    // Snapshot so that only a changed maximum is logged, shown as old → new.
                    ringMax_f = ringMax;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // For PCI_Pulse and cEIP the read fills ringEnable and tempDouble, and
                            // a successful read copies tempDouble into ringMax before the change
                            // check compares it with the earlier value.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetRingCntr(axisID, ringTarget, ref ringEnable, ref tempDouble);
                            if (errorCode == 0) ringMax = (int)tempDouble;
                            // Worked case: ringMax is 1000 before and the device reports 3600.0
                            // with errorCode 0, so ringMax becomes 3600 and the log reads "CntMax
                            // = 1000 → 3600". On failure ringMax stays 1000 and nothing is logged,
                            // because the check compares ringMax, not tempDouble.
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "cmmCfgGetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}. CntMax = {2} → {3}", ringTarget, ringEnable, ringMax_f, tempDouble), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Get(axisID, ringTarget, ref ringEnable, ref tempDouble);
                            if (errorCode == 0) ringMax = (int)tempDouble;
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "cemCfgRingCntr_Get", string.Format("TargCntr = {0}. isEnable = {1}. CntMax = {2} → {3}", ringTarget, ringEnable, ringMax_f, tempDouble), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // These buses read the whole range at once, so ringEnable and ringMin
                            // are refreshed too. ringMax is written directly by ref, without the
                            // success check used for PCI_Pulse and cEIP.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3} → {4}", deviceID, ringEnable, ringMin, ringMax_f, ringMax), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3} → {4}", deviceID, ringEnable, ringMin, ringMax_f, ringMax), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3} → {4}", deviceID, ringEnable, ringMin, ringMax_f, ringMax), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT calls this value the position range. The returned value is
                            // cast to int and stored whatever errorCode says.
                            ringMax = (int)TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_GetPosRange(deviceID, axisID, ref errorCode);
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "ecmSxCfg_Ring_GetPosRange", string.Format("netID = {0}. posRange = {1} → {2}", deviceID, ringMax_f, ringMax), errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}", deviceID, nodeID, ringTarget, ringEnable, ringMax_f, ringMax), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}", deviceID, nodeID, ringTarget, ringEnable, ringMax_f, ringMax), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);
                            if (ringMax_f != ringMax) ucLogView.log.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}", deviceID, nodeID, ringTarget, ringEnable, ringMax_f, ringMax), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Logged with code 100 and swallowed; ringMax keeps whatever value it had
                    // reached before the exception.
                    ucLogView.log.Add(axisName, "RingMax_Get", ex.Message.ToString(), 100, 2);
                }
                // Returned from the cache, including after a caught exception or for device types
                // with no case.
                return ringMax;
            }
            set
            {
                try
                {
                    // Each write resends the cached ringEnable, plus ringTarget or ringMin,
                    // alongside the new maximum. Reading RingEnable or RingMax first keeps those
                    // fields in step with the device.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The cached ringTarget decides which counter receives the new
                            // maximum, so RingTarget must be set before RingMax when several
                            // counters are configured.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetRingCntr(axisID, ringTarget, ringEnable, value);
                            ucLogView.log.Add(axisName, "cmmCfgSetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, ringEnable, value), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Set(axisID, ringTarget, ringEnable, value);
                            ucLogView.log.Add(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, ringEnable, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // ringMin is never set anywhere in this file; it only changes when a
                            // read fills it, so it should be read before this write.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, ringMin, value);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, ringMin, value), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, ringMin, value);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, ringMin, value), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, ringMin, value);
                            ucLogView.log.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, ringMin, value), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT sets only the position range; the enable flag and the
                            // target are not part of this call.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_SetPosRange(deviceID, axisID, value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_Ring_SetPosRange", string.Format("netID = {0}. posRange = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, ringEnable, value);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, ringTarget, ringEnable, value), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, ringEnable, value);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, ringTarget, ringEnable, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, ringEnable, value);
                            ucLogView.log.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}", deviceID, nodeID, ringTarget, ringEnable, value), errorCode, 2);
                            break;
                    }
                    // ringMax keeps its old value on failure. With RTEX, or any type without a
                    // case, no call is made, so the stored value follows the errorCode from an
                    // earlier call.
                    if (errorCode == 0)
                    {
                        ringMax = value;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the native layer are logged with code 100 and not rethrown,
                    // so the caller sees no failure apart from an unchanged RingMax.
                    ucLogView.log.Add(axisName, "RingMax_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }
    }
}

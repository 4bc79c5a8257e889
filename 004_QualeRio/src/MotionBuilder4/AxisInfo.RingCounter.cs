/*
 * Exposes an axis's ring-counter settings (enable flag, direction, target counter and maximum) as
 * properties that forward to the native library matching deviceType. Getters copy the cached
 * backing field into a *_f snapshot, let the native call write straight into the backing fields
 * through out or ref arguments, and log only when the value changed. Setters call the native
 * setter, log each call they make, and update the cache only when errorCode is 0. Several native
 * calls take enable, target and maximum together, so each setter resends the other cached fields,
 * and reading RingEnable or RingMax first refreshes those caches. Exceptions are caught, logged
 * under the property's name and not rethrown.
 */
using System;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        /// <summary>
        /// Reports true only when the cached integer flag equals exactly 1, so any other value the
        /// device hands back, such as 2 or -1, reads as false.
        /// </summary>
        public bool RingEnable
        {
            get
            {
                // Any exception from a native call is logged and swallowed. The getter then
                // returns whatever ringEnable holds at that point, which may still be the old
                // value or one the call has already overwritten.
                try
                {
                    // Snapshot of the previous flag, compared after the device call so that the
                    // log records only a real change, for example 0 → 1, and stays quiet on
                    // repeated reads.
                    ringEnable_f = ringEnable;

                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The maximum comes back as a double in tempDouble. Here it is only
                            // written to the log and does not update ringMax, unlike in the
                            // RingMax getter. ringTarget selects which counter is queried, so it
                            // must hold the intended target before this read.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetRingCntr(axisID, ringTarget, out ringEnable, out tempDouble);

                            if (ringEnable_f != ringEnable)
                            {
                                // Reads log with level 2 and show the old and new flag plus the
                                // maximum read alongside it.
                                ucLogView.sLog.Add(axisName, "cmmCfgGetRingCntr", string.Format("TargCntr = {0}. isEnable = {1} → {2}, CntMax = {3}", ringTarget, ringEnable_f, ringEnable, tempDouble), errorCode, 2);
                            }
                            break;

                        case d.DevType.cEIP:
                            // Same pattern as PCI_Pulse, but with ref arguments: ringEnable and
                            // tempDouble go in with their current values and are overwritten by
                            // the call.
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Get(axisID, ringTarget, ref ringEnable, ref tempDouble);

                            if (ringEnable_f != ringEnable)
                            {
                                ucLogView.sLog.Add(axisName, "cemCfgRingCntr_Get", string.Format("TargCntr = {0}. isEnable = {1} → {2}, CntMax = {3}", ringTarget, ringEnable_f, ringEnable, tempDouble), errorCode, 2);
                            }
                            break;
                        // RTEX makes no device call here, so the getter returns the cached flag
                        // unchanged.
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // Besides the flag, this call overwrites ringMin and ringMax. Reading
                            // RingEnable therefore also refreshes the limits that the MLink3
                            // setters later resend.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);

                            if (ringEnable_f != ringEnable)
                            {
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1} → {2}. RinMinCntr = {3}. RingMaxCntr = {4}", deviceID, ringEnable_f, ringEnable, ringMin, ringMax), errorCode, 2);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            // Same as MLink3 against the SSCNET3 library: enable, minimum and
                            // maximum are refreshed together.
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);

                            if (ringEnable_f != ringEnable)
                            {
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1} → {2}. RinMinCntr = {3}. RingMaxCntr = {4}", deviceID, ringEnable_f, ringEnable, ringMin, ringMax), errorCode, 2);
                            }
                            break;
                        case d.DevType.MLink2:
                            // MLink2 likewise refreshes ringMin and ringMax alongside the flag.
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);

                            if (ringEnable_f != ringEnable)
                            {
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1} → {2}. RinMinCntr = {3}. RingMaxCntr = {4}", deviceID, ringEnable_f, ringEnable, ringMin, ringMax), errorCode, 2);
                            }
                            break;

                        case d.DevType.EtherCAT:
                            // The EtherCAT call returns a bool, which is mapped to 1 or 0 so the
                            // field keeps the same integer form as the other device types. The
                            // error code arrives through the out argument rather than as the
                            // return value.
                            ringEnable = TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_GetEnable(deviceID, axisID, out errorCode) ? 1 : 0;

                            if (ringEnable_f != ringEnable)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_Ring_GetEnable", string.Format("netID = {0}. isEnable = {1}  → {2}", deviceID, ringEnable_f, ringEnable), errorCode, 2);
                            break;

                        case d.DevType.ML2_Pulse:
                            // The pulse-module variants address the axis by deviceID, nodeID and
                            // axisID. They take ringTarget as input and refresh ringMax as well as
                            // ringEnable.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);

                            if (ringEnable_f != ringEnable)
                            {
                                ucLogView.sLog.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}",
                                    deviceID, nodeID, ringTarget, ringEnable_f, ringEnable, ringMax), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same call shape as ML2_Pulse, served by the ZalbeRel library.
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);

                            if (ringEnable_f != ringEnable)
                            {
                                ucLogView.sLog.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}",
                                    deviceID, nodeID, ringTarget, ringEnable_f, ringEnable, ringMax), errorCode, 2);
                            }
                            break;

                        case d.DevType.RTEX_Pulse:
                            // Same call shape as ML2_Pulse, served by the RTEX library.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);

                            if (ringEnable_f != ringEnable)
                            {
                                ucLogView.sLog.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3} → {4}. ringMax = {5}",
                                    deviceID, nodeID, ringTarget, ringEnable_f, ringEnable, ringMax), errorCode, 2);
                            }
                            break;
                    }
                }
                catch (Exception ex) { ucLogView.sLog.Add(axisName, "RingEnable_Get", ex.Message.ToString(), 100, 0); }

                // Device types not listed in the switch never touch the field, so they return the
                // last cached state.
                return ringEnable == 1;
            }
            set
            {
                try
                {


                    // Each branch converts value to 1 or 0 and sends it together with the cached
                    // ringTarget, ringMin or ringMax. Whatever those caches hold is written back
                    // to the device along with the new flag.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The maximum resent here is the cached int ringMax, whereas the
                            // matching getter receives the maximum as a double.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetRingCntr(axisID, ringTarget, value ? 1 : 0, ringMax);

                            // Writes log with level 1 on every call, whether or not errorCode
                            // reports success.
                            ucLogView.sLog.Add(axisName, "cmmCfgSetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, value ? 1 : 0, ringMax), errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Set(axisID, ringTarget, value ? 1 : 0, ringMax);

                            ucLogView.sLog.Add(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, value ? 1 : 0, ringMax), errorCode, 1);
                            break;
                        // RTEX makes no device call in the setter either.
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // Resends the cached ringMin and ringMax. On this device type those
                            // are refreshed only by the RingEnable or RingMax getters.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, value ? 1 : 0, ringMin, ringMax);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, value ? 1 : 0, ringMin, ringMax), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, value ? 1 : 0, ringMin, ringMax);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, value ? 1 : 0, ringMin, ringMax), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, value ? 1 : 0, ringMin, ringMax);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, value ? 1 : 0, ringMin, ringMax), errorCode, 1);
                            break;

                        case d.DevType.EtherCAT:
                            // The EtherCAT setter takes the bool directly and reports its result
                            // only through the out error code. Because string.Format renders a
                            // bool as True or False, this log line shows that text instead of 1 or
                            // 0.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_SetEnable(deviceID, axisID, value, out errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_Ring_SetEnable", string.Format("netID = {0}. isEnable = {1}", deviceID, value), errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            // Pulse-module write: nodeID and ringTarget pick the counter, and the
                            // cached ringMax is resent unchanged.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, value ? 1 : 0, ringMax);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, ringTarget, value ? 1 : 0, ringMax), errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, value ? 1 : 0, ringMax);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, ringTarget, value ? 1 : 0, ringMax), errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, value ? 1 : 0, ringMax);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, ringTarget, value ? 1 : 0, ringMax), errorCode, 1);
                            break;
                    }
                    // The cache follows the new flag only when errorCode is 0. A failed write
                    // leaves ringEnable at its earlier value until a later get reads the device
                    // again.
                    if (errorCode == 0)
                    {
                        ringEnable = value ? 1 : 0;
                    }
                }
                catch (Exception ex) { ucLogView.sLog.Add(axisName, "RingEnable_Set", ex.Message.ToString(), 100, 0); }
            } //set
        }
        /// <summary>
        /// Only EtherCAT reads or writes the direction on the device. For every other device type
        /// the getter returns the cached field and the setter makes no native call.
        /// </summary>
        public int RingDirection
        {
            get
            {
                try
                {
                    // Snapshot used to log the direction only when it differs from the last value
                    // read or written.
                    ringDirection_f = ringDirection;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The direction mode is the return value and the error code comes
                            // through the out argument. The integer is stored as given, with no
                            // range check in this getter.
                            ringDirection = TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_GetDirMode(deviceID, axisID, out errorCode);

                            if (ringDirection_f != ringDirection)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_Ring_GetDirMode", string.Format("netID = {0}. ringDirection = {1} → {2}", deviceID, ringDirection_f, ringDirection), errorCode, 2);
                            break;
                    }
                }
                catch (Exception ex) { ucLogView.sLog.Add(axisName, "RingDirection_Get", ex.Message.ToString(), 100, 0); }

                return ringDirection;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Success of the EtherCAT write is judged only from the out error code
                            // checked below.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_SetDirMode(deviceID, axisID, value, out errorCode);

                            ucLogView.sLog.Add(axisName, "ecmSxCfg_Ring_SetDirMode", string.Format("netID = {0}. ringDirection = {1}", deviceID, value), errorCode, 1);
                            break;
                    }

                    // Updates the cached direction only when errorCode is 0, so a rejected mode is
                    // not remembered.
                    if (errorCode == 0)
                    {
                        ringDirection = value;
                    }

                }
                catch (Exception ex) { ucLogView.sLog.Add(axisName, "RingDirection_Set", ex.Message.ToString(), 100, 0); }

            }//set
        }
        /// <summary>
        /// The target is passed as the counter selector to the PCI_Pulse, cEIP and pulse-module
        /// calls in the RingEnable and RingMax accessors, so it must be set before those are read
        /// or written.
        /// </summary>
        public int RingTarget
        {
            get
            {
                // Returns the cached value without querying the device. It reflects only
                // successful writes through this setter, or the field's initial value.
                return ringTarget;

            }
            set
            {
                try
                {
                    // Only the five device types whose native ring calls take a target argument
                    // are handled. The enable flag and maximum are resent from the cache, so read
                    // RingEnable and RingMax first if the device may have changed them.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Moves the ring settings to the new counter, carrying over the cached
                            // enable flag and maximum.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetRingCntr(axisID, value, ringEnable, ringMax);

                            ucLogView.sLog.Add(axisName, "cmmCfgSetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", value, ringEnable, ringMax), errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Set(axisID, value, ringEnable, ringMax);

                            ucLogView.sLog.Add(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", value, ringEnable, ringMax), errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            // Same carry-over for the pulse modules, with the axis addressed by
                            // deviceID, nodeID and axisID.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, value, ringEnable, ringMax);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, value, ringEnable, ringMax), errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, value, ringEnable, ringMax);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, value, ringEnable, ringMax), errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, value, ringEnable, ringMax);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, value, ringEnable, ringMax), errorCode, 1);
                            break;
                    }
                    // ringTarget changes only on success, so later reads keep querying the old
                    // counter if the device rejected the new one.
                    if (errorCode == 0)
                    {
                        ringTarget = value;
                    }
                }
                catch (Exception ex) { ucLogView.sLog.Add(axisName, "RingTarget_Set", ex.Message.ToString(), 100, 0); }
            }//set
        }
        /// <summary>
        /// For EtherCAT this property carries the ring position range. For all other device types
        /// it carries the counter maximum.
        /// </summary>
        public int RingMax
        {
            get
            {
                try
                {
                    // Snapshot of the previous maximum for change-only logging.
                    ringMax_f = ringMax;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Reads enable and maximum together, so ringEnable is overwritten here
                            // too. Reading RingMax also refreshes the flag that the setters
                            // resend.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetRingCntr(axisID, ringTarget, out ringEnable, out tempDouble);
                            // Casting the double truncates toward zero, so 3599.9 becomes 3599.
                            // The change check compares the truncated int, but the log prints the
                            // untruncated tempDouble.
                            ringMax = (int)tempDouble;

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "cmmCfgGetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}. CntMax = {2} → {3}", ringTarget, ringEnable, ringMax_f, tempDouble), errorCode, 2);
                            }
                            break;

                        case d.DevType.cEIP:
                            // cEIP follows the same steps as PCI_Pulse with ref arguments,
                            // including the truncating cast below.
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Get(axisID, ringTarget, ref ringEnable, ref tempDouble);
                            // Truncates like the PCI_Pulse branch.
                            ringMax = (int)tempDouble;

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "cemCfgRingCntr_Get", string.Format("TargCntr = {0}. isEnable = {1}. CntMax = {2} → {3}", ringTarget, ringEnable, ringMax_f, tempDouble), errorCode, 2);
                            }
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:

                            // ringMax is written directly by ref here. ringMin and ringEnable are
                            // refreshed at the same time.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3} → {4}", deviceID, ringEnable, ringMin, ringMax_f, ringMax), errorCode, 2);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            // SSCNET3 refreshes enable, minimum and maximum in one call, the same
                            // as MLink3.
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3} → {4}", deviceID, ringEnable, ringMin, ringMax_f, ringMax), errorCode, 2);
                            }
                            break;
                        case d.DevType.MLink2:
                            // MLink2 refreshes the same three fields as MLink3.
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetRingCntr(deviceID, axisID, ref ringEnable, ref ringMin, ref ringMax);

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "CfgGetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3} → {4}", deviceID, ringEnable, ringMin, ringMax_f, ringMax), errorCode, 2);
                            }
                            break;

                        case d.DevType.EtherCAT:
                            // The EtherCAT position range comes back as the return value and is
                            // cast to int before being cached in ringMax. The error code arrives
                            // through the out argument.
                            ringMax = (int)TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_GetPosRange(deviceID, axisID, out errorCode);

                            if (ringMax_f != ringMax)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_Ring_GetPosRange", string.Format("netID = {0}. posRange = {1} → {2}", deviceID, ringMax_f, ringMax), errorCode, 2);
                            break;

                        case d.DevType.ML2_Pulse:
                            // ringTarget selects the counter. Both ringEnable and ringMax are
                            // refreshed by this call.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}",
                                    deviceID, nodeID, ringTarget, ringEnable, ringMax_f, ringMax), errorCode, 2);
                            }
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same as ML2_Pulse, served by the ZalbeRel library.
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}",
                                    deviceID, nodeID, ringTarget, ringEnable, ringMax_f, ringMax), errorCode, 2);
                            }
                            break;

                        case d.DevType.RTEX_Pulse:
                            // Same as ML2_Pulse, served by the RTEX library.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetRingCntr(deviceID, nodeID, axisID, ringTarget, ref ringEnable, ref ringMax);

                            if (ringMax_f != ringMax)
                            {
                                ucLogView.sLog.Add(axisName, "PmCfgGetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4} → {5}",
                                    deviceID, nodeID, ringTarget, ringEnable, ringMax_f, ringMax), errorCode, 2);
                            }
                            break;
                    }

                }
                catch (Exception ex) { ucLogView.sLog.Add(axisName, "RingMax_Get", ex.Message.ToString(), 100, 0); }

                // Returns the cached maximum. For RTEX and unlisted device types this is the last
                // stored value, since no call is made.
                return ringMax;
            }
            set
            {
                try
                {
                    // Each branch writes value as the new maximum and resends the cached
                    // ringTarget and ringEnable, plus ringMin for the Cfg calls. Stale values in
                    // those caches go to the device with it.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The maximum is passed as the int value, with the cached target and
                            // enable flag.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetRingCntr(axisID, ringTarget, ringEnable, value);

                            ucLogView.sLog.Add(axisName, "cmmCfgSetRingCntr", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, ringEnable, value), errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgRingCntr_Set(axisID, ringTarget, ringEnable, value);

                            ucLogView.sLog.Add(axisName, "cemCfgRingCntr_Set", string.Format("TargCntr = {0}. isEnable = {1}, CntMax = {2}", ringTarget, ringEnable, value), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            // ringMin is never set in this file; it is resent exactly as last read
                            // by a getter.
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, ringMin, value);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, ringMin, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, ringMin, value);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, ringMin, value), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetRingCntr(deviceID, axisID, ringEnable, ringMin, value);
                            ucLogView.sLog.Add(axisName, "CfgSetRingCntr", string.Format("deviceID = {0}. isEnable = {1}. RinMinCntr = {2}. RingMaxCntr = {3}", deviceID, ringEnable, ringMin, value), errorCode, 1);
                            break;

                        case d.DevType.EtherCAT:
                            // On EtherCAT the value is written as the position range, with success
                            // reported only through the out error code.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_Ring_SetPosRange(deviceID, axisID, value, out errorCode);

                            ucLogView.sLog.Add(axisName, "ecmSxCfg_Ring_SetPosRange", string.Format("netID = {0}. posRange = {1}", deviceID, value), errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            // Pulse-module write of the maximum, keeping the cached target and
                            // enable flag.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, ringEnable, value);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, ringTarget, ringEnable, value), errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, ringEnable, value);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, ringTarget, ringEnable, value), errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetRingCntr(deviceID, nodeID, axisID, ringTarget, ringEnable, value);

                            ucLogView.sLog.Add(axisName, "PmCfgSetRingCntr", string.Format("deviceID = {0}. nodeID = {1}. ringTarget = {2}. ringEnable = {3}. ringMax = {4}",
                                deviceID, nodeID, ringTarget, ringEnable, value), errorCode, 1);
                            break;
                    }
                    // ringMax changes only when errorCode is 0. After a failed write the property
                    // keeps returning the device's last known maximum until the next get.
                    if (errorCode == 0)
                    {
                        ringMax = value;
                    }

                }
                catch (Exception ex) { ucLogView.sLog.Add(axisName, "RingMax_Set", ex.Message.ToString(), 100, 0); }
            }
        }
    }
}

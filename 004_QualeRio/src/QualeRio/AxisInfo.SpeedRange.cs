/*
 * Reads and writes per-axis speed-range, input/output ratio and input-mode settings, and sends
 * homing speed patterns, by dispatching on deviceType to the native library of each controller
 * family. Each accessor keeps its value in cache fields (axisSpeed, inoutRatio, inMode, the
 * appHome* arrays). A getter returns that cache when its family has no case or the call throws,
 * and a setter updates it only when the shared errorCode field is 0 afterwards. Most native calls
 * are logged through ucLogView.log.Add, and ratio and mode reads log only when the value changed.
 * EtherCAT slave axes use CoE SDO reads and writes through TelmeTro_ref, and error -5020 clears
 * connectState, which stops later slave homing writes.
 */
using System;

namespace QualeRio {
    public partial class AxisInfo : IDisposable {

        //伺服

        public double MaxSpeed {
            // Refreshes the range from the device and returns the maximum held in axisSpeed[4];
            // index 5 of the same array holds the minimum that MinSpeed returns. Families with no
            // case make no call and get the cached value as it was. After an exception the handler
            // logs it and the cached value is still returned, so a read never throws to the
            // caller.
            get {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // The PCI call fills both ends at once, the minimum into index 5 and
                            // the maximum into index 4, so this read also refreshes what MinSpeed
                            // returns.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedRange(axisID, ref axisSpeed[5], ref axisSpeed[4]);
                            ucLogView.log.Add(axisName, "cmmCfgGetSpeedRange", string.Format("minPPS = {0}. maxPPS = {1}", axisSpeed[5], axisSpeed[4]), errorCode, 4);
                            break;
                        case d.DevType.cEIP:
                            // Index 4 is passed before index 5 here, the reverse of the PCI call,
                            // while the log line below still prints index 5 as minPPS and index 4
                            // as maxPPS; keep the argument order and the log labels in step with
                            // the native signature when editing either.
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Get(axisID, ref axisSpeed[4], ref axisSpeed[5]);
                            ucLogView.log.Add(axisName, "cemCfgSpeedRange_Get", string.Format("minPPS = {0}. maxPPS = {1}", axisSpeed[5], axisSpeed[4]), errorCode, 4);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The Welredex pulse families report only a maximum, through an int.
                            // The minimum in index 5 is left as it was.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                            // tempInt is a shared int field used as the out buffer for these
                            // families; it is copied into the double cache right after the call,
                            // whatever errorCode says.
                            axisSpeed[4] = tempInt;
                            ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 4);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                            axisSpeed[4] = tempInt;
                            ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 4);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedRange(deviceID, nodeID, axisID, ref tempInt);
                            axisSpeed[4] = tempInt;
                            ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, axisSpeed[4]), errorCode, 4);
                            break;
                    }
                }
                catch (Exception e) {
                    ucLogView.log.Add(axisName, "MaxSpeed_Get", e.Message.ToString(), 100, 2);
                }
                return axisSpeed[4];
            }

            // Only the maximum is written; there is no setter for the minimum. Index 4 of the
            // cache takes the value only when errorCode is 0 after the switch.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedRange(axisID, value);
                            ucLogView.log.Add(axisName, "cmmCfgSetSpeedRange", string.Format("maxPPS = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Set(axisID, value);
                            ucLogView.log.Add(axisName, "cemCfgSpeedRange_Set", string.Format("maxPPS = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The three pulse families take an int, so the cast truncates toward
                            // zero: 1500.9 goes to the device as 1500, while the cache below
                            // stores 1500.9.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedRange(deviceID, nodeID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                    }
                    // For a device type with no case above, no call runs and errorCode keeps
                    // whatever the last call on this axis left in it, so that earlier result
                    // decides whether the cache is updated.
                    if (errorCode == 0) { axisSpeed[4] = value; }
                }
                catch (Exception e) {
                    // On an exception the cache keeps its old maximum and the error is logged with
                    // code 100.
                    ucLogView.log.Add(axisName, "MaxSpeed_Set", e.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Only PCI and cEIP report a minimum. For every other family this returns axisSpeed[5] as
        /// last set elsewhere, since the pulse families' MaxSpeed reads never touch it. On PCI or
        /// cEIP this read also refreshes the maximum in index 4.
        /// </summary>
        public double MinSpeed {
            get {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedRange(axisID, ref axisSpeed[5], ref axisSpeed[4]);
                            ucLogView.log.Add(axisName, "cmmCfgGetSpeedRange", string.Format("minPPS = {0}. maxPPS = {1}", axisSpeed[5], axisSpeed[4]), errorCode, 4);
                            break;
                        case d.DevType.cEIP:
                            // Same argument order as the cEIP read in MaxSpeed, index 4 first and
                            // then index 5.
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Get(axisID, ref axisSpeed[4], ref axisSpeed[5]);
                            ucLogView.log.Add(axisName, "cemCfgSpeedRange_Get", string.Format("minPPS = {0}. maxPPS = {1}", axisSpeed[5], axisSpeed[4]), errorCode, 4);
                            break;
                    }
                }
                catch (Exception e) {
                    ucLogView.log.Add(axisName, "MinSpeed_Get", e.Message.ToString(), 100, 2);
                }
                return axisSpeed[5];
            }
        }

        /// <summary>
        /// Refreshes inoutRatio from the device and returns it; families with no case return the
        /// cache. The earlier value is kept in inoutRatio_f so that a log line is written only when
        /// a read changes it, for example from 1 to 2, and repeated reads of an unchanged ratio add
        /// nothing to the log.
        /// </summary>
        public double InoutRatio {
            get {
                try {
                    // The snapshot must come before the switch, because PCI and cEIP write
                    // straight into inoutRatio by ref and the old value would otherwise be lost
                    // for the comparison.
                    inoutRatio_f = inoutRatio;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetInOutRatio(axisID, ref inoutRatio);
                            if (inoutRatio_f != inoutRatio) ucLogView.log.Add(axisName, "cmmCfgGetInOutRatio", string.Format("inoutRatio = {0} → {1}", inoutRatio_f, inoutRatio), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInOutRatio_Get(axisID, ref inoutRatio);
                            if (inoutRatio_f != inoutRatio) ucLogView.log.Add(axisName, "cemCfgInOutRatio_Get", string.Format("inoutRatio = {0} → {1}", inoutRatio_f, inoutRatio), errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInOutRatio(deviceID, nodeID, axisID, ref tempInt);
                            // The ratio is taken from tempInt without checking errorCode, so the
                            // cache follows whatever the call left in the buffer.
                            inoutRatio = tempInt;
                            if (inoutRatio_f != inoutRatio) ucLogView.log.Add(axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", deviceID, nodeID, inoutRatio_f, inoutRatio), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetInOutRatio(deviceID, nodeID, axisID, ref tempInt);
                            inoutRatio = tempInt;
                            if (inoutRatio_f != inoutRatio) ucLogView.log.Add(axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", deviceID, nodeID, inoutRatio_f, inoutRatio), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetInOutRatio(deviceID, nodeID, axisID, ref tempInt);
                            inoutRatio = tempInt;
                            if (inoutRatio_f != inoutRatio) ucLogView.log.Add(axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", deviceID, nodeID, inoutRatio_f, inoutRatio), errorCode, 3);
                            break;
                    }
                }
                catch (Exception e) {
                    ucLogView.log.Add(axisName, "inoutRatio_Get", e.Message.ToString(), 100, 2);
                }
                return inoutRatio;
            }

            // Writes the ratio and caches it when errorCode is 0. The pulse families receive it
            // truncated to int (2.7 is sent as 2), while the cache keeps 2.7. A device type with
            // no case makes no call and leaves the previous errorCode to decide the cache update.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetInOutRatio(axisID, value);
                            ucLogView.log.Add(axisName, "cmmCfgSetInOutRatio", string.Format("inoutRatio = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInOutRatio_Set(axisID, value);
                            ucLogView.log.Add(axisName, "cemCfgInOutRatio_Set", string.Format("inoutRatio = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInOutRatio(deviceID, nodeID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetInOutRatio(deviceID, nodeID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetInOutRatio(deviceID, nodeID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                    }
                    if (errorCode == 0) { inoutRatio = value; }
                }
                catch (Exception e) {
                    ucLogView.log.Add(axisName, "inoutRatio_Set", e.Message.ToString(), 100, 2);
                }

            }
        }

        public int InMode {
            get {
                try {
                    // PCI, cEIP and the pulse families fill inMode and isReverse directly by ref,
                    // so the old mode has to be saved first for the change test. Only a change of
                    // mode, not of isReverse, produces a log line.
                    inMode_f = inMode;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetInMode(axisID, ref inMode, ref isReverse);
                            if (inMode_f != inMode) ucLogView.log.Add(axisName, "cmmCfgGetInMode", string.Format("inMode = {0} → {1}. isReverse = {2}", inMode_f, inMode, isReverse), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Get(axisID, ref inMode, ref isReverse);
                            if (inMode_f != inMode) ucLogView.log.Add(axisName, "cemCfgInMode_Get", string.Format("inMode = {0} → {1}. isReverse = {2}", inMode_f, inMode, isReverse), errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (inMode_f != inMode) ucLogView.log.Add(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", deviceID, nodeID, inMode_f, inMode, isReverse), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (inMode_f != inMode) ucLogView.log.Add(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", deviceID, nodeID, inMode_f, inMode, isReverse), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (inMode_f != inMode) ucLogView.log.Add(axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", deviceID, nodeID, inMode_f, inMode, isReverse), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // Only slave axes are read, over CoE SDO; a master EtherCAT axis makes
                            // no call and returns the cached mode. The object index is 0x2000 for
                            // channel 0 and 0x2010 for any other indexOnSlave value, with subindex
                            // 7.
                            if (isSlave) {
                                int value = 0;
                                TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, (indexOnSlave == 0) ? 0x2000 : 0x2010, 0x7, 0, 1, ref value, ref errorCode, 0);
                                inMode = value;
                                if (inMode_f != inMode) ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. channel = {1}, index = {2}, subInde = 7, inMode = {3} → {4}", deviceID, indexOnSlave, (indexOnSlave == 0) ? 0x2000 : 0x2010, inMode_f, inMode), errorCode, 3);
                                // Error -5020 clears connectState, which makes the slave branch of
                                // SetHomeSpeed return before it writes anything.
                                if (errorCode == -5020) connectState = 0;
                            }
                            break;
                    }
                }
                catch (Exception e) {
                    ucLogView.log.Add(axisName, "inMode_Get", e.Message.ToString(), 100, 2);
                }
                return inMode;
            }

            // Every family is sent the isReverse field as it stands, so a mode write carries along
            // the flag from the last read or from whatever else set that field.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetInMode(axisID, value, isReverse);
                            ucLogView.log.Add(axisName, "cmmCfgSetInMode", string.Format("inMode = {0}. isReverse = {1}", value, isReverse), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Set(axisID, value, isReverse);
                            ucLogView.log.Add(axisName, "cemCfgInMode_Set", string.Format("inMode = {0}. isReverse = {1}", value, isReverse), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, value, isReverse);
                            ucLogView.log.Add(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, value, isReverse), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, value, isReverse);
                            ucLogView.log.Add(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, value, isReverse), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, value, isReverse);
                            ucLogView.log.Add(axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, value, isReverse), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            if (isSlave) {
                                // The copy is what goes by ref, so anything the native call writes
                                // back lands in dat, and value stays as given for the cache update
                                // below.
                                int dat = value;
                                TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, (indexOnSlave == 0) ? 0x2000 : 0x2010, 0x7, 0, 1, ref dat, ref errorCode, 2);
                                // Same -5020 rule as the getter; unlike the other families, this
                                // SDO write is not logged.
                                if (errorCode == -5020) connectState = 0;
                            }
                            break;
                    }
                    // The cache takes the value only on success. An EtherCAT master axis makes no
                    // call, so its cache keeps the mode it had.
                    if (errorCode == 0 && (deviceType != d.DevType.EtherCAT || isSlave)) { inMode = value; }
                }
                catch (Exception e) {
                    ucLogView.log.Add(axisName, "inMode_Set", e.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Sends the home speed pattern held in the axisHome* arrays to the device. Single-phase
        /// families use index 0 of each array plus axisHomeWorkSpeed[1] as the fifth speed, while
        /// RTEX, MLink3, SSCNET3 and MLink2 make one call per phase 0, 1 and 2. When errorCode is 0
        /// afterwards, all three entries of each array are copied into the matching appHome*
        /// arrays. A device type with no case sends nothing, and the copy then depends on the
        /// errorCode left by the previous call.
        /// </summary>
        public void SetHomeSpeed() {
            try {
                switch (deviceType) {
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmHomeSetSpeedPattern(axisID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "cmmHomeSetSpeedPattern", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 2);
                        break;
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemHomeSpeedPattern_Set(axisID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "cemHomeSpeedPattern_Set", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        // Each phase overwrites errorCode, so after the loop it holds only phase
                        // 2's result. A failure in phase 0 or 1 followed by a successful phase 2
                        // still lets the copy into the appHome* arrays run, although each phase is
                        // logged on its own.
                        for (int i = 0; i < 3; i++) {
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetSpeedPattern(deviceID, axisID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 2);
                        }
                        break;
                    case d.DevType.MLink3:
                        for (int i = 0; i < 3; i++) {
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetSpeedPattern(deviceID, axisID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 2);
                        }
                        break;
                    case d.DevType.SSCNET3:
                        for (int i = 0; i < 3; i++) {
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetSpeedPattern(deviceID, axisID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 2);
                        }
                        break;
                    case d.DevType.MLink2:
                        for (int i = 0; i < 3; i++) {
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetSpeedPattern(deviceID, axisID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]);
                            ucLogView.log.Add(axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", deviceID, i, axisHomeSpeedMode[i], axisHomeWorkSpeed[i], axisHomeAccSpeed[i], axisHomeDecSpeed[i]), errorCode, 2);
                        }
                        break;
                    case d.DevType.EtherCAT:
                        if (!isSlave) {
                            // The master call returns its status through ref errorCode rather than
                            // a return value; -5020 clears connectState as in InMode.
                            TelmeTro.SafeNativeMethods.ecmHomeCfg_SetSpeedPatt(deviceID, axisID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1], ref errorCode);
                            ucLogView.log.Add(axisName, "ecmHomeCfg_SetSpeedPatt", string.Format("netID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. SpecSpeed = {5}", deviceID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 2);
                            if (errorCode == -5020) connectState = 0;
                        }
                        else {
                            // With connectState at 0 the method returns here, before the SDO
                            // writes and before the appHome* copy, so the app arrays keep their
                            // earlier values.
                            if (connectState == 0) return;
                            int value = (int)axisHomeWorkSpeed[0]; //"搜寻原点的最大速度(0x6099:1)暂用HOME工作速度"
                            // The objects of each channel sit 0x0800 apart: indexOnSlave 0 writes
                            // 0x6099 and indexOnSlave 1 writes 0x6899. The speeds are truncated to
                            // int before writing, so 120.6 goes out as 120.
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x6099 + 0x0800 * indexOnSlave, 0x1, 0x0, 4, ref value, ref errorCode, 3);
                            value = (int)axisHomeWorkSpeed[1]; //"搜寻原点的离开速度(0x6099:2)暂用HOME复归速度"
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x6099 + 0x0800 * indexOnSlave, 0x2, 0x0, 4, ref value, ref errorCode, 3);
                            value = (int)axisHomeAccSpeed[0]; //"搜寻原点的加减速度(0x609A:0)"
                            // Only one acceleration object is written for the slave, so the decel
                            // entry is overwritten with the accel value to keep the cached pattern
                            // equal to what was sent. On success this value also reaches
                            // appHomeDecSpeed[0].
                            axisHomeDecSpeed[0] = axisHomeAccSpeed[0];
                            // After the three writes, errorCode reflects only this last one,
                            // because the first two results are overwritten. None of the three
                            // writes is logged or checked for -5020.
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x609A + 0x0800 * indexOnSlave, 0x0, 0x0, 4, ref value, ref errorCode, 3);
                        }
                        break;
                    case d.DevType.ML2_Pulse:
                        // The pulse families send the same single-phase pattern as PCI, but
                        // addressed by deviceID and nodeID as well as axisID.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetSpeedPattern(deviceID, nodeID, axisID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetSpeedPattern(deviceID, nodeID, axisID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetSpeedPattern(deviceID, nodeID, axisID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]);
                        ucLogView.log.Add(axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", deviceID, nodeID, axisHomeSpeedMode[0], axisHomeWorkSpeed[0], axisHomeAccSpeed[0], axisHomeDecSpeed[0], axisHomeWorkSpeed[1]), errorCode, 2);
                        break;
                }
                // The copy covers indices 0 to 2 for every family, including entries that the
                // single-phase calls never sent, so after a success the appHome* arrays mirror the
                // axisHome* arrays exactly.
                if (errorCode == 0) {
                    for (int i = 0; i < 3; i++) {
                        appHomeSpeedMode[i] = axisHomeSpeedMode[i];
                        appHomeWorkSpeed[i] = axisHomeWorkSpeed[i];
                        appHomeAccSpeed[i] = axisHomeAccSpeed[i];
                        appHomeDecSpeed[i] = axisHomeDecSpeed[i];
                    }
                }
            }
            catch (Exception e) {
                // An exception skips the copy into the appHome* arrays, because the copy follows
                // the switch inside the same try.
                ucLogView.log.Add(axisName, "HomeSpeed_Set", e.Message.ToString(), 100, 2);
            }
        }
    }
}

/*
 * Reads and writes per-axis speed settings on a motion controller: the homing speed pattern, the
 * maximum and minimum pulse speed, the in/out ratio and the input mode. Each member switches on
 * deviceType to pick one native library, calls it, stores the result code in errorCode and logs
 * the call through ucLogView.sLog.Add. Setters change the cached fields (the app* home arrays,
 * axisSpeed, inoutRatio, inMode) only when errorCode is 0. Getters fetch from the device into
 * those same fields and return the field. Every member catches exceptions, logs them with code 100
 * and does not rethrow.
 */
using System;
using System.Windows.Forms;


namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        #region Function

        /// <summary>
        /// Sends the homing pattern held in the axisHome* arrays (mode, work, acceleration and
        /// deceleration, three entries each) to the device. On success it copies those arrays into
        /// the matching app* arrays.
        /// </summary>
        public void SetHomeSpeed()
        {
            try
            {
                // deviceType picks the library and the argument layout. A device type with no case
                // makes no call and leaves errorCode as the previous call set it.
                switch (this.deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // Single-call layout: entry 0 of the mode, work, acceleration and
                        // deceleration arrays, plus entry 1 of axisHomeWorkSpeed as the last
                        // argument, which the log calls reverseSpeed. Entry 2 of every array is
                        // not sent here.
                        this.errorCode = CMDLL.SafeNativeMethods.cmmHomeSetSpeedPattern(this.axisID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]);
                        // The log line is written whether or not the call succeeded, because
                        // errorCode is passed in for the log to record.
                        ucLogView.sLog.Add(this.axisName, "cmmHomeSetSpeedPattern", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]), this.errorCode, 1);
                        break;
                    case d.DevType.cEIP:
                        // Same argument layout and log text as the PCI_Pulse case, sent through a
                        // different library function.
                        this.errorCode = CEDLL.SafeNativeMethods.cemHomeSpeedPattern_Set(this.axisID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]);
                        ucLogView.sLog.Add(this.axisName, "cemHomeSpeedPattern_Set", string.Format("speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}. reverseSpeed = {4}", this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]), this.errorCode, 1);
                        break;

                    case d.DevType.RTEX:
                        // Three-phase layout: i is sent as the phase ID (0, 1, 2), and each phase
                        // takes its own entry from all four arrays. errorCode is overwritten on
                        // each pass, so after the loop it holds only the phase 2 result. For
                        // example, codes 5, 0, 0 leave errorCode at 0, and the commit at the
                        // success check still runs.
                        for (int i = 0; i < 3; i++)
                        {
                            this.errorCode = WelredexRTEX.SafeNativeMethods.HomeSetSpeedPattern(this.deviceID, this.axisID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]);
                            ucLogView.sLog.Add(this.axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", this.deviceID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]), this.errorCode, 1);
                        }
                        break;
                    case d.DevType.MLink3:
                        // Same three-phase loop as the RTEX case, through a different library.
                        // Only the last phase's code reaches the success check.
                        for (int i = 0; i < 3; i++)
                        {
                            this.errorCode = ZalbeRel.SafeNativeMethods.HomeSetSpeedPattern(this.deviceID, this.axisID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]);
                            ucLogView.sLog.Add(this.axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", this.deviceID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]), this.errorCode, 1);
                        }
                        break;
                    case d.DevType.SSCNET3:
                        // Same three-phase loop and logging, for SSCNET3 devices.
                        for (int i = 0; i < 3; i++)
                        {
                            this.errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetSpeedPattern(this.deviceID, this.axisID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]);
                            ucLogView.sLog.Add(this.axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", this.deviceID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]), this.errorCode, 1);
                        }
                        break;
                    case d.DevType.MLink2:
                        // Same three-phase loop, through the MLink2 library's HomeSetSpeedPattern.
                        for (int i = 0; i < 3; i++)
                        {
                            this.errorCode = WelredexMLink2.SafeNativeMethods.HomeSetSpeedPattern(this.deviceID, this.axisID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]);
                            ucLogView.sLog.Add(this.axisName, "HomeSetSpeedPattern", string.Format("deviceID = {0}. phaseID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}", this.deviceID, i, this.axisHomeSpeedMode[i], this.axisHomeWorkSpeed[i], this.axisHomeAccSpeed[i], this.axisHomeDecSpeed[i]), this.errorCode, 1);
                        }
                        break;

                    case d.DevType.EtherCAT:
                        // This library reports its result through a ref parameter instead of a
                        // return value, so errorCode is written in place. The log labels deviceID
                        // as netID and entry 1 of axisHomeWorkSpeed as SpecSpeed.
                        TelmeTro.SafeNativeMethods.ecmHomeCfg_SetSpeedPatt(this.deviceID, this.axisID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1], ref this.errorCode);
                        ucLogView.sLog.Add(this.axisName, "ecmHomeCfg_SetSpeedPatt", string.Format("netID = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}. SpecSpeed = {5}", this.deviceID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]), this.errorCode, 1);
                        break;

                    case d.DevType.ML2_Pulse:
                        // Pulse axes on a network device add nodeID ahead of axisID. Otherwise
                        // they use the PCI_Pulse single-call layout: entry 0 values plus
                        // work-speed entry 1.
                        this.errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetSpeedPattern(this.deviceID, this.nodeID, this.axisID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]);
                        ucLogView.sLog.Add(this.axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", this.deviceID, this.nodeID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]), this.errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        // Same single-call pulse layout as ML2_Pulse, through the ZalbeRel
                        // library.
                        this.errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetSpeedPattern(this.deviceID, this.nodeID, this.axisID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]);
                        ucLogView.sLog.Add(this.axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", this.deviceID, this.nodeID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]), this.errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Same single-call pulse layout, through the RTEX library.
                        this.errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetSpeedPattern(this.deviceID, this.nodeID, this.axisID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]);
                        ucLogView.sLog.Add(this.axisName, "PmHomeSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. speedMode = {2}. workSpeed = {3}. accel = {4}. decel = {5}. reverseSpeed = {6}", this.deviceID, this.nodeID, this.axisHomeSpeedMode[0], this.axisHomeWorkSpeed[0], this.axisHomeAccSpeed[0], this.axisHomeDecSpeed[0], this.axisHomeWorkSpeed[1]), this.errorCode, 1);
                        break;
                }

                // Commit step. The app* arrays change only on a zero code, so they keep the last
                // pattern the device accepted. All three entries of every array are copied,
                // including entries a single-call device never received.
                if (this.errorCode == 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        this.appHomeSpeedMode[i] = this.axisHomeSpeedMode[i];
                        this.appHomeWorkSpeed[i] = this.axisHomeWorkSpeed[i];
                        this.appHomeAccSpeed[i] = this.axisHomeAccSpeed[i];
                        this.appHomeDecSpeed[i] = this.axisHomeDecSpeed[i];
                    }
                }

            }
            catch (Exception err)
            {
                // Catches anything thrown by the native calls, array indexing or logging. If the
                // throw happens before the commit, the app* arrays keep their earlier values.
                ucLogView.sLog.Add(this.axisName, "HomeSpeed_Set", err.Message.ToString(), 100, 0);
            }
        }

        #endregion

        #region property

        /// <summary>
        /// axisSpeed[4] is the cached maximum speed. The getter refreshes it from the device where
        /// a query exists, and the setter writes it only after the device accepts the value.
        /// </summary>
        public double MaxSpeed
        {
            get
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Index 5 is passed first and index 4 second. The log then reports
                            // index 5 as minPPS and index 4 as maxPPS, so this single call also
                            // refreshes the cached minimum.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedRange(this.axisID, ref this.axisSpeed[5], ref this.axisSpeed[4]);
                            ucLogView.sLog.Add(this.axisName, "cmmCfgGetSpeedRange", string.Format("minPPS = {0}. maxPPS = {1}", this.axisSpeed[5], this.axisSpeed[4]), this.errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            // This library receives the two indices in the opposite order from the
                            // PCI_Pulse call (4 then 5). The log still labels index 5 minPPS and
                            // index 4 maxPPS.
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Get(this.axisID, ref this.axisSpeed[4], ref this.axisSpeed[5]);
                            ucLogView.sLog.Add(this.axisName, "cemCfgSpeedRange_Get", string.Format("minPPS = {0}. maxPPS = {1}", this.axisSpeed[5], this.axisSpeed[4]), this.errorCode, 3);
                            break;

                        case d.DevType.ML2_Pulse:
                            // These libraries return only a maximum, as an int written to the
                            // tempInt scratch field (also used by InoutRatio), which is then
                            // widened into axisSpeed[4]. axisSpeed[5] is left untouched.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(this.deviceID, this.nodeID, this.axisID, ref this.tempInt);
                            this.axisSpeed[4] = this.tempInt;
                            ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, this.axisSpeed[4]), this.errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            // Same int-through-tempInt read as ML2_Pulse, through the ZalbeRel
                            // library.
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedRange(this.deviceID, this.nodeID, this.axisID, ref this.tempInt);
                            this.axisSpeed[4] = this.tempInt;
                            ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, this.axisSpeed[4]), this.errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            // Same int-through-tempInt read, through the RTEX library.
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedRange(this.deviceID, this.nodeID, this.axisID, ref this.tempInt);
                            this.axisSpeed[4] = this.tempInt;
                            ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, this.axisSpeed[4]), this.errorCode, 3);
                            break;
                    }
                }
                catch (Exception err)
                {
                    ucLogView.sLog.Add(this.axisName, "MaxSpeed_Get", err.Message.ToString(), 100, 0);
                }

                // Returns whatever axisSpeed[4] holds after the switch. When no case matches or
                // the call throws, that is the previously cached value, so callers get no failure
                // signal apart from the log.
                return this.axisSpeed[4];
            }
            set
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The double is passed to the library unchanged. The cEIP case below
                            // does the same.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedRange(this.axisID, value);
                            ucLogView.sLog.Add(this.axisName, "cmmCfgSetSpeedRange", string.Format("maxPPS = {0}", value), this.errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Set(this.axisID, value);
                            ucLogView.sLog.Add(this.axisName, "cemCfgSpeedRange_Set", string.Format("maxPPS = {0}", value), this.errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            // The network pulse libraries take an int, so the value is truncated
                            // toward zero: 1500.9 is sent as 1500.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(this.deviceID, this.nodeID, this.axisID, (int)value);
                            ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, value), this.errorCode, 1);
                            break;
                        case d.DevType.ML3_Pulse:
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedRange(this.deviceID, this.nodeID, this.axisID, (int)value);
                            ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, value), this.errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedRange(this.deviceID, this.nodeID, this.axisID, (int)value);
                            ucLogView.sLog.Add(this.axisName, "PmCfgGetSpeedRange", string.Format("deviceID = {0}. nodeID = {1}. maxPPS = {2}", this.deviceID, this.nodeID, value), this.errorCode, 1);
                            break;
                    }

                    // The cache changes only on a zero code. It stores the uncast double, so after
                    // sending 1500.9 to an ML2_Pulse axis the cache reads 1500.9 until the getter
                    // refreshes it to 1500.
                    if (this.errorCode == 0)
                    {
                        this.axisSpeed[4] = value;
                    }
                }
                catch (Exception err)
                {
                    // An exception leaves axisSpeed[4] at its prior value because the assignment
                    // above is skipped.
                    ucLogView.sLog.Add(this.axisName, "MaxSpeed_Set", err.Message.ToString(), 100, 0);
                }
            }
        }
        /// <summary>
        /// Read-only minimum speed, cached in axisSpeed[5]. Only PCI_Pulse and cEIP are queried,
        /// and each of those queries overwrites axisSpeed[4] as well.
        /// </summary>
        public double MinSpeed
        {
            get
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The same query as in MaxSpeed, so reading MinSpeed also refreshes
                            // the cached maximum.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedRange(this.axisID, ref this.axisSpeed[5], ref this.axisSpeed[4]);
                            ucLogView.sLog.Add(this.axisName, "cmmCfgGetSpeedRange", string.Format("minPPS = {0}. maxPPS = {1}", this.axisSpeed[5], this.axisSpeed[4]), this.errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Get(this.axisID, ref this.axisSpeed[4], ref this.axisSpeed[5]);
                            ucLogView.sLog.Add(this.axisName, "cemCfgSpeedRange_Get", string.Format("minPPS = {0}. maxPPS = {1}", this.axisSpeed[5], this.axisSpeed[4]), this.errorCode, 3);
                            break;
                    }
                }
                catch (Exception err)
                {
                    ucLogView.sLog.Add(this.axisName, "MinSpeed_Get", err.Message.ToString(), 100, 0);
                }

                // For device types without a case, this returns the cached axisSpeed[5] with no
                // device call.
                return this.axisSpeed[5];
            }
        }

        /// <summary>
        /// Wraps the cached inoutRatio field. Reads refresh it from the device, and writes update
        /// it only after the device accepts the value.
        /// </summary>
        public double InoutRatio
        {
            get
            {
                try
                {
                    // Snapshot of the cached ratio, so the read below logs only when the device
                    // value differs.
                    this.inoutRatio_f = this.inoutRatio;

                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgGetInOutRatio(this.axisID, ref this.inoutRatio);
                            // Logging only on change keeps repeated polling with a stable ratio
                            // out of the log. A failed call that leaves the value unchanged is not
                            // logged either.
                            if (this.inoutRatio_f != this.inoutRatio)
                                ucLogView.sLog.Add(this.axisName, "cmmCfgGetInOutRatio", string.Format("inoutRatio = {0} → {1}", this.inoutRatio_f, this.inoutRatio), this.errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgInOutRatio_Get(this.axisID, ref this.inoutRatio);
                            // Same change-only logging as the PCI_Pulse case, for cEIP.
                            if (this.inoutRatio_f != this.inoutRatio)
                                ucLogView.sLog.Add(this.axisName, "cemCfgInOutRatio_Get", string.Format("inoutRatio = {0} → {1}", this.inoutRatio_f, this.inoutRatio), this.errorCode, 2);
                            break;

                        case d.DevType.ML2_Pulse:
                            // The int result goes through the shared tempInt field and is then
                            // widened to double in inoutRatio.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInOutRatio(this.deviceID, this.nodeID, this.axisID, ref this.tempInt);
                            this.inoutRatio = this.tempInt;
                            if (this.inoutRatio_f != this.inoutRatio)
                                ucLogView.sLog.Add(this.axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", this.deviceID, this.nodeID, this.inoutRatio_f, this.inoutRatio), this.errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            // Same tempInt path and change check as ML2_Pulse, through the
                            // ZalbeRel library.
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetInOutRatio(this.deviceID, this.nodeID, this.axisID, ref this.tempInt);
                            this.inoutRatio = this.tempInt;
                            if (this.inoutRatio_f != this.inoutRatio)
                                ucLogView.sLog.Add(this.axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", this.deviceID, this.nodeID, this.inoutRatio_f, this.inoutRatio), this.errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            // Same tempInt path and change check, through the RTEX library.
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetInOutRatio(this.deviceID, this.nodeID, this.axisID, ref this.tempInt);
                            this.inoutRatio = this.tempInt;
                            if (this.inoutRatio_f != this.inoutRatio)
                                ucLogView.sLog.Add(this.axisName, "PmCfgGetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2} → {3}", this.deviceID, this.nodeID, this.inoutRatio_f, this.inoutRatio), this.errorCode, 2);
                            break;

                    }
                }
                catch (Exception err)
                {
                    // An exception after the snapshot leaves inoutRatio at whatever the ref call
                    // had written, or at its earlier value if the call never ran.
                    ucLogView.sLog.Add(this.axisName, "inoutRatio_Get", err.Message.ToString(), 100, 0);
                }

                // Returns the cache. For device types with no case this is the last value set or
                // read.
                return this.inoutRatio;
            }
            set
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP receive the double as is.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgSetInOutRatio(this.axisID, value);
                            ucLogView.sLog.Add(this.axisName, "cmmCfgSetInOutRatio", string.Format("inoutRatio = {0}", value), this.errorCode, 1);
                            break;

                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgInOutRatio_Set(this.axisID, value);
                            ucLogView.sLog.Add(this.axisName, "cemCfgInOutRatio_Set", string.Format("inoutRatio = {0}", value), this.errorCode, 1);
                            break;

                        case d.DevType.ML2_Pulse:
                            // Network pulse libraries take an int, so a ratio such as 2.5 is sent
                            // as 2.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInOutRatio(this.deviceID, this.nodeID, this.axisID, (int)value);
                            ucLogView.sLog.Add(this.axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", this.deviceID, this.nodeID, value), this.errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetInOutRatio(this.deviceID, this.nodeID, this.axisID, (int)value);
                            ucLogView.sLog.Add(this.axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", this.deviceID, this.nodeID, value), this.errorCode, 1);
                            break;

                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetInOutRatio(this.deviceID, this.nodeID, this.axisID, (int)value);
                            ucLogView.sLog.Add(this.axisName, "PmCfgSetInOutRatio", string.Format("deviceID = {0}. nodeID = {1}. inoutRatio = {2}", this.deviceID, this.nodeID, value), this.errorCode, 1);
                            break;
                    }

                    // Stores the uncast value on success. A fractional ratio therefore stays in
                    // the cache until the next read replaces it with the device's integer.
                    if (this.errorCode == 0)
                    {
                        this.inoutRatio = value;
                    }
                }
                catch (Exception err)
                {
                    // The cache is not changed when the native call throws.
                    ucLogView.sLog.Add(this.axisName, "inoutRatio_Set", err.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Wraps the cached inMode field together with the isReverse flag, which the device reads
        /// and writes alongside it.
        /// </summary>
        public int InMode
        {
            get
            {
                try
                {
                    // Snapshot of the cached mode, used to log only when the device value changes.
                    this.inMode_f = this.inMode;

                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Both inMode and isReverse are refreshed by ref. Only a change in
                            // inMode triggers the log, so a change in isReverse alone is not
                            // recorded.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgGetInMode(this.axisID, ref this.inMode, ref this.isReverse);
                            if (this.inMode_f != this.inMode)
                                ucLogView.sLog.Add(this.axisName, "cmmCfgGetInMode", string.Format("inMode = {0} → {1}. isReverse = {2}", this.inMode_f, this.inMode, this.isReverse), this.errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            // Same paired refresh and change-only log, through the cEIP library.
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Get(this.axisID, ref this.inMode, ref this.isReverse);
                            if (this.inMode_f != this.inMode)
                                ucLogView.sLog.Add(this.axisName, "cemCfgInMode_Get", string.Format("inMode = {0} → {1}. isReverse = {2}", this.inMode_f, this.inMode, this.isReverse), this.errorCode, 2);
                            break;

                        case d.DevType.ML2_Pulse:
                            // The network pulse libraries add deviceID and nodeID. The pair inMode
                            // and isReverse is refreshed the same way.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInMode(this.deviceID, this.nodeID, this.axisID, ref this.inMode, ref this.isReverse);
                            if (this.inMode_f != this.inMode)
                                ucLogView.sLog.Add(this.axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", this.deviceID, this.nodeID, this.inMode_f, this.inMode, this.isReverse), this.errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            // Same paired refresh through the ZalbeRel library.
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetInMode(this.deviceID, this.nodeID, this.axisID, ref this.inMode, ref this.isReverse);
                            if (this.inMode_f != this.inMode)
                                ucLogView.sLog.Add(this.axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", this.deviceID, this.nodeID, this.inMode_f, this.inMode, this.isReverse), this.errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            // Same paired refresh through the RTEX library.
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetInMode(this.deviceID, this.nodeID, this.axisID, ref this.inMode, ref this.isReverse);
                            if (this.inMode_f != this.inMode)
                                ucLogView.sLog.Add(this.axisName, "PmCfgGetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2} → {3}. isReverse = {4}", this.deviceID, this.nodeID, this.inMode_f, this.inMode, this.isReverse), this.errorCode, 2);
                            break;
                    }
                }
                catch (Exception err)
                {
                    // An exception skips the log but may leave inMode or isReverse partly updated
                    // by the ref call.
                    ucLogView.sLog.Add(this.axisName, "inMode_Get", err.Message.ToString(), 100, 0);
                }

                // Returns the cached mode. isReverse stays available in its field for the setter.
                return this.inMode;
            }
            set
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The setter sends the current isReverse field along with the new
                            // mode. To keep the device's reverse setting, isReverse must already
                            // hold it, for example after an InMode read.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgSetInMode(this.axisID, value, this.isReverse);
                            ucLogView.sLog.Add(this.axisName, "cmmCfgSetInMode", string.Format("inMode = {0}. isReverse = {1}", value, this.isReverse), this.errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Set(this.axisID, value, this.isReverse);
                            ucLogView.sLog.Add(this.axisName, "cemCfgInMode_Set", string.Format("inMode = {0}. isReverse = {1}", value, this.isReverse), this.errorCode, 1);
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same pairing of the new mode with the cached isReverse, for
                            // ML3_Pulse.
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetInMode(this.deviceID, this.nodeID, this.axisID, value, this.isReverse);
                            ucLogView.sLog.Add(this.axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", this.deviceID, this.nodeID, value, this.isReverse), this.errorCode, 1);
                            break;
                        case d.DevType.ML2_Pulse:
                            // Same pairing, for ML2_Pulse.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInMode(this.deviceID, this.nodeID, this.axisID, value, this.isReverse);
                            ucLogView.sLog.Add(this.axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", this.deviceID, this.nodeID, value, this.isReverse), this.errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            // Same pairing, for RTEX_Pulse.
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetInMode(this.deviceID, this.nodeID, this.axisID, value, this.isReverse);
                            ucLogView.sLog.Add(this.axisName, "PmCfgSetInMode", string.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", this.deviceID, this.nodeID, value, this.isReverse), this.errorCode, 1);
                            break;
                    }

                    // Only inMode is committed on a zero code. isReverse is never modified by this
                    // setter.
                    if (this.errorCode == 0)
                    {
                        this.inMode = value;
                    }
                }
                catch (Exception err)
                {
                    // On an exception the cached inMode keeps its earlier value.
                    ucLogView.sLog.Add(this.axisName, "inMode_Set", err.Message.ToString(), 100, 0);
                }
            }
        }

        #endregion
    }
}

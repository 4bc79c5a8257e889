/*
 * Reads and writes an axis's negative and positive software travel limits by routing each request
 * to the motion library that matches the axis's deviceType. Both getters pull all three limit
 * settings (enable flag, negative limit, positive limit) from the controller into shared cached
 * fields, so reading either property also refreshes the other property's cached value. Both
 * setters send one new limit together with whatever the other cached fields currently hold, and
 * they store the new value in the cache only when the call reports error code 0. Getters log only
 * when their value changed, setters log every attempt, and all four accessors catch exceptions and
 * log them instead of passing them to the caller.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// Negative-side software limit; the getter queries the controller and the setter writes to
        /// it, with the field softLimitN acting as the cache between calls.
        /// </summary>
        public double SoftLimitN
        {
            // Returns the controller's current negative limit, or the previous cached value when
            // deviceType matches no case or an exception is thrown. Each library call here also
            // writes softLimitEnable and softLimitP through its ref arguments, so those caches are
            // refreshed as a side effect.
            get
            {
                try
                {
                    // Keeps the previous cached value so a change can be detected after the
                    // library overwrites softLimitN. For example, a cached -1000 and a controller
                    // value of -500 produce a log entry reading "-1000 → -500"; equal values
                    // produce no entry.
                    softLimitN_f = this.softLimitN;
                    // Each case calls a different library. PCI_Pulse and cEIP address the axis by
                    // axisID alone. RTEX, MLink3, SSCNET3, MLink2 and EtherCAT add deviceID in
                    // front. ML2_Pulse, ML3_Pulse and RTEX_Pulse also pass nodeID between deviceID
                    // and axisID. A deviceType that matches no case makes no call and leaves
                    // errorCode unchanged.
                    switch (this.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The getter never checks the returned errorCode. Whatever the ref
                            // arguments hold after the call is what gets cached and returned, and
                            // the code only travels into the log entry.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSoftLimit(this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            // Logged only when the value changed, with a last argument of 3 rather
                            // than the setters' 2, so repeated reads of an unchanged limit add
                            // nothing to the log.
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "cmmCfgGetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}  → {2}, softLimitP = {3}", this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Get(this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0}. softLimitN = {1} → {2}, softLimitP = {3}", this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSoftLimit(this.deviceID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", this.deviceID, this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.CfgGetSoftLimit(this.deviceID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", this.deviceID, this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            this.errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(this.deviceID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", this.deviceID, this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink2:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(this.deviceID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}  → {3}, softLimitP = {4}", this.deviceID, this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        // The EtherCAT library reports its error through the final ref argument
                        // instead of a return value. It also fills softLimitStopMode, which both
                        // setters later send back as read.
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSoftLimit(this.deviceID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP, ref this.softLimitStopMode, ref this.errorCode);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                // This entry labels deviceID as netID and also records
                                // softLimitStopMode as isDecelStop.
                                ucLogView.log.Add(this.axisName, "ecmSxCfg_GetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2} → {3}, softLimitP = {4}. isDecelStop = {5}", this.deviceID, tempBool, this.softLimitN_f, this.softLimitN, this.softLimitP, this.softLimitStopMode), this.errorCode, 3);
                            }
                            break;
                        // ML2_Pulse uses the same library as MLink2 but calls its PmCfg variant,
                        // which needs nodeID. ML3_Pulse and RTEX_Pulse below follow the same
                        // pattern with the MLink3 and RTEX libraries.
                        case d.DevType.ML2_Pulse:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(this.deviceID, this.nodeID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", this.deviceID, this.nodeID, this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSoftLimit(this.deviceID, this.nodeID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", this.deviceID, this.nodeID, this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSoftLimit(this.deviceID, this.nodeID, this.axisID, ref this.softLimitEnable, ref this.softLimitN, ref this.softLimitP);
                            if (this.softLimitN_f != this.softLimitN)
                            {
                                ucLogView.log.Add(this.axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3} → {4}, softLimitP = {5}", this.deviceID, this.nodeID, this.softLimitEnable, this.softLimitN_f, this.softLimitN, this.softLimitP), this.errorCode, 3);
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Any exception from the library call or the logging is recorded under
                    // SoftLimitN_Get with code 100 and is not rethrown.
                    ucLogView.log.Add(this.axisName, "SoftLimitN_Get", exception.Message.ToString(), 100, 2);
                }
                // The return sits outside the try, so the getter always yields a value: the one
                // just read on success, otherwise the last cached one.
                return this.softLimitN;
            }
            // Sends value as the new negative limit and resends the cached softLimitEnable and
            // softLimitP as they stand. The controller receives exactly those cached values, so
            // reading SoftLimitP first makes the resent positive limit match the controller's
            // current one.
            set
            {
                try
                {
                    switch (this.deviceType)
                    {
                        // value goes straight to the library. The softLimitN field is not changed
                        // until the error check after the switch.
                        case d.DevType.PCI_Pulse:
                            this.errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSoftLimit(this.axisID, this.softLimitEnable, value, this.softLimitP);
                            // Unlike the getter, the setter logs every write attempt, successful
                            // or not, together with the returned errorCode.
                            ucLogView.log.Add(this.axisName, "cmmCfgSetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Set(this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "cemCfgSoftLimit_Set", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSoftLimit(this.deviceID, this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", this.deviceID, this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.CfgSetSoftLimit(this.deviceID, this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", this.deviceID, this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            this.errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(this.deviceID, this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", this.deviceID, this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(this.deviceID, this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", this.deviceID, this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        // EtherCAT also resends the cached softLimitStopMode and returns its
                        // result through the ref errorCode argument.
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSoftLimit(this.deviceID, this.axisID, this.softLimitEnable, value, this.softLimitP, this.softLimitStopMode, ref this.errorCode);
                            ucLogView.log.Add(this.axisName, "ecmSxCfg_SetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3}. isDecelStop = {4}", this.deviceID, this.softLimitEnable, value, this.softLimitP, this.softLimitStopMode), this.errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(this.deviceID, this.nodeID, this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", this.deviceID, this.nodeID, this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSoftLimit(this.deviceID, this.nodeID, this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", this.deviceID, this.nodeID, this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSoftLimit(this.deviceID, this.nodeID, this.axisID, this.softLimitEnable, value, this.softLimitP);
                            ucLogView.log.Add(this.axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", this.deviceID, this.nodeID, this.softLimitEnable, value, this.softLimitP), this.errorCode, 2);
                            break;
                    }
                    // Only a zero errorCode commits value to the cache. For example, with a cached
                    // -1000, setting -500 with a nonzero result leaves softLimitN at -1000. When
                    // no case matched, this test reads whatever errorCode held from an earlier
                    // call.
                    if (this.errorCode == 0)
                    {
                        // Commits the new limit so later setter calls on SoftLimitP resend it as
                        // the negative bound.
                        this.softLimitN = value;
                    }
                }
                catch (Exception exception)
                {
                    // An exception thrown anywhere before the check leaves softLimitN at its
                    // previous value. It is logged under SoftLimitN_Set with code 100 and nothing
                    // reaches the caller.
                    ucLogView.log.Add(this.axisName, "SoftLimitN_Set", exception.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Positive-side counterpart of SoftLimitN, with the same caching, logging and error rules.
        /// Only the tracked field and the argument position of the new value differ.
        /// </summary>
        public double SoftLimitP
        {
            // Refreshes all three limit caches from the controller but reports a change only for
            // softLimitP. Returns the cached value when no case matches or an exception occurs.
            get
            {
                try
                {
                    // Snapshot used for change detection. For example, a cached 2000 and a
                    // controller value of 2500 log "2000 → 2500" with last argument 3; equal
                    // values log nothing.
                    softLimitP_f = softLimitP;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The ref arguments overwrite softLimitEnable and softLimitN as well,
                            // so this getter also updates the negative limit that the SoftLimitP
                            // setter will resend.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSoftLimit(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            // As in SoftLimitN, errorCode is only recorded in the log. The
                            // refreshed fields are returned regardless of it.
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "cmmCfgGetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2} → {3}", softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Get(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2} → {3}", softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            // errorCode comes back through the last ref argument, and
                            // softLimitStopMode is refreshed here as well.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP, ref softLimitStopMode, ref this.errorCode);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3} → {4}. isDecelStop = {5}", deviceID, softLimitEnable, softLimitN, softLimitP_f, softLimitP, softLimitStopMode), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            // The Pulse variants take nodeID between deviceID and axisID. Their
                            // log text separates the two limits with a period rather than a comma.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", deviceID, nodeID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", deviceID, nodeID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitP_f != softLimitP)
                            {
                                ucLogView.log.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}. softLimitP = {4} → {5}", deviceID, nodeID, softLimitEnable, softLimitN, softLimitP_f, softLimitP), this.errorCode, 3);
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Logged under SoftLimitP_Get with code 100; the cached softLimitP is still
                    // returned below.
                    ucLogView.log.Add(axisName, "SoftLimitP_Get", exception.Message.ToString(), 100, 2);
                }
                // Returned outside the try, so every path yields a value, stale or fresh.
                return softLimitP;
            }
            // Writes value as the positive limit together with the cached enable flag and negative
            // limit. Calling the SoftLimitN getter first refreshes the resent softLimitN from the
            // controller.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The argument order is enable, negative, positive, so value sits in
                            // the last limit slot here, whereas the SoftLimitN setter places it
                            // before softLimitP.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSoftLimit(axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "cmmCfgSetSoftLimit", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Set(axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "cemCfgSoftLimit_Set", string.Format("softLimitEnable = {0}. softLimitN = {1}, softLimitP = {2}", softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // The stop mode read by an earlier getter is passed back unchanged,
                            // and the result arrives through ref errorCode.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSoftLimit(deviceID, axisID, softLimitEnable, softLimitN, value, softLimitStopMode, ref this.errorCode);
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetSoftLimit", string.Format("netID = {0}. isEnable = {1}. softLimitN = {2}, softLimitP = {3}. isDecelStop = {4}", deviceID, softLimitEnable, softLimitN, value, softLimitStopMode), this.errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The Pulse variants again insert nodeID ahead of axisID. Otherwise
                            // the arguments match the non-Pulse call for the same library.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, softLimitEnable, softLimitN, value);
                            ucLogView.log.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, softLimitEnable, softLimitN, value), this.errorCode, 2);
                            break;
                    }
                    // Same commit rule as the negative setter: the cache is updated only on
                    // errorCode 0. Otherwise softLimitP keeps its old value until a getter reads
                    // the controller again.
                    if (errorCode == 0)
                    {
                        // Commits the new limit so a later SoftLimitN write resends it as the
                        // positive bound.
                        softLimitP = value;
                    }
                }
                catch (Exception exception)
                {
                    // Logged under SoftLimitP_Set with code 100; the cache stays unchanged and the
                    // exception does not propagate.
                    ucLogView.log.Add(axisName, "SoftLimitP_Set", exception.Message.ToString(), 100, 2);
                }
            }
        }
    }
}

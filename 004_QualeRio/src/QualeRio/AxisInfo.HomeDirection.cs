/*
 * Reads and writes two homing parameters of one motion axis, the home direction and the home EZ
 * count, through whichever native library matches deviceType. Each getter saves the previously
 * cached value, lets the library call write into the cached fields by ref, logs only when the
 * watched value changed, and returns the cached field. Each setter sends the new value, logs every
 * attempt, and stores the value in its cached field only when errorCode is 0. The cached homing
 * fields are shared by both properties. Some read calls fill all of them at once, and some write
 * calls send all of them back, so a read of one property can change the other's cache. Exceptions
 * raised inside the try blocks are logged instead of reaching the caller.
 */
namespace QualeRio
{
    using System;

    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// The home direction. It is read from the device on every get, and it is written to the
        /// device and then cached on set.
        /// </summary>
        public int HomeDir
        {
            // The getter always returns this.homeDir. That is whatever the call left there, or the
            // old cached value when the device type makes no call or an exception is thrown. No
            // errorCode check guards the returned value.
            get
            {
                try
                {
                    // Keeps the previous value so that only a real change gets logged. For
                    // example, if the cache held 0 and the device reports 1, the log reads
                    // "homeDir = 0 → 1"; a repeated read of 1 logs nothing.
                    this.homeDir_f = this.homeDir;
                    // Each device type routes to its own library. PCI_Pulse and EtherCAT make no
                    // call here, so the cached value is returned unchanged.
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            // This call fills all five cached homing fields, so reading HomeDir
                            // also refreshes the mode, EZ count, escape distance and offset that
                            // the setters send back.
                            this.errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.homeEscapeDistance, ref this.homeOffset);
                            // Logging only on change keeps repeated polling of the property from
                            // flooding the log. When a change is logged, errorCode goes with it,
                            // so a failed read that altered the field is still visible.
                            if (this.homeDir_f != this.homeDir)
                            {
                                // The last argument is 3 here, and 2 for the unconditional setter
                                // logs and the exception logs.
                                ucLogView.log.Add(this.axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1} → {2}. homeEzCount = {3}. homeEscapeDistance = {4}. homeOffset = {5}", new object[] { this.homeMode, this.homeDir_f, this.homeDir, this.homeEzCount, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 3);
                            }
                            break;

                        // No call for PCI_Pulse: the getter returns whatever homeDir already
                        // holds.
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.MLink2:
                            // The third argument selects the parameter: HomeDir passes 1 in every
                            // HomeGetConfig/HomeSetConfig call, and HomeEzCount passes 3. Only
                            // homeDir is written here, so the other cached fields keep their
                            // previous values.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 1, ref this.homeDir);
                            if (this.homeDir_f != this.homeDir)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeDir = {this.homeDir_f} → {this.homeDir}", this.errorCode, 3);
                            }
                            break;

                        case d.DevType.SSCNET3:
                            this.errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 1, ref this.homeDir);
                            if (this.homeDir_f != this.homeDir)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeDir = {this.homeDir_f} → {this.homeDir}", this.errorCode, 3);
                            }
                            break;

                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 1, ref this.homeDir);
                            if (this.homeDir_f != this.homeDir)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeDir = {this.homeDir_f} → {this.homeDir}", this.errorCode, 3);
                            }
                            break;

                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 1, ref this.homeDir);
                            if (this.homeDir_f != this.homeDir)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeDir = {this.homeDir_f} → {this.homeDir}", this.errorCode, 3);
                            }
                            break;

                        // No call for EtherCAT, so the cached homeDir is returned as is.
                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // Escape distance and offset are read into tempInt and tempDouble, and
                            // a successful read copies them into the cached homeEscapeDistance and
                            // homeOffset that the setter sends; homeMode and homeEzCount are
                            // overwritten too. The log reports the temp values under the field names.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(this.deviceID, this.nodeID, this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.tempInt, ref this.tempDouble);
                            // When errorCode is non-zero, the escape distance and offset caches
                            // keep their old values, while homeMode, homeDir and homeEzCount may
                            // already hold whatever the call wrote by ref.
                            if (this.errorCode == 0) { this.homeEscapeDistance = this.tempInt; this.homeOffset = this.tempDouble; }
                            if (this.homeDir_f != this.homeDir)
                            {
                                ucLogView.log.Add(this.axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir_f, this.homeDir, this.homeEzCount, this.tempInt, this.tempDouble }), this.errorCode, 3);
                            }
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same pattern as ML2_Pulse through a different library: the temp
                            // fields are copied only on success, and the change log prints the
                            // temp values.
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(this.deviceID, this.nodeID, this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.tempInt, ref this.tempDouble);
                            if (this.errorCode == 0) { this.homeEscapeDistance = this.tempInt; this.homeOffset = this.tempDouble; }
                            if (this.homeDir_f != this.homeDir)
                            {
                                ucLogView.log.Add(this.axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir_f, this.homeDir, this.homeEzCount, this.tempInt, this.tempDouble }), this.errorCode, 3);
                            }
                            break;

                        // Same pattern as the other pulse-module branches, through the RTEX
                        // library.
                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(this.deviceID, this.nodeID, this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.tempInt, ref this.tempDouble);
                            if (this.errorCode == 0) { this.homeEscapeDistance = this.tempInt; this.homeOffset = this.tempDouble; }
                            if (this.homeDir_f != this.homeDir)
                            {
                                ucLogView.log.Add(this.axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3} → {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir_f, this.homeDir, this.homeEzCount, this.tempInt, this.tempDouble }), this.errorCode, 3);
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Any exception is logged with code 100 in place of errorCode. Execution then
                    // falls through to return the cached homeDir, so callers never see the failure
                    // directly.
                    ucLogView.log.Add(this.axisName, "homeDirection_Get", exception.Message.ToString(), 100, 2);
                }
                // This is reached on success, failure and exception alike.
                return this.homeDir;
            }
            // The new direction is sent to the device. The cache changes only when the call
            // reports errorCode 0, so after a rejected write the getter's cache still holds the
            // old direction.
            set
            {
                try
                {
                    // For cEIP and the pulse-module types, the whole homing configuration is sent,
                    // using the cached mode, EZ count, escape distance and offset. Those caches
                    // should reflect the device, for example from a preceding get, or this write
                    // sends their stale values back.
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            // The setters log every attempt at level argument 2, whether it
                            // succeeded or not, together with the returned errorCode.
                            this.errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(this.axisID, this.homeMode, value, this.homeEzCount, this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", new object[] { this.homeMode, value, this.homeEzCount, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;

                        // No call for PCI_Pulse or EtherCAT. The setter then reaches the errorCode
                        // check with whatever errorCode was last stored.
                        case d.DevType.PCI_Pulse:
                            break;

                        case d.DevType.MLink2:
                            // Per-parameter write: selector 1 with the new direction only, so no
                            // other cached field is sent.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 1, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeDir = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.SSCNET3:
                            this.errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 1, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeDir = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 1, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeDir = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 1, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeDir = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // The cached escape distance is passed through an explicit (int) cast
                            // for the pulse-module call, while the offset is passed as is.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(this.deviceID, this.nodeID, this.axisID, this.homeMode, value, this.homeEzCount, (int)this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", new object[] { this.deviceID, this.nodeID, this.homeMode, value, this.homeEzCount, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;

                        case d.DevType.ML3_Pulse:
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(this.deviceID, this.nodeID, this.axisID, this.homeMode, value, this.homeEzCount, (int)this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", new object[] { this.deviceID, this.nodeID, this.homeMode, value, this.homeEzCount, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;

                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(this.deviceID, this.nodeID, this.axisID, this.homeMode, value, this.homeEzCount, (int)this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", new object[] { this.deviceID, this.nodeID, this.homeMode, value, this.homeEzCount, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;
                    }
                    // Example: the cache holds 0 and value is 1. If the call returns 0, homeDir
                    // becomes 1. If it returns any other code, homeDir stays 0 and only the log
                    // line records the attempt and its code.
                    if (this.errorCode == 0)
                    {
                        this.homeDir = value;
                    }
                }
                catch (Exception exception)
                {
                    // A failed write is logged with code 100. The cache is not touched because the
                    // assignment above is skipped.
                    ucLogView.log.Add(this.axisName, "homeDirection_Set", exception.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// The home EZ count. It follows the same read-on-get and cache-on-success-set pattern as
        /// HomeDir, and it shares the same cached homing fields.
        /// </summary>
        public int HomeEzCount
        {
            // The getter returns this.homeEzCount after any call, failure or exception. Only
            // EtherCAT skips the device read here; PCI_Pulse has a read for this property.
            get
            {
                try
                {
                    // The previous count is kept so that only an actual change is logged, as in
                    // HomeDir.
                    this.homeEzCount_f = this.homeEzCount;
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            // This fills all five cached homing fields, so reading the EZ count
                            // also refreshes the cached homeDir.
                            this.errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.homeEscapeDistance, ref this.homeOffset);
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2} → {3}. homeEscapeDistance = {4}. homeOffset = {5}", new object[] { this.homeMode, this.homeDir, this.homeEzCount_f, this.homeEzCount, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 3);
                            }
                            break;

                        case d.DevType.PCI_Pulse:
                            // The PCI_Pulse read fills mode, EZ count, escape distance and offset
                            // but not homeDir, so the cached direction is left unchanged for this
                            // type.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(this.axisID, ref this.homeMode, ref this.homeEzCount, ref this.homeEscapeDistance, ref this.homeOffset);
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "cmmHomeGetConfig", string.Format("homeMode = {0}. homeEzCount = {1} → {2}. homeEscapeDistance = {3}. homeOffset = {4}", new object[] { this.homeMode, this.homeEzCount_f, this.homeEzCount, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 3);
                            }
                            break;

                        case d.DevType.MLink2:
                            // Selector 3 reads only the EZ count into the cache. The other cached
                            // fields keep their values.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 3, ref this.homeEzCount);
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeEzCount = {this.homeEzCount_f} → {this.homeEzCount}", this.errorCode, 3);
                            }
                            break;

                        case d.DevType.SSCNET3:
                            this.errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 3, ref this.homeEzCount);
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeEzCount = {this.homeEzCount_f} → {this.homeEzCount}", this.errorCode, 3);
                            }
                            break;

                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 3, ref this.homeEzCount);
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeEzCount = {this.homeEzCount_f} → {this.homeEzCount}", this.errorCode, 3);
                            }
                            break;

                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.HomeGetConfig(this.deviceID, this.axisID, 3, ref this.homeEzCount);
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "HomeGetConfig", $"deviceID = {this.deviceID}. homeEzCount = {this.homeEzCount_f} → {this.homeEzCount}", this.errorCode, 3);
                            }
                            break;

                        // No call for EtherCAT: the cached count is returned unchanged.
                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // As in HomeDir, escape distance and offset land in the temp fields and
                            // a successful read copies them into the cached fields. A count read
                            // also overwrites the cached homeMode and homeDir.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(this.deviceID, this.nodeID, this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.tempInt, ref this.tempDouble);
                            if (this.errorCode == 0) { this.homeEscapeDistance = this.tempInt; this.homeOffset = this.tempDouble; }
                            // The change test compares only the EZ count. A read that changes
                            // homeMode or homeDir but not the count writes no log line.
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir, this.homeEzCount_f, this.homeEzCount, this.tempInt, this.tempDouble }), this.errorCode, 3);
                            }
                            break;

                        case d.DevType.ML3_Pulse:
                            // Same as the ML2_Pulse branch through a different library: the temp
                            // values are copied to the caches only when errorCode is 0.
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(this.deviceID, this.nodeID, this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.tempInt, ref this.tempDouble);
                            if (this.errorCode == 0) { this.homeEscapeDistance = this.tempInt; this.homeOffset = this.tempDouble; }
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir, this.homeEzCount_f, this.homeEzCount, this.tempInt, this.tempDouble }), this.errorCode, 3);
                            }
                            break;

                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(this.deviceID, this.nodeID, this.axisID, ref this.homeMode, ref this.homeDir, ref this.homeEzCount, ref this.tempInt, ref this.tempDouble);
                            if (this.errorCode == 0) { this.homeEscapeDistance = this.tempInt; this.homeOffset = this.tempDouble; }
                            if (this.homeEzCount_f != this.homeEzCount)
                            {
                                ucLogView.log.Add(this.axisName, "PmHomeGetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4} → {5}. homeEscapeDistance = {6}. homeOffset = {7}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir, this.homeEzCount_f, this.homeEzCount, this.tempInt, this.tempDouble }), this.errorCode, 3);
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // The exception is logged with code 100, and the cached count is returned
                    // below.
                    ucLogView.log.Add(this.axisName, "homeEzCount_Get", exception.Message.ToString(), 100, 2);
                }
                // This is reached on success, failure and exception alike.
                return this.homeEzCount;
            }
            // The new count is sent to the device. The cache is updated only when errorCode is 0
            // after the switch.
            set
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(this.axisID, this.homeMode, this.homeDir, value, this.homeEscapeDistance, Convert.ToDouble(this.homeOffset));
                            ucLogView.log.Add(this.axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", new object[] { this.homeMode, this.homeDir, value, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;

                        case d.DevType.PCI_Pulse:
                            // The PCI_Pulse write sends mode, count, escape distance and offset,
                            // and no direction, matching the read call above.
                            this.errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(this.axisID, this.homeMode, value, this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "cmmHomeSetConfig", string.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2}. homeOffset = {3}", new object[] { this.homeMode, value, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;

                        case d.DevType.MLink2:
                            // Selector 3 writes only the new EZ count.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 3, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeEzCount = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.SSCNET3:
                            this.errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 3, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeEzCount = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 3, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeEzCount = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.HomeSetConfig(this.deviceID, this.axisID, 3, value);
                            ucLogView.log.Add(this.axisName, "HomeSetConfig", $"deviceID = {this.deviceID}. homeEzCount = {value}", this.errorCode, 2);
                            break;

                        case d.DevType.EtherCAT:
                            break;

                        case d.DevType.ML2_Pulse:
                            // The cached direction and escape distance travel with the new count,
                            // the latter through an (int) cast. A wrong cached direction is
                            // therefore written back along with the count.
                            this.errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(this.deviceID, this.nodeID, this.axisID, this.homeMode, this.homeDir, value, (int)this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir, value, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;

                        case d.DevType.ML3_Pulse:
                            this.errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(this.deviceID, this.nodeID, this.axisID, this.homeMode, this.homeDir, value, (int)this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir, value, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;

                        case d.DevType.RTEX_Pulse:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(this.deviceID, this.nodeID, this.axisID, this.homeMode, this.homeDir, value, (int)this.homeEscapeDistance, this.homeOffset);
                            ucLogView.log.Add(this.axisName, "PmHomeSetConfig", string.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}", new object[] { this.deviceID, this.nodeID, this.homeMode, this.homeDir, value, this.homeEscapeDistance, this.homeOffset }), this.errorCode, 2);
                            break;
                    }
                    // Only a call that returns 0 commits value to the cache. Otherwise the getter
                    // keeps reporting the previous count until a read from the device replaces it.
                    if (this.errorCode == 0)
                    {
                        this.homeEzCount = value;
                    }
                }
                catch (Exception exception)
                {
                    // The exception is logged with code 100, and the cached count is left as it
                    // was.
                    ucLogView.log.Add(this.axisName, "homeEzCount_Set", exception.Message.ToString(), 100, 2);
                }
            }
        }
    }
}

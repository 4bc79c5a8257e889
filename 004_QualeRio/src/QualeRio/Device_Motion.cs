/*
 * Extends the motion device class with IX-SD properties that read and write values through native
 * EtherCAT calls. The file also holds two change notifiers, one for the set of visible axes and
 * one for an index, plus several event-argument types. Each getter saves the cached field into its
 * _f twin, refreshes the field from the native library only when deviceType is EtherCAT, and logs
 * at level 4 only if the value moved. Each setter calls the native setter, logs the old → new pair
 * at level 3 when they differ, and updates the cache only if errorCode is 0. Every exception is
 * logged with code 100 at level 2 and then swallowed.
 */
using System;

namespace QualeRio {
    public partial class DeviceInfo_Motion {
        #region Variable


        #endregion
        #region property IX-SD

        /// <summary>
        /// Polled speed value. Reading it costs a native call on EtherCAT devices, and on any other
        /// device type it just returns the last cached speed.
        /// </summary>
        public double IxSdSpeed {
            get {
                try {
                    // Snapshot taken before the refresh so the log entry below is written only on
                    // a real change, which keeps repeated polling from flooding the log.
                    ixSdSpeed_f = ixSdSpeed;
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            ixSdSpeed = TelmeTro.SafeNativeMethods.ecmIxSD_GetSpeed(deviceID, ixSdMapIndex, ref errorCode);
                            if (ixSdSpeed != ixSdSpeed_f)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_GetSpeed", "netID = " + deviceID + ".ixSdSpeed = " + ixSdSpeed, errorCode, 4);
                            break;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_GetSpeed", ex.Message.ToString(), 100, 2);
                }
                // Returned even after an exception, so callers get the last known speed rather
                // than an error.
                return ixSdSpeed;
            }
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetSpeed(deviceID, ixSdMapIndex, value, ref errorCode);
                            // Compared against the cache before it is overwritten, so the log
                            // shows the previous value. The entry is written whether or not the
                            // native call succeeded, and errorCode goes into it.
                            if (value != ixSdSpeed)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetSpeed", "netID = " + deviceID + ". sdSpeed = " + ixSdSpeed + " → " + value, errorCode, 3);
                            break;
                    }
                    // The cache follows the device only on success. For a non-EtherCAT device no
                    // native call runs, so this uses errorCode as left by an earlier call; if that
                    // was 0, the cache takes the value anyway.
                    if (errorCode == 0) {
                        ixSdSpeed = value;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetSpeed", ex.Message.ToString(), 100, 2);
                }
            }
        }
        /// <summary>
        /// One of three offset properties backed by the same native get/set pair, which moves type,
        /// offset and axis together.
        /// </summary>
        public int IxSdOffsetType {
            get {
                try {
                    ixSdOffsetType_f = ixSdOffsetType;
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            // The ref arguments refresh all three offset fields at once. Reading
                            // this property therefore also updates ixSdOffset and ixSdOffsetAxis,
                            // but only a change of the type is logged here.
                            TelmeTro.SafeNativeMethods.ecmIxSD_GetOffset(deviceID, ixSdMapIndex, ref ixSdOffsetType, ref ixSdOffset, ref ixSdOffsetAxis, ref errorCode);
                            if (ixSdOffsetType != ixSdOffsetType_f)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_GetOffset", "netID = " + deviceID + ". ixSdOffsetType = " + ixSdOffsetType, errorCode, 4);
                            break;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_GetOffset", ex.Message.ToString(), 100, 2);
                }
                return ixSdOffsetType;
            }
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            // The other two offset parts are sent from the cache. If they are
                            // stale, the device gets stale values, so read IxSdOffset and
                            // IxSdOffsetAxis first when they may have changed on the device.
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetOffset(deviceID, ixSdMapIndex, value, ixSdOffset, ixSdOffsetAxis, ref errorCode);
                            if (value != ixSdOffsetType)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetOffset", "netID = " + deviceID + ". ixSdOffsetType = " + ixSdOffsetType + " → " + value, errorCode, 3);
                            break;
                    }
                    if (errorCode == 0) {
                        ixSdOffsetType = value;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetOffset", ex.Message.ToString(), 100, 2);
                }
            }
        }
        public double IxSdOffset {
            get {
                try {
                    ixSdOffset_f = ixSdOffset;
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            // Same combined read as for the offset type. Only a change of
                            // ixSdOffset is reported by this getter.
                            TelmeTro.SafeNativeMethods.ecmIxSD_GetOffset(deviceID, ixSdMapIndex, ref ixSdOffsetType, ref ixSdOffset, ref ixSdOffsetAxis, ref errorCode);
                            if (ixSdOffset != ixSdOffset_f)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmSxSD_GetOffset", "netID = " + deviceID + ". sdOffset = " + ixSdOffset, errorCode, 4);
                            break;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmSxSD_GetOffset", ex.Message.ToString(), 100, 2);
                }
                return ixSdOffset;
            }
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            // Type and axis come from the cached fields, so only the offset itself
                            // is meant to change in this write.
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetOffset(deviceID, ixSdMapIndex, ixSdOffsetType, value, ixSdOffsetAxis, ref errorCode);
                            if (value != ixSdOffset)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetOffset", "netID = " + deviceID + ". sdOffset = " + ixSdOffset + " → " + value, errorCode, 3);
                            break;
                    }
                    if (errorCode == 0) {
                        ixSdOffset = value;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetOffset", ex.Message.ToString(), 100, 2);
                }
            }
        }
        public int IxSdOffsetAxis {
            get {
                try {
                    ixSdOffsetAxis_f = ixSdOffsetAxis;
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            // The combined read again refreshes type and offset as a side effect,
                            // without logging them.
                            TelmeTro.SafeNativeMethods.ecmIxSD_GetOffset(deviceID, ixSdMapIndex, ref ixSdOffsetType, ref ixSdOffset, ref ixSdOffsetAxis, ref errorCode);
                            if (ixSdOffsetAxis != ixSdOffsetAxis_f)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmSxSD_GetOffset", "netID = " + deviceID + ". ixSdOffsetAxis = " + ixSdOffsetAxis, errorCode, 4);
                            break;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmSxSD_GetOffset", ex.Message.ToString(), 100, 2);
                }
                return ixSdOffsetAxis;
            }
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            // Writes the new axis together with the cached type and offset. On
                            // failure, ixSdOffsetAxis keeps its old value.
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetOffset(deviceID, ixSdMapIndex, ixSdOffsetType, ixSdOffset, value, ref errorCode);
                            if (value != ixSdOffsetAxis)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetOffset", "netID = " + deviceID + ". ixSdOffsetAxis = " + ixSdOffsetAxis + " → " + value, errorCode, 3);
                            break;
                    }
                    if (errorCode == 0) {
                        ixSdOffsetAxis = value;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetOffset", ex.Message.ToString(), 100, 2);
                }
            }
        }
        /// <summary>
        /// Boolean latch mode, handled the same way as speed: one native getter, one native setter,
        /// and the cache kept in step only on success.
        /// </summary>
        public bool IxSdLatchMode {
            get {
                try {
                    ixSdLatchMode_f = ixSdLatchMode;
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            ixSdLatchMode = TelmeTro.SafeNativeMethods.ecmIxSD_GetLatchMode(deviceID, ixSdMapIndex, ref errorCode);
                            if (ixSdLatchMode != ixSdLatchMode_f)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_GetLatchMode", "netID = " + deviceID + ". sdLatchMode = " + ixSdLatchMode, errorCode, 4);
                            break;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_GetLatchMode", ex.Message.ToString(), 100, 2);
                }
                return ixSdLatchMode;
            }
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetLatchMode(deviceID, ixSdMapIndex, value, ref errorCode);
                            if (value != ixSdLatchMode)
                                ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetLatchMode", "netID = " + deviceID + ". sdLatchMode = " + ixSdLatchMode + " → " + value, errorCode, 3);
                            break;
                    }
                    if (errorCode == 0) {
                        ixSdLatchMode = value;
                    }
                } catch (Exception ex) {
                    ucLogView.log.Add("MapIndex : " + ixSdMapIndex, "ecmIxSD_SetLatchMode", ex.Message.ToString(), 100, 2);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Tracks which axes of the current motion device are visible. Subscribers are notified, and
    /// the motion timers restarted, when that set changes.
    /// </summary>
    public class MonitorAxis {
        #region event MonitorAxis

        public delegate void MonitorAxisChangeHandler(object sender, EventArgs e);
        MonitorAxisChangeHandler _monitorAxisChangeHandler;
        public event MonitorAxisChangeHandler MonitorAxisChangeEvent {
            add { _monitorAxisChangeHandler += value; }
            remove { _monitorAxisChangeHandler -= value; }
        }

        #endregion
        #region Variable

        /// <summary>
        /// Bit a is set when axis a is visible. axisNumber ends up as the highest visible index,
        /// axisCount as the number of set bits.
        /// </summary>
        public int axisMask = 0;
        public int prvAxisMask = 0;
        public int axisCount = 0;
        public int axisNumber = 0;
        private int prvAxisCount = 0;
        public bool isChanged = false;

        #endregion
        #region public void MonitorAxisUpdate, Ignition

        /// <summary>
        /// Example: with only axes 0 and 2 visible, axisMask = 1 + 4 = 5, axisCount = 2 and
        /// axisNumber = 2. With no current device, nothing is reset and the old values remain.
        /// </summary>
        public void MonitorAxisUpdate() {
            if (Device.CurrentDevice == null)
                return;

            //axisMask 변경 체크
            prvAxisCount = axisCount;
            prvAxisMask = axisMask;
            axisMask = 0;
            axisCount = 0;
            // Reset on every call, so after an early return it reads false.
            isChanged = false;
            for (int a = 0; a < Device.CurrentMotion.AxisCount; a++) {
                if (Device.CurrentMotion[a].isVisible) {
                    axisMask += (1 << a);
                    axisNumber = a;
                    axisCount++;
                }
            }

            // An unchanged mask ends the update without firing the event.
            if (prvAxisMask == axisMask)
                return;
            // isChanged reflects a change in count, not in membership. Going from mask 5 to mask 6
            // keeps the count at 2, so isChanged stays false, yet the event below still fires.
            if (axisCount != prvAxisCount)
                isChanged = true;
            // While the device number is changing, the flag is raised and the event is skipped.
            // The new mask is already stored, so a later call that finds the same visible axes
            // returns early and fires nothing.
            if (Device.isDevNumberChanging)
                isChanged = true;

            //axisMask 변경
            if (Device.isDevNumberChanging)
                return;
            // The handler gets null for both sender and args. Timers in List.motionTimer are
            // started only when at least one subscriber exists.
            if (_monitorAxisChangeHandler != null) {
                _monitorAxisChangeHandler(null, null);
                foreach (System.Windows.Forms.Timer t in List.motionTimer)
                    t.Start();
            }
        }

        #endregion
    }

    /// <summary>
    /// Relays an index change to subscribers.
    /// </summary>
    public class IxIndex {
        #region event IxIndex

        public delegate void IxIndexChangeHandler(object sender, EventArgs e);
        IxIndexChangeHandler _ixIndexChangeHandler;
        public event IxIndexChangeHandler IxIndexChangeEvent {
            add { _ixIndexChangeHandler += value; }
            remove { _ixIndexChangeHandler -= value; }
        }

        #endregion
        #region Variable

        public int ixIndex = 0;
        public int prvIxIndex = 0;

        #endregion
        #region public void Change

        /// <summary>
        /// The parameter hides the ixIndex field, so Change never writes that field.
        /// </summary>
        public void Change(int ixIndex) {
            if (_ixIndexChangeHandler != null) {
                // The index is boxed into the sender argument, so handlers must unbox sender to
                // read it. prvIxIndex is recorded only when someone is subscribed.
                _ixIndexChangeHandler(ixIndex, null);
                prvIxIndex = ixIndex;
            }
        }

        #endregion
    }

    #region NameChangeEventArgs

    /// <summary>
    /// The constructor sets only the new name; prvName stays null unless the caller assigns it.
    /// </summary>
    public class NameChangeEventArgs : EventArgs {
        public string prvName;
        public string name;
        public NameChangeEventArgs(string name) {
            this.name = name;
        }
    }

    #endregion
    #region DioModeChangeEventArgs

    /// <summary>
    /// Identifies a DIO point by its index on the device, its relative index and its channel, plus
    /// whether it is an output.
    /// </summary>
    public class DioModeChangeEventArgs : EventArgs {
        public bool isDo = false;
        public int indexOnDevice;
        public int indexOnRelative;
        public int channel;
        public DioModeChangeEventArgs(int indexOnDevice, int indexOnRelative, int channel, bool isDo) {
            this.isDo = isDo;
            this.indexOnDevice = indexOnDevice;
            this.indexOnRelative = indexOnRelative;
            this.channel = channel;
        }
    }
    #endregion
    #region DioUsageChangeEventArgs

    /// <summary>
    /// Carries the device number, the output flag and the new usage mode for a DIO usage change.
    /// </summary>
    public class DioUsageChangeEventArgs : EventArgs {
        public bool isDo = false;
        public int deviceNumber;
        public int usageMode;
        public DioUsageChangeEventArgs(int deviceNumber, bool isDo, int usageMode) {
            this.isDo = isDo;
            this.deviceNumber = deviceNumber;
            this.usageMode = usageMode;
        }
    }
    #endregion
    #region AxisMaskChangeEventArgs

    /// <summary>
    /// Carries a bitmask in the same per-bit form as MonitorAxis.axisMask.
    /// </summary>
    public class AxisMaskChangeEventArgs : EventArgs {
        public int axisMask;
        public AxisMaskChangeEventArgs(int axisMask) {
            this.axisMask = axisMask;
        }
    }

    #endregion
}

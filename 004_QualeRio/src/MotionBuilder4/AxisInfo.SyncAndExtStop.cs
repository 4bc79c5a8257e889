/*
 * Reads and writes one axis's interlock (sync), external emergency stop and sensor deceleration
 * settings through the motion driver, choosing the native call by deviceType. PCI_Pulse issues
 * calls only for the sync settings and EtherCAT for all three groups; every other device type
 * falls through without touching hardware. Each getter copies the cached field into its _f twin,
 * lets one driver read refill the cached fields of its whole group, logs when its own value moved,
 * and returns the cache. Each setter sends the new value together with the other cached fields of
 * the same group, because one driver call carries the whole group. The setter copies the value
 * into the cache only when errorCode is 0. Any exception inside a property is caught and logged as
 * ERROR with code 100 instead of propagating.
 */
using CMDLL;
using TelmeTro;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {



        /*
         * 연동설정 옵션을 위한 변수들
         */
        //syncType: 0 - 연동할 축 제어명령 정지
        //syncType: 1 - 연동할 축 제어명령 즉시정지
        //syncType: 2 - 연동할 축 제어명령 소프트 리미트 정지
        //syncType: 3 - 연동할 축으로 제어명령 드라이브
        //syncType: 4 - 연동할 축으로 제어명령 드라이브 및 리니어 보간 운전 (제어하는 축이 연동될 축에 바로 다른 축에 명령내릴 수 없음)
        //syncMethod: 0 - 관련이 없으면 사용하지 않습니다.
        //syncMethod: 1 - 타겟 축의 구동 완료후 작동합니다.
        //syncMethod: 2 - 타겟 축을 제어 펄스의 지정위치까지 구동 하는 경우의 변수.
        //syncMethod: 3 - 타겟 축의 지령위치가 지정된 위치에 도달시에 작동합니다.
        //타겟 촉을 제어 펄수의 지정위치까지 구동하는 경우의 변수
        //연동방식이 2일때 사용.


        /*
         * 외부비상정지 옵션을 위한 변수들
         */



        /*
         * 센서 감속 옵션을 위한 변수들
         */


        #region 연동설정
        public int SyncAxis {
            // A single driver read refills the whole sync group: syncType, syncAxis and syncMethod
            // on PCI_Pulse, plus syncPosition on EtherCAT. So reading SyncAxis also updates the
            // caches behind SyncType, SyncMethod and SyncPosition, and does so without logging
            // their changes.
            get {
                try {
                    // Snapshot of the cache before the refresh, used only to notice a difference
                    // from the driver; for example, cache 1 and driver 2 produce a WARNING reading
                    // "syncAxis = 1 → 2".
                    syncAxis_f = syncAxis;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // On PCI_Pulse the error code is the function's return value, while on
                            // EtherCAT it comes back through a ref parameter; both end in the
                            // shared errorCode field that the setters test.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetSyncMode(axisID, ref syncType, ref syncAxis, ref syncMethod);
                            // Only this property's own field is compared, so a change in syncType
                            // or syncMethod picked up by the same call is stored without a log
                            // entry.
                            if (syncAxis_f != syncAxis)
                                ucLogView.sLog.Add(axisName, "cmmSxOptGetSyncMode",
                                    string.Format("syncType = {0}. syncAxis = {1} → {2}. syncMethod = {3}", syncType, syncAxis_f, syncAxis, syncMethod),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            absMode = 1;
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The argument order differs from the PCI_Pulse call: axis first, then
                            // type, method and position, with deviceID as the network number in
                            // front.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode);
                            if (syncAxis_f != syncAxis)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1} → {2}. syncType = {3}. syncMethod = {4}. syncPosition = {5}", deviceID, syncAxis_f, syncAxis, syncType, syncMethod, syncPosition),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    // After an exception the getter still returns whatever syncAxis holds at that
                    // moment.
                    ucLogView.sLog.Add(axisName, "syncAxis_Get", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // For device types with no call this is simply the value last stored by a set or a
                // read.
                return syncAxis;
            }
            // The driver writes the whole group at once, so the new axis goes out with the cached
            // syncType and syncMethod (and syncPosition on EtherCAT). If those caches are stale,
            // the stale values are written too; reading a sync property first brings them in line
            // with the driver.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // The call is made even when value equals the cached axis, and the
                            // INFO entry below is written on every set, not only on a change.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetSyncMode(axisID, syncType, value, syncMethod);
                            ucLogView.sLog.Add(axisName, "cmmSxOptSetSyncMode",
                                    string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2}", syncType, value, syncMethod),
                                    errorCode, Log.logTypes.INFO);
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
                            // Same write for EtherCAT, with the network ID first and the cached
                            // syncPosition carried along unchanged.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, value, syncType, syncMethod, syncPosition, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, value, syncType, syncMethod, syncPosition),
                                    errorCode, Log.logTypes.INFO);
                            break;
                        default:
                            break;
                    }

                    // errorCode is not reset before the switch. For device types without a call,
                    // whether the cache takes value therefore depends on whatever errorCode
                    // already holds.
                    if (errorCode == 0)
                        syncAxis = value;
                } catch (System.Exception except) {
                    // An exception from the driver call skips the assignment above, so the cache
                    // keeps its old axis.
                    ucLogView.sLog.Add(axisName, "syncAxis_Set", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }

        /// <summary>
        /// Reading SyncType triggers the same group read as SyncAxis. It also overwrites syncAxis,
        /// syncMethod and, on EtherCAT, syncPosition in the cache.
        /// </summary>
        public int SyncType {
            get {

                try {
                    // Only a change in syncType is compared and logged after the read.
                    syncType_f = syncType;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // The three ref fields are written by the driver in place, so the
                            // cache is updated even before the comparison below.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetSyncMode(axisID, ref syncType, ref syncAxis, ref syncMethod);
                            if (syncType_f != syncType)
                                ucLogView.sLog.Add(axisName, "cmmSxOptGetSyncMode",
                                    string.Format("syncType = {0} → {1}. syncAxis = {2}. syncMethod = {3}", syncType_f, syncType, syncAxis, syncMethod),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            absMode = 1;
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT read also refreshes syncPosition, which the PCI_Pulse path
                            // never touches.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode);
                            if (syncType_f != syncType)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1}. syncType = {2} → {3}. syncMethod = {4}. syncPosition = {5}", deviceID, syncAxis, syncType_f, syncType, syncMethod, syncPosition),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "syncType_Get", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cache, freshly read for PCI_Pulse and EtherCAT, and unchanged for
                // the rest.
                return syncType;
            }
            // Sends value as the type together with the cached syncAxis and syncMethod, so a type
            // change also rewrites those two in the driver.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // The PCI_Pulse call takes type, axis and method in that order, unlike
                            // the EtherCAT call further down.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetSyncMode(axisID, value, syncAxis, syncMethod);
                            ucLogView.sLog.Add(axisName, "cmmSxOptSetSyncMode",
                                    string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2}", value, syncAxis, syncMethod),
                                    errorCode, Log.logTypes.INFO);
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
                            // The EtherCAT order is axis, type, method, position; value sits in
                            // the type slot.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, syncAxis, value, syncMethod, syncPosition, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, syncAxis, value, syncMethod, syncPosition),
                                    errorCode, Log.logTypes.INFO);
                            break;
                        default:
                            break;
                    }

                    // The cache follows value only on success; a failed write leaves the old type
                    // so later writes of the other fields keep sending it.
                    if (errorCode == 0)
                        syncType = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "syncType_Set", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }

        /// <summary>
        /// The PCI_Pulse calls carry no position argument, so only the EtherCAT path can pass
        /// syncPosition to the driver alongside the method.
        /// </summary>
        public int SyncMethod {
            get {

                try {
                    // Snapshot used to tell whether the driver's method differs from the cached
                    // one.
                    syncMethod_f = syncMethod;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // This read also refreshes syncType and syncAxis; their changes are
                            // not logged here.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetSyncMode(axisID, ref syncType, ref syncAxis, ref syncMethod);
                            if (syncMethod_f != syncMethod)
                                ucLogView.sLog.Add(axisName, "cmmSxOptGetSyncMode",
                                    string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2} → {3}", syncType, syncAxis, syncMethod_f, syncMethod),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            absMode = 1;
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode);
                            if (syncMethod_f != syncMethod)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3} → {4}. syncPosition = {5}", deviceID, syncAxis, syncType, syncMethod_f, syncMethod, syncPosition),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "syncMethod_Get", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                return syncMethod;
            }
            // Writes the method with the cached type and axis; on EtherCAT the cached syncPosition
            // is written as well.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse: type and axis come from the cache and value fills the
                            // method slot.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetSyncMode(axisID, syncType, syncAxis, value);
                            ucLogView.sLog.Add(axisName, "cmmSxOptSetSyncMode",
                                    string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2}", syncType, syncAxis, value),
                                    errorCode, Log.logTypes.INFO);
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
                            // EtherCAT: value fills the method slot between the cached type and
                            // position.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, syncAxis, syncType, value, syncPosition, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, syncAxis, syncType, value, syncPosition),
                                    errorCode, Log.logTypes.INFO);
                            break;
                        default:
                            break;
                    }

                    // Same rule as the other sync setters: the cache moves only when errorCode is
                    // 0.
                    if (errorCode == 0)
                        syncMethod = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "syncMethod_Set", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

            }
        }

        /// <summary>
        /// Position is part of the EtherCAT sync call only. On PCI_Pulse the getter returns the
        /// cache untouched, and the setter falls to the default branch without a driver call.
        /// </summary>
        public double SyncPosition {
            get {
                try {
                    // Snapshot for the change check below; double values are compared exactly.
                    syncPosition_f = syncPosition;
                    switch (deviceType) {
                        case d.DevType.PCI_Pulse:
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            absMode = 1;
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // Refreshes the whole EtherCAT sync group, including axis, type and
                            // method.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode);
                            // Exact double comparison, so any difference at all between cache and
                            // driver, however small, is logged as a WARNING.
                            if (syncPosition_f != syncPosition)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4} → {5}", deviceID, syncAxis, syncType, syncMethod, syncPosition_f, syncPosition),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "syncPosition_Get", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // For every device type but EtherCAT, this returns the cached position untouched
                // by this getter.
                return syncPosition;
            }
            // The switch here has no PCI_Pulse case, so a PCI_Pulse axis reaches default, makes no
            // call and only meets the errorCode test.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // Writes value as the position with the cached axis, type and method.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, syncAxis, syncType, syncMethod, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnv",
                                    string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, syncAxis, syncType, syncMethod, value),
                                    errorCode, Log.logTypes.INFO);
                            break;
                        default:
                            break;
                    }

                    // As in the other setters, the stored position follows value only when
                    // errorCode is 0.
                    if (errorCode == 0)
                        syncPosition = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "syncPosition_Set", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

            }
        }
        #endregion

        #region 외부비상정지

        /// <summary>
        /// Only EtherCAT reads and writes the enable flag; every other device type returns and
        /// keeps the cache.
        /// </summary>
        public bool ExtStopEnable {
            get {
                try {
                    // Snapshot taken so that a change reported by the driver can be logged.
                    extStopEnable_f = extStopEnable;
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The driver returns the flag as the function result, while the error
                            // comes back through ref errorCode.
                            extStopEnable = TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnable(deviceID, axisID, ref errorCode);
                            // A change found by reading is logged at DEBUG level, whereas the sync
                            // getters use WARNING.
                            if (extStopEnable != extStopEnable_f)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnable",
                                    string.Format("netID = {0}. enable = {1}", deviceID, extStopEnable),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnable", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                return extStopEnable;
            }
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The call is made whether or not value differs from the cache.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnable(deviceID, axisID, value, ref errorCode);
                            // The log compares value with the cache before the cache is updated,
                            // so it records "old → new" for any requested change, accepted or not;
                            // errorCode in the entry shows the driver's result.
                            if (extStopEnable != value)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnable",
                                    string.Format("netID = {0}. enable = {1} → {2}", deviceID, extStopEnable, value),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // Only a successful write updates extStopEnable.
                    if (errorCode == 0)
                        extStopEnable = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnable", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }

        /// <summary>
        /// extStopSourceType picks the form of the stop input: 0 uses a logical signal address kept
        /// in sigAddr (Env2), and any other value uses a global channel number (Env3).
        /// </summary>
        public int ExtStopEdge { //0: 하강, 1:상승, 2: 양쪽 모두
            get {
                try {
                    // Snapshot of the edge before the read, used for the DEBUG log below.
                    extStopEdge_f = extStopEdge;
                    // Byte holder for the Env3 ref argument; its value is copied into the uint
                    // extStopChannel afterwards.
                    byte globalChannel = 0;

                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (extStopSourceType == 0) {
                                // One Env2 read returns address, edge and distance together, so
                                // reading ExtStopEdge also refreshes sigAddr and the
                                // ExtStopDistance cache. extStopChannel is not recomputed from
                                // sigAddr on this path.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(deviceID, axisID, ref sigAddr, ref extStopEdge, ref extStopDistance, ref errorCode);
                            } else {
                                // The Env3 read returns channel, edge and distance, so this path
                                // also refreshes extStopChannel.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(deviceID, axisID, ref globalChannel, ref extStopEdge, ref extStopDistance, ref errorCode);
                                extStopChannel = globalChannel;
                            }

                            // Only an edge change triggers the log, although the entry also shows
                            // the distance just read.
                            if (extStopEdge != extStopEdge_f)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnv",
                                    string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2}", deviceID, extStopEdge, extStopDistance),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cache, which is refreshed only for EtherCAT.
                return extStopEdge;
            }
            // Writes the new edge with the cached distance and with either the cached sigAddr or
            // the cached extStopChannel, so those must already match the driver.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (extStopSourceType == 0) {
                                // Address form: the cached sigAddr and distance are sent with the
                                // new edge in one call.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(deviceID, axisID, sigAddr, value, extStopDistance, ref errorCode);
                            } else {
                                // Channel form: the channel's touch-probe function is first
                                // written as 0, then as 0x11, with a 2 ms Sleep after each, before
                                // Env3 is written. The calling thread is blocked for at least 4
                                // ms.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, 0, ref errorCode);
                                // Thread.Sleep blocks the calling thread, which may be the UI
                                // thread if the property is set from there.
                                System.Threading.Thread.Sleep(2);
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, 0x00 | 0x10 | 0x01, ref errorCode);
                                System.Threading.Thread.Sleep(2);
                                // Each call overwrites errorCode, so the test below sees only the
                                // result of this Env3 write.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(deviceID, axisID, (byte)extStopChannel, value, extStopDistance, ref errorCode);
                            }

                            // Logged at WARNING whenever value differs from the cached edge,
                            // before the cache is updated.
                            if (extStopEdge != value)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnv",
                                    string.Format("netID = {0}. extStopEdge = {1} → {2}, extStopDistance = {3}", deviceID, extStopEdge, value, extStopDistance),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // Edge is stored only on success; a failed write keeps the old edge for later
                    // distance writes.
                    if (errorCode == 0)
                        extStopEdge = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnable", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

            }
        }

        /// <summary>
        /// Mirror of ExtStopEdge: the same Env2 or Env3 read and write, with the distance as the
        /// varying field.
        /// </summary>
        public double ExtStopDistance {
            get {
                try {

                    // Snapshot for the change check; the distance is a double and is compared
                    // exactly.
                    extStopDistance_f = extStopDistance;
                    byte globalChannel = 0;
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (extStopSourceType == 0) {
                                // Also refreshes sigAddr and extStopEdge, because the driver
                                // returns the whole env at once.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(deviceID, axisID, ref sigAddr, ref extStopEdge, ref extStopDistance, ref errorCode);
                            } else {
                                // Also refreshes extStopEdge and extStopChannel from the
                                // channel-form env.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(deviceID, axisID, ref globalChannel, ref extStopEdge, ref extStopDistance, ref errorCode);
                                extStopChannel = globalChannel;
                            }

                            // Only a distance change is logged, at DEBUG level.
                            if (extStopDistance != extStopDistance_f)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnv",
                                    string.Format("netID = {0}. extStopEdge = {1} , extStopDistance = {2}", deviceID, extStopEdge, extStopDistance),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cached distance after any refresh.
                return extStopDistance;
            }
            // Sends the new distance with the cached edge and address or channel; a stale cached
            // edge would be written back along with it.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (extStopSourceType == 0) {
                                // Address form: one call carries the cached sigAddr, the cached
                                // edge and value.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(deviceID, axisID, sigAddr, extStopEdge, value, ref errorCode);
                            } else {
                                // Same touch-probe reset sequence as the edge setter: 0, a 2 ms
                                // wait, 0x11, a 2 ms wait, then Env3.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, 0, ref errorCode);
                                System.Threading.Thread.Sleep(2);
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, 0x00 | 0x10 | 0x01, ref errorCode);
                                System.Threading.Thread.Sleep(2);
                                // Only this last call's errorCode reaches the test below.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(deviceID, axisID, (byte)extStopChannel, extStopEdge, value, ref errorCode);
                            }

                            // The WARNING entry shows the old and new distance, taken from the
                            // cache before it changes.
                            if (extStopDistance != value)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnv",
                                    string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2} → {3}", deviceID, extStopEdge, extStopDistance, value),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // Distance is stored only on success.
                    if (errorCode == 0)
                        extStopDistance = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }

        /// <summary>
        /// For source type 0 the channel is derived from sigAddr as AddrOfs*8 + BitIdx, so AddrOfs
        /// 2 and BitIdx 3 give 19. For other source types the channel is the byte returned by Env3.
        /// </summary>
        public uint ExtStopChannel {
            get {
                try {

                    // Snapshot for the change check below.
                    extStopChannel_f = extStopChannel;
                    byte globalChannel = 0;
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (extStopSourceType == 0) {
                                // Reads address, edge and distance together; edge and distance
                                // caches are refreshed as well.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(deviceID, axisID, ref sigAddr, ref extStopEdge, ref extStopDistance, ref errorCode);
                                // AddrOfs is cast to uint before the multiply so the arithmetic is
                                // done in uint; the result is the channel number reported for the
                                // address form.
                                extStopChannel = (uint)sigAddr.AddrOfs * 8 + sigAddr.BitIdx;
                            } else {
                                // Channel form: the byte returned by the driver becomes the cached
                                // channel directly.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(deviceID, axisID, ref globalChannel, ref extStopEdge, ref extStopDistance, ref errorCode);
                                extStopChannel = globalChannel;
                            }

                            // Logged at DEBUG only when the derived or returned channel differs
                            // from the snapshot.
                            if (extStopChannel != extStopChannel_f)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnv",
                                    string.Format("netID = {0}. source = {1}, extStopEdge = {2} , extStopDistance = {3}", deviceID, extStopChannel, extStopEdge, extStopDistance),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cached channel; for device types other than EtherCAT this is the
                // last stored value.
                return extStopChannel;
            }
            // Writes the channel with the cached edge and distance.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (extStopSourceType == 0) {
                                // Address form: the channel number goes to ecdiGetLogicAddr, which
                                // returns a packed uint. Its low 16 bits become AddrOfs and its
                                // high 16 bits become BitIdx, so 0x00030002 gives AddrOfs 2 and
                                // BitIdx 3.
                                uint intHolder = TelmeTro.SafeNativeMethods.ecdiGetLogicAddr(deviceID, value, ref errorCode);

                                // sigAddr is replaced before the Env2 write, so it holds the new
                                // address even when that write fails and extStopChannel keeps its
                                // old number.
                                sigAddr.AddrOfs = (ushort)(intHolder & 0xFFFF);
                                // >> binds tighter than &, so this is (intHolder >> 16) & 0xFFFF.
                                sigAddr.BitIdx = (ushort)(intHolder >> 16 & 0xFFFF);
                                // This call overwrites the errorCode from ecdiGetLogicAddr, so
                                // only the Env2 result decides whether the channel is cached.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(deviceID, axisID, sigAddr, extStopEdge, extStopDistance, ref errorCode);
                            } else {
                                // Channel form: the cast sends only the low 8 bits of value, so
                                // 260 goes out as 4. Unlike the edge and distance setters, this
                                // path writes Env3 without the touch-probe sequence.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(deviceID, axisID, (byte)value, extStopEdge, extStopDistance, ref errorCode);
                            }

                            // Logged at WARNING when value differs from the cached channel, before
                            // the cache is updated.
                            if (extStopChannel != value)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnv",
                                    string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2} → {3}", deviceID, extStopEdge, extStopChannel, value),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // The channel cache follows value only when errorCode is 0.
                    if (errorCode == 0)
                        extStopChannel = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxCfg_ExtStop_SetEnable", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

            }
        }

        #endregion

        #region 센서 감속

        /// <summary>
        /// Sensor deceleration enable; only EtherCAT reaches the driver.
        /// </summary>
        public bool SdEnable {
            get {
                try {
                    // Snapshot for the DEBUG change log.
                    sdEnable_f = sdEnable;
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The flag comes back as the return value and the error through ref.
                            sdEnable = TelmeTro.SafeNativeMethods.ecmSxSD_GetEnable(deviceID, axisID, ref errorCode);
                            // A change seen on read is logged at DEBUG only.
                            if (sdEnable != sdEnable_f)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_GetEnable",
                                    string.Format("netID = {0}. enable = {1}", deviceID, sdEnable),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_GetEnable", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cache, read from the driver for EtherCAT only.
                return sdEnable;
            }
            // Writes the flag and logs a WARNING only when it differs from the cache.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The call is made even if value equals the cached flag.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetEnable(deviceID, axisID, value, ref errorCode);
                            if (sdEnable != value)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_SetEnable",
                                    string.Format("netID = {0}. enable = {1} → {2}", deviceID, sdEnable, value),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // Cache updated only on a successful write.
                    if (errorCode == 0)
                        sdEnable = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_SetEnable", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }

        /// <summary>
        /// The driver keeps the sensor input as a logical bit address. The getter reads the whole
        /// input env (address, invert flag, filter count) and converts the address to a global
        /// channel, so it also refreshes the SdInvertLogic and SdFilterCount caches.
        /// </summary>
        public int SdChannel {
            get {
                try {
                    // Snapshot for comparing the converted channel.
                    sdChannel_f = sdChannel;
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // Refreshes sdlogicBitAddr, sdInvertLogic and sdFilterCount in one
                            // read.
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetInputEnv(deviceID, axisID, ref sdlogicBitAddr, ref sdInvertLogic, ref sdFilterCount, ref errorCode);
                            // The conversion call overwrites errorCode, so the logged code is the
                            // conversion's, not the env read's.
                            sdChannel = (int)TelmeTro.SafeNativeMethods.ecdiLogBitAddr_ToGlobalChannel(deviceID, sdlogicBitAddr, ref errorCode);

                            // Only a channel change is logged, at DEBUG, with the raw logical
                            // address alongside.
                            if (sdChannel != sdChannel_f)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_GetInputEnv",
                                    string.Format("netID = {0}. logicBitAddr = {1}, channel = {2}", deviceID, sdlogicBitAddr, sdChannel),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_GetInputEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cached channel number.
                return sdChannel;
            }
            // Converts the channel to a logical bit address and writes it with the cached invert
            // flag and filter count.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // sdlogicBitAddr is replaced before the write, so it keeps the
                            // converted address even when the write fails.
                            sdlogicBitAddr = TelmeTro.SafeNativeMethods.ecdiLogBitAddr_FromGlobalChannel(deviceID, value, ref errorCode);
                            // The write's errorCode overwrites the conversion's, and only the
                            // write's result decides the cache update.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetInputEnv(deviceID, axisID, sdlogicBitAddr, sdInvertLogic, sdFilterCount, ref errorCode);
                            // The comparison uses sdChannel_f, saved at the last read of
                            // SdChannel, not the current cache. Two sets in a row without a read
                            // between therefore both compare against that older read.
                            if (value != sdChannel_f)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_SetInputEnv",
                                    string.Format("netID = {0}. sdChannel = {1} → {2}", deviceID, sdChannel_f, value),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // Channel cached only on success.
                    if (errorCode == 0)
                        sdChannel = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_SetInputEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }

        /// <summary>
        /// Part of the same input env as SdChannel and SdFilterCount; each read refreshes all three
        /// caches.
        /// </summary>
        public bool SdInvertLogic {
            get {
                try {
                    // Snapshot, which SdFilterCount's setter also refreshes indirectly through
                    // this getter.
                    sdInvertLogic_f = sdInvertLogic;
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The read also overwrites sdlogicBitAddr and sdFilterCount.
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetInputEnv(deviceID, axisID, ref sdlogicBitAddr, ref sdInvertLogic, ref sdFilterCount, ref errorCode);
                            // Only an invert-flag change is logged, at DEBUG.
                            if (sdInvertLogic != sdInvertLogic_f)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_GetInputEnv",
                                    string.Format("netID = {0}. sdInvertLogic = {1}", deviceID, sdInvertLogic),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_GetInputEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cache after any refresh.
                return sdInvertLogic;
            }
            // Writes the flag with the cached address and filter count, since the env is always
            // written as a whole.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // A stale sdlogicBitAddr or sdFilterCount in the cache would be
                            // written back along with the new flag.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetInputEnv(deviceID, axisID, sdlogicBitAddr, value, sdFilterCount, ref errorCode);
                            // The comparison is against the last read snapshot, sdInvertLogic_f,
                            // as in SdChannel's setter.
                            if (value != sdInvertLogic_f)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_SetInputEnv",
                                    string.Format("netID = {0}. sdInvertLogic = {1} → {2}", deviceID, sdInvertLogic_f, value),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // Flag cached only on success.
                    if (errorCode == 0)
                        sdInvertLogic = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_SetInputEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }

        /// <summary>
        /// Filter count is the third field of the sensor input env.
        /// </summary>
        public int SdFilterCount {
            get {
                try {
                    // Snapshot for the DEBUG change log.
                    sdFilterCount_f = sdFilterCount;
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The read also refreshes the address and the invert flag.
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetInputEnv(deviceID, axisID, ref sdlogicBitAddr, ref sdInvertLogic, ref sdFilterCount, ref errorCode);
                            // Only a filter-count change is logged.
                            if (sdFilterCount != sdFilterCount_f)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_GetInputEnv",
                                    string.Format("netID = {0}. sdFilterCount = {1}", deviceID, sdFilterCount),
                                    errorCode, Log.logTypes.DEBUG);
                            break;
                        default:
                            break;
                    }
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_GetInputEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }

                // Returns the cached filter count.
                return sdFilterCount;
            }
            // Writes the count with the cached address and with an invert flag read through the
            // property.
            set {
                try {
                    switch (deviceType) {
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The invert argument is the SdInvertLogic property, not the field, so
                            // its getter runs a fresh GetInputEnv during argument evaluation. That
                            // read refreshes sdInvertLogic, sdlogicBitAddr, sdFilterCount and
                            // sdInvertLogic_f, may add a DEBUG entry, and sends the driver's
                            // current flag. Arguments evaluate left to right, so sdlogicBitAddr is
                            // captured before that read.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetInputEnv(deviceID, axisID, sdlogicBitAddr, SdInvertLogic, value, ref errorCode);
                            // Compared with sdFilterCount_f, the snapshot from the last
                            // SdFilterCount read; the getter call in the line above does not
                            // change it.
                            if (value != sdFilterCount_f)
                                ucLogView.sLog.Add(axisName, "ecmSxSD_SetInputEnv",
                                    string.Format("netID = {0}. sdFilterCount = {1} → {2}", deviceID, sdFilterCount_f, value),
                                    errorCode, Log.logTypes.WARNING);
                            break;
                        default:
                            break;
                    }

                    // Count cached only on success; errorCode here is the write's, since the write
                    // comes after the getter's read.
                    if (errorCode == 0)
                        sdFilterCount = value;
                } catch (System.Exception except) {
                    ucLogView.sLog.Add(axisName, "ecmSxSD_SetInputEnv", except.Message.ToString(),
                        100, Log.logTypes.ERROR);
                }
            }
        }
        #endregion

    }
}

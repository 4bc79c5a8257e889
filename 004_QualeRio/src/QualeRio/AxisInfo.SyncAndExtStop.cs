/*
 * Reads and writes an axis's synchronisation, external-stop and SD settings through the motion
 * library picked by deviceType. Each getter copies its cached field into the matching _f field,
 * asks the hardware for the current value, logs when it moved, and returns the cached field.
 * EtherCAT goes through TelmeTro; sync type, axis and method on PCI_Pulse go through CMDLL. Each
 * setter sends the new value along with the other cached values of its group, so those caches
 * should be current first, and stores the value only when the shared errorCode is 0. Exceptions
 * are caught and logged, leaving the cache unchanged.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        #region -- 關聯功能(同步/外部Stop/SD) --

        #region -- 同步功能參數 --
        /// <summary>
        /// 該軸的同步功能開關
        /// true/false
        /// </summary>
        public bool SyncEnable
        {
            // Only EtherCAT queries the hardware. Every other device type returns the cached
            // syncEnable unchanged, so for them the value is whatever the last successful set
            // stored.
            get
            {
                try
                {
                    // The old value is kept in syncEnable_f so the hardware read below can be
                    // compared against it. Only a change gets logged, which keeps repeated polling
                    // from flooding the log.
                    syncEnable_f = syncEnable;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            // The native call fills syncEnable by reference and puts the one-shot
                            // flag into tempBool. The flag is read only so it can appear in the
                            // log line.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnable(deviceID, axisID, ref syncEnable, ref tempBool, ref errorCode); //讀取 該軸的同步功能開關
                            // The log line shows the move as old → new. Because syncEnable was
                            // already overwritten, the old value must come from syncEnable_f.
                            if (syncEnable != syncEnable_f)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnable", string.Format("netID = {0}. isEnable = {1} → {2}. isOneShot = {3}", deviceID, syncEnable_f, syncEnable, tempBool), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncEnable_Get", ex.Message.ToString(), 100, 2);
                }
                // On an exception the cached value is returned as it was before the call, so a
                // failed read looks like "no change" to the caller.
                return syncEnable;
            }

            // The setter always sends isOneShot as false, whatever the hardware reported in the
            // getter. The value is cached only on success.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            // The native call writes its result into the shared errorCode field,
                            // and the check below reads it.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnable(deviceID, axisID, value, false, ref errorCode); //設定 該軸的同步功能開關
                            ucLogView.log.Add(axisName, "ecmSxCfg_SetSyncOtherEnable", string.Format("netID = {0}. isEnable = {1}. isOneShot = false", deviceID, value), errorCode, 2);
                            break;
                    }

                    // Only the EtherCAT case calls anything here. For every other device type
                    // errorCode keeps what the last native call on this object left, and that
                    // value decides whether syncEnable is updated.
                    if (errorCode == 0)
                    {
                        syncEnable = value;
                    }

                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncEnable_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的同步軸
        /// </summary>
        public int SyncAxis
        {
            // Each read refreshes more than syncAxis. The PCI_Pulse call also overwrites syncType
            // and syncMethod, and the EtherCAT call also overwrites syncType, syncMethod and
            // syncPosition.
            get
            {
                try
                {
                    syncAxis_f = syncAxis;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            // cmmSxOptGetSyncMode returns its status directly instead of through a
                            // ref argument, so errorCode is assigned from the return value.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetSyncMode(axisID, ref syncType, ref syncAxis, ref syncMethod); //讀取 該軸的同步軸
                            // A reported axis outside 0..AxisCount-1 is not kept. It is replaced
                            // by the axis just below this one, wrapping at zero, and nothing is
                            // logged. With AxisCount 4, axis 2 falls back to 1 and axis 0 to 3.
                            // The replacement exists only in the cache; the hardware is not
                            // written.
                            if (syncAxis >= 0 && syncAxis < Device.CurrentMotion.AxisCount)
                            {
                                if (syncAxis_f != syncAxis)
                                    ucLogView.log.Add(axisName, "cmmSxOptGetSyncMode", string.Format("syncType = {0}. syncAxis = {1} → {2}. syncMethod = {3}", syncType, syncAxis_f, syncAxis, syncMethod), errorCode, 3);
                            }
                            else
                                syncAxis = (axisID == 0) ? (Device.CurrentMotion.AxisCount - 1) : (axisID - 1);
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT environment call returns the sync axis, type, method
                            // and position together. Any of those caches can change here even
                            // though only a change of syncAxis is logged.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode); //讀取 該軸的同步軸
                            if (syncAxis_f != syncAxis)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1} → {2}. syncType = {3}. syncMethod = {4}. syncPosition = {5}", deviceID, syncAxis_f, syncAxis, syncType, syncMethod, syncPosition), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncAxis_Get", ex.Message.ToString(), 100, 2);
                }
                // The returned value is the cache, which the read above has just refreshed when it
                // succeeded.
                return syncAxis;

            }
            // The PCI_Pulse and EtherCAT set calls take the full parameter set, so the cached
            // syncType, syncMethod and syncPosition are sent with the new axis. If those caches
            // are stale, the hardware gets stale values for them. Reading any of the sync getters
            // first refreshes them.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            // On PCI_Pulse the status comes back as the return value, the same way
                            // as in the getter.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetSyncMode(axisID, syncType, value, syncMethod); //設定 該軸的同步軸
                            ucLogView.log.Add(axisName, "cmmSxOptSetSyncMode", string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2}", syncType, value, syncMethod), errorCode, 2);
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            // The environment is rewritten as a whole: the new axis plus the
                            // cached type, method and position. The following log line is labelled
                            // with the Get function name even though this is a set.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, value, syncType, syncMethod, syncPosition, ref errorCode); //設定 該軸的同步軸
                            ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, value, syncType, syncMethod, syncPosition), errorCode, 2);
                            break;
                    }

                    // The cache follows the hardware only on success. A failed set leaves syncAxis
                    // at the last known value, so the getter's change check still works.
                    if (errorCode == 0)
                    {
                        syncAxis = value;
                    }

                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncAxis_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的同步類型
        /// 0:相同速率
        /// 1:微異速率
        /// </summary>
        public int SyncType
        {
            // It reads the same combined mode as SyncAxis and SyncMethod, so calling this getter
            // also refreshes their caches. Only a change of syncType is logged.
            get
            {
                try
                {
                    syncType_f = syncType;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            // It fills syncType, syncAxis and syncMethod in one call. Because
                            // syncAxis is not range-checked here, an out-of-range axis reported by
                            // the hardware is cached as is, unlike in the SyncAxis getter.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetSyncMode(axisID, ref syncType, ref syncAxis, ref syncMethod); //讀取 該軸的同步類型
                            if (syncType_f != syncType)
                                ucLogView.log.Add(axisName, "cmmSxOptGetSyncMode", string.Format("syncType = {0} → {1}. syncAxis = {2}. syncMethod = {3}", syncType_f, syncType, syncAxis, syncMethod), errorCode, 3);
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode); //讀取 該軸的同步類型
                            if (syncType_f != syncType)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1}. syncType = {2} → {3}. syncMethod = {4}. syncPosition = {5}", deviceID, syncAxis, syncType_f, syncType, syncMethod, syncPosition), errorCode, 3);
                            break;
                    }

                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncType_Get", ex.Message.ToString(), 100, 2);
                }
                return syncType;
            }
            // The new type is sent together with the cached sync axis and method, because both
            // libraries set the mode as a whole.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            // Argument order for cmmSxOptSetSyncMode is axis, type, sync axis,
                            // method. The new value goes into the type position.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetSyncMode(axisID, value, syncAxis, syncMethod); //設定 該軸的同步類型
                            ucLogView.log.Add(axisName, "cmmSxOptSetSyncMode", string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2}", value, syncAxis, syncMethod), errorCode, 2);
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            // In the EtherCAT set call the type is the second environment
                            // argument, after the sync axis. Swapping the order would write the
                            // value into the wrong setting.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, syncAxis, value, syncMethod, syncPosition, ref errorCode); //設定 該軸的同步類型
                            ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, syncAxis, value, syncMethod, syncPosition), errorCode, 2);
                            break;
                    }
                    // The cache is updated only when the last native call reported 0.
                    if (errorCode == 0)
                    {
                        syncType = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncType_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的同步方式
        /// 0:速度方式
        /// </summary>
        public int SyncMethod
        {
            // Same pattern as SyncType: the read refreshes the whole mode and logs only a change
            // of syncMethod.
            get
            {
                try
                {
                    syncMethod_f = syncMethod;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            // It also overwrites syncType and syncAxis. A caller comparing those
                            // caches before and after will see them change here.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetSyncMode(axisID, ref syncType, ref syncAxis, ref syncMethod); //讀取 該軸的同步方式
                            if (syncMethod_f != syncMethod)
                                ucLogView.log.Add(axisName, "cmmSxOptGetSyncMode", string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2} → {3}", syncType, syncAxis, syncMethod_f, syncMethod), errorCode, 3);
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode); //讀取 該軸的同步方式
                            if (syncMethod_f != syncMethod)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3} → {4}. syncPosition = {5}", deviceID, syncAxis, syncType, syncMethod_f, syncMethod, syncPosition), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncMethod_Get", ex.Message.ToString(), 100, 2);
                }
                return syncMethod;
            }
            // The new method is combined with the cached type and sync axis, and with the cached
            // position on EtherCAT, before being sent.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            // The method is the last argument of cmmSxOptSetSyncMode, after type
                            // and sync axis.
                            errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetSyncMode(axisID, syncType, syncAxis, value); //設定 該軸的同步方式
                            ucLogView.log.Add(axisName, "cmmSxOptSetSyncMode", string.Format("syncType = {0}. syncAxis = {1}. syncMethod = {2}", syncType, syncAxis, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, syncAxis, syncType, value, syncPosition, ref errorCode); //設定 該軸的同步方式
                            ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, syncAxis, syncType, value, syncPosition), errorCode, 2);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        syncMethod = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncMethod_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的同步位置
        /// </summary>
        public double SyncPosition
        {
            // Only EtherCAT reads the sync position. PCI_Pulse, RTEX, SSCNET3 and MLink2 return
            // the cache untouched.
            get
            {
                try
                {
                    syncPosition_f = syncPosition;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // 使用 dllCM.dll
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                            break;
                        case d.DevType.MLink3:
                            absMode = 1;
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The same environment read as the other sync getters, so syncAxis,
                            // syncType and syncMethod are refreshed as well.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnv(deviceID, axisID, ref syncAxis, ref syncType, ref syncMethod, ref syncPosition, ref errorCode); //讀取 該軸的同步位置
                            if (syncPosition_f != syncPosition)
                                ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4} → {5}", deviceID, syncAxis, syncType, syncMethod, syncPosition_f, syncPosition), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncPosition_Get", ex.Message.ToString(), 100, 2);
                }
                return syncPosition;
            }
            // There is no PCI_Pulse case. With no default branch, PCI_Pulse falls through the
            // switch just like the listed non-EtherCAT types.
            set
            {
                try
                {
                    // Only EtherCAT writes anything. For all other types the update below depends
                    // on the errorCode left by an earlier call.
                    switch (deviceType)
                    {
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT:
                            // The position is the last environment argument. Axis, type and method
                            // come from the cache and must be current, or they are overwritten
                            // with old values.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnv(deviceID, axisID, syncAxis, syncType, syncMethod, value, ref errorCode); //設定 該軸的同步位置
                            ucLogView.log.Add(axisName, "ecmSxCfg_GetSyncOtherEnv", string.Format("netID = {0}. syncAxis = {1}. syncType = {2}. syncMethod = {3}. syncPosition = {4}", deviceID, syncAxis, syncType, syncMethod, value), errorCode, 2);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        syncPosition = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "syncPosition_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }
        #endregion

        #region -- 外部氣壓訊號控制軸的S型停止功能 --
        /// <summary>
        /// 該軸的外部停止功能開關
        /// true:啟動
        /// false:停用
        /// </summary>
        public bool ExtStopEnable
        {
            // External stop is read only on EtherCAT. On every other device type the cached flag
            // is returned unchanged.
            get
            {
                try
                {
                    extStopEnable_f = extStopEnable;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            //API參考: 3.3.30 cmmSxSetExtStop
                            //PCI-Bus: V_5.1.0.8 , PCIe/PX/cPCI:   X
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // This call returns the flag directly and reports its status through
                            // errorCode, unlike the sync calls, which fill ref arguments.
                            extStopEnable = TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnable(deviceID, axisID, ref errorCode); //讀取 該軸的外部停止功能開關
                            if (extStopEnable != extStopEnable_f)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnable", string.Format("netID = {0}. enable = {1}", deviceID, extStopEnable), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnable", ex.Message.ToString(), 100, 2);
                }
                return extStopEnable;
            }
            // The log entry is written only when the requested flag differs from the cache. It is
            // written before the result is known, so a failed set is still logged with its error
            // code.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            //API參考: 3.3.30 cmmSxSetExtStop
                            //PCI-Bus: V_5.1.0.8 , PCIe/PX/cPCI:   X
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // It writes just the enable flag. Edge, distance and channel are set
                            // through the separate environment calls below.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnable(deviceID, axisID, value, ref errorCode); //設定 該軸的外部停止功能開關
                            if (extStopEnable != value)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnable", string.Format("netID = {0}. enable = {1} → {2}", deviceID, extStopEnable, value), errorCode, 3);
                            break;
                    }

                    // A failed enable leaves extStopEnable unchanged, and ExtStopOffsetMode uses
                    // that flag to decide whether to read.
                    if (errorCode == 0)
                    {
                        extStopEnable = value;
                    }
                }

                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnable", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的訊號輸入邊緣
        /// 0:LevelLow
        /// 1:LevelHigh
        /// </summary>
        public int ExtStopEdge
        {
            // Which native call is used depends on extStopSourceType. 0 reads a digital-input
            // address into sigAddr; any other value reads a touch-probe channel.
            get
            {
                try
                {
                    extStopEdge_f = extStopEdge;
                    // The touch-probe read returns the channel as a byte, so it lands here first
                    // and is then widened into the uint extStopChannel cache.
                    byte tmpChannel = 0;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            //API參考: 3.3.30 cmmSxSetExtStop
                            //PCI-Bus: V_5.1.0.8 , PCIe/PX/cPCI:   X
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // In DI mode the read also refreshes sigAddr and extStopDistance. It
                            // does not recompute extStopChannel; only the ExtStopChannel getter
                            // does that.
                            if (extStopSourceType == 0) //DI
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(deviceID, axisID, ref sigAddr, ref extStopEdge, ref extStopDistance, ref errorCode); //讀取 該軸的訊號輸入邊緣
                            else //Touch probe
                            {
                                // In touch-probe mode the read refreshes the edge, the distance
                                // and the channel in one call.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(deviceID, axisID, ref tmpChannel, ref extStopEdge, ref extStopDistance, ref errorCode);
                                extStopChannel = tmpChannel;
                            }
                            if (extStopEdge != extStopEdge_f)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2}", deviceID, extStopEdge, extStopDistance), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", ex.Message.ToString(), 100, 2);
                }
                return extStopEdge;
            }
            // The edge is sent together with the cached distance, and with the cached signal
            // address or channel, so those should have been read or set beforehand.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            //API參考: 3.3.30 cmmSxSetExtStop
                            //PCI-Bus: V_5.1.0.8 , PCIe/PX/cPCI:   X
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // DI mode sends sigAddr as cached. sigAddr is filled by the
                            // ExtStopChannel setter or by any ext-stop getter in DI mode.
                            if (extStopSourceType == 0) //DI
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(deviceID, axisID, sigAddr, value, extStopDistance, ref errorCode); //設定 該軸的訊號輸入邊緣
                            else //Touch probe
                            {
                                // Touch-probe mode first writes 0 to the probe function of the
                                // cached channel. Casting to byte keeps only the low 8 bits, so
                                // channel 257 would address probe 1.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, 0, ref errorCode);
                                // A 2 ms pause separates the probe writes. This blocks the calling
                                // thread.
                                System.Threading.Thread.Sleep(2);
                                // (1 << 4) | 1 equals 0x11, that is 17. Each call overwrites
                                // errorCode, so only the status of the last call in this sequence
                                // reaches the check below.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, (byte)((1 << 4) | 1), ref errorCode); //Single + Enable
                                System.Threading.Thread.Sleep(2);
                                // After the probe is re-armed, the environment is written with the
                                // new edge and the cached distance.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(deviceID, axisID, (byte)extStopChannel, value, extStopDistance, ref errorCode);
                            }
                            // The change is logged before the cache is updated, so the old → new
                            // pair uses the cached edge as its old value.
                            if (extStopEdge != value)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnv", string.Format("netID = {0}. extStopEdge = {1} → {2}, extStopDistance = {3}", deviceID, extStopEdge, value, extStopDistance), errorCode, 3);
                            break;
                    }

                    // Only the errorCode of SetEnv2 or SetEnv3 counts here. Failures of the
                    // earlier touch-probe calls are not seen.
                    if (errorCode == 0)
                    {
                        extStopEdge = value;
                    }
                }

                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnable", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的停止產生的附加移動Pulse數量
        /// </summary>
        public double ExtStopDistance
        {
            // It reads the same environment as ExtStopEdge, so the edge cache and, in touch-probe
            // mode, the channel cache are refreshed as a side effect.
            get
            {
                try
                {
                    extStopDistance_f = extStopDistance;
                    byte tmpChannel = 0;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            //API參考: 3.3.30 cmmSxSetExtStop
                            //PCI-Bus: V_5.1.0.8 , PCIe/PX/cPCI:   X
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // Both branches return edge and distance together. Only a change of
                            // distance is logged.
                            if (extStopSourceType == 0) //DI
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(deviceID, axisID, ref sigAddr, ref extStopEdge, ref extStopDistance, ref errorCode); //讀取 停止產生的附加移動Pulse數量
                            else //Touch probe
                            {
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(deviceID, axisID, ref tmpChannel, ref extStopEdge, ref extStopDistance, ref errorCode);
                                extStopChannel = tmpChannel;
                            }
                            if (extStopDistance != extStopDistance_f)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", string.Format("netID = {0}. extStopEdge = {1} , extStopDistance = {2}", deviceID, extStopEdge, extStopDistance), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", ex.Message.ToString(), 100, 2);
                }
                return extStopDistance;
            }
            // All non-EtherCAT types share one case here, so none of them send anything.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // The distance is sent with the cached signal address and edge.
                            // Setting edge and distance one after the other relies on each
                            // setter's cached update from the previous one.
                            if (extStopSourceType == 0) //DI
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(deviceID, axisID, sigAddr, extStopEdge, value, ref errorCode); //設定 停止產生的附加移動Pulse數量
                            else //Touch probe
                            {
                                // This is the same disable, 2 ms pause, re-arm sequence as in the
                                // ExtStopEdge setter, run before every touch-probe distance
                                // change.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, 0, ref errorCode);
                                System.Threading.Thread.Sleep(2);
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(deviceID, axisID, (byte)extStopChannel, (byte)((1 << 4) | 1), ref errorCode); //Single + Enable
                                System.Threading.Thread.Sleep(2);
                                // The environment is written with the cached edge and the new
                                // distance.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(deviceID, axisID, (byte)extStopChannel, extStopEdge, value, ref errorCode);
                            }
                            if (extStopDistance != value)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnv", string.Format("netID = {0}. extStopEdge = {1}, extStopDistance = {2} → {3}", deviceID, extStopEdge, extStopDistance, value), errorCode, 3);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        extStopDistance = value;
                    }
                }

                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnv", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的訊號讀取位置
        /// </summary>
        public uint ExtStopChannel
        {
            // In DI mode the channel is worked out from the returned signal address. In
            // touch-probe mode it is the channel byte the device reports.
            get
            {
                try
                {
                    extStopChannel_f = extStopChannel;
                    byte tmpChannel = 0;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            if (extStopSourceType == 0) //DI
                            {
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv2(deviceID, axisID, ref sigAddr, ref extStopEdge, ref extStopDistance, ref errorCode); //讀取 該軸的訊號讀取位置
                                // The channel is a flat bit index: eight bits per address offset
                                // plus the bit index. With AddrOfs 2 and BitIdx 3 the channel is 2
                                // * 8 + 3 = 19.
                                extStopChannel = (uint)((sigAddr.AddrOfs * 8) + sigAddr.BitIdx);
                            }
                            else //Touch probe
                            {
                                // The read fills tmpChannel, then copies it into the uint cache.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetEnv3(deviceID, axisID, ref tmpChannel, ref extStopEdge, ref extStopDistance, ref errorCode);
                                extStopChannel = tmpChannel;
                            }
                            if (extStopChannel != extStopChannel_f)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", string.Format("netID = {0}. source = {1}, extStopEdge = {2} , extStopDistance = {3}", deviceID, extStopChannel, extStopEdge, extStopDistance), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetEnv", ex.Message.ToString(), 100, 2);
                }
                return extStopChannel;
            }
            // In DI mode the channel is first turned into a logic address, so sigAddr is refreshed
            // here. The edge and distance setters later reuse it.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            if (extStopSourceType == 0) //DI
                            {
                                // ecdiGetLogicAddr packs the address into one uint. Its errorCode
                                // is overwritten by the SetEnv2 call that follows, so only the
                                // set's status is checked below.
                                uint tmpSigAddr = TelmeTro.SafeNativeMethods.ecdiGetLogicAddr(deviceID, value, ref errorCode); //DI來源
                                // The low 16 bits become the address offset. For a packed value of
                                // 0x00030002 that gives AddrOfs 2.
                                sigAddr.AddrOfs = (ushort)(tmpSigAddr & 0xffff);
                                // The high 16 bits become the bit index, 3 in the same example,
                                // and that maps back to channel 19 in the getter.
                                sigAddr.BitIdx = (ushort)((tmpSigAddr >> 16) & 0xffff);
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv2(deviceID, axisID, sigAddr, extStopEdge, extStopDistance, ref errorCode); //設定 該軸的訊號讀取位置
                            }
                            else //Touch probe
                                TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetEnv3(deviceID, axisID, (byte)value, extStopEdge, extStopDistance, ref errorCode);
                            // Touch-probe mode writes the channel straight into the environment as
                            // a byte, without re-arming the probe as the edge and distance setters
                            // do.
                            if (extStopChannel != value)
                                ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnv", string.Format("netID = {0}. extStopEdge = {1}, extStopChannel = {2} → {3}", deviceID, extStopEdge, extStopChannel, value), errorCode, 3);
                            break;
                    }

                    // On success the cache holds the channel number as given, not the packed
                    // address.
                    if (errorCode == 0)
                    {
                        extStopChannel = value;
                    }
                }

                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetEnable", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的距離模式
        /// 0:ExtStopOfs
        /// 1:ExtStopDist
        /// </summary>
        public int ExtStopOffsetMode
        {
            // The offset mode is read only while external stop is enabled. Otherwise the cached
            // mode is returned.
            get
            {
                try
                {
                    extStopOffsetMode_f = extStopOffsetMode;
                    bool tmp = false;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            /*
                                API參考: 3.3.30 cmmSxSetExtStop
                                PCI-Bus: V_5.1.0.8 , PCIe/PX/cPCI:   X
                            */
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // This calls the ExtStopEnable getter, not the field, so it queries
                            // the hardware and may write its own log entry first.
                            if (ExtStopEnable) //該軸的外部氣壓訊號控制功能啟動/暫停
                            {
                                // The device reports the mode as a bool.
                                tmp = TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_GetOfsDistMode(deviceID, axisID, ref errorCode); //取得 該軸的ExtStop偏移模式
                                // true maps to 1 and false to 0, matching the 0/1 values in the
                                // property summary.
                                extStopOffsetMode = tmp ? 1 : 0;
                                if (extStopOffsetMode != extStopOffsetMode_f)
                                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetOfsDistMode", string.Format("netID = {0}. isEnsuringOffset = {1}", deviceID, tmp), errorCode, 4);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_GetOfsDistMode", ex.Message.ToString(), 100, 2);
                }
                return extStopOffsetMode;
            }
            // The set is sent even when external stop is disabled, unlike the getter, which skips
            // reading then.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            //API參考: 3.3.36 cmmSxCfgExtStop
                            //PCI-Bus: V_5.1.0.8 , PCIe/PX/cPCI:   X
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // Only 1 becomes true. Any other int, including 2 or -1, is sent as
                            // false.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_ExtStop_SetOfsDistMode(deviceID, axisID, value == 1 ? true : false, ref errorCode); //設定 該軸的ExtStop偏移模式
                            // Unlike the other setters, the cache is updated inside the EtherCAT
                            // case, so other device types never change extStopOffsetMode.
                            if (errorCode == 0)
                                extStopOffsetMode = value;
                            // The log's old value is extStopOffsetMode_f, which was copied by the
                            // last getter call and not just before this set. Both values are cast
                            // to Item.ExtStopOffsetMode only for display, and the line is logged
                            // even when nothing changed.
                            ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetOfsDistMode", string.Format("netID = {0}. ExtStopOffsetMode = {1} → {2}", deviceID, (Item.ExtStopOffsetMode)extStopOffsetMode_f, (Item.ExtStopOffsetMode)extStopOffsetMode), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxCfg_ExtStop_SetOfsDistMode", ex.Message.ToString(), 100, 2);
                }
            }
        }
        #endregion

        #region -- SD功能參數 --
        /// <summary>
        /// 該軸的SD功能致能
        /// </summary>
        public bool SdEnable
        {
            // The SD enable is read only on EtherCAT. Other types return the cached flag.
            get
            {
                try
                {
                    sdEnable_f = sdEnable;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // The flag is the return value and the status goes to errorCode, the
                            // same pattern as the ext-stop enable read.
                            sdEnable = TelmeTro.SafeNativeMethods.ecmSxSD_GetEnable(deviceID, axisID, ref errorCode); //取得 該軸的SD功能致能
                            if (sdEnable != sdEnable_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetEnable", string.Format("netID = {0}. enable = {1}", deviceID, sdEnable), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_GetEnable", ex.Message.ToString(), 100, 2);
                }
                return sdEnable;
            }
            // The log entry is written only on a change; the cache is updated only on success.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // This sets only the enable. The input address, invert flag and filter
                            // count are handled by SdChannel.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetEnable(deviceID, axisID, value, ref errorCode); //設定 該軸的SD功能致能
                            if (sdEnable != value)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetEnable", string.Format("netID = {0}. enable = {1} → {2}", deviceID, sdEnable, value), errorCode, 3);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdEnable = value;
                    }

                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetEnable", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// 該軸的SD功能偵測位置
        /// </summary>
        public int SdChannel
        {
            // The channel comes from two calls. The first gets the SD input environment as a logic
            // bit address, and the second converts it to a global channel number.
            get
            {
                try
                {
                    sdChannel_f = sdChannel;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // This also refreshes sdInvertLogic and sdFilterCount, which the
                            // SdChannel setter sends back unchanged.
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetInputEnv(deviceID, axisID, ref sdlogicBitAddr, ref sdInvertLogic, ref sdFilterCount, ref errorCode); //讀取 該軸的SD功能偵測位置
                            // The conversion overwrites errorCode, so the logged code belongs to
                            // the conversion, not to the environment read.
                            sdChannel = TelmeTro.SafeNativeMethods.ecdiLogBitAddr_ToGlobalChannel(deviceID, sdlogicBitAddr, ref errorCode);
                            if (sdChannel != sdChannel_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetInputEnv", string.Format("netID = {0}. logicBitAddr = {1}, channel = {2}", deviceID, sdlogicBitAddr, sdChannel), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_GetInputEnv", ex.Message.ToString(), 100, 2);
                }
                return sdChannel;
            }
            // This reverses the getter: the channel is turned into a logic bit address and then
            // written with the cached invert and filter settings.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: //-----使用 dllCM.dll-----
                            break;
                        case d.DevType.RTEX: //-----使用 dllCmRTEX.dll-----
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.EtherCAT: //-----使用 dllCmEcat.dll-----
                            // The converted address is stored in sdlogicBitAddr before the set is
                            // attempted, so it stays in the cache even when the set fails.
                            sdlogicBitAddr = TelmeTro.SafeNativeMethods.ecdiLogBitAddr_FromGlobalChannel(deviceID, value, ref errorCode);
                            // The cached sdInvertLogic and sdFilterCount are sent as they are.
                            // Calling the getter first keeps the hardware from being reset to
                            // stale values.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetInputEnv(deviceID, axisID, sdlogicBitAddr, sdInvertLogic, sdFilterCount, ref errorCode); //設定 該軸的SD功能偵測位置
                            if (value != sdChannel)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetInputEnv", string.Format("netID = {0}. sdChannel = {1} → {2}", deviceID, sdChannel, value), errorCode, 3);
                            break;
                    }

                    // Only the SetInputEnv status counts, because it overwrote the errorCode from
                    // the channel conversion.
                    if (errorCode == 0)
                    {
                        sdChannel = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetInputEnv", ex.Message.ToString(), 100, 2);
                }
            }
        }
        #endregion

        #endregion
    }
}

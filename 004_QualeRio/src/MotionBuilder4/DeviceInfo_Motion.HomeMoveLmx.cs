/*
 * Sends motion commands for one device to the native library that matches `deviceType`. The
 * commands cover the interpolation speed pattern, homing, absolute home, the Lmx list sequence and
 * the Lm list begin/end/start. Every method follows the same path: a `switch` on `deviceType`
 * picks the native call, the result lands in the shared `errorCode` field, and the call, its
 * arguments and `errorCode` are written to `ucLogView.sLog`. A device type with no matching case
 * makes no call and writes no log, so `errorCode` keeps whatever the previous command left there.
 * Exceptions never leave these methods; they are logged with code 100 instead. `LmxStart` stores
 * `lmAxisMask`, which `LmBeginList` later hands to the PCI_Pulse and cEIP list calls, and the
 * Lmx/Lm methods all act on the shared `lmIndex`.
 */
using System;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        #region --=== 함수 정의 ===--------------------------------------------------
        #region 모션
        /// <summary>
        /// 가감속 패턴 설정 함수.
        /// </summary>
        /// <param name="mapIndex">축 번호</param>
        public void IxSetSpeedPattern(int mapIndex)
        {
            // Any exception here, such as a failed native load or an `ixSpeed` index outside the
            // array, is caught below and logged rather than thrown to the caller.
            try
            {
                // Picks the native speed-pattern call for this device; the backup of the pattern
                // after the switch runs even when no case matches.
                switch (deviceType)
                {
                    // cEIP and PCI_Pulse take only `workSpeed`, `accel` and `decel`; the `init`
                    // and `end` entries of `ixSpeed` are not sent to these devices.
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxSpeedPattern_Set(mapIndex, isIxVectorSpeed, ixSpeedMode,
                            ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel],
                            ixSpeed[d.IxSpeedTable.decel]);
                        // The log entry uses `mapIndex` as its tag and repeats every value sent,
                        // so a bad pattern can be traced from the log alone; the trailing 1 is the
                        // level that every normal-path log call here uses except `LmxGetStates`.
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxSpeedPattern_Set", string.Format("isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxSetSpeedPattern(mapIndex, isIxVectorSpeed, ixSpeedMode,
                            ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel],
                            ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxSetSpeedPattern", string.Format("isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    // RTEX, MLink3, SSCNET3 and MLink2 also need `deviceID` and the `init` and
                    // `end` speeds, so all five `ixSpeed` entries are sent.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxSetSpeedPattern(deviceID, mapIndex, isIxVectorSpeed,
                            ixSpeedMode,
                            ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end], ixSpeed[d.IxSpeedTable.workSpeed],
                            ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxSetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end], ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxSetSpeedPattern(deviceID, mapIndex, isIxVectorSpeed,
                            ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end],
                            ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel],
                            ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxSetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end], ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxSetSpeedPattern(deviceID, mapIndex, isIxVectorSpeed,
                            ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end],
                            ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel],
                            ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxSetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end], ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxSetSpeedPattern(deviceID, mapIndex, isIxVectorSpeed,
                            ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end],
                            ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel],
                            ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxSetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end], ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;
                    // The EtherCAT library returns its status through `ref errorCode` rather than
                    // as a return value, so the field is filled by the call itself.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmIxCfg_SetSpeedPatt(deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode,
                            ixSpeed[d.IxSpeedTable.init],
                            ixSpeed[d.IxSpeedTable.end], ixSpeed[d.IxSpeedTable.workSpeed],
                            ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel], ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxCfg_SetSpeedPatt", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.init], ixSpeed[d.IxSpeedTable.end], ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    // The pulse variants address the device by `deviceID` plus `nodeID` and, like
                    // PCI_Pulse, omit the `init` and `end` speeds.
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxSetSpeedPattern(deviceID, nodeID, mapIndex,
                            isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed],
                            ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxSetSpeedPattern(deviceID, nodeID, mapIndex,
                            isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed],
                            ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxSetSpeedPattern(deviceID, nodeID, mapIndex,
                            isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed],
                            ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxSetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[d.IxSpeedTable.workSpeed], ixSpeed[d.IxSpeedTable.accel], ixSpeed[d.IxSpeedTable.decel]), errorCode, 1);
                        break;
                }

                // 기능이 원활히 동작하도록 현재 가감속 설정값 백업
                isIxAppVectorSpeed = isIxVectorSpeed;

                // Runs after every branch and whatever `errorCode` came back, so the backups hold
                // what was requested, not what the device accepted. When `isIxVectorSpeed` equals
                // `d.No`, the mode and speeds go to the master set; any other value goes to the
                // vector set. The two sets are kept independently, each holding the last pattern
                // of its kind. Example: calling with `d.No` overwrites `ixAppMasterSpeed` and
                // leaves `ixAppVectorSpeed` as before.
                if (isIxAppVectorSpeed == d.No)  // 선속도
                {
                    ixAppMasterSpeedMode = ixSpeedMode;
                    // Copies `d.IxSpeedTable.count` entries one by one, so `ixSpeed` and the
                    // backup array must each hold at least that many. A shorter array throws
                    // partway through; by then the native call has already run, and the catch
                    // block logs the exception.
                    for (int i = 0; i < d.IxSpeedTable.count; i++)
                        ixAppMasterSpeed[i] = ixSpeed[i];
                }
                else  // 벡터 속도
                {
                    ixAppVectorSpeedMode = ixSpeedMode;
                    for (int i = 0; i < d.IxSpeedTable.count; i++)
                        ixAppVectorSpeed[i] = ixSpeed[i];
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with code 100 and level 0 under the `mapIndex` tag.
                // `errorCode` is not changed here, so it still holds the native result if the
                // failure came later.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxSetSpeedPattern", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// 호밍 운전 함수.
        /// </summary>
        /// <param name="axisNumber">축 번호</param>
        /// <param name="direction">호밍 방향 (cmmCfg_GetHomeConfig로 설정된 방향을 사용할 때는 d.No)</param>
        /// <param name="isBlocking">1 = 운전이 완료될 때까지 함수 반환 대기. 0 = 즉시 반환</param>
        public void HomeMove(int axisNumber, int direction, int isBlocking)
        {
            // `axisNumber` is an index into `axisList`; the native calls receive the axis's `ID`
            // from that list, not `axisNumber` itself, and the log is tagged with the axis name.
            try
            {
                switch (deviceType)
                {
                    // cEIP, RTEX, MLink3, SSCNET3 and MLink2 ignore `direction`; only PCI_Pulse
                    // and EtherCAT pass it to the library.
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemHomeMove(axisList[axisNumber].ID, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemHomeMove", string.Format("isBlocking = {0}", isBlocking), errorCode, 1);
                        break;

                    // PCI_Pulse is the only type here that receives both `direction` and
                    // `isBlocking`.
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmHomeMove(axisList[axisNumber].ID, direction, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmHomeMove", string.Format("direction = {0}. isBlocking = {1}", direction, isBlocking), errorCode, 1);
                        break;

                    // RTEX, MLink3, SSCNET3 and MLink2 share one call shape (`deviceID`, axis ID,
                    // `isBlocking`) and differ only in the library class called.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.HomeMove(deviceID, axisList[axisNumber].ID, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMove", string.Format("deviceID = {0}. isBlocking = {1}", deviceID, isBlocking), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.HomeMove(deviceID, axisList[axisNumber].ID, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMove", string.Format("deviceID = {0}. isBlocking = {1}", deviceID, isBlocking), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.HomeMove(deviceID, axisList[axisNumber].ID, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMove", string.Format("deviceID = {0}. isBlocking = {1}", deviceID, isBlocking), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.HomeMove(deviceID, axisList[axisNumber].ID, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMove", string.Format("deviceID = {0}. isBlocking = {1}", deviceID, isBlocking), errorCode, 1);
                        break;
                    // EtherCAT receives `direction` but not `isBlocking`, so the blocking flag has
                    // no effect for this type. RTEX_Pulse, ML2_Pulse and ML3_Pulse have no case in
                    // this switch, so `HomeMove` does nothing for them, while `HomeMoveStart` does
                    // handle them.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmHomeMot_Move(deviceID, axisList[axisNumber].ID, direction,
                                                          ref errorCode);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmHomeMot_Move", string.Format("netID = {0}. direction = {1}", deviceID, direction), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs any exception under the axis name with code 100 and level 0; `errorCode`
                // keeps its last value.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMove", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// 호밍 운전 함수.
        /// </summary>
        /// <param name="axisNumber">축 번호</param>
        /// <param name="direction">호밍 방향 (cmmCfg_GetHomeConfig로 설정된 방향을 사용할 때는 d.No)</param>
        public void HomeMoveStart(int axisNumber, int direction)
        {
            // Same dispatch as `HomeMove`, but no blocking flag is passed to any library, and the
            // pulse device types are covered as well.
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP takes only the axis ID, so this log overload is used with no
                        // parameter string.
                        errorCode = CEDLL.SafeNativeMethods.cemHomeMoveStart(axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemHomeMoveStart", errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        // PCI_Pulse passes `direction` here, just as in `HomeMove`.
                        errorCode = CMDLL.SafeNativeMethods.cmmHomeMoveStart(axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmHomeMoveStart", string.Format("direction = {0}", direction), errorCode, 1);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    // EtherCAT again takes `direction` and returns its status through `ref
                    // errorCode`; the log labels `deviceID` as `netID`.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmHomeMot_MoveStart(deviceID, axisList[axisNumber].ID, direction,
                                                               ref errorCode);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmHomeMot_MoveStart", string.Format("netID = {0}. direction = {1}", deviceID, direction), errorCode, 1);
                        break;
                    // The pulse variants need `nodeID` in addition to `deviceID` to reach the
                    // axis.
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmHomeMoveStart(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmHomeMoveStart", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;

                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmHomeMoveStart(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmHomeMoveStart", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmHomeMoveStart(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmHomeMoveStart", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the axis name with code 100 and level 0.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "HomeMoveStart", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// 호밍 기준 위치 설정 함수.
        /// </summary>
        /// <param name="axisNumber">호밍 기준 위치 설정 축</param>
        public void SetABSHome(int axisNumber)
        {
            try
            {
                // Only RTEX, MLink3, SSCNET3 and MLink2 have an absolute-home call. For cEIP,
                // PCI_Pulse, EtherCAT and the pulse types, this method makes no call, writes no
                // log and leaves `errorCode` unchanged.
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // On exception the log is tagged with the axis name and carries code 100 and level
                // 0.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SetAbsHome", ex.Message.ToString(), 100, 0);
            }
        }
        #endregion

        #region 보간
        /// <summary>
        /// WelredexM2-Lmx의 기능을 사용하여 SLS를 동작하는 함수.
        /// </summary>
        /// <param name="axisMask">모션 시작에 사용할 축 마스크 리스트 (예. Binary[00|0000001111] 일때 0번~3번 축 4개의 축이 Start)</param>
        public void LmxStart(int axisMask)
        {
            try
            {
                // The mask is stored before the switch, so it updates `lmAxisMask` even for device
                // types with no Lmx call. `LmBeginList` later reads this stored mask for PCI_Pulse
                // and cEIP. Example: `axisMask` = 15 (binary 1111) selects axes 0 to 3.
                lmAxisMask = axisMask;

                // Lmx calls exist only for RTEX, MLink3, SSCNET3 and MLink2; other types make no
                // call and write no log.
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        // The third argument is always 0 (logged as `lmStartMode` = 0), so callers
                        // cannot choose another start mode. The list used is the shared `lmIndex`.
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the `lmIndex` tag with code 100 and level 0.
                ucLogView.sLog.Add(lmIndex.ToString(), "LmxStart", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// WelredexM2-Lmx의 기능을 사용하여 SLS를 종료하는 함수.
        /// </summary>
        public void LmxEnd()
        {
            try
            {
                // Ends the list named by the shared `lmIndex` on the same four device types as
                // `LmxStart`; no mask or mode is passed.
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the `lmIndex` tag with code 100 and level 0.
                ucLogView.sLog.Add(lmIndex.ToString(), "LmxEnd", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// WelredexM2-Lmx의 기능을 사용하여 SLS의 현재 상태를 가져오는 함수.
        /// </summary>
        /// <param name="lmStatesId">정보 요청 SLS 상태 Index</param>
        /// <param name="lmStatesVal">요청한 SLS 정보</param>
        public void LmxGetStates(int lmStatesId, ref int lmStatesVal)
        {
            try
            {
                // The native call writes the requested state into `lmStatesVal` through `ref`. If
                // no case matches or an exception occurs first, the caller's variable keeps the
                // value it had on entry.
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
                        // The log is written after the call, so it records the value the library
                        // returned. It uses level 3 instead of 1, unlike the other commands in
                        // this file.
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode, 3);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode, 3);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode, 3);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode, 3);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the `lmIndex` tag with code 100 and level 0;
                // `lmStatesVal` may be left unset by the library.
                ucLogView.sLog.Add(lmIndex.ToString(), "LmxGetStates", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// WelredexM2-Lmx의 기능을 사용하여 SLS의 다음 시퀀스 Id를 설정하는 함수.
        /// </summary>
        /// <param name="seqID">다음 시퀀스로 이동하는 seqId</param>
        public void LmxSetNextItemId(int seqID)
        {
            try
            {
                // Sets which sequence item runs next on the shared `lmIndex` list; `seqID` is
                // passed through unchanged.
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxSetNextItemId(deviceID, lmIndex, seqID);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSetNextItemId", string.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxSetNextItemId(deviceID, lmIndex, seqID);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSetNextItemId", string.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxSetNextItemId(deviceID, lmIndex, seqID);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSetNextItemId", string.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 1);
                        break;

                    // EtherCAT is supported here through its step-id call, unlike the other Lmx
                    // methods. Its log still uses the name `LmxSetNextItemId` rather than the
                    // native function name.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmLmCfg_SetStepId(deviceID, lmIndex, seqID, ref errorCode);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSetNextItemId", string.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxSetNextItemId(deviceID, lmIndex, seqID);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSetNextItemId", string.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the `lmIndex` tag with code 100 and level 0.
                ucLogView.sLog.Add(lmIndex.ToString(), "LmxSetNextItemId", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// M2-Smp Series Only. 선속도 보간 시작 함수.
        /// </summary>
        public void LmBeginList()
        {
            try
            {
                // Only PCI_Pulse, cEIP and EtherCAT have a case here; the network device types
                // handled by the Lmx methods do nothing in this method.
                switch (deviceType)
                {
                    // PCI_Pulse first maps the axes in `lmAxisMask` (second mask 0) to `lmIndex`,
                    // then begins the list. The second call overwrites `errorCode`, so the field
                    // keeps only the begin result, though both results are logged.
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmLmMapAxes(lmIndex, lmAxisMask, 0);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmMapAxes", string.Format("mapMask1 = {0}. mapMask2 = 0", lmAxisMask), errorCode, 1);
                        errorCode = CMDLL.SafeNativeMethods.cmmLmBeginList(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmBeginList", errorCode, 1);
                        break;

                    case d.DevType.cEIP:
                        // cEIP takes the list index, `deviceID` and the stored mask in one call.
                        errorCode = CEDLL.SafeNativeMethods.cemLmBeginList(lmIndex, deviceID, lmAxisMask);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cemLmBeginList", string.Format("mapMask = {0}", lmAxisMask), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT ignores the mask stored by `LmxStart`. It rebuilds `lmAxisMask`
                        // from the first `axisCount` entries of `axisList`, setting bit `ID` for
                        // each, and the new value overwrites the shared field. Example: axis IDs
                        // 0, 1 and 2 give 1 + 2 + 4 = 7.
                        lmAxisMask = 0;
                        for (int i = 0; i < axisCount; i++)
                            lmAxisMask += (1 << axisList[i].ID);

                        // The mask is cast to `uint` for the native call, and the second mask is
                        // fixed at 0x00.
                        TelmeTro.SafeNativeMethods.ecmLmCtl_Begin(deviceID, lmIndex, (uint)lmAxisMask, 0x00, ref errorCode);
                        ucLogView.sLog.Add(lmIndex.ToString(), "ecmLmCtl_Begin", string.Format("netID = {0}. mapMask1 = {1}. mapMask2 = 0", deviceID, lmAxisMask), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the `lmIndex` tag with code 100 and level 0.
                ucLogView.sLog.Add(lmIndex.ToString(), "LmBeginList", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// M2-Smp Series Only. 선속도 보간 종료 함수.
        /// </summary>
        public void LmEndList()
        {
            try
            {
                // Closes the list on `lmIndex` for the same three device types as `LmBeginList`;
                // other types make no call.
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // PCI_Pulse needs only the list index; no device ID is passed.
                        errorCode = CMDLL.SafeNativeMethods.cmmLmEndList(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmEndList", errorCode, 1);
                        break;

                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemLmEndList(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cemLmEndList", errorCode, 1);
                        break;
                    // EtherCAT adds `deviceID` and returns its status through `ref errorCode`.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmLmCtl_End(deviceID, lmIndex, ref errorCode);
                        ucLogView.sLog.Add(lmIndex.ToString(), "ecmLmCtl_End", errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the `lmIndex` tag with code 100 and level 0.
                ucLogView.sLog.Add(lmIndex.ToString(), "LmEndList", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// M2-Smp Series Only. 선속도 보간 운전 함수.
        /// </summary>
        public void LmStart()
        {
            try
            {
                // Starts motion of the list on `lmIndex` for PCI_Pulse, cEIP and EtherCAT only;
                // other types make no call and leave `errorCode` unchanged.
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmLmStartMotion(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmStartMotion", errorCode, 1);
                        break;

                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemLmStart(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cemLmStart", errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT starts the list with its run call, passing `deviceID`, which
                        // the log shows as `netID`.
                        TelmeTro.SafeNativeMethods.ecmLmCtl_Run(deviceID, lmIndex, ref errorCode);
                        ucLogView.sLog.Add(lmIndex.ToString(), "ecmLmCtl_Run", string.Format("netID = {0}", deviceID), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the `lmIndex` tag with code 100 and level 0.
                ucLogView.sLog.Add(lmIndex.ToString(), "LmStart", ex.Message.ToString(), 100, 0);
            }
        }
        #endregion
        #endregion
    }
}

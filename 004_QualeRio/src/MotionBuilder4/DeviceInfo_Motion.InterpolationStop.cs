/*
 * Wraps a set of interpolation-group motion calls (done check, normal stop, emergency stop, speed
 * pattern read) over several motion-control native libraries, choosing one library per call from
 * the shared deviceType field. Every method follows the same path: switch on deviceType, call the
 * matching native function, put its error code in the shared errorCode field, then write one entry
 * to ucLogView.sLog with the function name, parameters and result. Network device types also pass
 * deviceID, and the *_Pulse types pass both deviceID and nodeID. Exceptions are caught and logged,
 * not rethrown, so callers must check errorCode or the returned values rather than rely on an
 * exception.
 */
using static MotionBuilder4.d;
using CEDLL;
using CMDLL;
using WelredexRTEX;
using WelredexMLink2;
using ZalbeRel;
using WelredexSSCNET3;
using TelmeTro;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Reports through the ref parameter whether motion of the interpolation group at mapIndex
        /// has finished; isDone is written straight into the caller's variable, and errorCode
        /// receives the library result. Most libraries fill isDone themselves. EtherCAT only gives
        /// a busy flag, which is turned into the same value convention further down.
        /// </summary>
        public void IxIsDone(int mapIndex, ref int isDone)
        {
            try
            {
                // A deviceType that matches none of the cases runs nothing and logs nothing, so
                // isDone keeps the caller's value and errorCode keeps whatever the last call
                // stored.
                switch (deviceType)
                {
                    case DevType.cEIP:
                        // cEIP and PCI_Pulse calls address the group by mapIndex alone, with no
                        // deviceID or nodeID.
                        errorCode = CEDLL.SafeNativeMethods.cemIxIsDone(mapIndex, ref isDone);
                        // The format arguments are evaluated after the native call returns, so the
                        // log records the isDone value the library wrote. Level 3 is used for
                        // query calls in this class, and 1 for motion commands.
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxIsDone", string.Format("isDone = {0}", isDone), errorCode, 3);
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxIsDone(mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("isDone = {0}", isDone), errorCode, 3);
                        break;
                    case DevType.RTEX:
                        // RTEX, MLink3, SSCNET3 and MLink2 use the same call shape, with deviceID
                        // naming the network or board the group belongs to.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 3);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 3);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 3);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxIsDone(deviceID, mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxIsDone", string.Format("deviceID = {0}. isDone = {1}", deviceID, isDone), errorCode, 3);
                        break;
                    case DevType.EtherCAT:
                        // This library returns a busy flag rather than a done value, and reports
                        // its error through the ref errorCode argument instead of a return value.
                        bool _st_IsBusy = TelmeTro.SafeNativeMethods.ecmIxSt_IsBusy(deviceID, mapIndex, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxSt_IsBusy", string.Format("netID = {0}. isDone = {1}", deviceID, _st_IsBusy), errorCode, 3);
                        // Inverts busy into done. For example, while the group is still moving
                        // busy is true and isDone becomes 0; once it stops busy is false and
                        // isDone becomes 1.
                        isDone = _st_IsBusy == true ? 0 : 1;
                        break;
                    case DevType.RTEX_Pulse:
                        // Pulse-output devices on RTEX, MLink2 and MLink3 networks also need
                        // nodeID to choose the node that owns the interpolation group.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxIsDone(deviceID, nodeID, mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, isDone), errorCode, 3);
                        break;
                    case DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxIsDone(deviceID, nodeID, mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, isDone), errorCode, 3);
                        break;
                    case DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxIsDone(deviceID, nodeID, mapIndex, ref isDone);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, isDone), errorCode, 3);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Code 100 and level 0 mark an exception entry. errorCode is not changed here, so
                // after an exception it still holds the previous call's result, and isDone keeps
                // whatever value it had when the exception was raised.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxIsDone", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Starts a normal stop of the interpolation group at mapIndex. isWaitComplet and
        /// isBlocking are passed on only where the library signature takes them, so the same
        /// arguments can mean different things depending on deviceType.
        /// </summary>
        public void IxStop(int mapIndex, int isWaitComplet, int isBlocking)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        // The cEIP stop takes only mapIndex, so isWaitComplet and isBlocking have
                        // no effect for this device type.
                        errorCode = CEDLL.SafeNativeMethods.cemIxStop(mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxStop", errorCode, 1);
                        break;
                    case DevType.PCI_Pulse:
                        // PCI_Pulse and the four network types take both flags and pass them
                        // straight through.
                        errorCode = CMDLL.SafeNativeMethods.cmmIxStop(mapIndex, isWaitComplet, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxStop", string.Format("isWaitComplet = {0}. isBlocking = {1}", isWaitComplet, isBlocking), errorCode, 1);
                        break;
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 1);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 1);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 1);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxStop(deviceID, mapIndex, isWaitComplet, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStop", string.Format("deviceID = {0}. isWaitComplet = {1}. isBlocking = {2}", deviceID, isWaitComplet, isBlocking), errorCode, 1);
                        break;
                    case DevType.EtherCAT:
                        // EtherCAT stops through the general stop function with the
                        // decelerate-stop argument fixed at 1 and the caller's isWaitComplet.
                        // isBlocking is not passed. The error comes back through the ref argument.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Stop(deviceID, mapIndex, 1, isWaitComplet, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Stop", string.Format("netID = {0}. isDecelStop = 1. isWaitComplet = {1}", deviceID, isWaitComplet), errorCode, 1);
                        break;
                    case DevType.RTEX_Pulse:
                        // Pulse-output nodes take no wait or blocking flags, so both parameters
                        // are ignored for these device types.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxStop(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxStop", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;
                    case DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxStop(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxStop", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;
                    case DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxStop(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxStop", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged with the same code 100 and level 0 as the other methods,
                // and errorCode is left as the earlier value.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxStop", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Emergency-stops the interpolation group at mapIndex. Unlike IxStop, no caller flags take
        /// part, and errorCode is set to -1 when an exception is caught.
        /// </summary>
        public void IxStopEmg(int mapIndex)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxStopEmg(mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxStopEmg", errorCode, 1);
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxStopEmg(mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxStopEmg", errorCode, 1);
                        break;
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxStopEmg(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.EtherCAT:
                        // EtherCAT has no separate emergency function, so the same stop function
                        // as IxStop is called with the decelerate-stop and wait-complete arguments
                        // both 0, which is what sets this case apart from the normal stop at
                        // mapIndex.
                        TelmeTro.SafeNativeMethods.ecmIxMot_Stop(deviceID, mapIndex, 0, 0, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Stop", string.Format("netID = {0}. isDecelStop = 0. isWaitCompt = 0", deviceID), errorCode, 1);
                        break;
                    case DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxStopEmg(deviceID, nodeID, mapIndex);
                        // Pulse-output nodes use their own emergency-stop entry point, addressed
                        // by deviceID and nodeID as in the other methods.
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;
                    case DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxStopEmg(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;
                    case DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxStopEmg(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 1);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The failure is logged under IxStopEmg, and -1 in errorCode marks it for the
                // caller.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxStopEmg", ex.Message.ToString(), 100, 0);
                errorCode = -1;
            }
        }

        /// <summary>
        /// Reads the speed pattern of the group selected by _IxIndex.ixIndex, not by a parameter,
        /// into the fields isIxVectorSpeed, ixSpeedMode and ixSpeed. Callers read the result from
        /// those fields after the call. Which ixSpeed slots are filled depends on deviceType.
        /// </summary>
        public void IxGetSpeedPattern()
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        // Slot layout follows the log labels: ixSpeed[0] is work speed, [1] accel
                        // and [2] decel. cEIP and PCI_Pulse fill only these three, so slots 3 and
                        // 4 keep their earlier contents.
                        errorCode = CEDLL.SafeNativeMethods.cemIxSpeedPattern_Get(_IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "cemIxSpeedPattern_Get", string.Format("isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxGetSpeedPattern(_IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "cmmIxGetSpeedPattern", string.Format("isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.RTEX:
                        // The network libraries return two more values, which go into ixSpeed[3]
                        // (logged as init) and ixSpeed[4] (logged as end), before the work speed,
                        // accel and decel. ixSpeed must therefore hold at least five elements for
                        // these device types, or the element access throws and is caught below.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxGetSpeedPattern(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.EtherCAT:
                        // EtherCAT uses the same five-slot layout as the network libraries, but
                        // reports its error through the final ref errorCode argument rather than a
                        // return value.
                        TelmeTro.SafeNativeMethods.ecmIxCfg_GetSpeedPatt(deviceID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[3], ref ixSpeed[4], ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2], ref errorCode);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "ecmIxCfg_GetSpeedPatt", string.Format("deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}.  workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.RTEX_Pulse:
                        // Pulse-output nodes fill only slots 0 to 2, as cEIP and PCI_Pulse do, so
                        // values read earlier for another device type stay in slots 3 and 4.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxGetSpeedPattern(deviceID, nodeID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "PmIxGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxGetSpeedPattern(deviceID, nodeID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "PmIxGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                    case DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxGetSpeedPattern(deviceID, nodeID, _IxIndex.ixIndex, ref isIxVectorSpeed, ref ixSpeedMode, ref ixSpeed[0], ref ixSpeed[1], ref ixSpeed[2]);
                        ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "PmIxGetSpeedPattern", string.Format("deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2]), errorCode, 3);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged under the group index from _IxIndex. errorCode and any
                // ixSpeed slots not yet written keep their earlier values.
                ucLogView.sLog.Add(_IxIndex.ixIndex.ToString(), "IxGetSpeedPattern", ex.Message.ToString(), 100, 0);
            }
        }
    }
}

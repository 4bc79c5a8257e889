/*
 * Starts velocity moves, decelerating stops and emergency stops on several axes at once, polls
 * whether those axes are done, and maps axes to an interpolation index. Each call is routed by the
 * deviceType field to one native library per bus or card type. Every method first turns the
 * caller's axis list into comma-separated text for the log. Where the pulse-module cases need it,
 * it also builds a bit mask with one bit per axis number. The matching case then makes the native
 * call and logs it with its arguments and result in the shared errorCode field, which the
 * int-returning methods return.
 */
using System.Collections.Generic;
using System.Timers;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Starts continuous motion on numAxes axes together, with dirList giving each axis's
        /// direction at the same index. Only the first numAxes entries are read. axesList[0] and
        /// dirList[0] are read even when numAxes is 0, so an empty array throws; the exception is
        /// caught and logged with 100, and the earlier errorCode is returned.
        /// </summary>
        public int MxVMoveStart(int numAxes, int[] axesList, int[] dirList)
        {
            try
            {
                // Both masks are seeded from the first entry and the loop adds the rest. Example:
                // axesList {0, 2, 3} with dirList {1, 0, 1} gives axisMask 1 + 4 + 8 = 13 and
                // dirMask 1 + 8 = 9, since only axes 0 and 3 have a nonzero direction.
                int axisMask = 1 << axesList[0], dirMask = dirList[0] != 0 ? 1 << axesList[0] : 0;
                // These builders are shared fields, so they are cleared before reuse and hold only
                // the latest call's text, e.g. "0, 2, 3" and "1, 0, 1". They feed the log only and
                // are never passed to a native call.
                mxAxesList.Clear(); mxDistList.Clear();
                mxAxesList.Append(axesList[0].ToString()); mxDistList.Append(dirList[0].ToString());
                for (int i = 1; i < numAxes; i++)
                {
                    mxAxesList.Append(", "); mxAxesList.Append(axesList[i]);
                    mxDistList.Append(", "); mxDistList.Append(dirList[i]);
                    // Each axis number sets its own bit; the pulse-module cases pass this mask
                    // instead of the arrays.
                    axisMask += 1 << axesList[i];
                    // dirMask adds 1 << axesList[i] when that axis has a nonzero direction, so its
                    // bits line up with axisMask. The first element's direction is set above.
                    if (dirList[i] != 0) dirMask += 1 << axesList[i];
                }

                // The array-taking cases receive axesList and dirList directly, and the cEIP and
                // PCI_Pulse calls take no deviceID. The three pulse-module cases pass deviceID,
                // nodeID and the two masks, and their log shows the masks as decimal numbers
                // rather than the axis list.
                switch (deviceType)
                {
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemMxVMoveStart(numAxes, axesList, dirList);
                        ucLogView.sLog.Add(Name, "cemMxVMoveStart", string.Format("numAxes = {0}. axesList = {1}. dirList = {2}", numAxes, mxAxesList, mxDistList), errorCode);
                        break;
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmMxVMoveStart(numAxes, axesList, dirList);
                        ucLogView.sLog.Add(Name, "cmmMxVMoveStart", string.Format("numAxes = {0}. axesList = {1}. dirList = {2}", numAxes, mxAxesList, mxDistList), errorCode);
                        break;
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.sLog.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode);
                        break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.sLog.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode);
                        break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.sLog.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode);
                        break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.sLog.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode);
                        break;
                    // The EtherCAT call reports its result through ref errorCode instead of a
                    // return value, so errorCode is written inside the call.
                    case d.DevType.EtherCAT: TelmeTro.SafeNativeMethods.ecmMxMot_VMoveStart(deviceID, numAxes, axesList, dirList, ref errorCode);
                        ucLogView.sLog.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode);
                        break;
                    case d.DevType.ML2_Pulse: errorCode = WelredexMLink2.SafeNativeMethods.PmMxVMoveStart(deviceID, nodeID, numAxes, axisMask, dirMask);
                        ucLogView.sLog.Add(Name, "PmMxVMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. dirMask = {4}", deviceID, nodeID, numAxes, axisMask, dirMask), errorCode);
                        break;
                    case d.DevType.ML3_Pulse: errorCode = ZalbeRel.SafeNativeMethods.PmMxVMoveStart(deviceID, nodeID, numAxes, axisMask, dirMask);
                        ucLogView.sLog.Add(Name, "PmMxVMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. dirMask = {4}", deviceID, nodeID, numAxes, axisMask, dirMask), errorCode);
                        break;
                    case d.DevType.RTEX_Pulse: errorCode = WelredexRTEX.SafeNativeMethods.PmMxVMoveStart(deviceID, nodeID, numAxes, axisMask, dirMask);
                        ucLogView.sLog.Add(Name, "PmMxVMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. dirMask = {4}", deviceID, nodeID, numAxes, axisMask, dirMask), errorCode);
                        break;
                    // An unmatched deviceType makes no native call and logs nothing, so errorCode
                    // is returned unchanged.
                    default: break;
                }
            }
            catch (System.Exception ex) { ucLogView.sLog.Add(Name, "MxVMoveStart", ex.Message.ToString(), 100, 0); }
            // Returned on every path, including after a caught exception, so a call that never
            // reached the library hands back whatever errorCode held before.
            return errorCode;
        }

        /// <summary>
        /// Stops the listed axes without the emergency path, with library-specific literal flags
        /// named in each log line. cEIP and PCI_Pulse get isWaitCompt and isBlocking 0, EtherCAT
        /// gets isDecelStop 1 and isWaitCompt 0, and the pulse-module cases get isWaitComplete 0.
        /// The mask and log text are built as in MxVMoveStart, with the same exception on an empty
        /// axesList.
        /// </summary>
        public int MxStop(int numAxes, int[] axesList)
        {
            try
            {
                // Example: axesList {1, 4} gives axisMask 2 + 16 = 18, which only the pulse-module
                // cases use.
                int axisMask = 1 << axesList[0];
                mxAxesList.Clear();
                mxAxesList.Append(axesList[0].ToString());
                for (int i = 1; i < numAxes; i++)
                {
                    mxAxesList.Append(", "); mxAxesList.Append(axesList[i]);
                    axisMask += 1 << axesList[i];
                }

                switch (deviceType)
                {
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemMxStop(numAxes, axesList, 0, 0);
                        ucLogView.sLog.Add(Name, "cemMxStop", string.Format("numAxes = {0}. axesList = {1}. isWaitCompt = 0. isBlocking = 0", numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmMxStop(numAxes, axesList, 0, 0);
                        ucLogView.sLog.Add(Name, "cmmMxStop", string.Format("numAxes = {0}. axesList = {1}. isWaitCompt = 0. isBlocking = 0", numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    // The third flag 1 is logged as isDecelStop; MxStopEmg calls this same
                    // function with 0 in that place.
                    case d.DevType.EtherCAT: TelmeTro.SafeNativeMethods.ecmMxMot_Stop(deviceID, numAxes, axesList, 1, 0, ref errorCode);
                        ucLogView.sLog.Add(Name, "ecmMxMot_Stop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDecelStop = 1. isWaitCompt = 0", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    // The trailing 0 is the flag the log names isWaitComplete.
                    case d.DevType.ML2_Pulse: errorCode = WelredexMLink2.SafeNativeMethods.PmMxStop(deviceID, nodeID, numAxes, axisMask, 0);
                        ucLogView.sLog.Add(Name, "PmMxStop", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. isWaitComplete = 0",deviceID, nodeID, numAxes, axisMask), errorCode);
                        break;
                    case d.DevType.ML3_Pulse: errorCode = ZalbeRel.SafeNativeMethods.PmMxStop(deviceID, nodeID, numAxes, axisMask, 0);
                        ucLogView.sLog.Add(Name, "PmMxStop", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. isWaitComplete = 0", deviceID, nodeID, numAxes, axisMask), errorCode);
                        break;
                    case d.DevType.RTEX_Pulse: errorCode = WelredexRTEX.SafeNativeMethods.PmMxStop(deviceID, nodeID, numAxes, axisMask, 0);
                        ucLogView.sLog.Add(Name, "PmMxStop", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. isWaitComplete = 0", deviceID, nodeID, numAxes, axisMask), errorCode);
                        break;
                    default: break;
                }
            }
            catch (System.Exception ex) { ucLogView.sLog.Add(Name, "MxStop", ex.Message.ToString(), 100, 0); }
            return errorCode;
        }

        /// <summary>
        /// Emergency-stop counterpart of MxStop, building the axis text and mask the same way. It
        /// returns nothing, so the native result can only be read from the errorCode field or the
        /// log. After an exception, errorCode keeps its earlier value.
        /// </summary>
        public void MxStopEmg(int numAxes, int[] axesList)
        {
            try
            {
                // Built as in MxStop; e.g. axes {0, 1} give 1 + 2 = 3.
                int axisMask = 1 << axesList[0];
                mxAxesList.Clear();
                mxAxesList.Append(axesList[0].ToString());
                for (int i = 1; i < numAxes; i++)
                {
                    mxAxesList.Append(", "); mxAxesList.Append(axesList[i]);
                    axisMask += 1 << axesList[i];
                }

                switch (deviceType)
                {
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemMxStopEmg(numAxes, axesList);
                        ucLogView.sLog.Add(Name, "cemMxStopEmg", string.Format("numAxes = {0}. axesList = {1}", numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmMxStopEmg(numAxes, axesList);
                        ucLogView.sLog.Add(Name, "cmmMxStopEmg", string.Format("numAxes = {0}. axesList = {1}", numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.sLog.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    // EtherCAT has no separate emergency function here; the shared stop function
                    // is called with 0 in the flag the log names isDecelStop.
                    case d.DevType.EtherCAT: TelmeTro.SafeNativeMethods.ecmMxMot_Stop(deviceID, numAxes, axesList, 0, 0, ref errorCode);
                        ucLogView.sLog.Add(Name, "ecmMxMot_Stop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDecelStop = 0. isWaitCompt = 0", deviceID, numAxes, mxAxesList), errorCode);
                        break;
                    // The pulse-module emergency stops take only the mask, without the wait flag
                    // that MxStop passes.
                    case d.DevType.ML2_Pulse: errorCode = WelredexMLink2.SafeNativeMethods.PmMxStopEmg(deviceID, nodeID, numAxes, axisMask);
                        ucLogView.sLog.Add(Name, "PmMxStopEmg", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}", deviceID, nodeID, numAxes, axisMask), errorCode);
                        break;
                    case d.DevType.ML3_Pulse: errorCode = ZalbeRel.SafeNativeMethods.PmMxStopEmg(deviceID, nodeID, numAxes, axisMask);
                        ucLogView.sLog.Add(Name, "PmMxStopEmg", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}", deviceID, nodeID, numAxes, axisMask), errorCode);
                        break;
                    case d.DevType.RTEX_Pulse: errorCode = WelredexRTEX.SafeNativeMethods.PmMxStopEmg(deviceID, nodeID, numAxes, axisMask);
                        ucLogView.sLog.Add(Name, "PmMxStopEmg", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}", deviceID, nodeID, numAxes, axisMask), errorCode);
                        break;
                    default: break;
                }
            }
            catch (System.Exception ex) { ucLogView.sLog.Add(Name, "MxStopEmg", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// Polls whether the listed axes have finished and writes the answer into isDone. In most
        /// cases the native function fills isDone directly, while EtherCAT answers the opposite
        /// question and is converted. The bus and card cases pass an extra trailing 3 to the log,
        /// which the pulse-module cases omit. After an exception or an unmatched deviceType, isDone
        /// keeps the value the caller passed in.
        /// </summary>
        public void MxIsDone(int numAxes, int[] axesList, ref int isDone)
        {
            try
            {
                int axisMask = 1 << axesList[0];
                mxAxesList.Clear();
                mxAxesList.Append(axesList[0].ToString());
                for (int i = 1; i < numAxes; i++)
                {
                    mxAxesList.Append(", "); mxAxesList.Append(axesList[i]);
                    axisMask += 1 << axesList[i];
                }
                switch (deviceType)
                {
                    // isDone is logged after the call, so the log shows the value the native
                    // function wrote.
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemMxIsDone(numAxes, axesList, ref isDone);
                        ucLogView.sLog.Add(Name, "cemMxIsDone", string.Format("numAxes = {0}. axesList = {1}. isDone = {2}", numAxes, mxAxesList, isDone), errorCode, 3);
                        break;
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmMxIsDone(numAxes, axesList, ref isDone);
                        ucLogView.sLog.Add(Name, "cmmMxIsDone", string.Format("numAxes = {0}. axesList = {1}. isDone = {2}", numAxes, mxAxesList, isDone), errorCode, 3);
                        break;
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.sLog.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 3);
                        break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.sLog.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 3);
                        break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.sLog.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 3);
                        break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.sLog.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 3);
                        break;
                    // ecmMxSt_IsBusy returns true while busy, so the result is negated into the
                    // mxIsDone field. The log prints !mxIsDone to show the busy value as returned.
                    // isDone then becomes 1 when not busy and 0 when busy.
                    case d.DevType.EtherCAT: mxIsDone = !TelmeTro.SafeNativeMethods.ecmMxSt_IsBusy(deviceID, numAxes, axesList, ref errorCode);
                        ucLogView.sLog.Add(Name, "ecmMxSt_IsBusy", string.Format("netID = {0}. numAxes = {1}. axesList = {2}. isBusy = {3}", deviceID, numAxes, mxAxesList, !mxIsDone), errorCode, 3);
                        isDone = mxIsDone ? 1 : 0;
                        break;
                    // These cases pass the mask; e.g. axes {2, 5} give 4 + 32 = 36.
                    case d.DevType.ML2_Pulse: errorCode = WelredexMLink2.SafeNativeMethods.PmMxIsDone(deviceID, nodeID, numAxes, axisMask, ref isDone);
                        ucLogView.sLog.Add(Name, "PmMxIsDone", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}, isDone = {4}", deviceID, nodeID, numAxes, axisMask, isDone), errorCode);
                        break;
                    case d.DevType.ML3_Pulse: errorCode = ZalbeRel.SafeNativeMethods.PmMxIsDone(deviceID, nodeID, numAxes, axisMask, ref isDone);
                        ucLogView.sLog.Add(Name, "PmMxIsDone", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}, isDone = {4}", deviceID, nodeID, numAxes, axisMask, isDone), errorCode);
                        break;
                    case d.DevType.RTEX_Pulse: errorCode = WelredexRTEX.SafeNativeMethods.PmMxIsDone(deviceID, nodeID, numAxes, axisMask, ref isDone);
                        ucLogView.sLog.Add(Name, "PmMxIsDone", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}, isDone = {4}", deviceID, nodeID, numAxes, axisMask, isDone), errorCode);
                        break;
                    default: break;
                }
            }
            catch (System.Exception ex) { ucLogView.sLog.Add(Name, "MxIsDone", ex.Message.ToString(), 100, 0); }
        }
        /// <summary>
        /// Maps the axes whose bits are set in mapMask to interpolation index mapIndex. The mask is
        /// decoded into an ascending axis list for the EtherCAT call and the log, while the other
        /// cases pass the mask itself. ixMode reaches only the RTEX, MLink3, SSCNET3 and MLink2
        /// libraries. Log entries use mapIndex as their source name instead of Name.
        /// </summary>
        public int IxMapAxes(int mapIndex, int mapMask, int ixMode)
        {
            try
            {
                // mapIndex is stored before any native call, so it is set even when the mapping
                // fails or throws.
                _IxIndex.ixIndex = mapIndex;
                List<int> axes = new List<int>();

                int axisMask = 0;
                ixAxes.Clear();
                // Scans bits upward and stops once the collected bits add up to mapMask, that is,
                // just after its highest set bit. Example: mapMask 10 (binary 1010) skips bit 0,
                // takes bit 1 (axisMask 2), skips bit 2, takes bit 3 (axisMask 10) and stops,
                // giving axes {1, 3}. A zero or negative mapMask fails the test at once and leaves
                // axes empty.
                for (int i = 0; axisMask < mapMask; i++)
                {
                    if ((mapMask >> i & 1) == 1)
                    {
                        axes.Add(i);
                        axisMask += 1 << i;
                        // The text ends with a trailing separator, e.g. "1, 3, ", and is used only
                        // in log lines.
                        ixAxes.Append(i);
                        ixAxes.Append(", ");
                    }
                }

                switch (deviceType)
                {
                    // cEIP takes deviceID in the place the log labels nodeID, plus a fixed 0 that
                    // the log names mapMask2.
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemIxMapAxes(mapIndex, deviceID, mapMask, 0);
                        // On -81000 the index is unmapped and the mapping is tried once more, so
                        // errorCode ends as the retry's result. Only the unmap and the retry are
                        // logged in that case; any other result is logged directly.
                        if (errorCode == -81000)
                        {
                            errorCode = CEDLL.SafeNativeMethods.cemIxUnMap(mapIndex);
                            ucLogView.sLog.Add(mapIndex.ToString(), "cemIxUnMap", string.Format("nodeID = {0}. mapIndex = {1}", deviceID, mapIndex), errorCode, 1);
                            errorCode = CEDLL.SafeNativeMethods.cemIxMapAxes(mapIndex, deviceID, mapMask, 0);
                            ucLogView.sLog.Add(mapIndex.ToString(), "cemIxMapAxes", string.Format("nodeID = {0}. mapMask1 = {1} ({2}). mapMask2 = 0", deviceID, mapMask, ixAxes), errorCode, 1);
                        }
                        else
                            ucLogView.sLog.Add(mapIndex.ToString(), "cemIxMapAxes", string.Format("nodeID = {0}. mapMask1 = {1} ({2}). mapMask2 = 0", deviceID, mapMask, ixAxes), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmIxMapAxes(mapIndex, mapMask, 0);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxMapAxes", string.Format("mapMask1 = {0} ({1}). mapMask2 = 0", mapMask, ixAxes), errorCode, 1);
                        break;
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxMapAxes", string.Format("deviceID = {0}. mapMask = {1} ({2}). ixMode = {3}", deviceID, mapMask, ixAxes, ixMode), errorCode, 1);
                        break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxMapAxes", string.Format("deviceID = {0}. mapMask = {1} ({2}). ixMode = {3}", deviceID, mapMask, ixAxes, ixMode), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxMapAxes", string.Format("deviceID = {0}. mapMask = {1} ({2}). ixMode = {3}", deviceID, mapMask, ixAxes, ixMode), errorCode, 1);
                        break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxMapAxes", string.Format("deviceID = {0}. mapMask = {1} ({2}). ixMode = {3}", deviceID, mapMask, ixAxes, ixMode), errorCode, 1);
                        break;
                    // EtherCAT takes an axis count and an array built from the decoded list rather
                    // than a mask, and its result arrives through ref errorCode.
                    case d.DevType.EtherCAT: int[] arr = axes.ToArray(); TelmeTro.SafeNativeMethods.ecmIxCfg_MapAxes(deviceID, mapIndex, axes.Count, arr, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxCfg_MapAxes", string.Format("netID = {0}. numAxes = {1}. axisList = {2}", deviceID, axes.Count, ixAxes), errorCode, 1);
                        break;
                    // The pulse-module cases also pass nodeID and do not use ixMode.
                    case d.DevType.RTEX_Pulse: errorCode = WelredexRTEX.SafeNativeMethods.PmIxMapAxes(deviceID, nodeID, mapIndex, mapMask);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxMapAxes", string.Format("deviceID = {0}. nodeID = {1}. mapMask = {2} ({3}).", deviceID, nodeID, mapMask, ixAxes), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse: errorCode = WelredexMLink2.SafeNativeMethods.PmIxMapAxes(deviceID, nodeID, mapIndex, mapMask);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxMapAxes", string.Format("deviceID = {0}. nodeID = {1}. mapMask = {2} ({3}).", deviceID, nodeID, mapMask, ixAxes), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse: errorCode = ZalbeRel.SafeNativeMethods.PmIxMapAxes(deviceID, nodeID, mapIndex, mapMask);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxMapAxes", string.Format("deviceID = {0}. nodeID = {1}. mapMask = {2} ({3}).", deviceID, nodeID, mapMask, ixAxes), errorCode, 1);
                        break;
                    default: break;
                }
            }
            catch (System.Exception ex) { ucLogView.sLog.Add(mapIndex.ToString(), "IxMapAxes", ex.Message.ToString(), 100, 0); }
            // Holds the native result, the retried result for cEIP, or the earlier value if the
            // call threw or no case matched.
            return errorCode;
        }
    };
}

/*
 * Wraps the index-mapped, multi-axis line motion calls of several native motion libraries behind
 * one set of methods that choose a library by the deviceType field. A caller first binds a group
 * of axes to a map index with IxMapAxes, then moves that group with IxLine, IxLineStart, IxLineTo
 * or IxLineToStart, and releases the binding with IxUnMapAxes. Every method writes its result into
 * the shared errorCode field, which the int-returning methods hand back. Most branches also log
 * the call through ucLogView.log.Add, with the axis or value text built in the shared ixAxes and
 * ixDist buffers. Exceptions are caught and logged, never rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        #region ↙ ■■■■■ Index Controller Function ■■■■■ ↘
        /// <summary>
        /// Turns the bitmask into a list of axis numbers and a readable text, then passes the mask,
        /// or the list for EtherCAT, to the library for the current deviceType. It returns
        /// errorCode. A device type with no case makes no native call, so the return value is
        /// whatever errorCode held from the previous call. mapIndex also serves as the log key for
        /// every entry.
        /// </summary>
        public int IxMapAxes(int mapIndex, int mapMask, int ixMode)
        {
            try
            {
                // Records the map index in _IxIndex before any native call, so it is set even if
                // mapping then fails or throws.
                _IxIndex.ixIndex = mapIndex;
                // axisList is consumed only by the EtherCAT branch, which takes axis numbers
                // instead of a mask. The other branches pass mapMask unchanged.
                List<int> axisList = new List<int>();
                int axisMask = 0;
                ixAxes.Clear();
                // Scans bits upward from bit 0 and stops once the collected bits add up to
                // mapMask, so no bits above the highest set bit are tested. For example, mapMask =
                // 5 (binary 101) gives i=0, which is set, so axis 0 is added and axisMask becomes
                // 1. i=1 is clear. i=2 is set, so axis 2 is added and axisMask becomes 5, which
                // ends the loop with ixAxes "0, 2, ". A mapMask of 0 or less never enters the loop
                // and leaves the list empty.
                for (int i = 0; axisMask < mapMask; i++)
                {
                    // Tests only bit i. axisMask then grows by exactly that bit's value, which
                    // keeps it equal to the OR of the bits found so far.
                    if (((mapMask >> i) & 0x01) == 0x01)
                    {
                        axisList.Add(i);
                        axisMask += (1 << i);
                        ixAxes.AppendFormat("{0}, ", i);
                    }
                }

                // The branches differ in their arguments. cEIP and PCI_Pulse take no device ID and
                // pass 0 as a second mask. RTEX, MLink3, SSCNET3 and MLink2 also pass ixMode. The
                // *_Pulse types add nodeID. EtherCAT returns its result through a ref argument
                // instead of a return value.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxMapAxes(mapIndex, deviceID, mapMask, 0);
                        // When the first call returns -81000, the map index is released and the
                        // same mapping is tried once more. Only the unmap and the retry are
                        // logged, so the -81000 result itself never appears in the log.
                        if (errorCode == -81000)
                        {
                            errorCode = (int)CEDLL.SafeNativeMethods.cemIxUnMap(mapIndex);                //already index 매핑되어있음
                            ucLogView.log.Add(mapIndex.ToString(), "cemIxUnMap", $"nodeID = {deviceID}. mapIndex = {mapIndex}", errorCode);

                            // The retry's result replaces errorCode. If it fails again, that
                            // failure is what the method returns.
                            errorCode = CEDLL.SafeNativeMethods.cemIxMapAxes(mapIndex, deviceID, mapMask, 0);
                            ucLogView.log.Add(mapIndex.ToString(), "cemIxMapAxes", $"nodeID = {deviceID}. mapMask1 = {mapMask} ({ixAxes}). mapMask2 = 0", errorCode);
                        }
                        else
                            ucLogView.log.Add(mapIndex.ToString(), "cemIxMapAxes", $"nodeID = {deviceID}. mapMask1 = {mapMask} ({ixAxes}). mapMask2 = 0", errorCode);
                        break;
                    // ixMode is not passed here, so it has no effect for PCI_Pulse.
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxMapAxes(mapIndex, mapMask, 0);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxMapAxes", $"mapMask1 = {mapMask} ({ixAxes}). mapMask2 = 0", errorCode);
                        break;
                    // The four network types below share one call shape: (deviceID, mapIndex,
                    // mapMask, ixMode). Only the library differs.
                    case d.DevType.RTEX:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);                     
                        ucLogView.log.Add(mapIndex.ToString(), "IxMapAxes", $"deviceID = {deviceID}. mapMask = {mapMask} ({ixAxes}). ixMode = {ixMode}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);
                        ucLogView.log.Add(mapIndex.ToString(), "IxMapAxes", $"deviceID = {deviceID}. mapMask = {mapMask} ({ixAxes}). ixMode = {ixMode}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = (int)WelredexSSCNET3.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);
                        ucLogView.log.Add(mapIndex.ToString(), "IxMapAxes", $"deviceID = {deviceID}. mapMask = {mapMask} ({ixAxes}). ixMode = {ixMode}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.IxMapAxes(deviceID, mapIndex, mapMask, ixMode);
                        ucLogView.log.Add(mapIndex.ToString(), "IxMapAxes", $"deviceID = {deviceID}. mapMask = {mapMask} ({ixAxes}). ixMode = {ixMode}", errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // The native call takes a count plus an array, so both come from the same
                        // axisList. For mapMask = 5 that is numAxes = 2 and axes {0, 2}.
                        int[] laxisArray = axisList.ToArray();
                        // errorCode is filled through the ref argument, not assigned from a return
                        // value.
                        TelmeTro.SafeNativeMethods.ecmIxCfg_MapAxes(deviceID, mapIndex, axisList.Count, laxisArray, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxCfg_MapAxes", $"netID = {deviceID}. numAxes = {axisList.Count}. axisList = {ixAxes}", errorCode);
                        break;
                    // The pulse variants address a node under the device, so nodeID (a field, not
                    // a parameter) must already be set. They take no ixMode.
                    case d.DevType.RTEX_Pulse:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.PmIxMapAxes(deviceID, nodeID, mapIndex, mapMask);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxMapAxes", $"deviceID = {deviceID}. nodeID = {nodeID}. mapMask = {mapMask} ({ixAxes}).", errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.PmIxMapAxes(deviceID, nodeID, mapIndex, mapMask);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxMapAxes", $"deviceID = {deviceID}. nodeID = {nodeID}. mapMask = {mapMask} ({ixAxes}).", errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.PmIxMapAxes(deviceID, nodeID, mapIndex, mapMask);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxMapAxes", $"deviceID = {deviceID}. nodeID = {nodeID}. mapMask = {mapMask} ({ixAxes}).", errorCode);
                        break;
                }
            }
            catch (Exception _e)
            {
                // The exception is logged under the generic "IxMapAxes" name. errorCode is not
                // reset, so the method returns the last value any branch wrote.
                ucLogView.log.Add(mapIndex.ToString(), "IxMapAxes", _e);
            }
            return errorCode;
        }

        /// <summary>
        /// Releases the axis group bound to mapIndex on the current device type and returns
        /// errorCode. As in IxMapAxes, any device type without a case leaves errorCode as it was.
        /// </summary>
        public int IxUnMapAxes(int mapIndex)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = (int)CEDLL.SafeNativeMethods.cemIxUnMap(mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxUnMapAxes", $"mapIndex = {mapIndex}", errorCode);
                        break;
                    // No native call and no log entry for PCI_Pulse, so the returned errorCode is
                    // left over from an earlier call.
                    case d.DevType.PCI_Pulse:
                        break;
                    case d.DevType.RTEX:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = {deviceID}. mapIndex = {mapIndex}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = {deviceID}. mapIndex = {mapIndex}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = (int)WelredexSSCNET3.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = {deviceID}. mapIndex = {mapIndex}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = {deviceID}. mapIndex = {mapIndex}", errorCode);
                        break;
                    // The EtherCAT unmap call reports through a ref argument like the other
                    // TelmeTro calls.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmIxCfg_UnmapAxes(deviceID, mapIndex, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxCfg_UnmapAxes", $"netID = {deviceID}. mapIndex = {mapIndex}", errorCode);
                        break;
                    // Uses nodeID like the matching pulse branches of IxMapAxes. It must address
                    // the same node that was mapped.
                    case d.DevType.RTEX_Pulse:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.PmIxUnMapAxes(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxUnMapAxes", $"deviceID = {deviceID}. nodeID = {nodeID}. mapIndex = {mapIndex}", errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.PmIxUnMapAxes(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxUnMapAxes", $"deviceID = {deviceID}. nodeID = {nodeID}. mapIndex = {mapIndex}", errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.PmIxUnMapAxes(deviceID, nodeID, mapIndex);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxUnMapAxes", $"deviceID = {deviceID}. nodeID = {nodeID}. mapIndex = {mapIndex}", errorCode);
                        break;
                }
            }
            catch (Exception _e)
            {
                // Only logged. The caller sees the stale errorCode rather than a failure code.
                ucLogView.log.Add(mapIndex.ToString(), "IxUnMapAxes", _e);
            }
            return errorCode;
        }

        /// <summary>
        /// Runs a line move of the group mapped at mapIndex, passing distList unchanged to the
        /// library. The result is only in the errorCode field because the method returns nothing.
        /// isBlocking goes to the library as an int for every type except EtherCAT, which maps it
        /// to two functions. The *_Pulse types have no case here, so for them nothing is called or
        /// logged.
        /// </summary>
        public void IxLine(int mapIndex, double[] distList, int isBlocking)
        {
            try
            {
                // ixDist is shared by all line methods. Clearing it first keeps the log text to
                // this call's values only.
                ixDist.Clear();
                // A null distList throws here, before any native call, and ends in the catch below
                // with only a log entry.
                int listCount = distList.Count();
                for (int i = 0; i < listCount; i++)
                    ixDist.AppendFormat("{0}, ", distList[i]);

                // Each list element is expected to line up with one mapped axis in ascending axis
                // order, as built by IxMapAxes. The length is not checked against the mapped axis
                // count here.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = (int)CEDLL.SafeNativeMethods.cemIxLine(mapIndex, distList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxLine", $"distList = {ixDist}. isBlocking = {isBlocking}", errorCode);

                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = (int)CMDLL.SafeNativeMethods.cmmIxLine(mapIndex, distList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxLine", $"distList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.RTEX:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLine", $"deviceList = {deviceID}. distList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLine", $"deviceList = {deviceID}. distList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = (int)WelredexSSCNET3.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLine", $"deviceList = {deviceID}. distList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLine", $"deviceList = {deviceID}. distList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // Only isBlocking == 1 picks the blocking function. Any other value,
                        // including 2 or -1, goes to the _NB call.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_Line(deviceID, mapIndex, distList, ref errorCode);
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Line", $"netID = {deviceID}. distList = {ixDist}", errorCode);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_Line_NB(deviceID, mapIndex, distList, ref errorCode);
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_Line_NB", $"netID = {deviceID}. distList = {ixDist}", errorCode);
                        }
                        break;
                }
            }
            catch (Exception _e)
            {
                // Exceptions are logged with mapIndex as key, and errorCode keeps whatever it last
                // held.
                ucLogView.log.Add(mapIndex.ToString(), "IxLine", _e);
            }
        }

        /// <summary>
        /// Starts a line move through the libraries' "Start" entry points, which take no blocking
        /// flag. Unlike IxLine, it covers the *_Pulse types, using nodeID. The result is left in
        /// errorCode, since the method returns nothing.
        /// </summary>
        public void IxLineStart(int mapIndex, double[] distList)
        {
            try
            {
                // Rebuilds the shared log text for this call. For distList {10, -5} it becomes
                // "10, -5, ".
                ixDist.Clear();
                int listCount = distList.Count();
                for (int i = 0; i < listCount; i++)
                    ixDist.AppendFormat("{0}, ", distList[i]);

                // Device types without a case fall through silently, with no call and no log.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = (int)CEDLL.SafeNativeMethods.cemIxLineStart(mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxLine", $"distList = {ixDist}", errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = (int)CMDLL.SafeNativeMethods.cmmIxLineStart(mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxLineStart", $"distList = {ixDist}", errorCode);
                        break;
                    case d.DevType.RTEX:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = {deviceID}. distList = {ixDist}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = {deviceID}. distList = {ixDist}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = (int)WelredexSSCNET3.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = {deviceID}. distList = {ixDist}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = {deviceID}. distList = {ixDist}", errorCode);
                        break;
                    // EtherCAT has a single start function here, so there is no blocking split as
                    // in IxLine.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmIxMot_LineStart(deviceID, mapIndex, distList, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_LineStart", $"netID = {deviceID}. distList = {ixDist}", errorCode);
                        break;
                    // Pulse types need deviceID, nodeID and mapIndex together to pick the mapped
                    // group.
                    case d.DevType.RTEX_Pulse:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.PmIxLineStart(deviceID, nodeID, mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxLineStart", $"deviceID = {deviceID}. nodeID = {nodeID}. distList = {ixDist}", errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.PmIxLineStart(deviceID, nodeID, mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxLineStart", $"deviceID = {deviceID}. nodeID = {nodeID}. distList = {ixDist}", errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.PmIxLineStart(deviceID, nodeID, mapIndex, distList);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxLineStart", $"deviceID = {deviceID}. nodeID = {nodeID}. distList = {ixDist}", errorCode);
                        break;
                }
            }
            catch (Exception _e)
            {
                ucLogView.log.Add(mapIndex.ToString(), "IxLineStart", _e);
            }
        }

        /// <summary>
        /// Same dispatch as IxLine, but positionList goes to the "LineTo" functions of each
        /// library. As with IxLine, the *_Pulse types have no case and nothing happens for them.
        /// The result stays only in errorCode.
        /// </summary>
        public void IxLineTo(int mapIndex, double[] positionList, int isBlocking)
        {
            try
            {
                // ixDist is reused for the positions. The log labels them "posList", but the
                // buffer is the same one the distance methods use.
                ixDist.Clear();
                int listCount = positionList.Count();
                for (int i = 0; i < listCount; i++)
                    ixDist.AppendFormat("{0}, ", positionList[i]);

                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = (int)CEDLL.SafeNativeMethods.cemIxLineTo(mapIndex, positionList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxLineTo", $"posList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = (int)CMDLL.SafeNativeMethods.cmmIxLineTo(mapIndex, positionList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxLineTo", $"posList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.RTEX:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = {deviceID}. posList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = {deviceID}. posList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = (int)WelredexSSCNET3.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = {deviceID}. posList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = {deviceID}. posList = {ixDist}. isBlocking = {isBlocking}", errorCode);
                        break;
                    // Same rule as IxLine: only isBlocking == 1 uses the blocking call. Every
                    // other value uses ecmIxMot_LineTo_NB.
                    case d.DevType.EtherCAT:
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_LineTo(deviceID, mapIndex, positionList, ref errorCode);
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_LineTo", $"netID = {deviceID}. posList = {ixDist}", errorCode);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_LineTo_NB(deviceID, mapIndex, positionList, ref errorCode);
                            ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_LineTo_NB", $"netID = {deviceID}. posList = {ixDist}", errorCode);
                        }
                        break;
                }
            }
            catch (Exception _e)
            {
                ucLogView.log.Add(mapIndex.ToString(), "IxLineTo", _e);
            }
        }

        /// <summary>
        /// The "Start" form of IxLineTo, with no blocking flag. It covers all nine device types,
        /// including the pulse ones, and unlike the other motion methods it returns errorCode.
        /// </summary>
        public int IxLineToStart(int mapIndex, double[] positionList)
        {
            try
            {
                // Clearing first matters because a throw inside the loop would otherwise leave the
                // previous call's text in the shared buffer for the next log entry.
                ixDist.Clear();
                int listCount = positionList.Count();
                for (int i = 0; i < listCount; i++)
                    ixDist.AppendFormat("{0}, ", positionList[i]);

                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = (int)CEDLL.SafeNativeMethods.cemIxLineToStart(mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "cemIxLineToStart", $"posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = (int)CMDLL.SafeNativeMethods.cmmIxLineToStart(mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "cmmIxLineToStart", $"posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.RTEX:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = {deviceID}. posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = {deviceID}. posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = (int)WelredexSSCNET3.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = {deviceID}. posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = {deviceID}. posList = {ixDist}", errorCode);
                        break;
                    // The ref argument fills errorCode, which is then both logged and returned.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmIxMot_LineToStart(deviceID, mapIndex, positionList, ref errorCode);
                        ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_LineToStart", $"netID = {deviceID}. posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = (int)WelredexRTEX.SafeNativeMethods.PmIxLineToStart(deviceID, nodeID, mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxLineToStart", $"deviceID = {deviceID}. nodeID = {nodeID}. posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = (int)WelredexMLink2.SafeNativeMethods.PmIxLineToStart(deviceID, nodeID, mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxLineToStart", $"deviceID = {deviceID}. nodeID = {nodeID}. posList = {ixDist}", errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = (int)ZalbeRel.SafeNativeMethods.PmIxLineToStart(deviceID, nodeID, mapIndex, positionList);
                        ucLogView.log.Add(mapIndex.ToString(), "PmIxLineToStart", $"deviceID = {deviceID}. nodeID = {nodeID}. posList = {ixDist}", errorCode);
                        break;
                }
            }
            catch (Exception _e)
            {
                ucLogView.log.Add(mapIndex.ToString(), "IxLineToStart", _e);
            }
            // On an exception or an unlisted device type, this is the value from the last native
            // call that ran, not a result for this one.
            return errorCode;
        }
        #endregion
    }
}

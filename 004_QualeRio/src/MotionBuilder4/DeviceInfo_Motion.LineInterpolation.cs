/*
 * Sends multi-axis interpolation commands to the native library that matches the current
 * deviceType: it can unmap an axis group, start a straight-line move given as per-axis distances
 * or as target positions, and start an arc given by a centre offset and an end angle. Each method
 * first writes its coordinate array into the shared ixDist buffer, then picks a native call with a
 * switch on deviceType. The native result goes into the shared errorCode field, and one entry goes
 * to ucLogView.sLog keyed by the map index, with status 1. An exception is caught and logged with
 * code 100 and status 0 rather than thrown to the caller. The methods read the fields deviceType,
 * deviceID and nodeID from the rest of the partial class and do not change them.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        /** Function：Unassign and close a composite axis. Unassigns a composite axis from the previously assigned axis group.
        */
        public int IxUnMapAxes(int mapIndex)
        {
            // The try block turns any exception raised by a native call or the logging into a log
            // entry, so the caller gets the current errorCode value and never an exception.
            try
            {
                // A deviceType with no case here makes no native call and writes no log entry, and
                // errorCode keeps the value left by the last call that set it.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP call takes only the map index, while most other cases also pass
                        // deviceID so the native side can tell which device owns the axis group.
                        errorCode = CEDLL.SafeNativeMethods.cemIxUnMap(mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxUnMapAxes", $"mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        // PCI_Pulse makes no call here, so the value returned for this type is
                        // whatever errorCode already held.
                        break;

                    case d.DevType.RTEX:
                        // RTEX, MLink3, SSCNET3 and MLink2 share one call shape, (deviceID,
                        // mapIndex), and return the status directly into errorCode.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = { deviceID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = { deviceID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = { deviceID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxUnMapAxes(deviceID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxUnMapAxes", $"deviceID = { deviceID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // The EtherCAT call does not return the status; it writes it through the
                        // ref argument into errorCode. The log names deviceID as netID for this
                        // type.
                        TelmeTro.SafeNativeMethods.ecmIxCfg_UnmapAxes(deviceID, mapIndex, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxCfg_UnmapAxes", $"netID = { deviceID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.RTEX_Pulse:
                        // The three Pulse device types use the Pm-prefixed calls, which also pass
                        // the nodeID field between deviceID and mapIndex.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxUnMapAxes(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxUnMapAxes", $"deviceID = { deviceID }. nodeID = { nodeID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxUnMapAxes(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxUnMapAxes", $"deviceID = { deviceID }. nodeID = { nodeID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxUnMapAxes(deviceID, nodeID, mapIndex);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxUnMapAxes", $"deviceID = { deviceID }. nodeID = { nodeID }. mapIndex = { mapIndex }", errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The error code logged here is the fixed 100 with status 0, not errorCode.
                // errorCode is not updated, so the value returned below comes from an earlier
                // call.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxUnMapAxes", ex.Message.ToString(), 100, 0);
            }
            // Callers can check this status; the other unmap and move methods in this file that
            // return void leave it only in the errorCode field.
            return errorCode;
        }

        /** Function：Starts a 2 to 16-axis synchronized linear motion near the given point.
        */
        public void IxLine(int mapIndex, double[] distList, int isBlocking)
        {
            try
            {
                // ixDist is a shared field, so it is cleared before each use; without this the log
                // text would keep every earlier call's coordinates.
                ixDist.Clear();
                // Each element is followed by ", ", including the last, so {10, -2.5} logs as "10,
                // -2.5, ". A null distList makes the LINQ Count() call throw; the catch below logs
                // it and no motion command is sent.
                for (int i = 0; i < distList.Count(); i++)
                {
                    ixDist.Append(distList[i]);
                    ixDist.Append(", ");
                }

                // Only cEIP, PCI_Pulse, RTEX, MLink3, SSCNET3, MLink2 and EtherCAT have cases. The
                // three Pulse node types fall through with no command and no log.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // isBlocking is passed to the native call unchanged for every case except
                        // EtherCAT, so its meaning is up to each library.
                        errorCode = CEDLL.SafeNativeMethods.cemIxLine(mapIndex, distList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxLine", $"distList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxLine(mapIndex, distList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxLine", $"distList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.RTEX:
                        // The log label deviceList holds the deviceID value; the distance list
                        // itself is in the distList field of the entry.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLine", $"deviceList = { deviceID }. distList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLine", $"deviceList = { deviceID }. distList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLine", $"deviceList = { deviceID }. distList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxLine(deviceID, mapIndex, distList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLine", $"deviceList = { deviceID }. distList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // EtherCAT has separate blocking and non-blocking calls and no isBlocking
                        // argument. Only the exact value 1 selects the blocking call; 0, 2 or any
                        // other value selects the _NB call.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_Line(deviceID, mapIndex, distList, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Line", $"netID = { deviceID }. distList = { ixDist }", errorCode, 1);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_Line_NB(deviceID, mapIndex, distList, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_Line_NB", $"netID = { deviceID }. distList = { ixDist }", errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The method returns void, so after a failure the caller can see neither this
                // logged 100 nor errorCode, except by reading the field.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxLine", ex.Message.ToString(), 100, 0);
            }
        }

        /** Function：Starts a 2 to 16-axis synchronized linear motion near the given point in asynchronous mode.
        */
        public void IxLineStart(int mapIndex, double[] distList)
        {
            try
            {
                // The buffer is cleared for the same reason as in IxLine, because each method in
                // this file reuses the same ixDist field.
                ixDist.Clear();
                for (int i = 0; i < distList.Count(); i++)
                {
                    ixDist.Append(distList[i]);
                    ixDist.Append(", ");
                }

                // Unlike IxLine, this switch also covers RTEX_Pulse, ML2_Pulse and ML3_Pulse, and
                // it has no isBlocking value to pass on.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The start-only calls take just the map index and distances; a value such
                        // as {5, 5} is logged as "5, 5, ".
                        errorCode = CEDLL.SafeNativeMethods.cemIxLineStart(mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxLineStart", $"distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxLineStart(mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxLineStart", $"distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = { deviceID }. distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = { deviceID }. distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = { deviceID }. distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxLineStart(deviceID, mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineStart", $"deviceID = { deviceID }. distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // EtherCAT has a single start call here, with no blocking or non-blocking
                        // choice, and its status again comes back through the ref argument.
                        TelmeTro.SafeNativeMethods.ecmIxMot_LineStart(deviceID, mapIndex, distList, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_LineStart", $"netID = { deviceID }. distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.RTEX_Pulse:
                        // The Pulse variants add nodeID as in IxUnMapAxes; the log shows deviceID,
                        // nodeID and the distances for each entry.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxLineStart(deviceID, nodeID, mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxLineStart", $"deviceID = { deviceID }. nodeID = { nodeID }. distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxLineStart(deviceID, nodeID, mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxLineStart", $"deviceID = { deviceID }. nodeID = { nodeID }. distList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxLineStart(deviceID, nodeID, mapIndex, distList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxLineStart", $"deviceID = { deviceID }. nodeID = { nodeID }. distList = { ixDist }", errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The logged name is the wrapper method name, not the native function name used in
                // the success entries, so log filters must look for both.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxLineStart", ex.Message.ToString(), 100, 0);
            }
        }

        /** Function：Starts a 2 to 16-axis synchronized linear motion to the given point.
        */
        public void IxLineTo(int mapIndex, double[] positionList, int isBlocking)
        {
            try
            {
                // Target positions go into the same ixDist buffer as distances, so ixDist
                // describes only the most recent call of any method in this file.
                ixDist.Clear();
                // A null positionList throws at Count() before any native call, and the exception
                // is logged by the catch at the end.
                for (int i = 0; i < positionList.Count(); i++)
                {
                    ixDist.Append(positionList[i]);
                    ixDist.Append(", ");
                }

                // This switch has the same seven cases as IxLine; the Pulse node types send no
                // command here.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The log label changes to posList so entries for absolute targets can be
                        // told apart from distance moves.
                        errorCode = CEDLL.SafeNativeMethods.cemIxLineTo(mapIndex, positionList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxLineTo", $"posList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxLineTo(mapIndex, positionList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxLineTo", $"posList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = { deviceID }. posList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = { deviceID }. posList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = { deviceID }. posList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxLineTo(deviceID, mapIndex, positionList, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineTo", $"deviceList = { deviceID }. posList = { ixDist }. isBlocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // As in IxLine, the blocking EtherCAT call runs only when isBlocking is
                        // exactly 1, and every other value selects _LineTo_NB.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_LineTo(deviceID, mapIndex, positionList, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_LineTo", $"netID = { deviceID }. posList = { ixDist }", errorCode, 1);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_LineTo_NB(deviceID, mapIndex, positionList, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_LineTo_NB", $"netID = { deviceID }. posList = { ixDist }", errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under IxLineTo with code 100; errorCode keeps whatever value
                // it held before the failure.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxLineTo", ex.Message.ToString(), 100, 0);
            }
        }

        /** Function：Starts a 2 to 16-axis synchronized linear motion to the given point in asynchronous mode.
        */
        public int IxLineToStart(int mapIndex, double[] positionList)
        {
            try
            {
                // The position list is formatted before dispatch, so the log entry written in each
                // case shows the exact array sent to the device.
                ixDist.Clear();
                for (int i = 0; i < positionList.Count(); i++)
                {
                    ixDist.Append(positionList[i]);
                    ixDist.Append(", ");
                }

                // All ten device types handled elsewhere in this file have a case here, so this is
                // the only target-position method that reaches the Pulse node types.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxLineToStart(mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxLineToStart", $"posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxLineToStart(mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxLineToStart", $"posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = { deviceID }. posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = { deviceID }. posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = { deviceID }. posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxLineToStart(deviceID, mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxLineToStart", $"deviceID = { deviceID }. posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // The ref argument writes the EtherCAT status into errorCode, which the
                        // return statement below then returns.
                        TelmeTro.SafeNativeMethods.ecmIxMot_LineToStart(deviceID, mapIndex, positionList, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_LineToStart", $"netID = { deviceID }. posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.RTEX_Pulse:
                        // The Pulse calls put nodeID before mapIndex; keep this argument order,
                        // since the native signatures take plain integers and the compiler cannot
                        // tell them apart.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxLineToStart(deviceID, nodeID, mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxLineToStart", $"deviceID = { deviceID }. nodeID = { nodeID }. posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxLineToStart(deviceID, nodeID, mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxLineToStart", $"deviceID = { deviceID }. nodeID = { nodeID }. posList = { ixDist }", errorCode, 1);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxLineToStart(deviceID, nodeID, mapIndex, positionList);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxLineToStart", $"deviceID = { deviceID }. nodeID = { nodeID }. posList = { ixDist }", errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // After this logged failure the method still returns errorCode, so the result may
                // be a stale success code from an earlier call.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxLineToStart", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }

        /** Function：theta ( endAngle ) is < 0 and = 0, adverse; theta ( endAngle ) > 0, forward.
        */
        public void IxArcA(int mapIndex, double XCentOffset, double YCentOffset, double endAngle, int isBlocking)
        {
            // The arc is given as scalars and not as an array, so no ixDist buffer is built and a
            // null-array exception cannot happen here.
            try
            {
                // As with the line methods, the Pulse node types have no case and make no arc
                // call.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // XCentOffset and YCentOffset are passed unchanged as the centre offset,
                        // together with endAngle; no unit conversion or range check is made before
                        // the native call.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcA(mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArcA", $"XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }. isblocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcA(mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcA", $"XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }. isblocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
                        // The RTEX-family arc calls take deviceID first, then the same five values
                        // the cEIP and PCI_Pulse calls receive.
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcA", $"deviceID = { deviceID }. XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }. isblocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcA", $"deviceID = { deviceID }. XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }. isblocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcA", $"deviceID = { deviceID }. XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }. isblocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcA", $"deviceID = { deviceID }. XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }. isblocking = { isBlocking }", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // For EtherCAT only isBlocking == 1 selects ecmIxMot_ArcAng_R; any other
                        // value selects the _NB variant, and isBlocking itself is not logged for
                        // this type.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_R(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_R", $"netID = { deviceID }. XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }", errorCode, 1);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_R_NB(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_R_NB", $"netID = { deviceID }. XCentOffset = { XCentOffset }. YCentOffset = { YCentOffset }. endAngle = { endAngle }", errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Like IxLine, this method returns void, so the logged code 100 is the only trace
                // of an exception; errorCode is left as it was.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcA", ex.Message.ToString(), 100, 0);
            }
        }
    }
}

using System;

namespace QualeRio
{
    /// <summary>
    /// Member функции для управления управляющей картой в панели Motion
    /// </summary>
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Move path : Arc interpolation.
        /// Moves a desired map path with Arc function until the specified end position is reached.
        /// Refer to IxRelLineP function for the other arguments
        /// The positon of the center is set by the desired distance from the start position.
        /// </summary>
        /// <param name="mapIndex">Target map coordinate.</param>
        /// <param name="XCentOffset">[In] X center offset position. The unit is pulse</param>
        /// <param name="YCentOffset">[In] Y center offset position. The unit is pulse</param>
        /// <param name="XEndPointDist">[In] X axis end position. The unit is pulse</param>
        /// <param name="YEndPointDist">[In] Y axis end position. The unit is pulse</param>
        /// <param name="direction">[In] Direction of the axis or the interpolated arc [ 0 : CW, 1 : CCW ]</param>
        /// <param name="isBlocking">[In] 1 : Wait until motion finishes  0 : Without Waiting</param>
        /// <returns>None</returns>
        public void IxArcP(int mapIndex, double XCentOffset, double YCentOffset, double XEndPointDist, double YEndPointDist, int direction, int isBlocking)
        {
            // A thrown exception is logged, not rethrown, so the caller returns normally.
            // errorCode is not reset on that path and may still hold the result of an earlier
            // call.
            try
            {
                // A device type with no case below sends no motion and leaves errorCode unchanged.
                // The pulse module types (RTEX_Pulse, ML2_Pulse, ML3_Pulse) have no case in this
                // method.
                switch (deviceType)
                {
                    // The cEIP and PCI_Pulse drivers take no deviceID, so the map index alone
                    // picks the coordinate group. The other drivers also need deviceID to pick the
                    // board.
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemIxArcP(mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcAToStart", $"XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    // Each driver call comes before its log entry so that the entry records the
                    // result code that call just returned.
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmIxArcP(mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "cmmIxArcP", $"XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    // Here isBlocking goes to the driver as given, so its meaning for values other
                    // than 0 and 1 is up to the driver.
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcP", $"deviceID = {deviceID}. XCentPosition = {XCentOffset}. YCentPosition = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcP", $"deviceID = {deviceID}. XCentPosition = {XCentOffset}. YCentPosition = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcP", $"deviceID = {deviceID}. XCentPosition = {XCentOffset}. YCentPosition = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcP", $"deviceID = {deviceID}. XCentPosition = {XCentOffset}. YCentPosition = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    
                    // The EtherCAT driver has no blocking argument; the choice is made by picking
                    // between two entry points.
                    case d.DevType.EtherCAT:
                        // Only the exact value 1 selects the waiting call. Any other value, such
                        // as 2 or -1, takes the non-blocking path.
                        if (isBlocking == 1)
                        {
                            // All offsets are relative to the start point. For example, starting
                            // at (1000, 0) with a center offset of (-1000, 0) puts the center at
                            // (0, 0). An end distance of (-1000, 1000) then ends at (0, 1000),
                            // which makes a quarter arc when direction is 1 (CCW).
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_R(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, ref errorCode);
                            // This driver returns its result through the ref argument rather than
                            // a return value, so errorCode is updated before this log entry. The
                            // entry omits isBlocking; the logged function name shows which path
                            // ran.
                            ucLogView.log.Add($"{mapIndex}", "ecmIxMot_ArcPos_R", $"deviceID = {deviceID}. XCentPosition = {XCentOffset}. YCentPosition = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode);
                        }
                        else
                        {
                            // The _NB call returns without waiting for the arc to finish, so
                            // errorCode reflects only whether the move was accepted.
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_R_NB(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, ref errorCode);
                            ucLogView.log.Add($"{mapIndex}", "ecmIxMot_ArcPos_R_NB", $"deviceID = {deviceID}. XCentPosition = {XCentOffset}. YCentPosition = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The same label is used for every board type, so the exception entry does not
                // show which driver was active.
                ucLogView.log.Add($"{mapIndex}", "IxArcP", ex);
            }
        }



        /// <summary>
        /// Move path : Arc interpolation.
        /// Moves a desired map path with Arc function until the specified end position is reached.
        /// Refer to IxRelLineP function for the other arguments
        /// The positon of the center is set by the desired distance from the start position.
        /// </summary>
        /// <param name="mapIndex">Target Map coordinate.</param>
        /// <param name="XCentOffset">[In] X center offset position. The unit is pulse</param>
        /// <param name="YCentOffset">[In] Y center offset position. The unit is pulse</param>
        /// <param name="XEndPointDist">[In] X axis end distance. The unit is pulse</param>
        /// <param name="YEndPointDist">[In] Y axis end distance. The unit is pulse</param>
        /// <param name="direction">[In] Direction of the axis or the interpolated arc [ 0 : CW, 1 : CCW ]</param>
        public void IxArcPStart(int mapIndex, double XCentOffset, double YCentOffset, double XEndPointDist, double YEndPointDist, int direction)
        {
            // Any exception is logged and swallowed, as in IxArcP. errorCode is not cleared on
            // that path.
            try
            {
                // This method takes no isBlocking argument, and every branch calls a start-only
                // entry point. It is the only arc method here with cases for the pulse module
                // types.
                switch (deviceType)
                {
                    // Arguments match IxArcP without isBlocking: center and end are relative to
                    // the start point.
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemIxArcPStart(mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "cemIxArcPStart", $"XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmIxArcPStart(mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "cmmIxArcPStart", $"XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPStart", $"deviceID = {deviceID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPStart", $"deviceID = {deviceID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPStart", $"deviceID = {deviceID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPStart", $"deviceID = {deviceID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    
                    // Unlike IxArcP, EtherCAT has a single start call here with no blocking
                    // choice. The result still arrives through the ref argument.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_R_Start(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, ref errorCode);
                        ucLogView.log.Add($"{mapIndex}", "ecmIxMot_ArcPos_R_Start", $"deviceID = {deviceID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode);
                        break;

                    // Pulse module calls also need nodeID to address the module on the bus, in
                    // addition to deviceID and the map index. nodeID is the current field value,
                    // not a parameter.
                    case d.DevType.RTEX_Pulse: errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcPStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "PmIxArcPStart", $"deviceID = {deviceID}. nodeID = {nodeID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    // This is the same start call as the RTEX_Pulse case, routed through the
                    // MLink2 driver.
                    case d.DevType.ML2_Pulse: errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcPStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "PmIxArcPStart", $"deviceID = {deviceID}. nodeID = {nodeID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                    // This is the same start call as the RTEX_Pulse case, routed through the
                    // MLink3 driver.
                    case d.DevType.ML3_Pulse: errorCode = ZalbeRel.SafeNativeMethods.PmIxArcPStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction);
                        ucLogView.log.Add($"{mapIndex}", "PmIxArcPStart", $"deviceID = {deviceID}. nodeID = {nodeID}. XCentOffset = {XCentOffset}. YCentOffset = {YCentOffset}. XEndPointDist = {XEndPointDist}. YEndPointDist = {YEndPointDist}. direction = {direction}", errorCode); break;
                }
            }
            catch (Exception ex)
            {
                // The label names this method rather than the driver function, so it stays the
                // same for all board types.
                ucLogView.log.Add($"{mapIndex}", "IxArcPStart", ex);
            }
        }



        /// <summary>
        /// Move path : Arc interpolation.
        /// Moves a desired map path with Arc function until the specified end position is reached.
        /// Refer to IxAbsLineP function for the other arguments
        /// The positon of the center is set by the absolute position.
        /// The end position is set by the absolute position.
        /// </summary>
        /// <param name="mapIndex">Target Map coordinate.</param>
        /// <param name="XCentPositoin">[In] X center position. The unit is pulse</param>
        /// <param name="YCentPosition">[In] Y center position. The unit is pulse</param>
        /// <param name="XEndPosition">[In] X end position. The unit is pulse</param>
        /// <param name="YEndPosition">[In] Y end position. The unit is pulse</param>
        /// <param name="direction">[In] Direction of the target axis [ 0 : CW, 1 : CCW ]</param>
        /// <param name="isBlocking">[In] 1 : Wait until motion finishes  0 : Without Waiting</param>
        public void IxArcPTo(int mapIndex, double XCentPositoin, double YCentPosition, double XEndPosition, double YEndPosition, int direction, int isBlocking)
        {
            // Any exception is logged and swallowed. errorCode is not cleared and may hold an
            // earlier result.
            try
            {
                // Center and end here are absolute positions, not offsets from the start. For
                // example, a center at (0, 0) and an end at (0, 1000) give the same arc as the
                // IxArcP example, whatever the start. Pulse module types have no case here, so for
                // them nothing is sent.
                switch (deviceType)
                {
                    // As in IxArcP, the cEIP and PCI_Pulse drivers take no deviceID.
                    case d.DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cemIxArcPTo(mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "cemIxArcPTo", $"XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    case d.DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmIxArcPTo(mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "cmmIxArcPTo", $"XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    // isBlocking goes to the driver unchanged for these board types.
                    case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPTo", $"deviceID = {deviceID}. XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPTo", $"deviceID = {deviceID}. XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPTo", $"deviceID = {deviceID}. XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.log.Add($"{mapIndex}", "IxArcPTo", $"deviceID = {deviceID}. XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}. isBlocking = {isBlocking}", errorCode); break;
                    
                    // As in IxArcP, EtherCAT blocking is chosen by picking between two entry
                    // points rather than by passing a flag.
                    case d.DevType.EtherCAT:
                        // Only the exact value 1 waits. Any other value takes the _NB path.
                        if (isBlocking == 1)
                        {
                            // The _A functions take absolute coordinates. The result comes back
                            // through the ref argument before the log entry.
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_A(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, ref errorCode);
                            ucLogView.log.Add($"{mapIndex}", "ecmIxMot_ArcPos_A", $"deviceID = {deviceID}. XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}", errorCode);
                        }
                        else
                        {
                            // The _NB call returns without waiting for the arc to finish, so
                            // errorCode reflects only whether the move was accepted.
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_A_NB(deviceID, mapIndex, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, ref errorCode);
                            ucLogView.log.Add($"{mapIndex}", "ecmIxMot_ArcPos_A_NB", $"deviceID = {deviceID}. XCentPositoin = {XCentPositoin}. YCentPosition = {YCentPosition}. XEndPosition = {XEndPosition}. YEndPosition = {YEndPosition}. direction = {direction}", errorCode);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // This is one label for all board types, matching the method name.
                ucLogView.log.Add($"{mapIndex}", "IxArcPTo", ex);
            }
        }
        
    }
}

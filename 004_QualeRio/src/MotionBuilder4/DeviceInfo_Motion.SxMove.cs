/*
 * Sends single-axis motion commands (relative moves, absolute moves, continuous velocity moves and
 * stops) to the native motion library that matches the current deviceType. Each method looks up
 * the axis through axisList[axisNumber] and calls the matching SafeNativeMethods entry with that
 * axis's ID, adding deviceID on network cases and deviceID plus nodeID on pulse cases. It then
 * stores the status in the shared errorCode field and writes one entry through ucLogView.sLog.
 * Because errorCode is instance state rather than a local, a deviceType with no matching case
 * makes no call and leaves the previous status in place, and the returning methods hand back that
 * value. Exceptions are caught and logged, not rethrown.
 */
using System;



using CMDLL;
using CEDLL;
using WelredexRTEX;
using ZalbeRel;
using WelredexSSCNET3;
using WelredexMLink2;
using TelmeTro;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion  // CEDLL, CMDLL, MOTIONDLL, 설정하는 클래스, 
    {
        /// <summary>
        /// Starts a relative move of distance on one axis and returns nothing, so callers read the
        /// outcome from errorCode afterward. Every case except EtherCAT forwards isBlocking to the
        /// library unchanged as an int. For EtherCAT, isBlocking instead picks between two separate
        /// entry points.
        /// </summary>
        public void SxMove(int axisNumber, double distance, int isBlocking)
        {
            // One try covers the whole dispatch, so a throw from the native call or from the log
            // call lands in the same catch.
            try
            {
                // Cases fall into three calling shapes. cEIP and PCI_Pulse pass only the axis ID.
                // RTEX, MLink3, SSCNET3 and MLink2 put deviceID before the axis ID. The three
                // *_Pulse cases pass deviceID, then nodeID, then the axis ID. A deviceType
                // matching none of them runs no call and writes no log.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The library's return value is the status. It is stored before logging so
                        // that the log line records exactly what the library reported for this
                        // call.
                        errorCode = CEDLL.SafeNativeMethods.cemSxMove(axisList[axisNumber].ID, distance, isBlocking);
                        // Each entry carries the axis name, the native function name, the
                        // arguments as text and the status, so a failed move can be traced to the
                        // exact call and values used.
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemSxMove", string.Format("distance = {0}. isBlocking : {1}", distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        // PCI_Pulse takes the same arguments as cEIP and differs only in which
                        // library receives them.
                        errorCode = CMDLL.SafeNativeMethods.cmmSxMove(axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmSxMove", string.Format("distance = {0}. isBlocking : {1}", distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // Network cases name the board with deviceID as well as the axis ID. Their
                        // log text includes deviceID, so entries for the same axis ID on different
                        // boards stay distinguishable.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMove(deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMove", string.Format("deviceID = {0}. distance = {1}. isBlocking : {2}", deviceID, distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        // MLink3 is served by the ZalbeRel library, with the same argument order
                        // as the RTEX case.
                        errorCode = ZalbeRel.SafeNativeMethods.SxMove(deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMove", string.Format("deviceID = {0}. distance = {1}. isBlocking : {2}", deviceID, distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxMove(deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMove", string.Format("deviceID = {0}. distance = {1}. isBlocking : {2}", deviceID, distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxMove(deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMove", string.Format("deviceID = {0}. distance = {1}. isBlocking : {2}", deviceID, distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // Only an exact 1 picks the waiting call. A value of 0, and any other
                        // value such as 2 or -1, goes to ecmSxMot_Move_NB. The EtherCAT functions
                        // report status through the ref errorCode argument instead of a return
                        // value, so errorCode is written inside the call itself.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmSxMot_Move(deviceID, axisList[axisNumber].ID, distance, ref errorCode);
                            // EtherCAT entries label deviceID as netID. isBlocking is left out of
                            // the text because the logged function name, with or without _NB,
                            // already shows which path ran.
                            ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_Move", string.Format("netID = {0}. distance = {1}", deviceID, distance), errorCode, 1);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmSxMot_Move_NB(deviceID, axisList[axisNumber].ID, distance, ref errorCode);
                            ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_Move_NB", string.Format("netID = {0}. distance = {1}", deviceID, distance), errorCode, 1);
                        }
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Pulse cases insert nodeID between deviceID and the axis ID. nodeID comes
                        // from instance state, not from the parameters, so it has to hold the
                        // intended node before this method is called.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxMove(deviceID, nodeID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMove", string.Format("deviceID = {0}. nodeID = {1}. distance = {2}. isBlocking : {3}", deviceID, nodeID, distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        // ML2_Pulse uses the PmSxMove entry of the WelredexMLink2 library with the
                        // same argument layout as RTEX_Pulse.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxMove(deviceID, nodeID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMove", string.Format("deviceID = {0}. nodeID = {1}. distance = {2}. isBlocking : {3}", deviceID, nodeID, distance, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        // ML3_Pulse uses the ZalbeRel PmSxMove entry, again with deviceID, nodeID,
                        // axis ID, distance and isBlocking in that order.
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxMove(deviceID, nodeID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMove", string.Format("deviceID = {0}. nodeID = {1}. distance = {2}. isBlocking : {3}", deviceID, nodeID, distance, isBlocking), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exception entries use 100 as the status and 0 as the last argument, where normal
                // entries pass the library status and 1. The axis name and the method name still
                // identify the source.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMove", ex.Message.ToString(), 100, 0);
                // In SxMove only, the catch overwrites errorCode. A caller that checks errorCode
                // after an exception sees -1 rather than whatever status the previous call left
                // there.
                errorCode = -1;
            }
        }
        /// <summary>
        /// Starts a relative move of distance without a blocking flag and returns the resulting
        /// status. A nonzero status clears the axis's isRepeat flag. EtherCAT has a single
        /// MoveStart entry here, unlike the two-way split in SxMove.
        /// </summary>
        public int SxMoveStart(int axisNumber, double distance)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse again take only the axis ID and the distance.
                        errorCode = CEDLL.SafeNativeMethods.cemSxMoveStart(axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemSxMoveStart", string.Format("distance = {0}", distance), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxMoveStart(axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmSxMoveStart", string.Format("distance = {0}", distance), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // The network cases share one shape: deviceID, axis ID and distance, with
                        // the return value taken as the status.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveStart", string.Format("deviceID = {0}. distance = {1}", deviceID, distance), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveStart", string.Format("deviceID = {0}. distance = {1}", deviceID, distance), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveStart", string.Format("deviceID = {0}. distance = {1}", deviceID, distance), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveStart", string.Format("deviceID = {0}. distance = {1}", deviceID, distance), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // As in SxMove, EtherCAT writes the status through ref errorCode rather
                        // than returning it.
                        TelmeTro.SafeNativeMethods.ecmSxMot_MoveStart(deviceID, axisList[axisNumber].ID, distance, ref errorCode);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_MoveStart", string.Format("netID = {0}. distance = {1}", deviceID, distance), errorCode, 1);
                        break;
                    // The pulse cases appear here in a different order than in SxMove. Because
                    // each case matches a distinct constant, the order has no effect on which call
                    // runs.
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveStart(deviceID, nodeID, axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveStart", string.Format("deviceID = {0}. nodeID = {1}. distance = {2}", deviceID, nodeID, distance), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxMoveStart(deviceID, nodeID, axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveStart", string.Format("deviceID = {0}. nodeID = {1}. distance = {2}", deviceID, nodeID, distance), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxMoveStart(deviceID, nodeID, axisList[axisNumber].ID, distance);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveStart", string.Format("deviceID = {0}. nodeID = {1}. distance = {2}", deviceID, nodeID, distance), errorCode, 1);
                        break;
                }
                // This check runs after any branch, including none. For example, if an earlier
                // call left errorCode at -1 and deviceType matches no case, isRepeat is still
                // cleared. An exception inside the switch skips this line and leaves isRepeat
                // unchanged.
                if (errorCode != 0) axisList[axisNumber].isRepeat = false;
            }
            catch (Exception ex)
            {
                // The catch leaves errorCode alone. If the throw came after a native call had
                // stored its status, that status is returned; if it came before, the previous
                // call's value is returned.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveStart", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }


        /// <summary>
        /// Starts an absolute move to position on one axis, with the same dispatch and isBlocking
        /// handling as SxMove. It returns nothing, and its catch does not change errorCode, so
        /// errorCode keeps its prior value after an exception.
        /// </summary>
        public void SxMoveTo(int axisNumber, double position, int isBlocking)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // For these two cases position goes straight through with isBlocking. No
                        // deviceID is involved because the axis ID alone selects the axis.
                        errorCode = CEDLL.SafeNativeMethods.cemSxMoveTo(axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemSxMoveTo", string.Format("position = {0}. isBlocking : {1}", position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxMoveTo(axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmSxMoveTo", string.Format("position = {0}. isBlocking : {1}", position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // Network cases pass deviceID, axis ID, position and isBlocking, and log
                        // all three values alongside the status.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // As in SxMove, only isBlocking == 1 selects ecmSxMot_MoveTo. Any other
                        // value, for example 0, selects ecmSxMot_MoveTo_NB.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmSxMot_MoveTo(deviceID, axisList[axisNumber].ID, position, ref errorCode);
                            ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_MoveTo", string.Format("netID = {0}. position = {1}", deviceID, position), errorCode, 1);
                        }
                        else
                        {
                            // The non-waiting EtherCAT variant also fills errorCode through its
                            // ref argument, so the status logged on the next line comes from this
                            // call.
                            TelmeTro.SafeNativeMethods.ecmSxMot_MoveTo_NB(deviceID, axisList[axisNumber].ID, position, ref errorCode);
                            ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_MoveTo_NB", string.Format("netID = {0}. position = {1}", deviceID, position), errorCode, 1);
                        }
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Pulse absolute moves use PmSxMoveTo with nodeID taken from instance
                        // state, in the same argument position as in the relative-move cases.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxMoveTo(deviceID, nodeID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveTo", string.Format("deviceID = {0}. nodeID = {1}. position = {2}. isBlocking : {3}", deviceID, nodeID, position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveTo(deviceID, nodeID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveTo", string.Format("deviceID = {0}. nodeID = {1}. position = {2}. isBlocking : {3}", deviceID, nodeID, position, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxMoveTo(deviceID, nodeID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveTo", string.Format("deviceID = {0}. nodeID = {1}. position = {2}. isBlocking : {3}", deviceID, nodeID, position, isBlocking), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the name SxMoveTo with status 100, and nothing
                // else is reset.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveTo", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Starts an absolute move to Position without a blocking flag and returns errorCode.
        /// Unlike SxMoveStart, a nonzero status here does not touch the axis's isRepeat flag.
        /// </summary>
        public int SxMoveToStart(int axisNumber, double Position)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse take only the axis ID and the target Position.
                        errorCode = CEDLL.SafeNativeMethods.cemSxMoveToStart(axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemSxMoveToStart", string.Format("Position = {0}", Position), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxMoveToStart(axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmSxMoveToStart", string.Format("Position = {0}", Position), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // Network cases add deviceID ahead of the axis ID and return their status
                        // directly.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMoveToStart(deviceID, axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveToStart", string.Format("deviceID = {0}. Position = {1}", deviceID, Position), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxMoveToStart(deviceID, axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveToStart", string.Format("deviceID = {0}. Position = {1}", deviceID, Position), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveToStart(deviceID, axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveToStart", string.Format("deviceID = {0}. Position = {1}", deviceID, Position), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxMoveToStart(deviceID, axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveToStart", string.Format("deviceID = {0}. Position = {1}", deviceID, Position), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT has a single MoveToStart entry that reports its status through
                        // ref errorCode.
                        TelmeTro.SafeNativeMethods.ecmSxMot_MoveToStart(deviceID, axisList[axisNumber].ID, Position, ref errorCode);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_MoveToStart", string.Format("netID = {0}. Position = {1}", deviceID, Position), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        // Pulse cases insert nodeID between deviceID and the axis ID, matching the
                        // layout used by the other pulse calls in this class.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveToStart(deviceID, nodeID, axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveToStart", string.Format("deviceID = {0}. nodeID = {1}. Position = {2}", deviceID, nodeID, Position), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxMoveToStart(deviceID, nodeID, axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveToStart", string.Format("deviceID = {0}. nodeID = {1}. Position = {2}", deviceID, nodeID, Position), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxMoveToStart(deviceID, nodeID, axisList[axisNumber].ID, Position);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxMoveToStart", string.Format("deviceID = {0}. nodeID = {1}. Position = {2}", deviceID, nodeID, Position), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxMoveToStart", ex.Message.ToString(), 100, 0);
            }
            // If deviceType matched no case, this returns the status left by whichever call last
            // wrote errorCode.
            return errorCode;
        }
        /// <summary>
        /// Starts continuous motion on one axis in the given direction and returns the status. No
        /// distance or position is passed, and direction goes to every library as the same int the
        /// caller supplied.
        /// </summary>
        public int SxVMoveStart(int axisNumber, int direction)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse receive the axis ID and direction only.
                        errorCode = CEDLL.SafeNativeMethods.cemSxVMoveStart(axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemSxVMoveStart", string.Format("direction = {0}", direction), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxVMoveStart(axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmSxVMoveStart", string.Format("direction = {0}", direction), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // Network cases pass deviceID, the axis ID and direction, and log deviceID
                        // with direction.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxVMoveStart", string.Format("deviceID = {0}. direction = {1}", deviceID, direction), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxVMoveStart", string.Format("deviceID = {0}. direction = {1}", deviceID, direction), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxVMoveStart", string.Format("deviceID = {0}. direction = {1}", deviceID, direction), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxVMoveStart", string.Format("deviceID = {0}. direction = {1}", deviceID, direction), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT passes direction unchanged as well, and fills errorCode through
                        // its ref argument.
                        TelmeTro.SafeNativeMethods.ecmSxMot_VMoveStart(deviceID, axisList[axisNumber].ID, direction, ref errorCode);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_VMoveStart", string.Format("netID = {0}. direction = {1}", deviceID, direction), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Pulse velocity starts use PmSxVMoveStart with nodeID from instance
                        // state.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxVMoveStart(deviceID, nodeID, axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxVMoveStart", string.Format("deviceID = {0}. nodeID = {1}. direction = {2}", deviceID, nodeID, direction), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxVMoveStart(deviceID, nodeID, axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxVMoveStart", string.Format("deviceID = {0}. nodeID = {1}. direction = {2}", deviceID, nodeID, direction), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxVMoveStart(deviceID, nodeID, axisList[axisNumber].ID, direction);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxVMoveStart", string.Format("deviceID = {0}. nodeID = {1}. direction = {2}", deviceID, nodeID, direction), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from this method are logged under the name SxVMove, not SxVMoveStart,
                // so that name is the one to search for in the log.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxVMove", ex.Message.ToString(), 100, 0);
            }
            // The returned value is errorCode as it stands after the switch or the catch.
            return errorCode;
        }

        /// <summary>
        /// Stops one axis and returns the status. How much of the caller's flags reaches the
        /// library depends on deviceType. cEIP and PCI_Pulse get both flags. RTEX, MLink3, SSCNET3
        /// and MLink2 get neither. EtherCAT and the pulse cases get isWaitComplete but not
        /// isBlocking.
        /// </summary>
        public int SxStop(int axisNumber, int isWaitComplete, int isBlocking)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // This and the PCI_Pulse case are the only ones that receive isBlocking.
                        // The log text records both flags.
                        errorCode = CEDLL.SafeNativeMethods.cemSxStop(axisList[axisNumber].ID, isWaitComplete, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemSxStop", string.Format("waitCompt = {0}. isBlocking = {1}", isWaitComplete, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxStop(axisList[axisNumber].ID, isWaitComplete, isBlocking);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmSxStop", string.Format("waitCompt = {0}. isBlocking = {1}", isWaitComplete, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // Network stops take only deviceID and the axis ID, so the two flags have
                        // no effect for these device types, and the log records only deviceID.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT always passes 1 as the third argument, which the log records as
                        // isDecelStop = 1. The stop mode requested here is therefore the same
                        // whatever the caller passes, and only isWaitComplete is forwarded.
                        TelmeTro.SafeNativeMethods.ecmSxMot_Stop(deviceID, axisList[axisNumber].ID, 1, isWaitComplete  , ref errorCode);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxMot_Stop", string.Format("net = {0}. isDecelStop = 1. isWaitComplete = {1}", deviceID, isWaitComplete), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Pulse stops forward isWaitComplete with nodeID from instance state and
                        // leave isBlocking unused.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxStop(deviceID, nodeID, axisList[axisNumber].ID, isWaitComplete);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxStop", string.Format("deviceID = {0}. nodeID = {1}. isWaitComplete = {2}", deviceID, nodeID, isWaitComplete), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxStop(deviceID, nodeID, axisList[axisNumber].ID, isWaitComplete);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxStop", string.Format("deviceID = {0}. nodeID = {1}. isWaitComplete = {2}", deviceID, nodeID, isWaitComplete), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxStop(deviceID, nodeID, axisList[axisNumber].ID, isWaitComplete);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmSxStop", string.Format("deviceID = {0}. nodeID = {1}. isWaitComplete = {2}", deviceID, nodeID, isWaitComplete), errorCode, 1);
                        break;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged under SxStop with status 100. errorCode keeps its last
                // written value, and the next line returns that value.
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "SxStop", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }
    }
}

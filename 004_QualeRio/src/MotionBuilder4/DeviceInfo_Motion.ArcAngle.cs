/*
 * Sends circular-arc commands for a mapped group of axes to whichever native motion library
 * matches the instance's deviceType, and records each dispatched call in ucLogView.sLog. Each of
 * the four methods is a try block around a single switch on deviceType: the matching branch calls
 * its library, stores the status in the shared errorCode field, and logs the call name, the
 * mapIndex as text and the formatted arguments. None of the methods returns a value, so the
 * outcome has to be read from errorCode afterwards. The deviceID and nodeID fields are read at
 * call time by the branches that pass them, so their current values decide which device or node
 * receives the arc. An exception produces a log entry with its message and code 100 and leaves
 * errorCode as it was.
 */
using System;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Passes the two center offsets and the end angle unchanged to the selected library's
        /// arc-start call. Unlike IxArcATo and IxArcP, there is no isBlocking argument here. Ten
        /// device types have a branch, including the three pulse-module types that also pass
        /// nodeID. Any other deviceType value matches no case, so nothing is called or logged and
        /// errorCode keeps its earlier value.
        /// </summary>
        public void IxArcAStart(int mapIndex, double XCentOffset, double YCentOffset, double endAngle)
        {
            // The whole dispatch sits inside the try, so an exception from a native call or from
            // building the log text goes to the catch below. Examples are the DllNotFoundException
            // or EntryPointNotFoundException that P/Invoke throws when a library or export cannot
            // be loaded.
            try
            {
                // deviceType selects exactly one library per call, and the branches differ in
                // which ids they pass first. cEIP and PCI_Pulse pass only mapIndex, the network
                // types put deviceID before mapIndex, and the *_Pulse types put deviceID and then
                // nodeID before it.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The library's return value becomes errorCode before the log line runs,
                        // so the entry that follows shows this call's status and not a stale one.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcAStart(mapIndex, XCentOffset, YCentOffset, endAngle);
                        // The log key is mapIndex as text, so mapIndex 2 gives "2". Next come the
                        // call name, the argument summary and the status just returned. Every
                        // success-path entry in this file ends with 1, and the catch blocks pass 0
                        // instead.
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArcAStart", string.Format("XCentOffset = {0}. YCentOffset = {1}. endAngle = {2}",
                                                                                                                        XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcAStart(mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcAStart", string.Format("XCentOffset = {0}. YCentOffset = {1}. endAngle = {2}",
                                                                                                                        XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // From here on, the library is addressed by deviceID as well as mapIndex.
                        // deviceID comes first, and the remaining arguments keep the method's
                        // parameter order.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT library reports its status through a ref parameter instead
                        // of a return value, so the callee writes errorCode directly and the log
                        // line reads it afterwards. In the log text, deviceID appears under the
                        // label netID.
                        TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_R_Start(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_R_Start", string.Format("netID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}",
                                                                                                                       deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The pulse-module calls insert nodeID between deviceID and mapIndex. For
                        // example, with deviceID 0, nodeID 1 and mapIndex 2, the library receives
                        // (0, 1, 2, XCentOffset, YCentOffset, endAngle).
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcAStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcAStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. " +
                                                                                                                "YCentOffset = {3}. endAngle = {4}",
                                                                                                                        deviceID, nodeID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcAStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcAStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. " +
                                                                                                                "YCentOffset = {3}. endAngle = {4}",
                                                                                                                        deviceID, nodeID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArcAStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcAStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. " +
                                                                                                                "YCentOffset = {3}. endAngle = {4}",
                                                                                                                        deviceID, nodeID, XCentOffset, YCentOffset, endAngle), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged under the method's own name with the exception message and the fixed code
                // 100 in place of errorCode. errorCode is not written here, so it still holds
                // whatever the last completed call left. The exception is not rethrown, so the
                // caller sees a normal return.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAStart", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Forwards the center position, end angle and blocking flag to the selected library. Only
        /// seven device types have a branch. For RTEX_Pulse, ML2_Pulse, ML3_Pulse or any other
        /// value, the method makes no call, writes no log and leaves errorCode unchanged. Every
        /// branch except EtherCAT passes isBlocking through as an int; on EtherCAT the flag instead
        /// chooses between two entry points.
        /// </summary>
        public void IxArcATo(int mapIndex, double XCentPosition, double YCentPosition, double endAngle, int isBlocking)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // isBlocking reaches the library exactly as the caller gave it, with no
                        // check or mapping in this method.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcATo(mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArcATo", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}. isBlocking = {3}"
                                                                                                                                        , XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcATo(mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcATo", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}. isBlocking = {3}"
                                                                                                                                        , XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // deviceID leads the argument list, followed by mapIndex, the center
                        // position, the end angle and the unchanged isBlocking value.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcATo", string.Format("deviceI = {0}. XCentPosition = {1}. YCentPosition = {2}. " +
                                                                                                           "endAngle = {3}. isBlocking = {4}",
                                                                                                                deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcATo", string.Format("deviceI = {0}. XCentPosition = {1}. YCentPosition = {2}. " +
                                                                                                           "endAngle = {3}. isBlocking = {4}",
                                                                                                                deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcATo", string.Format("deviceI = {0}. XCentPosition = {1}. YCentPosition = {2}. " +
                                                                                                           "endAngle = {3}. isBlocking = {4}",
                                                                                                                deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcATo", string.Format("deviceI = {0}. XCentPosition = {1}. YCentPosition = {2}. " +
                                                                                                           "endAngle = {3}. isBlocking = {4}",
                                                                                                                deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // Only isBlocking equal to exactly 1 takes the blocking entry point; 0 and
                        // every other value, such as 2 or -1, take the _NB one. For example,
                        // IxArcATo(3, 10.0, 5.0, 90.0, 0) on EtherCAT calls
                        // ecmIxMot_ArcAng_A_NB(deviceID, 3, 10.0, 5.0, 90.0, ref errorCode) and
                        // logs it under key "3".
                        if (isBlocking == 1)//Blocking 방식
                        {
                            // The blocking EtherCAT function takes no isBlocking argument, because
                            // which function gets called already fixes the mode. The status again
                            // comes back through ref errorCode.
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_A(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_A", string.Format("netID = {0}. XCentPosition = {1}. YCentPosition = {2}. " +
                                                                                                                   "endAngle = {3}",
                                                                                                                        deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        }
                        else//Non-Blocking 방식
                        {
                            // Receives the same arguments as the blocking call. The log records
                            // the _NB name, so entries from the two modes can be told apart.
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_A_NB(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_A_NB", string.Format("netID = {0}. XCentPosition = {1}. YCentPosition = {2}. " +
                                                                                                                   "endAngle = {3}",
                                                                                                                deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same handling as the other catch blocks: the message is logged with code 100
                // under "IxArcATo", errorCode is left untouched and nothing propagates to the
                // caller.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcATo", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Same arguments as IxArcATo but without isBlocking, and it covers all ten device types
        /// that IxArcAStart covers. On EtherCAT it calls ecmIxMot_ArcAng_A_Start, while IxArcAStart
        /// calls ecmIxMot_ArcAng_R_Start, so the two methods reach different entry points of that
        /// library.
        /// </summary>
        public void IxArcAToStart(int mapIndex, double XCentPosition, double YCentPosition, double endAngle)
        {
            try
            {
                // The set of cases and their argument patterns match IxArcAStart; only the entry
                // points and the meaning of the two center parameters differ.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP takes no device or node id, so the library is addressed by mapIndex
                        // alone, and the log text lists only the arc arguments.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcAToStart(mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArcAToStart", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}",
                                                                                                                        XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcAToStart(mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcAToStart", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}",
                                                                                                                        XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // The return value goes straight into errorCode, so the following log line
                        // records this call's status.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}",
                                                                                                                        deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // As in IxArcAStart, the EtherCAT status is written through ref errorCode
                        // by the callee and not taken from a return value.
                        TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_A_Start(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_A_Start", string.Format("netID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}",
                                                                                                                       deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // nodeID is placed between deviceID and mapIndex, as in the other
                        // pulse-module calls in this file.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcAToStart(deviceID, nodeID, mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcAToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPosition = {2}. " +
                                                                                                                "YCentPosition = {3}. endAngle = {4}",
                                                                                                                        deviceID, nodeID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcAToStart(deviceID, nodeID, mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcAToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPosition = {2}. " +
                                                                                                                "YCentPosition = {3}. endAngle = {4}",
                                                                                                                        deviceID, nodeID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArcAToStart(deviceID, nodeID, mapIndex, XCentPosition, YCentPosition, endAngle);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcAToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPosition = {2}. " +
                                                                                                                "YCentPosition = {3}. endAngle = {4}",
                                                                                                                        deviceID, nodeID, XCentPosition, YCentPosition, endAngle), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged with code 100 under "IxArcAToStart". errorCode
                // keeps its prior value and the method returns normally.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAToStart", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Forwards a center offset, an end-point distance, a direction and a blocking flag to the
        /// selected library. As with IxArcATo, seven device types have a branch, and the
        /// pulse-module types or any other value produce no call, no log and no change to
        /// errorCode. direction is passed as given to every library, with no range check or
        /// normalization here.
        /// </summary>
        public void IxArcP(int mapIndex, double XCentOffset, double YCentOffset, double XEndPointDist, double YEndPointDist, int direction, int isBlocking)
        {
            //원호구동 끝점은 항상 중심원좌표에서 오프셋한 방법으로 입력
            // XCentOffset : x(상대좌표) = XCent + XCentOffset
            // YCentOffset : y(상대좌표) = YCent + YCentOffset
            // XEndPointDist : x(절대좌표) = XCent + XEndPoint
            // YEndPointDist : y(절대좌표) = YCent + YEndPoint

            try
            {
                // Each branch passes all seven arguments in parameter order. The network types add
                // deviceID in front, and on EtherCAT isBlocking is consumed to pick a function
                // instead of being passed on.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP call receives direction and isBlocking unchanged, so any int
                        // the caller supplies reaches the library.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcP(mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("XCentOffset = {0}. YCentOffset = {1}. XEndPointDist = {2}. YEndPointDist = {3}. " +
                                                                                                            "direction = {4}. isBlocking = {5}",
                                                                                                            XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcP(mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcP", string.Format("XCentOffset = {0}. YCentOffset = {1}. XEndPointDist = {2}. YEndPointDist = {3}. " +
                                                                                                           "direction = {4}. isBlocking = {5}", XCentOffset, YCentOffset,
                                                                                                                XEndPointDist, YEndPointDist, direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        // deviceID is prepended, and the remaining six arguments keep their order,
                        // ending with direction and then isBlocking.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcP", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. XEndPointDist = {3}. " +
                                                                                                    "YEndPointDist = {4}. direction = {5}. isBlocking = {6}",
                                                                                                        deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist,
                                                                                                        direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcP", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. XEndPointDist = {3}. " +
                                                                                                    "YEndPointDist = {4}. direction = {5}. isBlocking = {6}",
                                                                                                        deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist,
                                                                                                        direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcP", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. XEndPointDist = {3}. " +
                                                                                                    "YEndPointDist = {4}. direction = {5}. isBlocking = {6}",
                                                                                                        deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist,
                                                                                                        direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcP(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcP", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. XEndPointDist = {3}. " +
                                                                                                    "YEndPointDist = {4}. direction = {5}. isBlocking = {6}",
                                                                                                        deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist,
                                                                                                        direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // The same rule applies as in IxArcATo: only isBlocking == 1 selects
                        // ecmIxMot_ArcPos_R. For example, IxArcP(0, 5.0, 0.0, 0.0, 5.0, 1, 1) on
                        // EtherCAT calls ecmIxMot_ArcPos_R(deviceID, 0, 5.0, 0.0, 0.0, 5.0, 1, ref
                        // errorCode), while isBlocking 0 or 2 would call the _NB variant.
                        if (isBlocking == 1)//Blocking 방식
                        {
                            // The blocking EtherCAT function takes direction but no isBlocking
                            // argument, and writes its status into errorCode by reference before
                            // the log line reads it.
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_R(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcPos_R", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. XEndPointDist = {3}. " +
                                                                                                                "YEndPointDist = {4}. direction = {5}", deviceID, XCentOffset, YCentOffset, XEndPointDist, 
                                                                                                                                                            YEndPointDist, direction), errorCode, 1);
                        }
                        else//Non-Blocking 방식
                        {
                            // Receives the same arguments as the blocking call. Its log entry
                            // carries the _NB name and omits isBlocking, since the name already
                            // shows the mode.
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_R_NB(deviceID, mapIndex, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcPos_R_NB", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. XEndPointDist = {3}. " +
                                                                                                                "YEndPointDist = {4}. direction = {5}", deviceID, XCentOffset, YCentOffset, XEndPointDist,
                                                                                                                                                            YEndPointDist, direction), errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged with code 100 under "IxArcP". errorCode is not
                // changed and the exception does not reach the caller.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcP", ex.Message.ToString(), 100, 0);
            }
        }
    }
}

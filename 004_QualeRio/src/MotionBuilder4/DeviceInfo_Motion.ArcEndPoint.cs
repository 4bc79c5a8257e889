/*
 * Sends a two-axis arc interpolation request to whichever vendor motion library matches this
 * instance's deviceType, then records the call and its result in the shared log. All three methods
 * share one shape: a switch picks the native entry point, the native status lands in the errorCode
 * field rather than a return value, and ucLogView.sLog.Add receives the map index, the native
 * function name, a formatted parameter list and that code. IxArcPStart takes centre offsets and
 * end-point distances, while IxArcPTo and IxArcPToStart take centre and end positions. Every
 * method returns void, so callers must read errorCode afterwards to learn the outcome.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using CEDLL;
using CMDLL;
using WelredexRTEX;
using ZalbeRel;
using WelredexSSCNET3;
using WelredexMLink2;
using TelmeTro;
using System.Security.Cryptography;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        #region 원호 보간

        /// <summary>
        /// Starts an arc from XCentOffset/YCentOffset and XEndPointDist/YEndPointDist, passing them
        /// and direction unchanged to the device library. Ten device types are handled. For any
        /// other deviceType the switch matches nothing, so no call is made, nothing is logged and
        /// errorCode keeps whatever an earlier call left in it.
        /// </summary>
        public void IxArcPStart(
            int mapIndex, double XCentOffset, double YCentOffset,
            double XEndPointDist, double YEndPointDist, int direction)
        {
            // The try wraps both the native call and the logging, so an exception from either
            // becomes a log entry instead of reaching the caller. If the native call throws, the
            // assignment to errorCode never happens and the field still holds the previous code.
            try
            {
                // deviceType is instance state set outside these methods. The cases differ in
                // which library they call and in whether deviceID and nodeID lead the argument
                // list.
                switch (deviceType)
                {
                    // cEIP and PCI_Pulse calls take no deviceID, so mapIndex alone selects the
                    // target and their log strings leave deviceID out.
                    case d.DevType.cEIP:
                        // mapIndex is passed through as given, with no range check in this method.
                        // The returned status overwrites errorCode directly.
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcPStart(mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        // Logging follows the call so the entry carries the returned errorCode.
                        // For example, XCentOffset 10, YCentOffset 0, XEndPointDist 20,
                        // YEndPointDist 0 and direction 1 give "XCentOffset = 10. YCentOffset = 0.
                        // XEndPointDist = 20. YEndPointDist = 0. direction = 1". Doubles format
                        // with the current culture, so 1.5 can appear as "1,5".
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArcPStart", string.Format("XCentOffset = {0}. YCentOffset = {1}. XEndPointDist = {2}. YEndPointDist = {3}. direction = {4}",
                            XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    // PCI_Pulse calls CMDLL's cmm-prefixed function with the same argument list as
                    // cEIP; only the library and the logged name differ.
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcPStart(mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcPStart", string.Format("XCentOffset = {0}. YCentOffset = {1}. XEndPointDist = {2}. YEndPointDist = {3}. direction = {4}",
                            XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    // RTEX, MLink3, SSCNET3 and MLink2 share one signature, with deviceID
                    // prepended to the cEIP argument list. All four log under the same name
                    // "IxArcPStart", so the entry alone does not show which library ran;
                    // deviceType decides that.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. XEndPointDist = {3}. YEndPointDist = {4}. direction = {5}",
                            deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. XEndPointDist = {3}. YEndPointDist = {4}. direction = {5}",
                            deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. XEndPointDist = {3}. YEndPointDist = {4}. direction = {5}",
                            deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcPStart(deviceID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. XEndPointDist = {3}. YEndPointDist = {4}. direction = {5}",
                            deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    // The EtherCAT library writes its status into errorCode through a ref
                    // parameter instead of returning it. Whatever it writes is what the following
                    // log entry records.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_R_Start(deviceID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction, ref errorCode);
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcPos_R_Start", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. XEndPointDist = {3}. YEndPointDist = {4}. direction = {5}",
                            deviceID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    // The three pulse types add nodeID after deviceID, so both fields must be set
                    // before the call. RTEX_Pulse and ML2_Pulse reuse the RTEX and MLink2
                    // libraries through their Pm-prefixed functions, and ML3_Pulse uses the same
                    // library as MLink3.
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcPStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcPStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. YCentOffset = {3}. XEndPointDist = {4}. YEndPointDist = {5}. direction = {6}",
                            deviceID, nodeID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcPStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcPStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. YCentOffset = {3}. XEndPointDist = {4}. YEndPointDist = {5}. direction = {6}",
                            deviceID, nodeID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArcPStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset,
                            XEndPointDist, YEndPointDist, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcPStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. YCentOffset = {3}. XEndPointDist = {4}. YEndPointDist = {5}. direction = {6}",
                            deviceID, nodeID, XCentOffset, YCentOffset, XEndPointDist, YEndPointDist, direction), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The catch passes the fixed values 100 and 0 where the success path passes
                // errorCode and 1, with the exception message as the detail text. The label is the
                // wrapper's name, not the native function that was about to run.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPStart", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Moves along an arc to absolute centre and end positions, forwarding isBlocking to each
        /// library that accepts it. Only seven device types are covered: RTEX_Pulse, ML2_Pulse and
        /// ML3_Pulse match no case, so for them the method does nothing, logs nothing and leaves
        /// errorCode unchanged.
        /// </summary>
        public void IxArcPTo(
            int mapIndex, double XCentPositoin, double YCentPosition,
            double XEndPosition, double YEndPosition, int direction, int isBlocking)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcPTo(mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction, isBlocking);
                        // Unlike the other two methods, these log strings also record isBlocking,
                        // which makes the mode visible in each entry outside the EtherCAT path.
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArcPTo", string.Format("XCentPositoin = {0}. YCentPosition = {1}. XEndPosition = {2}. YEndPosition = {3}. direction = {4}. isBlocking = {5}",
                            XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcPTo(mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcPTo", string.Format("XCentPositoin = {0}. YCentPosition = {1}. XEndPosition = {2}. YEndPosition = {3}. direction = {4}. isBlocking = {5}",
                            XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking), errorCode, 1);
                        break;
                    // The four deviceID-first libraries take isBlocking as their last argument and
                    // interpret it themselves; this method does not check its value.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPTo", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}. isBlocking = {6}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPTo", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}. isBlocking = {6}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPTo", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}. isBlocking = {6}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcPTo(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction, isBlocking);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPTo", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}. isBlocking = {6}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction, isBlocking), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT functions have no blocking argument, so the mode is chosen
                        // here. Only the exact value 1 selects ecmIxMot_ArcPos_A, and every other
                        // value selects the _NB function. For example, isBlocking 0, 2 or -1 all
                        // call ecmIxMot_ArcPos_A_NB.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_A(deviceID, mapIndex, XCentPositoin, YCentPosition,
                                XEndPosition, YEndPosition, direction, ref errorCode);
                            // isBlocking is left out of both EtherCAT log strings, so the function
                            // name in the entry is the only record of which mode ran.
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcPos_A", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}",
                                deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        }
                        else
                        {
                            TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_A_NB(deviceID, mapIndex, XCentPositoin, YCentPosition,
                                XEndPosition, YEndPosition, direction, ref errorCode);
                            ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcPos_A_NB", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}",
                                deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPTo", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Starts an arc toward absolute centre and end positions. It takes the same position
        /// arguments as IxArcPTo but no isBlocking, and covers the same ten device types as
        /// IxArcPStart, including the pulse types that need nodeID.
        /// </summary>
        public void IxArcPToStart(
            int mapIndex, double XCentPositoin, double YCentPosition,
            double XEndPosition, double YEndPosition, int direction)
        {
            // As in the other methods, an exception skips the errorCode assignment and is logged
            // by the catch below rather than rethrown.
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemIxArcPToStart(mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cemIxArcPToStart", string.Format("XCentPositoin = {0}. YCentPosition = {1}. XEndPosition = {2}. YEndPosition = {3}. direction = {4}",
                            XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    // cEIP and PCI_Pulse again use mapIndex with no deviceID, matching their cases
                    // in IxArcPStart.
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmIxArcPToStart(mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "cmmIxArcPToStart", string.Format("XCentPositoin = {0}. YCentPosition = {1}. XEndPosition = {2}. YEndPosition = {3}. direction = {4}",
                            XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.IxArcPToStart(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPToStart", string.Format("deviceID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // Uses the absolute start entry point ecmIxMot_ArcPos_A_Start, where
                        // IxArcPStart uses the _R_Start function. errorCode again comes back
                        // through the ref parameter.
                        TelmeTro.SafeNativeMethods.ecmIxMot_ArcPos_A_Start(deviceID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction, ref errorCode);
                        // This entry labels the deviceID value "netID", while the other EtherCAT
                        // entries label it "deviceID". The logged value is the same field, so a
                        // log search by label has to allow for both.
                        ucLogView.sLog.Add(mapIndex.ToString(), "ecmIxMot_ArcPos_A_Start", string.Format("netID = {0}. XCentPositoin = {1}. YCentPosition = {2}. XEndPosition = {3}. YEndPosition = {4}. direction = {5}",
                            deviceID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    // Pulse types pass nodeID between deviceID and mapIndex, in the same order as
                    // the pulse cases in IxArcPStart.
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcPToStart(deviceID, nodeID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcPToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPositoin = {2}. YCentPosition = {3}. XEndPosition = {4}. YEndPosition = {5}. direction = {6}",
                            deviceID, nodeID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcPToStart(deviceID, nodeID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcPToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPositoin = {2}. YCentPosition = {3}. XEndPosition = {4}. YEndPosition = {5}. direction = {6}",
                            deviceID, nodeID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                    // ML3_Pulse goes through the same library as MLink3 but its Pm-prefixed start
                    // function, which takes nodeID as well.
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmIxArcPToStart(deviceID, nodeID, mapIndex, XCentPositoin, YCentPosition,
                            XEndPosition, YEndPosition, direction);
                        ucLogView.sLog.Add(mapIndex.ToString(), "PmIxArcPToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPositoin = {2}. YCentPosition = {3}. XEndPosition = {4}. YEndPosition = {5}. direction = {6}",
                            deviceID, nodeID, XCentPositoin, YCentPosition, XEndPosition, YEndPosition, direction), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged under the wrapper name "IxArcPToStart" with the same fixed 100 and 0 as
                // the other catch blocks. The exception does not propagate, so the caller sees the
                // failure only through the log and an unchanged errorCode.
                ucLogView.sLog.Add(mapIndex.ToString(), "IxArcPToStart", ex.Message.ToString(), 100, 0);
            }
        }

        #endregion
    }
}

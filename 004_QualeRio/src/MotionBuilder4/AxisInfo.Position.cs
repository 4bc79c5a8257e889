/*
 * Exposes an axis's position and pulse-count values as properties that read from or write to the
 * motion hardware, choosing the native call by the axis's deviceType. Each accessor calls the
 * native function for that device type, stores the native error code in the shared errorCode field
 * and logs the call with that code. Getters pass a source selector (0 for command, 1 for feedback,
 * 2 and 3 for the two _Low reads) and return the cached backing field that the call filled.
 * Setters copy the value into the backing field only when errorCode is zero after the switch.
 * Exceptions are logged and swallowed, so callers never see them.
 */
using System;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        #region Command Position

        /// <summary>
        /// Reads or writes the command position using source selector 0. The backing field
        /// commandPosition doubles as the native output buffer and as the cached value, so reads
        /// and successful writes both update it.
        /// </summary>
        public double CommandPosition
        {
            get
            {
                // Wrapping the whole switch means a failing native call cannot throw out of the
                // getter; the caller still gets a value.
                try
                {
                    // There is no default case, so a deviceType not listed here makes no native
                    // call and the getter returns whatever commandPosition already held.
                    switch (deviceType)
                    {
                        // This branch identifies the axis by axisID alone, with no deviceID, and
                        // the native call writes the position straight into the field through ref.
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmStGetPosition(axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "cmmStGetPosition", string.Format("source : 0. commandPosition = {0}", commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        // Same shape as the branch above: axisID plus source 0, result written
                        // into the field through ref, status returned as the error code.
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Get(axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "cemStPosition_Get", string.Format("source : 0. commandPosition = {0}", commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        // This branch and the next three pass deviceID before axisID; their call
                        // signatures match and differ only in which native library is called.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetPosition(deviceID, axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetPosition(deviceID, axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetPosition(deviceID, axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetPosition(deviceID, axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        // Unlike the other branches, this call returns the position as its result
                        // and reports the status through out errorCode, so the field is assigned
                        // from the return value.
                        case d.DevType.EtherCAT:
                            commandPosition = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID, axisID, 0, out errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxSt_GetPosition", string.Format("netID = {0}. source : 0. commandPosition = {1}", deviceID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        // Pulse variants address the axis with three identifiers: deviceID, then
                        // nodeID, then axisID, followed by the source selector.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStGetPosition(deviceID, nodeID, axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. axisID = {1}. source : 0. commandPosition = {2}", deviceID, nodeID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStGetPosition(deviceID, nodeID, axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. axisID = {1}. source : 0. commandPosition = {2}", deviceID, nodeID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStGetPosition(deviceID, nodeID, axisID, 0, ref commandPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. axisID = {1}. source : 0. commandPosition = {2}", deviceID, nodeID, commandPosition), errorCode, (int)d.LogType.Motion);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is kept; errorCode is not changed here, so it
                    // still holds the code from the last native call that completed.
                    ucLogView.sLog.Add(axisName, "commandPosition_Get", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
                // The return sits outside the try, so a value is returned even after an exception:
                // whatever commandPosition holds when the catch finishes.
                return commandPosition;
            }

            // Writes value to the hardware as the new command position (source 0). The cached
            // field is updated only after a zero error code, so a rejected write leaves the old
            // value in place for later reads.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        // Writes use the same identifiers as the matching getter branch, with the
                        // new position passed by value instead of a ref buffer.
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmStSetPosition(axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "cmmStSetPosition", string.Format("source : 0. commandPosition = {0}", value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Set(axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "cemStPosition_Set", string.Format("source : 0. commandPosition = {0}", value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetPosition(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetPosition(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetPosition(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StSetPosition(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetPosition", string.Format("deviceID = {0}. source : 0. commandPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        // This setter takes no source selector and reports its status through ref
                        // errorCode instead of a return value, so errorCode holds this call's
                        // result before the check below.
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxSt_SetPosition(deviceID, axisID, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxSt_SetPosition", string.Format("netID = {0}. position = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        // The three pulse-variant writes pass nodeID between deviceID and axisID,
                        // matching their read calls.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStSetPosition(deviceID, nodeID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandPosition = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStSetPosition(deviceID, nodeID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandPosition = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStSetPosition(deviceID, nodeID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandPosition = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;
                    }
                    // Zero is treated as success. For example, if the write of 12.5 returns 0,
                    // commandPosition becomes 12.5. If it returns any nonzero code, the field
                    // keeps its earlier value, say 10.0.
                    if (errorCode == 0)
                    {
                        // Caching here lets a device type with no read branch still report the
                        // last accepted value.
                        this.commandPosition = value;
                    }
                }
                catch (Exception ex)
                {
                    // A failed write is logged under its own tag so it can be told apart from read
                    // failures in the log.
                    ucLogView.sLog.Add(axisName, "commandPosition_Set", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
            }
        }
        #endregion

        #region Feedback Position

        /// <summary>
        /// Reads or writes the feedback position through the same native functions as
        /// CommandPosition, but with source selector 1. Results are cached in feedbackPosition.
        /// </summary>
        public double FeedbackPosition
        {
            // The getter mirrors CommandPosition's getter. Only the selector (1 instead of 0) and
            // the field filled through ref differ.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        // Selector 1 is the only difference from the command-position read for
                        // this device type. The field feedbackPosition receives the result.
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmStGetPosition(axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "cmmStGetPosition", string.Format("source : 1. feedbackPosition = {0}", feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Get(axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "cemStPosition_Get", string.Format("source : 1. feedbackPosition = {0}", feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetPosition(deviceID, axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetPosition(deviceID, axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetPosition(deviceID, axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetPosition(deviceID, axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        // As in the command read, the position comes back as the return value and
                        // the status comes back through out errorCode.
                        case d.DevType.EtherCAT:
                            feedbackPosition = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID, axisID, 1, out errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxSt_GetPosition", string.Format("netID = {0}. source : 1. feedbackPosition = {1}", deviceID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        // Pulse variants again pass deviceID, nodeID and axisID; the selector is
                        // 1.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStGetPosition(deviceID, nodeID, axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", deviceID, nodeID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStGetPosition(deviceID, nodeID, axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", deviceID, nodeID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStGetPosition(deviceID, nodeID, axisID, 1, ref feedbackPosition);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", deviceID, nodeID, feedbackPosition), errorCode, (int)d.LogType.Motion);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and suppressed, so the getter falls through to return
                    // the current cached value.
                    ucLogView.sLog.Add(axisName, "feedbackPosition_Get", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
                // If deviceType matches no case, no call is made and this returns the field
                // unchanged from its last assignment.
                return feedbackPosition;
            }

            // Writes value as the feedback position (source 1) using the same set functions as the
            // command-position setter.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Same set function as the command setter for this device type; only
                            // the selector changes, to 1.
                            errorCode = CMDLL.SafeNativeMethods.cmmStSetPosition(axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "cmmStSetPosition", string.Format("source : 1. feedbackPosition = {0}", value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Set(axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "cemStPosition_Set", string.Format("source : 1. feedbackPosition = {0}", value), errorCode, (int)d.LogType.Command);
                            break;

                        // The four network device types below pass deviceID, axisID, selector 1
                        // and the value, and take the status from the return value.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetPosition(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetPosition(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetPosition(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StSetPosition(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "StGetPosition", string.Format("deviceID = {0}. source : 1. feedbackPosition = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        // For this device type the feedback setter makes no native call and logs
                        // nothing; the switch exits with errorCode untouched by this setter.
                        case d.DevType.EtherCAT:
                            break;

                        // Pulse-variant feedback writes use the same three identifiers as the
                        // reads, with selector 1.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStSetPosition(deviceID, nodeID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStSetPosition(deviceID, nodeID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStSetPosition(deviceID, nodeID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "PmStSetPosition", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackPosition = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;
                    }
                    // Same success rule as the command setter: only a zero errorCode after the
                    // switch copies value into feedbackPosition.
                    if (errorCode == 0)
                    {
                        // Updating the field here keeps the getter's fallback value in line with
                        // the last write that passed the check.
                        this.feedbackPosition = value;
                    }
                }
                catch (Exception ex)
                {
                    // The exception message goes to the log and the setter returns normally, so a
                    // caller cannot tell from the call alone that the write failed.
                    ucLogView.sLog.Add(axisName, "feedbackPosition_Set", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
            }
        }
        #endregion

        #region Command Position Low

        /// <summary>
        /// Read-only value produced with selector 2. Only the d.DevType.EtherCAT case makes a
        /// native call.
        /// </summary>
        public double CommandPosition_Low
        {
            get
            {
                try
                {
                    // A single-case switch: for every other deviceType the getter returns
                    // commandPosition_Low as it was, which is the field's default unless other
                    // code sets it.
                    switch (deviceType)
                    {
                        // Uses the same return-value call as the other EtherCAT position reads,
                        // with source 2, and the status written through out errorCode.
                        case d.DevType.EtherCAT:
                            commandPosition_Low = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID, axisID, 2, out errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxSt_GetPosition", string.Format("netID = {0}. source : 2. commandPosition_Low = {1}", deviceID, commandPosition_Low), errorCode, (int)d.LogType.Motion);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "commandPosition_Low_Get", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
                // Returned outside the try so an exception still yields the cached field rather
                // than propagating.
                return commandPosition_Low;
            }
        }
        #endregion

        #region Feedback Position Low

        /// <summary>
        /// Read-only counterpart using selector 3, again called only for d.DevType.EtherCAT. Other
        /// device types get the cached feedbackPosition_Low.
        /// </summary>
        public double FeedbackPosition_Low
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Selector 3 is the only argument that differs from the low command
                            // read above.
                            feedbackPosition_Low = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID, axisID, 3, out errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxSt_GetPosition", string.Format("netID = {0}. source : 3. feedbackPosition_Low = {1}", deviceID, feedbackPosition_Low), errorCode, (int)d.LogType.Motion);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(axisName, "feedbackPosition_Low_Get", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
                // With no matching device type and no exception, this is the field's last stored
                // value.
                return feedbackPosition_Low;
            }
        }
        #endregion

        #region Command Count

        /// <summary>
        /// Reads or writes an integer count with source selector 0, through each library's count
        /// functions rather than its position functions. The value is cached in commandCount.
        /// </summary>
        public int CommandCount
        {
            // Follows the same dispatch as the position getters: the native call fills
            // commandCount, errorCode takes the status, and each read is logged.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Count functions take the same identifiers as the position functions
                            // for this device type; only the buffer type is int instead of double.
                            errorCode = CMDLL.SafeNativeMethods.cmmStGetCount(axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "cmmStGetCount", string.Format("source : 0. commandCount = {0}", commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStCount_Get(axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "cemStCount_Get", string.Format("source : 0. commandCount = {0}", commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        // The network device types here again pass deviceID ahead of axisID, with
                        // selector 0 and a ref int buffer.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetCount(deviceID, axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetCount(deviceID, axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetCount(deviceID, axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetCount(deviceID, axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        // Unlike the EtherCAT position reads, which use out, the status here comes
                        // back through ref errorCode. The count itself is the return value.
                        case d.DevType.EtherCAT:
                            commandCount = TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(deviceID, axisID, 0, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 0. commandCount = {1}", deviceID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        // Pulse-variant count reads pass deviceID, nodeID and axisID, then
                        // selector 0.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStGetCount(deviceID, nodeID, axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", deviceID, nodeID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStGetCount(deviceID, nodeID, axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", deviceID, nodeID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStGetCount(deviceID, nodeID, axisID, 0, ref commandCount);
                            ucLogView.sLog.Add(axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", deviceID, nodeID, commandCount), errorCode, (int)d.LogType.Motion);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Read failures are logged with the message only, and the stale commandCount
                    // is returned below.
                    ucLogView.sLog.Add(axisName, "commandCount_Get", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
                // As with the position getters, an unmatched deviceType returns the cached count
                // without any native call.
                return commandCount;
            }

            // Writes value as the count (source 0). The cache is updated only after a zero error
            // code, matching the position setters.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Each set call takes the same identifiers as its get counterpart,
                            // with the int value passed directly.
                            errorCode = CMDLL.SafeNativeMethods.cmmStSetCount(axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "cmmStSetCount", string.Format("source : 0. commandCount = {0}", value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStCount_Set(axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "cemStCount_Set", string.Format("source : 0. commandCount = {0}", value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetCount(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetCount(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetCount(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StSetCount(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        // Like the EtherCAT position write, this takes no source selector and
                        // reports status through ref errorCode, so the check below sees this
                        // call's result.
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxSt_SetCount(deviceID, axisID, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxSt_SetCount", string.Format("netID = {0}. count = {1}", deviceID, value), errorCode, (int)d.LogType.Command);
                            break;

                        // Pulse-variant count writes pass nodeID between deviceID and axisID and
                        // use selector 0.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStSetCount(deviceID, nodeID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStSetCount(deviceID, nodeID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStSetCount(deviceID, nodeID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", deviceID, nodeID, value), errorCode, (int)d.LogType.Command);
                            break;
                    }
                    // A nonzero code leaves commandCount at its previous value. For example,
                    // writing 500 with a returned code of 0 caches 500; any other code keeps the
                    // old count.
                    if (errorCode == 0)
                    {
                        this.commandCount = value;
                    }
                }
                catch (Exception ex)
                {
                    // Write exceptions are logged under their own tag and swallowed, leaving
                    // commandCount unchanged unless the assignment above already ran.
                    ucLogView.sLog.Add(axisName, "commandCount_Set", ex.Message.ToString(), 100, (int)d.LogType.Exception);
                }
            }
        }

        #endregion
    }
}

/*
 * Reads the axis's current feedback speed from the motion library that matches deviceType, and
 * logs each library call with its error code at level 4. Every library call passes source 1. The
 * result and the status go into the feedbackSpeed and errorCode fields, which belong to the wider
 * partial class. The getter then returns the field. If no case matches or an exception is thrown,
 * the caller gets whatever value the field held before.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        public double FeedbackSpeed
        {
            get
            {
                try
                {
                    // There is no default case. An unlisted deviceType leaves both feedbackSpeed
                    // and errorCode untouched, so the previous reading is returned.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmStGetSpeed(axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "cmmStGetSpeed", string.Format("source : 1. feedbackSpeed = {0}", feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStSpeed_Get(axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "cemStSpeed_Get", string.Format("source : 1. feedbackSpeed = {0}", feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.RTEX:
                            // RTEX, MLink3, SSCNET3 and MLink2 share one call shape, with deviceID
                            // ahead of axisID. PCI_Pulse and cEIP pass axisID alone.
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetSpeed(deviceID, axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.EtherCAT:
                            // Group axes query the library. Slave axes take Velocity_Actual_Value
                            // from inPDO through dynamic binding, so a missing member fails only
                            // at runtime and ends up in the catch below. The slave path writes no
                            // log entry and leaves errorCode as it was.
                            if (!isSlave)       //Group Axis
                            {
                                // This call returns the speed and reports its status through the
                                // ref argument, which is the reverse of every other case. The log
                                // labels deviceID as netID here.
                                feedbackSpeed = TelmeTro.SafeNativeMethods.ecmSxSt_GetCurSpeed(deviceID, axisID, 1, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmSxSt_GetCurSpeed", string.Format("netID = {0}. source : 1. feedbackSpeed = {1}", deviceID, feedbackSpeed), errorCode, 4);
                            }
                            else       //Slave Axis
                                feedbackSpeed = ((dynamic)inPDO).Velocity_Actual_Value;

                            break;
                        case d.DevType.ML2_Pulse:
                            // The pulse variants insert nodeID between deviceID and axisID. This
                            // one and the two cases after it differ only in which library they
                            // call.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", deviceID, nodeID, feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", deviceID, nodeID, feedbackSpeed), errorCode, 4);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStGetSpeed(deviceID, nodeID, axisID, 1, ref feedbackSpeed);
                            ucLogView.log.Add(axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackSpeed = {2}", deviceID, nodeID, feedbackSpeed), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged with code 100 at level 2 and is not rethrown.
                    // errorCode is not set on this path, so the caller cannot see the failure
                    // through that field.
                    ucLogView.log.Add(axisName, "feedbackSpeed_Get", ex.Message.ToString(), 100, 2);
                }
                // The getter returns the field, not a local variable, so a stale value looks the
                // same as a fresh one.
                return this.feedbackSpeed;
            }
        }
    }
}

/*
 * Sends an alarm-reset or an SxMove command to one axis by dispatching on deviceType to the
 * matching native motion library. Both methods take the axis identifier from
 * axisList[axisNumber].ID, store the library's result in the shared errorCode field, and add a log
 * entry to ucLogView.log with the axis name, the native call's name, its arguments and that code.
 * If deviceType matches no case, nothing is called or logged and errorCode keeps its previous
 * value. Any exception is caught, logged with the axis name, and turned into errorCode = -1, so
 * callers read the outcome from errorCode rather than from a return value.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;


namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {





        /// <summary>
        /// Clears the alarm on one axis. axisNumber must be a valid index into axisList, because
        /// both the native call and the log entry read the axis ID and name from it. Afterwards,
        /// errorCode holds the result of the last native call made for the matching device type.
        /// </summary>
        public void AlarmReset(int axisNumber)
        {
            //ALARM ReSET 신호.
            try
            {
                // The device types fall into three call shapes: cEIP and PCI_Pulse pass only the
                // axis ID, the network types add this.deviceID, and the *_Pulse types add
                // this.nodeID as well.
                switch (this.deviceType)
                {
                    case d.DevType.cEIP:
                        // The reset line is pulsed: it is written as 1, held for 100 ms, then
                        // written back to 0. Both calls are logged, but the second assignment
                        // overwrites errorCode, so a failed first call is only visible in the log.
                        errorCode = CEDLL.SafeNativeMethods.cemGnAlarmReset(axisList[axisNumber].ID, 1);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemGnAlarmReset", "isReset = 1", errorCode);
                        // The sleep blocks the calling thread for 100 ms, so AlarmReset takes at
                        // least that long for the pulsed device types.
                        Thread.Sleep(100);

                        errorCode = CEDLL.SafeNativeMethods.cemGnAlarmReset(axisList[axisNumber].ID, 0);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemGnAlarmReset", "isReset = 0", errorCode);

                        break;

                    case d.DevType.PCI_Pulse:
                        // Follows the same set-wait-clear sequence as cEIP, through the cmm
                        // library's alarm-reset call.
                        errorCode = CMDLL.SafeNativeMethods.cmmGnSetAlarmRes(axisList[axisNumber].ID, 1);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmGnSetAlarmRes", "isReset = 1", errorCode);
                        Thread.Sleep(100);

                        errorCode = CMDLL.SafeNativeMethods.cmmGnSetAlarmRes(axisList[axisNumber].ID, 0);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmGnSetAlarmRes", "isReset = 0", errorCode);
                        break;

                    case d.DevType.RTEX:
                        // Unlike the pulsed branches, RTEX, MLink3, SSCNET3 and MLink2 make a
                        // single reset call with no explicit 1/0 value and no delay.
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetAlarmRes(this.deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", $"deviceID = {this.deviceID}", errorCode);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetAlarmRes(this.deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", $"deviceID = {this.deviceID}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetAlarmRes(this.deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", $"deviceID = {this.deviceID}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetAlarmRes(this.deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", $"deviceID = {this.deviceID}", errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT library returns its code through the ref parameter instead
                        // of a return value, so errorCode is written inside the call.
                        TelmeTro.SafeNativeMethods.ecmSxCtl_ResetAlm(this.deviceID, axisList[axisNumber].ID, ref errorCode);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxCtl_ResetAlm", $"deviceID = {this.deviceID}", errorCode);
                        break;

                    case d.DevType.RTEX_Pulse:
                        // Pulse-type devices on a network need deviceID, nodeID and the axis ID.
                        // They use the same 1, 100 ms wait, 0 sequence as cEIP, and errorCode ends
                        // up holding the result of the clearing call.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmGnAlarmReset(this.deviceID, this.nodeID, axisList[axisNumber].ID, 1);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", $"deviceID = {this.deviceID}, nodeID = {this.nodeID}, value = 1", errorCode);
                        Thread.Sleep(100);

                        errorCode = WelredexRTEX.SafeNativeMethods.PmGnAlarmReset(this.deviceID, this.nodeID, axisList[axisNumber].ID, 0);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", $"deviceID = {this.deviceID}, nodeID = {this.nodeID}, value = 0", errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        // Same sequence as RTEX_Pulse, through the MLink2 library.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmGnAlarmReset(this.deviceID, this.nodeID, axisList[axisNumber].ID, 1);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", $"deviceID = {this.deviceID}, nodeID = {this.nodeID}, value = 1", errorCode);
                        Thread.Sleep(100);

                        errorCode = WelredexMLink2.SafeNativeMethods.PmGnAlarmReset(this.deviceID, this.nodeID, axisList[axisNumber].ID, 0);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", $"deviceID = {this.deviceID}, nodeID = {this.nodeID}, value = 0", errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        // Same sequence as RTEX_Pulse, through the library that also serves
                        // MLink3.
                        errorCode = ZalbeRel.SafeNativeMethods.PmGnAlarmReset(this.deviceID, this.nodeID, axisList[axisNumber].ID, 1);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", $"deviceID = {this.deviceID}, nodeID = {this.nodeID}, value = 1", errorCode);
                        Thread.Sleep(100);

                        errorCode = ZalbeRel.SafeNativeMethods.PmGnAlarmReset(this.deviceID, this.nodeID, axisList[axisNumber].ID, 0);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", $"deviceID = {this.deviceID}, nodeID = {this.nodeID}, value = 0", errorCode);
                        break;
                }
            }
            catch (Exception e)
            {
                // Uses the overload that takes the exception itself. Setting errorCode to -1 after
                // logging lets callers that only check errorCode still see that the reset did not
                // complete.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "AlarmReset", e);
                this.errorCode = -1;
            }
        }

        /// <summary>
        /// Commands an SxMove of distance on one axis. distance is passed through unchanged as a
        /// double. isBlocking is an int flag that goes straight to most libraries; only the
        /// EtherCAT branch interprets it.
        /// </summary>
        public void SxMove(int axisNumber, double distance, int isBlocking)
        {
            try
            {
                // Uses the same per-device dispatch as AlarmReset. Every branch logs distance and
                // isBlocking so that the commanded values can be matched to errorCode afterwards.
                switch (this.deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemSxMove(axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemSxMove", $"distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxMove(axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmSxMove", $"distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMove(this.deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMove", $"deviceID = {this.deviceID}. distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxMove(this.deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMove", $"deviceID = {this.deviceID}. distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxMove(this.deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMove", $"deviceID = {this.deviceID}. distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxMove(this.deviceID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMove", $"deviceID = {this.deviceID}. distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT library takes no blocking argument and has separate
                        // functions instead. Only isBlocking == 1 selects the blocking
                        // ecmSxMot_Move, so 0, 2 or -1 all take the _NB call. For example, a
                        // caller passing 2 gets a non-blocking move here, while the other
                        // libraries receive the value 2 as-is.
                        if (isBlocking == 1)
                        {
                            TelmeTro.SafeNativeMethods.ecmSxMot_Move(deviceID, axisList[axisNumber].ID, distance, ref errorCode);
                            // The log labels this value netID, but it is the same deviceID that
                            // the other branches log under that name.
                            ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxMot_Move", $"netID = {deviceID}. distance = {distance}", errorCode);
                        }
                        else
                        {
                            // Returns as soon as the library accepts the move. errorCode then
                            // reflects only that acceptance, not whether the motion finished.
                            TelmeTro.SafeNativeMethods.ecmSxMot_Move_NB(deviceID, axisList[axisNumber].ID, distance, ref errorCode);
                            ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxMot_Move_NB", $"netID = {deviceID}. distance = {distance}", errorCode);
                        }
                        break;

                    case d.DevType.RTEX_Pulse:
                        // Pulse variants add nodeID ahead of the axis ID. isBlocking is still
                        // passed directly to the library, as in the non-EtherCAT branches.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxMove(this.deviceID, this.nodeID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMove", $"deviceID = {this.deviceID}. nodeID = {this.nodeID}. distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        // Same argument order as RTEX_Pulse, through the MLink2 library.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxMove(this.deviceID, this.nodeID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMove", $"deviceID = {this.deviceID}. nodeID = {this.nodeID}. distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        // Same argument order as RTEX_Pulse, through the library that also serves
                        // MLink3.
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxMove(this.deviceID, this.nodeID, axisList[axisNumber].ID, distance, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMove", $"deviceID = {this.deviceID}. nodeID = {this.nodeID}. distance = {distance}. isBlocking : {isBlocking}", errorCode);
                        break;
                }
            }
            catch (Exception e)
            {
                // The exception is logged here, and -1 marks it in errorCode as in AlarmReset.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMove", e);
                this.errorCode = -1;
            }
        }
    }
}

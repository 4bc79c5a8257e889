/*
 * Sends one axis to a target position through whichever native motion library matches the stored
 * deviceType, then logs the call name, its arguments and the resulting errorCode to ucLogView.log.
 * Most device types make one native call. EtherCAT axes flagged as slaves are driven by writing
 * their output PDO fields directly. Any exception is caught and logged, so callers never see it
 * and must read errorCode or the log instead.
 */
using System;
using System.Threading;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        #region [Method ] 


        /// <summary>
        /// axisNumber indexes axisList, and that entry's ID is what each library receives.
        /// isBlocking is passed through unchanged to most libraries; only the EtherCAT master
        /// branch inspects it.
        /// </summary>
        public void SxMoveTo(int axisNumber, double position, int isBlocking)
        {
            try
            {
                // A deviceType with no matching case makes no call and writes no log entry, and
                // errorCode keeps its previous value.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemSxMoveTo(axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemSxMoveTo", string.Format("position = {0}. isBlocking : {1}", position, isBlocking), errorCode);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxMoveTo(axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmSxMoveTo", string.Format("position = {0}. isBlocking : {1}", position, isBlocking), errorCode);
                        break;

                    // RTEX and RTEX_Pulse below use the same library call with identical
                    // arguments.
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode);
                        break;

                    case d.DevType.EtherCAT:
                        // Non-slave EtherCAT axes go through the library. Slave axes are commanded
                        // by hand through their PDO words.
                        if (!axisList[axisNumber].isSlave)
                        {
                            // Only exactly 1 selects the blocking call; 0 or any other value takes
                            // the _NB variant.
                            if (isBlocking == 1)
                            {
                                // This library reports its result through the ref errorCode
                                // argument rather than a return value.
                                TelmeTro.SafeNativeMethods.ecmSxMot_MoveTo(deviceID, axisList[axisNumber].ID, position, ref errorCode);
                                ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxMot_MoveTo", string.Format("netID = {0}. position = {1}", deviceID, position), errorCode);
                            }
                            else
                            {
                                TelmeTro.SafeNativeMethods.ecmSxMot_MoveTo_NB(deviceID, axisList[axisNumber].ID, position, ref errorCode);
                                ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxMot_MoveTo_NB", string.Format("netID = {0}. position = {1}", deviceID, position), errorCode);
                            }
                        }
                        else
                        {
                            // The operation mode is written and flushed only when the drive does
                            // not already display 1. This avoids a redundant PDO write on repeated
                            // moves.
                            if (axisList[axisNumber].inPDO.Modes_of_Operation_Display != 1)
                            {
                                axisList[axisNumber].outPDO.Modes_of_Operation = 1;
                                axisList[axisNumber].WriteOutPDO();
                            }

                            // Bit 4 is cleared and flushed first so that setting it later produces
                            // a 0 to 1 edge. With CiA 402 style objects, that edge is what starts
                            // a new set-point.
                            axisList[axisNumber].outPDO.Control_Word &= ~(1 << 4);
                            axisList[axisNumber].WriteOutPDO();

                            // The 2 ms pause gives the drive time to see bit 4 low before it goes
                            // high again.
                            Thread.Sleep(2);

                            // The cast truncates toward zero, so 100.7 becomes 100 and -2.5
                            // becomes -2.
                            axisList[axisNumber].outPDO.Target_Position = (int)position;

                            // Clears bit 8 (halt in CiA 402 terms), so the move is not held back.
                            axisList[axisNumber].outPDO.Control_Word &= ~(1 << 8);

                            axisList[axisNumber].outPDO.Control_Word |= (1 << 4);

                            // Clears bit 6; under CiA 402 that means the target is absolute.
                            // Target, bit changes and the rising edge all go out in the single
                            // write that follows. On this path isBlocking is ignored, errorCode is
                            // not set and nothing is logged.
                            axisList[axisNumber].outPDO.Control_Word &= ~(1 << 6);
                            axisList[axisNumber].WriteOutPDO();
                        }
                        break;

                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMoveTo(deviceID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveTo", string.Format("deviceID = {0}. position = {1}. isBlocking : {2}", deviceID, position, isBlocking), errorCode);
                        break;

                    case d.DevType.ML2_Pulse:
                        // The pulse variants of MLink2 and MLink3 call PmSxMoveTo, which also
                        // takes the stored nodeID.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveTo(deviceID, nodeID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMoveTo", string.Format("deviceID = {0}. nodeID = {1}. position = {2}. isBlocking : {3}", deviceID, nodeID, position, isBlocking), errorCode);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxMoveTo(deviceID, nodeID, axisList[axisNumber].ID, position, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMoveTo", string.Format("deviceID = {0}. nodeID = {1}. position = {2}. isBlocking : {3}", deviceID, nodeID, position, isBlocking), errorCode);
                        break;

                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. If it came from a native call, errorCode
                // was not updated by that call.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveTo", ex);
            }
        }
        #endregion
    }
}

/*
 * Starts continuous velocity-mode motion of one axis in a given direction by dispatching on
 * deviceType to the matching native motion library. Each branch passes the axis ID from axisList,
 * plus deviceID and, for pulse-type network devices, nodeID. It stores the library's result in the
 * shared errorCode field and logs the call with its parameters. EtherCAT axes flagged as slaves
 * get no library call; instead their process data is written directly so the drive runs toward an
 * extreme target in Profile Position mode. Exceptions are logged, and every path except the -1
 * shortcut returns errorCode.
 */
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using System;
using System.Threading;
using System.Runtime;
using CEDLL;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        //單軸V方向執行
        public Int32 SxVMoveStart(Int32 axisNumber, Int32 direction)
        {
            try
            {
                // An axis number of -1 returns 0 at once, without calling any library or changing
                // errorCode.
                if (axisNumber == -1) return 0;

                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemSxVMoveStart(axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(CEDLL.SafeNativeMethods.cemSxVMoveStart), $"direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxVMoveStart(axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(CMDLL.SafeNativeMethods.cmmSxVMoveStart), $"direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexRTEX.SafeNativeMethods.SxVMoveStart), $"deviceID = {deviceID}. direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(ZalbeRel.SafeNativeMethods.SxVMoveStart), $"deviceID = {deviceID}. direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexSSCNET3.SafeNativeMethods.SxVMoveStart), $"deviceID = {deviceID}. direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxVMoveStart(deviceID, axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexMLink2.SafeNativeMethods.SxVMoveStart), $"deviceID = {deviceID}. direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // Non-slave EtherCAT axes use the library's own velocity move, which
                        // reports its result through the ref argument rather than a return value.
                        if (!axisList[axisNumber].isSlave)
                        {
                            TelmeTro.SafeNativeMethods.ecmSxMot_VMoveStart(deviceID, axisList[axisNumber].ID, direction, ref errorCode);
                            ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(TelmeTro.SafeNativeMethods.ecmSxMot_VMoveStart), $"netID = {deviceID}. direction = {direction}", errorCode, 2);
                        }
                        else
                        {
                            //Switch to Profile Position mode
                            if (axisList[axisNumber].inPDO.Modes_of_Operation_Display != 1)
                            {
                                // Mode 1 is written and sent only when the drive's reported mode
                                // differs, so an axis already in that mode skips this write.
                                axisList[axisNumber].outPDO.Modes_of_Operation = 1;
                                axisList[axisNumber].WriteOutPDO();
                            }

                            //Clear Control Word bit 4 (New Set-Point)
                            var outPDOC = axisList[axisNumber].outPDO;
                            // This cleared bit is written out at once so that setting it at 80
                            // produces a rising edge; CiA 402 drives accept a new set-point on
                            // that low-to-high transition of bit 4.
                            outPDOC.Control_Word &= ~0x0010;
                            axisList[axisNumber].WriteOutPDO();

                            // The 2 ms pause separates the write that carries bit 4 low from the
                            // final write that carries it high, giving the drive time to see the
                            // low state.
                            Thread.Sleep(2);

                            //Set Target Position by direction
                            axisList[axisNumber].outPDO.Target_Position = (direction == 1) ? Int32.MaxValue : Int32.MinValue + 1;

                            //Clear Control Word bit 8 (Halt)
                            outPDOC = axisList[axisNumber].outPDO;
                            // Clearing bit 8 releases a halt that would otherwise hold the axis in
                            // place.
                            outPDOC.Control_Word &= ~0x0100;

                            //Set Control Word bit 4 (New Set-Point)
                            outPDOC = axisList[axisNumber].outPDO;
                            outPDOC.Control_Word |= 0x0010;

                            //Set Control Word bit 6
                            outPDOC = axisList[axisNumber].outPDO;
                            // In CiA 402 profile position mode, bit 6 marks the target as relative
                            // to the current position.
                            outPDOC.Control_Word |= 0x0040;

                            // One write sends the target, the cleared halt bit and bits 4 and 6
                            // together; errorCode is not assigned on this path.
                            axisList[axisNumber].WriteOutPDO();
                        }                        
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Pulse variants address the axis through nodeID in addition to deviceID.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxVMoveStart(deviceID, nodeID, axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexRTEX.SafeNativeMethods.PmSxVMoveStart), $"deviceID = {deviceID}. nodeID = {nodeID}. direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxVMoveStart(deviceID, nodeID, axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexMLink2.SafeNativeMethods.PmSxVMoveStart), $"deviceID = {deviceID}. nodeID = {nodeID}. direction = {direction}", errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxVMoveStart(deviceID, nodeID, axisList[axisNumber].ID, direction);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(ZalbeRel.SafeNativeMethods.PmSxVMoveStart), $"deviceID = {deviceID}. nodeID = {nodeID}. direction = {direction}", errorCode, 2);
                        break;
                    // Unlisted device types do nothing here.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the axis name, and errorCode is still returned
                // below.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "SxVMove", ex);
            }

            // Where a path does not assign errorCode (slave EtherCAT or default), the value
            // returned is whatever the field held from an earlier call.
            return errorCode;
        }
    }
}

/*
 * Starts a move of one axis by a given distance on whichever motion card this device wraps,
 * choosing the native library call from the device type and logging each call with the axis name,
 * its arguments and the returned code. For EtherCAT axes flagged as slaves, the method drives the
 * move itself by editing and writing the axis's output PDO instead of calling a library. Any
 * nonzero result clears the axis's repeat flag. Exceptions are logged rather than rethrown, and
 * the method returns the shared errorCode field.
 */
using System;

namespace QualeRio
{
    /// <summary>
    /// Motion 카드를 표시하는 device 입니다.
    /// </summary>
    public partial class DeviceInfo_Motion
    {
        #region Methods
        /// <summary>
        /// axisNumber indexes axisList, and that axis's ID, not axisNumber itself, is what the
        /// native calls receive.
        /// </summary>
        public int SxMoveStart(int axisNumber, double distance)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        
                        // The cEIP and PCI_Pulse calls take only the axis ID; most other branches
                        // also pass deviceID.
                        errorCode = CEDLL.SafeNativeMethods.cemSxMoveStart(axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(CEDLL.SafeNativeMethods.cemSxMoveStart), $"distance = {distance}", errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxMoveStart(axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(CMDLL.SafeNativeMethods.cmmSxMoveStart), $"distance = {distance}", errorCode);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexRTEX.SafeNativeMethods.SxMoveStart), $"deviceID = {deviceID}. distance = {distance}", errorCode);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(ZalbeRel.SafeNativeMethods.SxMoveStart), $"deviceID = {deviceID}. distance = {distance}", errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexSSCNET3.SafeNativeMethods.SxMoveStart), $"deviceID = {deviceID}. distance = {distance}", errorCode);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxMoveStart(deviceID, axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexMLink2.SafeNativeMethods.SxMoveStart), $"deviceID = {deviceID}. distance = {distance}", errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        if (axisList[axisNumber].isSlave)
                        {
                            // No native call runs on this path, so the result is forced to success
                            // and nothing is logged.
                            errorCode = 0;
                            // Operation mode 1 is written only when the drive does not already
                            // report it, which avoids an extra PDO write.
                            if (axisList[axisNumber].inPDO.Modes_of_Operation_Display != 1)
                            {
                                axisList[axisNumber].outPDO.Modes_of_Operation = 1;
                                axisList[axisNumber].WriteOutPDO();
                            }

                            // Control_Word is changed in place through a dynamic reference to the
                            // axis's outPDO.
                            dynamic taskWord = axisList[axisNumber].outPDO;
                            // -17 has every bit set except bit 4 (value 16), so this clears bit 4.
                            // Writing that and waiting 2 ms means the later setting of bit 4
                            // reaches the drive as a 0-to-1 change.
                            taskWord.Control_Word &= -17;
                            axisList[axisNumber].WriteOutPDO();
                            System.Threading.Thread.Sleep(2);

                            // The cast truncates toward zero, so 12.9 becomes 12 and -12.9 becomes
                            // -12.
                            axisList[axisNumber].outPDO.Target_Position = (int)distance;
                            taskWord = axisList[axisNumber].outPDO;
                            // Bit 8 is cleared and bits 4 and 6 are set, then all are sent in one
                            // write. For example, a control word of 0x010F becomes 0x005F.
                            taskWord.Control_Word &= ~(1 << 8);
                            taskWord = axisList[axisNumber].outPDO;
                            taskWord.Control_Word |= (1 << 4);
                            taskWord = axisList[axisNumber].outPDO;
                            taskWord.Control_Word |= (1 << 6);
                            axisList[axisNumber].WriteOutPDO();
                        }
                        else
                        {
                            // This call reports its result through the ref argument instead of a
                            // return value.
                            TelmeTro.SafeNativeMethods.ecmSxMot_MoveStart(deviceID, axisList[axisNumber].ID, distance, ref errorCode);
                            ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(TelmeTro.SafeNativeMethods.ecmSxMot_MoveStart), $"netID = {deviceID}. distance = {distance}", errorCode);
                        }
                        break;
                    case d.DevType.ML2_Pulse:
                        // The Pulse variants also pass nodeID to reach the pulse module on the
                        // network.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxMoveStart(deviceID, nodeID, axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexMLink2.SafeNativeMethods.PmSxMoveStart), $"deviceID = {deviceID}. nodeID = {nodeID}. distance = {distance}", errorCode);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxMoveStart(deviceID, nodeID, axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(WelredexRTEX.SafeNativeMethods.PmSxMoveStart), $"deviceID = {deviceID}. nodeID = {nodeID}. distance = {distance}", errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxMoveStart(deviceID, nodeID, axisList[axisNumber].ID, distance);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(ZalbeRel.SafeNativeMethods.PmSxMoveStart), $"deviceID = {deviceID}. nodeID = {nodeID}. distance = {distance}", errorCode);
                        break;
                }
                // Only a failed start clears isRepeat; a successful one leaves it as it was.
                if (errorCode != 0)
                    axisList[axisNumber].isRepeat = false;
            }
            catch (Exception ex)
            {
                // After an exception, errorCode keeps whatever value it held before this call.
                ucLogView.log.Add(axisList[axisNumber].AxisName, nameof(SxMoveStart), ex);
            }
            // A device type that matches no case also returns the errorCode left over from an
            // earlier call.
            return errorCode;
        }
        #endregion
    }
}

/*
 * Sends a move-to-start command for one axis to the motion library that matches deviceType, logs
 * each call with the axis name and result code, and returns the shared errorCode field. Most
 * device types make one library call, passing the axis ID and, depending on the type, deviceID and
 * nodeID. EtherCAT slave axes are moved through process data instead: switch to Profile Position
 * mode if needed, write Control_Word bit 4 low, pause, set the target, then write bit 4 high. That
 * path and the default case never assign errorCode, so the method returns whatever value the field
 * already held.
 */
using System;
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using CMDLL;
using CEDLL;
using dvc = QualeRio.d;
using cEtherR7 = CEDLL.SafeNativeMethods;
using rtexR7 = WelredexRTEX.SafeNativeMethods;
using ml3SSCNET3 = ZalbeRel.SafeNativeMethods;
using SSCNet3R7 = WelredexSSCNET3.SafeNativeMethods;
using ml2R7 = WelredexMLink2.SafeNativeMethods;
using ecatR7 = TelmeTro.SafeNativeMethods;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Threading;
using System.Management;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {

        
        /// <summary>
        /// axisNumber indexes axisList and picks the axis whose ID, name, isSlave flag and PDO
        /// objects are used; position goes to the library calls unchanged as a double.
        /// </summary>
        public int SxMoveToStart(int axisNumber, double position)
        {
            // Exceptions from the calls below are logged rather than thrown, so the caller only
            // ever sees errorCode.
            try
            {
                switch (deviceType)
                {
                    // cEIP and PCI_Pulse calls take only the axis ID, while the network types
                    // below also pass deviceID.
                    case dvc.DevType.cEIP:
                        errorCode = cEtherR7.cemSxMoveToStart(axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemSxMoveToStart", String.Format("Position = {0}", position), errorCode, 2);
                        break;
                    case dvc.DevType.PCI_Pulse:
                        errorCode = CPciR7.cmmSxMoveToStart(axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmSxMoveToStart", String.Format("Position = {0}", position), errorCode, 2);
                        break;
                    case dvc.DevType.RTEX:
                        errorCode = rtexR7.SxMoveToStart(deviceID, axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveToStart", $"deviceID = {deviceID}. Position = {position}", errorCode, 2);
                        break;
                    case dvc.DevType.MLink3:
                        errorCode = ml3SSCNET3.SxMoveToStart(deviceID, axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveToStart", $"deviceID = {deviceID}. Position = {position}", errorCode, 2);
                        break;
                    case dvc.DevType.SSCNET3:
                        errorCode = SSCNet3R7.SxMoveToStart(deviceID, axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveToStart", $"deviceID = {deviceID}. Position = {position}", errorCode, 2);
                        break;
                    case dvc.DevType.MLink2:
                        errorCode = ml2R7.SxMoveToStart(deviceID, axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveToStart", $"deviceID = {deviceID}. Position = {position}", errorCode, 2);
                        break;
                    case dvc.DevType.EtherCAT:
                        //Check whether the axis is slave or not
                        if (!axisList[axisNumber].isSlave)
                        {
                            //If it's not a slave, use function ecmSxMot_MoveToStart to move to position
                            ecatR7.ecmSxMot_MoveToStart(deviceID, axisList[axisNumber].ID, position, ref errorCode);
                            ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxMot_MoveToStart", $"netID = {deviceID}. Position = {position}", errorCode, 2);
                        }
                        else
                        {
                            //If it's a slave, move to the position through the PDOs in Profile Position mode.

                            //Check whether mode of operation is Profile Position or not
                            if (axisList[axisNumber].inPDO.Modes_of_Operation_Display != 1)
                            {
                                //If it's not Profile Position mode, write to the drive mode by changing outPDO.Modes_of_Operation property
                                axisList[axisNumber].outPDO.Modes_of_Operation = 1;

                                //then write outPDO to buffer
                                axisList[axisNumber].WriteOutPDO();
                            }

                            //Change outPDO.Control_Word Bit 4 to 0, 
                            //then write outPDO to buffer.
                            //This step will lower down the Bit 4.
                            dynamic Control_Word = axisList[axisNumber].outPDO.Control_Word;
                            // Clearing only bit 4 gives, for example, 0x001F becoming 0x000F;
                            // Control_Word is read as dynamic, so the operator acts on its runtime
                            // type.
                            axisList[axisNumber].outPDO.Control_Word = Control_Word & ~ 0x0010;
                            axisList[axisNumber].WriteOutPDO();

                            //Wait for 2 millisecond
                            Thread.Sleep(2);

                            //Change outPDO.Target_Position to position
                            //This step will specify the target position to move
                            axisList[axisNumber].outPDO.Target_Position = (Int32)position;

                            //Clear Bit 8 (halt), raise Bit 4 and clear Bit 6 (absolute position) of outPDO.Control_Word,
                            //then write outPDO to buffer.
                            //When drive detects the rise of Bit 4, drive will start to operate to the target position
                            dynamic Control_Word2 = axisList[axisNumber].outPDO.Control_Word;
                            // The three edits are applied in turn, and WriteOutPDO sends them in a
                            // single write. Example: 0x014F becomes 0x004F after clearing bit 8,
                            // 0x005F after setting bit 4, and 0x001F after clearing bit 6.
                            axisList[axisNumber].outPDO.Control_Word = Control_Word2 & ~ 0x0100;
                            dynamic Control_Word3 = axisList[axisNumber].outPDO.Control_Word;
                            axisList[axisNumber].outPDO.Control_Word = Control_Word3 | 0x0010;
                            dynamic Control_Word4 = axisList[axisNumber].outPDO.Control_Word;
                            axisList[axisNumber].outPDO.Control_Word = Control_Word4 & ~ 0x0040;
                            axisList[axisNumber].WriteOutPDO();
                        }
                        break;
                    case dvc.DevType.ML2_Pulse:
                        // The pulse modules reached over a network also need nodeID to address the
                        // module that carries the axis.
                        errorCode = ml2R7.PmSxMoveToStart(deviceID, nodeID, axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMoveToStart", $"deviceID = {deviceID}. nodeID = {nodeID}. Position = {position}", errorCode, 2);
                        break;
                    case dvc.DevType.RTEX_Pulse:
                        errorCode = rtexR7.PmSxMoveToStart(deviceID, nodeID, axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMoveToStart", $"deviceID = {deviceID}. nodeID = {nodeID}. Position = {position}", errorCode, 2);
                        break;
                    case dvc.DevType.ML3_Pulse:
                        errorCode = ml3SSCNET3.PmSxMoveToStart(deviceID, nodeID, axisList[axisNumber].ID, position);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxMoveToStart", $"deviceID = {deviceID}. nodeID = {nodeID}. Position = {position}", errorCode, 2);
                        break;
                    // Any other device type does nothing, and the previous errorCode is returned.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only exceptions are logged here, under the SxMoveToStart name, whatever the
                // device type.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "SxMoveToStart", ex);
            }

            // errorCode is a field, not a local, so a path that never assigns it returns the
            // result of an earlier call.
            return (errorCode);
        }
    }
}

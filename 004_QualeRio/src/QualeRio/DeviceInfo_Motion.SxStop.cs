/*
 * Stops one motion axis on whichever motion bus the device uses: SxStop performs a normal stop and
 * SxStopEmg an emergency stop. Both read the shared fields deviceType, deviceID, nodeID and
 * axisList, branch on deviceType to the matching native library, store that call's result in the
 * shared errorCode field and log it through ucLogView.log. EtherCAT axes are split in two:
 * non-slave axes go through a library stop call, and slave axes are stopped by writing their
 * output PDO control word directly. Exceptions are caught and logged, not rethrown, and an
 * unlisted device type does nothing.
 */
using CEDLL;
using CMDLL;
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QualeRio.d;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {




        /// <summary>
        /// Returns the errorCode field as it stands after the branch runs. The EtherCAT slave path
        /// and the default case do not assign it, so the caller then gets whatever an earlier call
        /// left there.
        /// </summary>
        public int SxStop(int axisNumber, int isWaitComplete, int isBlocking)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        // The cEIP and PCI_Pulse libraries take only the axis ID, with no
                        // deviceID, and are the only plain stop calls that receive both the wait
                        // and blocking flags.
                        errorCode = CEDLL.SafeNativeMethods.cemSxStop(axisList[axisNumber].ID, isWaitComplete, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemSxStop", string.Format("waitCompt = {0}. isBlocking = {1}", isWaitComplete, isBlocking), errorCode);
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxStop(axisList[axisNumber].ID, isWaitComplete, isBlocking);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmSxStop", string.Format("waitCompt = {0}. isBlocking = {1}", isWaitComplete, isBlocking), errorCode);
                        break;
                    case DevType.RTEX:
                        // The RTEX, MLink3, SSCNET3 and MLink2 stop calls take deviceID and the
                        // axis ID but ignore isWaitComplete and isBlocking.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxStop(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStop", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.EtherCAT:
                        // Non-slave axes are stopped through the library; slave axes are driven
                        // through their process data.
                        if (!axisList[axisNumber].isSlave)
                        {
                            // The motion state is read first so a stop is not issued again when
                            // state 13 is reported. In that case nothing is logged and errorCode
                            // keeps the value set by this read.
                            int commandState = TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(deviceID, axisList[axisNumber].ID, ref errorCode);
                            if (commandState != 13) // 현재 명령이 감속정지가 아니면 실행
                            {
                                // The literal 1 requests a decelerating stop, matching the
                                // isDecelStop = 1 text in the log entry.
                                TelmeTro.SafeNativeMethods.ecmSxMot_Stop(deviceID, axisList[axisNumber].ID, 1, isWaitComplete, ref errorCode); // 감속정지
                                ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxMot_Stop", string.Format("net = {0}. isDecelStop = 1. isWaitComplete = {1}", deviceID, isWaitComplete), errorCode);
                            }
                        }
                        else
                        {
                            // When the drive reports mode 1, mode 1 is written back to the output
                            // PDO and sent before the control word is changed.
                            if ((axisList[axisNumber].inPDO.Modes_of_Operation_Display == 1)) // profile position mode
                            {
                                axisList[axisNumber].outPDO.Modes_of_Operation = 1;
                                axisList[axisNumber].WriteOutPDO();
                            }
                            var temp = axisList[axisNumber].outPDO;
                            // The OR sets bit 8 and keeps every other bit, for example 0x000F
                            // becomes 0x010F. A control word that already has bit 8 set is
                            // unchanged.
                            temp.Control_Word = temp.Control_Word | (1 << 8);
                            // The output PDO is sent again so the new control word is written to
                            // the drive.
                            axisList[axisNumber].WriteOutPDO();
                        }
                        break;
                    case DevType.RTEX_Pulse:
                        // The pulse variants also pass the nodeID field, so it must be set for
                        // these device types before calling.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxStop(deviceID, nodeID, axisList[axisNumber].ID, isWaitComplete);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxStop", string.Format("deviceID = {0}. nodeID = {1}. isWaitComplete = {2}", deviceID, nodeID, isWaitComplete), errorCode);
                        break;
                    case DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxStop(deviceID, nodeID, axisList[axisNumber].ID, isWaitComplete);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxStop", string.Format("deviceID = {0}. nodeID = {1}. isWaitComplete = {2}", deviceID, nodeID, isWaitComplete), errorCode);
                        break;
                    case DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxStop(deviceID, nodeID, axisList[axisNumber].ID, isWaitComplete);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxStop", string.Format("deviceID = {0}. nodeID = {1}. isWaitComplete = {2}", deviceID, nodeID, isWaitComplete), errorCode);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // An axisNumber of -1 is logged as literal text rather than looked up in axisList.
                ucLogView.log.Add(axisNumber == -1 ? "axisNumber = -1" : axisList[axisNumber].AxisName, "SxStop", ex);
            }
            return errorCode;
        }

        /// <summary>
        /// Unlike SxStop, this returns nothing. The result of the native call is only left in
        /// errorCode and written to the log.
        /// </summary>
        public void SxStopEmg(int axisNumber)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemSxStopEmg(axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemSxStopEmg", errorCode);
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxStopEmg(axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmSxStopEmg", errorCode);
                        break;
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxStopEmg", string.Format("deviceID = {0}", deviceID), errorCode);
                        break;
                    case DevType.EtherCAT:
                        if (!axisList[axisNumber].isSlave)
                        {
                            // The third argument 0 asks for a non-decelerating stop, as the log
                            // text isDecleStop = false records.
                            TelmeTro.SafeNativeMethods.ecmSxMot_Stop_FF(deviceID, axisList[axisNumber].ID, 0, ref errorCode);
                            ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxMot_Stop_FF", string.Format("netID = {0}. isDecleStop = false", deviceID), errorCode);
                        }
                        else
                        {
                            // For slave axes the stop sequence is: write 2 by SDO, set the control
                            // word bit, wait, then write 1 by SDO. The control word change
                            // therefore takes place while 2 is in that object.
                            var val = 2;
                            // Writes val (2) as a 2-byte value to object 24669, subindex 0, on the
                            // slave at physAddr. errorCode receives the result, but this path adds
                            // no log entry.
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, axisList[axisNumber].physAddr, 24669, 0, 0, 2, ref val, ref errorCode, 2);

                            if ((axisList[axisNumber].inPDO.Modes_of_Operation_Display == 1))
                            {
                                axisList[axisNumber].outPDO.Modes_of_Operation = 1;
                                axisList[axisNumber].WriteOutPDO();
                            }
                            // The same mode check and bit-8 control word write as the slave path
                            // of SxStop.
                            var temp = axisList[axisNumber].outPDO;
                            temp.Control_Word = temp.Control_Word | (1 << 8);
                            axisList[axisNumber].WriteOutPDO();

                            // Pauses at least about 1 ms, so the control word write goes out
                            // before the SDO value is set back.
                            System.Threading.Thread.Sleep(1);

                            val = 1;
                            // Writes 1 to the same object. This overwrites errorCode from the
                            // first SDO write, so only the result of this last write remains.
                            TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, axisList[axisNumber].physAddr, 24669, 0, 0, 2, ref val, ref errorCode, 2);
                        }
                        break;
                    case DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxStopEmg(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode);
                        break;
                    case DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxStopEmg(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode);
                        break;
                    case DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxStopEmg(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxStopEmg", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the native calls or from indexing axisList ends here and is
                // logged under SxStopEmg.
                ucLogView.log.Add(axisNumber == -1 ? "axisNumber = -1" : axisList[axisNumber].AxisName, "SxStopEmg", ex);
            }
        }
    }
}

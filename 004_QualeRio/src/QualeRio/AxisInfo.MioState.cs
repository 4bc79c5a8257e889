/*
 * The MioState getter reads one axis's motion I/O status word from the controller family chosen by
 * deviceType, stores it in the shared mioState field and returns that field. Most branches hand
 * mioState by reference to a vendor native call, then log the call name, the value and errorCode.
 * The EtherCAT branch builds the word itself, from flag and digital-input words on a master axis
 * or from inPDO input bits on a slave. Exceptions are logged as aborts and the stored mioState is
 * still returned.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {

        /// <summary>
        /// Each read queries the hardware again and overwrites mioState, so repeated reads are not
        /// free and each one adds a log entry.
        /// </summary>
        public int MioState//取输入信号
        {
            get {
                try
                {
                    // A deviceType with no case falls to default and returns the previous mioState
                    // unchanged.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // errorCode is only logged here, not checked, so a failed call still
                            // returns whatever value mioState holds afterwards.
                            errorCode = CMDLL.SafeNativeMethods.cmmStReadMioStatuses(axisID, ref mioState);
                            ucLogView.log.Add(axisName, "cmmStReadMioStatuses", string.Format("mioState = {0}", mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStReadMioStatuses(axisID, ref mioState);
                            ucLogView.log.Add(axisName, "cemStReadMioStatuses", string.Format("mioState = {0}", mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                            ucLogView.log.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                            ucLogView.log.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                            ucLogView.log.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StReadMioStatuses(deviceID, axisID, ref mioState);
                            ucLogView.log.Add(axisName, "StReadMioStatuses", string.Format("deviceID = {0}. mioState = {1}", deviceID, mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.EtherCAT:
                            // A non-slave axis copies flag bits 0 to 14 into mioState bits 0 to 14
                            // and DI bits 0 to 7 into bits 15 to 22. Bits from 23 up are never
                            // touched, so they keep earlier values.
                            if (!isSlave)
                            {
                                MotFlag.word = TelmeTro.SafeNativeMethods.ecmSxSt_GetFlags(deviceID, axisID, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmSxSt_GetFlags", string.Format("netID = {0}. MotFlag = {1}", deviceID, MotFlag.word), errorCode, (int)ucLogView.LogType.Normal);
                                // Each bit is set or cleared separately. For example, MotFlag.word
                                // = 0x5 sets bits 0 and 2 and clears bits 1 and 3 to 14.
                                for (int i = 0; i < 15; i++)
                                {
                                    if (((MotFlag.word >> i) & 0x1) == 1)
                                    {
                                        mioState |= (0x1 << i);
                                    }
                                    else
                                    {
                                        mioState &= ~(0x1 << i);
                                    }
                                }
                                // Digital inputs are shifted up by 15 so they sit just above the
                                // flag bits. For example, DI.word = 0x3 sets mioState bits 15 and
                                // 16 and clears bits 17 to 22.
                                DI.word = TelmeTro.SafeNativeMethods.ecmSxSt_GetDI(deviceID, axisID, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmSxSt_GetDI", string.Format("netID = {0}. DI = {1}", deviceID, DI.word), errorCode, (int)ucLogView.LogType.Normal);
                                for (int i = 0; i < 8; i++)
                                {
                                    if (((DI.word >> i) & 0x1) == 1)
                                    {
                                        mioState |= (0x1 << (i + 15));
                                    }
                                    else
                                    {
                                        mioState &= ~(0x1 << (i + 15));
                                    }
                                }
                            }
                            else if(nodeID != 0x5032_3766 && connectState != 0)
                            {
                                // On a slave, mioState is rebuilt from zero. Digital_Input bit 0
                                // goes to bit 0, 1 to 3, 2 to 15, 3 to 16, 4 to 17, 9 to 18 and 16
                                // to 2. For example, Digital_Input = 0x10002 yields 8 | 4 = 0xC.
                                // If the nodeID or connectState test fails, mioState keeps its old
                                // value.
                                mioState = 0;
                                mioState |= (int)((inPDO.Digital_Input) & 0x1);//取负限位
                                mioState |= (int)((((inPDO.Digital_Input) >> 1) & 0x1) << 3);
                                mioState |= (int)((((inPDO.Digital_Input) >> 2) & 0x1) << 15);
                                mioState |= (int)((((inPDO.Digital_Input) >> 3) & 0x1) << 16);
                                mioState |= (int)((((inPDO.Digital_Input) >> 4) & 0x1) << 17);
                                mioState |= (int)((((inPDO.Digital_Input) >> 9) & 0x1) << 18);
                                mioState |= (int)((((inPDO.Digital_Input) >> 16) & 0x1) << 2);
                            }
                        break;
                        case d.DevType.ML2_Pulse:
                            // The pulse-module variants also pass nodeID, so the same axisID can
                            // address different nodes on one device.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStReadMIOStatus(deviceID, nodeID, axisID,ref mioState);
                            ucLogView.log.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", deviceID, nodeID, mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStReadMIOStatus(deviceID, nodeID, axisID, ref mioState);
                            ucLogView.log.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", deviceID, nodeID, mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStReadMIOStatus(deviceID, nodeID, axisID, ref mioState);
                            ucLogView.log.Add(axisName, "PmStReadMIOStatus", string.Format("deviceID = {0}. nodeID = {1}. mioState = {2}", deviceID, nodeID, mioState), errorCode, (int)ucLogView.LogType.Normal);
                            break;
                        default:
                            break;
                    }
                    return mioState;
                }
                catch (Exception e)
                {
                    // The exception message is logged with the generic AnyError code and the Abort
                    // log type. Nothing is rethrown.
                    ucLogView.log.Add(axisName, "MioState_Get", e.Message.ToString(), (int)Machine.Error.AnyError, (int)ucLogView.LogType.Abort);
                }
                // After an exception, mioState may be only partly updated, because the EtherCAT
                // loops change it one bit at a time.
                return mioState;
            }
        }
    }
}

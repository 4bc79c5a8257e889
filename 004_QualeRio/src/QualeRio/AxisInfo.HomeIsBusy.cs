/*
 * Reports whether the axis is still homing by picking the native library call that matches
 * deviceType, logging each call and storing the answer in the shared homeIsBusy field. The
 * pulse-module types return a done flag, which is then inverted. EtherCAT slaves read no library
 * at all: they take the result from bits of the input PDO status word. Exceptions are logged, not
 * rethrown, and the getter returns whatever homeIsBusy holds afterwards.
 */
using System;
using System.Windows.Forms;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// The result is the homeIsBusy field itself. A device type with no case, a disconnected
        /// EtherCAT slave or a thrown exception all leave it unchanged, so the caller gets the
        /// value from the previous read.
        /// </summary>
        public int HomeIsBusy
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse: // PCI_Pulseの場合
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeIsBusy(axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "cmmHomeGetPosClrMode", $"homeIsBusy = {homeIsBusy}.", errorCode, (int)d.Log);
                            break;

                        case d.DevType.cEIP: // cEIPの場合
                            errorCode = CEDLL.SafeNativeMethods.cemHomeIsBusy(axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "cemHomeIsBusy", $"homeIsBusy = {homeIsBusy}.", errorCode, (int)d.Log);
                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeIsBusy
                                (deviceID, axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "HomeIsBusy"
                                , $"deviceID = {deviceID}. homeIsBusy = {homeIsBusy}.", errorCode, (int)d.Log);
                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeIsBusy
                                (deviceID, axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "HomeIsBusy"
                                , $"deviceID = {deviceID}. homeIsBusy = {homeIsBusy}.", errorCode, (int)d.Log);
                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeIsBusy
                                (deviceID, axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "HomeIsBusy"
                                , $"deviceID = {deviceID}. homeIsBusy = {homeIsBusy}.", errorCode, (int)d.Log);
                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeIsBusy
                                (deviceID, axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "HomeIsBusy"
                                , $"deviceID = {deviceID}. homeIsBusy = {homeIsBusy}.", errorCode, (int)d.Log);
                            break;

                        case d.DevType.EtherCAT: // TelmeTroの場合
                            if (!isSlave)
                            {
                                // The EtherCAT master call returns a bool and passes its error
                                // code back through the ref parameter. The bool is kept in
                                // tempBool for the log and only then turned into 1 or 0.
                                tempBool = TelmeTro.SafeNativeMethods.ecmHomeSt_IsBusy(deviceID, axisID, ref errorCode);
                                ucLogView.log.Add(axisName, "HomeIsBusy"
                                    , $"netID = {deviceID}. homeIsBusy = {tempBool}.", errorCode, (int)d.Log);
                                homeIsBusy = tempBool ? 1 : 0;
                            }
                            else
                            {
                                // With connectState at 0 the PDO is not read, and homeIsBusy keeps
                                // its earlier value.
                                if (connectState == 0) break;

                                // Each flag tests one bit of Status_Word: bit 13 here, bit 12 and
                                // bit 10 below.
                                bool isBusy_home = ((inPDO.Status_Word >> 13) & 1) == 1;

                                bool isBusy_home_Null = ((inPDO.Status_Word >> 12) & 1) == 1;

                                bool isBusy_home_Memory = ((inPDO.Status_Word >> 10) & 1) == 1;

                                // If any of the three bits is set the result is 0, and only when
                                // all are clear is it 1. For example, Status_Word 0x2000 sets bit
                                // 13 and gives 0, while 0x0000 gives 1.
                                homeIsBusy = (isBusy_home || isBusy_home_Null || isBusy_home_Memory) ? 0 : 1;
                            }

                            break;

                        case d.DevType.ML2_Pulse: // ML2_Pulseの場合
                            errorCode = WelredexMLink2.SafeNativeMethods.PmSxIsDone
                                (deviceID, nodeID, axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "PmSxIsDone"
                                , $"deviceID = {deviceID}. nodeID = {nodeID}. isDone = {homeIsBusy}", errorCode, (int)d.Log);
                            // PmSxIsDone writes a done flag into homeIsBusy, and this line flips
                            // it: 0 becomes 1 and any nonzero value becomes 0. The log line above
                            // records the raw done value from before this flip.
                            homeIsBusy = homeIsBusy == 0 ? 1 : 0;
                            break;

                        case d.DevType.ML3_Pulse: // ML3_Pulseの場合
                            errorCode = ZalbeRel.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "PmSxIsDone"
                                , $"deviceID = {deviceID}. nodeID = {nodeID}. isDone = {homeIsBusy}", errorCode, (int)d.Log);
                            homeIsBusy = homeIsBusy == 0 ? 1 : 0;
                            break;

                        case d.DevType.RTEX_Pulse: // RTEX_Pulseの場合
                            errorCode = WelredexRTEX.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, axisID, ref homeIsBusy);
                            ucLogView.log.Add(axisName, "PmSxIsDone"
                                , $"deviceID = {deviceID}. nodeID = {nodeID}. isDone = {homeIsBusy}", errorCode, (int)d.Log);
                            homeIsBusy = homeIsBusy == 0 ? 1 : 0;
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged under d.OtherCode at the d.Error level. Nothing is
                    // reset, so the return below hands back the last stored value.
                    ucLogView.log.Add(axisName, "homeIsBusy_Get", e.Message.ToString(), (int)d.OtherCode, (int)d.Error);
                }
                return homeIsBusy;
            }
        }
    }
}

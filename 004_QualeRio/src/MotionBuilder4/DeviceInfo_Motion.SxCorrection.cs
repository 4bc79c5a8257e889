/*
 * Forwards single-axis commands (emergency stop, position correction set and read, completion
 * check, speed override) and multi-axis relative and absolute moves to the native motion library
 * that matches the instance's deviceType. Every method is one switch on deviceType. The chosen
 * branch calls the library, keeps its status in the shared errorCode field and writes a log line
 * through ucLogView.sLog, naming the axis for single-axis calls and this.Name for multi-axis
 * calls. Most branches get the status as a return value, but the EtherCAT branches pass errorCode
 * in by ref, and the pulse variants also pass nodeID. An exception inside a method's try block is
 * caught and logged with status 100 instead of reaching the caller.
 */
using System;
using System.Linq;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        ////////////////////////////////////////////////////////////////////////
        // 축모션 처리
        ////////////////////////////////////////////////////////////////////////
        // 축모션 긴급정지
        public void SxStopEmg(int axisNumber)
        {
            // Emergency stop for one axis. axisNumber indexes axisList, and it is the entry's ID,
            // not axisNumber itself, that reaches the library. The method returns nothing, so the
            // caller sees the outcome only through errorCode and the log.
            try
            {
                // A device type with no case here leaves the switch with no call and no log line,
                // and errorCode keeps whatever the last call stored in it.
                switch (this.deviceType)
                {
                    // cEIP and PCI_Pulse take only the axis ID. The network types below add
                    // deviceID as their first argument, and the pulse variants add nodeID after
                    // it.
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemSxStopEmg(axisList[axisNumber].ID);
                        // For cEIP and PCI_Pulse the log line holds only the status, while the
                        // other branches also write deviceID (and nodeID for the pulse variants)
                        // into the parameter text.
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "cemSxStopEmg", this.errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        this.errorCode = CMDLL.SafeNativeMethods.cmmSxStopEmg(axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "cmmSxStopEmg", this.errorCode);
                        break;
                    case d.DevType.RTEX:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxStopEmg", String.Format("deviceID = {0}", deviceID), this.errorCode);
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxStopEmg", String.Format("deviceID = {0}", deviceID), this.errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxStopEmg", String.Format("deviceID = {0}", deviceID) , this.errorCode);
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.SxStopEmg(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxStopEmg", String.Format("deviceID = {0}", deviceID), this.errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT returns its status through the ref errorCode argument rather
                        // than a return value. The 0 passed before it matches the "isDecleStop =
                        // false" text written to the log.
                        TelmeTro.SafeNativeMethods.ecmSxMot_Stop_FF(deviceID, axisList[axisNumber].ID, 0, ref errorCode);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "ecmSxMot_Stop_FF", String.Format("netID = {0}. isDecleStop = false", deviceID) , this.errorCode);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The pulse variants address the axis by deviceID plus nodeID, both read
                        // from this instance's fields, followed by the axis ID.
                        this.errorCode = WelredexRTEX.SafeNativeMethods.PmSxStopEmg(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmSxStopEmg", String.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), this.errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.PmSxStopEmg(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmSxStopEmg", String.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), this.errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        this.errorCode = ZalbeRel.SafeNativeMethods.PmSxStopEmg(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmSxStopEmg", String.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), this.errorCode);
                        break;
                }
            }
            catch (Exception e)
            {
                // The exception message is logged with the fixed status 100 in place of a library
                // status, and errorCode itself is not changed by this path.
                ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxStopEmg", e.Message.ToString(), 100);
            }
        }

        // 축모션 위치보정 설정
        public void SxSetCorrection(int axisNumber, int corrMode, double corrAmount, double corrVel, int controlMask)
        {
            // Hands the four correction parameters straight to the library. Nothing here checks
            // corrMode or controlMask, or the range of corrAmount and corrVel, so their meaning
            // and limits are set by the library that receives them.
            try
            {
                switch (this.deviceType)
                {
                    // cEIP and EtherCAT are listed but do nothing, and the pulse variants have no
                    // case at all. For every one of these the call is skipped with no log line,
                    // and errorCode keeps its earlier value.
                    case d.DevType.cEIP:
                        break;
                    case d.DevType.PCI_Pulse:
                        // The argument order is axis ID, corrMode, corrAmount, corrVel,
                        // controlMask. The network branches keep that order and only put deviceID
                        // in front.
                        this.errorCode = CMDLL.SafeNativeMethods.cmmSxSetCorrection(this.axisList[axisNumber].ID, corrMode, corrAmount, corrVel, controlMask);
                        // The log text records all four inputs next to the status, so a failed
                        // setting can be matched to the values that were sent.
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName,
                                           "cmmSxSetCorrection",
                                           String.Format("corrMode = {0}. corrAmount = {1}. corrVal = {2}. controlMask = {3}", corrMode, corrAmount, corrVel, controlMask),
                                           this.errorCode);
                        break;
                    case d.DevType.RTEX:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.SxSetCorrection(deviceID, this.axisList[axisNumber].ID, corrMode, corrAmount, corrVel, controlMask);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxSetCorrection",
                                           String.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}", deviceID, corrMode, corrAmount, corrVel, controlMask),
                                           this.errorCode);
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.SxSetCorrection(deviceID, this.axisList[axisNumber].ID, corrMode, corrAmount, corrVel, controlMask);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxSetCorrection",
                                           String.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}", deviceID, corrMode, corrAmount, corrVel, controlMask),
                                           this.errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.SxSetCorrection(deviceID, this.axisList[axisNumber].ID, corrMode, corrAmount, corrVel, controlMask);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxSetCorrection",
                                           String.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}", deviceID, corrMode, corrAmount, corrVel, controlMask),
                                           this.errorCode);
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.SxSetCorrection(deviceID, this.axisList[axisNumber].ID, corrMode, corrAmount, corrVel, controlMask);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxSetCorrection",
                                           String.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}", deviceID, corrMode, corrAmount, corrVel, controlMask),
                                           this.errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        break;
                }
            }
            catch (Exception e)
            {
                // Logged under the same SxSetCorrection label with status 100, and the correction
                // values are not written to the log on this path.
                ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxSetCorrection", e.Message.ToString(), 100);
            }
        }

        // 축모션 위치보정 정보읽기
        public void SxGetCorrection(int axisNumber, ref int corrMode, ref double corrAmount, ref double corrVel, ref int controlMask)
        {
            // Reads the correction settings back through the ref parameters. Only the PCI_Pulse
            // branch calls a library, so for every other device type the caller's variables come
            // back exactly as they were passed in and errorCode is left alone.
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.cEIP:
                        break;
                    case d.DevType.PCI_Pulse:
                        // Unlike the setter, a successful read writes no log line, and the only
                        // record of its status is errorCode.
                        this.errorCode = CMDLL.SafeNativeMethods.cmmSxGetCorrection(axisList[axisNumber].ID, ref corrMode, ref corrAmount, ref corrVel, ref controlMask);
                        break;
                    case d.DevType.RTEX:
                        break;
                    case d.DevType.MLink3:
                        break;
                    case d.DevType.SSCNET3:
                        break;
                    case d.DevType.MLink2:
                        break;
                    case d.DevType.EtherCAT:
                        break;
                }
            }
            catch (Exception e)
            {
                // Because the ref parameters may be partly written or untouched when an exception
                // occurs, a caller cannot tell from them alone whether the read worked.
                ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxGetCorrection", e.Message.ToString(), 100);
            }
        }

        // 축모션 완료확인
        public bool SxIsDone(int axisNumber)
        {
            // Polls whether an axis has finished its move and keeps the answer in the axis entry's
            // isDone field, where 1 means done. The result is read back from that field after the
            // try, so when no branch runs or an exception is thrown, the method returns the value
            // cached by an earlier poll.
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.cEIP:
                        // The library writes directly into axisList[axisNumber].isDone through
                        // ref, so the cached flag is updated in place before the log line reads it
                        // back.
                        this.errorCode = CEDLL.SafeNativeMethods.cemSxIsDone(axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        // These log calls pass an extra trailing argument 3 that the other
                        // methods' success lines do not pass.
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "cemSxIsDone", String.Format("isDone = {0}", axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                    case d.DevType.PCI_Pulse:
                        this.errorCode = CMDLL.SafeNativeMethods.cmmSxIsDone(this.axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "cmmSxIsDone", String.Format("isDone = {0}", axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                    case d.DevType.RTEX:
                        // The network branches follow the same pattern, with deviceID in front of
                        // the axis ID and the isDone value written into the log text.
                        this.errorCode = WelredexRTEX.SafeNativeMethods.SxIsDone(deviceID, this.axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxIsDone", String.Format("deviceID = {0}. isDone = {1}", deviceID, axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.SxIsDone(deviceID, axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxIsDone", String.Format("deviceID = {0}. isDone = {1}", deviceID, axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.SxIsDone(deviceID, this.axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxIsDone", String.Format("deviceID = {0}. isDone = {1}", deviceID, axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.SxIsDone(deviceID, this.axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxIsDone", String.Format("deviceID = {0}. isDone = {1}", deviceID, axisList[axisNumber].isDone) , this.errorCode, 3);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT call returns a busy flag instead of a done flag, with its
                        // status going into errorCode by ref, and the result is inverted. tempByte
                        // 1 gives isDone 0, and any other value, 0 included, gives isDone 1.
                        tempByte = TelmeTro.SafeNativeMethods.ecmSxSt_IsBusy(deviceID, this.axisList[axisNumber].ID, ref errorCode);
                        axisList[axisNumber].isDone = tempByte == 1 ? 0 : 1;
                        // The log rebuilds isBusy from isDone, so it shows true exactly when
                        // tempByte was 1.
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "ecmSxSt_IsBusy", String.Format("netID = {0}. isBusy = {1}", deviceID, axisList[axisNumber].isDone == 1 ? false:true) , this.errorCode, 3);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The pulse variants add nodeID, and like the other branches they write
                        // isDone in place through ref.
                        this.errorCode = WelredexRTEX.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, this.axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmSxIsDone", String.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                    case d.DevType.ML2_Pulse:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, this.axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmSxIsDone", String.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                    case d.DevType.ML3_Pulse:
                        this.errorCode = ZalbeRel.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, this.axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmSxIsDone", String.Format("deviceID = {0}. nodeID = {1}. isDone = {2}", deviceID, nodeID, axisList[axisNumber].isDone), this.errorCode, 3);
                        break;
                }

                // Any non-zero errorCode clears isRepeat on the axis entry, whether it came from
                // this call or was left over from an earlier call when no branch ran. isDone is
                // not reset here, so the return still reflects the last value stored.
                if (errorCode != 0)
                {
                    axisList[axisNumber].isRepeat = false;
                }
            }
            catch (Exception e)
            {
                // When an exception is thrown the isRepeat check above is skipped, so isRepeat
                // keeps its earlier value.
                ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "SxIsDone", e.Message.ToString(), 100);
            }

            // A stored isDone of 1 gives true, and 0 or any other value gives false.
            return axisList[axisNumber].isDone == 1;
        }

        // 축모션 구동속도 좌표 갱신
        public void OverrideSpeedSet(int axisNumber)
        {
            // Asks the library to apply a speed override to the axis. No speed value is passed
            // here, only the axis ID plus deviceID and nodeID where the device type needs them, so
            // any new speed must come from state outside this method.
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse again take only the axis ID.
                        this.errorCode = CEDLL.SafeNativeMethods.cemOverrideSpeedSet(axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "cemOverrideSpeedSet", this.errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        this.errorCode = CMDLL.SafeNativeMethods.cmmOverrideSpeedSet(axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "cmmOverrideSpeedSet", this.errorCode);
                        break;
                    case d.DevType.RTEX:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.OverrideSpeedSet(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "OverrideSpeedSet", String.Format("deviceID = {0}", deviceID), this.errorCode);
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.OverrideSpeedSet(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "OverrideSpeedSet", String.Format("deviceID = {0}", deviceID), this.errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.OverrideSpeedSet(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "OverrideSpeedSet", String.Format("deviceID = {0}", deviceID), this.errorCode);
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.OverrideSpeedSet(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "OverrideSpeedSet", String.Format("deviceID = {0}", deviceID) , this.errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT again reports its status through the ref errorCode argument
                        // rather than a return value.
                        TelmeTro.SafeNativeMethods.ecmSxMot_OverrideSpeed(deviceID, axisList[axisNumber].ID, ref errorCode);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "netID", String.Format("deviceID = {0}", deviceID) , this.errorCode);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The pulse variants pass deviceID, nodeID and then the axis ID, and both
                        // IDs go into the log text.
                        this.errorCode = WelredexRTEX.SafeNativeMethods.PmOverrideSpeedSet(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmOverrideSpeedSet", String.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), this.errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.PmOverrideSpeedSet(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmOverrideSpeedSet", String.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID) , this.errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        this.errorCode = ZalbeRel.SafeNativeMethods.PmOverrideSpeedSet(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "PmOverrideSpeedSet", String.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID) , this.errorCode);
                        break;
                }
            } catch (Exception e)
            {
                // The exception message goes to the log with status 100, and errorCode keeps its
                // earlier value.
                ucLogView.sLog.Add(this.axisList[axisNumber].AxisName, "OverrideSpeedSet", e.Message.ToString(), 100);
            }
        }


        ////////////////////////////////////////////////////////////////////////
        // 다축모션 처리
        ////////////////////////////////////////////////////////////////////////
        // 다축모션 상대구동 시작 - 지정된 모션 속도로 다축피치 방식 상대좌표를 시작합니다.
        public void MxMoveStart(int numAxes, int[] axesList, double[] distList)
        {
            // Starts a relative move of several axes together, where distList[i] is the distance
            // for axis axesList[i]. Both arrays need at least numAxes elements and at least one
            // element, because index 0 is read before the loop even when numAxes is 0. An array
            // that is too short throws inside the try, the error is logged, and no library call is
            // made.
            try
            {
                // mxAxesList and mxDistList are instance buffers shared by both multi-axis
                // methods, so they are cleared first. They feed only the log text and are never
                // passed to a library.
                this.mxAxesList.Clear();
                this.mxDistList.Clear();

                // The first element is written with no separator and each later one with a leading
                // ", ", which gives text such as "0, 2, 3".
                this.mxAxesList.Append(axesList[0].ToString());
                this.mxDistList.Append(distList[0].ToString());


                // axisMask sets one bit per axis number, so axes {0, 2, 3} give 1 + 4 + 8 = 13.
                // The bits are added rather than OR-ed, so a repeated axis carries into the next
                // bit: {1, 1} gives 2 + 2 = 4. C# keeps only the low five bits of an int shift
                // count, so axis 32 lands on bit 0 and axis 31 makes the mask negative.
                int axisMask = (1 << axesList[0]);
                for (int i = 1; i < numAxes; i++)
                {
                    this.mxAxesList.Append(", ");
                    this.mxAxesList.Append(axesList[i]);
                    this.mxDistList.Append(", ");
                    this.mxDistList.Append(distList[i]);

                    axisMask += (1 << axesList[i]);
                }

                // The mask is built for every device type but used only by the pulse variants. All
                // other branches get the axis array itself along with numAxes.
                switch (this.deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse take numAxes and the two arrays with no deviceID, and
                        // the log is written under this.Name because the call covers several axes.
                        this.errorCode = CEDLL.SafeNativeMethods.cemMxMoveStart(numAxes, axesList, distList);
                        ucLogView.sLog.Add(this.Name, "cemMxMoveStart", String.Format("numAxes = {0}. axesList = {1}. distList = {2}", numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        this.errorCode = CMDLL.SafeNativeMethods.cmmMxMoveStart(numAxes, axesList, distList);
                        ucLogView.sLog.Add(this.Name, "cmmMxMoveStart", String.Format("numAxes = {0}. axesList = {1}. distList = {2}", numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.RTEX:
                        // The network types put deviceID in front and otherwise pass the same
                        // numAxes and arrays.
                        this.errorCode = WelredexRTEX.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.sLog.Add(this.Name, "MxMoveStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.sLog.Add(this.Name, "MxMoveStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.sLog.Add(this.Name, "MxMoveStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.sLog.Add(this.Name, "MxMoveStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT writes its status into errorCode through ref, and its log line
                        // labels deviceID as netID.
                        TelmeTro.SafeNativeMethods.ecmMxMot_MoveStart(deviceID, numAxes, axesList, distList, ref errorCode);
                        ucLogView.sLog.Add(this.Name, "MxMoveStart", String.Format("netID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        // The pulse variants get axisMask in place of axesList, together with
                        // numAxes and the unchanged distList. Their log line shows the mask
                        // instead of the axis list.
                        this.errorCode = WelredexMLink2.SafeNativeMethods.PmMxMoveStart(deviceID, nodeID, numAxes, axisMask, distList);
                        ucLogView.sLog.Add(this.Name, "PmMxMoveStart", String.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. distList = {4}", deviceID, nodeID, numAxes, axisMask, this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        this.errorCode = ZalbeRel.SafeNativeMethods.PmMxMoveStart(deviceID, nodeID, numAxes, axisMask, distList);
                        ucLogView.sLog.Add(this.Name, "PmMxMoveStart", String.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. distList = {4}", deviceID, nodeID, numAxes, axisMask, this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.RTEX_Pulse:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.PmMxMoveStart(deviceID, nodeID, numAxes, axisMask, distList);
                        ucLogView.sLog.Add(this.Name, "PmMxMoveStart", String.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. distList = {4}", deviceID, nodeID, numAxes, axisMask, this.mxDistList.ToString()), errorCode);
                        break;
                }

            }
            catch (Exception e)
            {
                // Logged under this.Name with status 100. If the exception came before or inside
                // the library call, errorCode was not assigned and still holds the status of an
                // earlier call.
                ucLogView.sLog.Add(this.Name, "MxMoveStart", e.Message.ToString(), 100);
            }
        }

        // 다축모션 절대구동 시작 - 지정된 모션 속도로 다축피치 직선보간 방식 절대좌표를 시작합니다.
        public void MxMoveToStart(int numAxes, int[] axesList, double[] posList)
        {
            // Follows the same steps as MxMoveStart, except that posList holds absolute target
            // positions for the axes in axesList. The same rules for array length, index 0 and
            // mask building apply here.
            try
            {
                // Here the mask is started before the buffers are cleared. The order makes no
                // difference because neither step reads the other's result.
                int axisMask = (1 << axesList[0]);

                this.mxAxesList.Clear();
                this.mxDistList.Clear();

                this.mxAxesList.Append(axesList[0].ToString());
                // mxDistList is reused to hold positions, so the log labels its contents posList
                // although the buffer name says distances.
                this.mxDistList.Append(posList[0].ToString());

                for (int i = 1; i < numAxes; i++)
                {
                    this.mxAxesList.Append(", ");
                    this.mxAxesList.Append(axesList[i]);
                    this.mxDistList.Append(", ");
                    this.mxDistList.Append(posList[i]);

                    // The same addition rule as in MxMoveStart applies, so a repeated axis number
                    // carries into the next bit of the mask.
                    axisMask += (1 << axesList[i]);
                }

                switch (this.deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse take numAxes, the axis array and the positions with
                        // no deviceID.
                        this.errorCode = CEDLL.SafeNativeMethods.cemMxMoveToStart(numAxes, axesList, posList);
                        ucLogView.sLog.Add(this.Name, "cemMxMoveToStart", String.Format("numAxes = {0}. axesList = {1}. posList = {2}", numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.PCI_Pulse:
                        this.errorCode = CMDLL.SafeNativeMethods.cmmMxMoveToStart(numAxes, axesList, posList);
                        ucLogView.sLog.Add(this.Name, "cmmMxMoveToStart", String.Format("numAxes = {0}. axesList = {1}. posList = {2}", numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.RTEX:
                        // The network types put deviceID in front of the same arguments.
                        this.errorCode = WelredexRTEX.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.sLog.Add(this.Name, "MxMoveToStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.sLog.Add(this.Name, "MxMoveToStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.sLog.Add(this.Name, "MxMoveToStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.sLog.Add(this.Name, "MxMoveToStart", String.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT again returns its status through the ref errorCode argument,
                        // and its log labels deviceID as netID.
                        TelmeTro.SafeNativeMethods.ecmMxMot_MoveToStart(deviceID, numAxes, axesList, posList, ref errorCode);
                        ucLogView.sLog.Add(this.Name, "MxMoveToStart", String.Format("netID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, this.mxAxesList.ToString(), this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.ML2_Pulse:
                        // The pulse variants again get axisMask in place of the axis array, and
                        // their log line prints the mask and the positions.
                        this.errorCode = WelredexMLink2.SafeNativeMethods.PmMxMoveToStart(deviceID, nodeID, numAxes, axisMask, posList);
                        ucLogView.sLog.Add(this.Name, "PmMxMoveToStart", String.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. posList = {4}", deviceID, nodeID, numAxes, axisMask, this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.ML3_Pulse:
                        this.errorCode = ZalbeRel.SafeNativeMethods.PmMxMoveToStart(deviceID, nodeID, numAxes, axisMask, posList);
                        ucLogView.sLog.Add(this.Name, "PmMxMoveToStart", String.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. posList = {4}", deviceID, nodeID, numAxes, axisMask, this.mxDistList.ToString()), errorCode);
                        break;
                    case d.DevType.RTEX_Pulse:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.PmMxMoveToStart(deviceID, nodeID, numAxes, axisMask, posList);
                        ucLogView.sLog.Add(this.Name, "PmMxMoveToStart", String.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. posList = {4}", deviceID, nodeID, numAxes, axisMask, this.mxDistList.ToString()), errorCode);
                        break;
                }

            }
            catch (Exception e)
            {
                // An exception is logged under this.Name with status 100, and errorCode is left as
                // it was before the call.
                ucLogView.sLog.Add(this.Name, "MxMoveToStart", e.Message.ToString(), 100);
            }
        }

    }
}

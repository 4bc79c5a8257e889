/*
 * Routes per-axis and multi-axis motion commands to one of several native motion libraries, picked
 * by the deviceType of this device. Each method turns axisNumber into the library axis ID through
 * axisList, adds deviceID, and nodeID for the pulse variants, where a library wants them, and
 * writes the result into the shared errorCode field. Most branches then log the call with its
 * arguments through ucLogView.log. Exceptions are caught, logged under the method name and not
 * rethrown, so callers learn of failures only through errorCode or the log. SxIsDone stores its
 * answer in the axis entry and clears isRepeat on a negative code. MxMoveStart first fills the
 * mxAxesList and mxDistList text and builds an axis bit mask, then passes either the axis array or
 * that mask to the library.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        #region Function
        #region SxSetCorrection, SxGetCorrection
        /// <summary>
        /// Sends correction mode, amount, velocity and control mask for one axis, passing all four
        /// through unchanged. Only the PCI_Pulse, RTEX, MLink3, SSCNET3 and MLink2 branches call a
        /// library; in any other case errorCode keeps the value left by an earlier call. Successful
        /// calls are logged at level 2.
        /// </summary>
        public void SxSetCorrection(int axisNumber, int corrMode, double corrAmount, double corrVel, int controlMask)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        break;
                    case d.DevType.PCI_Pulse:
                        // The PCI_Pulse library addresses the axis by its ID alone and takes no
                        // deviceID.
                        errorCode = CMDLL.SafeNativeMethods.cmmSxSetCorrection(axisList[axisNumber].ID, corrMode, corrAmount, corrVel,
                            controlMask);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmSxSetCorrection",
                            string.Format("corrMode = {0}. corrAmount = {1}. corrVal = {2}. controlMask = {3}", corrMode,
                                corrAmount, corrVel, controlMask), errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        // The fieldbus libraries need deviceID as well as the axis ID, and the log
                        // line records deviceID so entries from several devices can be told apart.
                        errorCode = WelredexRTEX.SafeNativeMethods.SxSetCorrection(deviceID, axisList[axisNumber].ID, corrMode, corrAmount, corrVel,
                            controlMask);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxSetCorrection",
                            string.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}",
                            deviceID, corrMode, corrAmount, corrVel, controlMask), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxSetCorrection(deviceID, axisList[axisNumber].ID, corrMode, corrAmount,
                            corrVel, controlMask);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxSetCorrection",
                                    string.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}",
                            deviceID, corrMode, corrAmount, corrVel, controlMask), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxSetCorrection(deviceID, axisList[axisNumber].ID, corrMode,
                            corrAmount, corrVel, controlMask);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxSetCorrection",
                                    string.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}",
                            deviceID, corrMode, corrAmount, corrVel, controlMask), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxSetCorrection(deviceID, axisList[axisNumber].ID, corrMode, corrAmount, corrVel,
                            controlMask);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxSetCorrection",
                             string.Format("deviceID = {0}. corrMode = {1}. corrAmount = {2}. corrVal = {3}. controlMask = {4}",
                            deviceID, corrMode, corrAmount, corrVel, controlMask), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the exception itself, and the method returns normally
                // afterwards.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "SxSetCorrection", ex);
            }
        }

        /// <summary>
        /// Reads the correction settings back through the ref parameters. Only the PCI_Pulse branch
        /// fills them; for every other device type they keep whatever the caller passed in. No log
        /// entry is written on success.
        /// </summary>
        public void SxGetCorrection(int axisNumber, ref int corrMode, ref double corrAmount, ref double corrVel,
            ref int controlMask)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        break;
                    case d.DevType.PCI_Pulse:
                        // The library writes all four values straight into the caller's variables
                        // and returns its status in errorCode.
                        errorCode = CMDLL.SafeNativeMethods.cmmSxGetCorrection(axisList[axisNumber].ID, ref corrMode, ref corrAmount, ref corrVel,
                            ref controlMask);
                        break;
                    case d.DevType.RTEX:
                    case d.DevType.MLink2:
                    case d.DevType.MLink3:
                    case d.DevType.SSCNET3:
                        break;
                    case d.DevType.EtherCAT:
                        break;
                }
            }
            catch (Exception ex)
            {
                // If the call throws, the ref parameters may hold partly written or unchanged
                // values.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "SxGetCorrection", ex);
            }
        }
        #endregion

        #region SxIsDone
        /// <summary>
        /// Polls whether one axis has finished moving and stores the answer in the axis entry
        /// before returning it. Each Welredex fieldbus and its pulse variant use a different entry
        /// point, and the pulse variants also pass nodeID.
        /// </summary>
        public bool SxIsDone(int axisNumber)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // isDone is passed by ref, so the library writes directly into the axis
                        // entry, and the log reads the value back from that entry. Polling calls
                        // log at level 4, while commands log at level 2.
                        errorCode = CEDLL.SafeNativeMethods.cemSxIsDone(axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemSxIsDone", string.Format("isDone = {0}", axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmSxIsDone(axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmSxIsDone", string.Format("isDone = {0}", axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.SxIsDone(deviceID, axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxIsDone",string.Format("deviceID = {0}. isDone = {1}",
                            deviceID, axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.SxIsDone(deviceID, axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxIsDone", string.Format("deviceID = {0}. isDone = {1}",
                            deviceID, axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.SxIsDone(deviceID, axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxIsDone", string.Format("deviceID = {0}. isDone = {1}",
                            deviceID, axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.SxIsDone(deviceID, axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "SxIsDone", string.Format("deviceID = {0}. isDone = {1}",
                            deviceID, axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT axes not marked as slave ask the library for a busy flag. Slave
                        // axes derive their state from the cyclic process data instead and make no
                        // library call.
                        if (!axisList[axisNumber].isSlave)
                        {
                            // The busy flag comes back as the return value, and the library's
                            // status comes through the ref errorCode.
                            tempByte = TelmeTro.SafeNativeMethods.ecmSxSt_IsBusy(deviceID, axisList[axisNumber].ID, ref errorCode);
                            // The flag is inverted: a busy value of 1 gives isDone 0, and any
                            // other value, including 0, gives isDone 1.
                            axisList[axisNumber].isDone = tempByte == 1 ? 0 : 1;
                            // isBusy in the log is rebuilt from isDone, so it prints True exactly
                            // when isDone is not 1.
                            ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmSxSt_IsBusy", string.Format("netID = {0}. isBusy = {1}",
                                deviceID, axisList[axisNumber].isDone != 1), errorCode, 4);
                        }
                        else
                        {
                            // Shift binds tighter than &, so this reads bit 10 of the status word.
                            // For example, 0x0437 >> 10 is 1, giving isDone 1, and 0x0237 >> 10 is
                            // 0, giving isDone 0.
                            axisList[axisNumber].isDone = axisList[axisNumber].inPDO.Status_Word >> 10 & 1;
                            if (axisList[axisNumber].isDone == 1)
                            {
                                // Once the slave reports done, 0xF is written into the output
                                // control word. This branch never sets errorCode, so the negative
                                // check below sees the value left by an earlier call.
                                axisList[axisNumber].outPDO.Control_Word = 0xF;
                            }
                        }
                        break;
                    case d.DevType.RTEX_Pulse:
                        // Each pulse variant has its own Pm entry point that inserts nodeID
                        // between deviceID and the axis ID.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}",
                            deviceID, nodeID, axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmSxIsDone(deviceID,nodeID,axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}",
                            deviceID, nodeID, axisList[axisNumber].isDone), errorCode, 4);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmSxIsDone(deviceID, nodeID, axisList[axisNumber].ID, ref axisList[axisNumber].isDone);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmSxIsDone", string.Format("deviceID = {0}. nodeID = {1}. isDone = {2}",
                            deviceID, nodeID, axisList[axisNumber].isDone), errorCode, 4);
                        break;
                }
                // errorCode is shared across calls, so a negative code stored earlier also clears
                // isRepeat here when the current branch did not assign errorCode.
                if (errorCode < 0)
                {
                    axisList[axisNumber].isRepeat = false;
                }
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(axisList[axisNumber].AxisName, "SxIsDone", ex);
            }
            // Runs even after a caught exception, so it returns the last isDone stored in the axis
            // entry. Only the value 1 counts as done.
            return axisList[axisNumber].isDone == 1;
        }
        #endregion

        #region OverrideSpeedSet
        /// <summary>
        /// Issues the library's override-speed call for one axis. No speed value is passed, so the
        /// setting used comes from the library's state for that axis. Calls are logged at level 2,
        /// and pulse variants add nodeID.
        /// </summary>
        public void OverrideSpeedSet(int axisNumber)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse take only the axis ID, so their log lines carry no
                        // extra arguments.
                        errorCode = CEDLL.SafeNativeMethods.cemOverrideSpeedSet(axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cemOverrideSpeedSet", errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmOverrideSpeedSet(axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmOverrideSpeedSet", errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.OverrideSpeedSet(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "OverrideSpeedSet", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.OverrideSpeedSet(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "OverrideSpeedSet", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.OverrideSpeedSet(deviceID,axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "OverrideSpeedSet", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.OverrideSpeedSet(deviceID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "OverrideSpeedSet", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT library reports its status through the ref errorCode
                        // instead of a return value.
                        TelmeTro.SafeNativeMethods.ecmSxMot_OverrideSpeed(deviceID, axisList[axisNumber].ID, ref errorCode);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "netID", string.Format("deviceID = {0}", deviceID), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        // The pulse variants use their own Pm functions and need nodeID to reach
                        // the pulse node behind the fieldbus.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmOverrideSpeedSet(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmOverrideSpeedSet",string.Format("deviceID = {0}. nodeID = {1}",deviceID,nodeID), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmOverrideSpeedSet(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmOverrideSpeedSet", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmOverrideSpeedSet(deviceID, nodeID, axisList[axisNumber].ID);
                        ucLogView.log.Add(axisList[axisNumber].AxisName, "PmOverrideSpeedSet", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the axis name, and errorCode keeps its previous
                // value.
                ucLogView.log.Add(axisList[axisNumber].AxisName, "OverrideSpeedSet", ex);
            }
        }
        #endregion

        #region MxMoveStart

        /// <summary>
        /// Builds the comma-separated text of axis numbers into mxAxesList, empties mxDistList, and
        /// returns a bit mask with one bit per axis number. For example, axes {0, 2, 3} give the
        /// text "0, 2, 3" and the mask 1 + 4 + 8 = 13. axesList[0] is read before numAxes is looked
        /// at, so the array must hold at least one element.
        /// </summary>
        int GetAxisList(int numAxes, int[] axesList)
        {
            int axisMask = 0;
            mxAxesList.Clear();
            mxDistList.Clear();
            mxAxesList.Append(axesList[0].ToString());
            // Bits are added with +=, not |, so a repeated axis carries into the next bit: {1, 1}
            // gives 2 + 2 = 4, which is bit 2. C# masks an int shift count to its low five bits,
            // so axis 32 sets the same bit as axis 0.
            axisMask += 1 << axesList[0];
            for (int i = 1; i < numAxes; ++i)
            {
                mxAxesList.AppendFormat(", {0}", axesList[i]);
                axisMask += 1 << axesList[i];
            }
            return axisMask;

        }
        /// <summary>
        /// Same mask and axis text as GetAxisList, and it also writes the distances into mxDistList
        /// in the same order. For example, axes {1, 4} with distances {10.5, -3} give mask 2 + 16 =
        /// 18, axis text "1, 4" and distance text "10.5, -3". Both arrays must hold at least
        /// numAxes elements.
        /// </summary>
        int GetAxisDistList(int numAxes, int[] axesList, double[] distList)
        {
            int axisMask = 0;
            mxAxesList.Clear();
            mxDistList.Clear();
            mxAxesList.Append(axesList[0].ToString());
            // double.ToString uses the current culture, so the decimal separator in the log text
            // can be a comma.
            mxDistList.Append(distList[0].ToString());
            axisMask += 1 << axesList[0];
            for (int i = 1; i < numAxes; ++i)
            {
                mxAxesList.AppendFormat(", {0}", axesList[i]);
                mxDistList.AppendFormat(", {0}", distList[i]);
                axisMask += 1 << axesList[i];
            }
            return axisMask;
        }
        /// <summary>
        /// Starts one move on several axes at once, with distList[i] giving the distance for
        /// axesList[i]. The mask and log text are built first, so the pulse branches can use the
        /// mask and every branch can log readable lists.
        /// </summary>
        public void MxMoveStart(int numAxes, int[] axesList, double[] distList)
        {
            try
            {
                // If an array is shorter than numAxes, this throws into the catch below and no
                // library call is made.
                int axisMask = GetAxisDistList(numAxes, axesList, distList);
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // cEIP and PCI_Pulse receive the two arrays and the count with no device
                        // ID.
                        errorCode = CEDLL.SafeNativeMethods.cemMxMoveStart(numAxes, axesList, distList);
                        ucLogView.log.Add(Name, "cemMxMoveStart", string.Format("numAxes = {0}. axesList = {1}. distList = {2}", numAxes, mxAxesList, mxDistList),
                            errorCode, 2);
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmMxMoveStart(numAxes, axesList, distList);
                        ucLogView.log.Add(Name, "cmmMxMoveStart", string.Format("numAxes = {0}. axesList = {1}. distList = {2}", numAxes, mxAxesList, mxDistList),
                            errorCode, 2);
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.log.Add(Name, "MxMoveStart",
                            string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.log.Add(Name, "MxMoveStart",
                            string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.log.Add(Name, "MxMoveStart",
                            string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.MxMoveStart(deviceID, numAxes, axesList, distList);
                        ucLogView.log.Add(Name, "MxMoveStart",
                            string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;
                    case d.DevType.EtherCAT:
                        // EtherCAT returns its status through the ref errorCode rather than as a
                        // return value.
                        TelmeTro.SafeNativeMethods.ecmMxMot_MoveStart(deviceID, numAxes, axesList, distList, ref errorCode);
                        ucLogView.log.Add(Name, "MxMoveStart", string.Format("netID = {0}. numAxes = {1}. axesList = {2}. distList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;
                    case d.DevType.ML2_Pulse:
                        // The pulse variants take the axis bit mask in place of the axis array,
                        // still together with numAxes and the full distance array.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmMxMoveStart(deviceID, nodeID, numAxes, axisMask, distList);
                        ucLogView.log.Add(Name, "PmMxMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. distList = {4}", deviceID, nodeID, numAxes, axisMask, mxDistList), errorCode, 2);
                        break;
                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmMxMoveStart(deviceID, nodeID, numAxes, axisMask, distList);
                        ucLogView.log.Add(Name, "PmMxMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. distList = {4}", deviceID, nodeID, numAxes, axisMask, mxDistList), errorCode, 2);
                        break;
                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmMxMoveStart(deviceID, nodeID, numAxes, axisMask, distList);
                        ucLogView.log.Add(Name, "PmMxMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. distList = {4}", deviceID, nodeID, numAxes, axisMask, mxDistList), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged under the device Name, not an axis name, because the command covers
                // several axes.
                ucLogView.log.Add(Name, "MxMoveStart", ex);
            }
        }
        #endregion
        #endregion
    }
}

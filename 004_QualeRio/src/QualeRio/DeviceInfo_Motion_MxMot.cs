/*
 * Sends multi-axis motion commands to whichever controller the deviceType field selects, and
 * records every native call in ucLogView.log. Each method follows one path: it first derives an
 * int axis mask from the axis list, switches on deviceType to the matching native call, stores
 * that call's status in the shared errorCode field, and logs the arguments with that status.
 * List-based device types get axesList and the value array directly, adding deviceID where their
 * call takes it. The three pulse types get deviceID, nodeID and the mask instead of the axis
 * array. Exceptions are caught and logged under the method name rather than passed to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using WelredexSSCNET3;
using WelredexRTEX;
using WelredexMLink2;
using ZalbeRel;
using TelmeTro;


namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Hands each axis in axesList to the selected controller together with the entry at the
        /// same index in posList. The method returns nothing, so a caller can learn the outcome
        /// only from the errorCode field after the call.
        /// </summary>
        public void MxMoveToStart(int numAxes, int[] axesList, double[] posList)
        {
            try
            {
                // GetAxisDistList receives the same three arguments. Its int result is used only
                // by the three pulse cases. The log text in every case is read from mxAxesList and
                // mxDistList rather than from the arrays, so the logged lists are whatever those
                // buffers hold after this call.
                int axisMask = GetAxisDistList(numAxes, axesList, posList);

                // There is no default case. For a deviceType matching none of the labels, no
                // native call is made, nothing is logged, and errorCode keeps its earlier value.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP and PCI_Pulse calls take no deviceID, so their log lines show
                        // only the count and the two lists.
                        errorCode = CEDLL.SafeNativeMethods.cemMxMoveToStart(numAxes, axesList, posList);
                        ucLogView.log.Add(Name, "cemMxMoveToStart", string.Format("numAxes = {0}. axesList = {1}. posList = {2}", numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmMxMoveToStart(numAxes, axesList, posList);
                        ucLogView.log.Add(Name, "cmmMxMoveToStart", string.Format("numAxes = {0}. axesList = {1}. posList = {2}", numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.RTEX:
                        // From here through MLink2, the calls take deviceID first and then the
                        // same count and arrays, with the status coming back as the return value.
                        errorCode = WelredexRTEX.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.log.Add(Name, "MxMoveToStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.log.Add(Name, "MxMoveToStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.log.Add(Name, "MxMoveToStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.MxMoveToStart(deviceID, numAxes, axesList, posList);
                        ucLogView.log.Add(Name, "MxMoveToStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.EtherCAT:
                        // The EtherCAT call reports its status through ref errorCode instead of a
                        // return value. The log labels deviceID as netID here.
                        TelmeTro.SafeNativeMethods.ecmMxMot_MoveToStart(deviceID, numAxes, axesList, posList, ref errorCode);
                        ucLogView.log.Add(Name, "MxMoveToStart", string.Format("netID = {0}. numAxes = {1}. axesList = {2}. posList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.ML2_Pulse:
                        // Pulse types replace axesList with nodeID plus the mask from
                        // GetAxisDistList, but still receive the whole posList array. Their log
                        // shows the numeric mask instead of the axis text.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmMxMoveToStart(deviceID, nodeID, numAxes, axisMask, posList);
                        ucLogView.log.Add(Name, "PmMxMoveToStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. posList = {4}", deviceID, nodeID, numAxes, axisMask, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmMxMoveToStart(deviceID, nodeID, numAxes, axisMask, posList);
                        ucLogView.log.Add(Name, "PmMxMoveToStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. posList = {4}", deviceID, nodeID, numAxes, axisMask, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmMxMoveToStart(deviceID, nodeID, numAxes, axisMask, posList);
                        ucLogView.log.Add(Name, "PmMxMoveToStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. posList = {4}", deviceID, nodeID, numAxes, axisMask, mxDistList), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // This catches anything thrown by the helper, by array access or by a native call.
                // errorCode keeps whatever value it had reached, possibly one set by an earlier
                // call, and nothing is rethrown.
                ucLogView.log.Add(Name, "MxMoveToStart", ex);
            }
        }

        /// <summary>
        /// Starts motion on the listed axes, taking per-axis direction values from dirList. Unlike
        /// MxMoveToStart, this method builds its masks and log text inline and returns errorCode,
        /// so the caller gets the status directly.
        /// </summary>
        public int MxVMoveStart(int numAxes, int[] axesList, int[] dirList)
        {
            try
            {
                int axisMask = 0;
                int dirMask = 0;

                // Both buffers are shared fields. Clearing them first makes the log lines below
                // show only this call's axes and directions.
                mxAxesList.Clear();
                mxDistList.Clear();
                // Element 0 is read before numAxes is checked. Empty arrays therefore throw
                // IndexOutOfRangeException, which is caught below, and the method returns the
                // previous errorCode. With numAxes = 0 and non-empty arrays, axis axesList[0]
                // still enters both masks and the text, while the native call is given 0.
                mxAxesList.Append(axesList[0].ToString());
                mxDistList.Append(dirList[0].ToString());
                // Each axis adds its own bit. For example, axesList {0, 2} gives 1 + 4 = 5.
                axisMask += (0x01 << axesList[0]);
                // The direction value itself is shifted onto the axis bit, so 1 sets that bit and
                // 0 leaves it clear. For example, axes {0, 2} with dirs {1, 0} give dirMask 1. A
                // value above 1 would also spill into higher bits.
                dirMask += (dirList[0] << axesList[0]);
                    
                int axis;
                // The loop is bounded by numAxes, not by the array lengths. Extra array entries
                // are ignored, and arrays shorter than numAxes throw inside the loop before any
                // native call is made.
                for (axis = 1; axis < numAxes; axis++)
                {
                    mxAxesList.AppendFormat(", {0}", axesList[axis]);
                    mxDistList.AppendFormat(", {0}", dirList[axis]);
                    // The bits are added, not OR-ed, so the mask equals one bit per axis only
                    // while axesList has no repeats. For example, axes {1, 1} sum to 4, the bit of
                    // axis 2.
                    axisMask += (0x01 << axesList[axis]);
                    // The direction value is placed on the bit of its axis.
                    dirMask += (dirList[axis] << axesList[axis]);
                }

                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // List-based types receive the raw axesList and dirList arrays. The masks
                        // built above are used only by the pulse cases.
                        errorCode = CEDLL.SafeNativeMethods.cemMxVMoveStart(numAxes, axesList, dirList);
                        ucLogView.log.Add(Name, "cemMxVMoveStart", string.Format("numAxes = {0}. axesList = {1}. dirList = {2}", numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmMxVMoveStart(numAxes, axesList, dirList);
                        ucLogView.log.Add(Name, "cmmMxVMoveStart", string.Format("numAxes = {0}. axesList = {1}. dirList = {2}", numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.log.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.log.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.log.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.MxVMoveStart(deviceID, numAxes, axesList, dirList);
                        ucLogView.log.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.EtherCAT:
                        // As in the other EtherCAT cases, the status arrives through ref
                        // errorCode. This log line labels the id deviceID rather than netID.
                        TelmeTro.SafeNativeMethods.ecmMxMot_VMoveStart(deviceID, numAxes, axesList, dirList, ref errorCode);
                        ucLogView.log.Add(Name, "MxVMoveStart", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. dirList = {3}", deviceID, numAxes, mxAxesList, mxDistList), errorCode, 2);
                        break;

                    case d.DevType.ML2_Pulse:
                        // Pulse types get both masks in place of the arrays. The log therefore
                        // prints axisMask and dirMask as integers and does not print the text
                        // lists.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmMxVMoveStart(deviceID, nodeID, numAxes, axisMask, dirMask);
                        ucLogView.log.Add(Name, "PmMxVMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. dirMask = {4}", deviceID, nodeID, numAxes, axisMask, dirMask), errorCode, 2);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmMxVMoveStart(deviceID, nodeID, numAxes, axisMask, dirMask);
                        ucLogView.log.Add(Name, "PmMxVMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. dirMask = {4}", deviceID, nodeID, numAxes, axisMask, dirMask), errorCode, 2);
                        break;

                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmMxVMoveStart(deviceID, nodeID, numAxes, axisMask, dirMask);
                        ucLogView.log.Add(Name, "PmMxVMoveStart", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. dirMask = {4}", deviceID, nodeID, numAxes, axisMask, dirMask), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Name, "MxVMoveStart", ex);
            }

            // The value returned is the shared field. When no case ran or an exception occurred
            // before a native call, it still holds the status of an earlier call.
            return errorCode;
        }

        /// <summary>
        /// Stops the listed axes through the selected controller and returns errorCode. The status
        /// handling is the same as in MxVMoveStart.
        /// </summary>
        public int MxStop(int numAxes, int[] axesList)
        {
            try
            {
                // GetAxisList takes only the axes. Its result feeds the pulse cases, and the log
                // reads the axis text from mxAxesList.
                int axisMask = GetAxisList(numAxes, axesList);

                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The two trailing zeros are recorded in the log as isWaitCompt = 0 and
                        // isBlocking = 0, so the logged text must be kept in step if these
                        // arguments change.
                        errorCode = CEDLL.SafeNativeMethods.cemMxStop(numAxes, axesList, 0, 0);
                        ucLogView.log.Add(Name, "cemMxStop", string.Format("numAxes = {0}. axesList = {1}. isWaitCompt = 0. isBlocking = 0", numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmMxStop(numAxes, axesList, 0, 0);
                        ucLogView.log.Add(Name, "cmmMxStop", string.Format("numAxes = {0}. axesList = {1}. isWaitCompt = 0. isBlocking = 0", numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.RTEX:
                        // These calls take only deviceID, the count and the axis array, with no
                        // extra flag arguments.
                        errorCode = WelredexRTEX.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.MxStop(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.EtherCAT:
                        // The flags 1 and 0 are logged as isDecelStop = 1 and isWaitCompt = 0.
                        // MxStopEmg calls this same function with the first flag set to 0.
                        TelmeTro.SafeNativeMethods.ecmMxMot_Stop(deviceID, numAxes, axesList, 1, 0, ref errorCode);
                        ucLogView.log.Add(Name, "ecmMxMot_Stop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDecelStop = 1. isWaitCompt = 0", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.ML2_Pulse:
                        // The trailing 0 is logged as isWaitComplete = 0. The mask from
                        // GetAxisList selects the axes.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmMxStop(deviceID, nodeID, numAxes, axisMask, 0);
                        ucLogView.log.Add(Name, "PmMxStop", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. isWaitComplete = 0", deviceID, nodeID, numAxes, axisMask), errorCode, 2);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmMxStop(deviceID, nodeID, numAxes, axisMask, 0);
                        ucLogView.log.Add(Name, "PmMxStop", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. isWaitComplete = 0", deviceID, nodeID, numAxes, axisMask), errorCode, 2);
                        break;

                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmMxStop(deviceID, nodeID, numAxes, axisMask, 0);
                        ucLogView.log.Add(Name, "PmMxStop", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}. isWaitComplete = 0", deviceID, nodeID, numAxes, axisMask), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // On an exception, the method still returns errorCode, which may hold a status
                // from an earlier call.
                ucLogView.log.Add(Name, "MxStop", ex);
            }

            return errorCode;
        }

        /// <summary>
        /// Issues the emergency-stop variant for the listed axes. Like MxMoveToStart, it returns
        /// nothing and leaves its status only in errorCode.
        /// </summary>
        public void MxStopEmg(int numAxes, int[] axesList)
        {
            try
            {
                int axisMask = GetAxisList(numAxes, axesList);

                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        // The cEIP and PCI_Pulse emergency calls take no flag arguments, unlike
                        // their MxStop counterparts.
                        errorCode = CEDLL.SafeNativeMethods.cemMxStopEmg(numAxes, axesList);
                        ucLogView.log.Add(Name, "cemMxStopEmg", string.Format("numAxes = {0}. axesList = {1}", numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmMxStopEmg(numAxes, axesList);
                        ucLogView.log.Add(Name, "cmmMxStopEmg", string.Format("numAxes = {0}. axesList = {1}", numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.MxStopEmg(deviceID, numAxes, axesList);
                        ucLogView.log.Add(Name, "MxStopEmg", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.EtherCAT:
                        // This is the same function used by MxStop's EtherCAT case. The only
                        // difference is the first flag, 0 instead of 1, and the log records it as
                        // isDecelStop = 0.
                        TelmeTro.SafeNativeMethods.ecmMxMot_Stop(deviceID, numAxes, axesList, 0, 0, ref errorCode);
                        ucLogView.log.Add(Name, "ecmMxMot_Stop", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDecelStop = 0. isWaitCompt = 0", deviceID, numAxes, mxAxesList), errorCode, 2);
                        break;

                    case d.DevType.ML2_Pulse:
                        // Pulse emergency stops take no trailing flag, unlike PmMxStop.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmMxStopEmg(deviceID, nodeID, numAxes, axisMask);
                        ucLogView.log.Add(Name, "PmMxStopEmg", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}", deviceID, nodeID, numAxes, axisMask), errorCode, 2);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmMxStopEmg(deviceID, nodeID, numAxes, axisMask);
                        ucLogView.log.Add(Name, "PmMxStopEmg", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}", deviceID, nodeID, numAxes, axisMask), errorCode, 2);
                        break;

                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmMxStopEmg(deviceID, nodeID, numAxes, axisMask);
                        ucLogView.log.Add(Name, "PmMxStopEmg", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}", deviceID, nodeID, numAxes, axisMask), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so callers of this void method see no exception.
                ucLogView.log.Add(Name, "MxStopEmg", ex);
            }
        }

        /// <summary>
        /// Reports completion of the listed axes through the ref isDone argument. Most cases pass
        /// isDone straight to the native call, while the EtherCAT case computes it locally. If no
        /// case matches or an exception is thrown, isDone keeps the value the caller passed in.
        /// </summary>
        public void MxIsDone(int numAxes, int[] axesList, ref int isDone)
        {
            try
            {
                int axisMask = GetAxisList(numAxes, axesList);

                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemMxIsDone(numAxes, axesList, ref isDone);
                        // isDone is formatted after the call, so the log shows the value as it
                        // stands after the native call. These list-based cases log at level 4
                        // rather than the 2 used elsewhere.
                        ucLogView.log.Add(Name, "cemMxIsDone", string.Format("numAxes = {0}. axesList = {1}. isDone = {2}", numAxes, mxAxesList, isDone), errorCode, 4);
                        break;

                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmMxIsDone(numAxes, axesList, ref isDone);
                        ucLogView.log.Add(Name, "cmmMxIsDone", string.Format("numAxes = {0}. axesList = {1}. isDone = {2}", numAxes, mxAxesList, isDone), errorCode, 4);
                        break;

                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.log.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 4);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.log.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 4);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.log.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 4);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.MxIsDone(deviceID, numAxes, axesList, ref isDone);
                        ucLogView.log.Add(Name, "MxIsDone", string.Format("deviceID = {0}. numAxes = {1}. axesList = {2}. isDone = {3}", deviceID, numAxes, mxAxesList, isDone), errorCode, 4);
                        break;

                    case d.DevType.EtherCAT:
                        // The local named isBusy holds the negation of the call's result, so it is
                        // true when ecmMxSt_IsBusy returns false.
                        bool isBusy = !TelmeTro.SafeNativeMethods.ecmMxSt_IsBusy(deviceID, numAxes, axesList, ref errorCode);
                        // Printing !isBusy writes the raw ecmMxSt_IsBusy result into the log under
                        // the label isBusy.
                        ucLogView.log.Add(Name, "ecmMxSt_IsBusy", string.Format("netID = {0}. numAxes = {1}. axesList = {2}. isBusy = {3}", deviceID, numAxes, mxAxesList, !isBusy), errorCode, 4);
                        // For example, if ecmMxSt_IsBusy returns false, the local is true and
                        // isDone becomes 1. If the call returns true, isDone becomes 0.
                        isDone = (isBusy ? 1 : 0);
                        break;


                    case d.DevType.ML2_Pulse:
                        // Pulse completion queries use the mask with nodeID and are logged at
                        // level 2, not 4 like the list-based queries above.
                        errorCode = WelredexMLink2.SafeNativeMethods.PmMxIsDone(deviceID, nodeID, numAxes, axisMask, ref isDone);
                        ucLogView.log.Add(Name, "PmMxIsDone", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}, isDone = {4}", deviceID, nodeID, numAxes, axisMask, isDone), errorCode, 2);
                        break;

                    case d.DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmMxIsDone(deviceID, nodeID, numAxes, axisMask, ref isDone);
                        ucLogView.log.Add(Name, "PmMxIsDone", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}, isDone = {4}", deviceID, nodeID, numAxes, axisMask, isDone), errorCode, 2);
                        break;

                    case d.DevType.RTEX_Pulse:
                        errorCode = WelredexRTEX.SafeNativeMethods.PmMxIsDone(deviceID, nodeID, numAxes, axisMask, ref isDone);
                        ucLogView.log.Add(Name, "PmMxIsDone", string.Format("deviceID = {0}. nodeID = {1} numAxes = {2}. axisMask = {3}, isDone = {4}", deviceID, nodeID, numAxes, axisMask, isDone), errorCode, 2);
                        break;
                }
            }
            catch (Exception ex)
            {
                // After an exception, isDone is left as it was at the point of failure, which may
                // be the caller's original value.
                ucLogView.log.Add(Name, "MxIsDone", ex);
            }
        }
    }
}

/*
 * Reads and writes one axis's position counters by switching on deviceType to the native motion
 * library that drives the axis, passing a source selector that picks the logical command, feedback
 * encoder, pre-correction or motor-side value. Each accessor wraps its native call in try/catch,
 * logs the call with its arguments and errorCode through ucLogView.log, and keeps the result in a
 * backing field that it returns. Because of that field, callers still get a number after a failed
 * or thrown call. Setters update their field only when errorCode is 0. EtherCAT axes split into a
 * primary path through the TelmeTro library and a secondary path that works on the inPDO and
 * outPDO process data images directly. The four motor and pre-correction getters act only for
 * EtherCAT and otherwise return their cached field untouched.
 */
using System;


namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        #region ########## 位置取得・設定 ##########

        /// <summary>
        /// コマンド位置
        /// </summary>
        public double CommandPosition
        {
            // Writes the logical command counter (source 0) of the axis's controller. On success
            // it copies the value into commandPosition, so the cache matches what was accepted
            // even before the getter next queries hardware. No exception leaves this setter;
            // failures show up only in errorCode and the log.
            set
            {
                // The catch below turns any exception into a log entry. That covers the native
                // call, the logger and the PDO write. In that case the assignment after the switch
                // is skipped, so commandPosition keeps its previous value.
                try
                {
                    // A deviceType with no matching case makes no native call and leaves errorCode
                    // as it was. The check after the switch then decides the caching from whatever
                    // an earlier accessor stored in errorCode.
                    switch (deviceType)
                    {
                        // The PCI pulse and cEIP libraries address an axis by axisID alone. The
                        // network libraries below also need deviceID, and the pulse-over-network
                        // variants add nodeID as well.
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmStSetPosition(axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 value);

                            // Each branch logs the function name, its arguments and errorCode
                            // right after the call. So the log shows the value that was requested
                            // even when the call was rejected.
                            ucLogView.log.Add(axisName, "cmmStSetPosition", "source : 0. commandPosition = " + value, errorCode, 2);


                            break;


                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Set(axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 value);

                            ucLogView.log.Add(axisName, "cemStPosition_Set", "source : 0. commandPosition = " + value, errorCode, 2);


                            break;


                        // RTEX, MLink3, SSCNET3 and MLink2 share the same StSetPosition argument
                        // order (deviceID, axisID, source, value) from separate libraries. Only
                        // the class name differs between these four branches.
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 value);

                            ucLogView.log.Add(axisName, "StSetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 value);

                            ucLogView.log.Add(axisName, "StSetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 value);

                            ucLogView.log.Add(axisName, "StSetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 value);

                            ucLogView.log.Add(axisName, "StSetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + value, errorCode, 2);


                            break;


                        // EtherCAT splits on isSlave. A primary axis goes through the TelmeTro
                        // library, while a secondary axis is driven by writing its output process
                        // data image directly.
                        case d.DevType.EtherCAT:
                            if (!(isSlave) /*プライマリ軸*/)
                            {
                                // This call returns errorCode through an out parameter instead of
                                // the return value. Unlike the other libraries' set calls, it
                                // takes no source selector.
                                TelmeTro.SafeNativeMethods.ecmSxSt_SetPosition(this.deviceID,
                                                                               this.axisID,
                                                                               value,
                                                                               out errorCode);

                                ucLogView.log.Add(axisName, "ecmSxSt_SetPosition", "netID = " + this.deviceID + ". position = " + value, errorCode, 2);
                            }
                            else /*セカンダリ軸*/
                            {
                                // The double is truncated toward zero to fit the int PDO field, so
                                // 12.7 becomes 12 and -3.9 becomes -3. Values beyond the int range
                                // do not convert meaningfully. The cache below may still record
                                // the unrounded value.
                                this.outPDO.Target_Position = (int)value;

                                // Sets bit 11 of the control word (1 << 11 = 2048, 0x0800) and
                                // leaves the other bits as they are. It must be in outPDO before
                                // WriteOutPDO so that the target position and this bit go out in
                                // the same write.
                                this.outPDO.Control_Word |= (1 << 11);

                                // Nothing in this secondary branch assigns errorCode. Whether
                                // commandPosition is updated below therefore depends on the
                                // errorCode left by an earlier call.
                                this.WriteOutPDO();
                            }


                            break;


                        // The pulse variants for MLink2, MLink3 and RTEX address the axis by
                        // deviceID, nodeID and axisID in that order, followed by the source and
                        // the value.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStSetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     0, // 位置取得元 = 論理指令位置
                                                                                     value);

                            ucLogView.log.Add(axisName, "PmStSetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 0. commandPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStSetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     0, // 位置取得元 = 論理指令位置
                                                                                     value);

                            ucLogView.log.Add(axisName, "PmStSetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 0. commandPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStSetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     0, // 位置取得元 = 論理指令位置
                                                                                     value);

                            ucLogView.log.Add(axisName, "PmStSetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 0. commandPosition = " + value, errorCode, 2);


                            break;

                    }

                    // Caching only on errorCode 0 keeps commandPosition equal to the last value
                    // the hardware accepted. A rejected write leaves the earlier value for the
                    // getter to fall back on.
                    if(errorCode == 0)
                    {
                        commandPosition = value;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged under the setter's own label rather than a native
                    // function name, and they are not rethrown.
                    ucLogView.log.Add(axisName, "commandPosition_Set", ex);
                }
            }


            // Queries source 0 from the axis's library and returns it. The native call writes
            // straight into the commandPosition field through its out argument, so reading
            // refreshes the cache as a side effect.
            get
            {
                try
                {
                    // For a deviceType without a case, nothing is queried and the cached
                    // commandPosition is returned unchanged.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The library's value replaces the cache whatever errorCode reports,
                            // because the field is the out target. The setter, by contrast, caches
                            // only on success.
                            errorCode = CMDLL.SafeNativeMethods.cmmStGetPosition(axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 out commandPosition);

                            ucLogView.log.Add(axisName, "cmmStGetPosition", "source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;


                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Get(axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 out commandPosition);

                            ucLogView.log.Add(axisName, "cemStPosition_Get", "source : 0. commandPosition = " + commandPosition, errorCode, 4);

                            break;


                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 out commandPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 out commandPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 out commandPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 0, // 位置取得元 = 論理指令位置
                                                                                 out commandPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;


                        // A primary EtherCAT axis gets the position as the function result and
                        // errorCode through out. A secondary axis is read from the PDO images
                        // without any library call, so errorCode is not touched there.
                        case d.DevType.EtherCAT:
                            if (!(isSlave) /*プライマリ軸*/)
                            {
                                commandPosition = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(this.deviceID,
                                                                                            this.axisID,
                                                                                            0, // 位置取得元 = 論理指令位置
                                                                                           out errorCode);

                                ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", "netID = " + this.deviceID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);
                            }
                            else /*セカンダリ軸*/
                            {
                                // With connectState 0 the PDO images are not read and the cached
                                // commandPosition is returned. This branch also writes no log
                                // entry in either case.
                                if (connectState != 0)
                                {
                                    // For a secondary axis, the command value comes from one of
                                    // two PDO fields, chosen by nodeID.
                                    switch(this.nodeID)
                                    {
                                        // These two nodeID values take the command position from
                                        // inPDO.Position_Actual_Value. That is the same field
                                        // FeedbackPosition reads for a secondary axis, so for
                                        // these nodes the command and feedback readings are equal.
                                        case 1345468262:
                                        case 1345472354:
                                            commandPosition = (double)this.inPDO.Position_Actual_Value;

                                            break;

                                        // Every other secondary node reports the Target_Position
                                        // last placed in outPDO, which is the setter's truncated
                                        // value. For example, setting 12.7 and then reading gives
                                        // 12.0, unless other code changes outPDO in between.
                                        default:
                                            commandPosition = (double)this.outPDO.Target_Position;

                                            break;
                                    }
                                }
                            }


                            break;

                        // As in the setter, the pulse variants address the axis by deviceID,
                        // nodeID and axisID. They read source 0 into commandPosition through the
                        // out argument.
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStGetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     0, // 位置取得元 = 論理指令位置
                                                                                     out commandPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". axisID = " + nodeID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStGetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     0, // 位置取得元 = 論理指令位置
                                                                                     out commandPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". axisID = " + nodeID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStGetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     0, // 位置取得元 = 論理指令位置
                                                                                     out commandPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". axisID = " + nodeID + ". source : 0. commandPosition = " + commandPosition, errorCode, 4);


                            break;

                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "commandPosition_Get", ex);
                }

                // Returns the field rather than a local. After an exception or an unhandled
                // deviceType, the caller gets the last value stored by this getter or by a
                // successful setter.
                return commandPosition;
            }
        }


        /// <summary>
        /// フィードバック位置
        /// </summary>
        public double FeedbackPosition
        {
            // Writes the feedback encoder counter (source 1) and copies the value into
            // feedbackPosition on success. It follows the same dispatch, logging and exception
            // handling as the CommandPosition setter.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmStSetPosition(axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 value);

                            ucLogView.log.Add(axisName, "cmmStSetPosition", "source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;


                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Set(axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 value);

                            ucLogView.log.Add(axisName, "cemStPosition_Set", "source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;


                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 value);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 value);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 value);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StSetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 value);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;


                        // Neither primary nor secondary EtherCAT axes call anything here, and
                        // errorCode is left from the previous call. The check below may therefore
                        // copy value into feedbackPosition without any hardware write having
                        // happened.
                        case d.DevType.EtherCAT:
                            //出来ない

                            break;



                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStSetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                     value);

                            ucLogView.log.Add(axisName, "PmStSetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStSetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                     value);

                            ucLogView.log.Add(axisName, "PmStSetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStSetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                     value);

                            ucLogView.log.Add(axisName, "PmStSetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 1. feedbackPosition = " + value, errorCode, 2);


                            break;
                    }

                    // On errorCode 0 the cached feedbackPosition takes the requested value. A
                    // later read that throws will then return what was last set.
                    if(errorCode == 0)
                    {
                        feedbackPosition = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "feedbackPosition_Set", ex);
                }
            }


            // Reads source 1 into feedbackPosition through the libraries' out arguments and
            // returns the field, mirroring the CommandPosition getter case by case.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmStGetPosition(axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 out feedbackPosition);

                            ucLogView.log.Add(axisName, "cmmStGetPosition", "source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;


                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemStPosition_Get(axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 out feedbackPosition);

                            ucLogView.log.Add(axisName, "cemStPosition_Get", "source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;


                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 out feedbackPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 out feedbackPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;

                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 out feedbackPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;

                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetPosition(deviceID,
                                                                                 axisID,
                                                                                 1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                 out feedbackPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;


                        // A primary EtherCAT axis reads source 1 through TelmeTro. A secondary
                        // axis copies Position_Actual_Value from inPDO for every nodeID; unlike
                        // the command getter, it makes no nodeID distinction.
                        case d.DevType.EtherCAT:
                            if (!(isSlave) /*プライマリ軸*/)
                            {
                                feedbackPosition = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(this.deviceID,
                                                                                            this.axisID,
                                                                                            1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                           out errorCode);

                                ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", "netID = " + this.deviceID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);
                            }
                            else /*セカンダリ軸*/
                            {
                                // When connectState is 0, the previous feedbackPosition is
                                // returned and no log entry is written.
                                if (connectState != 0)
                                {
                                    // The int PDO value converts to double exactly, since every
                                    // int is representable as a double. No rounding happens on
                                    // this path.
                                    feedbackPosition = (double)this.inPDO.Position_Actual_Value;
                                }
                            }


                            break;

                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmStGetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                     out feedbackPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;

                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmStGetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                     out feedbackPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;

                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmStGetPosition(deviceID,
                                                                                     nodeID,
                                                                                     axisID,
                                                                                     1, // 位置取得元（フィードバックエンコーダ位置）
                                                                                     out feedbackPosition);

                            ucLogView.log.Add(axisName, "StGetPosition", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". source : 1. feedbackPosition = " + feedbackPosition, errorCode, 4);


                            break;

                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "feedbackPosition_Get", ex);
                }

                // As with commandPosition, an exception, an unlisted deviceType or a secondary
                // EtherCAT axis with connectState 0 returns the last cached feedbackPosition.
                return feedbackPosition;
            }
        }
        #endregion


        /// <summary>
        /// モータ指令位置
        /// </summary>
        public double CommandPosition_Motor
        {
            // Reads the motor-side command position (source 4) from TelmeTro. Only EtherCAT has a
            // case, so any other device type gets commandPosition_Motor at whatever value it held
            // before.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Unlike CommandPosition, this path does not check isSlave, so a
                            // secondary EtherCAT axis is also queried through the library. The
                            // result replaces the cache whatever errorCode reports.
                            commandPosition_Motor = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID,
                                                                                        axisID,
                                                                                        4, // 位置取得元 = モーターの指令位置
                                                                                       out errorCode);

                            ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", "netID = " + deviceID + ". source : 4. commandPosition_Motor = " + commandPosition_Motor, errorCode, 4);


                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The exception entry is labelled with the native function name rather than
                    // the property name, and the exception object itself is passed to the logger.
                    ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", ex);
                }

                return commandPosition_Motor;
            }
        }


        /// <summary>
        /// エンコーダ位置
        /// </summary>
        public double FeedbackPosition_Motor
        {
            // Reads the motor encoder position (source 5) the same way, for EtherCAT only. Other
            // device types return the cached feedbackPosition_Motor unchanged.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            feedbackPosition_Motor = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID,
                                                                                        axisID,
                                                                                        5, // 位置取得元 = モーターエンコーダ位置
                                                                                       out errorCode);

                            ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", "netID = " + deviceID + ". source : 5. feedbackPosition_Motor = " + feedbackPosition_Motor, errorCode, 4);


                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message text is logged here, with 100 and 2 as the last
                    // two arguments. The command-side getters use the overload that takes the
                    // exception object.
                    ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", ex.Message.ToString(),100, 2);
                }

                return feedbackPosition_Motor;
            }
        }


        /// <summary>
        /// 補正前指令位置
        /// </summary>
        public double CommandPosition_preCorr
        {
            // Reads the command position before error correction (source 2). Only EtherCAT queries
            // hardware, and the result lands in commandPosition_preCorr whatever errorCode
            // reports.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            commandPosition_preCorr = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID,
                                                                                        axisID,
                                                                                        2, // 位置取得元 = 誤差補正前指令位置
                                                                                       out errorCode);

                            ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", "netID = " + deviceID + ". source : 2. commandPosition_preCorr = " + commandPosition_preCorr, errorCode, 4);


                            break;
                    }
                }
                catch (Exception ex)
                {
                    // As in CommandPosition_Motor, the exception object goes to the logger under
                    // the native function's name.
                    ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", ex);
                }

                return commandPosition_preCorr;
            }
        }


        /// <summary>
        /// 補正前フィードバック位置
        /// </summary>
        public double FeedbackPosition_preCorr
        {
            // Reads the feedback position before error correction (source 3), for EtherCAT only,
            // with no isSlave check. It follows the same pattern as the other source-specific
            // getters.
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            feedbackPosition_preCorr = TelmeTro.SafeNativeMethods.ecmSxSt_GetPosition(deviceID,
                                                                                        axisID,
                                                                                        3, // 位置取得元 = 誤差補正前フィードバック位置
                                                                                       out errorCode);

                            ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", "netID = " + deviceID + ". source : 3. feedbackPosition_preCorr = " + feedbackPosition_preCorr, errorCode, 4);


                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Logs only the message text with 100 and 2, matching FeedbackPosition_Motor.
                    // The command-side getters pass the exception itself.
                    ucLogView.log.Add(axisName, "ecmSxSt_GetPosition", ex.Message.ToString(),100, 2);
                }

                // Returns the cached field. Non-EtherCAT axes therefore receive whatever value
                // feedbackPosition_preCorr already held, since this getter never queries hardware
                // for them.
                return feedbackPosition_preCorr;
            }
        }
    }
}

/*
 * Wraps one digital output channel and routes reads and writes of its level and its output logic
 * to the native library chosen by info.devType. Each accessor switches on the device type, makes
 * one call for channel globalCh (adding deviceID and axisID for the motion-network types), and
 * writes the call, its arguments and errorCode to ucLogView.log. The fields doState and doLogic
 * cache the last level and logic value. The getters return that cache, so a type with no case, or
 * a call that throws, yields the previous value. The setters update the cache only when errorCode
 * is 0 after the switch. EtherCAT_CMC calls no library: it reads and rewrites one bit of the
 * structure at info.hDevice.
 */
using System;

namespace QualeRio.IO
{
    class DoInfo : DioInfo
    {
        #region 声明
        /// <summary>
        /// Last output level, 1 for on and anything else for off, filled by a read call or by a
        /// setter whose errorCode ends at 0. It starts at 0, so State reads false until a call
        /// succeeds.
        /// </summary>
        private int doState = 0;

        /// <summary>
        /// Last output logic value, kept the same way as doState: filled by Logic reads or by
        /// successful Logic writes. It starts at 0, so Logic reads false for types without a case.
        /// </summary>
        private int doLogic = 0;

        #endregion

        #region 成员变量及成员属性


        /// <summary>
        /// Scratch copy of the shared structure behind info.hDevice. Both the State getter and the
        /// State setter overwrite it from memory before using it, so nothing carries over between
        /// calls.
        /// </summary>
        private DioState_CMC dioState_CMC = new DioState_CMC();

        /// <summary>
        /// The display name built here, for example "DO 3" for channel 3, is the source name on
        /// every log entry this object writes.
        /// </summary>
        public DoInfo(FormIoInfo info, int channel)
            : base(info, channel)
        {
            this.name = string.Format("DO {0}", channel);
            this.IsDO = true;
        }

        #region DO电平状态
        /// <summary>
        /// Physical output level. Reading asks the device for the current level and refreshes
        /// doState. Writing sends true as 1 and false as 0, except for the two EtherCAT library
        /// types, which take the bool as it is.
        /// </summary>
        public override bool State
        {
            get
            {
                try
                {
                    // Types that match no case fall through without a call. For those, errorCode
                    // and doState keep their earlier values.
                    switch (info.devType)
                    {
                        // The CEDLL, Welredex axis, CMDLL and CNet readers return an error code
                        // and pass the level back by ref. Only the Welredex axis calls also take
                        // deviceID and axisID.
                        case DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cedioOne_Get(globalCh, ref doState); ucLogView.log.Add(name, "cedioOne_Get", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;//调用我们的API函数cedioOne_Get(读取数字量电平状态)
                        case DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.DoGetOne(info.deviceID, axisID, globalCh, ref doState); ucLogView.log.Add(name, "DoGetOne", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. state = {3}", info.deviceID, axisID, globalCh, doState), errorCode, (int)LogType.DO); break;
                        case DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.DoGetOne(info.deviceID, axisID, globalCh, ref doState); ucLogView.log.Add(name, "DoGetOne", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. state = {3}", info.deviceID, axisID, globalCh, doState), errorCode, (int)LogType.DO); break;
                        case DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.DoGetOne(info.deviceID, axisID, globalCh, ref doState); ucLogView.log.Add(name, "DoGetOne", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. state = {3}", info.deviceID, axisID, globalCh, doState), errorCode, (int)LogType.DO); break;

                        // ecdoGetMulti is asked for one channel starting at globalCh. It returns
                        // the packed bits as its result, which is cast straight to the level, and
                        // it reports its error through ref. For a single channel, a returned value
                        // of 1 means on.
                        case DevType.EtherCAT: doState = (int)TelmeTro.SafeNativeMethods.ecdoGetMulti(info.deviceID, (uint)globalCh, 1, ref errorCode); ucLogView.log.Add(name, "ecdoGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", info.deviceID, globalCh, doState), errorCode, (int)LogType.DO); break ;
                        // The structure at info.hDevice is copied out, then bit globalCh of its
                        // state word is taken as the level. Example: state 0b0110 with globalCh 2
                        // gives (0b0110 >> 2) & 1 = 1. No library call is made, so the errorCode
                        // in the log entry is whatever it already held.
                        case DevType.EtherCAT_CMC: dioState_CMC = (DioState_CMC)System.Runtime.InteropServices.Marshal.PtrToStructure(info.hDevice, typeof(DioState_CMC)); doState = (dioState_CMC.state >> (globalCh)) & 1; ucLogView.log.Add(name, "ecdoGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", info.deviceID, globalCh, doState), errorCode, (int)LogType.DO);break;
                        // Same single-channel read as the EtherCAT case above, but through the
                        // SoftECAT library.
                        case DevType.Soft_EtherCAT: doState = (int)SoftECAT.SafeNativeMethods.ecdoGetMulti(info.deviceID, (uint)globalCh, 1, ref errorCode); ucLogView.log.Add(name, "ecdoGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", info.deviceID, globalCh, doState), errorCode, (int)LogType.DO); break;
                        case DevType.PCI_Pulse : errorCode = CMDLL.SafeNativeMethods.cmmDoGetOne(globalCh, ref doState); ucLogView.log.Add(name, "cmmDoGetOne", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;

                        // DAQ_SD and DAQ_CP share one reader on the device handle. It returns the
                        // level directly and sets no errorCode.
                        case DevType.DAQ_SD:
                        case DevType.DAQ_CP: doState = WelredexDll.SafeNativeMethods.WELREDEX_DO_GetOne(info.hDevice, globalCh); ucLogView.log.Add(name, "WELREDEX_DO_GetOne", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;
                        // DAQ_LX1 and DAQ_LX2 also share one direct-return reader. errorCode is
                        // not updated here either.
                        case DevType.DAQ_LX1 :
                        case DevType.DAQ_LX2 : doState = ComidasLX.SafeNativeMethods.COMILX_DO_GetOne(info.hDevice, globalCh); ucLogView.log.Add(name, "COMILX_DO_GetOne", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;
                        case DevType.ceCM01A: errorCode = CEDLL.SafeNativeMethods.cecnetDOOne_Get(globalCh, ref doState); ucLogView.log.Add(name, "cecnetDOOne_Get", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;
                        case DevType.CNet : errorCode = CNet.SafeNativeMethods.cmnDoGetOne(globalCh, ref doState); ucLogView.log.Add(name, "cmnDoGetOne", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;
                        case DevType.cEIP_MDIO : errorCode = CEDLL.SafeNativeMethods.cemDoOne_Get(globalCh, ref doState); ucLogView.log.Add(name, "cemDoOne_Get", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;
                        case DevType.DAQ_DX: errorCode = WelredexDx.SafeNativeMethods.DX_DoGetOne(info.hDevice, globalCh, ref doState); ucLogView.log.Add(name, "DX_DoGetOne", string.Format("channel = {0}. state = {1}", globalCh, doState), errorCode, (int)LogType.DO); break;
                        // SSCNET3 and DAQ_LX make no call. State then returns the cached doState.
                        case DevType.SSCNET3: break;
                        case DevType.DAQ_LX:break;
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception is logged here instead of reaching the caller. doState
                    // keeps its previous value, and that value is what the getter returns.
                    ucLogView.log.Add(name, "GetDoOne", e);
                }
                // Only exactly 1 counts as on. Any other value the library leaves in doState reads
                // as false.
                return doState == 1;
            }
            // After the switch, doState is set to the written level only when errorCode is 0.
            // Exceptions are logged, not rethrown, so a failed write is visible only in the log.
            set
            {
                try
                {
                    switch (info.devType)
                    {
                        case DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cedioOne_Put(globalCh, value ? 1 : 0); ucLogView.log.Add(name, "cedioOne_Put", string.Format("channel = {0}. state = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.DoPutOne(info.deviceID, axisID, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "DoPutOne", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. state = {3}", info.deviceID, axisID, globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.DoPutOne(info.deviceID, axisID, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "DoPutOne", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. state = {3}", info.deviceID, axisID, globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.DoPutOne(info.deviceID, axisID, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "DoPutOne", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. state = {3}", info.deviceID, axisID, globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;

                        // The EtherCAT library takes the bool directly and reports failure through
                        // ref errorCode. That errorCode decides the cache update below.
                        case DevType.EtherCAT: TelmeTro.SafeNativeMethods.ecdoPutOne(info.deviceID, (uint)globalCh, value, ref errorCode); ucLogView.log.Add(name, "ecdoPutOne", string.Format("netID = {0}. channel = {1}. state = {2}",info.deviceID, globalCh, value), errorCode, (int)LogType.DO_Put); break ;
                        // Read-modify-write of the shared state word: copy the structure out, set
                        // or clear bit globalCh, then copy it back with fDeleteOld false. Example:
                        // state 0b0101 and channel 1 set gives 0b0111; then channel 2 cleared
                        // gives 0b0011. The other bits are written back unchanged.
                        case DevType.EtherCAT_CMC: dioState_CMC = (DioState_CMC)System.Runtime.InteropServices.Marshal.PtrToStructure(info.hDevice, typeof(DioState_CMC)); if (value) { dioState_CMC.state |= (ushort)(1 << globalCh); } else { dioState_CMC.state &= (ushort)(~(1 << globalCh)); } System.Runtime.InteropServices.Marshal.StructureToPtr(dioState_CMC, info.hDevice, false); ucLogView.log.Add(name, "ecdoPutOne", string.Format("netID = {0}. channel = {1}. state = {2}", info.deviceID, globalCh, value), errorCode, (int)LogType.DO);  break;
                        case DevType.Soft_EtherCAT: SoftECAT.SafeNativeMethods.ecdoPutOne(info.deviceID, (uint)globalCh, value, ref errorCode); ucLogView.log.Add(name, "ecdoPutOne", string.Format("netID = {0}. channel = {1}.state = {2}", info.deviceID, globalCh, value), errorCode, (int)LogType.DO_Put); break;
                        case DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmDoPutOne(globalCh, value?1:0); ucLogView.log.Add(name, "cmmDoPutOne", string.Format("channel = {0}. state = {1}", globalCh, value?1:0), errorCode, (int)LogType.DO_Put); break;

                        case DevType.DAQ_SD: 
                        case DevType.DAQ_CP:  errorCode = WelredexDll.SafeNativeMethods.WELREDEX_DO_PutOne(info.hDevice, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "WELREDEX_DO_PutOne", string.Format("channel = {0}. state = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.DAQ_LX1 :
                        // The LX write result is not stored. As in the EtherCAT_CMC case,
                        // errorCode keeps its earlier value for the check below.
                        case DevType.DAQ_LX2 :  ComidasLX.SafeNativeMethods.COMILX_DO_PutOne(info.hDevice, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "COMILX_DO_PutOne", string.Format("channel = {0}. state = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.ceCM01A: errorCode = CEDLL.SafeNativeMethods.cecnetDOOne_Put(globalCh, value ? 1 : 0); ucLogView.log.Add(name, "cecnetDOOne_Put", string.Format("channel = {0}. state = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.CNet : errorCode = CNet.SafeNativeMethods.cmnDoPutOne(globalCh, value ? 1 : 0); ucLogView.log.Add(name, "cmnDoPutOne", string.Format("channel = {0}. state = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.cEIP_MDIO : errorCode = CEDLL.SafeNativeMethods.cemDoOne_Put(globalCh, value ? 1 : 0); ucLogView.log.Add(name, "cemDoOne_Put", string.Format("channel = {0}. state = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.DAQ_DX: errorCode = WelredexDx.SafeNativeMethods.DX_DoPutOne(info.hDevice, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "DX_DoPutOne", string.Format("channel = {0}. state = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.SSCNET3: break;
                        case DevType.DAQ_LX: break;
                    }
                    // This check reads errorCode as the switch left it. If a branch did not assign
                    // errorCode, the result of an earlier call decides whether doState changes.
                    if (errorCode == 0)
                    {
                        doState = value ? 1 : 0;
                    }
                }
                catch (Exception e)
                {
                    // The write is abandoned and logged, and doState is not touched because the
                    // update above is skipped.
                    ucLogView.log.Add(name, "PutDoOne", e);
                }
            }
        }

        #endregion

        #region DO逻辑电平状态

        /// <summary>
        /// Output logic setting of the channel, available only for cEIP, MLink3, MLink2, RTEX,
        /// PCI_Pulse, ceCM01A and CNet. Other types never call a library here: reading returns the
        /// cached doLogic, and writing changes it only if errorCode is already 0.
        /// </summary>
        public override bool Logic
        {
            get
            {
                try
                {
                    // Each reader passes doLogic by ref and returns an error code. The result
                    // therefore lands in the cache directly, and it stays there even when the code
                    // is not 0.
                    switch (info.devType)
                    {
                        case DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Get(globalCh, ref doLogic); ucLogView.log.Add(name, "cedioLogicOne_Get", string.Format("channel = {0}. logic = {1}", globalCh, doLogic), errorCode, (int)LogType.DO); break;
                        case DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.DoGetLogic(info.deviceID, axisID, globalCh, ref doLogic); ucLogView.log.Add(name, "DoGetLogic", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", info.deviceID, axisID, globalCh, doLogic), errorCode, (int)LogType.DO); break;
                        case DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.DoGetLogic(info.deviceID, axisID, globalCh, ref doLogic); ucLogView.log.Add(name, "DoGetLogic", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", info.deviceID, axisID, globalCh, doLogic), errorCode, (int)LogType.DO); break;
                        case DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.DoGetLogic(info.deviceID, axisID, globalCh, ref doLogic); ucLogView.log.Add(name, "DoGetLogic", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", info.deviceID, axisID, globalCh, doLogic), errorCode, (int)LogType.DO); break;
                        case DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmDoGetOutputLogic(globalCh, ref doLogic); ucLogView.log.Add(name, "cmmDoGetOutputLogic", string.Format("channel = {0}. logic = {1}", globalCh, doLogic), errorCode, (int)LogType.DO); break ;
                        case DevType.ceCM01A: errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Get(globalCh, ref doLogic); ucLogView.log.Add(name, "cecnetLogicOne_Get", string.Format("channel = {0}. logic = {1}", globalCh, doLogic), errorCode, (int)LogType.DO); break;
                        case DevType.CNet: errorCode = CNet.SafeNativeMethods.cmnDoGetOutputLogic(globalCh, ref doLogic); ucLogView.log.Add(name, "cmnDoGetOutputLogic", string.Format("channel = {0}. logic = {1}", globalCh, doLogic), errorCode, (int)LogType.DO); break ;

                    }
                }
                catch (Exception e)
                {
                    ucLogView.log.Add(name, "GetDoLogicOne", e);
                }
                // As with State, only exactly 1 reads as true.
                return doLogic == 1;
            }
            set
            {
                try
                {
                    switch (info.devType)
                    {
                        case DevType.cEIP: errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Set(globalCh, value ? 1 : 0); ucLogView.log.Add(name, "cedioLogicOne_Set", string.Format("channel = {0}. logic = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.DoSetLogic(info.deviceID, axisID, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "DoSetLogic", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", info.deviceID, axisID, globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.DoSetLogic(info.deviceID, axisID, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "DoSetLogic", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", info.deviceID, axisID, globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.DoSetLogic(info.deviceID, axisID, globalCh, value ? 1 : 0); ucLogView.log.Add(name, "DoSetLogic", string.Format("info.deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", info.deviceID, axisID, globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;

                        case DevType.PCI_Pulse: errorCode = CMDLL.SafeNativeMethods.cmmDoSetOutputLogic(globalCh, value?1:0); ucLogView.log.Add(name, "cmmDoSetOutputLogic", string.Format("channel = {0}. logic = {1}", globalCh, value?1:0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.ceCM01A: errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Set(globalCh, value ? 1 : 0); ucLogView.log.Add(name, "cecnetLogicOne_Set", string.Format("channel = {0}. logic = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;
                        case DevType.CNet: errorCode = CNet.SafeNativeMethods.cmnDoSetOutputLogic(globalCh,value ? 1 : 0); ucLogView.log.Add(name, "cmnDoSetOutputLogic", string.Format("channel = {0}. logic = {1}", globalCh, value ? 1 : 0), errorCode, (int)LogType.DO_Put); break;

                    }
                    // As in the State setter, the cache follows errorCode as left after the
                    // switch. For types without a case, that is the value from an earlier call.
                    if (errorCode == 0)
                    {
                        doLogic = value ? 1 : 0;
                    }
                }
                catch (Exception e)
                {
                    // A failed logic write is only logged. doLogic keeps its earlier value, and
                    // the caller gets no error.
                    ucLogView.log.Add(name, "SetDoLogicOne", e);
                }
            }
        }
        #endregion



        #endregion

    }
}

/*
 * Wraps one digital output channel of a motion or I/O board so the rest of the program can read
 * and write it as plain booleans. The State and Logic properties each pick a native library call
 * by deviceType, log every call through ucLogView.sLog, and keep the last known value in doState
 * or doLogic. Getters refresh that cache from hardware when the device type has a matching call,
 * then turn the cached integer into a boolean. Setters send 1 or 0 and update the cache only when
 * errorCode is zero. Exceptions from native calls are logged with error code 100 rather than
 * thrown, so callers always get a value back.
 */
using System;
using System.Windows.Forms;

using System.Media;




namespace MotionBuilder4
{
    /// <summary>
    /// Output side of DioInfo. Addressing values such as deviceType, channel, deviceID, axisID and
    /// hDevice come from the base constructor, and each branch below uses only the ones its library
    /// needs.
    /// </summary>
    class DoInfo : DioInfo
    {
        /// <summary>
        /// Last known output state as the native layer reports it, with 1 meaning on. Getters
        /// return it even when no hardware read took place.
        /// </summary>
        int doState = 0;
        /// <summary>
        /// Last known output logic setting, with 1 meaning true. It starts at 0, so Logic reads
        /// false on device types that have no logic call.
        /// </summary>
        int doLogic = 0;

        /// <summary>
        /// The display name is built from the channel alone, so outputs on different devices with
        /// the same channel number get the same name in the log, for example "DO 3".
        /// </summary>
        public DoInfo(d.DevType deviceType, int deviceNumber, int channel, IntPtr hDevice)
            : base(deviceType, deviceNumber, channel, hDevice)
        {
            name = string.Format("DO {0}", channel);
            IsDO = true;
        }

        /// <summary>
        /// Reads and writes the physical output. The getter calls the hardware and the setter sends
        /// a command, so every access costs a native round trip and adds a log entry.
        /// </summary>
        public override bool State
        {
            // Each branch writes the read result into doState, either through a ref argument or
            // from the return value, and logs it at Command level. A deviceType with no matching
            // case skips the read and returns the cached doState.
            get
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cedioOne_Get(this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "cedioOne_Get", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.DoGetOne(this.deviceID, this.axisID, this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "DoGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", this.deviceID, this.axisID, this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.MLink2:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.DoGetOne(this.deviceID, this.axisID, this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "DoGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", this.deviceID, this.axisID, this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.DoGetOne(this.deviceID, this.axisID, this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "DoGetOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", this.deviceID, this.axisID, this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.EtherCAT:
                            // ecdoGetMulti reads a block of channels starting at this one. With a
                            // count of 1 its result is cast to int and compared with 1 at the end,
                            // so a result of 1 gives true and any other value gives false.
                            this.doState = (int)TelmeTro.SafeNativeMethods.ecdoGetMulti((uint)this.deviceID, (uint)this.channel, 1, ref this.errorCode);
                            ucLogView.sLog.Add(this.name, "ecdoGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", this.deviceID, this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.Soft_EtherCAT:
                            // Same call shape as the EtherCAT branch, except deviceID is passed
                            // without a uint cast.
                            this.doState = (int)SoftECAT.SafeNativeMethods.ecdoGetMulti(this.deviceID, (uint)this.channel, 1, ref this.errorCode);
                            ucLogView.sLog.Add(this.name, "ecdoGetMulti", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", this.deviceID, this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.PCI_Pulse:
                            this.errorCode = CMDLL.SafeNativeMethods.cmmDoGetOne(this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "cmmDoGetOne", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.DAQ_SD:
                            // This library returns the state directly and takes no error output,
                            // so the errorCode in the log entry is whatever an earlier call left
                            // there.
                            this.doState = WelredexDll.SafeNativeMethods.WELREDEX_DO_GetOne(this.hDevice, this.channel);
                            ucLogView.sLog.Add(this.name, "WELREDEX_DO_GetOne", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.DAQ_LX:
                            // Like the DAQ_SD branch, the state comes back as the return value and
                            // errorCode is not assigned here.
                            this.doState = ComidasLX.SafeNativeMethods.COMILX_DO_GetOne(this.hDevice, this.channel);
                            ucLogView.sLog.Add(this.name, "COMILX_DO_GetOne", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.ceCM01A:
                            this.errorCode = CEDLL.SafeNativeMethods.cecnetDOOne_Get(this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "cecnetDOOne_Get", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.CNet:
                            this.errorCode = CNet.SafeNativeMethods.cmnDoGetOne(this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "cmnDoGetOne", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.cEIP_MDIO:
                            this.errorCode = CEDLL.SafeNativeMethods.cemDoOne_Get(this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "cemDoOne_Get", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.DAQ_DX:
                            // The DX library uses the device handle rather than deviceID and
                            // returns its status code, with the state written through ref.
                            this.errorCode = WelredexDx.SafeNativeMethods.DX_DoGetOne(this.hDevice, this.channel, ref this.doState);
                            ucLogView.sLog.Add(this.name, "DX_DoGetOne", string.Format("channel = {0}. state = {1}", this.channel, this.doState), this.errorCode, Log.logType.Command);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failed call is logged with the fixed code 100 at Error level. The getter
                    // then falls through and returns the previous cached state, so callers cannot
                    // tell a failed read from a real one.
                    ucLogView.sLog.Add(name, "GetDoOne", ex.Message.ToString(), 100, Log.logType.Error);
                }
                // Only exactly 1 counts as on. Zero, negative values and values such as 2 all read
                // as false.
                return this.doState == 1 ? true : false;
            }
            // Sends the new output level. Most libraries take an int, so the bool becomes 1 or 0.
            // The EtherCAT branches pass the bool itself.
            set
            {
                try
                {
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            // The status code from the put call goes into errorCode, and the check
                            // after the switch reads it to decide whether to update the cache.
                            this.errorCode = CEDLL.SafeNativeMethods.cedioOne_Put(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cedioOne_Put", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.DoPutOne(this.deviceID, this.axisID, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "DoPutOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", this.deviceID, this.axisID, this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.MLink2:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.DoPutOne(this.deviceID, this.axisID, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "DoPutOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", this.deviceID, this.axisID, this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.DoPutOne(this.deviceID, this.axisID, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "DoPutOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", this.deviceID, this.axisID, this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.EtherCAT:
                            // Both EtherCAT put calls report their status through the ref
                            // errorCode argument instead of a return value. The log text still
                            // shows numChannel = 1 and prints the state as True or False rather
                            // than 1 or 0.
                            TelmeTro.SafeNativeMethods.ecdoPutOne((uint)this.deviceID, (uint)this.channel, value, ref this.errorCode);
                            ucLogView.sLog.Add(this.name, "ecdoPutOne", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", this.deviceID, this.channel, value), this.errorCode);
                            break;
                        case d.DevType.Soft_EtherCAT:
                            SoftECAT.SafeNativeMethods.ecdoPutOne(this.deviceID, (uint)this.channel, value, ref this.errorCode);
                            ucLogView.sLog.Add(this.name, "ecdoPutOne", string.Format("netID = {0}. iniChannel = {1}. numChannel = 1. state = {2}", this.deviceID, this.channel, value), this.errorCode);
                            break;
                        case d.DevType.PCI_Pulse:
                            this.errorCode = CMDLL.SafeNativeMethods.cmmDoPutOne(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cmmDoPutOne", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.DAQ_SD:
                            this.errorCode = WelredexDll.SafeNativeMethods.WELREDEX_DO_PutOne(this.hDevice, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "WELREDEX_DO_PutOne", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.DAQ_LX:
                            // The return value is not stored, so errorCode keeps its earlier
                            // value. That earlier value is what gets logged and what the cache
                            // check below reads.
                            ComidasLX.SafeNativeMethods.COMILX_DO_PutOne(this.hDevice, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "COMILX_DO_PutOne", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.ceCM01A:
                            this.errorCode = CEDLL.SafeNativeMethods.cecnetDOOne_Put(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cecnetDOOne_Put", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.CNet:
                            this.errorCode = CNet.SafeNativeMethods.cmnDoPutOne(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cmnDoPutOne", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.cEIP_MDIO:
                            this.errorCode = CEDLL.SafeNativeMethods.cemDoOne_Put(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cemDoOne_Put", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.DAQ_DX:
                            this.errorCode = WelredexDx.SafeNativeMethods.DX_DoPutOne(this.hDevice, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "DX_DoPutOne", string.Format("channel = {0}. state = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                    }
                    // The cache changes only when errorCode is zero. If a put fails, the next
                    // State read still has to refresh from hardware, and if the device type has no
                    // read call it keeps returning the old value. A deviceType with no case here
                    // sends nothing, but the cache can still change if errorCode was already zero.
                    if (this.errorCode == 0)
                        this.doState = (value ? 1 : 0);
                }
                catch (Exception ex)
                {
                    // Exceptions stop the cache update because control leaves the try before the
                    // check above. The output is then assumed to be unchanged.
                    ucLogView.sLog.Add(name, "PutDoOne", ex.Message.ToString(), 100, Log.logType.Error);
                }
            }
        }

        /// <summary>
        /// Reads and sets the output's logic setting. It covers fewer device types than State: the
        /// EtherCAT, Soft_EtherCAT, DAQ_SD, DAQ_LX, cEIP_MDIO and DAQ_DX types have no case here.
        /// </summary>
        public override bool Logic
        {
            get
            {
                try
                {
                    // Each case writes the hardware's logic value into doLogic through a ref
                    // argument. Device types without a case return the cached doLogic, which is
                    // false unless a successful set stored 1.
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Get(this.channel, ref this.doLogic);
                            ucLogView.sLog.Add(this.name, "cedioLogicOne_Get", string.Format("channel = {0}. logic = {1}", this.channel, this.doLogic), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.DoGetLogic(this.deviceID, this.axisID, this.channel, ref this.doLogic);
                            ucLogView.sLog.Add(this.name, "DoGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", this.deviceID, this.axisID, this.channel, this.doLogic), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.MLink2:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.DoGetLogic(this.deviceID, this.axisID, this.channel, ref this.doLogic);
                            ucLogView.sLog.Add(this.name, "DoGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", this.deviceID, this.axisID, this.channel, this.doLogic), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.DoGetLogic(this.deviceID, this.axisID, this.channel, ref this.doLogic);
                            ucLogView.sLog.Add(this.name, "DoGetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", this.deviceID, this.axisID, this.channel, this.doLogic), this.errorCode, Log.logType.Command);
                            break;
                        // The pulse board and CNet libraries name this the output logic. The call
                        // pattern is the same as in the other branches: status returned, logic
                        // written through ref.
                        case d.DevType.PCI_Pulse:
                            this.errorCode = CMDLL.SafeNativeMethods.cmmDoGetOutputLogic(this.channel, ref this.doLogic);
                            ucLogView.sLog.Add(this.name, "cmmDoGetOutputLogic", string.Format("channel = {0}. logic = {1}", this.channel, this.doLogic), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.ceCM01A:
                            this.errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Get(this.channel, ref this.doLogic);
                            ucLogView.sLog.Add(this.name, "cecnetLogicOne_Get", string.Format("channel = {0}. logic = {1}", this.channel, this.doLogic), this.errorCode, Log.logType.Command);
                            break;
                        case d.DevType.CNet:
                            this.errorCode = CNet.SafeNativeMethods.cmnDoGetOutputLogic(this.channel, ref this.doLogic);
                            ucLogView.sLog.Add(this.name, "cmnDoGetOutputLogic", string.Format("channel = {0}. logic = {1}", this.channel, this.doLogic), this.errorCode, Log.logType.Command);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure is logged with code 100 and the getter returns the cached doLogic,
                    // the same as the State getter does.
                    ucLogView.sLog.Add(name, "GetDoLogicOne", ex.Message.ToString(), 100, Log.logType.Error);
                }

                // As with State, only an exact 1 reads as true.
                return this.doLogic == 1 ? true : false;
            }
            set
            {
                try
                {
                    // Sends 1 for true and 0 for false to the device's logic setter. For
                    // unsupported device types nothing is sent and no log entry is written.
                    switch (this.deviceType)
                    {
                        case d.DevType.cEIP:
                            this.errorCode = CEDLL.SafeNativeMethods.cedioLogicOne_Set(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cedioLogicOne_Set", string.Format("channel = {0}. logic = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.MLink3:
                            this.errorCode = ZalbeRel.SafeNativeMethods.DoSetLogic(this.deviceID, this.axisID, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "DoSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", this.deviceID, this.axisID, this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.MLink2:
                            this.errorCode = WelredexMLink2.SafeNativeMethods.DoSetLogic(this.deviceID, this.axisID, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "DoSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", this.deviceID, this.axisID, this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.RTEX:
                            this.errorCode = WelredexRTEX.SafeNativeMethods.DoSetLogic(this.deviceID, this.axisID, this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "DoSetLogic", string.Format("deviceID = {0}. axis = {1}. channel = {2}. logic = {3}", this.deviceID, this.axisID, this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.PCI_Pulse:
                            this.errorCode = CMDLL.SafeNativeMethods.cmmDoSetOutputLogic(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cmmDoSetOutputLogic", string.Format("channel = {0}. logic = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.ceCM01A:
                            this.errorCode = CEDLL.SafeNativeMethods.cecnetLogicOne_Set(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cecnetLogicOne_Set", string.Format("channel = {0}. logic = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                        case d.DevType.CNet:
                            this.errorCode = CNet.SafeNativeMethods.cmnDoSetOutputLogic(this.channel, value ? 1 : 0);
                            ucLogView.sLog.Add(this.name, "cmnDoSetOutputLogic", string.Format("channel = {0}. logic = {1}", this.channel, value ? 1 : 0), this.errorCode);
                            break;
                    }
                    // Same rule as State: the cached logic changes only on a zero errorCode. For
                    // unsupported device types, the cache can still change here if errorCode was
                    // zero from an earlier call on this object.
                    if (this.errorCode == 0)
                        this.doLogic = (value ? 1 : 0);
                }
                catch (Exception ex)
                {
                    // The exception leaves doLogic unchanged, and only the message text is logged
                    // under code 100.
                    ucLogView.sLog.Add(name, "SetDoLogicOne", ex.Message.ToString(), 100, Log.logType.Error);
                }
            }
        }
    }
}

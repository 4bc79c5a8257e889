/*
 * Models one analog I/O channel of a device and drives analog outputs through whichever native
 * binding matches the device type. AioInfo copies addressing from a FormIoInfo: the global
 * channel, the local channel (global minus chOffset), the node ID and the slave index. AoInfo adds
 * digit, voltage, current and range-mode properties. Each switches on info.devType, calls that
 * device family's native function, logs the call, and caches the written value only when the
 * shared errorCode field is zero afterwards. Reads reach hardware only for EtherCAT and
 * Soft_EtherCAT. Every other type returns the last cached value.
 */
using TelmeTro;
using System;
using System.Threading;

namespace QualeRio.IO
{
    /// <summary>
    /// Base per-channel record. It turns a FormIoInfo plus a global channel number into the
    /// identifiers the native calls need, so subclasses never recompute them.
    /// </summary>
    public class AioInfo
    {
        /// <summary>
        /// Source of the device type, device ID, handle and channel offset read by every property
        /// in AoInfo. It is kept as a reference, so later changes to that object show up here.
        /// </summary>
        public FormIoInfo info;
        /// <summary>
        /// Taken from info.slaveInfo at construction. The per-node output calls pass it alongside
        /// the device ID.
        /// </summary>
        protected int nodeID;
        /// <summary>
        /// The device handle cast to int. The CoE SDO reads and writes in AoRangeMode use it as the
        /// slave index.
        /// </summary>
        protected int slaveIndex;
        public Item.AioMode aioMode;
        public int color;

        /// <summary>
        /// Channel number as given to the constructor. The output and read calls take this value,
        /// not the local one.
        /// </summary>
        protected int globalCh = 0;
        /// <summary>
        /// Channel relative to the device's first channel. For example, channel 10 with chOffset 8
        /// gives localCh 2. Only the SDO index computation in AoRangeMode uses it.
        /// </summary>
        protected int localCh = 0;
        public string name = "";
        /// <summary>
        /// One status field shared by all properties of an instance. Each native call overwrites
        /// it, so it reflects only the most recent call made through this object.
        /// </summary>
        protected int errorCode = 0;
        /// <summary>
        /// Holds the bool result of the DAQ output calls before it is converted into errorCode.
        /// </summary>
        protected bool isSuccess = false;

        /// <summary>
        /// Resolves all addressing once, from the given FormIoInfo. A null info throws
        /// NullReferenceException at the first member access, because nothing checks it.
        /// </summary>
        public AioInfo(FormIoInfo info, int channel)
        {
            this.info = info;

            globalCh = channel;
            localCh = channel - info.chOffset;

            nodeID = info.slaveInfo;
            slaveIndex = (int)(info.hDevice);
        }

        /// <summary>
        /// Exposes the global channel, not the local one, so callers see the number they passed to
        /// the constructor.
        /// </summary>
        public int Channel
        {
            get { return globalCh; }
        }
    }

    /// <summary>
    /// Analog output channel. Each property getter or setter is one dispatch over device types.
    /// Types without a case fall through silently and leave the cached field unchanged.
    /// </summary>
    public class AoInfo : AioInfo
    {
        /// <summary>
        /// Last digit value, either read back from EtherCAT or accepted by a successful write. It
        /// is returned as-is for devices without a read case.
        /// </summary>
        protected int aoDigit;
        /// <summary>
        /// Same caching rule as aoDigit, for the voltage property.
        /// </summary>
        protected double aoVolt;
        /// <summary>
        /// Same caching rule as aoDigit, for the current property.
        /// </summary>
        protected double aoCurrent;
        /// <summary>
        /// Passed by ref into the SDO calls, so both reads and writes fill or send it directly.
        /// </summary>
        protected int rangeMode;
        /// <summary>
        /// For EtherCAT and Soft_EtherCAT, selects the _I or _F native variant in AoVolt and
        /// AoCurrent. INT truncates the double on write.
        /// </summary>
        public Item.GetValueType valueType = QualeRio.Item.GetValueType.INT;
        public bool isShow = false;

        public Item.WaveFormType waveFormType = Item.WaveFormType.NONE;
        public float waveFormAmplitude = 1.0f;
        public float waveFormOffset = 0.0f;
        public float waveFormFrequency = 1.0f;

        /// <summary>
        /// The name is "AO_" plus the global channel; channel 5 gives "AO_5". Every log entry from
        /// this instance uses it as its source label.
        /// </summary>
        public AoInfo(FormIoInfo info, int channel)
            : base(info, channel)
        {
            this.name = string.Format("AO_{0}", channel);
        }

        /// <summary>
        /// The getter reads hardware only for EtherCAT. For any other type it returns whatever the
        /// last successful set stored.
        /// </summary>
        public int AoDigit
        {
            get
            {
                try
                {                    
                    switch (info.devType)
                    {
                        case d.DevType.EtherCAT:
                            // The integer output value comes back as the return value, and the
                            // status comes back through errorCode by ref. The log records the
                            // netID, channel and value together.
                            aoDigit = TelmeTro.SafeNativeMethods.ecaoGetOutValue_I(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_I", string.Format("netID = {0}. channel = {1}. outValue = {2}", info.deviceID, (uint)globalCh, aoDigit), errorCode, 2);

                            break;
                    }
                }
                catch (Exception e)
                {
                    // An exception is logged and swallowed, and the getter then returns the
                    // previous aoDigit.
                    ucLogView.log.Add(name, "AoDigit_Get", e);
                }

                return aoDigit; 
            }
            // Each case writes the raw digit to the channel through that family's binding and logs
            // the arguments with the resulting status.
            set
            {
                try
                {
                    switch (info.devType)
                    {
                        case d.DevType.MLink2:
                            // The per-node families (MLink2, MLink3, RTEX) address a channel by
                            // device ID, node ID and global channel.
                            errorCode = WelredexMLink2.SafeNativeMethods.AoOutDigit(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutDigit", string.Format("deviceID = {0}. nodeID = {1}. channel = {2}. digit = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AoOutDigit(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutDigit", string.Format("deviceID = {0}. nodeID = {1}. channel = {2}. digit = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AoOutDigit(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutDigit", string.Format("deviceID = {0}. nodeID = {1}. channel = {2}. digit = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.cEIP:
                            // This call takes only the channel and value, with no device ID, so
                            // the channel number alone identifies the output.
                            errorCode = CEDLL.SafeNativeMethods.ceaoDigit_Out(globalCh, value);
                            ucLogView.log.Add(name, "ceaoDigit_Out", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoDigit_Set(info.deviceID, globalCh, value);
                            ucLogView.log.Add(name, "cecnetLocalAoDigit_Set", string.Format("nodeID = {0}. channel = {1}. digit = {2}",
                                info.deviceID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.EtherCAT:
                            // The EtherCAT-style calls return nothing and report their status only
                            // through the ref errorCode.
                            TelmeTro.SafeNativeMethods.ecaoSetChanVal_I(info.deviceID, (uint)globalCh, value, ref errorCode);
                            ucLogView.log.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.Soft_EtherCAT:
                            SoftECAT.SafeNativeMethods.ecaoSetChanVal_I(info.deviceID, (uint)globalCh, value, ref errorCode);
                            ucLogView.log.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            break;

                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAoSetDigit(globalCh, value);
                            ucLogView.log.Add(name, "cmnAoSetDigit", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            break;
                    }

                    // The cache is updated only after a zero status. Writing 100 with errorCode 0
                    // sets aoDigit to 100; a nonzero code keeps the old value, which the getter
                    // then returns for non-EtherCAT types.
                    if (errorCode == 0)
                        aoDigit = value;
                }
                catch (Exception e)
                {
                    // A native call that throws leaves aoDigit untouched, because the cache line
                    // is skipped.
                    ucLogView.log.Add(name, "AoDigit_Set}", e);
                }
            }
        }

        /// <summary>
        /// Mirrors AoDigit but for volts. Without a try block here, an exception from the native
        /// read reaches the caller instead of being logged.
        /// </summary>
        public double AoVolt
        {
            get
            {
                switch (info.devType)
                {
                    case d.DevType.EtherCAT:
                        // With valueType INT, the integer channel value is widened into the double
                        // cache. With FLOAT-like types, the float variant is read instead.
                        if (valueType == Item.GetValueType.INT)
                        {
                            aoVolt = TelmeTro.SafeNativeMethods.ecaoGetOutValue_I(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_I", string.Format("channel = {0}. digit = {1}", globalCh, aoVolt), errorCode, 2);
                        }
                        else
                        {
                            aoVolt = TelmeTro.SafeNativeMethods.ecaoGetOutValue_F(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_F", string.Format("channel = {0}. digit = {1}", globalCh, aoVolt), errorCode, 2);
                        }
                        break;

                    case d.DevType.Soft_EtherCAT:
                        if (valueType == Item.GetValueType.INT)
                        {
                            aoVolt = SoftECAT.SafeNativeMethods.ecaoGetOutValue_I(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_I", string.Format("channel = {0}. digit = {1}", globalCh, aoVolt), errorCode, 2);
                        }
                        else
                        {
                            aoVolt = SoftECAT.SafeNativeMethods.ecaoGetOutValue_F(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_F", string.Format("channel = {0}. digit = {1}", globalCh, aoVolt), errorCode, 2);
                        }
                        break;
                }

                // For device types other than the two EtherCAT kinds, this returns the last
                // voltage accepted by a successful set.
                return aoVolt;
            }
            // Sends a voltage to the output, using each device family's own volt function where
            // one exists.
            set
            {
                try
                {
                    switch (info.devType)
                    {
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.AoOutVolt(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. volt = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AoOutVolt(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. volt = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AoOutVolt(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. volt = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaoVolt_Out(globalCh, value);
                            ucLogView.log.Add(name, "ceaoVolt_Out", string.Format("channel = {0}. volt = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoVolt_Set(info.deviceID, globalCh, value);
                            ucLogView.log.Add(name, "cecnetLocalAoVolt_Set", string.Format("channel = {0}. volt = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.DAQ_SD:
                        case d.DevType.DAQ_CP:
                            // The two DAQ families take a float, so the double is narrowed before
                            // the call. Their bool result is turned into errorCode on the line
                            // after the log entry.
                            isSuccess = WelredexDll.SafeNativeMethods.WELREDEX_DA_Out(info.hDevice, globalCh, (float)value);
                            ucLogView.log.Add(name, "WELREDEX_DA_Out", string.Format("channel = {0}. volt = {1}", globalCh, value), errorCode, 2);
                            // Maps success to 0 and failure to -1, so the common cache check below
                            // works for bool-returning calls too.
                            errorCode = (isSuccess ? 0 : -1);

                            break;

                        case d.DevType.DAQ_LX1:
                        case d.DevType.DAQ_LX2:
                            isSuccess = ComidasLX.SafeNativeMethods.COMILX_DA_Out(info.hDevice, globalCh, (float)value);
                            ucLogView.log.Add(name, "COMILX_DA_Out", string.Format("channel = {0}. volt = {1}", globalCh, value), errorCode, 2);
                            errorCode = (isSuccess ? 0 : -1);

                            break;

                        case d.DevType.DAQ_DX:
                            // This family returns an int status directly and takes the double
                            // unchanged.
                            errorCode = WelredexDx.SafeNativeMethods.DX_DaOut(info.hDevice, globalCh, value);
                            ucLogView.log.Add(name, "DX_DaOut", string.Format("channel = {0}. volt = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAoSetVolt(globalCh, value);
                            ucLogView.log.Add(name, "cmnAoSetVolt", string.Format("channel = {0}. volt = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.EtherCAT:
                            // In INT mode the volt value is cast to int, which truncates toward
                            // zero: 2.7 becomes 2, and -2.7 becomes -2. The cache then stores the
                            // original 2.7.
                            if (valueType == Item.GetValueType.INT)
                            {
                                TelmeTro.SafeNativeMethods.ecaoSetChanVal_I(info.deviceID, (uint)globalCh, (int)value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }
                            else
                            {
                                TelmeTro.SafeNativeMethods.ecaoSetChanVal_F(info.deviceID, (uint)globalCh, value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_F", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }

                            break;

                        case d.DevType.Soft_EtherCAT:
                            if (valueType == Item.GetValueType.INT)
                            {
                                SoftECAT.SafeNativeMethods.ecaoSetChanVal_I(info.deviceID, (uint)globalCh, (int)value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }
                            else
                            {
                                SoftECAT.SafeNativeMethods.ecaoSetChanVal_F(info.deviceID, (uint)globalCh, value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_F", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }
                            break;
                    }

                    // As in AoDigit, the cache is updated only when the last call left errorCode
                    // at zero.
                    if (errorCode == 0)
                        aoVolt = value;
                }
                catch (Exception e)
                {
                    ucLogView.log.Add(name, "AoVolt_Set}", e);
                }
            }
        }

        /// <summary>
        /// Same structure as AoVolt. For the EtherCAT types, both properties call the same
        /// channel-value functions, so volt and current reach the same output value and differ only
        /// in which cache field is updated.
        /// </summary>
        public double AoCurrent
        {
            get
            {
                // The getter reads hardware only for the two EtherCAT kinds, choosing the integer
                // or float read by valueType. Any other type returns the cached aoCurrent.
                switch (info.devType)
                {
                    case d.DevType.EtherCAT:
                        if (valueType == Item.GetValueType.INT)
                        {
                            aoCurrent = TelmeTro.SafeNativeMethods.ecaoGetOutValue_I(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_I", string.Format("channel = {0}. digit = {1}", globalCh, aoCurrent), errorCode, 2);
                        }
                        else
                        {
                            aoCurrent = TelmeTro.SafeNativeMethods.ecaoGetOutValue_F(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_F", string.Format("channel = {0}. digit = {1}", globalCh, aoCurrent), errorCode, 2);
                        }
                        break;

                    case d.DevType.Soft_EtherCAT:
                        if (valueType == Item.GetValueType.INT)
                        {
                            aoCurrent = SoftECAT.SafeNativeMethods.ecaoGetOutValue_I(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_I", string.Format("channel = {0}. digit = {1}", globalCh, aoCurrent), errorCode, 2);
                        }
                        else
                        {
                            aoCurrent = SoftECAT.SafeNativeMethods.ecaoGetOutValue_F(info.deviceID, (uint)globalCh, ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_F", string.Format("channel = {0}. digit = {1}", globalCh, aoCurrent), errorCode, 2);
                        }
                        break;
                }
                return aoCurrent;
            }
            // The per-node families use their current-specific output call. The EtherCAT kinds
            // reuse the channel-value call exactly as AoVolt does.
            set
            {
                try
                {
                    switch (info.devType)
                    {
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.AoOutCurrent(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. current = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AoOutCurrent(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. current = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AoOutCurrent(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AoOutCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. current = {3}",
                                info.deviceID, nodeID, globalCh, value), errorCode, 2);
                            break;

                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaoCurrent_Out(globalCh, value);
                            ucLogView.log.Add(name, "ceaoCurrent_Out", string.Format("channel = {0}. current = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoCurrent_Set(info.deviceID, globalCh, value);
                            ucLogView.log.Add(name, "cecnetLocalAoCurrent_Set", string.Format("channel = {0}. current = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAoSetCurrent(globalCh, value);
                            ucLogView.log.Add(name, "cmnAoSetCurrent", string.Format("channel = {0}. current = {1}", globalCh, value), errorCode, 2);

                            break;

                        case d.DevType.EtherCAT:
                            // The INT branch truncates the double to int, as in AoVolt.
                            if (valueType == QualeRio.Item.GetValueType.INT)
                            {
                                TelmeTro.SafeNativeMethods.ecaoSetChanVal_I(info.deviceID, (uint)globalCh, (int)value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }
                            else
                            {
                                TelmeTro.SafeNativeMethods.ecaoSetChanVal_F(info.deviceID, (uint)globalCh, value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_F", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }

                            break;

                        case d.DevType.Soft_EtherCAT:
                            if (valueType == Item.GetValueType.INT)
                            {
                                SoftECAT.SafeNativeMethods.ecaoSetChanVal_I(info.deviceID, (uint)globalCh, (int)value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_I", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }
                            else
                            {
                                SoftECAT.SafeNativeMethods.ecaoSetChanVal_F(info.deviceID, (uint)globalCh, value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_F", string.Format("channel = {0}. digit = {1}", globalCh, value), errorCode, 2);
                            }
                            break;
                    }

                    // Caches the requested current only after a zero status from the last native
                    // call.
                    if (errorCode == 0)
                        aoCurrent = value;
                }
                catch (Exception e)
                {
                    ucLogView.log.Add(name, "AoCurrent_Set}", e);
                }
            }
        }

        /// <summary>
        /// Range mode exists only for the EtherCAT kinds, accessed through CoE SDO calls instead of
        /// the per-type output bindings.
        /// </summary>
        public int AoRangeMode
        {
            get
            {
                try
                {
                    switch (info.devType)
                    {
                        case d.DevType.EtherCAT:
                            // The object index is 0x8000 plus localCh times 0x10, so localCh 2
                            // gives 0x8020. The local channel, not the global one, selects the
                            // entry. The device ID comes from Device.CurrentDevice rather than
                            // info.deviceID, and the result is written straight into rangeMode by
                            // ref.
                            TelmeTro_ref.ecSlv_ReadCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0x8000 + this.localCh * 0x10, 1, 0, 2, ref this.rangeMode, ref errorCode);
                            break;

                        case d.DevType.Soft_EtherCAT:
                            TelmeTro_ref.ecSlv_ReadCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0x8000 + this.localCh * 0x10, 1, 0, 2, ref this.rangeMode, ref errorCode);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // On an exception the getter returns the previously held rangeMode.
                    ucLogView.log.Add(name, "AoRangeMode_Get", e);
                }

                return rangeMode;
            }
            // Writing the range performs three SDO writes in a fixed order: the range value to the
            // channel's entry, then 0 and then 1 to index 0xF001 on the same slave.
            set
            {
                try
                {
                    switch (info.devType)
                    {
                        case d.DevType.EtherCAT:
                        case d.DevType.Soft_EtherCAT:
                            // The value is stored before the write because the call takes
                            // rangeMode by ref as its data source.
                            rangeMode = value;

                            TelmeTro_ref.ecSlv_WriteCoeSdo_A(
                                Device.CurrentDevice.ID
                                , this.slaveIndex
                                , 0x8000 + this.localCh * 0x10
                                , 1
                                , 0
                                , 4
                                , ref rangeMode
                                ,ref errorCode
                                ,2
                                );
                            // A 2 ms pause separates each SDO write from the next, and this blocks
                            // the calling thread.
                            Thread.Sleep(2);
                            // A local is needed because the SDO call takes its data by ref. It is
                            // set to 0 here and to 1 for the next write, without touching
                            // rangeMode.
                            int val = 0;
                            TelmeTro_ref.ecSlv_WriteCoeSdo_A(
                                Device.CurrentDevice.ID
                                , this.slaveIndex
                                , 0xF001
                                , 1
                                , 0
                                , 2
                                , ref val
                                , ref errorCode
                                , 2
                                );
                            Thread.Sleep(2);
                            val = 1;
                            // Each write overwrites errorCode, so the check below reflects only
                            // this final write, not the range write itself.
                            TelmeTro_ref.ecSlv_WriteCoeSdo_A(
                                Device.CurrentDevice.ID
                                , this.slaveIndex
                                , 0xF001
                                , 1
                                , 0
                                , 2
                                , ref val
                                , ref errorCode
                                , 2
                                );
                            break;
                    }

                    // Stores value again on success. rangeMode already holds value from before the
                    // writes, whatever the outcome.
                    if (errorCode == 0)
                        rangeMode = value;
                }
                catch (Exception e)
                {
                    ucLogView.log.Add(name, "AoRangeMode_Set", e);
                }
            }
        }
    }
}

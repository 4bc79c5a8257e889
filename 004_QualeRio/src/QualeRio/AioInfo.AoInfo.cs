/*
 * Drives one analog output channel on several device kinds. Each of the four properties branches
 * on the inherited deviceType to the matching native call, logs the call's arguments and result
 * code under the channel name, and keeps a cached copy of the value. Setters send the value to the
 * device and copy it into the cache only when the shared errorCode field is zero after the branch.
 * Getters read from hardware only for EtherCAT kinds and otherwise return the cache. For EtherCAT,
 * valueType chooses integer or floating-point entry points, and the range-mode property reads and
 * writes the slave's CoE objects by slave index.
 */
using System;

namespace QualeRio
{
    using CE = WelredexDLL;
    using System.Windows.Forms;
    using static Device;
    using System.Threading;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// @2023/02/05 从类AioInfo中，分离出AoInfo类
    /// </summary>
    public class AoInfo : AioInfo
    {
        /// <summary>
        /// Native handle passed to the DAQ_SD, DAQ_LX and DAQ_DX voltage writes; only the
        /// five-argument constructor assigns it, so instances built by the other constructor keep
        /// zero.
        /// </summary>
        private nint hDevice;
        /// <summary>
        /// Slave position passed to the CoE SDO reads and writes in AoRangeMode; which value it
        /// holds depends on the constructor used.
        /// </summary>
        private int slaveIndex;//@2023/06/11 用于EtherCAT从站配置等操作

        #region 定义变量
        /// <summary>
        /// Cached outputs. Each setter updates its cache only after a zero errorCode, and the
        /// EtherCAT reads in the getters overwrite it; every other device kind gets these cached
        /// values back from the getters.
        /// </summary>
        protected int aoDigit;
        protected double aoVolt;
        protected double aoCurrent;
        /// <summary>
        /// Cached range code, filled by the SDO read in the getter or by the setter.
        /// </summary>
        protected int rangeMode;
        /// <summary>
        /// Selects the EtherCAT integer (_I) or floating-point (_F) entry points in AoVolt and in
        /// the AoCurrent setter; AoDigit uses the integer calls in all cases and the AoCurrent
        /// getter uses the float read in all cases.
        /// </summary>
        public Item.GetValueType valueType = Item.GetValueType.INT;
        public bool isShow = false;

        public Item.WaveFormType waveFormType = Item.WaveFormType.NONE;//@2025/04/24 增加波形类型，用于AO输出信号的运动
        public float waveFormAmplitude = 1.0f;//@2025/07/02 指定信号振幅
        public float waveFormOffset = 0.0f;//@2025/07/02 指定信号偏移 
        public float waveFormFrequency = 1.0f;
        #endregion

        #region 初始化方法

        /// <summary>
        /// 默认构造函数，用于eCAT系列
        /// </summary>
        public AoInfo(d.DevType deviceType, int slaveInfo, int deviceID, int channel)
            : base(deviceType, slaveInfo, deviceID, channel)
        {
            // The display name has the form AO_<channel>, so channel 3 gives AO_3; it tags every
            // log entry this instance writes.
            name = string.Format("AO_{0}", channel);
            // Here the slave index is the same number as slaveInfo, which the base constructor
            // also copies into nodeID.
            slaveIndex = slaveInfo;
        }

        public AoInfo(d.DevType deviceType,int slaveInfo, int deviceID, int channel, nint hDevice)
            :base(deviceType, slaveInfo, deviceID, channel)
        {
            this.hDevice = hDevice;//@2023/04/10 for Dll、LX、AXL42 device

            // In this constructor the SDO slave index comes from the handle value itself, narrowed
            // to int by the cast, not from slaveInfo.
            slaveIndex = (int)hDevice;//@@2023/06/11 用于EtherCAT从站配置等操作;

            name = string.Format("AO_{0}", channel);
        }
        #endregion

        #region 属性
        /// <summary>
        /// Raw integer output of the channel. The setter handles eight device kinds, while the
        /// getter reads back only for EtherCAT; Soft_EtherCAT and all others return the last cached
        /// value.
        /// </summary>
        public int AoDigit
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            {
                                // The value read replaces the cache whatever errorCode comes back;
                                // errorCode goes only into the log entry.
                                aoDigit = TelmeTro.SafeNativeMethods.ecaoGetOutValue_I(deviceID, (uint)(channel), ref errorCode);
                                ucLogView.log.Add(name, "ecaoGetOutValue_I", $"netID = {deviceID}. channel = {(uint)(channel)}. outValue = {aoDigit}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        default:
                            break;
                    }

                }
                catch (Exception ex)
                {
                    // On an exception the error is logged and the previously cached value is
                    // returned.
                    ucLogView.log.Add(name, "AoDigit_Get", ex.ToString(), (int)Item.RstType.EXCEPTION, (int)Item.LogType.ERROR);
                }

                return aoDigit;
            }
            // Each branch leaves the native result in errorCode. The MLink, RTEX, cEIP, ceCM01A
            // and CNet calls return it, and the EtherCAT kinds fill it through a ref argument.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        // MLink2, MLink3 and RTEX address the output by deviceID plus nodeID,
                        // which the base constructor copies from slaveInfo.
                        case d.DevType.MLink2:
                            {
                                //ML    @2023/02/27 接口发布后修订
                                errorCode = WelredexMLink2.SafeNativeMethods.AoOutDigit(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutDigit", $"deviceID = {deviceID}. nodeID = {nodeID}. channel = {channel}. digit = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                //ML  @2023/02/25 更接设备类型增加和接口调整

                                errorCode = ZalbeRel.SafeNativeMethods.AoOutDigit(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutDigit", $"deviceID = {deviceID}. nodeID = {nodeID}. channel = {channel}. digit = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.AoOutDigit(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutDigit", $"deviceID = {deviceID}. nodeID = {nodeID}. channel = {channel}. digit = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        // cEIP addresses the output by channel alone; ceCM01A also passes
                        // deviceID.
                        case d.DevType.cEIP:
                            {
                                //@2023/01/04 接口发布后暂时无法验证
                                errorCode = CEDLL.SafeNativeMethods.ceaoDigit_Out(channel, value);
                                ucLogView.log.Add(name, "ceaoDigit_Out", $"channel = {channel}. digit = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.ceCM01A:
                            {
                                //@2023/01/04 接口发布后暂时无法验证
                                errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoDigit_Set(deviceID, channel, value);
                                ucLogView.log.Add(name, "cecnetLocalAoDigit_Set", $"nodeID = {deviceID}. channel = {channel}. digit = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // value is already an int here, so the cast changes nothing.
                                TelmeTro.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)(channel), (int)value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_F", $"channel = {channel}. digit = {value}",
                                   errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.Soft_EtherCAT:
                            {
                                SoftECAT.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)(channel), (int)value, ref errorCode);
                                ucLogView.log.Add(name, "ecaoSetChanVal_F", $"channel = {channel}. digit = {value}",
                                   errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                            case d.DevType.CNet://@2025/04/29 增加设备
                            {
                                // The CNet call takes only the channel, with no device or node ID.
                                errorCode= CNet.SafeNativeMethods.cmnAoSetDigit(channel,value);
                                ucLogView.log.Add(name, "cmnAoSetDigit", $"channel = {channel}. digit = {value}",
                                   errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        // Unlisted kinds make no call, so errorCode keeps whatever the previous
                        // native call on this instance left there, and that value decides the
                        // cache update below.
                        default:
                            break;
                    }

                    // The cache follows the device only on success, so after a rejected write the
                    // getter of a non-EtherCAT kind still reports the last accepted output.
                    if (errorCode == 0) { aoDigit = value; }
                }
                catch (Exception ex)
                {
                    // The handler logs under the channel name and leaves the cache as it was.
                    ucLogView.log.Add(name, "AoDigit_Set}", ex.ToString(), (int)Item.RstType.EXCEPTION, (int)Item.LogType.ERROR);
                }

            }
        }

        /// <summary>
        /// Voltage output. For EtherCAT kinds the same property drives either the integer or the
        /// float channel-value calls, so what the number means follows valueType.
        /// </summary>
        public double AoVolt
        {
            get
            {
                #region 通过函数获取AO通道当前电压大小
                // Unlike the setters, this getter has no try block, so an exception thrown by a
                // native read reaches the caller. Only the two EtherCAT kinds read back; others
                // return the cache.
                switch (deviceType)
                {
                    case d.DevType.EtherCAT:
                        {
                            if (valueType == Item.GetValueType.INT)
                            {
                                // In INT mode the integer reading is widened to double with no
                                // scaling: a reading of 1200 becomes 1200.0.
                                aoVolt = TelmeTro.SafeNativeMethods.ecaoGetOutValue_I(deviceID, (uint)(channel), ref errorCode);
                                ucLogView.log.Add(name, "ecaoGetOutValue_I", $"channel = {channel}. digit = {aoVolt}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            else
                            {
                                aoVolt = TelmeTro.SafeNativeMethods.ecaoGetOutValue_F(deviceID, (uint)(channel), ref errorCode);
                                ucLogView.log.Add(name, "ecaoGetOutValue_F", $"channel = {channel}. digit = {aoVolt}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        }
                    // Soft_EtherCAT mirrors the EtherCAT branch through the SoftECAT library, with
                    // the same valueType choice.
                    case d.DevType.Soft_EtherCAT:
                        {
                            if (valueType == Item.GetValueType.INT)
                            {
                                aoVolt = SoftECAT.SafeNativeMethods.ecaoGetOutValue_I(deviceID, (uint)(channel), ref errorCode);
                                ucLogView.log.Add(name, "ecaoGetOutValue_I", $"channel = {channel}. digit = {aoVolt}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            else
                            {
                                aoVolt = SoftECAT.SafeNativeMethods.ecaoGetOutValue_F(deviceID, (uint)(channel), ref errorCode);
                                ucLogView.log.Add(name, "ecaoGetOutValue_F", $"channel = {channel}. digit = {aoVolt}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        }
                    default:
                        break;
                }
                #endregion

                return aoVolt;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        // MLink2, MLink3 and RTEX take the voltage together with deviceID and
                        // nodeID.
                        case d.DevType.MLink2:
                            {
                                //@2023/12/31 使用nodeID表示连接从站编号
                                errorCode = WelredexMLink2.SafeNativeMethods.AoOutVolt(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutVolt", $"deviceID = {deviceID}. axisID = {nodeID}. channel = {channel}. volt = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                //ML  @2023/02/25 更接设备类型增加和接口调整

                                errorCode = ZalbeRel.SafeNativeMethods.AoOutVolt(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutVolt", $"deviceID = {deviceID}. axisID = {nodeID}. channel = {channel}. volt = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.AoOutVolt(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutVolt", $"deviceID = {deviceID}. axisID = {nodeID}. channel = {channel}. volt = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                //@2023/01/04 接口发布后暂时无法验证
                                errorCode = CEDLL.SafeNativeMethods.ceaoVolt_Out(channel, value);
                                ucLogView.log.Add(name, "ceaoVolt_Out", $"channel = {channel}. volt = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.ceCM01A:
                            {
                                //@2023/01/04 接口发布后暂时无法验证

                                errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoVolt_Set(deviceID, channel, value);
                                ucLogView.log.Add(name, "cecnetLocalAoVolt_Set", $"channel = {channel}. volt = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.DAQ_SD:
                            {
                                // The SD and LX calls take a float and return a bool, so the
                                // double is narrowed to float precision before it is sent.
                                isSuccess = WelredexDll.SafeNativeMethods.WELREDEX_DA_Out(hDevice, channel, (float)value);
                                ucLogView.log.Add(name, "WELREDEX_DA_Out", $"channel = {channel}. volt = {value}",
                                     errorCode, (int)Item.LogType.INFO);

                                // Maps the bool onto errorCode, true to 0 and false to -1, so the
                                // shared success check after the switch also works for SD.
                                errorCode = isSuccess ? 0 : -1;
                            }
                            break;
                        case d.DevType.DAQ_LX:
                            {
                                isSuccess = ComidasLX.SafeNativeMethods.COMILX_DA_Out(hDevice, channel, (float)value);
                                ucLogView.log.Add(name, "COMILX_DA_Out", $"channel = {channel}. volt = {value}",
                                     errorCode, (int)Item.LogType.INFO);

                                // Same bool-to-code mapping for LX.
                                errorCode = isSuccess ? 0 : -1;
                            }
                            break;
                        case d.DevType.DAQ_DX:
                            {
                                // DX takes the double unchanged and returns an int code directly.
                                errorCode = WelredexDx.SafeNativeMethods.DX_DaOut(hDevice, channel, value);
                                ucLogView.log.Add(name, "DX_DaOut", $"channel = {channel}. volt = {value}",
                                   errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                            // CNet again addresses only the channel.
                            case d.DevType.CNet://@2025/04/29 增加设备类型
                            {
                                errorCode = CNet.SafeNativeMethods.cmnAoSetVolt(channel,value);
                                ucLogView.log.Add(name, "cmnAoSetVolt", $"channel = {channel}. volt = {value}",
                                    errorCode, (int)Item.LogType.INFO);

                            }
                            break;
                        case d.DevType.EtherCAT:
                            {
                                // valueType picks the entry point. INT truncates toward zero, so
                                // 2.9 is sent as 2; the float path passes the double through.
                                if (valueType == Item.GetValueType.INT)
                                {
                                    TelmeTro.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)(channel), (int)value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_I", $"channel = {channel}. digit = {value}",
                                       errorCode, (int)Item.LogType.INFO);
                                }
                                else
                                {
                                    TelmeTro.SafeNativeMethods.ecaoSetChanVal_F(deviceID, (uint)(channel), value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_F", $"channel = {channel}. digit = {value}",
                                        errorCode, (int)Item.LogType.INFO);
                                }
                            }
                            break;
                        case d.DevType.Soft_EtherCAT:
                            {
                                if (valueType == Item.GetValueType.INT)
                                {
                                    SoftECAT.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)(channel), (int)value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_I", $"channel = {channel}. digit = {value}",
                                       errorCode, (int)Item.LogType.INFO);
                                }
                                else
                                {
                                    SoftECAT.SafeNativeMethods.ecaoSetChanVal_F(deviceID, (uint)(channel), value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_F", $"channel = {channel}. digit = {value}",
                                        errorCode, (int)Item.LogType.INFO);
                                }
                            }
                            break;
                        default:
                            break;
                    }

                    // The cache stores the requested double, even in INT mode where the device
                    // received the truncated integer.
                    if (errorCode == 0) { aoVolt = value; }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed; the cached voltage stays unchanged.
                    ucLogView.log.Add(name, "AoVolt_Set}", ex.ToString(), (int)Item.RstType.EXCEPTION, (int)Item.LogType.ERROR);
                }

            }
        }

        /// <summary>
        /// Current output. MLink2, MLink3, RTEX, cEIP, ceCM01A and CNet have dedicated current
        /// calls, while the EtherCAT kinds reuse the generic channel-value write.
        /// </summary>
        public double AoCurrent
        {
            get
            {
                #region 通过函数获取AO通道当前电流大小
                // Reads through the float entry point for both EtherCAT kinds, whatever valueType
                // says.
                switch (deviceType)
                {
                    case d.DevType.EtherCAT:
                        {
                            aoCurrent = TelmeTro.SafeNativeMethods.ecaoGetOutValue_F(deviceID, (uint)(channel), ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_F", $"channel = {channel}. digit = {aoCurrent}",
                                errorCode, (int)Item.LogType.INFO);
                            break;
                        }
                    case d.DevType.Soft_EtherCAT:
                        {

                            aoCurrent = SoftECAT.SafeNativeMethods.ecaoGetOutValue_F(deviceID, (uint)(channel), ref errorCode);
                            ucLogView.log.Add(name, "ecaoGetOutValue_F", $"channel = {channel}. digit = {aoCurrent}",
                                errorCode, (int)Item.LogType.INFO);
                            break;
                        }
                    default:
                        break;
                }
                #endregion

                return aoCurrent;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.MLink2:
                            {
                                //@2023/12/31 使用切入从站编号
                                errorCode = WelredexMLink2.SafeNativeMethods.AoOutCurrent(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutCurrent", $"deviceID = {deviceID}. axisID = {nodeID}. channel = {channel}. current = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.MLink3:
                            {
                                //ML  @2023/02/25 更接设备类型增加和接口调整

                                errorCode = ZalbeRel.SafeNativeMethods.AoOutCurrent(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutCurrent", $"deviceID = {deviceID}. axisID = {nodeID}. channel = {channel}. current = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.RTEX:
                            {
                                errorCode = WelredexRTEX.SafeNativeMethods.AoOutCurrent(deviceID, nodeID, channel, value);
                                ucLogView.log.Add(name, "AoOutCurrent", $"deviceID = {deviceID}. axisID = {nodeID}. channel = {channel}. current = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.cEIP:
                            {
                                //@2023/01/04 接口发布后暂时无法验证
                                errorCode = CEDLL.SafeNativeMethods.ceaoCurrent_Out(channel, value);
                                ucLogView.log.Add(name, "ceaoCurrent_Out", $"channel = {channel}. current = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        case d.DevType.ceCM01A:
                            {
                                //@2023/01/04 接口发布后暂时无法验证
                                errorCode = CEDLL.SafeNativeMethods.cecnetLocalAoCurrent_Set(deviceID, channel, value);
                                ucLogView.log.Add(name, "cecnetLocalAoCurrent_Set", $"channel = {channel}. current = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                            case d.DevType.CNet:
                            {
                                errorCode = CNet.SafeNativeMethods.cmnAoSetCurrent(channel, value);
                                ucLogView.log.Add(name, "cmnAoSetCurrent", $"channel = {channel}. current = {value}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        // Same entry points and INT truncation as the EtherCAT branch of the
                        // AoVolt setter: 4.5 in INT mode is sent as 4.
                        case d.DevType.EtherCAT:
                            {
                                if (valueType == Item.GetValueType.INT)
                                {
                                    TelmeTro.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)(channel), (int)value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_I", $"channel = {channel}. digit = {value}",
                                       errorCode, (int)Item.LogType.INFO);
                                }
                                else
                                {
                                    TelmeTro.SafeNativeMethods.ecaoSetChanVal_F(deviceID, (uint)(channel), value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_F", $"channel = {channel}. digit = {value}",
                                        errorCode, (int)Item.LogType.INFO);
                                }
                            }
                            break;
                        case d.DevType.Soft_EtherCAT:
                            {
                                if (valueType == Item.GetValueType.INT)
                                {
                                    SoftECAT.SafeNativeMethods.ecaoSetChanVal_I(deviceID, (uint)(channel), (int)value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_I", $"channel = {channel}. digit = {value}",
                                       errorCode, (int)Item.LogType.INFO);
                                }
                                else
                                {
                                    SoftECAT.SafeNativeMethods.ecaoSetChanVal_F(deviceID, (uint)(channel), value, ref errorCode);
                                    ucLogView.log.Add(name, "ecaoSetChanVal_F", $"channel = {channel}. digit = {value}",
                                        errorCode, (int)Item.LogType.INFO);
                                }
                            }
                            break;
                        default:
                            break;
                    }

                    // Same success rule as the other setters: only a zero errorCode updates the
                    // cached current.
                    if (errorCode == 0) { aoCurrent = value; }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(name, "AoCurrent_Set}", ex.ToString(), (int)Item.RstType.EXCEPTION, (int)Item.LogType.ERROR);
                }

            }
        }

        /// <summary>
        /// Range code of the channel, held in the slave's CoE object at index 0x8000 plus 10 times
        /// the channel, subindex 1, one byte.
        /// </summary>
        public int AoRangeMode
        {
            get
            {
                // Any exception is logged and the cached rangeMode is returned unchanged.
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                        // Both EtherCAT kinds use the TelmeTro SDO entry point and address the
                        // network by the current device's ID, not by deviceID.
                        case d.DevType.Soft_EtherCAT:
                            {
                                // tmp receives the SDO data through ref and is narrowed to int
                                // afterwards.
                                nint tmp = 0;
                                // The arguments after the index are subindex 1, complete access
                                // off (0) and a size of 1. For channel 2 the index is 0x8000 + 20
                                // = 0x8014.
                                TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(WelredexLab.Device.CurrentDevice.ID, slaveIndex, 0x8000 + channel * 10, 0x1, 0, 1, ref tmp, ref errorCode);
                                ucLogView.log.Add(name, "ecSlv_ReadCoeSdo", $"netID = {WelredexLab.Device.CurrentDevice.ID}. slaveIndex = {slaveInfo}. Index = {0x8000 + channel * 10}. SubIndex = {0x1 + 8}. IsComptAccess = false, aiRangeMode = {tmp}",
                                    errorCode, (int)Item.LogType.INFO);
                                rangeMode = (int)tmp;
                            }
                            break;
                        default:
                            break;
                    }

                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(name, "AoRangeMode_Get", ex.ToString(), (int)Item.RstType.EXCEPTION, (int)Item.LogType.ERROR);
                }

                // Non-EtherCAT kinds never touch rangeMode here, so they return the last value the
                // setter stored.
                return rangeMode;
            }
            set
            {
                try
                {

                    // Scratch value for the two writes to 0xF001, kept separate so those writes do
                    // not alter rangeMode.
                    int tmp_sdo_val = 0;
                    switch (deviceType)
                    {
                        // Only the TelmeTro EtherCAT kind can write the range. Other kinds
                        // change nothing and only reach the final cache check.
                        case d.DevType.EtherCAT:
                            {
                                // rangeMode is assigned first because the SDO write reads the
                                // value to send from it by ref; one byte is written.
                                rangeMode = value;
                                TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(WelredexLab.Device.CurrentDevice.ID, slaveIndex, 0x8000 + channel * 10, 0x1, 0, 1, ref rangeMode, ref errorCode);
                                ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", $"netID = {WelredexLab.Device.CurrentDevice.ID}. slaveIndex = {slaveInfo}. Index = {0x8000 + channel * 10}. SubIndex = {0x1}. IsComptAccess = false, dataSize = 1. aiRangeMode = {rangeMode}",
                                    errorCode, (int)Item.LogType.INFO);

                                // Writes 1 and then 0 to 0xF001 subindex 1, two bytes each, after
                                // the range write has been issued.
                                tmp_sdo_val = 1;
                                TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(WelredexLab.Device.CurrentDevice.ID, slaveIndex, 0xF001, 0x1, 0, 2, ref tmp_sdo_val, ref errorCode);//重新初始化参数
                                ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", $"netID = {WelredexLab.Device.CurrentDevice.ID}. slaveIndex = {slaveInfo}. Index = {0xF001}. SubIndex = {0x1}. IsComptAccess = false, dataSize = 2. value = {tmp_sdo_val}",
                                    errorCode, (int)Item.LogType.INFO);
                                // The pause holds the 1 for at least 10 ms before it is cleared.
                                // Thread.Sleep blocks the calling thread, so a setter called on
                                // the UI thread stalls the UI for that time.
                                Thread.Sleep(10);

                                tmp_sdo_val = 0;
                                TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(WelredexLab.Device.CurrentDevice.ID, slaveIndex, 0xF001, 0x1, 0, 2, ref tmp_sdo_val, ref errorCode);//重新初始化参数
                                ucLogView.log.Add(name, "ecSlv_WriteCoeSdo", $"netID = {WelredexLab.Device.CurrentDevice.ID}. slaveIndex = {slaveInfo}. Index = {0xF001}. SubIndex = {0x1}. IsComptAccess = false, dataSize = 2. value = {tmp_sdo_val}",
                                    errorCode, (int)Item.LogType.INFO);
                            }
                            break;
                        default:
                            break;
                    }

                    // For EtherCAT, errorCode here is the result of the final 0xF001 write, since
                    // each call overwrites it.
                    if (errorCode == 0) { rangeMode = value; }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged under the channel name and not rethrown.
                    ucLogView.log.Add(name, "AoRangeMode_Set", ex.ToString(), (int)Item.RstType.EXCEPTION, (int)Item.LogType.ERROR);
                }

            }
        }

        #endregion
    }
}

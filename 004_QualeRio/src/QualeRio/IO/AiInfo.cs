/*
 * Wraps one analog-input channel so callers can read its value and get or set its input range
 * across many device families. Each property accessor switches on info.devType and calls that
 * family's native library. Every call is logged through ucLogView.log with the channel name, its
 * arguments and errorCode. The range code is cached in rangeMode. For the DAQ families it is also
 * mirrored in the vMin/vMax voltage pair, and the EtherCAT branches also refresh aioMode and the
 * graphMin_AD/graphMax_AD limits. AiValue picks its read call from aioMode for most families and
 * from valueType for EtherCAT, stores the result in aiValue, and like the range accessor logs and
 * swallows exceptions, returning the last cached value.
 */
using System;

namespace QualeRio.IO
{
    /// <summary>
    /// 类: 模拟量输入 (AI) 通道信息, 用于读取 AI 值及设置量程模式.
    /// </summary>
    public class AiInfo : AioInfo
    {
        #region 字段
        /// <summary>
        /// Last value read by AiValue. It is returned unchanged when a read throws, or when no
        /// branch matches the device type or the current aioMode.
        /// </summary>
        protected double aiValue = 0.0;
        /// <summary>
        /// Cached range-mode code whose meaning depends on the device family. The getter overwrites
        /// it from the device or from vMin/vMax. The setter stores the new value when errorCode
        /// ends at 0.
        /// </summary>
        protected int rangeMode = 0;
        /// <summary>
        /// Chooses between the integer (_I) and floating-point (_F) channel reads in the EtherCAT
        /// and Soft_EtherCAT branches of AiValue. The other families read according to aioMode
        /// instead.
        /// </summary>
        public Item.GetValueType valueType = Item.GetValueType.INT;
        public string formula = "";
        public Item.AiGraphSource graphSource = Item.AiGraphSource.AD;
        /// <summary>
        /// Graph limits in AD units, defaulting to -10..10. The EtherCAT range branches replace
        /// them with values 1000 times the range named in each case comment.
        /// </summary>
        public double graphMin_AD = -10.0;
        public double graphMax_AD = 10.0;
        public double graphMin_F = 0.0;
        public double graphMax_F = 0.0;
        /// <summary>
        /// Raw integer reading filled by the Digit-mode reads in AiValue before it is widened into
        /// aiValue, so it keeps the last raw count.
        /// </summary>
        public int aiDigit = 0;
        /// <summary>
        /// Voltage window for the DAQ families. The range setter fills it from a mode code and, for
        /// DAQ_CP, DAQ_SD and DAQ_LX2, passes it to the driver. The range getter matches it back to
        /// a code. The defaults -10..10 appear in every DAQ getter table.
        /// </summary>
        public float vMin = -10.0f;
        public float vMax = 10.0f;
        /// <summary>
        /// 单个曲线的显示状态
        /// </summary>
        public bool isShow = false;
        /// <summary>
        /// 单个曲线的公式状态
        /// </summary>
        public bool isFormulaUsing = false;
        public int scanFreq = 100000;
        #endregion


        /// <summary>
        /// AiInfo 的构造函数
        /// </summary>
        /// <param name="info">父类对象</param>
        /// <param name="channel">通道编号</param>
        public AiInfo(FormIoInfo info, int channel)
            : base(info, channel)
        {
            // Builds the channel name from its number, e.g. channel 3 gives "AI_3". name is the
            // source label on every log entry this class writes.
            this.name = string.Format("AI_{0}", channel);
        }

        #region 属性和方法
        /// <summary>
        /// AI 量程模式的属性
        /// </summary>
        public int AiRangeMode
        {
            // Obtains the current range code, from the device or from cached state, and caches it
            // in rangeMode. Device families not listed in the switch make no call and return the
            // cached value.
            get
            {
                try
                {
                    // Only used by the EtherCAT branch, to receive the input-type subindex.
                    int eepAiType;
                    switch (info.devType)
                    {
                        case Device.DevType.MLink2:
                            // MLink2, MLink3 and RTEX share one call shape: device ID, node ID and
                            // global channel, with the code returned by reference into rangeMode.
                            errorCode = WelredexMLink2.SafeNativeMethods.AiGetVoltRangeMode(info.deviceID, nodeID, globalCh, ref rangeMode);
                            ucLogView.log.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", info.deviceID, nodeID, globalCh, rangeMode), errorCode, 2);
                            break;
                        case Device.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AiGetVoltRangeMode(info.deviceID, nodeID, globalCh, ref rangeMode);
                            ucLogView.log.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", info.deviceID, nodeID, globalCh, rangeMode), errorCode, 2);
                            break;
                        case Device.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AiGetVoltRangeMode(info.deviceID, nodeID, globalCh, ref rangeMode);
                            ucLogView.log.Add(name, "AiGetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", info.deviceID, nodeID, globalCh, rangeMode), errorCode, 2);
                            break;
                        case Device.DevType.cEIP:
                            // cEIP addresses the channel by global number alone. ceCM01A below
                            // also passes the device ID.
                            errorCode = CEDLL.SafeNativeMethods.ceaiVoltRangeMode_Get(globalCh, ref rangeMode);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Get", string.Format("channel = {0}. aiRangeMode = {1}", globalCh, rangeMode), errorCode, 2);
                            break;
                        case Device.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVoltRangeMode_Get(info.deviceID, globalCh, ref rangeMode);
                            ucLogView.log.Add(name, "cecnetLocalAiVoltRangeMode_Get", string.Format("channel = {0}. aiRangeMode = {1}", globalCh, rangeMode), errorCode, 2);
                            break;
                        case Device.DevType.DAQ_CP:
                            // DAQ_CP makes no device call here. It maps the cached vMin/vMax pair
                            // to a code, e.g. -5..+5 gives 2. A pair that matches no entry leaves
                            // rangeMode at its previous value.
                            if (vMin == -1.0f && vMax == +1.0f) rangeMode = 0;
                            else if (vMin == -2.0f && vMax == +2.0f) rangeMode = 1;
                            else if (vMin == -5.0f && vMax == +5.0f) rangeMode = 2;
                            else if (vMin == -10.0f && vMax == +10.0f) rangeMode = 3;
                            break;
                        case Device.DevType.DAQ_SD:
                            // DAQ_SD compares the pair against its table line by line and the
                            // first match wins, so -10..+10 yields 0 here. A pair with no entry
                            // keeps the previous rangeMode, and no device call is made.
                            if (vMin == -10.0f && vMax == +10.0f) rangeMode = 0;
                            else if (vMin == 0.0f && vMax == +1.0f) rangeMode = 1;
                            else if (vMin == 0.0f && vMax == +2.0f) rangeMode = 2;
                            else if (vMin == 0.0f && vMax == +5.0f) rangeMode = 3;
                            else if (vMin == 0.0f && vMax == +10.0f) rangeMode = 4;
                            else if (vMin == -1.0f && vMax == +1.0f) rangeMode = 5;
                            else if (vMin == -2.0f && vMax == +2.0f) rangeMode = 6;
                            else if (vMin == -5.0f && vMax == +5.0f) rangeMode = 7;
                            else if (vMin == -10.0f && vMax == +10.0f) rangeMode = 8;
                            break;
                        case Device.DevType.DAQ_LX1:
                            // DAQ_LX1 uses the same table and the same first-match order as
                            // DAQ_SD, again without a device call.
                            if (vMin == -10.0f && vMax == +10.0f) rangeMode = 0;
                            else if (vMin == 0.0f && vMax == +1.0f) rangeMode = 1;
                            else if (vMin == 0.0f && vMax == +2.0f) rangeMode = 2;
                            else if (vMin == 0.0f && vMax == +5.0f) rangeMode = 3;
                            else if (vMin == 0.0f && vMax == +10.0f) rangeMode = 4;
                            else if (vMin == -1.0f && vMax == +1.0f) rangeMode = 5;
                            else if (vMin == -2.0f && vMax == +2.0f) rangeMode = 6;
                            else if (vMin == -5.0f && vMax == +5.0f) rangeMode = 7;
                            else if (vMin == -10.0f && vMax == +10.0f) rangeMode = 8;
                            break;
                        case Device.DevType.DAQ_LX2:
                            // DAQ_LX2 uses the four symmetric ranges of DAQ_CP, from ±1 V as 0 up
                            // to ±10 V as 3.
                            if (vMin == -1.0f && vMax == +1.0f) rangeMode = 0; 
                            else if (vMin == -2.0f && vMax == +2.0f) rangeMode = 1; 
                            else if (vMin == -5.0f && vMax == +5.0f) rangeMode = 2; 
                            else if (vMin == -10.0f && vMax == +10.0f) rangeMode = 3; 
                            break;
                        case Device.DevType.DAQ_DX:
                            // DX reads one range for the whole device through its handle, with no
                            // channel argument.
                            errorCode = WelredexDx.SafeNativeMethods.DX_AdGetRange(info.hDevice, ref rangeMode);
                            ucLogView.log.Add(name, "DX_AdGetRange", string.Format("aiRangeMode = {0}", rangeMode), errorCode, 2);
                            break;
                        case Device.DevType.CNet:
                            // CNet addresses the channel by global number only and returns the
                            // code by reference.
                            errorCode = CNet.SafeNativeMethods.cmnAiGetVoltRangeMode(globalCh, ref rangeMode);
                            ucLogView.log.Add(name, "DX_AdGetRange", string.Format("channel = {0}. aiRangeMode = {1}", globalCh, rangeMode), errorCode, 2);
                            break;
                        case Device.DevType.EtherCAT:
                        case Device.DevType.Soft_EtherCAT:
                            // Zeroed first so that a failed SDO read yields 0, which selects Volt.
                            eepAiType = 0;
                            // CoE object 0x8000 + localCh * 16 is the per-channel settings object;
                            // for example, localCh 2 gives 0x8020. Subindex 3 holds the input
                            // type: 0 maps to AioMode.Volt and any other value maps to AioMode.Current.
                            // Reading it here keeps aioMode in step with the slave, so AiValue
                            // picks the matching read call.
                            TelmeTro_ref.ecSlv_ReadCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0x8000 + this.localCh * 16, 3, 0, 1, ref eepAiType, ref errorCode);
                            aioMode = eepAiType == 0 ? Item.AioMode.Volt : Item.AioMode.Current;
                            // Subindex 9 of the same per-channel object holds the range setting
                            // and is read into rangeMode. This is the subindex the setter writes.
                            TelmeTro_ref.ecSlv_ReadCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0x8000 + this.localCh * 16, 9, 0, 1, ref rangeMode, ref errorCode);
                            // Only the low three bits are kept, giving a code from 0 to 7. For
                            // example, a raw 13 (binary 1101) becomes 5.
                            rangeMode = rangeMode & 0x7;
                            // Each code sets the AD graph limits at 1000 times the range named in
                            // its comment, e.g. code 1 (-6 V to +6 V) gives -6000..6000. After the
                            // mask no code falls outside these cases.
                            switch (rangeMode)
                            {
                                case 0://0 -11V~+11V
                                    graphMin_AD = -11000;
                                    graphMax_AD = 11000;
                                    break;
                                case 1://1 -6V~+6V
                                    graphMin_AD = -6000;
                                    graphMax_AD = 6000;
                                    break;
                                case 2://2 -3V~+3V
                                    graphMin_AD = -3000;
                                    graphMax_AD = 3000;
                                    break;
                                case 3://3 0V~+11V
                                    // Unipolar voltage ranges start the graph at -1000 rather than
                                    // 0, so the lower limit sits below zero.
                                    graphMin_AD = -1000;
                                    graphMax_AD = 11000;
                                    break;
                                case 4://4 0V~+6V
                                    graphMin_AD = -1000;
                                    graphMax_AD = 6000;
                                    break;
                                // The three current ranges share one window of -1000..25000, which
                                // covers the highest end, 21 mA, at the same 1000 scale (21000).
                                case 5://5 1mA~5mA
                                case 6://6 4mA~20mA
                                case 7://7 3mA~21mA
                                    graphMin_AD = -1000;
                                    graphMax_AD = 25000;
                                    break;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and swallowed, so the getter returns whatever
                    // rangeMode held at that point.
                    ucLogView.log.Add(name, "AiRangeMode_Get", ex);
                }
                return rangeMode;
            }
            // Writes a new range code. Most families pass it straight to their driver, while the
            // DAQ families first turn it into a vMin/vMax pair through their own tables.
            set
            {
                try
                {
                    // mode and type are only used by the EtherCAT branch, as by-reference
                    // arguments to its SDO writes.
                    int mode, type;
                    // Each case pairs a driver call with a log entry recording its arguments and
                    // errorCode. The errorCode the branch leaves behind decides the final check.
                    switch (info.devType)
                    {
                        case Device.DevType.MLink2:
                            // The code is passed to the driver unchanged, so its meaning is
                            // defined by that driver.
                            errorCode = WelredexMLink2.SafeNativeMethods.AiSetVoltRangeMode(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", info.deviceID, nodeID, globalCh, value), errorCode, 2);
                            break;
                        case Device.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.AiSetVoltRangeMode(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", info.deviceID, nodeID, globalCh, value), errorCode, 2);
                            break;
                        case Device.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.AiSetVoltRangeMode(info.deviceID, nodeID, globalCh, value);
                            ucLogView.log.Add(name, "AiSetVoltRangeMode", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. aiRangeMode = {3}", info.deviceID, nodeID, globalCh, value), errorCode, 2);
                            break;
                        case Device.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceaiVoltRangeMode_Set(globalCh, value);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Set", string.Format("channel = {0}. aiRangeMode = {1}", globalCh, value), errorCode, 2);
                            break;
                        case Device.DevType.ceCM01A:
                            errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVoltRangeMode_Set(info.deviceID, globalCh, value);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Set", string.Format("nodeID = {0}. channel = {1}. aiRangeMode = {2}", info.deviceID, globalCh, value), errorCode, 2);
                            break;
                        case Device.DevType.DAQ_CP:
                            // DAQ_CP turns the code into a symmetric window, e.g. 2 gives -5..+5,
                            // then sends it. A code outside 0..3 leaves vMin/vMax as they were and
                            // resends that pair.
                            switch (value)
                            {
                                case 0: vMin = -1.0f; vMax = 1.0f; break;
                                case 1: vMin = -2.0f; vMax = 2.0f; break;
                                case 2: vMin = -5.0f; vMax = 5.0f; break;
                                case 3: vMin = -10.0f; vMax = 10.0f; break;
                            }
                            // The driver call takes the voltage pair rather than the code.
                            errorCode = WelredexDll.SafeNativeMethods.WELREDEX_AD_SetRange(info.hDevice, globalCh, vMin, vMax);
                            ucLogView.log.Add(name, "WELREDEX_AD_SetRange", string.Format("channel = {0}. vMin = {1}. vMax = {2}", globalCh, vMin, vMax), errorCode, 2);
                            break;
                        case Device.DevType.DAQ_SD:
                            // DAQ_SD's setter table runs from 0..1 V as 0 to ±10 V as 7, e.g. 5
                            // gives -2..+2. An unknown code resends the existing pair.
                            switch (value)
                            {
                                case 0: vMin = 0.0f; vMax = 1.0f; break;
                                case 1: vMin = 0.0f; vMax = 2.0f; break;
                                case 2: vMin = 0.0f; vMax = 5.0f; break;
                                case 3: vMin = 0.0f; vMax = 10.0f; break;
                                case 4: vMin = -1.0f; vMax = 1.0f; break;
                                case 5: vMin = -2.0f; vMax = 2.0f; break;
                                case 6: vMin = -5.0f; vMax = 5.0f; break;
                                case 7: vMin = -10.0f; vMax = 10.0f; break;
                            }
                            errorCode = WelredexDll.SafeNativeMethods.WELREDEX_AD_SetRange(info.hDevice, globalCh, vMin, vMax);
                            ucLogView.log.Add(name, "WELREDEX_AD_SetRange", string.Format("channel = {0}. vMin = {1}. vMax = {2}", globalCh, vMin, vMax), errorCode, 2);
                            break;
                        case Device.DevType.DAQ_LX1:
                            // DAQ_LX1 only updates vMin/vMax in this branch. No driver call is
                            // made here, so errorCode still holds the result of whatever call ran
                            // before, and that value decides whether rangeMode is updated below.
                            switch (value)
                            {
                                case 0: vMin = 0.0f; vMax = 1.0f; break;
                                case 1: vMin = 0.0f; vMax = 2.0f; break; 
                                case 2: vMin = 0.0f; vMax = 5.0f; break;
                                case 3: vMin = 0.0f; vMax = 10.0f; break;
                                case 4: vMin = -1.0f; vMax = 1.0f; break;
                                case 5: vMin = -2.0f; vMax = 2.0f; break; 
                                case 6: vMin = -5.0f; vMax = 5.0f; break; 
                                case 7: vMin = -10.0f; vMax = 10.0f; break; 
                            }
                            break;
                        case Device.DevType.DAQ_LX2:
                            switch (value)
                            {
                                case 0: vMin = -1.0f; vMax = 1.0f; break; 
                                case 1: vMin = -2.0f; vMax = 2.0f; break; 
                                case 2: vMin = -5.0f; vMax = 5.0f; break; 
                                case 3: vMin = -10.0f; vMax = 10.0f; break; 
                            }
                            // DAQ_LX2 sends the pair through the LX driver. This call's result
                            // sets errorCode but is not written to the log.
                            errorCode = ComidasLX.SafeNativeMethods.COMILX_AD_SetRange(info.hDevice, globalCh, vMin, vMax);
                            break;
                        case Device.DevType.DAQ_DX:
                            // DX sets one range for the whole device through its handle, without a
                            // channel argument.
                            errorCode = WelredexDx.SafeNativeMethods.DX_AdSetRange(info.hDevice, value);
                            ucLogView.log.Add(name, "ceaiVoltRangeMode_Set", string.Format("aiRangeMode = {0}", value), errorCode, 2);
                            break;
                        case Device.DevType.CNet:
                            errorCode = CNet.SafeNativeMethods.cmnAiSetVoltRangeMode(globalCh, value);
                            ucLogView.log.Add(name, "cmnAiSetVoltRangeMode", string.Format("channel = {0}. aiRangeMode = {1}", globalCh, value), errorCode, 2);
                            break;
                        case Device.DevType.EtherCAT:
                        case Device.DevType.Soft_EtherCAT:
                            // Assigned before the write because the SDO call takes rangeMode by
                            // reference, and the graph switch and aioMode below read it. As a
                            // result, this branch leaves the new code in rangeMode even if a later
                            // write reports an error.
                            rangeMode = value;
                            // Writes the code to subindex 9 of object 0x8000 + localCh * 16, the
                            // same subindex the getter reads back.
                            TelmeTro_ref.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0x8000 + this.localCh * 16, 9, 0, 1, ref rangeMode, ref errorCode, RequestMethod.Turn);
                            switch (rangeMode)
                            {
                                case 0://0 -11V~+11V
                                    graphMin_AD = -11000;
                                    graphMax_AD = 11000;
                                    break;
                                case 1://1 -6V~+6V
                                    graphMin_AD = -6000;
                                    graphMax_AD = 6000;
                                    break;
                                case 2://2 -3V~+3V
                                    graphMin_AD = -3000;
                                    graphMax_AD = 3000;
                                    break;
                                case 3://3 0V~+11V
                                    graphMin_AD = -1000;
                                    graphMax_AD = 11000;
                                    break;
                                case 4://4 0V~+6V
                                    graphMin_AD = -1000;
                                    graphMax_AD = 6000;
                                    break;
                                case 5://5 1mA~5mA
                                case 6://6 4mA~20mA
                                case 7://7 3mA~21mA
                                    graphMin_AD = -1000;
                                    graphMax_AD = 25000;
                                    break;
                            }
                            // Codes 0-4 are the voltage ranges and 5-7 the current ranges, e.g. 6
                            // sets aioMode to Current. This keeps aioMode consistent with the
                            // range just written.
                            aioMode = rangeMode < 5 ? Item.AioMode.Volt : Item.AioMode.Current;
                            // The AioMode value is written as an int to subindex 3, the input
                            // type. When the getter reads this subindex back, it maps 0 to Volt
                            // and any other value to Current.
                            mode = (int)aioMode;
                            TelmeTro_ref.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0x8000 + this.localCh * 16, 3, 0, 1, ref mode, ref errorCode, RequestMethod.Turn);
                            // type goes to object 0xF001 subindex 1 twice: first 0, then 1 after a
                            // 2 ms pause. These two writes and the pause between them run in this
                            // order after every range write.
                            type = 0;
                            TelmeTro_ref.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0xF001, 1, 0, 2, ref type, ref errorCode, RequestMethod.Turn);
                            System.Threading.Thread.Sleep(2);
                            type = 1;
                            TelmeTro_ref.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, this.slaveIndex, 0xF001, 1, 0, 2, ref type, ref errorCode, RequestMethod.Turn);
                            break;
                    }
                    // errorCode holds the result of the last call made in the chosen branch; for
                    // EtherCAT that is the second 0xF001 write. Only on 0 is value cached in
                    // rangeMode, so for the other families a nonzero code keeps the old value for
                    // later reads.
                    if (errorCode == 0)
                    {
                        rangeMode = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(name, "AiRangeMode_Set", ex);
                }
            }
        }

        /// <summary>
        /// AI 所读取的值的属性
        /// </summary>
        public double AiValue
        {
            // Reads the channel once per call and returns the reading as a double.
            get
            {
                try
                {
                    switch (info.devType)
                    {
                        case Device.DevType.MLink2:
                            // aioMode picks the read. Volt and Current return a double directly,
                            // and Digit returns a raw integer into aiDigit.
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetVolt(info.deviceID, nodeID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetCurrent(info.deviceID, nodeID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = WelredexMLink2.SafeNativeMethods.AiGetDigit(info.deviceID, nodeID, globalCh, ref aiDigit);
                                    // The raw count is widened to double, e.g. 2048 becomes
                                    // 2048.0, so every mode returns through aiValue.
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        case Device.DevType.MLink3:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetVolt(info.deviceID, nodeID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetCurrent(info.deviceID, nodeID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = ZalbeRel.SafeNativeMethods.AiGetDigit(info.deviceID, nodeID, globalCh, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        case Device.DevType.RTEX:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetVolt(info.deviceID, nodeID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetVolt", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetCurrent(info.deviceID, nodeID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "AiGetCurrent", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = WelredexRTEX.SafeNativeMethods.AiGetDigit(info.deviceID, nodeID, globalCh, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "AiGetDigit", string.Format("deviceID = {0}. axisID = {1}. channel = {2}. value = {3}", info.deviceID, nodeID, globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        case Device.DevType.cEIP:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiVolt_Get(globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "ceaiVolt_Get", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiCurrent_Get(globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "ceaiCurrent_Get", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = CEDLL.SafeNativeMethods.ceaiDigit_Get(globalCh, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "ceaiDigit_Get", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        case Device.DevType.ceCM01A:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiVolt_Get(info.deviceID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "cecnetLocalAiVolt_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", info.deviceID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiCurrent_Get(info.deviceID, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "cecnetLocalAiCurrent_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", info.deviceID, globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = CEDLL.SafeNativeMethods.cecnetLocalAiDigit_Get(info.deviceID, globalCh, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "cecnetLocalAiDigit_Get", string.Format("nodeID = {0}. channel = {1}. value = {2}", info.deviceID, globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        // DAQ_SD and DAQ_CP share one DLL, whose reads return the value as the
                        // function result rather than by reference. These families have no Current
                        // case, so in Current mode aiValue keeps its last value.
                        case Device.DevType.DAQ_SD:
                        case Device.DevType.DAQ_CP:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    aiValue = WelredexDll.SafeNativeMethods.WELREDEX_AD_GetVolt(info.hDevice, globalCh);
                                    ucLogView.log.Add(name, "WELREDEX_AD_GetVolt", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    aiDigit = WelredexDll.SafeNativeMethods.WELREDEX_AD_GetDigit(info.hDevice, globalCh);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "WELREDEX_AD_GetDigit", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        // DAQ_LX1 and DAQ_LX2 share the LX driver with the same return-value shape
                        // and the same lack of a Current case.
                        case Device.DevType.DAQ_LX1:
                        case Device.DevType.DAQ_LX2:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    aiValue = ComidasLX.SafeNativeMethods.COMILX_AD_GetVolt(info.hDevice, globalCh);
                                    ucLogView.log.Add(name, "COMILX_AD_GetVolt", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    aiDigit = ComidasLX.SafeNativeMethods.COMILX_AD_GetDigit(info.hDevice, globalCh);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "COMILX_AD_GetDigit", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        // DX reads through the device handle plus the global channel and reports
                        // status through errorCode. It also has no Current case.
                        case Device.DevType.DAQ_DX:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = WelredexDx.SafeNativeMethods.DX_AdGetVolt(info.hDevice, globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "DX_AdGetVolt", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = WelredexDx.SafeNativeMethods.DX_AdGetDigit(info.hDevice, globalCh, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "DX_AdGetDigit", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                        // EtherCAT ignores aioMode. valueType picks the integer or float channel
                        // read, the driver reports its status by reference in errorCode, and an
                        // integer result is widened to double.
                        case Device.DevType.EtherCAT:
                            if (valueType == Item.GetValueType.INT)
                            {
                                aiValue = TelmeTro.SafeNativeMethods.ecaiGetChanVal_I(info.deviceID, (uint)globalCh, ref errorCode);
                                ucLogView.log.Add(name, "ecaiGetChanVal_I", string.Format("netID = {0}. channel = {1}. value = {2}", info.deviceID, globalCh, aiValue), errorCode, 4);
                            }
                            else
                            {
                                aiValue = TelmeTro.SafeNativeMethods.ecaiGetChanVal_F(info.deviceID, (uint)globalCh, ref errorCode);
                                ucLogView.log.Add(name, "ecaiGetChanVal_F", string.Format("netID = {0}. channel = {1}. value = {2}", info.deviceID, globalCh, aiValue), errorCode, 4);
                            }
                            break;
                        // Soft_EtherCAT mirrors the EtherCAT branch, using the SoftECAT library
                        // with the same arguments.
                        case Device.DevType.Soft_EtherCAT:
                            if (valueType == Item.GetValueType.INT)
                            {
                                aiValue = SoftECAT.SafeNativeMethods.ecaiGetChanVal_I(info.deviceID, (uint)globalCh, ref errorCode);
                                ucLogView.log.Add(name, "ecaiGetChanVal_I", string.Format("netID = {0}. channel = {1}. value = {2}", info.deviceID, globalCh, aiValue), errorCode, 4);
                            }
                            else
                            {
                                aiValue = SoftECAT.SafeNativeMethods.ecaiGetChanVal_F(info.deviceID, (uint)globalCh, ref errorCode);
                                ucLogView.log.Add(name, "ecaiGetChanVal_F", string.Format("netID = {0}. channel = {1}. value = {2}", info.deviceID, globalCh, aiValue), errorCode, 4);
                            }
                            break;
                        case Device.DevType.CNet:
                            switch (aioMode)
                            {
                                case Item.AioMode.Volt:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetVolt(globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "cmnAiGetVolt", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Current:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetCurrent(globalCh, ref aiValue);
                                    ucLogView.log.Add(name, "cmnAiGetCurrent", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                                case Item.AioMode.Digit:
                                    errorCode = CNet.SafeNativeMethods.cmnAiGetDigit(globalCh, ref aiDigit);
                                    aiValue = Convert.ToDouble(aiDigit);
                                    ucLogView.log.Add(name, "cmnAiGetDigit", string.Format("channel = {0}. value = {1}", globalCh, aiValue), errorCode, 4);
                                    break;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so the previous aiValue is returned.
                    ucLogView.log.Add(name, "AiValue_Get", ex);
                }
                // Device families missing from the switch return the last stored value without any
                // device call.
                return aiValue;
            }
        }
        #endregion
    }
}

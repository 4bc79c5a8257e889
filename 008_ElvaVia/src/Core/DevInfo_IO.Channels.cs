using System;
using System.Collections.Generic;
using static ElvaVia.Item;

namespace ElvaVia.IO
{
    /// <summary>
    /// The rest of an I/O block that QualeRio's I/O screens use: its channels, the device it sits on and how its channels
    /// are numbered and shown. Only the members called.
    /// </summary>
    public partial class DevInfo_IO
    {
        List<ChInfo> channels;

        /// <summary>The block's channels, one per channel from chOffset, of the kind its type holds.</summary>
        public List<ChInfo> chList
        {
            get
            {
                if (channels == null) MakeChannels();
                return channels;
            }
        }
        /// <summary>Name of the module the block belongs to (the screen's title when set).</summary>
        public string parentName = string.Empty;
        public IoChannelDisplayType displayType = IoChannelDisplayType.Dec_Local;
        public int startChNo = 0;
        public int DioUsage = 0;
        public bool isDo = false;
        public int axisID = 0;
        public int slaveInfo = 0;
        /// <summary>The slave's physical address (EtherCAT), the block's index among the slave's blocks of its type, the name the
        /// scan gave it.</summary>
        public ushort physAddr;
        public int indexOnSlaveIoType;
        public string initName = string.Empty;

        public event EventHandler<NameChangeEventArgs> NameChangeEvent;

        public int deviceID { get { return devInfo == null ? -1 : devInfo.ID; } }
        public DevType devType { get { return devInfo == null ? DevType.NONE : devInfo.DeviceType; } }

        /// <summary>Renames the block and tells the screens that show it.</summary>
        public void Rename(string newName)
        {
            var args = new NameChangeEventArgs(newName) { prvName = name };
            name = newName;
            NameChangeEvent?.Invoke(this, args);
        }

        void MakeChannels()
        {
            channels = new List<ChInfo>();
            for (int i = 0; i < chCount; i++)
            {
                ChInfo ch;
                switch (ioType)
                {
                    case IoType.AI:
                    case IoType.SDP: ch = new ChInfo_AI { aioMode = aioMode }; break;
                    case IoType.AO: ch = new ChInfo_AO { aioMode = aioMode }; break;
                    case IoType.COUNTER: ch = new ChInfo_CNT(); break;
                    case IoType.PG: ch = new ChInfo_PG(); break;
                    case IoType.DO: ch = new ChInfo_DO(); break;
                    default: ch = new ChInfo_DIO(); break;
                }
                ch.io = this;
                ch.Index = i;
                ch.Channel = chOffset + i;
                ch.Name = string.Format("{0} {1}", ioType, chOffset + i);
                channels.Add(ch);
            }
        }
    }

    /// <summary>
    /// The block's channels read and written through its device's driver calls (by the device type; the channel number is
    /// the device's). Writes are logged; a read that fails keeps the value last read.
    /// </summary>
    public partial class DevInfo_IO
    {
        int errorCode;

        void LogCall(string function, string details) { Log.Add(new LogInfo(Name, function, details, errorCode, LogLevel.CMD)); }

        /// <summary>The state of a digital channel: an input, or what an output is set to.</summary>
        internal bool GetDio(int ch, bool last)
        {
            int state = last ? 1 : 0;
            errorCode = 0;
            bool isOut = ioType == IoType.DO;
            switch (devType)
            {
                case DevType.PCI_Pulse: errorCode = isOut ? CMM.SafeNativeMethods.cmmDoGetOne(ch, ref state) : CMM.SafeNativeMethods.cmmDiGetOne(ch, ref state); break;
                case DevType.cEIP: errorCode = isOut ? global::CEDLL.SafeNativeMethods.cemDoOne_Get(ch, ref state) : global::CEDLL.SafeNativeMethods.cedioOne_Get(ch, ref state); break;
                case DevType.CNet: errorCode = isOut ? global::CNet.SafeNativeMethods.cmnDoGetOne(ch, ref state) : global::CNet.SafeNativeMethods.cmnDiGetOne(ch, ref state); break;
                case DevType.MLink2:
                case DevType.MLink2_Slave: errorCode = isOut ? global::WelredexMLink2.SafeNativeMethods.DoGetOne(deviceID, nodeID, ch, ref state) : global::WelredexMLink2.SafeNativeMethods.DiGetOne(deviceID, nodeID, ch, ref state); break;
                case DevType.RTEX:
                case DevType.RTEX_Slave: errorCode = isOut ? global::WelredexRTEX.SafeNativeMethods.DoGetOne(deviceID, nodeID, ch, ref state) : global::WelredexRTEX.SafeNativeMethods.DiGetOne(deviceID, nodeID, ch, ref state); break;
                case DevType.MLink3:
                case DevType.MLink3_Slave: errorCode = isOut ? global::ZalbeRel.SafeNativeMethods.DoGetOne(deviceID, nodeID, ch, ref state) : global::ZalbeRel.SafeNativeMethods.DiGetOne(deviceID, nodeID, ch, ref state); break;
                case DevType.DAQ_DX: errorCode = isOut ? global::WelredexDx.SafeNativeMethods.DX_DoGetOne(hDevice, ch, ref state) : global::WelredexDx.SafeNativeMethods.DX_DiGetOne(hDevice, ch, ref state); break;
                case DevType.DAQ_LX: state = isOut ? global::ComidasLX.SafeNativeMethods.COMILX_DO_GetOne(hDevice, ch) : global::ComidasLX.SafeNativeMethods.COMILX_DI_GetOne(hDevice, ch); break;
                case DevType.DAQ_SD: state = isOut ? global::WelredexDll.SafeNativeMethods.WELREDEX_DO_GetOne(hDevice, ch) : global::WelredexDll.SafeNativeMethods.WELREDEX_DI_GetOne(hDevice, ch); break;
                case DevType.EtherCAT: state = (int)(isOut ? global::ElvaVia.EtherCAT.SafeNativeMethods.ecdoGetMulti(deviceID, (uint)ch, 1, ref errorCode) : global::ElvaVia.EtherCAT.SafeNativeMethods.ecdiGetMulti(deviceID, (uint)ch, 1, ref errorCode)); break;
                case DevType.Soft_EtherCAT: state = (int)(isOut ? global::ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods.ecdoGetMulti(deviceID, (uint)ch, 1, ref errorCode) : global::ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods.ecdiGetMulti(deviceID, (uint)ch, 1, ref errorCode)); break;
            }
            return errorCode == 0 ? state == 1 : last;
        }

        /// <summary>Sets a digital output.</summary>
        internal void SetDo(int ch, bool on)
        {
            int v = on ? 1 : 0;
            switch (devType)
            {
                case DevType.PCI_Pulse: errorCode = CMM.SafeNativeMethods.cmmDoPutOne(ch, v); LogCall("cmmDoPutOne", string.Format("channel = {0}. state = {1}", ch, v)); break;
                case DevType.cEIP: errorCode = global::CEDLL.SafeNativeMethods.cedioOne_Put(ch, v); LogCall("cedioOne_Put", string.Format("channel = {0}. state = {1}", ch, v)); break;
                case DevType.CNet: errorCode = global::CNet.SafeNativeMethods.cmnDoPutOne(ch, v); LogCall("cmnDoPutOne", string.Format("channel = {0}. state = {1}", ch, v)); break;
                case DevType.MLink2:
                case DevType.MLink2_Slave: errorCode = global::WelredexMLink2.SafeNativeMethods.DoPutOne(deviceID, nodeID, ch, v); LogCall("DoPutOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, nodeID, ch, v)); break;
                case DevType.RTEX:
                case DevType.RTEX_Slave: errorCode = global::WelredexRTEX.SafeNativeMethods.DoPutOne(deviceID, nodeID, ch, v); LogCall("DoPutOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, nodeID, ch, v)); break;
                case DevType.MLink3:
                case DevType.MLink3_Slave: errorCode = global::ZalbeRel.SafeNativeMethods.DoPutOne(deviceID, nodeID, ch, v); LogCall("DoPutOne", string.Format("deviceID = {0}. axis = {1}. channel = {2}. state = {3}", deviceID, nodeID, ch, v)); break;
                case DevType.DAQ_DX: errorCode = global::WelredexDx.SafeNativeMethods.DX_DoPutOne(hDevice, ch, v); LogCall("DX_DoPutOne", string.Format("channel = {0}. state = {1}", ch, v)); break;
                case DevType.DAQ_LX: errorCode = global::ComidasLX.SafeNativeMethods.COMILX_DO_PutOne(hDevice, ch, v); LogCall("COMILX_DO_PutOne", string.Format("channel = {0}. state = {1}", ch, v)); break;
                case DevType.DAQ_SD: errorCode = global::WelredexDll.SafeNativeMethods.WELREDEX_DO_PutOne(hDevice, ch, v); LogCall("WELREDEX_DO_PutOne", string.Format("channel = {0}. state = {1}", ch, v)); break;
                case DevType.EtherCAT: global::ElvaVia.EtherCAT.SafeNativeMethods.ecdoPutOne(deviceID, (uint)ch, on, ref errorCode); LogCall("ecdoPutOne", string.Format("netID = {0}. channel = {1}. state = {2}", deviceID, ch, on)); break;
                case DevType.Soft_EtherCAT: global::ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods.ecdoPutOne(deviceID, (uint)ch, on, ref errorCode); LogCall("ecdoPutOne", string.Format("netID = {0}. channel = {1}. state = {2}", deviceID, ch, on)); break;
            }
        }

        /// <summary>The voltage at an analog input.</summary>
        internal double GetAi(int ch, double last)
        {
            double value = last;
            errorCode = 0;
            switch (devType)
            {
                case DevType.cEIP: errorCode = global::CEDLL.SafeNativeMethods.ceaiVolt_Get(ch, ref value); break;
                case DevType.CNet: errorCode = global::CNet.SafeNativeMethods.cmnAiGetVolt(ch, ref value); break;
                case DevType.DAQ_DX: errorCode = global::WelredexDx.SafeNativeMethods.DX_AdGetVolt(hDevice, ch, ref value); break;
                case DevType.DAQ_LX: value = global::ComidasLX.SafeNativeMethods.COMILX_AD_GetVolt(hDevice, ch); break;
                case DevType.DAQ_SD: value = global::WelredexDll.SafeNativeMethods.WELREDEX_AD_GetVolt(hDevice, ch); break;
                case DevType.EtherCAT: value = global::ElvaVia.EtherCAT.SafeNativeMethods.ecaiGetChanVal_F(deviceID, (uint)ch, ref errorCode); break;
            }
            return errorCode == 0 ? value : last;
        }

        /// <summary>Sets the range of an analog input (its index in the block); true when the device took it. An EtherCAT
        /// slave holds it in subindex 9 of the channel's settings object 0x8000 + index * 16; the other devices keep it with
        /// the screen.</summary>
        internal bool SetAiRange(int index, int range)
        {
            if (devType != DevType.EtherCAT) return true;
            global::ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x8000 + index * 16, 9, AppState.isComptAccess, 1, ref range, ref errorCode);
            LogCall("ecSlv_WriteCoeSdo", string.Format("slave = {0:X4}. index = 0x{1:X4}. subIndex = 9. range = {2}", physAddr, 0x8000 + index * 16, range));
            return errorCode == 0;
        }

        /// <summary>Puts out a voltage at an analog output; true when the device took it.</summary>
        internal bool SetAo(int ch, double volt)
        {
            switch (devType)
            {
                case DevType.cEIP: errorCode = global::CEDLL.SafeNativeMethods.ceaoVolt_Out(ch, volt); LogCall("ceaoVolt_Out", string.Format("channel = {0}. volt = {1}", ch, volt)); break;
                case DevType.CNet: errorCode = global::CNet.SafeNativeMethods.cmnAoSetVolt(ch, volt); LogCall("cmnAoSetVolt", string.Format("channel = {0}. volt = {1}", ch, volt)); break;
                case DevType.DAQ_DX: errorCode = global::WelredexDx.SafeNativeMethods.DX_DaOut(hDevice, ch, volt); LogCall("DX_DaOut", string.Format("channel = {0}. volt = {1}", ch, volt)); break;
                case DevType.DAQ_LX: errorCode = global::ComidasLX.SafeNativeMethods.COMILX_DA_Out(hDevice, ch, (float)volt) ? 0 : -1; LogCall("COMILX_DA_Out", string.Format("channel = {0}. volt = {1}", ch, volt)); break;
                case DevType.DAQ_SD: errorCode = global::WelredexDll.SafeNativeMethods.WELREDEX_DA_Out(hDevice, ch, (float)volt) ? 0 : -1; LogCall("WELREDEX_DA_Out", string.Format("channel = {0}. volt = {1}", ch, volt)); break;
                case DevType.EtherCAT: global::ElvaVia.EtherCAT.SafeNativeMethods.ecaoSetChanVal_F(deviceID, (uint)ch, volt, ref errorCode); LogCall("ecaoSetChanVal_F", string.Format("netID = {0}. channel = {1}. volt = {2}", deviceID, ch, volt)); break;
                default: return false;
            }
            return errorCode == 0;
        }

        /// <summary>A counter's count.</summary>
        internal uint GetCount(int ch, uint last)
        {
            int count = 0;
            switch (devType)
            {
                case DevType.DAQ_DX: errorCode = global::WelredexDx.SafeNativeMethods.DX_CntGetCount(hDevice, ch, ref count); break;
                default: return last;
            }
            return errorCode == 0 ? (uint)count : last;
        }

        /// <summary>Clears a counter; true when the device did.</summary>
        internal bool ClearCount(int ch)
        {
            switch (devType)
            {
                case DevType.DAQ_DX: errorCode = global::WelredexDx.SafeNativeMethods.DX_CntClear(hDevice, ch); LogCall("DX_CntClear", string.Format("channel = {0}", ch)); break;
                default: return false;
            }
            return errorCode == 0;
        }

        /// <summary>A pulse generator's frequency as the device has it set, and whether it is giving pulses.</summary>
        internal double GetPgFrequency(int ch, double last)
        {
            double freq = 0; int duty = 0, number = 0;
            switch (devType)
            {
                case DevType.DAQ_DX: errorCode = global::WelredexDx.SafeNativeMethods.DX_PgGetConfig(hDevice, ch, ref freq, ref duty, ref number); break;
                default: return last;
            }
            return errorCode == 0 ? freq : last;
        }

        internal bool GetPgActive(int ch, bool last)
        {
            int active = 0;
            switch (devType)
            {
                case DevType.DAQ_DX: errorCode = global::WelredexDx.SafeNativeMethods.DX_PgIsActive(hDevice, ch, ref active); break;
                default: return last;
            }
            return errorCode == 0 ? active == 1 : last;
        }
    }

    /// <summary>A channel as a project file keeps it: its name and its number on the device.</summary>
    public interface iChInfo
    {
        string Name { get; set; }
        int Channel { get; }
    }

    /// <summary>One channel of an I/O block: its name, whether the screen shows it, and the value last read or written.</summary>
    public class ChInfo : iChInfo
    {
        /// <summary>The block the channel belongs to (its device and driver).</summary>
        public DevInfo_IO io;
        public int Index;
        public int Channel { get; set; }
        public string Name { get; set; }
        public string name { get { return Name; } set { Name = value; } }
        public bool IsVisible { get; set; } = true;
        public bool isShow = true;
    }

    public class ChInfo_DIO : ChInfo
    {
        public bool Logic;
        public int DioMode;
        bool state;
        /// <summary>The channel's state on the device; setting it switches an output.</summary>
        public bool State
        {
            get { return state = io == null ? state : io.GetDio(Channel, state); }
            set
            {
                if (io == null || io.ioType != IoType.DO) return;
                io.SetDo(Channel, value);
            }
        }
    }

    public class ChInfo_DO : ChInfo_DIO
    {
    }

    public class ChInfo_AIO : ChInfo
    {
        public AioMode aioMode;
        int aiRange;
        /// <summary>The input's range; setting it sets it on the device.</summary>
        public int AiRangeMode
        {
            get { return aiRange; }
            set { if (io == null || io.SetAiRange(Index, value)) aiRange = value; }
        }
        public int AoRangeMode;
        public GetValueType valueType = GetValueType.FLOAT;
        double aiValue, aoVolt;
        /// <summary>The voltage the device reads at the input.</summary>
        public double AiValue { get { return aiValue = io == null ? aiValue : io.GetAi(Channel, aiValue); } }
        /// <summary>The voltage the output is set to; setting it puts it out on the device.</summary>
        public double AoVolt
        {
            get { return aoVolt; }
            set { if (io != null && io.SetAo(Channel, value)) aoVolt = value; }
        }
        public double AoCurrent;
        public int AoDigit;
        public double vMin = -10;
        public double vMax = 10;
        public string formula = string.Empty;
        public bool isFormulaUsing;
        public AiGraphSource graphSource = AiGraphSource.AD;
        public double graphMin_AD = -10, graphMax_AD = 10, graphMin_F = -10, graphMax_F = 10;
        public WaveFormType waveFormType = WaveFormType.NONE;
        public double waveFormAmplitude, waveFormFrequency, waveFormOffset;
        /// <summary>The channel's plot colour (RGB).</summary>
        public int color = 0x00FF00;
        /// <summary>Aging: the input's value is written to a channel of the target output block, plus an offset.</summary>
        public EnableItem agingEnable = EnableItem.Disable;
        public double agingOffset;
        public ChInfo_AO agingTargetChannel;
    }

    public class ChInfo_AI : ChInfo_AIO
    {
    }

    public class ChInfo_AO : ChInfo_AIO
    {
    }

    public class ChInfo_CNT : ChInfo
    {
        uint cntValue;
        /// <summary>The device's count; setting it clears the counter.</summary>
        public uint CntValue
        {
            get { return cntValue = io == null ? cntValue : io.GetCount(Channel, cntValue); }
            set { if (io != null && io.ClearCount(Channel)) cntValue = 0; }
        }
        public int ZValue;
        public Edge EdgeMode;
        public int FilterFreq;
        public int InputMode;
        public int IsResetByZ;
        public bool IsAlarm;
        public int OverflowFlag;
    }

    public class ChInfo_PG : ChInfo
    {
        /// <summary>What the generator is to give when started (the screen's settings).</summary>
        public double SetupFrequency = 1000;
        public double Duty = 50;
        public int Number;
        public Edge Inverse;
        double actualFrequency;
        bool isActive;
        /// <summary>The frequency the device gives, and whether it is giving pulses now.</summary>
        public double ActualFrequency { get { return actualFrequency = io == null ? actualFrequency : io.GetPgFrequency(Channel, actualFrequency); } }
        public bool IsActive { get { return isActive = io != null && io.GetPgActive(Channel, isActive); } }
    }
}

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
                    case IoType.AI: ch = new ChInfo_AI { aioMode = aioMode }; break;
                    case IoType.AO: ch = new ChInfo_AO { aioMode = aioMode }; break;
                    case IoType.COUNTER: ch = new ChInfo_CNT(); break;
                    case IoType.PG: ch = new ChInfo_PG(); break;
                    case IoType.DO: ch = new ChInfo_DO(); break;
                    default: ch = new ChInfo_DIO(); break;
                }
                ch.Index = i;
                ch.Channel = chOffset + i;
                ch.Name = string.Format("{0} {1}", ioType, chOffset + i);
                channels.Add(ch);
            }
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
        public bool State;
    }

    public class ChInfo_DO : ChInfo_DIO
    {
    }

    public class ChInfo_AIO : ChInfo
    {
        public AioMode aioMode;
        public int AiRangeMode;
        public int AoRangeMode;
        public GetValueType valueType = GetValueType.FLOAT;
        public double AiValue;
        public double AoVolt;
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
        public uint CntValue;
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
        public double SetupFrequency;
        public double ActualFrequency;
        public double Duty = 50;
        public int Number;
        public Edge Inverse;
        public bool IsActive;
    }
}

/*
 * Holds the editable settings of one analog output channel, its form and a generated waveform,
 * tagged with attributes that a property grid uses to group, label and describe each entry. Apart
 * from the two enums, the values are kept as text, and nothing here checks them. Subclasses add a
 * ValueType or give Range a converter; OutValue and AioRange are the only virtual members.
 */
using System.ComponentModel;

using static ElvaVia.Item;
namespace QualeRio.IO.AO
{
    internal class AoParameter
    {
        private string _FormName;
        private string _sTimeScale;
        private string _ChName;
        private string _OutValue;       //Output value
        private AioMode _AioMode;           //Output mode
        private string _AioRange;       //Output Range

        private WaveFormType _WaveFormType;
        private string _WaveFormAmplitude;
        private string _WaveFormOffset;
        private string _WaveFormFrequency;

        [Description("Form 의 이름을 변경합니다.")]
        [Category("Form")]
        [DisplayName("Form Name")]
        public string FormName
        {
            get { return _FormName; }
            set { _FormName = value; }
        }
        [Category("Form")]
        [Description("Graph의 Speed를 설정합니다.")]
        [DisplayName("TimeScale")]
        public string TimeScale
        {
            get { return _sTimeScale; }
            set { _sTimeScale = value; }
        }
        [Category("Channel")]
        [Description("Channel 의 이름을 변경합니다.")]
        [DisplayName("Channel Name")]
        public string ChannelName
        {
            get { return _ChName; }
            set { _ChName = value; }
        }
        [Category("Channel")]
        [DisplayName("Out Value")]
        [Description("Channel 의 출력값을 설정합니다.")]
        public virtual string OutValue
        {
            get { return _OutValue; }
            set { _OutValue = value; }
        }
        /// <summary>
        /// Shown read-only in the grid and not virtual, so subclasses cannot override it the way
        /// the input class allows.
        /// </summary>
        [Category("Channel")]
        [DisplayName("Aio Mode")]
        [Description("Channel 의 출력 모드를 변경합니다.")]
        [ReadOnly(true)]
        public AioMode AioMode
        {
            get { return _AioMode; }
            set { _AioMode = value; }
        }
        /// <summary>
        /// Has no display attributes here. The EtherCAT subclasses override it to add the Range
        /// label and a converter.
        /// </summary>
        public virtual string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }

        /// <summary>
        /// The leading tabs in these display names make an alphabetical sort list Type, Amplitude,
        /// Offset and then Frequency, while the tabs themselves show only as blank space.
        /// </summary>
        [Category("WaveForm")]
        [DisplayName("\t\t\tType")]
        [Description("WaveForm의 출력형태를 설정합니다.")]
        public WaveFormType WaveFormType
        {
            get { return _WaveFormType; }
            set { _WaveFormType = value; }
        }
        [Category("WaveForm")]
        [Description("WaveForm의 진폭(중심으로부터의 거리)을 설정합니다.")]
        [DisplayName("\t\tAmplitude")]
        public string WaveFormAmplitude
        {
            get { return _WaveFormAmplitude; }
            set { _WaveFormAmplitude = value; }
        }
        [Category("WaveForm")]
        [Description("WaveForm의 Offset을 설정합니다.")]
        [DisplayName("\tOffset")]
        public string WaveFormOffset
        {
            get { return _WaveFormOffset; }
            set { _WaveFormOffset = value; }
        }
        [Category("WaveForm")]
        [Description("WaveForm의 Frequency를 설정합니다.")]
        [DisplayName("Frequency")]
        public string WaveFormFrequency
        {
            get { return _WaveFormFrequency; }
            set { _WaveFormFrequency = value; }
        }
    }
}

/*
 * Holds the setup and speed settings for a two-axis motion as editable properties. The speed mode
 * and speed type enums are stored as ints in public fields. The numeric speeds are stored as
 * doubles, and their string properties parse the text on set and format it on get. Code can read
 * these raw fields directly, while an editor works through the properties. Axis indices go through
 * AxisIndexConverter for display and entry.
 */
using ElvaVia;
using static ElvaVia.Item;
using System.ComponentModel;

namespace QualeRio.MotionControl
{
    public class MprSetup
    {
        #region Public 속성

        /// <summary>
        /// ReadOnly(true) only blocks editing in a property editor; code can still assign AxisMask.
        /// </summary>
        [Category("Setup"),
        DisplayName("AxisMask"),
        Description("AxisMask를 설정합니다."),
        ReadOnly(true)]
        public string AxisMask { get; set; }

        /// <summary>
        /// Despite the Is prefix this is a CoordinateType, not a bool; the description maps True to
        /// Position and False to Distance.
        /// </summary>
        [Category("Setup"),
        DisplayName("IsAbsPosMode"),
        Description("좌표 입력 기준을 설정합니다. True : Position / False : Distance")]
        public CoordinateType IsAbsPosMode { get; set; }

        [Category("Setup"),
        DisplayName("IsReverse"),
        Description("시작 방향을 설정합니다.")]
        public EnableItem IsReverseDirection { get; set; }

        [Category("Setup"),
        DisplayName("Axis X"),
        Description("X축을 설정합니다."),
        TypeConverter(typeof(AxisIndexConverter))]
        public int AxisX { get; set; }

        [Category("Setup"),
        DisplayName("Axis Y"),
        Description("Y축을 설정합니다."),
        TypeConverter(typeof(AxisIndexConverter))]
        public int AxisY { get; set; }

        [Category("Speed"),
        DisplayName("SpeedMode"),
        Description("Speed Mode를 설정합니다.")]
        public IxSpeedMode_ECAT IxSpeedMode
        {
            // The cast never fails: any int in speedMode, even one with no named member, comes
            // back as that enum value.
            get { return (IxSpeedMode_ECAT)speedMode; }
            set { speedMode = (int)value; }
        }

        [Category("Speed"),
        DisplayName("SpeedType"),
        Description("Speed Type을 설정합니다.")]
        public SpeedMode SpeedType
        {
            get { return (SpeedMode)speedType; }
            set { speedType = (int)value; }
        }

        [Category("Speed"),
        DisplayName("Work Speed"),
        Description("Work Speed를 설정합니다.")]
        public string WorkSpeed
        {
            // ToString and TryParse both use the current culture, so 1.5 may appear as "1,5" and
            // must be entered that way.
            get { return work.ToString(); }
            // On text that does not parse, TryParse writes 0 into work. So entering "abc" sets the
            // speed to 0 instead of keeping the old value.
            set { double.TryParse(value, out work); }
        }

        [Category("Speed"),
        DisplayName("Acceleration"),
        Description("Acceleration을 설정합니다.")]
        public string Accel
        {
            get { return accel.ToString(); }
            // Accel follows the WorkSpeed rule: unparsable or null text sets accel to 0.
            set { double.TryParse(value, out accel); }
        }

        [Category("Speed"),
        DisplayName("Deceleration"),
        Description("Deceleration을 설정합니다.")]
        public string Decel
        {
            get { return decel.ToString(); }
            set { double.TryParse(value, out decel); }
        }

        [Category("Speed"),
        DisplayName("Init Speed"),
        Description("초기속도를 설정합니다.")]
        public string Init
        {
            get { return init.ToString(); }
            set { double.TryParse(value, out init); }
        }

        [Category("Speed"),
        DisplayName("End Speed"),
        Description("종료속도를 설정합니다.")]
        public string End
        {
            get { return end.ToString(); }
            set { double.TryParse(value, out end); }
        }

        #endregion Public 속성

        #region Public 생성자

        public MprSetup() { }

        #endregion Public 생성자

        #region Public 변수

        /// <summary>
        /// These fields start at 0, so a new MprSetup has zero speeds and enum values equal to 0.
        /// </summary>
        public int speedMode = 0;
        public int speedType = 0;
        public double work = 0;
        public double accel = 0;
        public double decel = 0;
        public double init = 0;
        public double end = 0;

        #endregion Public 변수
    }
}

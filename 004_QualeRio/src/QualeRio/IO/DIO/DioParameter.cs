/*
 * Holds the settings of one digital I/O channel and its form for a property grid, grouped into
 * Form, Channel and Latch categories. Many entries are declared read-only by attribute, including
 * all four Latch entries. The constructor passes the DioMode and DioUsage names, with its two
 * flags negated, to f.IsReadOnly. Counts and the interval are kept as text, and nothing here
 * checks them.
 */
using System.ComponentModel;

using static ElvaVia.Item;
namespace QualeRio.IO.DIO
{
    [DefaultProperty("channel Name")]
    internal class DioParameter
    {
        private string _FormName;
        private IoFormColumn _ColumnCount;
        private string _UpdateInterval;
        private DioUsage _DioUsage;
        private string _ChannelName;
        private IoChannelDisplayType _ChannelDisplay;
        private Logic _ChannelLogic;
        private DioMode _DioMode;
        private Enable _LatchEnable;
        private string _LatchCount;
        private string _LatchFilterCount;
        private Enable _LatchLogicInvert;

        /// <summary>
        /// A true flag is passed as false, so canDioModeChange = true gives f.IsReadOnly(this,
        /// "DioMode", false). The property names go in as strings, so renaming DioMode or DioUsage
        /// will not update them, and they must be changed by hand.
        /// </summary>
        public DioParameter(bool canDioModeChange, bool canDioUsageChange)
        {
            f.IsReadOnly(this, "DioMode", !canDioModeChange);
            f.IsReadOnly(this, "DioUsage", !canDioUsageChange);
        }

        /// <summary>
        /// The leading tab puts Form Name first when the Form entries are sorted by display name.
        /// </summary>
        [Category("Form")]
        [Description("Form 의 이름을 변경합니다.")]
        [DisplayName("\tForm Name")]
        public string FormName
        {
            get { return _FormName; }
            set { _FormName = value; }
        }
        [Category("Form")]
        [Description("Form 의 ColumnCount를 변경합니다. Auto : Form Width에 따라 자동 설정")]
        [DisplayName("Column Count")]
        public IoFormColumn ColumnCount
        {
            get { return _ColumnCount; }
            set { _ColumnCount = value; }
        }
        [Category("Form")]
        [Description("Form의 갱신 주기를 설정합니다.")]
        [DisplayName("Update Interval")]
        public string UpdateInterval
        {
            get { return _UpdateInterval; }
            set { _UpdateInterval = value; }
        }
        [Category("Form")]
        [Description("Channel 의 DIO Usage를 설정합니다.")]
        [DisplayName("DIO Usage")]
        [ReadOnly(true)]
        public DioUsage DioUsage
        {
            get { return _DioUsage; }
            set { _DioUsage = value; }
        }
        /// <summary>
        /// Two tabs here and one on Channel Display put these two ahead of Channel Logic and DIO
        /// Mode in an alphabetical sort.
        /// </summary>
        [Category("Channel")]
        [Description("Channel Display가 Custom 일때 표시 될 이름을 변경합니다.")]
        [DisplayName("\t\tChannel Name")]
        public string ChannelName
        {
            get { return _ChannelName; }
            set { _ChannelName = value; }
        }
        /// <summary>
        /// Explicitly editable, which matches the default for a property with no ReadOnly
        /// attribute.
        /// </summary>
        [Category("Channel")]
        [Description("Channel 이름을 custom, 10진수 또는 16진수로 표시합니다.")]
        [DisplayName("\tChannel Display")]
        [ReadOnly(false)]
        public IoChannelDisplayType ChannelDisplay
        {
            get { return _ChannelDisplay; }
            set { _ChannelDisplay = value; }
        }
        [Category("Channel")]
        [Description("Channel 의 Logic을 변경합니다.")]
        [DisplayName("Channel Logic")]
        public Logic ChannelLogic
        {
            get { return _ChannelLogic; }
            set { _ChannelLogic = value; }
        }
        [Category("Channel")]
        [Description("Channel 의 DIO Mode를 설정합니다.")]
        [DisplayName("DIO Mode")]
        [ReadOnly(true)]
        public DioMode DioMode
        {
            get { return _DioMode; }
            set { _DioMode = value; }
        }

        [Category("Latch")]
        [Description("Channel 의 DIO Latch 사용여부를 설정합니다.")]
        [DisplayName("Latch Enable")]
        [ReadOnly(true)]
        public Enable LatchEnable
        {
            get { return _LatchEnable; }
            set { _LatchEnable = value; }
        }
        /// <summary>
        /// Read-only text that shows a count. The class stores only what it is given and does not
        /// count transitions itself.
        /// </summary>
        [Category("Latch")]
        [Description("Channel의 입력 신호가 OFF 에서 ON 으로 변경된 회수를 반환합니다.")]
        [DisplayName("Latch Count")]
        [ReadOnly(true)]
        public string LatchCount
        {
            get { return _LatchCount; }
            set { _LatchCount = value; }
        }
        /// <summary>
        /// Kept as text even though it stands for a number of communication cycles, and nothing
        /// here converts it or checks its range.
        /// </summary>
        [Category("Latch")]
        [Description("필터 시간을 결정하는 인자입니다. \r\n단위는 이더캣 통신사이클 카운트입니다. \r\n지정한 통신사이클 횟수보다 짧거나 같은 유지 시간을 가지는 신호는 ON으로 인정되지 않습니다")]
        [DisplayName("Latch Filter Count")]
        [ReadOnly(true)]
        public string LatchFilterCount
        {
            get { return _LatchFilterCount; }
            set { _LatchFilterCount = value; }
        }
        [Category("Latch")]
        [Description("Channel 의 Latch 입력 로직의 반전 속성을 설정합니다.")]
        [DisplayName("Latch Logic Invert")]
        [ReadOnly(true)]
        public Enable LatchLogicInvert
        {
            get { return _LatchLogicInvert; }
            set { _LatchLogicInvert = value; }
        }
    }
}

/*
 * Holds the editable settings of one analog input channel and its form, each tagged with
 * System.ComponentModel attributes that a property grid uses to group, label and describe it. The
 * base class carries every setting. The device-specific subclasses below change only the Range
 * entry: each overrides AioRange with its own backing field and a TypeConverter that supplies the
 * choices. Interval, graph limits and time scale are kept as text, and nothing in these classes
 * parses or checks them.
 */
using System.ComponentModel;
using Shared004;
using static ElvaVia.Item;

namespace QualeRio.IO.AI
{
    /// <summary>
    /// Each getter and setter only returns or stores its field, with no validation and no change
    /// notification, so any check on a value has to be made where the value is read.
    /// </summary>
    internal class AiParameter
    {
        private AioMode _AioMode;	//Input mode
        private string _AioRange;	//Input Range
        private string _FormName;	//Form Name
        private string _sInterval;	//Update Interval
        private string _ChName;		//Channel Name
        private string _Formula;	//Formula
        private string _GraphMin;	//Graph Minimum
        private string _GraphMax;	//Graph Maximum
        private AiGraphSource _GraphSource;	//Source(AD or Formula quantity)
        private string _sTimeScale;		//Time Scale


        /// <summary>
        /// Virtual so that a subclass can redeclare it with other attributes, as the EtherCAT
        /// variant does to show it read-only.
        /// </summary>
        [Category("Channel")]
        [DisplayName("Aio Mode")]
        [Description("Channel 의 입력 모드를 변경합니다.")]
        public virtual AioMode AioMode
        {
            get { return _AioMode; }
            set { _AioMode = value; }
        }

        /// <summary>
        /// Has no display attributes of its own. An overriding subclass adds the Range label, the
        /// Channel category and a converter. A subclass that does not override it, such as
        /// AiParameter_LX20x, keeps the value in this class's field.
        /// </summary>
        public virtual string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }

        [Category("Form")]
        [Description("Form 의 이름을 변경합니다.")]
        [DisplayName("Form Name")]
        public string FormName
        {
            get { return _FormName; }
            set { _FormName = value; }
        }

        [Category("Form")]
        [Description("Form의 갱신 주기를 설정합니다.")]
        [DisplayName("Update Interval")]
        public string UpdateInterval
        {
            get { return _sInterval; }
            set { _sInterval = value; }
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
        [Description("수식이 적용 된 AD 값을 출력합니다.")]
        [DisplayName("Formula")]
        public string Formula
        {
            get { return _Formula; }
            set { _Formula = value; }
        }

        /// <summary>
        /// GraphMin and GraphMax are separate strings, and nothing here makes sure either is
        /// numeric or that the minimum is below the maximum.
        /// </summary>
        [Category("Graph")]
        [DisplayName("Graph Minimum")]
        [Description("Graph의 최소값을 설정합니다.")]
        public string GraphMin
        {
            get { return _GraphMin; }
            set { _GraphMin = value; }
        }

        [Category("Graph")]
        [DisplayName("Graph Maximum")]
        [Description("Graph의 최대값을 설정합니다.")]
        public string GraphMax
        {
            get { return _GraphMax; }
            set { _GraphMax = value; }
        }

        [Category("Graph")]
        [DisplayName("Source")]
        [Description("함수를 적용할 경우 표시값(AD 값 / 함수 결과값)을 설정합니다.")]
        public AiGraphSource GraphSource
        {
            get { return _GraphSource; }
            set { _GraphSource = value; }
        }

        [Category("Graph")]
        [DisplayName("TimeScale")]
        [Description("Graph의 Speed를 설정합니다.")]
        public string TimeScale
        {
            get { return _sTimeScale; }
            set { _sTimeScale = value; }
        }
    }

    #region AiParameter_cEIP
    /// <summary>
    /// Range choices come from AioRangeConverter_cEIP. The override stores its value in this
    /// class's own _AioRange, so the base field is left untouched for this type.
    /// </summary>
    [DefaultProperty("channel Name")]
    internal class AiParameter_cEIP : AiParameter
    {
        private string _AioRange;

        [DisplayName("Range")]
        [Category("Channel")]
        [Description("Channel 의 입력 범위를 변경합니다.")]
        [TypeConverter(typeof(AioRangeConverter_cEIP))]
        public override string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }
    }
    #endregion

    #region AiParameter_CP
    /// <summary>
    /// Same shape as the cEIP variant, but its Range choices come from AioRangeConverter_CPLX20x.
    /// </summary>
    [DefaultProperty("channel Name")]
    internal class AiParameter_CP : AiParameter
    {
        private string _AioRange;

        [Category("Channel")]
        [DisplayName("Range")]
        [Description("Channel 의 입력 범위를 변경합니다.")]
        [TypeConverter(typeof(AioRangeConverter_CPLX20x))]
        public override string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }
    }
    #endregion

    #region AiParameter_LX20x
    /// <summary>
    /// Adds nothing, so AioRange stays the base property, with no Range label or converter.
    /// </summary>
    [DefaultProperty("channel Name")]
    internal class AiParameter_LX20x : AiParameter
    {
        //Nothing
    }
    #endregion

    #region AiParameter_SDLX10xDX
    /// <summary>
    /// Range choices come from AioRangeConverter_SDLX10xDX, and everything else comes unchanged
    /// from the base class.
    /// </summary>
    [DefaultProperty("channel Name")]
    internal class AiParameter_SDLX10xDX : AiParameter
    {
        private string _AioRange;

        [Category("Channel")]
        [DisplayName("Range")]
        [Description("Channel 의 입력 범위를 변경합니다.")]
        [TypeConverter(typeof(AioRangeConverter_SDLX10xDX))]
        public override string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }
    }
    #endregion
}

/*
 * EtherCAT analog input settings: it redeclares AioMode as read-only in the grid, adds a ValueType
 * choice, and takes its Range choices from AioRangeConverter_EtherCAT.
 */
using System.ComponentModel;
using static ElvaVia.Item;

namespace QualeRio.IO.AI
{
    class AiParameter_ECAT : AiParameter
    {
        private GetValueType _ValueType;
        private AioMode _AioMode;
        private string _AioRange;

        /// <summary>
        /// The override has a new backing field, so the value lives here and the base _AioMode is
        /// not used by this type. ReadOnly only blocks editing in the grid, and code can still set
        /// the value.
        /// </summary>
        [Category("Channel")]
        [Description("Channel 의 입력 모드를 변경합니다.")]
        [DisplayName("Aio Mode")]
        [ReadOnly(true)]
        public override AioMode AioMode
        {
            get { return _AioMode; }
            set { _AioMode = value; }
        }

        [Category("Channel")]
        [Description("Channel 의 입력 타입을 변경합니다.")]
        [DisplayName("ValueType")]
        public GetValueType ValueType
        {
            get { return _ValueType; }
            set
            {
                _ValueType = value;

            }
        }
        [Category("Channel")]
        [Description("Channel 의 입력 범위를 변경합니다.")]
        [DisplayName("Range")]
        [TypeConverter(typeof(AioRangeConverter_EtherCAT))]
        public override string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }
    }
}

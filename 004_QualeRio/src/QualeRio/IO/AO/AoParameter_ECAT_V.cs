/*
 * Adds a ValueType choice like the EtherCAT_I variant. Its Range, listed through
 * AoRangeConverter_EtherCAT_V, is marked read-only, so the grid shows it without letting the user
 * edit it, although code can still set it.
 */
using System.ComponentModel;
using static ElvaVia.Item;

namespace QualeRio.IO.AO
{
    internal class AoParameter_ECAT_V:AoParameter
    {
        private GetValueType _ValueType;
        private string _AioRange;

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
        [ReadOnly(true)]
        [TypeConverter(typeof(AoRangeConverter_EtherCAT_V))]
        [Category("Channel")]
        [Description("Channel 의 입력 범위를 변경합니다.")]
        [DisplayName("Range")]
        public override string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }
    }
}

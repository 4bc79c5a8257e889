/*
 * Analog output settings that add a ValueType choice and list Range choices through
 * AoRangeConverter_EtherCAT_I. The override keeps its value in its own field, so the base
 * _AioRange is not used by this type.
 */
using System.ComponentModel;
using static ElvaVia.Item;

namespace QualeRio.IO.AO
{
    internal class AoParameter_ECAT_I:AoParameter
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
        [Category("Channel")]
        [Description("Channel 의 입력 범위를 변경합니다.")]
        [TypeConverter(typeof(AoRangeConverter_EtherCAT_I))]
        [DisplayName("Range")]
        public override string AioRange
        {
            get { return _AioRange; }
            set { _AioRange = value; }
        }
    }
}

/*
 * Plain mutable record for one parameter: an index pair, type and size flags, and two long values,
 * all zero or false by default.
 */
namespace MotionBuilder4
{
    public class ParamData
    {
        public int mainIndex = 0;
        public int subIndex = 0;
        public bool dataType_isUint = false;
        public int dataSize = 0;

        public long value_Servo = 0;
        public long value_Target = 0;

        public bool isHex = false;
        public bool isSigned = false;
    }
}

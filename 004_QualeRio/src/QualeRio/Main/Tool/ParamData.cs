/*
 * Holds one parameter's index, sub-index, type flags, size and two integer values, all as public
 * fields.
 */
namespace QualeRio.Main.Tool
{
    public class ParamData
    {
        public int mainIndex = 0;
        public int subIndex = 0;
        public bool dataType_isUint = false;
        public int dataSize = 0;
        public int value_Servo = 0;
        public int value_Target = 0;
        public bool isSigned = false;
        public bool isHexForNEMO = false;
    }
}

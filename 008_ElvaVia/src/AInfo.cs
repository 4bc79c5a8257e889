/*
 * Plain record of one axis: its servo type, index, ID, offset, physical address and node number.
 */
namespace ElvaVia
{
    public class AInfo
    {
        public Item.ServoType servoType;
        public int axisIndex = -1;
        public int axisID = -1;
        public int axisOffset = 0;
        public ushort physAddr = 0;
        public int nodeID = 0;
    }

}

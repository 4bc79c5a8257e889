namespace MotionBuilder4
{
    /// <summary>
    /// cEIP definitions: the bits of an axis's MIO state word, in bit order.
    /// </summary>
    public class d_CEIP
    {
        public enum _TCemMioState { RDY, ALM, PEL, NEL, ORG, DIR, EMG, PCS, ERC, EZ, CLR, LTC, SD, INP, SVON, RST, STA }
    }

    /// <summary>Operation codes of the cEIP manual packet (cemAdvManualPacket): GET_EC_INFO reads the firmware version.</summary>
    public enum eCemOperCode { GET_EC_INFO }
}

using TelmeTro;

namespace QualeRio.IO
{
    /// <summary>
    /// Counter read over CoE SDO from object 0x2030 on slave 0; subindexes start at 1, so channel 0
    /// maps to subIndex 1.
    /// </summary>
    class CounterInfo_CMC : CounterInfo
    {
        ushort slaveID = 0;
        public CounterInfo_CMC(FormIoInfo info, int channel) : base(info, channel) { }

        public override uint CntValue
        {
            get
            {
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadCoeSdo(              // Send SDO 
                        info.deviceID,                     //_In_    unsigned short  netID,
                        slaveID,                    //_In_    unsigned short  slavePhysAddr,
                        0x2030,                       //_In_    unsigned short   index,
                        channel+1,                       //_In_    unsigned short   subIndex,
                        0,                       //_In_    unsigned short   startPos,
                        4,                       //_In_    unsigned short  size,
                        ref tempValue,              //_Out_   unsigned long *ptValue,
                        ref errorCode,            //
                        (ElvaVia.LogLevel)4); //_In_    long            lTimeOutMs

                // On a failed SDO read the previous cntValue is kept and returned.
                if (errorCode == 0) cntValue = (uint)tempValue;

                return cntValue;
            }
        }
    }
}

/*
 * Reads one channel's RPM value from slave 0's input PDO buffer and exposes the alarm flag from
 * the same record.
 */
using TelmeTro;
using static TelmeTro.SafeNativeMethods;
using System.Runtime.InteropServices;

namespace QualeRio.IO
{
    class CounterInfo_ECATRPM : CounterInfo
    {
        RPMData rpmSingleData = new RPMData();
        ushort slaveID = 0;
        public CounterInfo_ECATRPM(FormIoInfo info, int channel) : base(info, channel) { }

        public override uint CntValue
        {
            get
            {
                pBuf = ecSlv_InPDO_GetBufPtr(info.deviceID, slaveID, 0, ref errorCode);

                if (errorCode == 0)
                {
                    // Each channel's RPMData record starts channel*3 bytes into PDO 0, so channel
                    // 2 starts at offset 6. On error, cntValue and the record keep their last
                    // values.
                    rpmSingleData = (RPMData)Marshal.PtrToStructure(pBuf + channel * 3, rpmSingleData.GetType());
                    cntValue = rpmSingleData.rpmValue;
                }
                ucLogView.log.Add(name, "ecSlv_InPDO_GetBufPtr", $@"netID = {info.deviceID}. slavePhysAddr = {slaveID}. pdoIndex = 0. pBuf = {pBuf}. cntValue = {cntValue}", errorCode, 0x04);
                return cntValue;
            }
        }

        public override bool IsAlarm
        {
            get
            {
                // Reads no hardware: it reflects the record from the last successful CntValue
                // read.
                return rpmSingleData.isAlarm == 1;
            }
        }
    }
}

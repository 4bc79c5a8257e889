/*
 * Holds the addressing that analog and digital I/O channel objects share: device type, device and
 * node numbers, and channel. It also holds the last status code and success flag that subclass
 * hardware calls record.
 */
using System;

namespace MotionBuilder4
{    
    
    /// <summary>
    /// AI, AO, DI, DO의 상위 모듈
    /// </summary>
    public class AioInfo
    {
        public d.aioMode aioMode;
        public int color;

        protected int channel = 0;
        public String name = "";
        protected int nodeID = 0;
        protected d.DevType deviceType = d.DevType.cEIP;
        protected int slaveInfo = 0;
        protected int deviceID = 0;

        protected int errorCode = 0;
        protected bool isSuccess = false;

        public AioInfo(d.DevType deviceType, int slaveInfo, int deviceID, int channel)
        {
            this.deviceType = deviceType;
            this.slaveInfo = slaveInfo;
            // nodeID starts out equal to slaveInfo; subclasses pass nodeID as the node argument to
            // the MLink2, MLink3 and RTEX calls.
            this.nodeID = slaveInfo;

            this.deviceID = deviceID;
            this.channel = channel;
        }

        public int Channel
        {
            get { return channel; }
        }
    }    
}

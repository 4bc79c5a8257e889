/*
 * Holds the addressing shared by the analog channel wrappers, namely device kind, device ID, slave
 * number and channel, plus the errorCode and isSuccess fields their native calls write into.
 */
using System.Windows.Forms;

namespace QualeRio
{
    using CE = WelredexDLL;
    using System.Windows.Forms.VisualStyles;
    using static Device;

    public class AioInfo
    {
        #region 定义变量
        //@2024/07/19 处理RTEX类型的设备，支持IO设备SIO数据的读写
        public Item.AioMode aioMode;//AI or AO 或 DI or DO

        public int color = 0;//@2023/04/11 为记录IO状态而定义

        protected int channel = 0;
        public string name = "";
        // @2023/02/25 用于MLink2、MLink3、RTEX、EtherCAT从站定义
        protected int nodeID = 0;


        protected d.DevType deviceType = d.DevType.cEIP;
        //@2021/09/03 用于统一ET2000与AXL42的SD/LX的soltID/slaveInfo信息；@2020/09/24 用于EtherCAT等协议中编号（从0开始）
        protected int slaveInfo = 0;
        protected int deviceID = 0;
        //错误码
        protected int errorCode = 0;
        /// <summary>
        /// The SD and LX calls report success as a bool here, and AoInfo maps it to errorCode 0 or
        /// -1.
        /// </summary>
        protected bool isSuccess = false;//@2021/11/25 记录SD、LX返回的布尔型变量值
        #endregion

        #region 初始化方法
        /// <summary>
        /// 构造函数初始化方法
        /// </summary>
        /// <param name="deviceType"></param>
        /// <param name="slaveInfo"></param>
        public AioInfo(d.DevType deviceType, int slaveInfo, int deviceID, int channel)
        {
            #region 2020/09/24: 增加slaveInfo信息
            this.deviceType = deviceType;
            this.slaveInfo = slaveInfo;

            // nodeID starts out equal to slaveInfo, and AoInfo passes it as the node argument for
            // MLink2, MLink3 and RTEX.
            nodeID = slaveInfo;//@2023/02/25 统一管理从站ID
            #endregion

            this.deviceID = deviceID;
            this.channel = channel;
        }

        /// <summary>
        /// Read-only view of channel for other objects.
        /// </summary>
        public int Channel { get { return channel; } }//@2025/06/04 重新定义的属性，方便在其他对象中向外引用

        #endregion
    }
}

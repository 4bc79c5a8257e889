using System;
using static ElvaVia.Item;

namespace ElvaVia
{
    [Flags]
    public enum IoProperty
    {
        NONE = 0,
        DioMode = 1 << 0,
        HasParent = 1 << 1,
        IsEIP = 1 << 2,
        IsNEMO = 1 << 3,
        AioMode = 1 << 4,
        AioRange = 1 << 5,
        AioDigit = 1 << 6,
        AioVolt = 1 << 7,
        AioCurrent = 1 << 8,
        AioValueType = 1 << 9,
        IsECAT_ETS = 1 << 10,
        IsDramerix = 1 << 11,
        AioScan = 1 << 12,
        Counter = 1 << 13,
        DioLogic = 1 << 14,
        DriverDO = 1 << 15,
        Counter_Enc = 1 << 16,
    }
}

namespace ElvaVia.IO
{
    /// <summary>
    /// One block of I/O channels of a device: chCount channels from chOffset, of one type.
    /// </summary>
    public partial class DevInfo_IO
    {
        public Info_Dev devInfo;
        public int chCount;
        public int chOffset;
        public IoType ioType;
        public int nodeID;
        public AioMode aioMode;

        public string name = string.Empty;
        public int indexOnIoType;
        public int indexOnDevice;
        public IoProperty ioProperty = IoProperty.NONE;
        public IntPtr hDevice = IntPtr.Zero;

        public DevInfo_IO(Info_Dev devInfo, int chCount, int chOffset, IoType ioType, int nodeID, AioMode aioMode)
        {
            this.devInfo = devInfo;
            this.chCount = chCount;
            this.chOffset = chOffset;
            this.ioType = ioType;
            this.nodeID = nodeID;
            this.aioMode = aioMode;
        }

        public string Name { get { return name; } set { name = value; } }
    }
}

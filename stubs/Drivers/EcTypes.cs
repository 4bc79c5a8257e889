// Stand-in for the EtherCAT master drivers' header types (a device's SDK) that 004's TelmeTro and SoftECAT folders
// name but do not hold: the plain structs with the fields their users read and write.
using System.Runtime.InteropServices;

namespace TelmeTro
{
    [StructLayout(LayoutKind.Sequential)]
    public struct TEcDateTime
    {
        public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
    }

    /// <summary>An FMMU of a slave: a logical address range mapped onto its physical memory.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TEcFmmuCfg
    {
        public uint StaLAddr;
        public ushort Len;
        public byte LStaBit, LStopBit;
        public ushort StaPAddr;
        public byte PStaBit, Type, Activate;
    }

    /// <summary>The CoE mailbox features of a slave (1 = supported).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TEcMbxCoE
    {
        public byte IsSupport, IsSegmSdoSupp, IsComptAccess, IsPdoUpload, IsPdoAssign, IsPdoConfig;
    }

    /// <summary>The status flags of an axis as one word (bit 2: servo on).</summary>
    public struct TEcmSxSt_Flags { public ushort word; }

    /// <summary>The digital inputs of an axis's drive as one word.</summary>
    public struct TEcmSxSt_DI { public ushort word; }

    /// <summary>The homing flags of an axis as one word.</summary>
    public struct TEcmHomeSt_Flags { public ushort word; }
}

namespace SoftECAT
{
    /// <summary>A slave's product information: its EEPROM vendor id and revision (product code).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TEcSlvProdInfoEx
    {
        public uint eep_id;
        public uint eep_rev;
        public uint eep_sn;
    }
}

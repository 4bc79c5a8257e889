// Stand-in for the EtherCAT master driver's header types as 008 and QualeRio name them (inside
// ElvaVia.EtherCAT.SafeNativeMethods, and inside TelmeTro.SafeNativeMethods where 004's TelmeTro folder lacks them,
// built there with TELMETRO; a device's SDK): plain structs and classes with the fields their users read and
// write. The network-configuration records (slave, SM, FMMU, PDO, channel maps, ESCD file) are kept as written.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#if TELMETRO
namespace TelmeTro
#else
namespace ElvaVia.EtherCAT
#endif
{
    public partial class SafeNativeMethods
    {
        public enum EEcAlState { DISCONNECTED = 0, INITIAL = 1, PREOP = 2, BOOT = 3, SAFEOP = 4, OP = 8 }
#if !TELMETRO
        public enum EEcAliasILMode { NONE, REG, ADO, IdentificationADO, IdentificationREG134 }
#endif
        public enum EEcFPRWAddrMode { APA, CSA }
        public enum EEcPdoSyncMode { FreeRUN = 0, SM = 1, DC = 2, SyncMode_FreeRun = 0, SyncMode_Sync0 = 2, SyncMode_Sync1 = 3, SyncMode_Unknown = 255 }
        public enum EEcOPDOInitMode { ZERO, KEEPLAST }
        public enum RegisterType { ET1100 = 0x11, ET1200 = 0x12 }

#if !TELMETRO
        /// <summary>A slave's I/O channels: where each kind starts among the network's channels and how many it has.</summary>
        public struct TEcSlvTypeInfo { public TEcIoRange DiInfo, DoInfo, aiInfo, aoInfo; }
        public struct TEcIoRange { public short StaGlobChannel; public ushort NumChannels; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcFileVersion { public ushort MajorVer, MinorVer, BuildNo, RevNo; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcFileVerInfo_FW { public TEcFileVersion CurVer, CompSdkVer, CompWdmVer; public int nSdkCompResult, nWdmCompResult; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcFileVerInfo_SDK { public TEcFileVersion CurVer, CompWdmVer, CompFwVer; public int nWdmCompResult, nFwCompResult; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcFileVerInfo_WDM { public TEcFileVersion CurVer, CompSdkVer, CompFwVer; public int nSdkCompResult, nFwCompResult; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcDateTime { public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcFwuFileInfo { public uint Signature, FileSize; public TEcDateTime FileTime, DnldTime; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcFwuStatus { public ushort state, iProgress; public uint targSize, doneSize; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcLogicAddr { public ushort AddrOfs, BitIdx; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcLogMemSectCfg { public byte Type; public ushort StartAddr, Length; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcPdoAssObj { public byte SmIdx, NumAssVals; [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)] public ushort[] AssVal; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcSmCfg { public ushort StaAddr, Len; public byte CtlByte, ActByte; public ushort Resv; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcFmmuCfg { public uint StaLAddr; public ushort Len; public byte LStaBit, LStopBit; public ushort StaPAddr; public byte PStaBit, Type, Activate; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcMbxCoE { public uint IsSupport, IsSegmSdoSupp, IsComptAccess, IsPdoUpload, IsPdoAssign, IsPdoConfig; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcmSxSt_Flags { public ushort word; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcmSxSt_DI { public ushort word; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcmHomeSt_Flags { public ushort word; }
#endif

#if !TELMETRO
        [Serializable] public struct TEcSlaveCfg
        {
            public uint VendId, ProdCode;
            public short AutoAddr;
            public ushort PhysAddr;
            public uint AxisType, AxisCount, AliasILMode, AliasILSize, FPRWAddrMode;
            public ushort AliasILReg, AliasILValue;
            public uint SmSyncMode, SmIdx_InMbx, SmIdx_OutMbx, NumSM, DcSync0Enable, DcSync1Enable, UsingDO, UsingDI;
            // as the configuration file holds them (8 sync managers, 8 FMMUs, the PDO assignment data)
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public TEcSmCfg[] SM;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public TEcFmmuCfg[] FMMU;
            public TEcMbxCoE MbxCoE;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 136)] public byte[] PdoAssData;
            public uint VendorID { get => VendId; set => VendId = value; }
            public uint ProductCode { get => ProdCode; set => ProdCode = value; }
        }
#endif

        [Serializable] public struct TEcNetConfig
        {
            public uint Version, CycleTime, NumSlaves, NumInpdoLogSects, NumOutpdoLogSects;
            public uint NumDiChanMaps, NumDoChanMaps, NumAiChanMaps, NumAoChanMaps;
            public uint IsRedundSupport, DCShiftMasterSync0, AxisRawInPodReqFlags1, AxisRawInPodReqFlags2;
        }

#if !TELMETRO
        [Serializable] public struct TEcDiChanMap { public ushort SlvIdx, StaGlobChan, StaLogAddr; public byte StaLogBit, NumChans; }
#endif
#if !TELMETRO
        [Serializable] public struct TEcDoChanMap { public ushort SlvIdx, StaGlobChan, StaLogAddr; public byte StaLogBit, NumChans; }
#endif
        [Serializable] public struct TEcDioChanMap
        {
            public ushort SlvIdx, StaGlobChan, StaLogAddr; public byte StaLogBit, NumChans;
            public static implicit operator TEcDiChanMap(TEcDioChanMap m) => new TEcDiChanMap { SlvIdx = m.SlvIdx, StaGlobChan = m.StaGlobChan, StaLogAddr = m.StaLogAddr, StaLogBit = m.StaLogBit, NumChans = m.NumChans };
            public static implicit operator TEcDoChanMap(TEcDioChanMap m) => new TEcDoChanMap { SlvIdx = m.SlvIdx, StaGlobChan = m.StaGlobChan, StaLogAddr = m.StaLogAddr, StaLogBit = m.StaLogBit, NumChans = m.NumChans };
        }
        [Serializable] public struct TEcAioChanMap
        {
            public ushort SlvIdx, StaLogAddr;
            public uint StaLogBit, BitLength, DataType, ScaleType;
            public double ScaleMin, ScaleMax;
            public uint SlotIndex, GlobalCh;
            public uint IsSlot;
        }
        [Serializable] public struct TChanInfo
        {
            public TEcDioChanMap[] DiChanMap, DoChanMap;
            public TEcAioChanMap[] AiChanMap, AoChanMap;
            public ushort DiChanMapCnt, DoChanMapCnt, AiChanMapCnt, AoChanMapCnt;
        }

        [Serializable] public struct TEcDCMeasInfoOfSlv { public int[] PortDelay; public int SlvIdx, PropDelay; }
        [Serializable] public struct TEcDCNSProgress { public int runStatus, targSlaveCount, checkedSlaveCount, curCheckSlaveIdx, lastValidSlvIdx, troublePortIdx; }

#if !TELMETRO
        [Serializable] public struct TMPMonSectData
        {
            [Serializable] public struct PosDev { public uint Max, Avg; public ulong ThreshCount; }
            [Serializable] public struct Torq { public ushort Max, Avg; public uint Dummy; public ulong ThreshCount; }
            public Torq torq;
            public PosDev posDev;
            public ulong DataCount;
        }
#endif
#if !TELMETRO
        [Serializable] public struct TMPMonData { public TMPMonSectData[] Section; }
#endif

        [Serializable] public struct TAlias { public int ILMode, ILSize; public ushort ILReg, Value; }
        [Serializable] public struct TDcInfo { public string Name, Desc; public uint CylTmSync0Factor, CylTmSync1Factor, AssignActivate; public ushort CylTmSync0, CylTmSync1; public int ShftTmSync0, ShftTmSync1; }
        [Serializable] public struct TDc { public int NumOpMode; public TDcInfo[] Info; }

        [Serializable] public struct TPdoEntryAttr { public ushort Index, SubIndex; public int BitLen, DScaleNo; public string DataType, Name; }
        [Serializable] public struct TPdoAttr
        {
            public ushort Index;
            public string Name;
            public bool IsSm, Fixed, Mandatory;
            public int SmIdx, Size, IoType, usingIoType, NumEntry, LstIdx, Exclude;
            public ushort ExcludeNum;
            public ushort[] Excludes;
            public TPdoEntryAttr[] Entry;
        }
        [Serializable] public struct TPdo { public TPdoAttr[] Rx, Tx; public int RxNum, TxNum, RxLength, TxLength, usingEntryType; }
        [Serializable] public struct TSmAttr { public bool Enable, OpOnly; public int Type; public ushort StaAddr, Len, StartAddress, ControlByte, DefaultSize, MinSize, MaxSize; public byte CtlByte; }
        [Serializable] public struct TSm { public TSmAttr[] Attr; public int num, numIn, numOut; }
        [Serializable] public struct TFmmuAttr { public int Type, Sm; }
        [Serializable] public struct TFmmu { public TFmmuAttr[] Attr; public int num; }
        [Serializable] public struct TPdoM2Axis { public int MaxMapIdxOfs, Shift, BaseMapIdxOfs, Mask; }
        [Serializable] public struct TSlvAxisInfo { public byte IsMultiAxes; public TPdoM2Axis pdoM2Axis; public ushort SdoIdxOfs, SlotScanObject; public int AxisCount; }

        [Serializable] public class ModuleInfo
        {
            public string type, name, moduleClass;
            public int moduleIdent;
            public TPdo pdoList;
            public ModuleInfo Clone() => (ModuleInfo)MemberwiseClone();
        }
        [Serializable] public class ModuleInfos { public int moduleCount; public List<ModuleInfo> moduleList = new List<ModuleInfo>(); }
        [Serializable] public class SlotInfo
        {
            public string name;
            public int minInstances, maxInstances, defaultVal, moduleCount;
            public bool isMoudleClassExist;
#if TELMETRO
            public List<string> moduleClass = new List<string>();
            public int moduleIdent;
#else
            public List<string> moduleClass = new List<string>();
            public List<int> moduleIdent = new List<int>();
#endif
            public List<ModuleInfo> installedModule = new List<ModuleInfo>();
        }
        [Serializable] public class SlotInfos
        {
            public List<SlotInfo> slotList = new List<SlotInfo>(), slotInfoList = new List<SlotInfo>();
            public bool isReadInfo, isSlotPdoIncrementExist, IsSlotIndexIncrementExist, isMoudleClassExist;
            public int SlotIndexIncrement, SlotPdoIncrement;
        }

        [Serializable] public struct TCfgFileHeader
        {
            [Serializable] public struct Version { public int Major, Minor; }
            [Serializable] public struct Info { public int DevIdx, LcaNetIdx, NetID, IsUseNetID; }
            public Version version;
            public Info info;
            public long timeStamp;
        }

        [Serializable] public struct TEcEscdHeader { public int ESCDSectSignature, ESCDSectTotSize, SlaveSectSize; public uint NumSlaves; }
        [Serializable] public struct TEcEscdSlvAxisInfo { public int DataType; public short DataSize; public TSlvAxisInfo SlvAxisInfo; }
        [Serializable] public struct TEcEscdMapData { public int MapIndex, NumMapItems; public int[] MapData; public sbyte IsFixedMap; }
        [Serializable] public struct TEcEscdSlvItem { public int DataType; public short DataSize; public TEcEscdMapData Data; }
        [Serializable] public struct TEcEscdSlvHeader { public short SlaveSectSize, NumSlvCfgItems; public ushort SlvIdx, NumItems; }
        [Serializable] public struct TEcEscdSlv { public TEcEscdSlvHeader Header; public TEcEscdSlvItem[] Item; public int numMappingItems; public TEcEscdSlvAxisInfo SlvAxisInfo; }
        [Serializable] public struct TEcEscd { public TEcEscdHeader Header; public TEcEscdSlv[] Slave; }

        public delegate void CallbackFunc(IntPtr lParam);
    }
}

/*
 * Defines value types and enums whose field order, sizes and marshaling attributes give them fixed
 * memory layouts, so they can be passed to or filled by unmanaged code through interop. Structs
 * without a StructLayout attribute use the C# default sequential layout with natural alignment.
 * The two that declare Pack = 1 or explicit offsets drop that padding. Nested arrays are sized by
 * ByValArray, so they sit inline in the record rather than behind a pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TelmeTro
{
	public struct TEcDevTypeInfo
	{
		public ushort DeviceType;

		public ushort NumDI;

		public ushort NumDO;

		public ushort NumAI;

		public ushort NumAO;

		public ushort NumServo;

		/// <summary>
		/// Resv marshals as 8 ushorts stored inline, so the struct occupies 6 × 2 + 8 × 2 = 28
		/// bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public ushort[] Resv;
	}

	public enum EEcChanMapType
	{
		ecCH_MAP_TYPE_DI,
		ecCH_MAP_TYPE_DO,
		ecCH_MAP_TYPE_AI,
		ecCH_MAP_TYPE_AO,
		/// <summary>
		/// INVALID follows the four valid members, so its value 4 equals their count.
		/// </summary>
		ecCH_MAP_TYPE_INVALID
	}

	public struct TEcDiChanMap
	{
		public ushort SlvIdx;

		public ushort StaGlobChan;

		public ushort StaLogAddr;

		public byte StaLogBit;

		public byte NumChans;
	}

	public struct TEcDoChanMap
	{
		public ushort SlvIdx;

		public ushort StaGlobChan;

		public ushort StaLogAddr;

		public byte StaLogBit;

		public byte NumChans;
	}

	public struct TEcDevInfo
	{
		public ushort ProdId;

		public ushort PhysId;

		public ushort NumNets;

		public ushort NetIdx;

		public ushort FwVerMinor;

		public ushort FwVerMajor;
	}

	/// <summary>
	/// With default alignment the fields sit at offsets 0 (short), 2 (ushort), 4 (int) and 8
	/// (double), giving 16 bytes in all.
	/// </summary>
	public struct TEcmMTQ1Item
	{
		public short TorqVal;

		public ushort RefAxis;

		public int RefCmpMode;

		public double RefPos;
	}

	public struct TEcFileVerInfo_FW
	{
		public TEcFileVersion CurVer;

		public TEcFileVersion CompSdkVer;

		public TEcFileVersion CompWdmVer;

		public int nSdkCompResult;

		public int nWdmCompResult;
	}

	public struct TEcFileVerInfo_WDM
	{
		public TEcFileVersion CurVer;

		public TEcFileVersion CompSdkVer;

		public TEcFileVersion CompFwVer;

		public int nSdkCompResult;

		public int nFwCompResult;
	}

	public struct TEcFileVerInfo_SDK
	{
		public TEcFileVersion CurVer;

		public TEcFileVersion CompWdmVer;

		public TEcFileVersion CompFwVer;

		public int nWdmCompResult;

		public int nFwCompResult;
	}

	public struct TEcFileVersion
	{
		public ushort MajorVer;

		public ushort MinorVer;

		public ushort BuildNo;

		public ushort RevNo;
	}

	/// <summary>
	/// Explicit offsets pin the layout to 8 bytes: a 4-byte address, one byte for InvertLogic, then
	/// three reserved bytes.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Pack = 1)]
	public struct TEcmEmgInputEnv
	{
		[FieldOffset(0)]
		public uint LogBitAddr;

		[FieldOffset(4)]
		[MarshalAs(UnmanagedType.U1)]
		public bool InvertLogic;

		[FieldOffset(5)]
		public byte Resv0;

		[FieldOffset(6)]
		public byte Resv1;

		[FieldOffset(7)]
		public byte Resv2;
	}

	/// <summary>
	/// Pack = 1 puts rpmValue at offset 1, right after isAlarm, so the struct is 3 bytes instead of
	/// 4.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RPMData
	{
		public byte isAlarm;

		public ushort rpmValue;
	}

	public enum EEcAoScaleType
	{
		ecAO_ST_MINMAX,
		ecAO_ST_MULTIPLY,
		ecAO_ST_INVALID
	}

	public enum EEcAiScaleType
	{
		ecAI_ST_MINMAX,
		ecAI_ST_MULTIPLY,
		ecAI_ST_INVALID
	}

	public enum EEcAiDataType
	{
		ecAI_DT_INT,
		ecAI_DT_UINT,
		ecAI_DT_FLT,
		ecAI_DT_INVALID
	}

	public enum EEcAoDataType
	{
		ecAO_DT_INT,
		ecAO_DT_UINT,
		ecAO_DT_FLT,
		ecAO_DT_INVALID
	}

	public struct TEcmInPDO_AxisType0
	{
		public ushort PDOTypeID;

		public short Mst;

		public TEcmSxSt_Flags Flags;

		public TEcmSxSt_DI DI;

		public int CmdCnt;

		public int FeedCnt;

		public int CmdVel;

		public int FeedVel;
	}

	public struct TEcmInPDO_AxisType1
	{
		public short Mst;

		public TEcmSxSt_Flags Flags;

		public TEcmSxSt_DI DI;

		public int CmdCnt;

		public int FeedCnt;

		public int CmdVel;

		public int FeedVel;

		public short Torque;
	}

	public struct TEcmInPDO_AxisType2
	{
		public short Mst;

		public TEcmSxSt_Flags Flags;

		public TEcmSxSt_DI DI;

		public int CmdCnt;

		public int FeedCnt;

		public int CmdVel;

		public int FeedVel;

		public short Torque;

		public int TouchProbPos1;
	}

	public struct TEcmInPDO_AxisType3
	{
		public short Mst;

		public TEcmSxSt_Flags Flags;

		public TEcmSxSt_DI DI;

		public int CmdCnt;

		public int FeedCnt;

		public int CmdVel;

		public int FeedVel;

		public short Torque;

		public int TouchProbPos1;
	}

	public struct TEcmInPDO_Header
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public int[] byReserved;
	}

	public struct TEcInQueDataDesc
	{
		public ushort PdoOfsPos;

		public ushort DataSize;
	}

	public struct TMPMonData
	{
		/// <summary>
		/// The six inline entries match the six EMPMonSectID members before MPMSECT_INVALID, whose
		/// values run from 0 to 5.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public TMPMonSectData[] Section;
	}

	public enum EMPMonSectID
	{
		MPMSECT_ACC,
		MPMSECT_DEC,
		MPMSECT_CONST,
		MPMSECT_MOVING,
		MPMSECT_IDLE,
		MPMSECT_TOTAL,
		MPMSECT_INVALID
	}

	public struct TMPMonSectData
	{
		public Torq torq;

		public PosDev posDev;

		public ulong DataCount;

		public struct PosDev
		{
			public uint Max;

			public uint Avg;

			public ulong ThreshCount;
		}

		public struct Torq
		{
			public ushort Max;

			public ushort Avg;

			/// <summary>
			/// Dummy fills offsets 4 to 7 so that ThreshCount starts on the 8-byte boundary, making
			/// Torq 16 bytes, the same size as PosDev.
			/// </summary>
			public uint Dummy;

			public ulong ThreshCount;
		}
	}

	public struct HEmgInputEnv
	{
		/// <summary>
		/// Eight 8-byte TEcmEmgInputEnv entries are marshaled inline, 64 bytes in all.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public TEcmEmgInputEnv[] emgInputEnv;
	}
}

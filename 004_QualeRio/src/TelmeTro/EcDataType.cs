/*
 * Defines more value types and enums exchanged with unmanaged code. They cover logical bit
 * addresses, memory section setup, firmware transfer records, PDO and object-dictionary
 * descriptors, and slave configuration and identity data. ByValArray fixes the size of every
 * nested array, so each record has one known length. Some enums number their members explicitly to
 * leave gaps or to reach the largest byte value, and several end with an INVALID member placed
 * after the valid ones.
 */
using System;
using System.Runtime.InteropServices;

namespace TelmeTro
{
	/// <summary>
	/// Three uints in sequence make a 12-byte record, while TEcLogicAddr below holds an offset and
	/// bit index as ushorts in 4 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TEcLogBitAddr
	{
		public uint AddrOfs;

		public uint ChanType;

		public uint BitIdx;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct TEcLogicAddr
	{
		public ushort AddrOfs;

		public ushort BitIdx;
	}

	public struct TEcLogMemSectCfg
	{
		public byte Type;

		/// <summary>
		/// Three reserved bytes after Type bring StartAddr to offset 4, so the struct is 1 + 3 + 2
		/// + 2 = 8 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] Resv;

		public ushort StartAddr;

		public ushort Length;
	}

	public enum EEcLogSectType
	{
		ecLOGSECT_DI,
		ecLOGSECT_DO,
		ecLOGSECT_AI,
		ecLOGSECT_AO,
		ecLOGSECT_SERVO,
		/// <summary>
		/// Values jump from ecLOGSECT_SERVO (4) to 15, and INVALID is 16, one past ETC.
		/// </summary>
		ecLOGSECT_ETC = 15,
		ecLOGSECT_INVALID = 16
	}

	public struct TEcFwuFileInfo
	{
		public uint Signature;

		public uint FileSize;

		public TEcDateTime FileTime;

		public TEcDateTime DnldTime;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public byte[] Resv;
	}

	public struct TEcFwuStatus
	{
		public ushort state;

		public ushort iProgress;

		public uint targSize;

		public uint doneSize;
	}

	public enum EEcFwuDnldCmd
	{
		ecFWU_DNLD_START,
		ecFWU_DNLD_CONTINUE,
		ecFWU_DNLD_LAST,
		ecFWU_DNLD_END
	}

	public enum EEcFwuUpldCmd
	{
		ecFWU_UPLD_FILEINFO,
		ecFWU_UPLD_FILEDATA
	}

	public enum EEcLocNetSel
	{
		ecNETSEL_NET0,
		ecNETSEL_NET1,
		ecNETSEL_ALL
	}

	public struct TEcPdoAssObj
	{
		public byte SmIdx;

		public byte NumAssVals;

		/// <summary>
		/// NumAssVals is a byte, so it can count at most 255 values, the fixed length of AssVal.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
		public ushort[] AssVal;
	}

	public enum EEcPdoSyncMode
	{
		ecPDO_SYNC_FREERUN,
		ecPDO_SYNC_SM,
		ecPDO_SYNC_DC,
		/// <summary>
		/// NONE is 255, the largest byte value, kept apart from the modes numbered 0 to 2.
		/// </summary>
		ecPDO_SYNC_NONE = byte.MaxValue
	}

	public enum EEcSdoiODListType
	{
		ecODLT_LEN_LIST,
		ecODLT_ALL_OBJ,
		ecODLT_RXPDO_OBJ,
		ecODLT_TXPDO_OBJ,
		ecODLT_STORE_OBJ,
		ecODLT_STARTUP_OBJ,
		ecODLT_INVALID
	}

	public struct TEcSdoiODList
	{
		public ushort SturctType;

		public ushort ListType;

		public ushort NumItems;

		/// <summary>
		/// UIntPtr is pointer-sized, so the size of this struct differs between 32-bit and 64-bit
		/// processes; the same holds for TEcSdoiObjDesc.
		/// </summary>
		private UIntPtr Items;
	}

	public struct TEcSdoiObjDesc
	{
		public ushort SturctType;

		public ushort ObjIndex;

		public ushort DataType;

		public byte MaxSubIdx;

		public byte ObjCode;

		private UIntPtr pObjName;
	}

	public struct TEcSlaveCfg
	{
		public uint VendId;

		public uint ProdCode;

		public short AutoAddr;

		public ushort PhysAddr;

		public byte SmIdx_InOut;

		public byte AxisType;

		public byte Alias;

		public byte rsvr;

		/// <summary>
		/// SM and FMMU are each marshaled as eight inline entries and PdoAssData as 140 inline
		/// bytes, so the whole record has one fixed size.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public TEcSmCfg[] SM;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public TEcFmmuCfg[] FMMU;

		public TEcMbxCoE MbxCoE;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 140)]
		public byte[] PdoAssData;
	}

	public enum EEcAliasILMode
	{
		ecALIASIL_MODE_NONE,
		ecALIASIL_MODE_REG,
		ecALIASIL_MODE_REG134,
		ecALIASIL_MODE_INVALID
	}

	/// <summary>
	/// Each name field is a fixed-length inline character array of 128, 128, 16, 128 and 256
	/// elements, not a string reference.
	/// </summary>
	public struct TEcSlvProdDesc
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public char[] szVendName;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public char[] szDevName;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] szDevPhysics;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public char[] szGroupType;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
		public char[] szURL;
	}

	public struct TEcSlvProdInfo
	{
		public uint VendId;

		public uint ProdCode;

		public uint RevNo;

		public uint SerNo;
	}

	public struct TEcSlvTypeInfo
	{
		public DI DiInfo;

		public DO DoInfo;

		public AI aiInfo;

		public AO aoInfo;

		public Servo servoInfo;

		/// <summary>
		/// The five 4-byte channel or axis ranges above take 20 bytes, and this 64-int reserve adds
		/// 256 more.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
		public int[] Resv;

		public struct AI
		{
			public short StaGlobChannel;

			public ushort NumChannels;
		}

		public struct AO
		{
			public short StaGlobChannel;

			public ushort NumChannels;
		}

		public struct DI
		{
			public short StaGlobChannel;

			public ushort NumChannels;
		}

		public struct DO
		{
			public short StaGlobChannel;

			public ushort NumChannels;
		}

		public struct Servo
		{
			public short StaAxisNo;

			public ushort NumAxes;
		}
	}

	public struct TEcSmCfg
	{
		public ushort StaAddr;

		public ushort Len;

		public byte CtlByte;

		public byte ActByte;

		public ushort Resv;
	}

	public enum EEcAxisType
	{
		ecAXIS_TYPE_NONE,
		ecAXIS_TYPE_SERVO,
		ecAXIS_TYPE_STEP,
		ecAXIS_TYPE_PULSEMOTION
	}
}

#define OP_LITTLE_INDIAN 

using System;
using System.Runtime.InteropServices;

namespace QualeRio
{
	class CoeSdo
	{
		#region - Packet Struct -

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TMbxHead
		{
			public ushort Len, Add, data;

			public ushort Chan {
				get { return (ushort)(data & 0x3F); }
				set { data = (ushort)((data & 0xFFC0) | (value & 0x3F)); }
			}

			public ushort Prio {
				get { return (ushort)((data >> 6) & 0x03); }
				set { data = (ushort)((data & 0xFFCF) | ((value & 0x03) << 6)); }
			}

			public ushort Type {
				get { return (ushort)((data >> 8) & 0x0F); }
				set { data = (ushort)((data & 0xF0FF) | ((value & 0x0F) << 8)); }
			}

			public ushort Cntr {
				get { return (ushort)((data >> 12) & 0x0F); }
				set { data = (ushort)((data & 0x0FFF) | ((value & 0x0F) << 12)); }
			}
		};

		// for DWORD data access
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TCoeHead
		{
			ushort data;

			public ushort Number {
				get { return (ushort)(data & 0x1FF); }
				set { data = (ushort)((data & 0xFE00) | (value & 0x1FF)); }
			}

			public ushort Res {
				get { return (ushort)((data >> 9) & 0x07); }
				set { data = (ushort)((data & 0xF1FF) | ((value & 0x07) << 9)); }
			}

			public ushort Type {
				get { return (ushort)((data >> 12) & 0x0F); }
				set { data = (ushort)((data & 0x0FFF) | ((value & 0x0F) << 12)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_DnldIniReq
		{
			private byte data;

			public byte SI {
				get { return (byte)(data & 0x01); }
				set { data = (byte)((data & 0xFE) | (value & 0x01)); }
			}

			public byte E {
				get { return (byte)((data >> 1) & 0x01); }
				set { data = (byte)((data & 0xFD) | ((value & 0x01) << 1)); }
			}

			public byte Size {
				get { return (byte)((data >> 2) & 0x03); }
				set { data = (byte)((data & 0xF3) | ((value & 0x03) << 2)); }
			}

			public byte CA {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_DnldIniRes
		{
			private byte data;

			public byte SI {
				get { return (byte)(data & 0x01); }
				set { data = (byte)((data & 0xFE) | (value & 0x01)); }
			}

			public byte E {
				get { return (byte)((data >> 1) & 0x01); }
				set { data = (byte)((data & 0xFD) | ((value & 0x01) << 1)); }
			}

			public byte Size {
				get { return (byte)((data >> 2) & 0x03); }
				set { data = (byte)((data & 0xF3) | ((value & 0x03) << 2)); }
			}

			public byte CA {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_DnldSegReq
		{
			private byte data;

			public byte Last {
				get { return (byte)(data & 0x01); }
				set { data = (byte)((data & 0xFE) | (value & 0x01)); }
			}

			public byte SegSize {
				get { return (byte)((data >> 1) & 0x07); }
				set { data = (byte)((data & 0xF1) | ((value & 0x07) << 1)); }
			}

			public byte Toggle {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_DnldSegRes
		{
			private byte data;

			public byte Resv {
				get { return (byte)(data & 0x0F); }
				set { data = (byte)((data & 0xF0) | (value & 0x0F)); }
			}

			public byte Toggle {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_UpldIniReq
		{
			private byte data;

			public byte Resv {
				get { return (byte)(data & 0x0F); }
				set { data = (byte)((data & 0xF0) | (value & 0x0F)); }
			}

			public byte CA {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_UpldIniRes
		{
			private byte data;

			public byte SI {
				get { return (byte)(data & 0x01); }
				set { data = (byte)((data & 0xFE) | (value & 0x01)); }
			}

			public byte E {
				get { return (byte)((data >> 1) & 0x01); }
				set { data = (byte)((data & 0xFD) | ((value & 0x01) << 1)); }
			}

			public byte Size {
				get { return (byte)((data >> 2) & 0x03); }
				set { data = (byte)((data & 0xF3) | ((value & 0x03) << 2)); }
			}

			public byte CA {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CCS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_DnldRes
		{
			private byte data;

			public byte Resv {
				get { return (byte)(data & 0x0F); }
				set { data = (byte)((data & 0xF0) | (value & 0x0F)); }
			}

			public byte CA {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte SCS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_UpldSegReq
		{
			private byte data;

			public byte Resv {
				get { return (byte)(data & 0x0F); }
				set { data = (byte)((data & 0xF0) | (value & 0x0F)); }
			}

			public byte Toggle {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TSdoCtl_UpldSegRes
		{
			private byte data;

			public byte Last {
				get { return (byte)(data & 0x01); }
				set { data = (byte)((data & 0xFE) | (value & 0x01)); }
			}

			public byte SegSize {
				get { return (byte)((data >> 1) & 0x07); }
				set { data = (byte)((data & 0xF1) | ((value & 0x07) << 1)); }
			}

			public byte Toggle {
				get { return (byte)((data >> 4) & 0x01); }
				set { data = (byte)((data & 0xEF) | ((value & 0x01) << 4)); }
			}

			public byte CS {
				get { return (byte)((data >> 5) & 0x07); }
				set { data = (byte)((data & 0x1F) | ((value & 0x07) << 5)); }
			}
		};


		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TCoeSdoHeader
		{
			public byte sdoCtl;  // SDO command
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public byte[] index; // SDO index
			public byte subIdx;  // SDO sub-index
		};

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TMboxDgrm_CoeCommon
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public Byte[] MbxHead;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public Byte[] CoeHead;

			public Byte SdoCtl;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public Byte[] Index;
			public Byte SubIdx;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public Byte[] Data;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SIZE_SDO_DATA_PER_FRAME)] // up to 128 bytes data
			public Byte[] E_Data;       // data for expedited transfer
		};


		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct TMboxDgrm_CoeSDOInfo
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
			public Byte[] MbxHead;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public Byte[] CoeHead;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public Byte[] SDOIHeader;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SIZE_SDOINFO_DATA)]  // up to 384 bytes data
			public Byte[] SDOIData;
		};

		#endregion
		// ---- Defines ----
		private const int ERR_INVALID_SM_IDX = (-999);
		private const int ERR_INVALID_SM_SIZE = (-998);
		private const int ERR_MBX_TIMEOUT = (-997);

		private const int MAX_MBX_SIZE = 4096;
		private const int MAX_SIZE_CoE_OBJ_DATA = 128;
		private const int MAX_SIZE_SDO_DATA_PER_FRAME = 128;
		private const int MAX_SIZE_SDOINFO_DATA = 384;

		private const int SIZE_ETHERNET_HEADER = 14;
		private const int SIZE_ECAT_FRAME_HEADER = 2;
		private const int SIZE_DGRAM_HEADER = 10;
		private const int SIZE_DGRAM_TAIL = 2;
		private const int SIZE_MBX_HEADER = 6;
		private const int SIZE_COE_HEADER = 2;
		private const int SIZE_SDOINFO_HEADER = 4;

		private const int SIZE_STD_SDO = 8;
		private const int SIZE_REG_SPACE_OF_SM = 8;

		private const int MBX_TYPE_CoE = 3;

		private const int COE_CMDTYPE_SDOREQ = 2;
		private const int COE_CMDTYPE_SDORES = 3;
		private const int COE_CMDTYPE_SDOINFO = 8;

		private const int CCS_DNLD_SEG_REQ = 0;
		private const int CCS_DNLD_INI_REQ = 1;
		private const int CCS_UPLD_INI_REQ = 2;
		private const int CCS_UPLD_SEG_REQ = 3;
		private const int CCS_ABORT_TXFER = 4;
		private const int CCS_UPLD_BLK_REQ = 5;
		private const int CCS_DNLD_BLK_REQ = 6;

		private const int SCS_UPLD_SEG_RES = 0;
		private const int SCS_DNLD_SEG_RES = 1;
		private const int SCS_UPLD_INI_RES = 2;
		private const int SCS_DNLD_INI_RES = 3;
		private const int SCS_ABORT_TXFER = 4;
		private const int SCS_DNLD_BLK_RES = 5;
		private const int SCS_UPLD_BLK_RES = 6;

		//
		//	SDO data size configuration
		//
		private const int SDO_DATASIZE_1B = 3;
		private const int SDO_DATASIZE_2B = 2;
		private const int SDO_DATASIZE_3B = 1;
		private const int SDO_DATASIZE_4B = 0;
		// ---- Utilities ---
		public CoeSdo()
		{
		}

		private System.Func<int, int> SDOC_GET_SI = (int SdoCtl) => { return (SdoCtl & 0x01); };
		private System.Func<int, int> SDOC_GET_LAST = (int SdoCtl) => { return (SdoCtl & 0x01); };
		private System.Func<int, int> SDOC_GET_E = (int SdoCtl) => { return ((SdoCtl >> 1) & 0x01); };
		private System.Func<int, int> SDOC_GET_SIZE = (int SdoCtl) => { return ((SdoCtl >> 2) & 0x03); };
		private System.Func<int, int> SDOC_GET_SEGS = (int SdoCtl) => { return ((SdoCtl >> 1) & 0x07); };
		private System.Func<int, int> SDOC_GET_CA = (int SdoCtl) => { return ((SdoCtl >> 4) & 0x01); };
		private System.Func<int, int> SDOC_GET_T = (int SdoCtl) => { return ((SdoCtl >> 4) & 0x01); };
		private System.Func<int, int> SDOC_GET_CS = (int SdoCtl) => { return ((SdoCtl >> 5) & 0x07); };

		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_SI = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0xFE) | (d & 0x01)); };
		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_LAST = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0xFE) | (d & 0x01)); };
		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_E = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0xFD) | ((d & 0x01) << 1)); };
		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_SIZE = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0xF3) | ((d & 0x03) <<2)); };
		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_SEGS = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0xF1) | ((d & 0x07) << 1)); };
		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_CA = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0xEF) | ((d & 0x01) << 4)); };
		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_T = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0xEF) | ((d & 0x01) << 4)); };
		private System.Action<CoeSdo.TCoeSdoHeader, int> SDOC_SET_CS = (header, d) => { header.sdoCtl = (byte)((header.sdoCtl & 0x1F) | ((d & 0x07) << 5)); };


		#region - Encoder -
		private void MemReset(ref TCoeSdoHeader sdoHead)
		{
			sdoHead.index[0] = 0;
			sdoHead.index[1] = 0;
			sdoHead.sdoCtl = 0;
			sdoHead.subIdx = 0;
		}
		private void coeInitSdoHeader_DnldIni(ref TCoeSdoHeader sdoHead, bool isComptAccess, ushort index, byte subIdx)
		{
			MemReset(ref sdoHead);
			/// !NOTE
			/// !IMPORTANT
			/// !NOTE
			/// DATA SIZE must be written later after retrieving the proper data size of corresponding SDO-index and sub-index.
			
			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0x1F) | ((CCS_DNLD_INI_REQ & 0x07) << 5));

			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0xEF) | ((isComptAccess ? 1 : 0) << 4));

			// Index & subIndex setting
			sdoHead.index[0] = (byte)(index & 0xFF);
			sdoHead.index[1] = (byte)((index >> 8) & 0xFF);
			sdoHead.subIdx = subIdx;
		}
		private void coeInitSdoHeader_DnldSeg(ref TCoeSdoHeader sdoHead, bool isLast, bool toggle, ushort index, byte subIdx)
		{
			MemReset(ref sdoHead);

			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0x1F) | ((CCS_DNLD_SEG_REQ & 0x07) << 5));
			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0xFE) | (isLast ? 1 : 0));
			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0xEF) | ((toggle ? 1 : 0) << 4));
		}
		private void coeInitSdoHeader_UpldIni(ref TCoeSdoHeader sdoHead, bool isComptAccess, ushort index, byte subIdx)
		{
			MemReset(ref sdoHead);
			/// !NOTE
			/// !IMPORTANT
			/// !NOTE
			/// DATA SIZE must be written later after retrieving the proper data size of corresponding SDO-index and sub-index.
			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0x1F) | ((CCS_UPLD_INI_REQ & 0x07) << 5));
			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0xEF) | ((isComptAccess ? 1 : 0) << 4));


			sdoHead.index[0] = (byte)(index & 0xFF);
			sdoHead.index[1] = (byte)((index >> 8) & 0xFF);
			sdoHead.subIdx = subIdx;
		}
		private void coeInitSdoHeader_UpldSeg(ref TCoeSdoHeader sdoHead, bool toggle, ushort index, byte subIdx)
		{
			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0x1F) | ((CCS_UPLD_SEG_REQ & 0x07) << 5));
			sdoHead.sdoCtl = (byte)((sdoHead.sdoCtl & 0xEF) | ((toggle ? 1 : 0) << 4));
		}
		private int coeSDO_Encode_UpldReq(ref TCoeSdoHeader sdoHead, IntPtr pDestBuf, ushort seqIdx)
		{
			TMbxHead mbox;
			mbox = new TMbxHead();
			TCoeHead coeHead;
			coeHead = new TCoeHead();
			byte ccs;
			TMboxDgrm_CoeCommon upldReq;
			upldReq = new TMboxDgrm_CoeCommon();
			upldReq = (TMboxDgrm_CoeCommon)Marshal.PtrToStructure(pDestBuf, typeof(TMboxDgrm_CoeCommon));

			/// Mailbox header setting
			coeHead.Number = 0; //  Reserved, always == 0
			coeHead.Type = COE_CMDTYPE_SDOREQ;

			upldReq.CoeHead[0] = (byte)(coeHead.Number & 0xFF);
			upldReq.CoeHead[1] = (byte)(((coeHead.Number >> 8) & 0x01) | (coeHead.Res << 1) | (coeHead.Type << 4));

			upldReq.SdoCtl = sdoHead.sdoCtl;
			ccs = (byte)SDOC_GET_CS.Invoke(upldReq.SdoCtl);
			if (ccs == CCS_UPLD_INI_REQ)
			{
				upldReq.Index[0] = sdoHead.index[0];
				upldReq.Index[1] = sdoHead.index[1];
				upldReq.SubIdx = sdoHead.subIdx;
			}

			mbox.Len = SIZE_DGRAM_HEADER;
			mbox.Type = MBX_TYPE_CoE;
#if (OP_LITTLE_INDIAN)
			mbox.Cntr = seqIdx;
			upldReq.MbxHead[0] = (byte)(mbox.Len & 0xFF);
			upldReq.MbxHead[1] = (byte)((mbox.Len >> 8) & 0xFF);
			upldReq.MbxHead[2] = (byte)(mbox.Add & 0xFF);
			upldReq.MbxHead[3] = (byte)((mbox.Add >> 8) & 0xFF);
			upldReq.MbxHead[4] = (byte)(mbox.data & 0xFF);
			upldReq.MbxHead[5] = (byte)((mbox.data >> 8) & 0xFF);
#endif
			Marshal.StructureToPtr(upldReq, pDestBuf, false);

			return 0;
		}
		#endregion


		#region - Analyzer -
		private IntPtr coeSDO_Decode_UpldRes(IntPtr pSrcFrmBuf, ref TCoeSdoHeader pSdoHead_Req, ref TCoeSdoHeader pSdoHead_Res, ref uint pComptSize, ref ushort pFragSize)
		{
			byte ccs;
			TMboxDgrm_CoeCommon mbMsg;
			mbMsg = new TMboxDgrm_CoeCommon();
			mbMsg = (TMboxDgrm_CoeCommon)Marshal.PtrToStructure(pSrcFrmBuf, typeof(TMboxDgrm_CoeCommon));

			ccs = (byte)SDOC_GET_CS.Invoke(mbMsg.SdoCtl);

			pSdoHead_Res.sdoCtl = mbMsg.SdoCtl;
			pSdoHead_Res.index[0] = mbMsg.Index[0];
			pSdoHead_Res.index[1] = mbMsg.Index[1];
			pSdoHead_Res.subIdx = mbMsg.SubIdx;

			/// [1] Check validity
			/// CCS == SCS
			byte expCcs = (byte)SDOC_GET_CS.Invoke(pSdoHead_Req.sdoCtl);
			if ((expCcs == CCS_UPLD_INI_REQ) && (ccs != SCS_UPLD_INI_RES)) return IntPtr.Zero;
			else if ((expCcs == CCS_UPLD_SEG_REQ) && (ccs != SCS_UPLD_SEG_RES)) return IntPtr.Zero;


			if (ccs == SCS_UPLD_SEG_RES)
			{
				bool toggleReq = (SDOC_GET_T.Invoke(pSdoHead_Req.sdoCtl) == 1) ? true : false;
				bool toggleRes = (SDOC_GET_T.Invoke(mbMsg.SdoCtl) == 1) ? true : false;
				///	the toggle must toggle within every subsequent message.
				if (toggleReq != toggleRes) return IntPtr.Zero;
			}
			else
			{
				if ((mbMsg.Index[0] != pSdoHead_Req.index[0]) || (mbMsg.Index[1] != pSdoHead_Req.index[1]) || (mbMsg.SubIdx != pSdoHead_Req.subIdx))
				{
					return IntPtr.Zero;
				}
			}

			/// CASE VARIANT
			/// accessMode vs. ccs
			if (ccs == SCS_UPLD_INI_RES)
			{
				bool isExpAccess = (SDOC_GET_E.Invoke(mbMsg.SdoCtl) == 1) ? true : false;
				if (isExpAccess)
				{
					if (true)
					{
						///	SDOC_GET_SIZE(SdoCtl) 	  Remaining Byte (Num of byte that doesn't contain valid data. -> To get Valid Data byte, used 4 - SDOC_GET_SIZE(SdoCtl)).
						pFragSize = (ushort)(4 - SDOC_GET_SIZE.Invoke(mbMsg.SdoCtl)); /// Byte count of data that the server provided.
					}

					///	Because this response message is expedited, no extra saved message.
					/// Sizeof header of mailbox = SIZE_MBX_HEADER
					/// Sizeof header of CoE(UINT16) = SIZE_COE_HEADER
					/// Sizeof SDO Control = 1 => mbMsg.SdoCtl
					/// Index = 2 => mbMsg.Index
					/// SubIndex = 1 => mbMsg.SubIdx
					IntPtr freshBlock;
					freshBlock = pSrcFrmBuf;
					Marshal.StructureToPtr(mbMsg, freshBlock, false);
					freshBlock = freshBlock + SIZE_MBX_HEADER + SIZE_COE_HEADER + 1 + 2 + 1;
					return freshBlock;
				}
				else
				{
					if (true)
					{
						pComptSize = 0;
						pComptSize += mbMsg.Data[0];
						pComptSize += (uint)(mbMsg.Data[1] << 8);
						pComptSize += (uint)(mbMsg.Data[2] << 16);
						pComptSize += (uint)(mbMsg.Data[3] << 24);
					}
					if (true)
					{
						ushort tmpFragSize = (ushort)(mbMsg.MbxHead[0] + (mbMsg.MbxHead[1] << 8));
						pFragSize = (ushort)(tmpFragSize - SIZE_DGRAM_HEADER);
					}

					IntPtr freshBlock;
					freshBlock = pSrcFrmBuf;
					Marshal.StructureToPtr(mbMsg, freshBlock, false);
					freshBlock = freshBlock + SIZE_MBX_HEADER + SIZE_COE_HEADER + 1 + 2 + 1 + 4;
					return freshBlock;
				}
			}
			else if (ccs == SCS_UPLD_SEG_RES)
			{
				if (true)
				{
					ushort tmpFragSize = (ushort)(mbMsg.MbxHead[0] + (mbMsg.MbxHead[1] << 8)); /// (Message size specification = message head size + length of SDO message)
					if (tmpFragSize == SIZE_DGRAM_HEADER)
					{
						pFragSize = (ushort)SDOC_GET_SEGS.Invoke(mbMsg.SdoCtl);
					}
					else
					{
						pFragSize = (ushort)(tmpFragSize - SIZE_DGRAM_HEADER);
					}
				}
				IntPtr freshBlock;
				freshBlock = pSrcFrmBuf;
				Marshal.StructureToPtr(mbMsg, freshBlock, false);
				freshBlock = freshBlock + SIZE_DGRAM_HEADER;
				return freshBlock;
			}

			return IntPtr.Zero;
		}
		#endregion

		/*---------------*/
		/*  Mailbox SDO  */
		/*---------------*/
		private int IsMbxFull(int NetId, int SlvIdx, int MbxSmIdx, ref int pErrCode)
		{
			int u32Cntr = 0;
			int mbxSmStatusReg = 0x805 + MbxSmIdx * SIZE_REG_SPACE_OF_SM;

			ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(NetId, SlvIdx, mbxSmStatusReg, 1, ref u32Cntr, ref pErrCode);

			return ((u32Cntr >> 3) & 0x01);
		}
	}
}

/*
 * Holds the configuration and state of one EtherCAT slave: identity and addressing kept inside the
 * native slaveCfg block and shown as property-grid properties, its PDO, sync manager, FMMU, DC,
 * slot and object tables, and the errors found while configuring it. The constructor sizes the
 * fixed arrays inside those native blocks, which later code indexes. SubProfileNo derives the axis
 * type from ProfileNo, so ProfileNo has to be set first. ImageData decodes a hex-encoded bitmap
 * into image_prod. SetPreOP runs SetupSyncManager, which copies the sync manager table into
 * slaveCfg and the slave's registers, then drives the slave to PREOP.
 */
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.Drawing;
using QualeRio.Tool;
using ElvaVia;

namespace QualeRio.EtherCAT
{
    [Serializable()]
    public class SlaveInfo
    {
        private uint subProfileNo = 0;            // SlaveProfNo
        /// <summary>
        /// Slot 설정전의 초기 주소값 
        /// </summary>
        public int physAddr_prv = 0;
        public ElvaVia.EtherCAT.SafeNativeMethods.TSlvAxisInfo slaveAxisInfo;
        public PortInfo portInfo;
        /// <summary>
        /// Read by EntryInfo's repeat loops: 1 adds CoE SDO transfers, and the output loop then
        /// writes by SDO only; other values use only the process image pointers.
        /// </summary>
        public int axisInPDOType = 0;
        //Image를 보여주기 위한 것입니다.
        public Image image_vendor;
        public Image image_prod;
        public bool usingBaseAddress = false;
        public bool isDownLoad = true;
        public bool isMisConnected = false;
        /// <summary>
        /// Native configuration block for the EtherCAT library; VendorID, ProductCode, PhysAddr,
        /// AutoAddress, AddressMode, AliasILMode and SyncMode have no field of their own and read
        /// or write it directly.
        /// </summary>
        public ElvaVia.EtherCAT.SafeNativeMethods.TEcSlaveCfg slaveCfg = new ElvaVia.EtherCAT.SafeNativeMethods.TEcSlaveCfg();
        public ElvaVia.EtherCAT.SafeNativeMethods.TAlias aliasInfo = new ElvaVia.EtherCAT.SafeNativeMethods.TAlias();
        public ElvaVia.EtherCAT.SafeNativeMethods.TPdo pdoInfo = new ElvaVia.EtherCAT.SafeNativeMethods.TPdo();
        public ElvaVia.EtherCAT.SafeNativeMethods.TFmmu fmmuInfo = new ElvaVia.EtherCAT.SafeNativeMethods.TFmmu();
        public ElvaVia.EtherCAT.SafeNativeMethods.TSm smInfo = new ElvaVia.EtherCAT.SafeNativeMethods.TSm();
        public ElvaVia.EtherCAT.SafeNativeMethods.SlotInfos slotInfos = new ElvaVia.EtherCAT.SafeNativeMethods.SlotInfos();
        public ElvaVia.EtherCAT.SafeNativeMethods.ModuleInfos moduleInfos = new ElvaVia.EtherCAT.SafeNativeMethods.ModuleInfos();
        public ushort netID = 0;

        /// <summary>
        /// Xml Version(Xml Parsing Log).
        /// </summary>
        public string xmlVersion = string.Empty;

        public ElvaVia.EtherCAT.SafeNativeMethods.TDc DcInfo = new ElvaVia.EtherCAT.SafeNativeMethods.TDc();
        public bool IsSlaveAxisInfoExist = false;
        /// <summary>
        /// C++ Node: For using unformed PDO(Slot Index) to Raw Byte Data Array.
        /// C#: Using Byte Array to Raw PDO Control.
        /// </summary>
        public bool IsRawPdoControl = false;
        /// <summary>
        /// Port Index on Hub(ecSlot_GetPortIndex)
        /// </summary>
        public int portIndexOnHub = 0;
        /// <summary>
        /// AliasChanged is Checked for generating Slave Configuration file(*.Xml).
        /// </summary>
        public bool isAliasChanged = false;
        

        /// <summary>
        /// If it is the SlaveInfo Added by ScanFoundSlave, then the ResetComplete flag is False; otherwise, it is True.
        /// </summary>
        public bool isResetCompt = false;
        /// <summary>
        /// Virtual slaves get their sync manager table copied into slaveCfg without any register
        /// writes, and SetPreOP returns false for them.
        /// </summary>
        public bool isVirtual = false;
        public bool isRedundancy = false;
        public bool isHub = false;
        /// <summary>
        /// DC가 가능한 Master
        /// </summary>
        public bool isMasterDC = false;
        public bool isCoupler = false;
        //DC Delay자동측정결과.
        public ElvaVia.EtherCAT.SafeNativeMethods.TEcDCMeasInfoOfSlv dcDelayTime = new ElvaVia.EtherCAT.SafeNativeMethods.TEcDCMeasInfoOfSlv();
        public bool isScanCompt = false;
        public bool isScaned = false;

        /// <summary>
        /// Slave Address, AliasID, VendorID, ProductID 각각 비교하여 중복여부 확인
        /// </summary>
        public bool isDuplicated = false;
        /// <summary>
        /// 초기 Master에서 Alias정보를 읽어옴
        /// </summary>
        public bool isReadAlias = false;

        /// <summary>
        /// HearBeat 및 Life Guard 기준 진단
        /// </summary>
        public ushort diMapNo = 0;
        public ushort doMapNo = 0;
        public ElvaVia.EtherCAT.SafeNativeMethods.RegisterType regType = ElvaVia.EtherCAT.SafeNativeMethods.RegisterType.ET1100;

        public uint axisType = 0;             // PdoUse 402     axis[0] type = ~.CiA402
        public EntryInfos rxEntryList = new EntryInfos();
        public EntryInfos txEntryList = new EntryInfos();

        public ProdInfo pInfo = null;
        public List<ObjectItem> objectList = new List<ObjectItem>();
        public List<DataTypeItem> dataTypeList = new List<DataTypeItem>();

        // Error GetCoustomError 에서의 OutParam.
        public int errorCode = 0;

        // 현재 상태 비교에 대한 에러.
        public ElvaVia.EtherCAT.SafeNativeMethods.EEcAlState alStatus = ElvaVia.EtherCAT.SafeNativeMethods.EEcAlState.INITIAL;
        public int alStatusErrorCode = 0;

        // Custom Error Message + Source Error.
        public List<ConfigError> configError = new List<ConfigError>();
        public int tempVal = 0;

        /// <summary>
        /// Plain holders for the BMP file header and info header fields that GetImage reads from
        /// the hex string; only width, height and imageSize are used afterwards.
        /// </summary>
        public class BmpLoader
        {
            public struct BMPHeader
            {
                public Int16 type;
                public Int32 size;
                public Int16 reserved1;
                public Int16 reserved2;
                public Int32 offset;
            }

            public struct BMPInfoHeader
            {
                public Int32 size;
                public Int32 width;
                public Int32 height;
                public Int16 planes;
                public Int16 bitsPerPixel;
                public UInt32 compression;
                public UInt32 imageSize;
                public Int32 xPelsPerMeter;
                public Int32 yPelsPerMeter;
                public Int32 clrUsed;
                public Int32 clrImportant;
            };
        }

        /// <summary>
        /// Sizes the arrays inside the native blocks: 32 Rx and 32 Tx PDO attributes, 8 sync
        /// managers, 8 FMMUs, 136 bytes of PDO assignment data, 8 DC entries and 4 port delays.
        /// Later code indexes into these without resizing, so SetupSyncManager needs smInfo.num to
        /// be at most 8. PortInfo is built last and receives this instance.
        /// </summary>
        public SlaveInfo(ushort index, ushort netID = 0, string name = "")
        {
            Index = index;
            NodeName = name;
            this.netID = netID;
            pdoInfo.Rx = new SafeNativeMethods.TPdoAttr[32];
            pdoInfo.Tx = new SafeNativeMethods.TPdoAttr[32];
            slaveCfg.MbxCoE = new SafeNativeMethods.TEcMbxCoE();
            slaveCfg.SM = new SafeNativeMethods.TEcSmCfg[8];
            slaveCfg.FMMU = new SafeNativeMethods.TEcFmmuCfg[8];
            slaveCfg.PdoAssData = new byte[136];
            DcInfo.Info = new SafeNativeMethods.TDcInfo[8];
            smInfo.Attr = new SafeNativeMethods.TSmAttr[8];
            fmmuInfo.Attr = new SafeNativeMethods.TFmmuAttr[8];

            portInfo = new PortInfo(this);
            dcDelayTime.PortDelay = new int[4];
        }

        /// <summary>
        /// Clears the logical start address and length of every FMMU entry in slaveCfg; other FMMU
        /// fields keep their values. Relies on the FMMU array the constructor creates.
        /// </summary>
        public void FmmuInit()
        {
            for (int i = 0; i < slaveCfg.FMMU.Length; i++)
            {
                slaveCfg.FMMU[i].StaLAddr = 0;
                slaveCfg.FMMU[i].Len = 0;
            }
        }
        /// <summary>
        /// True only when a slot list exists and holds at least one slot; a null list counts as no
        /// slots.
        /// </summary>
        public bool IsSlotModule => slotInfos.slotInfoList != null && slotInfos.slotInfoList.Count > 0;

        /// <summary>
        /// True when some MII or EBUS port has no link, e.g. 2 EBUS ports with 1 linked gives 1
        /// &lt; 2, which is true.
        /// </summary>
        public bool IsEnd => portInfo.miiCount_Link < portInfo.miiCount
                        || portInfo.ebusCount_Link < portInfo.ebusCount;


        /// <summary>
        /// The SubProfileNo setter sets AxisType to 1 for profile 402 unless the sub-profile is
        /// 255; EntryInfo will not watch input-only entries on such slaves.
        /// </summary>
        public bool Is402Profile => slaveCfg.AxisType == 1;

        /// <summary>
        /// Keeps the list free of duplicates by ConfigError.Equals, so reporting the same error
        /// again leaves one entry; each call scans the whole list.
        /// </summary>
        public void AddConfigError(ConfigError error)
        {
            if (!configError.Exists((x)=>x.Equals(error)))
                configError.Add(error);
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Info")]
        public ushort Index { get; set; }

        /// <summary>
        /// The enum is stored as a uint in slaveCfg, so each direction casts; values outside the
        /// enum still round-trip.
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Address")]
        public SafeNativeMethods.EEcFPRWAddrMode AddressMode
        {
            get => (SafeNativeMethods.EEcFPRWAddrMode)slaveCfg.FPRWAddrMode;
            set => slaveCfg.FPRWAddrMode = (uint)value;
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public uint VendorID
        {
            get { return slaveCfg.VendId; }
            set { slaveCfg.VendId = value; }
        }

        /// <summary>
        /// Decodes a bitmap given as hex text, two characters per byte with little-endian header
        /// fields, into a Bitmap. Null or empty input is replaced by the built-in hex string below.
        /// Any exception while parsing, such as bad hex, text that is too short or a bad size,
        /// yields null, which ImageData replaces with its resource image. Pixels are read as 3
        /// bytes each.
        /// </summary>
        Image GetImage(string imageData)
        {
            Bitmap bitmap;//비트맵 이미지형식으로 처리

            try
            {
                if (string.IsNullOrEmpty(imageData))
                    imageData = "424DD6020000000000003600000028000000100000000E0000000100180000000000A0020000C40E0000C40E00000000000000000000FFFFFFFFFFFFFCFFFD20C38F20C38FFFFFFFFFFFFF0181F10181F1FFFFFFFFFFFFFFFFFFC38364C48265FFFFFFFFFFFFFFFFFFFFFFFF20C38F20C38F20C38F21C38F0181F10181F10181F10181F1FFFEFFC38364000100C38364FFFEFDFFFFFFFFFFFFFFFFFF20C38F20C38F20C38F21C38F0181F10181F10181F10181F1FFFEFFC38364000100C38364FFFEFDFFFFFFFFFFFF20C38F20C38F00000020C38F0181F10181F10000000000000181F10181F1C38364FFFFFFC38364C38364FFFFFF20C38F20C38F000000FFFFFFFFFFFF0181F1020000FFFFFFFFFFFF0000000181F1000000FFFFFF000000C38364C38364FFFFFF20C38F20C38F00000020C38F0181F10181F10000000000000181F10181F1C38364000000C38364C38364FFFFFFFFFFFFFFFFFF20C38F20C38F20C38FFFFFFF0181F10181F10181F10181F1FFFFFFC38364C38364C38364FFFFFFFFFFFFFFFFFFFFFFFF20C38F20C38F20C38FFFFFFF0181F10181F10181F10181F1FFFFFFC38364C38364C38364FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF20C38FFFFFFF00C9FC00C9FC00010000000000C9FC00C9FCFFFFFFC38364FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC040000FFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FC00000000C8FB00C9FCFFFFFEFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FC00000000C8FB00C9FCFFFFFEFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";

                // Header fields sit at fixed character positions, twice their byte offsets: the
                // file header covers bytes 0 to 13, which is characters 0 to 27, so the info
                // header begins at character 28, which is byte 14.
                BmpLoader.BMPHeader bmpHeader = new BmpLoader.BMPHeader()
                {
                    type = (Int16)GetIntFromString(imageData.Substring(0, 4)),
                    size = GetIntFromString(imageData.Substring(4, 8)),
                    reserved1 = (Int16)GetIntFromString(imageData.Substring(12, 4)),
                    reserved2 = (Int16)GetIntFromString(imageData.Substring(16, 4)),
                    offset = GetIntFromString(imageData.Substring(20, 8))
                };

                BmpLoader.BMPInfoHeader bmpInfo = new BmpLoader.BMPInfoHeader()
                {
                    size = GetIntFromString(imageData.Substring(28, 8)),
                    width = GetIntFromString(imageData.Substring(36, 8)),
                    height = GetIntFromString(imageData.Substring(44, 8)),
                    planes = (Int16)GetIntFromString(imageData.Substring(52, 4)),
                    bitsPerPixel = (Int16)GetIntFromString(imageData.Substring(56, 4)),
                    compression = (uint)GetIntFromString(imageData.Substring(60, 8)),
                    imageSize = (uint)GetIntFromString(imageData.Substring(68, 8)),
                    xPelsPerMeter = GetIntFromString(imageData.Substring(76, 8)),
                    yPelsPerMeter = GetIntFromString(imageData.Substring(84, 8)),
                    clrUsed = GetIntFromString(imageData.Substring(92, 8)),
                    clrImportant = GetIntFromString(imageData.Substring(100, 8))
                };

                // The Bitmap constructor throws for a zero or negative width or height, for
                // instance a negative height, and the catch below then returns null.
                bitmap = new Bitmap(bmpInfo.width, bmpInfo.height);              //비트맵이미지 컨트롤
                // Counts the bytes beyond 3 per pixel, e.g. a 4 by 2 image with imageSize 32 gives
                // 32 - 24 = 8. The uint minus int is computed as long, so a smaller imageSize goes
                // negative here instead of wrapping around.
                long remain = bmpInfo.imageSize - bmpInfo.width * bmpInfo.height * 3;
                // A negative count returns null, so ImageData falls back to the resource image.
                if (remain < 0) return null;

                string remainStr = string.Empty;
                // Takes byte pairs from the last kept byte back to byte 0, dropping the final
                // remain bytes and reversing the byte order. Each stored B,G,R triple comes out as
                // R,G,B, the last stored pixel comes first, and the header bytes end up last and
                // are never read.
                for (int n = imageData.Length - (int)remain * 2 - 2; n >= 0; n -= 2)
                {
                    remainStr += imageData.Substring(n, 2);
                }

                int i = 0, R = 0, G = 0, B = 0;
                string str;
                Color iclr;
                // Because of the reversal, bitmap row 0 is filled from the end of the pixel data,
                // and each row is filled right to left, which is why l runs from width - 1 down to
                // 0.
                for (int k = 0; k < bmpInfo.height; k++)
                {
                    for (int l = bmpInfo.width - 1; l >= 0; l--)
                    {
                        str = remainStr.Substring(i, 2);
                        R = Convert.ToInt32(str, 16);
                        str = remainStr.Substring(i + 2, 2);
                        G = Convert.ToInt32(str, 16);
                        str = remainStr.Substring(i + 4, 2);
                        B = Convert.ToInt32(str, 16);

                        iclr = Color.FromArgb(255, R, G, B);//컬러변수 iclr에 색상과 채도를 RGB값으로 지정
                        bitmap.SetPixel(l, k, iclr);//비트맵의 (l,k)좌표에 iclr 색상으로 점을찍어라.

                        // Six characters per pixel; text shorter than width*height*3 bytes makes
                        // Substring throw, which is caught below.
                        i += 6;
                    }
                }
            }
            catch
            {
                bitmap = null;
            }

            return bitmap;
        }

        /// <summary>
        /// Parses a little-endian hex field: byte pairs are taken from last to first, then the
        /// result is read as hex, e.g. "E8030000" becomes "000003E8", which is 1000.
        /// </summary>
        int GetIntFromString(string str)
        {
            string temp = string.Empty;
            for (int n = str.Length - 2; n >= 0; n -= 2)
            {
                temp += str.Substring(n, 2);
            }
            // Eight digits with the top bit set come back negative, because Convert.ToInt32 with
            // base 16 treats them as two's complement.
            return Convert.ToInt32(temp, 16);
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public uint ProductCode
        {
            get { return slaveCfg.ProdCode; }
            set { slaveCfg.ProdCode = value; }
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public uint RevisionNo { get; set; }

        /// <summary>
        /// //EtherCAT Master으로 부터 할당받은 주소.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public ushort PhysAddr
        {
            get { return slaveCfg.PhysAddr; }
            set { slaveCfg.PhysAddr = value; }

        }

        /// <summary>
        /// //EtherCAT Master으로 부터 할당받은 주소.
        /// </summary>
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Address")]
        public string PhysAddr_Hex
        {
            // Four upper-case hex digits, e.g. 1001 shows as 03E9.
            get { return slaveCfg.PhysAddr.ToString("X4"); }
            // Parses hex text, so "03E9" stores 1001; non-hex text throws FormatException and
            // values above FFFF throw OverflowException.
            set { slaveCfg.PhysAddr = Convert.ToUInt16(value, 16); }
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Address")]
        public short AutoAddress
        {
            get { return slaveCfg.AutoAddr; }
            set { slaveCfg.AutoAddr = value; }
        }

        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Address")]
        public SafeNativeMethods.EEcAliasILMode AliasILMode
        {
            get => (SafeNativeMethods.EEcAliasILMode)slaveCfg.AliasILMode;
            set => slaveCfg.AliasILMode = (uint)value;
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Address")]
        public int Alias { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Info")]
        public string PhysicsType { get; set; }   //CoE

        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Type")]
        public int ProfileNo { get; set; }       // SlaveProfNo 401 or 402 or ...

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Type")]
        public uint SubProfileNo            // SlaveProfNo
        {
            get { return subProfileNo; }
            // The stored value is remapped by ProfileNo, so what is read back can differ from what
            // was written, and ProfileNo must be set beforehand. For profile 402, 4 becomes 2, 255
            // becomes 4 and leaves AxisType unchanged, and any other value becomes 1; every case
            // but 255 sets AxisType to 1. For profile 5001 the number is kept and copied into
            // DeviceType_5001; 253 and 703 set AxisType 2, while 733 and 742 set it to 0. Other
            // profiles keep the value as given.
            set
            {
                subProfileNo = value;
                switch (ProfileNo)
                {
                    case 402:
                        switch (subProfileNo)
                        {
                            default:
                                subProfileNo = 1;
                                slaveCfg.AxisType = 1;
                                break;
                            case 4:
                                subProfileNo = 2;
                                slaveCfg.AxisType = 1;
                                break;
                            case 255:
                                subProfileNo = 4;
                                break;
                        }
                        break;

                    case 5001:
                        switch (subProfileNo)
                        {
                            case 253:
                            case 703:
                                slaveCfg.AxisType = 2;
                                break;
                            case 733:
                            case 742:
                                slaveCfg.AxisType = 0;
                                break;
                        }
                        // The cast accepts any number even when DeviceType_5001 has no member for
                        // it; DeviceType then shows it as plain digits.
                        this.DeviceType_5001 = (DeviceType_5001)subProfileNo;
                        break;
                }
            }
        }


        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Info")]
        [System.ComponentModel.TypeConverter(typeof(DcMode_Converter))]
        public string SyncMode
        {
            get => ((SafeNativeMethods.EEcPdoSyncMode)slaveCfg.SmSyncMode).ToString();
            // The getter shows the enum name of the stored uint, and the setter converts a name
            // back through EnumHelper.ToEnum.
            set => slaveCfg.SmSyncMode = (uint)EnumHelper.ToEnum<SafeNativeMethods.EEcPdoSyncMode>(value);
        }

        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Type")]
        public DeviceType_5001 DeviceType_5001 { get; set; }

        /// <summary>
        /// Text label taken from ProfileNo; profiles other than 401, 402 and 5001 give NONE.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Type")]
        public string DeviceType  //IO,SERVO
        {
            get
            {
                switch (ProfileNo)
                {
                    case 401: return "IO";
                    case 402: return "SERVO";
                    case 5001:
                        return this.DeviceType_5001.ToString();
                    default:
                        break;
                }
                return "NONE";
            }
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Type")]
        public string Group { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Info")]
        [System.ComponentModel.DefaultValue("UNKNOWN")]
        public string NodeName { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Info")]
        public uint ChannelCount { get; set; }       // SlaveAccessCnt

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Type")]
        public ushort AioDataType { get; set; }      // AioDataType

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Type")]
        public ushort AioScaleNo { get; set; }       // CoValueScaleNo(AioScaleNo)

        #region HEX_STRING

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Info")]
        public string VendorID_S
        {
            // Upper-case hex without padding, e.g. 0x2 gives "2" and 0x80000000 gives "80000000".
            get { return Convert.ToString((long)VendorID, 16).ToUpper(); }

        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Info")]
        public string ProductCode_S
        {
            get { return Convert.ToString((long)ProductCode, 16).ToUpper(); }
        }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Info")]
        public string RevisionNo_S
        {
            get { return Convert.ToString((long)RevisionNo, 16).ToUpper(); }
        }
        #endregion
        /// <summary>
        /// Shows the physical address as four hex digits followed by the node name, e.g. "[03E9h]
        /// name".
        /// </summary>
        public override string ToString() =>
            $"[{PhysAddr:X4}h] {NodeName}";

        //SlaveProperty List --

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Support")]
        public bool IsMbx { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Support")]
        public bool IsCoE { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Support")]
        public bool IsFoE { get; set; }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Support")]
        public bool IsAoE { get; set; }

        //SlaveProperty List --

        string imageData_Prod = string.Empty;

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public string ImageData
        {
            get { return imageData_Prod; }
            set
            {
                // Empty input still gets the built-in image from GetImage while the stored text
                // stays empty. Text that fails to decode is replaced by the resource image and the
                // stored text is cleared, so ImageData reads back empty in both cases.
                imageData_Prod = value;
                image_prod = GetImage(imageData_Prod);
                if (image_prod == null)
                {
                    image_prod = Properties.Resources.use;
                    imageData_Prod = string.Empty;
                }
            }
        }

        /// <summary>
        /// Copies the first smInfo.num sync manager entries into slaveCfg and sets NumSM, then,
        /// unless the slave is virtual, writes each one to the slave's registers. Returns false at
        /// the first register write that reports an error; sync managers written before that stay
        /// programmed, and slaveCfg is already updated.
        /// </summary>
        public bool SetupSyncManager()
        {
            for (int i = 0; i < smInfo.num; i++)
            {
                slaveCfg.SM[i].Len = smInfo.Attr[i].DefaultSize;
                slaveCfg.SM[i].StaAddr = (ushort)smInfo.Attr[i].StartAddress;
                slaveCfg.SM[i].CtlByte = (byte)smInfo.Attr[i].ControlByte;
                slaveCfg.SM[i].ActByte = (byte)(smInfo.Attr[i].Enable ? 1 : 0);
                // Type 3 marks the input mailbox and type 2 the output mailbox; if several entries
                // share a type, the last one wins.
                if (smInfo.Attr[i].Type == 3)
                    slaveCfg.SmIdx_InMbx = (uint)i;
                else
                if (smInfo.Attr[i].Type == 2)
                    slaveCfg.SmIdx_OutMbx = (uint)i;
            }
            slaveCfg.NumSM = (uint)smInfo.num;

            if (!isVirtual)
            {
                int val = 0;
                for (int i = 0; i < smInfo.num; i++)
                {
                    // Each sync manager has an 8-byte register block at 0x800 + 8*i, e.g. SM 2 at
                    // 0x810: start address at +0 (2 bytes), length at +2 (2 bytes), control byte
                    // at +4 and activate at +6.
                    int offset = (0x800 + i * 8);
                    val = 0;
                    // The sync manager is switched off first so that address, length and control
                    // are written while it is off; it is switched on again with 1 at the end.
                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(netID, Index, offset + 6, 1, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
                    if (errorCode != 0) return false;
                    val = (int)smInfo.Attr[i].StartAddress;
                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(netID, Index, offset + 0, 2, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
                    if (errorCode != 0) return false;
                    val = smInfo.Attr[i].DefaultSize;
                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(netID, Index, offset + 2, 2, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
                    if (errorCode != 0) return false;
                    val = (int)smInfo.Attr[i].ControlByte;
                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(netID, Index, offset + 4, 1, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
                    if (errorCode != 0) return false;
                    val = 1;
                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(netID, Index, offset + 6, 1, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
                    if (errorCode != 0) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Brings a real slave to PREOP after programming its sync managers and returns true once
        /// the slave reports PREOP. The method runs two phases, each limited to about 3 s. The
        /// first uses direct AL control and status register access, and the second uses the library
        /// state calls. A timeout in either phase is logged and returns false, and virtual slaves
        /// return false before any network access.
        /// </summary>
        internal bool SetPreOP()
        {
            SetupSyncManager();
            System.Threading.Thread.Sleep(10);

            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();

            if (isVirtual)
                return false;

            // Calls ecNet_SetEnableSTM with false for this network before the direct register
            // access; this method does not turn it back on.
            ElvaVia.EtherCAT.SafeNativeMethods.ecNet_SetEnableSTM(netID, false, ref errorCode);
            System.Threading.Thread.Sleep(10);
            // 0x02 is the PREOP request written to AL control at 0x120; AL status at 0x130 is
            // polled until its state bits show the same code.
            int val = 0x02;
            bool isSuccess = false;
            ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(netID, Index, 0x120, 1, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
            System.Threading.Thread.Sleep(10);
            while (sw.ElapsedMilliseconds < 3000)
            {
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(netID, Index, 0x130, 1, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
                // Masking keeps only the state bits, so a status of 0x12, which is PREOP plus the
                // error flag 0x10, still counts as success.
                if ((val & 0x0f) == 0x02)
                {
                    isSuccess = true;
                    sw.Stop();
                    break;
                }

                System.Threading.Thread.Sleep(100);
                // ReadReg overwrote val with the status, so the request code is set again before
                // each retry; each retry takes about 200 ms, which gives roughly 15 tries in 3 s.
                val = 0x02;
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(netID, Index, 0x120, 1, ref val, ref errorCode, ElvaVia.LogLevel.CMD);
                System.Threading.Thread.Sleep(100);
            }

            if (!isSuccess)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SlaveInfo", "SetPreOP", "Slot Read를 위한 PreOP 전환에 실패하였습니다.", ElvaVia.LogLevel.INFO));
                return false;
            }

            isSuccess = false;

            // The second phase repeats the request through the library call and polls the reported
            // state about every 100 ms, sending the request again on each pass.
            SafeNativeMethods.ecSlv_SetAlState_A(netID, Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
            System.Threading.Thread.Sleep(20);

            sw.Restart();
            while (sw.ElapsedMilliseconds < 3000)
            {
                SafeNativeMethods.EEcAlState state = SafeNativeMethods.ecSlv_GetAlState_A(netID, Index, ref errorCode);
                if (state == SafeNativeMethods.EEcAlState.PREOP)
                {
                    isSuccess = true;
                    sw.Stop();
                    break;
                }
                SafeNativeMethods.ecSlv_SetAlState_A(netID, Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
                System.Threading.Thread.Sleep(100);
            }

            if (!isSuccess)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("SlaveInfo", "SetPreOP", "Watting PreOP Timeout"));
                return false;
            }

            return true;
        }
    }
}

/*
 * Holds the settings and run-time state of one EtherCAT slave (SlaveInfo), one network (NetInfo)
 * and one process-data entry (EntryInfo), and exposes part of the slave state to a property grid
 * through System.ComponentModel attributes. Many SlaveInfo properties read and write members of
 * the slaveCfg struct directly, so an edit in the grid changes slaveCfg rather than a separate
 * copy. Images arrive as hex text in BMP layout, and GetImage turns that text into a Bitmap
 * whenever ImageData or ImageData_vendor is set. EntryInfo can start a background task that
 * alternates an output entry between two values, or watches an input entry for the same
 * alternation and counts timeouts. DcMode_Converter limits SyncMode to a fixed drop-down list of
 * names.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using ElvaVia.EtherCAT;
using ElvaVia;
using WelredexControl;
using System.Drawing;
using QualeRio.EtherCAT;

namespace QualeRio.Tool
{
    /// <summary>
    /// One slave's state. Grid-visible properties carry Browsable(true); ReadOnly(false) marks the
    /// ones the grid may edit. The public fields below the properties hold parse results, scan
    /// flags and native structs, and the grid does not show them.
    /// </summary>
    [Serializable()]
    public class SlaveInfo
    {
        #region Properties

        [ReadOnly(true), Browsable(false)]
        [Category("Info")]
        public UInt16 Index { get; set; }

        /// <summary>
        /// The constructor sets this to the same value as Index; the two can differ only after
        /// later assignments.
        /// </summary>
        [ReadOnly(true), Browsable(false)]
        public UInt16 Index_Cur { set; get; }

        [ReadOnly(false), Browsable(true)]
        [Category("Address")]
        public SafeNativeMethods.EEcFPRWAddrMode AddressMode
        {
            // The setter stores the enum as uint and the getter casts it back, so
            // slaveCfg.FPRWAddrMode is the only storage for this property.
            get { return (SafeNativeMethods.EEcFPRWAddrMode)slaveCfg.FPRWAddrMode; }
            set { slaveCfg.FPRWAddrMode = (uint)value; }
        }

        [ReadOnly(true), Browsable(false)]
        public UInt32 VendorID
        {
            get
            {
                return slaveCfg.VendId;
            }
            set
            {
                slaveCfg.VendId = value;
            }
        }

        [ReadOnly(true), Browsable(false)]
        public string ImageData_vendor
        {
            get
            {
                return imageData_vendor;
            }
            // Assigning this also decodes the image. An empty string gives the built-in default
            // image, and text that fails to decode leaves image_vendor null.
            set
            {
                imageData_vendor = value;
                image_vendor = GetImage(imageData_vendor);
            }
        }

        /// <summary>
        /// Cached result of GetImage for ImageData_vendor. Only the setter above refreshes it, so a
        /// direct assignment to this field does not change the hex text.
        /// </summary>
        public Image image_vendor;

        [ReadOnly(true), Browsable(false)]
        public UInt32 ProductCode
        {
            get
            {
                return slaveCfg.ProdCode;
            }
            set
            {
                slaveCfg.ProdCode = value;
            }
        }

        /// <summary>
        /// Unlike VendorID and ProductCode, this is an auto-property and is not copied into
        /// slaveCfg.
        /// </summary>
        [ReadOnly(true), Browsable(false)]
        public UInt32 RevisionNo { get; set; }

        [ReadOnly(true), Browsable(false)]
        public UInt16 PhysAddr
        {
            get
            {
                return slaveCfg.PhysAddr;
            }
            set
            {
                slaveCfg.PhysAddr = value;
            }
        }

        [ReadOnly(false), Browsable(true)]
        [Category("Address")]
        public string PhysAddr_Hex
        {
            get
            {
                // X4 pads to four upper-case hex digits. For example, PhysAddr 1001 (0x3E9) shows
                // as "03E9".
                return slaveCfg.PhysAddr.ToString("X4");
            }
            set
            {
                // Parses base-16 text into the same slaveCfg.PhysAddr that PhysAddr uses. "03E9"
                // stores 1001. Text that is not hex, or is above FFFF, throws from
                // Convert.ToUInt16 and leaves the address unchanged.
                slaveCfg.PhysAddr = Convert.ToUInt16(value, 16);
            }
        }

        [ReadOnly(true), Browsable(true)]
        [Category("Address")]
        public Int16 AutoAddress
        {
            // AutoAddr is signed 16-bit, so this property keeps the same sign and range.
            get { return slaveCfg.AutoAddr; }
            set { slaveCfg.AutoAddr = value; }
        }

        [ReadOnly(false), Browsable(true)]
        [Category("Address")]
        public SafeNativeMethods.EEcAliasILMode AliasILMode
        {
            get { return (SafeNativeMethods.EEcAliasILMode)slaveCfg.AliasILMode; }
            set { slaveCfg.AliasILMode = (uint)value; }
        }

        [ReadOnly(true), Browsable(true)]
        [Category("Address")]
        public Int32 Alias { get; set; }

        [ReadOnly(true), Browsable(true)]
        [Category("Info")]
        public string PhysicsType { get; set; }

        /// <summary>
        /// SubProfileNo's setter branches on this value, so ProfileNo must be assigned before
        /// SubProfileNo. If the order is reversed, the sub-profile is stored under the old profile
        /// and no device type or axis type is derived.
        /// </summary>
        [ReadOnly(false), Browsable(true)]
        [Category("Type")]
        public int ProfileNo { get; set; }

        [ReadOnly(true), Browsable(false)]
        [Category("Type")]
        public uint SubProfileNo
        {
            get
            {
                return subProfileNo;
            }
            // The stored value is not always the value given. The setter can rewrite it, and it
            // can also set slaveCfg.AxisType and DeviceType_401 or DeviceType_5001, depending on
            // ProfileNo.
            set
            {
                subProfileNo = value;
                switch (ProfileNo)
                {
                    case 401:
                        // For profile 401 the number is cast straight to the flags enum. A value
                        // with no matching name still becomes that enum value; it just has no
                        // name.
                        DeviceType_401 = (DeviceType_401)subProfileNo;
                        break;
                    case 402:
                        // Profile 402 folds the incoming number to 1, 2 or 4. Input 4 stores 2 and
                        // sets AxisType 1. Input 255 stores 4 and leaves AxisType as it was. Any
                        // other input, 0 included, stores 1 and sets AxisType 1.
                        switch (subProfileNo)
                        {
                            case 4:
                                subProfileNo = 2;
                                slaveCfg.AxisType = 1;
                                break;
                            case 255:
                                subProfileNo = 4;
                                break;
                            default:
                                subProfileNo = 1;
                                slaveCfg.AxisType = 1;
                                break;
                        }
                        break;
                    case 5001:
                        // Profile 5001 keeps the number as given. Input 253 sets AxisType 1; 703,
                        // 733 and 742 set it to 0; any other value leaves AxisType unchanged.
                        switch (subProfileNo)
                        {
                            case 253:
                                slaveCfg.AxisType = 1;
                                break;
                            case 733:
                            case 703:
                            case 742:
                                slaveCfg.AxisType = 0;
                                break;
                        }
                        DeviceType_5001 = (DeviceType_5001)subProfileNo;
                        break;
                }
            }
        }

        [ReadOnly(false), Browsable(true)]
        [Category("Info")]
        [TypeConverter(typeof(DcMode_Converter))]
        public String SyncMode
        {
            // Shows the enum name of the stored uint. A number with no matching name is shown as
            // digits.
            get { return ((SafeNativeMethods.EEcPdoSyncMode)slaveCfg.SmSyncMode).ToString(); }
            set
            {
                // Enum.Parse throws for a name that is not in EEcPdoSyncMode. The grid offers only
                // the names from DcMode_Converter, so through the grid the value must come from
                // that list.
                slaveCfg.SmSyncMode = (UInt32)(SafeNativeMethods.EEcPdoSyncMode)Enum.Parse(typeof(SafeNativeMethods.EEcPdoSyncMode), value);
            }
        }

        [ReadOnly(false), Browsable(true)]
        [Category("Type")]
        public DeviceType_5001 DeviceType_5001 { get; set; }

        [ReadOnly(false), Browsable(true)]
        [Category("Type")]
        [Editor(typeof(FlagEnumUIEditor), typeof(UITypeEditor))]
        public DeviceType_401 DeviceType_401
        {
            get { return deviceType_401; }
            set { deviceType_401 = value; }
        }

        [ReadOnly(true), Browsable(false)]
        [Category("Type")]
        public string DeviceType
        {
            get
            {
                // 0x1389 is 5001, so the three cases match the profiles that SubProfileNo handles.
                // Profile 402 always reports "SERVO", and unknown profiles report "NONE".
                switch (ProfileNo)
                {
                    case 401:
                        return DeviceType_401.ToString();
                    case 402:
                        return "SERVO";
                    case 0x1389:
                        return DeviceType_5001.ToString();
                    default:
                        return "NONE";
                }
            }
        }

        [ReadOnly(true), Browsable(false)]
        [Category("Type")]
        public string Group { get; set; }

        [ReadOnly(true), Browsable(false)]
        [Category("Info")]
        public string NodeName { get; set; }

        [ReadOnly(true), Browsable(false)]
        [Category("Info")]
        public UInt32 ChannelCount { get; set; }

        [ReadOnly(true), Browsable(false)]
        [Category("Type")]
        public UInt16 AioDataType { get; set; }

        [ReadOnly(true), Browsable(false)]
        [Category("Type")]
        public UInt16 AioScaleNo { get; set; }

        [ReadOnly(true), Browsable(false)]
        [Category("Info")]
        public string VendorID_S
        {
            // Hex without padding or prefix, in upper case. For example, vendor 0x2 gives "2" and
            // 0xABC gives "ABC".
            get { return Convert.ToString(VendorID, 16).ToUpper(); }
        }

        [ReadOnly(true), Browsable(false)]
        [Category("Info")]
        public string ProductCode_S
        {
            get { return Convert.ToString(ProductCode, 16).ToUpper(); }
        }

        [ReadOnly(true), Browsable(false)]
        [Category("Info")]
        public string RevisionNo_S
        {
            get { return Convert.ToString(RevisionNo, 16).ToUpper(); }
        }

        public override string ToString()
        {
            // The alias is shown as hex in brackets before the node name. Alias 4096 with node "X"
            // gives "[1000h] X".
            return string.Format("[{0:X4}h] {1}", Alias, NodeName);
        }

        [ReadOnly(true), Browsable(true)]
        [Category("Support")]
        public bool IsMbx { get; set; }
        [ReadOnly(true), Browsable(true)]
        [Category("Support")]
        public bool IsCoE { get; set; }
        [ReadOnly(true), Browsable(true)]
        [Category("Support")]
        public bool IsFoE { get; set; }
        [ReadOnly(true), Browsable(true)]
        [Category("Support")]
        public bool IsAoE { get; set; }

        [ReadOnly(true), Browsable(false)]
        public string ImageData
        {
            get
            {
                return imageData_Prod;
            }
            // Setting this decodes the product image. Unlike ImageData_vendor, a failed decode
            // also clears the stored hex text, so this property returns an empty string when no
            // image could be built.
            set
            {
                imageData_Prod = value;
                image_prod = GetImage(imageData_Prod);
                if (image_prod == null) imageData_Prod = string.Empty;
            }
        }

        public Image image_prod;

        #endregion

        /// <summary>
        /// Flags and counters that other code sets during scanning and configuration. Within this
        /// class, only the constructor and the field initialisers set them.
        /// </summary>
        public bool isVirtual = false;
        public bool usingBaseAddress = false;
        public int physAddr_prv;
        public bool isDownLoad = true;
        public bool isMisConnected = false;

        #region ESI Parser

        // CoE Details
        public SafeNativeMethods.TEcSlaveCfg slaveCfg = new SafeNativeMethods.TEcSlaveCfg();
        /// <summary>
        /// Native structs filled from the device description. The constructor allocates the array
        /// members of several of them so those members are not null.
        /// </summary>
        public SafeNativeMethods.TAlias aliasInfo = new SafeNativeMethods.TAlias();
        public SafeNativeMethods.TPdo pdoInfo = new SafeNativeMethods.TPdo();
        public SafeNativeMethods.TFmmu fmmuInfo = new SafeNativeMethods.TFmmu();
        public SafeNativeMethods.TSm smInfo = new SafeNativeMethods.TSm();
        public SafeNativeMethods.TSlvAxisInfo slaveAxisInfo = new SafeNativeMethods.TSlvAxisInfo();
        public SafeNativeMethods.SlotInfos slotInfos = new SafeNativeMethods.SlotInfos();
        public SafeNativeMethods.ModuleInfos moduleInfos = new SafeNativeMethods.ModuleInfos();
        public UInt16 netID = 0;
        public string xmlVersion = String.Empty;

        // CATEGORY - Group
        public Boolean isModule = false;
        // CATEGORY - Other
        public SafeNativeMethods.TDc DcInfo = new SafeNativeMethods.TDc();
        public bool IsSlaveAxisInfoExist = false;
        public int portIndexOnHub = 0;

        public bool isEnd = false;
        public bool isRedundancy = false;
        public bool isHub = false;
        public bool isMasterDC = false;
        public bool isCoupler = false;

        public int portCount_Using = 0;
        public int portCount_Open = 0;
        public int portCount_External = 0;
        public int portCount_External_Linked = 0;
        public int portCount_LinkIn = 0;
        public int axisInPDOType;
        public string rxPdoIndex;
        public string rxPdoName;
        public int rxPdoSize;
        public string txPdoIndex;
        public string txPdoName;
        public int txPdoSize;
        public string filePath;
        public SafeNativeMethods.TEcDCMeasInfoOfSlv dcDelayTime = new SafeNativeMethods.TEcDCMeasInfoOfSlv();

        /// <summary>
        /// One open/closed flag per port. The array length 4 matches dcDelayTime.PortDelay, which
        /// the constructor also allocates with 4 entries.
        /// </summary>
        public bool[] isPortOpened = new bool[4];
        public bool isScanCompt = false;
        public bool isScaned = false;
        public bool isDuplicated = false;
        public bool isReadAlias = false;
        public UInt16 diMapNo = 0;
        public UInt16 doMapNo = 0;
        public SafeNativeMethods.RegisterType regType = SafeNativeMethods.RegisterType.ET1100;

        #endregion

        /// <summary>
        /// Index and Index_Cur both start at the given index. netID defaults to 0 when only the
        /// index is passed.
        /// </summary>
        public SlaveInfo(UInt16 index, UInt16 netID = 0)
        {
            this.Index = index;
            this.Index_Cur = index;
            this.netID = netID;

            // Fixed-length arrays: 32 PDO attributes per direction, 8 sync-manager and 8 FMMU
            // configs, 136 bytes of PDO assignment data, 8 DC entries, and 4 sync-manager and 4
            // FMMU attributes. Code that indexes them must stay within these lengths.
            pdoInfo.Rx = new SafeNativeMethods.TPdoAttr[32];
            pdoInfo.Tx = new SafeNativeMethods.TPdoAttr[32];
            slaveCfg.MbxCoE = new SafeNativeMethods.TEcMbxCoE();
            slaveCfg.SM = new SafeNativeMethods.TEcSmCfg[8];
            slaveCfg.FMMU = new SafeNativeMethods.TEcFmmuCfg[8];
            slaveCfg.PdoAssData = new Byte[136];
            DcInfo.Info = new SafeNativeMethods.TDcInfo[8];
            smInfo.Attr = new SafeNativeMethods.TSmAttr[4];
            fmmuInfo.Attr = new SafeNativeMethods.TFmmuAttr[4];

            this.dcDelayTime.PortDelay = new int[4];
        }

        /// <summary>
        /// Adds the error only if no entry already in the list is Equal to it, so repeated reports
        /// of the same error are kept once. Because the check is a linear scan, each call costs
        /// time proportional to the list length.
        /// </summary>
        public void AddConfigError(ConfigError error)
        {
            if (!this.configError.Exists(x => x.Equals(error)))
                this.configError.Add(error);
        }

        public bool isLoadSuccess = false;
        public bool is402Profile = false;
        public List<EntryInfo> rxPdoEntryList = new List<EntryInfo>();
        public List<EntryInfo> txPdoEntryList = new List<EntryInfo>();
        public UInt32 axisType = 0;
        public int subAxisCount = 0;
        public int startAddr = 0;

        public int outPdoIndex = 0;
        public int inPdoIndex = 0;

        public List<ObjectItem> objectList = new List<ObjectItem>();
        public List<DataTypeItem> dataTypeList = new List<DataTypeItem>();

        /// <summary>
        /// Replaces the four lists with new empty ones rather than clearing them. Code that kept a
        /// reference to an old list still sees its old contents.
        /// </summary>
        public void Reset()
        {
            rxPdoEntryList = new List<EntryInfo>();
            txPdoEntryList = new List<EntryInfo>();
            objectList = new List<ObjectItem>();
            dataTypeList = new List<DataTypeItem>();
        }

        public SafeNativeMethods.EEcAlState alStatus = SafeNativeMethods.EEcAlState.INITIAL;
        public int alStatusErrorCode = 0;

        public List<ConfigError> configError = new List<ConfigError>();

        public int tempVal = 0;

        public string vendName = string.Empty;

        private string imageData_vendor = string.Empty;

        /// <summary>
        /// Decodes a BMP stored as hex text, two hex characters per byte, into a Bitmap. It reads
        /// the 14-byte file header (28 characters) and then the info header, which begins at
        /// character 28. On any exception it returns null; exceptions include short text, bad hex,
        /// or a width or height that Bitmap rejects.
        /// </summary>
        private Image GetImage(string imageData)
        {
            Bitmap bmp = null;

            try
            {
                // Null or empty input is replaced with a built-in default image, so an empty
                // string yields that image rather than null.
                if (string.IsNullOrEmpty(imageData))
                    imageData = "424DD6020000000000003600000028000000100000000E0000000100180000000000A0020000C40E0000C40E00000000000000000000FFFFFFFFFFFFFCFFFD20C38F20C38FFFFFFFFFFFFF0181F10181F1FFFFFFFFFFFFFFFFFFC38364C48265FFFFFFFFFFFFFFFFFFFFFFFF20C38F20C38F20C38F21C38F0181F10181F10181F10181F1FFFEFFC38364000100C38364FFFEFDFFFFFFFFFFFFFFFFFF20C38F20C38F20C38F21C38F0181F10181F10181F10181F1FFFEFFC38364000100C38364FFFEFDFFFFFFFFFFFF20C38F20C38F00000020C38F0181F10181F10000000000000181F10181F1C38364FFFFFFC38364C38364FFFFFF20C38F20C38F000000FFFFFFFFFFFF0181F1020000FFFFFFFFFFFF0000000181F1000000FFFFFF000000C38364C38364FFFFFF20C38F20C38F00000020C38F0181F10181F10000000000000181F10181F1C38364000000C38364C38364FFFFFFFFFFFFFFFFFF20C38F20C38F20C38FFFFFFF0181F10181F10181F10181F1FFFFFFC38364C38364C38364FFFFFFFFFFFFFFFFFFFFFFFF20C38F20C38F20C38FFFFFFF0181F10181F10181F10181F1FFFFFFC38364C38364C38364FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF20C38FFFFFFF00C9FC00C9FC00010000000000C9FC00C9FCFFFFFFC38364FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC040000FFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FC00000000C8FB00C9FCFFFFFEFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FC00000000C8FB00C9FCFFFFFEFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF00C9FC00C9FCFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";

                BmpLoader.BMPHeader bh = new BmpLoader.BMPHeader();
                // Each field is read at its standard BMP offset, measured in characters, which is
                // twice the byte offset. GetIntFromString reverses the little-endian byte order.
                bh.type = (short)GetIntFromString(imageData.Substring(0, 4));
                bh.size = GetIntFromString(imageData.Substring(4, 8));
                bh.reserved1 = (short)GetIntFromString(imageData.Substring(12, 4));
                bh.reserved2 = (short)GetIntFromString(imageData.Substring(16, 4));
                bh.offset = GetIntFromString(imageData.Substring(20, 8));

                BmpLoader.BMPInfoHeader bi = new BmpLoader.BMPInfoHeader();
                bi.size = GetIntFromString(imageData.Substring(28, 8));
                bi.width = GetIntFromString(imageData.Substring(36, 8));
                bi.height = GetIntFromString(imageData.Substring(44, 8));
                bi.planes = (short)GetIntFromString(imageData.Substring(52, 4));
                bi.bitsPerPixel = (short)GetIntFromString(imageData.Substring(56, 4));
                bi.compression = (uint)GetIntFromString(imageData.Substring(60, 8));
                bi.imageSize = (uint)GetIntFromString(imageData.Substring(68, 8));
                bi.xPelsPerMeter = GetIntFromString(imageData.Substring(76, 8));
                bi.yPelsPerMeter = GetIntFromString(imageData.Substring(84, 8));
                bi.clrUsed = GetIntFromString(imageData.Substring(92, 8));
                bi.clrImportant = GetIntFromString(imageData.Substring(100, 8));

                bmp = new Bitmap(bi.width, bi.height);

                // Counts the bytes in the pixel section beyond three bytes per pixel. For example,
                // width 4, height 2 and imageSize 26 give 26 - 24 = 2.
                int iExcess = (int)(bi.imageSize - ((long)bi.width * bi.height * 3));

                string sData = string.Empty;
                // Walks from the last pixel byte back to the start, two characters at a time, so
                // the whole byte stream ends up reversed and the iExcess trailing bytes are
                // skipped. With iExcess 2, reading starts at Length - 6. The reversal also turns
                // each stored blue-green-red triple into red, green, blue order, which the loop
                // below reads.
                for (int i = imageData.Length - iExcess * 2 - 2; i >= 0; i -= 2)
                {
                    sData += imageData.Substring(i, 2);
                }

                int iCtr = 0;
                string sHexVal = string.Empty;
                int iColorR = 0;
                int iColorG = 0;
                int iColorB = 0;


                // BMP rows are stored bottom-up and left to right. After the full reversal, the
                // first row in sData is the top row and its pixels run right to left, so i counts
                // down from the top while j counts from the right edge toward 0.
                for (int i = 0; i < bi.height; i++)
                {
                    for (int j = bi.width - 1; j >= 0; j--)
                    {
                        sHexVal = sData.Substring(iCtr, 2);
                        iColorR = Convert.ToInt32(sHexVal, 16);
                        sHexVal = sData.Substring(iCtr + 2, 2);
                        iColorG = Convert.ToInt32(sHexVal, 16);
                        sHexVal = sData.Substring(iCtr + 4, 2);
                        iColorB = Convert.ToInt32(sHexVal, 16);

                        System.Drawing.Color c = System.Drawing.Color.FromArgb(255, iColorR, iColorG, iColorB);

                        bmp.SetPixel(j, i, c);
                        // Each pixel uses six hex characters (three bytes). Alpha is always set to
                        // 255 because the decoder reads only three colour bytes.
                        iCtr += 6;
                    }
                }
            }
            catch
            {
                bmp = null;
            }

            return bmp;
        }

        /// <summary>
        /// Reverses the byte pairs and then parses the result as hex, which turns little-endian hex
        /// into a number. For example, "3600" becomes "0036", which is 54, and "A0020000" becomes
        /// "000002A0", which is 672. A value longer than eight characters, or one too large for
        /// Int32, throws.
        /// </summary>
        private int GetIntFromString(string str)
        {
            string sHexVal = string.Empty;

            for (int i = str.Length - 2; i >= 0; i -= 2)
            {
                sHexVal += str.Substring(i, 2);
            }

            return Convert.ToInt32(sHexVal, 16);
        }

        /// <summary>
        /// Plain holders for the parsed header fields. GetImage fills them but uses only width,
        /// height and imageSize to build the bitmap.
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
            };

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

        private string imageData_Prod = string.Empty;
        private UInt32 subProfileNo = 0;
        private DeviceType_401 deviceType_401 = DeviceType_401.NONE;
    }

    [Serializable()]
    public class NetInfo
    {
        /// <summary>
        /// Network-wide native configuration, plus tables that NetInfoInit rebuilds.
        /// </summary>
        public SafeNativeMethods.TEcNetConfig netConfig = new SafeNativeMethods.TEcNetConfig();
        public Int16[] devNum = new Int16[13];

        public SafeNativeMethods.TEcLogMemSectCfg[] logMemOut;
        public SafeNativeMethods.TEcLogMemSectCfg[] logMemIn;

        public SafeNativeMethods.TChanInfo chInfo;

        public UInt16 rxPdoLen = 0;
        public UInt16 txPdoLen = 0;
        public UInt16 rxLen = 0;

        public UInt32[] uiResv = new UInt32[32];
        public char[] szResv = new char[260];

        /// <summary>
        /// Leaves logMemOut, logMemIn and the chInfo channel maps unallocated, so NetInfoInit must
        /// run before code uses them.
        /// </summary>
        public NetInfo()
        {

        }

        /// <summary>
        /// Resets the PDO lengths and logical-section counts to zero. It then allocates 4 logical
        /// memory sections per direction and 1000-entry channel maps for analog and digital input
        /// and output, all with zero counts. rxLen is not reset here.
        /// </summary>
        public void NetInfoInit()
        {
            rxPdoLen = 0;
            txPdoLen = 0;
            netConfig.NumOutpdoLogSects = 0;
            netConfig.NumInpdoLogSects = 0;

            logMemOut = null;
            logMemIn = null;

            logMemOut = new SafeNativeMethods.TEcLogMemSectCfg[4];
            logMemIn = new SafeNativeMethods.TEcLogMemSectCfg[4];

            chInfo = new SafeNativeMethods.TChanInfo()
            {
                AiChanMap = new SafeNativeMethods.TEcAioChanMap[1000],
                AoChanMap = new SafeNativeMethods.TEcAioChanMap[1000],
                DiChanMap = new SafeNativeMethods.TEcDioChanMap[1000],
                DoChanMap = new SafeNativeMethods.TEcDioChanMap[1000],
                DiChanMapCnt = 0,
                DoChanMapCnt = 0,
                AiChanMapCnt = 0,
                AoChanMapCnt = 0
            };
        }
    }

    [Serializable()]
    public class EntryInfo
    {
        /// <summary>
        /// The owning slave. IsRepeat and both repeat loops read its netID, Index, axisInPDOType
        /// and is402Profile.
        /// </summary>
        public SlaveInfo si;
        public int index;
        public int subIndex;
        public int bitLen;
        public int size;
        public string name;
        public string dataType;
        public int offset;
        public int bitOffset;
        public int value;
        public int value2;

        private bool isRepeat = false;
        /// <summary>
        /// Period in milliseconds. The output loop sleeps this long between writes, and the input
        /// loop uses it as its mismatch timeout and polls at a half or a quarter of it.
        /// </summary>
        public int repeatCycle = 100;
        /// <summary>
        /// Base addresses of the mapped input and output process data; offset is relative to them.
        /// While both are zero, IsRepeat does not start a task.
        /// </summary>
        internal IntPtr inPdoPtr = IntPtr.Zero;
        internal IntPtr outPdoPtr = IntPtr.Zero;
        /// <summary>
        /// Counts the times the input loop timed out before seeing the expected value. RepeatInPDO
        /// resets it to 0 when it starts.
        /// </summary>
        public int unMatchCount = 0;
        public bool isFloat = false;

        public EntryInfo(SlaveInfo si)
        {
            this.si = si;
        }

        public bool IsRepeat
        {
            get
            {
                return isRepeat;
            }
            // The flag is stored first, so setting false stops a running loop at its next check.
            // Setting true starts the output loop when outPdoPtr is set; otherwise it starts the
            // input loop, except on a 402-profile slave, where it only logs and the flag stays
            // true.
            set
            {
                isRepeat = value;
                if (isRepeat)
                {
                    if (outPdoPtr == IntPtr.Zero && inPdoPtr == IntPtr.Zero) return;

                    if (outPdoPtr == IntPtr.Zero)
                    {
                        if (si.is402Profile)
                        {
                            Log.Add(new LogInfo("PDO", "Repaet", "Not Supported on 402Profile"));
                            return;
                        }
                        else
                            Task.Factory.StartNew(() => RepeatInPDO());
                    }
                    else
                        Task.Factory.StartNew(() => RepeatOutPDO());
                }
            }
        }

        /// <summary>
        /// Alternates between value and value2 on every cycle. For axisInPDOType 1 it writes
        /// through an SDO call; otherwise it writes directly into the mapped output memory at
        /// offset.
        /// </summary>
        private void RepeatOutPDO()
        {
            int iOutValue = 0;
            int outLen = 0;

            while (isRepeat)
            {
                // iOutValue starts at 0, so the first write is value, unless value is 0, in which
                // case the first write is value2. For example, value 5 and value2 9 give 5, 9, 5,
                // 9 and so on.
                iOutValue = iOutValue == value ? value2 : value;

                if (si.axisInPDOType == 1)
                {
                    SoftEcat_ref.ecSlv_WriteCoeSdo_A(
                        si.netID,
                        si.Index,
                        this.index,
                        this.subIndex,
                        0,
                        this.size,
                        ref iOutValue,
                        ref outLen,
                        LogLevel.CMD);
                }
                else
                {
                    // Only sizes 1, 2 and 4 are written. Any other size writes nothing but keeps
                    // looping.
                    switch (this.size)
                    {
                        case 1:
                            System.Runtime.InteropServices.Marshal.WriteByte(this.outPdoPtr, this.offset, (byte)iOutValue);
                            break;
                        case 2:
                            System.Runtime.InteropServices.Marshal.WriteInt16(this.outPdoPtr, this.offset, (short)iOutValue);
                            break;
                        case 4:
                            System.Runtime.InteropServices.Marshal.WriteInt32(this.outPdoPtr, this.offset, iOutValue);
                            break;
                    }
                }
                System.Threading.Thread.Sleep(repeatCycle);
            }
        }

        /// <summary>
        /// Two phases. First it waits until the input reads value. Then it repeatedly flips the
        /// target between value and value2 and waits for the input to follow, counting each wait
        /// that exceeds repeatCycle.
        /// </summary>
        private void RepeatInPDO()
        {
            int iTarget = value;
            int iOutLen = 0;
            int iValue = 0;

            unMatchCount = 0;

            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            while (isRepeat)
            {
                // For axisInPDOType 1 the value is also requested through an SDO call, before the
                // mapped input is read below.
                if (si.axisInPDOType == 1)
                {
                    SoftEcat_ref.ecSlv_ReadCoeSdo_A(
                        si.netID,
                        si.Index,
                        this.index,
                        this.subIndex,
                        0,
                        this.size,
                        ref iValue,
                        ref iOutLen);
                }

                switch (size)
                {
                    case 1:
                        iValue = System.Runtime.InteropServices.Marshal.ReadByte(inPdoPtr, offset);
                        break;
                    case 2:
                        iValue = System.Runtime.InteropServices.Marshal.ReadInt16(inPdoPtr, offset);
                        break;
                    case 4:
                        iValue = System.Runtime.InteropServices.Marshal.ReadInt32(inPdoPtr, offset);
                        break;
                }

                // In the first phase, a mismatch lasting more than repeatCycle ms adds one to
                // unMatchCount and restarts the stopwatch, so waiting continues with no upper
                // limit. Polling happens every repeatCycle/2 ms, which is 50 with the default of
                // 100.
                if (iValue == iTarget)
                {
                    break;
                }
                else if (sw.ElapsedMilliseconds > this.repeatCycle)
                {
                    unMatchCount++;
                    sw.Restart();
                }

                System.Threading.Thread.Sleep(repeatCycle >> 1);
            }

            while (isRepeat)
            {
                // Phase one ended with the input at value, so the first target here is value2.
                iTarget = iTarget == value ? value2 : value;

                sw.Restart();

                // The wait ends when the input matches or after repeatCycle ms, whichever comes
                // first. After a timeout the mismatch is counted and the next pass moves on to the
                // other target anyway. Polling happens every repeatCycle/4 ms, which is 25 by
                // default.
                while (iValue != iTarget)
                {
                    switch (size)
                    {
                        case 1:
                            iValue = System.Runtime.InteropServices.Marshal.ReadByte(inPdoPtr, offset);
                            break;
                        case 2:
                            iValue = System.Runtime.InteropServices.Marshal.ReadInt16(inPdoPtr, offset);
                            break;
                        case 4:
                            iValue = System.Runtime.InteropServices.Marshal.ReadInt32(inPdoPtr, offset);
                            break;
                    }

                    if (iValue == iTarget)
                    {
                        break;
                    }
                    else if (sw.ElapsedMilliseconds > this.repeatCycle)
                    {
                        unMatchCount++;
                        break;
                    }

                    System.Threading.Thread.Sleep(repeatCycle >> 2);
                }
            }
        }
    }

    /// <summary>
    /// Lets the property grid offer SyncMode as a drop-down. Because the list is exclusive, the
    /// user cannot type a free value, and the setter receives only names from DcMode.
    /// </summary>
    [ComVisibleAttribute(false)]
    public class DcMode_Converter : StringConverter
    {
        public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The choices are the strings in the DcMode collection. SyncMode's setter parses each
            // one with Enum.Parse, so every string must be a name in EEcPdoSyncMode.
            return new StandardValuesCollection(ElvaVia.Item.DcMode);
        }

    }
}

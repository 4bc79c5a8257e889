/*
 * Holds the configuration and scan state for one EtherCAT slave: native configuration structures
 * for the slave, alias, PDO, FMMU, SM, DC, slot and module data, plus topology and scan flags.
 * Many properties are thin views over slaveCfg fields, so setting them writes straight into that
 * structure. The constructor sizes the arrays inside those structures. The SubProfileNo setter
 * normalises the stored value by ProfileNo and may also set AxisType and the device-type fields,
 * so ProfileNo has to be assigned before SubProfileNo. The Category, Browsable and ReadOnly
 * attributes control how a property grid shows each member.
 */
using ElvaVia.EtherCAT;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using QualeRio.EtherCAT;
using QualeRio.Tool;

namespace QualeRio.Config
{
    [Serializable]
    public class SlaveInfo
    {
        /// <summary>
        /// Backing store for VendorID, ProductCode, PhysAddr, AutoAddress, AliasILMode and
        /// SyncMode, and for the AxisType changes made by SubProfileNo.
        /// </summary>
        public SafeNativeMethods.TEcSlaveCfg slaveCfg = new SafeNativeMethods.TEcSlaveCfg();
        public SafeNativeMethods.TAlias aliasInfo = new SafeNativeMethods.TAlias();
        public SafeNativeMethods.TPdo pdoInfo = new SafeNativeMethods.TPdo();
        public SafeNativeMethods.TFmmu fmmuInfo = new SafeNativeMethods.TFmmu();
        public SafeNativeMethods.TSm smInfo = new SafeNativeMethods.TSm();
        public SafeNativeMethods.SlotInfos slotInfos = new SafeNativeMethods.SlotInfos();
        public SafeNativeMethods.ModuleInfos moduleInfos = new SafeNativeMethods.ModuleInfos();
        public ushort netID = 0;
        public System.Drawing.Bitmap image;
        public string xmlVersion = String.Empty;
        public bool isModule = false;
        public int physAddr_prv;
        public SafeNativeMethods.TDc DcInfo = new SafeNativeMethods.TDc();

        public bool IsSlaveAxisInfoExist = false;
        public SafeNativeMethods.TSlvAxisInfo slaveAxisInfo;

        public bool isRing = false;
        public int portIndexOnHub = 0;
        public bool isEnd = false;
        public bool isRedundancy = false;
        public uint openPort = 0;
        public bool[] isPortOpened = new bool[4];

        public bool isScanCompt = false;
        public bool isScaned = false;
        public bool isDuplicated = false;
        public bool isReadAlias = false;

        public SafeNativeMethods.RegisterType regType = SafeNativeMethods.RegisterType.ET1100;
        /// <summary>
        /// Index and Index_Cur both start at index, and netID defaults to 0 when it is not given.
        /// </summary>
        public SlaveInfo(ushort index, ushort netID = 0)
        {
            this.Index = index;
            this.Index_Cur = index;
            this.netID = netID;

            // Array lengths are fixed here: 32 Rx and 32 Tx PDO entries, 8 SM and 8 FMMU configs,
            // a 136-byte PdoAssData buffer, 8 DC entries, and 4 SM and 4 FMMU attributes.
            pdoInfo.Rx = new SafeNativeMethods.TPdoAttr[32];
            pdoInfo.Tx = new SafeNativeMethods.TPdoAttr[32];
            slaveCfg.MbxCoE = new SafeNativeMethods.TEcMbxCoE();
            slaveCfg.SM = new SafeNativeMethods.TEcSmCfg[8];
            slaveCfg.FMMU = new SafeNativeMethods.TEcFmmuCfg[8];
            slaveCfg.PdoAssData = new byte[136];
            DcInfo.Info = new SafeNativeMethods.TDcInfo[8];
            smInfo.Attr = new SafeNativeMethods.TSmAttr[4];
            fmmuInfo.Attr = new SafeNativeMethods.TFmmuAttr[4];
        }


        ushort index;
        [Category("Info"), Browsable(false)]
        public ushort Index { get => index; set => index = value; }


        /// <summary>
        /// Starts equal to Index but is stored separately, so the two can diverge later.
        /// </summary>
        ushort index_cur;
        public ushort Index_Cur { get => index_cur; set => index_cur = value; }

        [Browsable(false)]
        public uint VendorID
        {
            // Reads and writes slaveCfg directly; no copy is kept in this class.
            get { return this.slaveCfg.VendId; }
            set { this.slaveCfg.VendId = value; }
        }
        [Browsable(false)]
        public uint ProductCode
        {
            get { return this.slaveCfg.ProdCode; }
            set { this.slaveCfg.ProdCode = value; }
        }
        uint revisionNo;
        [Browsable(false)]
        public uint RevisionNo { get => revisionNo; set => revisionNo = value; }

        [Browsable(false)]
        public ushort PhysAddr
        {
            get { return this.slaveCfg.PhysAddr; }
            set { this.slaveCfg.PhysAddr = value; }
        }

        /// <summary>
        /// The getter pads to four uppercase hex digits, so 0x3E9 is shown as "03E9". The setter
        /// parses the text as base 16, so "1001" stores 0x1001. Text that is not hex, or a value
        /// above FFFF, makes Convert.ToUInt16 throw.
        /// </summary>
        [Category("Address")]
        public string PhysAddr_Hex
        {
            get { return this.slaveCfg.PhysAddr.ToString("X4"); }
            set { this.slaveCfg.PhysAddr = Convert.ToUInt16(value, 16); }
        }
        [Category("Address"), ReadOnly(true)]
        public short AutoAddress
        {
            get { return this.slaveCfg.AutoAddr; }
            set { this.slaveCfg.AutoAddr = value; }
        }

        /// <summary>
        /// The mode is stored as a uint in slaveCfg and cast to and from the enum on each access.
        /// </summary>
        [Category("Address")]
        public SafeNativeMethods.EEcAliasILMode AliasILMode
        {
            get { return (SafeNativeMethods.EEcAliasILMode)this.slaveCfg.AliasILMode; }
            set { this.slaveCfg.AliasILMode = (uint)value; }
        }

        int alias;
        [Category("Address"), ReadOnly(true)]
        public int Alias { get => alias; set => alias = value; }

        string physicsType;
        [Category("Type"), ReadOnly(true)]
        public string PhysicsType { get => physicsType; set => physicsType = value; }

        int profileNo;
        [Category("Type"), ReadOnly(true)]
        public int ProfileNo { get => profileNo; set => profileNo = value; }
        uint subProfileNo = 0;
        [Category("Type"), ReadOnly(true)]
        public uint SubProfileNo
        {
            get => subProfileNo;
            // The setter first stores the raw value and then rewrites it according to ProfileNo.
            // If ProfileNo is still 0 or some other value, none of the branches runs and the value
            // stays as given.
            set
            {
                subProfileNo = value;
                switch (ProfileNo)
                {
                    // For profile 401 the value is cast straight to DeviceType_401 and is not
                    // changed.
                    case 401: { this.DeviceType_401 = (DeviceType_401)subProfileNo; } break;
                    case 402:
                        {
                            // For profile 402, values 1 to 3 are kept. A value of 4 becomes 2 and
                            // sets AxisType to 1. A value of 255 becomes 4 and leaves AxisType
                            // alone. Any other value, such as 0 or 7, becomes 1 and sets AxisType
                            // to 1. The getter then returns the normalised number, not the one
                            // that was assigned.
                            switch (subProfileNo)
                            {
                                case 1: { }break;
                                case 2: { }break;
                                case 3: { }break;
                                case 4:
                                    {
                                        subProfileNo = 2;
                                        this.slaveCfg.AxisType = 1;
                                    }
                                    break;
                                case 255:
                                    {
                                        subProfileNo = 4;
                                    }break;
                                default:
                                    {
                                        subProfileNo = 1;
                                        this.slaveCfg.AxisType = 1;
                                    } break;
                            }
                        } break;
                    case 5001:
                        {
                            // For profile 5001, the values 253, 703, 733 and 742 set AxisType to 0
                            // and other values leave it unchanged. In every case the unmodified
                            // number is cast to DeviceType_5001.
                            switch (subProfileNo)
                            {
                                case 253:
                                    this.slaveCfg.AxisType = 0;
                                    break;
                                case 703:
                                case 733:
                                case 742:
                                    this.slaveCfg.AxisType = 0;
                                    break;
                            }
                            this.DeviceType_5001 = (DeviceType_5001)subProfileNo; 
                        } break;
                }
            }
        }
        /// <summary>
        /// Round-trips through the enum name. Enum.Parse throws on a name it does not know and also
        /// accepts numeric strings.
        /// </summary>
        [Category("Type"), ReadOnly(false), TypeConverter(typeof(DcMode_Converter))]
        public string SyncMode
        {
            get { return ((SafeNativeMethods.EEcPdoSyncMode)this.slaveCfg.SmSyncMode).ToString(); }
            set { this.slaveCfg.SmSyncMode = (uint)Enum.Parse(typeof(SafeNativeMethods.EEcPdoSyncMode), value); }
        }

        DeviceType_5001 deviceType_5001;
        [Category("Type"), ReadOnly(false)]
        public DeviceType_5001 DeviceType_5001 { get => deviceType_5001; set => deviceType_5001 = value; }

        DeviceType_401 deviceType_401;
        public DeviceType_401 DeviceType_401 { get => deviceType_401; set => deviceType_401 = value; }

        /// <summary>
        /// Profile 402 always reports "SERVO" whatever the sub-profile is, and an unknown profile
        /// reports "NONE".
        /// </summary>
        public string DeviceType
        {
            get
            {
                switch (ProfileNo)
                {
                    case 401: return DeviceType_401.ToString();
                    case 402: return "SERVO";
                    case 5001: return DeviceType_5001.ToString();
                    default: return "NONE";
                }
            }
        }
        string group;
        [Category("Type"), ReadOnly(true)]
        public string Group { get => group; set => group = value; }

        string nodeName;
        [Category("Type")]
        public string NodeName { get => nodeName; set => nodeName = value; }
        uint channelCount;
        [Category("Type")]
        public uint ChannelCount { get => channelCount; set => channelCount = value; }


        ushort aioDataType;
        [Category("Type"), Browsable(false)]
        public ushort AioDataType { get => aioDataType; set => aioDataType = value; }


        ushort aioScaleNo;
        [Category("Type"), Browsable(false)]
        public ushort AioScaleNo { get => aioScaleNo; set => aioScaleNo = value; }


        /// <summary>
        /// Uppercase hex without padding, so 0x2 gives "2". Widening to long keeps the uint value
        /// non-negative for Convert.ToString.
        /// </summary>
        [Category("Info"), ReadOnly(true)]
        public string VendorID_S
        { get { return Convert.ToString((long)VendorID, 16).ToUpper(); } }

        [Category("Info"), ReadOnly(true)]
        public string ProductCode_S
        { get { return Convert.ToString((long)ProductCode, 16).ToUpper(); } }

        /// <summary>
        /// Reads the separate revisionNo field, not slaveCfg, which is unlike VendorID and
        /// ProductCode.
        /// </summary>
        [Category("Info"), ReadOnly(false)]
        public string RevisionNo_S
        { get { return Convert.ToString((long)RevisionNo, 16).ToUpper(); } }

        /// <summary>
        /// Shows the alias as four hex digits. For example, alias 10 with NodeName "Drive" gives
        /// "[000Ah] Drive".
        /// </summary>
        public override string ToString()
        {
            return String.Format("[{0:X4}h] {1}", Alias, NodeName);
        }

        bool isMbx = false;
        public bool IsMbx { get => isMbx; set => isMbx = value; }
        bool isCoe = false;
        public bool IsCoE { get => isCoe; set => isCoe = value; }
        bool isFoe = false;
        public bool IsFoE { get => isFoe; set => isFoe = value; }
        bool isAoe = false;
        public bool IsAoE { get => isAoe; set => isAoe = value; }

        string imageData = String.Empty;
        public string ImageData
        {
            get { return imageData; }
            // A leading "424D" prefix is removed, and the match ignores case. For example,
            // "424d3600" is stored as "3600". Null values and strings shorter than four characters
            // are stored unchanged.
            set
            {
                imageData = value;
                if (imageData != null && imageData.Length >= 4 && imageData.Substring(0, 4).ToUpper().Equals("424D")) imageData = imageData.Substring(4, imageData.Length - 4);
            }
        }
    }
}

/*
 * EtherCAT settings and their XML mapping, loaded and saved with XmlSerializer. EtherCATInfo holds
 * platform flags, two enum settings stored as int elements, counters and two nested objects:
 * BaseAddress, written as attributes, and EtherCATConfig, written as elements. Booleans throughout
 * use the same pair, an XmlIgnore bool for code and a string property that writes "1" or "0" and
 * parses with XmlConvert.ToBoolean. Initializers and the constructor supply defaults, so anything
 * missing from the file keeps them, and beyond the bool parsing nothing here checks values.
 */
using ElvaVia.EtherCAT;
using System.Xml;
using System.Xml.Serialization;

namespace QualeRio
{
    [XmlRoot("Platforms")]
    public class EtherCATInfo : iPlatfomrInfo
    {
        [XmlAttribute("Scan")]
        public string ScanSerialize
        {
            get { return Scan ? "1" : "0"; }
            set
            {
                Scan = XmlConvert.ToBoolean(value);
            }
        }
        [XmlIgnore]
        public bool Scan { get; set; } = false;

        [XmlIgnore]
        public bool DspAutoReset
        {
            get;
            set;
        } = false;

        [XmlElement("DspAutoReset")]
        public string DspAutoResetBase
        {
            get { return DspAutoReset ? "1" : "0"; }
            set
            {
                DspAutoReset = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// Defaults to OP. Only InitAlStateSerialize reaches the XML, as the enum's numeric value,
        /// so renumbering EEcAlState members would change what saved files mean.
        /// </summary>
        [XmlIgnore]
        public SafeNativeMethods.EEcAlState InitAlState
        {
            get;
            set;
        }= SafeNativeMethods.EEcAlState.OP;

        [XmlElement("InitAlState")]
        public int InitAlStateSerialize
        {
            get { return (int)InitAlState; }
            set
            {
                // A plain cast: any int is accepted, including numbers that match no EEcAlState
                // member, and is stored unchanged.
                InitAlState = (SafeNativeMethods.EEcAlState)value;
            }
        }

        /// <summary>
        /// Defaults to KEEPLAST and, like InitAlState, is saved by number rather than by name.
        /// </summary>
        [XmlIgnore]
        public SafeNativeMethods.EEcOPDOInitMode OutPdoInitMode
        {
            get;
            set;
        } = SafeNativeMethods.EEcOPDOInitMode.KEEPLAST;

        [XmlElement("OutPdoInitMode")]
        public int OutPdoInitModeSerialize
        {
            get { return (int)OutPdoInitMode; }
            set
            {
                // Same unchecked cast as InitAlStateSerialize; an out-of-range number is kept as
                // is.
                OutPdoInitMode = (SafeNativeMethods.EEcOPDOInitMode)value;
            }
        }

        [XmlIgnore]
        public bool UsingLocalCh
        {
            get;
            set;
        } = false;

        [XmlElement("UsingLocalCh")]
        public string UsingLocalChBase
        {
            get { return UsingLocalCh ? "1" : "0"; }
            set
            {
                UsingLocalCh = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// ECatDoCountToinit, IsDoInitial_0 and DoCount_0 have no initializer, so each is 0 when
        /// its element is absent from the file.
        /// </summary>
        [XmlElement]
        public int ECatDoCountToinit
        {
            get;
            set;
        }

        [XmlIgnore]
        public bool IsDcMeasureEnable
        {
            get;
            set;
        } = false;

        [XmlElement("IsDcMeasureEnable")]
        public string IsDcMeasureEnableBase
        {
            get { return IsDcMeasureEnable ? "1" : "0"; }
            set
            {
                IsDcMeasureEnable = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// This is an int, not a bool, so it is written as its number and not through the "1"/"0"
        /// string pairing the flags use.
        /// </summary>
        [XmlElement]
        public int IsDoInitial_0
        {
            get;
            set;
        }

        [XmlElement]
        public int DoCount_0
        {
            get;
            set;
        }

        [XmlElement("BaseAddress")]
        public BaseAddress BaseAddress
        {
            get;
            set;
        }

        [XmlElement("Config")]
        public EtherCATConfig Config
        {
            get;
            set;
        }

        /// <summary>
        /// Both nested objects are created up front, so a new EtherCATInfo, or a file lacking
        /// BaseAddress or Config elements, still has non-null children holding their own defaults.
        /// </summary>
        public EtherCATInfo()
        {
            BaseAddress = new BaseAddress();
            Config = new EtherCATConfig();
        }
    }

    /// <summary>
    /// The XmlRoot name EtherCAT applies only when BaseAddress is serialized on its own; inside
    /// EtherCATInfo the element is named BaseAddress, and all its data goes into attributes.
    /// </summary>
    [XmlRoot("EtherCAT")]
    public class BaseAddress
    {
        /// <summary>
        /// Dramerix and Other both default to true and appear as "1"/"0" attributes on the
        /// BaseAddress element.
        /// </summary>
        [XmlIgnore]
        public bool Dramerix { get; set; } = true;

        [XmlAttribute("Dramerix")]
        public string DramerixBase
        {
            get { return Dramerix ? "1" : "0"; }
            set
            {
                Dramerix = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool Other { get; set; } = true;

        [XmlAttribute("Other")]
        public string OtherBase
        {
            get { return Other ? "1" : "0"; }
            set
            {
                Other = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// Numeric form of the Address attribute, default 0x200 (512). XmlIgnore stops the
        /// serializer writing this public field as a second element next to the attribute.
        /// </summary>
        [XmlIgnore]
        public int address = 0x200;

        [XmlAttribute("Address")]
        public string Address
        {
            // Uppercase hex with a 0x prefix: 512 gives "0x200", 500 gives "0x1F4".
            get { return string.Format("0x{0:X}", address); }
            set
            {
                // Convert.ToInt32 with base 16 takes the text with or without a 0x prefix, so
                // "0x200" and "200" both give 512; non-hex text throws FormatException, and
                // "0xFFFFFFFF" reads back as -1, which formats again as "0xFFFFFFFF".
                address = System.Convert.ToInt32(value, 16);
            }
        }
    }

    /// <summary>
    /// As with BaseAddress, the XmlRoot name counts only when serialized alone. Flags default to
    /// true except IsRevisionNoNotMatchanError, IsUnknownanError, IsDcMeasureOnDownloading,
    /// IsSerialNoCheck, IsSortbyAddress and IsIoMapCustom, which default to false.
    /// </summary>
    [XmlRoot("EtherCAT")]
    public class EtherCATConfig
    {
        [XmlIgnore]
        public bool SetAsNetID { get; set; } = true;

        [XmlElement("SetAsNetID")]
        public string SetAsNetIDBase
        {
            get { return SetAsNetID ? "1" : "0"; }
            set
            {
                SetAsNetID = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool ChangeNotification { get; set; } = true;

        [XmlElement("ChangeNotification")]
        public string ChangeNotificationBase
        {
            get { return ChangeNotification ? "1" : "0"; }
            set
            {
                ChangeNotification = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsCheckRevisionNoOnInit { get; set; } = true;

        [XmlElement("IsCheckRevisionNoOnInit")]
        public string IsCheckRevisionNoOnInitBase
        {
            get { return IsCheckRevisionNoOnInit ? "1" : "0"; }
            set
            {
                IsCheckRevisionNoOnInit = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsViewAsTree { get; set; } = true;

        [XmlElement("IsViewAsTree")]
        public string IsViewAsTreeBase
        {
            get { return IsViewAsTree ? "1" : "0"; }
            set
            {
                IsViewAsTree = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsRealAsAnalog { get; set; } = true;

        [XmlElement("IsRealAsAnalog")]
        public string IsRealAsAnalogBase
        {
            get { return IsRealAsAnalog ? "1" : "0"; }
            set
            {
                IsRealAsAnalog = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsCheckBootCompt { get; set; } = true;

        [XmlElement("IsCheckBootCompt")]
        public string IsCheckBootComptBase
        {
            get { return IsCheckBootCompt ? "1" : "0"; }
            set
            {
                IsCheckBootCompt = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsDetectModule { get; set; } = true;

        [XmlElement("IsDetectModule")]
        public string IsDetectModuleBase
        {
            get { return IsDetectModule ? "1" : "0"; }
            set
            {
                IsDetectModule = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// The five ...Word strings are stored as element text exactly as given; this class does
        /// not split or check them, so a value from the file replaces the default entirely.
        /// </summary>
        [XmlElement]
        public string DoWord { get; set; } = "DIGITAL|^DO|BIT OUTPUT|OUTPUT BIT";

        [XmlElement]
        public string AoWord { get; set; } = "ANALOG|^AO";

        [XmlElement]
        public string EtcWord { get; set; } = "DEVICE|RESERVED|SYSTEM";

        [XmlElement]
        public string DiWord { get; set; } = "DIGITAL|^DI|BIT INPUT|INPUT BIT";

        [XmlElement]
        public string AiWord { get; set; } = "ANALOG|^AI|RTD|TC";

        [XmlIgnore]
        public bool IsDownIfAliasChanged { get; set; } = true;

        [XmlElement("IsDownIfAliasChanged")]
        public string IsDownIfAliasChangedBase
        {
            get { return IsDownIfAliasChanged ? "1" : "0"; }
            set
            {
                IsDownIfAliasChanged = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsRevisionNoNotMatchanError { get; set; } = false;

        [XmlElement("IsRevisionNoNotMatchanError")]
        public string IsRevisionNoNotMatchanErrorBase
        {
            get { return IsRevisionNoNotMatchanError ? "1" : "0"; }
            set
            {
                IsRevisionNoNotMatchanError = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsUnknownanError { get; set; } = false;

        [XmlElement("IsUnknownanError")]
        public string IsUnknownanErrorBase
        {
            get { return IsUnknownanError ? "1" : "0"; }
            set
            {
                IsUnknownanError = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsDcMeasureOnDownloading { get; set; } = false;

        [XmlElement("IsDcMeasureOnDownloading")]
        public string IsDcMeasureOnDownloadingBase
        {
            get { return IsDcMeasureOnDownloading ? "1" : "0"; }
            set
            {
                IsDcMeasureOnDownloading = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsRevisionNoCheck { get; set; } = true;

        [XmlElement("IsRevisionNoCheck")]
        public string IsRevisionNoCheckBase
        {
            get { return IsRevisionNoCheck ? "1" : "0"; }
            set
            {
                IsRevisionNoCheck = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsSerialNoCheck { get; set; } = false;

        [XmlElement("IsSerialNoCheck")]
        public string IsSerialNoCheckBase
        {
            get { return IsSerialNoCheck ? "1" : "0"; }
            set
            {
                IsSerialNoCheck = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsSortbyAddress { get; set; } = false;

        [XmlElement("IsSortbyAddress")]
        public string IsSortbyAddressBase
        {
            get { return IsSortbyAddress ? "1" : "0"; }
            set
            {
                IsSortbyAddress = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsIoMapCustom { get; set; } = false;

        /// <summary>
        /// Unlike the other flags, this element is named isIoMapCustomBase, lowercase start and
        /// Base suffix included; saved files use that name, and changing it would make existing
        /// files silently fall back to the default false.
        /// </summary>
        [XmlElement("isIoMapCustomBase")]
        public string isIoMapCustomBase
        {
            get { return IsIoMapCustom ? "1" : "0"; }
            set
            {
                IsIoMapCustom = XmlConvert.ToBoolean(value);
            }
        }
    }
}

/*
 * The root "AppSetup" settings object. It stores startup-load and keypad flags as "1"/"0" elements
 * through string shadow properties, and the I/O channel display type as an int element. Graph and
 * Log are nested sections. Assigning IoChannelDisplayType copies the value onto each digital input
 * and output channel of every device and flags the DI and DO forms so their names are refreshed.
 */
using System.Xml.Serialization;
using ElvaVia;
using static ElvaVia.Item;

namespace QualeRio
{
    [XmlRootAttribute( "AppSetup" )]
    public class Data
    {
        /// <summary>
        /// XmlSerializer calls this constructor before setting properties, so Graph and Log stay
        /// non-null default objects when the file omits those elements.
        /// </summary>
        public Data()
        {
            Graph = new GraphInfo();
            Log = new LogSetup();
        }

        [XmlElement( "LastDataLoad" )]
        public string LastDataLoadBase
        {
            get
            {
                return LastDataLoad == true ? "1" : "0";
            }
            set
            {
                LastDataLoad = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        [XmlElement( "LastDataLoad_NameOnly" )]
        public string LastDataLoad_NameOnlyBase
        {
            get
            {
                return LastDataLoad_NameOnly == true ? "1" : "0";
            }
            set
            {
                LastDataLoad_NameOnly = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        [XmlElement( "LastDataLoad_All" )]
        public string LastDataLoad_AllBase
        {
            get
            {
                return LastDataLoad_All == true ? "1" : "0";
            }
            set
            {
                LastDataLoad_All = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        [XmlElement( "UsingKeyPad" )]
        public string UsingKeyPadBase
        {
            get
            {
                return UsingKeyPad == true ? "1" : "0";
            }
            set
            {
                UsingKeyPad = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        [XmlIgnore]
        private IoChannelDisplayType ioChannelDisplayType = IoChannelDisplayType.Custom;
        [XmlIgnore]
        public IoChannelDisplayType IoChannelDisplayType
        {
            get
            {
                return ioChannelDisplayType;
            }
            set
            {
                ioChannelDisplayType = value;
                // Only WelredexSys.Device is checked, but the loop walks WelredexSys.Devices; when
                // Device is null the value is just stored in the field.
                if ( WelredexSys.Device == null ) return;
                foreach ( var devInfo in WelredexSys.Devices )
                {
                    foreach ( var di in devInfo.diList ) di.displayType = ioChannelDisplayType;
                    foreach ( var dout in devInfo.doList ) dout.displayType = ioChannelDisplayType;
                    // These run once per device inside the loop, and every DI and DO form is
                    // flagged on each pass; with an empty device list no form is flagged.
                    AppList.diFormList.ForEach( x => x.pgParam.isNameChanged = true );
                    AppList.doFormList.ForEach( x => x.pgParam.isNameChanged = true );
                }
            }
        }

        /// <summary>
        /// The stored int is cast straight to the enum with no range check, and the cast value goes
        /// through the setter above.
        /// </summary>
        [XmlElement( "IoChannelDisplayType" )]
        public int IoChannelDisplayTypeBase
        {
            get
            {
                return ( int )IoChannelDisplayType;
            }
            set
            {
                IoChannelDisplayType = ( IoChannelDisplayType )value;
            }
        }

        /// <summary>
        /// These defaults apply when an element is missing: the three load flags start false and
        /// UsingKeyPad starts true.
        /// </summary>
        [XmlIgnore]
        public bool LastDataLoad { get; set; } = false;
        [XmlIgnore]
        public bool LastDataLoad_NameOnly { get; set; } = false;
        [XmlIgnore]
        public bool LastDataLoad_All { get; set; } = false;
        [XmlIgnore]
        public bool UsingKeyPad { get; set; } = true;

        [XmlElement( "Graph" )]
        public GraphInfo Graph { get; set; }
        [XmlElement( "Log" )]
        public LogSetup Log { get; set; }
    }
}

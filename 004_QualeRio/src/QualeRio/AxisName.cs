/*
 * Holds the axis-naming settings that are read and written as XML attributes, and copies each
 * change into AppState so the rest of the app sees it. The enum and bool values have int and
 * string shadow properties for the serializer, so loading a file runs the same setters as code
 * does. Setting NameType also recomputes NameOffset and empties every motion axis name when a
 * device with motion is present.
 */
using System.Xml.Serialization;
using ElvaVia;
using static ElvaVia.Item;

namespace QualeRio
{
    [XmlRootAttribute( "Data" )]
    public class AxisName
    {
        /// <summary>
        /// Defaults to Custom, which matches the starting NameOffset of 0.
        /// </summary>
        [XmlIgnore]
        private AxisNameType nameType = AxisNameType.Custom;

        [XmlIgnore]
        public AxisNameType NameType
        {
            get
            {
                return nameType;
            }
            set
            {
                nameType = value;

                // Base_1 gives an offset of 1 and every other type gives 0, so switching from
                // Base_1 to Custom drops NameOffset from 1 to 0.
                NameOffset = ( nameType == AxisNameType.Base_1 ) ? 1 : 0;
                AppState.axisNameType = nameType;

                // Skipped when no device is set or it has no motion; otherwise each axis in the
                // motion list gets an empty AxisName.
                if ( WelredexSys.Device != null && WelredexSys.Device.HasMotion )
                    WelredexSys.Motion.axisList.ForEach( x => x.AxisName = string.Empty );
            }
        }

        /// <summary>
        /// Goes through the NameType setter, so loading runs its side effects; the int is cast with
        /// no range check.
        /// </summary>
        [XmlAttributeAttribute]
        public int NameTypeBase
        {
            get
            {
                return ( int )NameType;
            }
            set
            {
                NameType = ( AxisNameType )value;
            }
        }


        [XmlAttributeAttribute]
        public int NameOffset { get; set; } = 0;



        [XmlIgnore]
        private bool showDecID = true;

        [XmlIgnore]
        public bool ShowDecID
        {
            get
            {
                return showDecID;
            }
            set
            {
                // Setting the same value again leaves AppState untouched.
                if ( showDecID != value )
                {
                    showDecID = value;
                    AppState.isAxisNameDecID = showDecID;
                }
            }
        }

        /// <summary>
        /// Writes "1" or "0"; XmlConvert.ToBoolean also accepts "true" or "false" and throws on any
        /// other text.
        /// </summary>
        [XmlAttributeAttribute( "ShowDecID" )]
        public string ShowDecIDBase
        {
            get
            {
                return ShowDecID == true ? "1" : "0";
            }
            set
            {
                ShowDecID = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        [XmlIgnore]
        private bool showHexID = true;

        [XmlIgnore]
        public bool ShowHexID
        {
            get
            {
                return showHexID;
            }
            set
            {
                // As with ShowDecID, AppState is only updated when the value actually changes.
                if ( showHexID != value )
                {
                    showHexID = value;
                    AppState.isAxisNameHexaID = showHexID;
                }
            }
        }

        [XmlAttributeAttribute( "ShowHexID" )]
        public string ShowHexIDBase
        {
            get
            {
                return ShowHexID == true ? "1" : "0";
            }
            set
            {
                ShowHexID = System.Xml.XmlConvert.ToBoolean( value );
            }
        }
    }
}

/*
 * Stores two Escape-key options as "1"/"0" XML attributes, with bool properties for code and
 * string shadow properties for the serializer.
 */
using System.Xml.Serialization;

namespace QualeRio
{
    public class HotKey
    {
        [XmlIgnore]
        public bool ESC { get; set; } = false;
        [XmlIgnore]
        public bool IsDeviceEmgOnESC { get; set; } = false;

        [XmlAttributeAttribute("ESC")]
        public string ESCBase
        {
            get
            {
                return ESC == true ? "1" : "0";
            }
            set
            {
                // XmlConvert.ToBoolean reads "1", "0", "true" or "false", so either form loads;
                // any other text throws FormatException.
                ESC = System.Xml.XmlConvert.ToBoolean(value);
            }
        }

        [XmlAttributeAttribute( "IsDeviceEmgOnESC" )]
        public string IsDeviceEmgOnESCBase
        {
            get
            {
                return IsDeviceEmgOnESC == true ? "1" : "0";
            }
            set
            {
                IsDeviceEmgOnESC = System.Xml.XmlConvert.ToBoolean( value );
            }
        }
    }
}

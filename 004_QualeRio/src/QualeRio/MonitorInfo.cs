/*
 * Monitoring switches and the resource-log interval, all serialized as child elements. Each bool
 * has a string shadow property that writes "1" or "0" and reads the value back with
 * XmlConvert.ToBoolean.
 */
using System.Xml.Serialization;

namespace QualeRio
{
    public class MonitorInfo
    {
        [XmlIgnore]
        public bool CheckCommState { get; set; } = true;
        [XmlElement( "CheckCommState" )]
        public string CheckCommStateBase
        {
            get
            {
                return CheckCommState ? "1" : "0";
            }
            set
            {
                CheckCommState = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        [XmlIgnore]
        public bool CheckErrorCount { get; set; } = true;
        [XmlElement( "CheckErrorCount" )]
        public string CheckErrorCountBase
        {
            get
            {
                return CheckErrorCount ? "1" : "0";
            }
            set
            {
                CheckErrorCount = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        /// <summary>
        /// This is the only check that is off by default; CheckCommState and CheckErrorCount start
        /// true.
        /// </summary>
        [XmlIgnore]
        public bool CheckSystemResource { get; set; } = false;
        [XmlElement( "CheckSystemResource" )]
        public string CheckSystemResourceBase
        {
            get
            {
                return CheckSystemResource ? "1" : "0";
            }
            set
            {
                CheckSystemResource = System.Xml.XmlConvert.ToBoolean( value );
            }
        }

        /// <summary>
        /// Plain int element with a default of 60; no unit or range is enforced here.
        /// </summary>
        [XmlElement]
        public int SystemResourceLogInterval { get; set; } = 60;
    }
}

/*
 * Keeps one bool Scan setting, default false, and lets XmlSerializer store it as the "1"/"0" Scan
 * attribute through ScanSerialize.
 */
using System.Xml;
using System.Xml.Serialization;

namespace QualeRio
{
    [XmlRoot("Platforms")]
    public class MLink3Info : iPlatfomrInfo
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
    }
}

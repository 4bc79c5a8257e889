/*
 * Pulse-related settings serialized to XML, where two setters also copy each new value into static
 * fields of ElvaVia.WelredexSys.DeviceLoadOption, so loading the file updates that shared state.
 * Scan uses the same "1"/"0" string pairing as the other flags.
 */
using System.Xml;
using System.Xml.Serialization;

namespace QualeRio
{
    [XmlRoot("Platforms")]
    public class PCI_PulseInfo:iPlatfomrInfo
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

        [XmlElement]
        public int DeviceResetOnLoad
        {
            get { return deviceResetOnLoad; }
            set
            {
                deviceResetOnLoad = value;
                ElvaVia.WelredexSys.DeviceLoadOption.isDeviceReset = deviceResetOnLoad;
            }
        }
        /// <summary>
        /// The initial values 1 and true are not copied to DeviceLoadOption; its static fields
        /// change only when a setter runs, such as when the XML contains the element.
        /// </summary>
        private int deviceResetOnLoad = 1;

        [XmlIgnore]
        public bool IsDioDevLoadOnPulse
        {
            get { return isDioDevLoadOnPulse; }
            set
            {
                isDioDevLoadOnPulse = value;
                ElvaVia.WelredexSys.DeviceLoadOption.isDioDevLoadOnPulse = value;
            }
        }
        private bool isDioDevLoadOnPulse = true;

        [XmlElement("IsDioDevLoadOnPulse")]
        public string IsDioDevLoadOnPulseBase
        {
            get { return IsDioDevLoadOnPulse ? "1" : "0"; }
            set
            {
                // Goes through the IsDioDevLoadOnPulse setter rather than the field, so the
                // DeviceLoadOption copy is updated too.
                IsDioDevLoadOnPulse = XmlConvert.ToBoolean(value);
            }
        }
    }
}

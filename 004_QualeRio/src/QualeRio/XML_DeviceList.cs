/*
 * Visibility and ordering flags saved with XmlSerializer, with FormInfo as the wrapper whose
 * DeviceList element holds a DeviceList. Each bool is paired with a ...Base string written as "1"
 * or "0" and parsed with XmlConvert.ToBoolean, which throws FormatException on other text. Every
 * flag defaults to false, and AxisIoVisible alone also pushes its value into
 * ElvaVia.WelredexSys.DeviceLoadOption.motionIoVisible.
 */
using System.Xml;
using System.Xml.Serialization;

namespace QualeRio
{
    public class FormInfo
    {
        [XmlElement("DeviceList")]
        public DeviceList DeviceList
        {
            get;
            set;
        }

        /// <summary>
        /// Creating the DeviceList here keeps it non-null for a new FormInfo or for a file with no
        /// DeviceList element.
        /// </summary>
        public FormInfo()
        {
            DeviceList = new DeviceList();

        }
    }

    /// <summary>
    /// The XmlRoot name Form applies only when DeviceList is serialized as the document root;
    /// inside FormInfo the element is named DeviceList by the XmlElement attribute there.
    /// </summary>
    [XmlRoot("Form")]
    public class DeviceList
    {
        [XmlIgnore]
        public bool OrderByIndex
        {
            get;
            set;
        }

        [XmlElement("OrderByIndex")]
        public string OrderByIndexBase
        {
            get { return OrderByIndex ? "1" : "0"; }
            set
            {
                OrderByIndex = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool NoneTypeVisible
        {
            get;
            set;
        }

        [XmlElement("NoneTypeVisible")]
        public string NoneTypeVisibleBase
        {
            get { return NoneTypeVisible ? "1" : "0"; }
            set
            {
                NoneTypeVisible = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IoTypeVisible
        {
            get;
            set;
        }

        [XmlElement("IoTypeVisible")]
        public string IoTypeVisibleBase
        {
            get { return IoTypeVisible ? "1" : "0"; }
            set
            {
                IoTypeVisible = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool AxisVisible
        {
            get;
            set;
        }

        [XmlElement("AxisVisible")]
        public string AxisVisibleBase
        {
            get { return AxisVisible ? "1" : "0"; }
            set
            {
                AxisVisible = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// Backing field lets the setter also update DeviceLoadOption; its initial false is not
        /// copied there until a setter runs.
        /// </summary>
        [XmlIgnore]
        bool axisIoVisible = false;
        [XmlIgnore]
        public bool AxisIoVisible
        {
            get { return axisIoVisible; }
            set
            {
                axisIoVisible = value;
                ElvaVia.WelredexSys.DeviceLoadOption.motionIoVisible = axisIoVisible;
            }
        }

        [XmlElement("AxisIoVisible")]
        public string AxisIoVisibleBase
        {
            get { return AxisIoVisible ? "1" : "0"; }
            set
            {
                // Routes through AxisIoVisible, so loading the file also updates the static
                // motionIoVisible.
                AxisIoVisible = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool SdpTypeVisible
        {
            get;
            set;
        }

        [XmlElement("SdpTypeVisible")]
        public string SdpTypeVisibleBase
        {
            get { return SdpTypeVisible ? "1" : "0"; }
            set
            {
                SdpTypeVisible = XmlConvert.ToBoolean(value);
            }
        }
    }
}

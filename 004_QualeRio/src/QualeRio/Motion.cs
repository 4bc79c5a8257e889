/*
 * Motion settings read from and written to XML by XmlSerializer. Each bool flag is marked
 * XmlIgnore and paired with a ...Base string property that the serializer actually uses: the
 * getter writes "1" or "0" and the setter parses with XmlConvert.ToBoolean, so the file may hold
 * 1, 0, true or false, and any other text, such as True, throws FormatException. Elements missing
 * from the file leave the property initializer defaults in place.
 */
using System.Xml;
using System.Xml.Serialization;

namespace QualeRio
{
    public class Motion
    {
        [XmlElement("AxisName")]
        public AxisName AxisName
        {
            get;
            set;
        }

        [XmlIgnore]
        public bool CanServoOffOnRun
        {
            get;
            set;
        } = false;

        [XmlElement("CanServoOffOnRun")]
        public string CanServoOffOnRunBase
        {
            get { return CanServoOffOnRun ? "1" : "0"; }
            set
            {
                CanServoOffOnRun = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool IsServoOffOnEMG
        {
            get;
            set;
        } = false;

        [XmlElement("IsServoOffOnEMG")]
        public string IsServoOffOnEMGBase
        {
            get { return IsServoOffOnEMG ? "1" : "0"; }
            set
            {
                IsServoOffOnEMG = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool SetAccelOnWorkSpeedChanged
        {
            get;
            set;
        } = true;

        [XmlElement("SetAccelOnWorkSpeedChanged")]
        public string SetAccelOnWorkSpeedChangedBase
        {
            get { return SetAccelOnWorkSpeedChanged ? "1" : "0"; }
            set
            {
                SetAccelOnWorkSpeedChanged = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// Serialized directly as a double element; defaults to 10.0 when absent, and no range
        /// check is applied.
        /// </summary>
        [XmlElement]
        public double AccelRatioOnWorkSpeedChanged
        {
            get;
            set;
        } = 10.0;

        [XmlIgnore]
        public bool SetDecelOnAccelChanged
        {
            get;
            set;
        } = true;

        [XmlElement("SetDecelOnAccelChanged")]
        public string SetDecelOnAccelChangedBase
        {
            get { return SetDecelOnAccelChanged ? "1" : "0"; }
            set
            {
                SetDecelOnAccelChanged = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool ApplySpeedChangeBy
        {
            get;
            set;
        } = true;

        [XmlElement("ApplySpeedChangeBy")]
        public string ApplySpeedChangeByBase
        {
            get { return ApplySpeedChangeBy ? "1" : "0"; }
            set
            {
                ApplySpeedChangeBy = XmlConvert.ToBoolean(value);
            }
        }

        [XmlIgnore]
        public bool SpeedOverrideEnable
        {
            get;
            set;
        } = true;

        [XmlElement("SpeedOverrideEnable")]
        public string SpeedOverrideEnableBase
        {
            get { return SpeedOverrideEnable ? "1" : "0"; }
            set
            {
                SpeedOverrideEnable = XmlConvert.ToBoolean(value);
            }
        }

        /// <summary>
        /// Written as a plain int element; a file without it keeps the default of 2.
        /// </summary>
        [XmlElement]
        public int Precision
        {
            get;
            set;
        } = 2;

        /// <summary>
        /// Creating AxisName here means a new Motion, or a file with no AxisName element, still has
        /// a non-null AxisName; a present element supplies its own instance.
        /// </summary>
        public Motion()
        {
            AxisName = new AxisName();
        }
    }
}

/*
 * Groups the per-platform settings sections and two scan flags for XML serialization. The
 * constructor builds every section object, so each platform property is non-null after
 * construction, and a file that lacks a section leaves the default object in place. AutoScan and
 * DriverCheck are written as "1"/"0" elements through string shadow properties, and both default
 * to true.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using ElvaVia;

namespace QualeRio
{
    public class Platforms
    {
        /// <summary>
        /// XmlSerializer runs this before it reads elements, so the sections present in the file
        /// replace these defaults and the absent ones keep them.
        /// </summary>
        public Platforms()
        {
            EtherCAT = new EtherCATInfo();
            PCI_Pulse = new PCI_PulseInfo();
            cEIP = new cEIPInfo();
            RTEX = new RTEXInfo();
            MLink2 = new MLink2Info();
            MLink3 = new MLink3Info();
            SSCNET3 = new SSCNET3Info();
            Soft_EtherCAT = new Soft_EtherCATInfo();
            DAQ_DX = new DAQ_DXInfo();
            DAQ_LX = new DAQ_LXInfo();
            DAQ_SD = new DAQ_SDInfo();
            CNET = new CNETInfo();
        }

        [XmlElement( "AutoScan" )]
        public string AutoScanBase
        {
            get
            {
                return AutoScan == true ? "1" : "0";
            }
            set
            {
                // Uses the same parsing rules as the other flags: "1", "0", "true" or "false" are
                // accepted and any other text throws.
                AutoScan = XmlConvert.ToBoolean( value );
            }
        }

        [XmlElement( "DriverCheck" )]
        public string DriverCheckBase
        {
            get
            {
                return DriverCheck == true ? "1" : "0";
            }
            set
            {
                DriverCheck = XmlConvert.ToBoolean( value );
            }
        }

        [XmlElement( "EtherCAT" )]
        public EtherCATInfo EtherCAT { get; set; }
        [XmlElement( "PCI_Pulse" )]
        public PCI_PulseInfo PCI_Pulse { get; set; }
        [XmlElement( "cEIP" )]
        public cEIPInfo cEIP { get; set; }
        [XmlElement( "RTEX" )]
        public RTEXInfo RTEX { get; set; }
        [XmlElement( "MLink2" )]
        public MLink2Info MLink2 { get; set; }
        [XmlElement( "MLink3" )]
        public MLink3Info MLink3 { get; set; }
        [XmlElement( "SSCNET3" )]
        public SSCNET3Info SSCNET3 { get; set; }
        [XmlElement( "Soft_EtherCAT" )]
        public Soft_EtherCATInfo Soft_EtherCAT { get; set; }
        [XmlElement( "DAQ_SD" )]
        public DAQ_SDInfo DAQ_SD { get; set; }
        [XmlElement( "DAQ_LX" )]
        public DAQ_LXInfo DAQ_LX { get; set; }
        [XmlElement( "DAQ_DX" )]
        public DAQ_DXInfo DAQ_DX { get; set; }
        [XmlElement( "CNET" )]
        public CNETInfo CNET { get; set; }

        [XmlIgnore]
        public bool AutoScan { get; set; } = true;
        [XmlIgnore]
        public bool DriverCheck { get; set; } = true;

        /// <summary>
        /// Excluded from XML and not assigned in this class, so it stays null until other code
        /// fills it with a section per device type.
        /// </summary>
        [XmlIgnore]
        public Dictionary<DevType, iPlatfomrInfo> dicPlatFormForScan;
    }
}

/*
 * Scan settings serialized to XML, where NodeCountforScan and NodeScanTimeOut also copy each
 * assigned value into static fields of ElvaVia.WelredexSys.DeviceLoadOption, so deserializing
 * publishes them to shared state. Bool flags use the usual "1"/"0" string pairing.
 */
using System.Xml;
using System.Xml.Serialization;

namespace QualeRio
{
    [XmlRoot("Platforms")]
    public class cEIPInfo : iPlatfomrInfo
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
        public int NodeCountforScan
        {
            get { return nodeCountForScan; }
            set
            {
                nodeCountForScan = value;
                ElvaVia.WelredexSys.DeviceLoadOption.nodeCountForScan = value;
            }
        }
        /// <summary>
        /// Both backing fields start at 4, but that default reaches DeviceLoadOption only when the
        /// matching setter runs; absent elements leave the static fields untouched.
        /// </summary>
        private int nodeCountForScan = 4;

        [XmlElement]
        public uint NodeScanTimeOut
        {
            get { return nodeScanTimeOut; }
            set
            {
                nodeScanTimeOut = value;
                ElvaVia.WelredexSys.DeviceLoadOption.nodeScanTimeOut = nodeScanTimeOut;
            }
        }
        private uint nodeScanTimeOut = 4;

        /// <summary>
        /// Plain int, default 0; unlike the two settings above, its setter copies nothing
        /// elsewhere.
        /// </summary>
        [XmlElement]
        public int SerialModuleCount
        {
            get;
            set;
        }


        [XmlIgnore]
        public bool IsAllNet
        {
            get;
            set;
        } = false;

        [XmlElement("IsAllNet")]
        public string IsAllNetBase
        {
            get { return IsAllNet ? "1" : "0"; }
            set
            {
                IsAllNet = XmlConvert.ToBoolean(value);
            }
        }
    }
}

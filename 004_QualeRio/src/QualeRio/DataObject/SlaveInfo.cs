/*
 * Holds the per-slave result of one scan: the native configuration, the XML match, and flat RX and
 * TX entry lists whose byte offsets come from the scanner's running counters.
 */
using ElvaVia.EtherCAT;
using System.Collections.Generic;

namespace QualeRio.DataObject
{
    public class SlaveInfo_Simple
    {
        #region ## [필드] ##
        public int axisInPDOType = 0;
        public bool is402Profile = false;

        public string name;
        public SafeNativeMethods.TEcSlaveCfg slaveCfg;

        public int netIndex = 0, slaveIndex = 0;
        public ushort physAddr = 0;
        public uint axisType = 0, revisionNo = 0;
        public int subAxisCount = 0;
        public int startAddr = 0, outPdoIndex = 0, inPdoIndex = 0;

        public string rxPdoIndex;
        public string rxPdoName;
        public int rxPdoSize;
        /// <summary>
        /// Offset of this slave's first RX entry in the scan-wide layout, taken before its entries
        /// are added.
        /// </summary>
        public int rxPdoOffset;
        public List<EntryInfo> rxPdoEntryList = new List<EntryInfo>();

        public string txPdoIndex;
        public string txPdoName;
        public int txPdoSize;
        public int txPdoOffset;
        public List<EntryInfo> txPdoEntryList = new List<EntryInfo>();

        public List<ObjectItem> objectList = new List<ObjectItem>();

        public string filePath;
        #endregion
    }

    public class EntryInfo
    {
        public int index;
        public int subIndex;
        public int bitLen;
        public int size;
        public string name;
        public string dataType;
        /// <summary>
        /// Byte offset in the scan-wide RX or TX layout, counted across all slaves.
        /// </summary>
        public int offset;
    }
}
